/*
 * This sets one invoice header's over-threshold flag. It reads the threshold from parameter
 * TOPE_CFE_PESOS through prcgetparm, using the same context. The header total is multiplied by its
 * exchange rate, and the flag is stored as 1 when the product is above the threshold, otherwise 0.
 * A blank parameter ends the run without touching the header. prcenviarresumenesgenerados counts
 * the headers flagged 1.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class recalcularsuperatope : GXProcedure
   {
      public recalcularsuperatope( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public recalcularsuperatope( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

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
         // Passing this context makes prcgetparm run as non-main, so its cleanup leaves the shared
         // connections open.
         new prcgetparm(context ).execute(  "TOPE_CFE_PESOS", out  AV11topeTexto) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11topeTexto)) )
         {
            // cleanup is called here because the early return skips the call at the end of the
            // method.
            this.cleanup();
            if (true) return;
         }
         // The text is parsed with "." as the decimal separator.
         AV12tope = NumberUtil.Val( AV11topeTexto, ".");
         /* Using cursor P001E2 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A48FETOTMntTotal = P001E2_A48FETOTMntTotal[0];
            A35FETOTTpoCambio = P001E2_A35FETOTTpoCambio[0];
            AV13tipoCambio = A35FETOTTpoCambio;
            // A zero rate is treated as 1, so the total is compared unconverted. Example: total
            // 1000 at rate 40 gives 40000; at rate 0 it gives 1000.
            if ( (Convert.ToDecimal(0)==AV13tipoCambio) )
            {
               AV13tipoCambio = (decimal)(1);
            }
            // The comparison is strict: a converted total equal to the threshold gets 0.
            if ( A48FETOTMntTotal * AV13tipoCambio > AV12tope )
            {
               A225FECabSuperaTope = 1;
            }
            else
            {
               A225FECabSuperaTope = 0;
            }
            /* Using cursor P001E3 */
            pr_default.execute(1, new Object[] {A225FECabSuperaTope, AV8EmpresaId, AV9FEFechaAlta, AV10FECabId});
            pr_default.close(1);
            // Only one header is handled; a missing header leaves everything unchanged.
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
         pr_default = new DataStoreProvider(context, new recalcularsuperatope__default(),
            new Object[][] {
                new Object[] {
               P001E2_A48FETOTMntTotal, P001E2_A35FETOTTpoCambio
               }
               , new Object[] {
               }
            }
         );
      }

      private short A225FECabSuperaTope ;
      private long AV8EmpresaId ;
      private long AV10FECabId ;
      private decimal AV12tope ;
      private decimal AV13tipoCambio ;
      private decimal A48FETOTMntTotal ;
      private decimal A35FETOTTpoCambio ;
      private string AV11topeTexto ;
      private DateTime AV9FEFechaAlta ;
      private IDataStoreProvider pr_default ;
      private decimal[] P001E2_A48FETOTMntTotal = new decimal[1] ;
      private decimal[] P001E2_A35FETOTTpoCambio = new decimal[1] ;
   }

   public class recalcularsuperatope__default : DataStoreHelperBase, IDataStoreHelper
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
        Object[] prmP001E2 = new Object[] {
        new ParDef("AV8EmpresaId",GXType.Int64,18,0) ,
        new ParDef("AV9FEFechaAlta",GXType.Date,8,0) ,
        new ParDef("AV10FECabId",GXType.Int64,15,0)
        };
        Object[] prmP001E3 = new Object[] {
        new ParDef("FECabSuperaTope",GXType.Int16,1,0) ,
        new ParDef("EmpresaId",GXType.Int64,18,0) ,
        new ParDef("FEFechaAlta",GXType.Date,8,0) ,
        new ParDef("FECabId",GXType.Int64,15,0)
        };
        // UPDLOCK holds the header between reading its amounts and writing the flag.
        def= new CursorDef[] {
            new CursorDef("P001E2", "SELECT TOP 1 [FETOTMntTotal], [FETOTTpoCambio] FROM [FECabezal] WITH (UPDLOCK) WHERE [EmpresaId] = @AV8EmpresaId and [FEFechaAlta] = @AV9FEFechaAlta and [FECabId] = @AV10FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] ", GxErrorMask.GX_NOMASK,prmP001E2)
           ,new CursorDef("P001E3", "UPDATE [FECabezal] SET [FECabSuperaTope]=@FECabSuperaTope  WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId", GxErrorMask.GX_NOMASK,prmP001E3)
        };
     }
  }
  }

}
