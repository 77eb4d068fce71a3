/*
 * Runs the mainenviarreportes.aspx page against fresh SQLite files, then checks the CFE states,
 * summaries and DGI reports it leaves behind; the last test runs the host as its own process. Each
 * test calls Get before querying db or dgi, because Get creates both files.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

public class MainEnviarReportesTests
{
   /// <summary>
   /// Created once for all tests. Environment variables are process-wide, so the hosted application
   /// sees each test's files.
   /// </summary>
   static readonly host Web = host.Create( Db.Root + "/src/web_dev/web" );
   const string Summaries = "SELECT ResumenHisoricoSecuencia, ResumenHistoricoEstado FROM ResumenHistorico ORDER BY 1";
   string db, dgi;

   // Company 1, whose summary of day @D DGI rejected, with CFEs of that day; then a GET of the page for it.
   string Get( string activo, string sql, string cfes, string dgiRows )
   {
      db = Db.Create( true, "INSERT INTO Empresas VALUES (1, " + activo + "); INSERT INTO ResumenHistorico VALUES (1, @D, 1, 'BE');" + sql +
         "INSERT INTO FECabezal (EmpresaId, FEFechaAlta, FECabId, FEEMIRUCEmisor, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, SobreId, FECabEstadoFactura, " +
         "FECabSuperaTope, FETOTMntTotal, FETOTTpoCambio, FEIDDocFchEmis, FECabFechaResumen) VALUES " + cfes );
      dgi = Db.Create( false, "CREATE TABLE DGICFE (RUC, TipoCFE, Serie, Nro, SobreId, Estado); CREATE TABLE DGIReporte (RUC, Fecha, Secuencia, Cantidad, SuperaTope, MontoTotal, Estado);" + dgiRows );
      Environment.SetEnvironmentVariable( "GX_Default", db );
      Environment.SetEnvironmentVariable( "GX_DGI", dgi );
      return Web.Get( "mainenviarreportes.aspx", "1" );
   }

   // DGI knows CFE 1 (no envelope) and CFE 2, rejected in envelope 7 and accepted in envelope 8, its own;
   // CFEs 4 (issued today) and 5 have no summary date yet.
   [Fact]
   public void StartRechecksCfesRecalculatesTopeAndSendsANewSummary( )
   {
      string page = Get( "'S'", "INSERT INTO Parametros VALUES ('TOPE_CFE_PESOS', '10000');",
         "(1, @D, 1, 'R', 101, 'A', 1, NULL, 'EZ', 0, 100, 0, @D, @D), (1, @D, 2, 'R', 101, 'A', 2, 8, 'EE', 0, 100, 0, @D, @D), (1, @D, 3, 'R', 101, 'A', 3, 7, 'AE', 2, 300, 40, @D, @D), " +
         "(1, @D, 4, 'R', 101, 'A', 4, NULL, 'AE', 0, 100, 0, date('now', 'localtime'), NULL), (1, @D, 5, 'R', 101, 'A', 5, NULL, 'AP', 0, 100, 0, @D, NULL)",
         "INSERT INTO DGICFE VALUES ('R', 101, 'A', 1, NULL, 'AE'), ('R', 101, 'A', 2, 7, 'BE'), ('R', 101, 'A', 2, 8, 'AE'); INSERT INTO DGIReporte VALUES ('R', @D, 1, 3, 0, 500, 'BE');" );
      Assert.Contains( "<title>Main Enviar Reportes</title>", page );
      // CFEs 1 and 2 take DGI's 'AE', CFE 2 from its own envelope 8 rather than the rejected
      // envelope 7. CFE 4, issued today, keeps no summary date, while CFE 5 gets one.
      Assert.Equal( "1|AE|0|0;2|AE|0|0;3|AE|1|0;4|AE|0|1;5|AP|0|0", Db.Query( db, "SELECT FECabId, FECabEstadoFactura, FECabSuperaTope, FECabFechaResumen IS NULL FROM FECabezal ORDER BY 1" ) );
      Assert.Equal( "1|BE;2|AE", Db.Query( db, Summaries ) );
      // The new report counts CFEs 1, 2, 3 and 5, whose totals are 100+100+300+100 = 600, with CFE
      // 3 over the tope. Its sequence 2 follows DGI's 1 for that day, and Day is in the past, so
      // the stub accepts it.
      Assert.Equal( "R|2|4|1|600|AE", Db.Query( dgi, "SELECT RUC, Secuencia, Cantidad, SuperaTope, MontoTotal, Estado FROM DGIReporte WHERE Secuencia = 2" ) );
   }

   [Fact]
   public void FixReporteCfeNSkipsTheRecheck( )
   {
      Get( "'S'", "INSERT INTO Parametros VALUES ('FIX_REPORTE_CFE', 'N');", "(1, @D, 1, 'R', 101, 'A', 1, 7, 'EZ', 0, 100, 0, @D, @D)", "INSERT INTO DGICFE VALUES ('R', 101, 'A', 1, 7, 'AE');" );
      // With FIX_REPORTE_CFE set to 'N', the stored 'EZ' stays, even though DGI holds 'AE'.
      Assert.Equal( "EZ", Db.Query( db, "SELECT FECabEstadoFactura FROM FECabezal" ) );
   }

   // Only an active company (Activo 'S' or empty) generates and sends, no day whose newest summary DGI accepted
   // gets another, and DGI rejects a sequence it does not expect.
   [Theory]
   [InlineData( "'N'", "", "INSERT INTO DGIReporte VALUES ('R', @D, 1, 1, 0, 100, 'BE');", "1|BE" )]
   [InlineData( "NULL", "", "INSERT INTO DGIReporte VALUES ('R', @D, 1, 1, 0, 100, 'BE');", "1|BE;2|AE" )]
   [InlineData( "'S'", "INSERT INTO ResumenHistorico VALUES (1, @D, 2, 'AE');", "", "1|BE;2|AE" )]
   [InlineData( "'S'", "", "", "1|BE;2|BE" )]
   public void SummariesGeneratedAndSent( string activo, string sql, string dgiRows, string summaries )
   {
      // In the fourth case DGI has no report for the day, so the stub expects sequence 1 and
      // rejects the 2 it is sent, recording it as 'BE'.
      Get( activo, sql, "(1, @D, 1, 'R', 101, 'A', 1, 7, 'AE', 0, 100, 0, @D, @D)", dgiRows );
      Assert.Equal( summaries, Db.Query( db, Summaries ) );
   }

   // The host serves on when ASP.NET unloads the application because its web.config changed.
   [Fact]
   public void HostServesOnAfterItsWebConfigChanges( )
   {
      string root = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "web" );
      Directory.CreateDirectory( root + "/bin" );
      File.Copy( Db.Root + "/src/web_dev/web/bin/host.exe", root + "/bin/host.exe", true );
      File.WriteAllText( root + "/web.config", "<configuration/>" );
      Process web = Process.Start( "mono", root + "/bin/host.exe 8091 " + root );
      // get is false on any failure: a refused connection while the host starts, or the 500 the
      // host answers when a request hits the unloaded application.
      Func<bool> get = ( ) => { try { new WebClient( ).DownloadString( "http://127.0.0.1:8091/web.config" ); return true; } catch ( WebException ) { return false; } };
      try
      {
         // Waits up to 50 tries of 200 ms for the host to answer, then changes web.config and
         // waits for the first failing request.
         for ( int i = 0; i < 50 && !get( ); i++ ) Thread.Sleep( 200 );
         File.WriteAllText( root + "/web.config", "<configuration />" );
         for ( int i = 0; i < 50 && get( ); i++ ) Thread.Sleep( 200 );
         // The request after that failure must succeed in the application the host created anew.
         Assert.True( get( ) );
      }
      finally { if ( !web.HasExited ) web.Kill( ); }
   }
}
