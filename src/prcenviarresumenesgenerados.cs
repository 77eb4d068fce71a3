/*
 * For one company, this sends daily summaries still in state GE to the DGI web service and stores
 * the state it returns. Cursor 0 walks the GE history rows (the rows generarresumenesdiarios
 * inserts) by date, then by sequence. For each selected row, cursor 1 totals the invoice headers
 * in state EZ, EE, AP or AE whose summary date equals the row's date. Cursor 2 then writes the
 * service's answer into that row. The date argument filters what is sent: DateTime.MinValue sends
 * every GE row, and any other date sends only the row with that date and sequence.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class prcenviarresumenesgenerados : GXProcedure
   {
      public prcenviarresumenesgenerados( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public prcenviarresumenesgenerados( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The date and sequence arguments pick one summary. Passing DateTime.MinValue as the date
      /// selects all of them, and the sequence is then ignored.
      /// </summary>
      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_ResumenPendienteFecha ,
                           short aP2_ResumenHisoricoSecuencia )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9ResumenPendienteFecha = aP1_ResumenPendienteFecha;
         this.AV10ResumenHisoricoSecuencia = aP2_ResumenHisoricoSecuencia;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         /* Using cursor P001G2 */
         pr_default.execute(0, new Object[] {AV8EmpresaId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpresaId = P001G2_A1EmpresaId[0];
            A212ResumenPendienteFecha = P001G2_A212ResumenPendienteFecha[0];
            A215ResumenHisoricoSecuencia = P001G2_A215ResumenHisoricoSecuencia[0];
            A217ResumenHistoricoEstado = P001G2_A217ResumenHistoricoEstado[0];
            // Example: called with date D and sequence 2, only the GE row for D with sequence 2 is
            // sent. GE rows for other dates or sequences are read but skipped, and they keep their
            // state.
            if ( (DateTime.MinValue==AV9ResumenPendienteFecha) || ( ( A212ResumenPendienteFecha == AV9ResumenPendienteFecha ) && ( A215ResumenHisoricoSecuencia == AV10ResumenHisoricoSecuencia ) ) )
            {
               // The totals are fields shared across iterations, so they are reset for each
               // summary. Otherwise one date's counts would carry into the next.
               AV11cantidad = 0;
               AV12cantidadSuperaTope = 0;
               AV13montoTotal = 0;
               AV14RUCEmisor = "";
               /* Using cursor P001G3 */
               pr_default.execute(1, new Object[] {A1EmpresaId, A212ResumenPendienteFecha});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A225FECabSuperaTope = P001G3_A225FECabSuperaTope[0];
                  A48FETOTMntTotal = P001G3_A48FETOTMntTotal[0];
                  A14FEEMIRUCEmisor = P001G3_A14FEEMIRUCEmisor[0];
                  AV11cantidad = (long)(AV11cantidad+1);
                  // Only the value 1 counts as over the threshold; recalcularsuperatope stores 1
                  // or 0.
                  if ( A225FECabSuperaTope == 1 )
                  {
                     AV12cantidadSuperaTope = (long)(AV12cantidadSuperaTope+1);
                  }
                  // Totals are added as stored, in each header's own amount, with no exchange-rate
                  // conversion.
                  AV13montoTotal = (decimal)(AV13montoTotal+A48FETOTMntTotal);
                  // The RUC of the last header read is kept. When no header matches, it stays
                  // empty and the service still gets zero counts and a zero total.
                  AV14RUCEmisor = A14FEEMIRUCEmisor;
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // The service's answer becomes the row's new state, so the row is no longer
               // selected on later runs unless that answer is GE.
               A217ResumenHistoricoEstado = AV15WSeFactura.EnviarReporteDiario( AV14RUCEmisor, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia, AV11cantidad, AV12cantidadSuperaTope, AV13montoTotal);
               /* Using cursor P001G4 */
               pr_default.execute(2, new Object[] {A217ResumenHistoricoEstado, A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia});
               pr_default.close(2);
            }
            // The history cursor is read ahead, so the update on the current row does not disturb
            // this loop.
            pr_default.readNext(0);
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
         AV15WSeFactura = new DGI.WSeFactura();
         pr_default = new DataStoreProvider(context, new prcenviarresumenesgenerados__default(),
            new Object[][] {
                new Object[] {
               P001G2_A1EmpresaId, P001G2_A212ResumenPendienteFecha, P001G2_A215ResumenHisoricoSecuencia, P001G2_A217ResumenHistoricoEstado
               }
               , new Object[] {
               P001G3_A225FECabSuperaTope, P001G3_A48FETOTMntTotal, P001G3_A14FEEMIRUCEmisor
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV10ResumenHisoricoSecuencia ;
      private short A215ResumenHisoricoSecuencia ;
      private short A225FECabSuperaTope ;
      private long AV8EmpresaId ;
      private long A1EmpresaId ;
      private long AV11cantidad ;
      private long AV12cantidadSuperaTope ;
      private decimal AV13montoTotal ;
      private decimal A48FETOTMntTotal ;
      private string A217ResumenHistoricoEstado ;
      private string A14FEEMIRUCEmisor ;
      private string AV14RUCEmisor ;
      private DateTime AV9ResumenPendienteFecha ;
      private DateTime A212ResumenPendienteFecha ;
      private DGI.WSeFactura AV15WSeFactura ;
      private IDataStoreProvider pr_default ;
      private long[] P001G2_A1EmpresaId = new long[1] ;
      private DateTime[] P001G2_A212ResumenPendienteFecha = new DateTime[1] ;
      private short[] P001G2_A215ResumenHisoricoSecuencia = new short[1] ;
      private string[] P001G2_A217ResumenHistoricoEstado = new string[1] ;
      private short[] P001G3_A225FECabSuperaTope = new short[1] ;
      private decimal[] P001G3_A48FETOTMntTotal = new decimal[1] ;
      private string[] P001G3_A14FEEMIRUCEmisor = new string[1] ;
   }

   public class prcenviarresumenesgenerados__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
        Object[] prmP001G2 = new Object[] {
        new ParDef("AV8EmpresaId",GXType.Int64,18,0)
        };
        Object[] prmP001G3 = new Object[] {
        new ParDef("EmpresaId",GXType.Int64,18,0) ,
        new ParDef("ResumenPendienteFecha",GXType.Date,8,0)
        };
        Object[] prmP001G4 = new Object[] {
        new ParDef("ResumenHistoricoEstado",GXType.Char,2,0) ,
        new ParDef("EmpresaId",GXType.Int64,18,0) ,
        new ParDef("ResumenPendienteFecha",GXType.Date,8,0) ,
        new ParDef("ResumenHisoricoSecuencia",GXType.Int16,4,0)
        };
        // P001G2 takes update locks on the GE rows it reads. P001G3 reads headers without locks,
        // using the same state set as the summary-date stamping in generarresumenesdiarios.
        def= new CursorDef[] {
            new CursorDef("P001G2", "SELECT [EmpresaId], [ResumenPendienteFecha], [ResumenHisoricoSecuencia], [ResumenHistoricoEstado] FROM [ResumenHistorico] WITH (UPDLOCK) WHERE ([EmpresaId] = @AV8EmpresaId) AND ([ResumenHistoricoEstado] = 'GE') ORDER BY [EmpresaId], [ResumenPendienteFecha], [ResumenHisoricoSecuencia] ", GxErrorMask.GX_NOMASK,prmP001G2)
           ,new CursorDef("P001G3", "SELECT [FECabSuperaTope], [FETOTMntTotal], [FEEMIRUCEmisor] FROM [FECabezal] WITH (NOLOCK) WHERE ([EmpresaId] = @EmpresaId) AND ([FECabFechaResumen] = @ResumenPendienteFecha) AND ([FECabEstadoFactura] = 'EZ' or [FECabEstadoFactura] = 'EE' or [FECabEstadoFactura] = 'AP' or [FECabEstadoFactura] = 'AE') ORDER BY [EmpresaId], [FECabFechaResumen] ", GxErrorMask.GX_NOMASK,prmP001G3)
           ,new CursorDef("P001G4", "UPDATE [ResumenHistorico] SET [ResumenHistoricoEstado]=@ResumenHistoricoEstado  WHERE [EmpresaId] = @EmpresaId AND [ResumenPendienteFecha] = @ResumenPendienteFecha AND [ResumenHisoricoSecuencia] = @ResumenHisoricoSecuencia", GxErrorMask.GX_NOMASK,prmP001G4)
        };
     }
  }
  }

}
