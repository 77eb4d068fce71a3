/*
 * Checks how facturaelectronica_bc handles FECabezal keys. A stored row puts it in update mode, a
 * missing key puts it in insert mode with a message, and Check flags a row whose company is not in
 * Empresas.
 */
using System;
using GeneXus.Programs;
using Xunit;

public class FacturaElectronicaTests
{
   facturaelectronica_bc Component( long empresaId )
   {
      // The variable is set before the component is created, so its data store opens this fresh
      // file on first use.
      Environment.SetEnvironmentVariable( "GX_Default", Db.Create( true, "INSERT INTO Empresas VALUES (1, 'S');" +
         "INSERT INTO FECabezal (EmpresaId, FEFechaAlta, FECabId) VALUES (" + empresaId + ", @D, 1);" ) );
      return new facturaelectronica_bc( );
   }

   [Fact]
   public void LoadKeyLoadsAStoredFacturaAndReportsAMissingOne( )
   {
      facturaelectronica_bc bc = Component( 1 );
      bc.LoadKey( new Object[] {1L, Db.Day, 1L} );
      Assert.Equal( "UPD", bc.GetMode( ) );
      Assert.False( bc.Errors( ) );
      bc.LoadKey( new Object[] {1L, Db.Day, 2L} );
      Assert.Equal( "INS", bc.GetMode( ) );
      Assert.Contains( "No existe 'FacturaElectronica'.", bc.GetMessages( ) );
   }

   [Fact]
   public void CheckReportsAFacturaWhoseCompanyIsMissing( )
   {
      facturaelectronica_bc bc = Component( 99 );
      bc.LoadKey( new Object[] {99L, Db.Day, 1L} );
      bc.Check( );
      Assert.True( bc.Errors( ) );
      Assert.Contains( "No existe 'Empresas'.", bc.GetMessages( ) );
   }
}
