/*
 * For one invoice header, keyed by company, creation date and id, the code reads the issuer RUC,
 * CFE type, series, number and envelope id. It reads them only when the envelope id is set. It
 * then asks the DGI web service for the CFE's status from that envelope, and a non-blank answer is
 * written into the header's invoice state. The header is read with an update lock, and the update
 * runs inside the read loop, before that cursor is closed. If no header matches, or the header has
 * no envelope, the service is not called and nothing is written.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class prcconsultarestadocomprobantedesdesobre : GXProcedure
   {
      public prcconsultarestadocomprobantedesdesobre( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public prcconsultarestadocomprobantedesdesobre( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The three arguments are the full key of one FECabezal row.
      /// </summary>
      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabId = aP2_FECabId;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor P001D2 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A14FEEMIRUCEmisor = P001D2_A14FEEMIRUCEmisor[0];
            A4FEIDDocTipoCFE = P001D2_A4FEIDDocTipoCFE[0];
            A5FEIDDocSerie = P001D2_A5FEIDDocSerie[0];
            A6FEIDDocNro = P001D2_A6FEIDDocNro[0];
            A157SobreId = P001D2_A157SobreId[0];
            // The service is called at most once per execution, with the values read from the
            // locked header.
            AV11estadoDGI = AV12WSeFactura.ConsultaEstadoCFEDesdeSobre( A157SobreId, A14FEEMIRUCEmisor, A4FEIDDocTipoCFE, A5FEIDDocSerie, A6FEIDDocNro);
            // A blank answer, including one made only of spaces (hence the RTrim), leaves the
            // stored state unchanged.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11estadoDGI)) )
            {
               A103FECabEstadoFactura = AV11estadoDGI;
               /* Using cursor P001D3 */
               pr_default.execute(1, new Object[] {A103FECabEstadoFactura, AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
               pr_default.close(1);
            }
            // Only one row is handled; the select already limits the result to one.
            if (true) break;
         }
         pr_default.close(0);
         this.cleanup();
      }

      public void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public void initialize( )
      {
         // A new web service client is made on each execute, since initialize runs on every call.
         AV12WSeFactura = new DGI.WSeFactura();
         pr_default = new DataStoreProvider(context, new prcconsultarestadocomprobantedesdesobre__default(),
            new Object[][] {
                new Object[] {
               P001D2_A14FEEMIRUCEmisor, P001D2_A4FEIDDocTipoCFE, P001D2_A5FEIDDocSerie, P001D2_A6FEIDDocNro, P001D2_A157SobreId
               }
               , new Object[] {
               }
            }
         );
      }

      private short A4FEIDDocTipoCFE ;
      private long AV8EmpresaId ;
      private long AV10FECabId ;
      private long A6FEIDDocNro ;
      private long A157SobreId ;
      private string A14FEEMIRUCEmisor ;
      private string A5FEIDDocSerie ;
      private string A103FECabEstadoFactura ;
      private string AV11estadoDGI ;
      private DateTime AV9FEFechaAlta ;
      private DGI.WSeFactura AV12WSeFactura ;
      private IDataStoreProvider pr_default ;
      private string[] P001D2_A14FEEMIRUCEmisor = new string[1] ;
      private short[] P001D2_A4FEIDDocTipoCFE = new short[1] ;
      private string[] P001D2_A5FEIDDocSerie = new string[1] ;
      private long[] P001D2_A6FEIDDocNro = new long[1] ;
      private long[] P001D2_A157SobreId = new long[1] ;
   }

   public class prcconsultarestadocomprobantedesdesobre__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
        Object[] prmP001D2 = new Object[] {
        new ParDef("AV8EmpresaId",GXType.Int64,18,0) ,
        new ParDef("AV9FEFechaAlta",GXType.Date,8,0) ,
        new ParDef("AV10FECabId",GXType.Int64,15,0)
        };
        Object[] prmP001D3 = new Object[] {
        new ParDef("FECabEstadoFactura",GXType.Char,2,0) ,
        new ParDef("EmpresaId",GXType.Int64,18,0) ,
        new ParDef("FEFechaAlta",GXType.Date,8,0) ,
        new ParDef("FECabId",GXType.Int64,15,0)
        };
        // UPDLOCK holds the header row so that the state update applies to the row read. The
        // SobreId filter keeps the service from being called without an envelope.
        def= new CursorDef[] {
            new CursorDef("P001D2", "SELECT TOP 1 [FEEMIRUCEmisor], [FEIDDocTipoCFE], [FEIDDocSerie], [FEIDDocNro], [SobreId] FROM [FECabezal] WITH (UPDLOCK) WHERE ([EmpresaId] = @AV8EmpresaId and [FEFechaAlta] = @AV9FEFechaAlta and [FECabId] = @AV10FECabId) AND (Not [SobreId] IS NULL) ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ", GxErrorMask.GX_NOMASK,prmP001D2)
           ,new CursorDef("P001D3", "UPDATE [FECabezal] SET [FECabEstadoFactura]=@FECabEstadoFactura  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK,prmP001D3)
        };
     }
  }
  }

}
