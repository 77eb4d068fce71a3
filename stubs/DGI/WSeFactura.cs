// Stand-in for DGI's e-invoice web service (Uruguay's tax authority), with only the calls this program makes.
// Its records are in its own SQLite file (appSettings "DGI", or the environment variable GX_DGI): the CFEs it
// has received (DGICFE, seeded by a run or a test) and the daily reports sent to it (DGIReporte).
using System;
using System.Configuration;
using System.IO;
using Mono.Data.Sqlite;

namespace DGI
{
   public class WSeFactura
   {
      Object Run( string sql, params Object[] values )
      {
         string file = Environment.GetEnvironmentVariable( "GX_DGI" ) ?? ConfigurationManager.AppSettings["DGI"];
         using ( SqliteConnection connection = new SqliteConnection( "Data Source=" + Path.Combine( AppDomain.CurrentDomain.BaseDirectory, file ) ) )
         {
            connection.Open( );
            SqliteCommand cmd = new SqliteCommand( "CREATE TABLE IF NOT EXISTS DGICFE (RUC, TipoCFE, Serie, Nro, SobreId, Estado);" +
               "CREATE TABLE IF NOT EXISTS DGIReporte (RUC, Fecha, Secuencia, Cantidad, SuperaTope, MontoTotal, Estado);" + sql, connection );
            for ( int i = 0; i < values.Length; i++ ) cmd.Parameters.AddWithValue( "@p" + i, values[i] );
            return cmd.ExecuteScalar( );
         }
      }

      // The state DGI holds for a CFE ('AE' accepted, 'BE' rejected, ...), "" when it does not know it.
      public string ConsultaEstadoCFE( string ruc, short tipoCFE, string serie, long nro )
      {
         return Convert.ToString( Run( "SELECT Estado FROM DGICFE WHERE RUC = @p0 AND TipoCFE = @p1 AND Serie = @p2 AND Nro = @p3", ruc, tipoCFE, serie, nro ) );
      }

      // The state of the CFE within the envelope that carried it, "" when DGI does not know it there.
      public string ConsultaEstadoCFEDesdeSobre( long sobreId, string ruc, short tipoCFE, string serie, long nro )
      {
         return Convert.ToString( Run( "SELECT Estado FROM DGICFE WHERE SobreId = @p0 AND RUC = @p1 AND TipoCFE = @p2 AND Serie = @p3 AND Nro = @p4", sobreId, ruc, tipoCFE, serie, nro ) );
      }

      // A daily report is accepted ('AE') when its date is past and its sequence is the next one received for
      // that RUC and date (1 for the first), else rejected ('BE'); it is recorded either way.
      public string EnviarReporteDiario( string ruc, DateTime fecha, short secuencia, long cantidad, long superaTope, decimal montoTotal )
      {
         string dia = fecha.ToString( "yyyy-MM-dd" );
         long ultima = Convert.ToInt64( Run( "SELECT IFNULL(MAX(Secuencia), 0) FROM DGIReporte WHERE RUC = @p0 AND Fecha = @p1", ruc, dia ) );
         string estado = ( fecha < DateTime.Today && secuencia == ultima + 1 ) ? "AE" : "BE";
         Run( "INSERT INTO DGIReporte VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", ruc, dia, secuencia, cantidad, superaTope, (double)montoTotal, estado );
         return estado;
      }
   }
}
