/*
 * For one company, the first statement gives a summary date to each invoice header in state EZ,
 * EE, AP or AE that was issued before today and has no summary date yet; the emission date becomes
 * the summary date. It then walks each distinct summary date in ascending order. For each date it
 * adds a new summary history row in state GE, unless the latest history row for that date is
 * already GE or AE. The update runs before the date select, so headers stamped in this run are
 * summarised in the same run. Cursors 0 to 3 (update, date loop, nested latest-row lookup, insert)
 * are defined in that index order by generarresumenesdiarios__default.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class generarresumenesdiarios : GXProcedure
   {
      /// <summary>
      /// This constructor builds its own context and marks the run as main, so cleanup closes the
      /// connections at the end. The constructor that takes a context shares the caller's context
      /// and leaves its connections open.
      /// </summary>
      public generarresumenesdiarios( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public generarresumenesdiarios( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize must run before executePrivate, because it creates pr_default and binds the row
      /// arrays that the cursors fill.
      /// </summary>
      public void execute( long aP0_EmpresaId )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // The update only stamps headers issued strictly before this date, so today's invoices
         // stay out of the summaries until a later run.
         Gx_date = DateTimeUtil.Today( context);
         /* Optimized UPDATE. */
         /* Using cursor P001F2 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, Gx_date});
         pr_default.close(0);
         /* End optimized UPDATE. */
         /* Using cursor P001F4 */
         pr_default.execute(1, new Object[] {AV8EmpresaId});
         // Status 101 means the cursor has no current row, which ends the loop. An empty result
         // never enters it.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A104FECabFechaResumen = P001F4_A104FECabFechaResumen[0];
            AV9fecha = A104FECabFechaResumen;
            // These are reset for each date. With no history row they stay 0 and empty, which
            // passes the check below, so the first row for a date gets sequence 1.
            AV10secuencia = 0;
            AV11estado = "";
            /* Using cursor P001F5 */
            pr_default.execute(2, new Object[] {AV8EmpresaId, AV9fecha});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A215ResumenHisoricoSecuencia = P001F5_A215ResumenHisoricoSecuencia[0];
               A217ResumenHistoricoEstado = P001F5_A217ResumenHistoricoEstado[0];
               AV10secuencia = A215ResumenHisoricoSecuencia;
               AV11estado = A217ResumenHistoricoEstado;
               // Only the first row is used: P001F5 orders by sequence descending, so that row is
               // the latest one for the date.
               if (true) break;
            }
            pr_default.close(2);
            // Example: the latest row has sequence 2 in any state other than GE or AE, so a row
            // with sequence 3 in state GE is inserted. If the latest row is GE or AE, nothing is
            // inserted, so running again the same day adds no duplicate.
            if ( ( StringUtil.StrCmp(AV11estado, "GE") != 0 ) && ( StringUtil.StrCmp(AV11estado, "AE") != 0 ) )
            {
               A1EmpresaId = AV8EmpresaId;
               A212ResumenPendienteFecha = AV9fecha;
               // The sequence column is a short, so the incremented value is cast back.
               A215ResumenHisoricoSecuencia = (short)(AV10secuencia+1);
               A217ResumenHistoricoEstado = "GE";
               /* Using cursor P001F6 */
               pr_default.execute(3, new Object[] {A1EmpresaId, A212ResumenPendienteFecha, A215ResumenHisoricoSecuencia, A217ResumenHistoricoEstado});
               pr_default.close(3);
            }
            // The insert cursor was closed above, but the date cursor stays open and moves to the
            // next distinct date.
            pr_default.readNext(1);
         }
         pr_default.close(1);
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
         // There is one buffer list per cursor, in cursor index order. The update and insert
         // cursors return no columns, so their lists are empty.
         pr_default = new DataStoreProvider(context, new generarresumenesdiarios__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P001F4_A104FECabFechaResumen
               }
               , new Object[] {
               P001F5_A215ResumenHisoricoSecuencia, P001F5_A217ResumenHistoricoEstado
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV10secuencia ;
      private short A215ResumenHisoricoSecuencia ;
      private long AV8EmpresaId ;
      private long A1EmpresaId ;
      private string AV11estado ;
      private string A217ResumenHistoricoEstado ;
      private DateTime Gx_date ;
      private DateTime A104FECabFechaResumen ;
      private DateTime AV9fecha ;
      private DateTime A212ResumenPendienteFecha ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each single-element array holds the current row's column; the provider overwrites it on
      /// every execute and readNext.
      /// </summary>
      private DateTime[] P001F4_A104FECabFechaResumen = new DateTime[1] ;
      private short[] P001F5_A215ResumenHisoricoSecuencia = new short[1] ;
      private string[] P001F5_A217ResumenHistoricoEstado = new string[1] ;
   }

   public class generarresumenesdiarios__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// The definitions are static, built once on the first getCursors call and then shared by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
        Object[] prmP001F2 = new Object[] {
        new ParDef("AV8EmpresaId",GXType.Int64,18,0) ,
        new ParDef("Gx_date",GXType.Date,8,0)
        };
        Object[] prmP001F4 = new Object[] {
        new ParDef("AV8EmpresaId",GXType.Int64,18,0)
        };
        Object[] prmP001F5 = new Object[] {
        new ParDef("AV8EmpresaId",GXType.Int64,18,0) ,
        new ParDef("AV9fecha",GXType.Date,8,0)
        };
        Object[] prmP001F6 = new Object[] {
        new ParDef("EmpresaId",GXType.Int64,18,0) ,
        new ParDef("ResumenPendienteFecha",GXType.Date,8,0) ,
        new ParDef("ResumenHisoricoSecuencia",GXType.Int16,4,0) ,
        new ParDef("ResumenHistoricoEstado",GXType.Char,2,0)
        };
        // Parameters are positional and match the arrays built above. P001F4 returns each summary
        // date once, ascending. P001F5 returns only the highest sequence for the company and date.
        def= new CursorDef[] {
            new CursorDef("P001F2", "UPDATE [FECabezal] SET [FECabFechaResumen]=[FEIDDocFchEmis]  WHERE ([EmpresaId] = @AV8EmpresaId) AND ([FECabEstadoFactura] = 'EZ' or [FECabEstadoFactura] = 'EE' or [FECabEstadoFactura] = 'AP' or [FECabEstadoFactura] = 'AE') AND ([FEIDDocFchEmis] < @Gx_date) AND ([FECabFechaResumen] IS NULL)", GxErrorMask.GX_NOMASK,prmP001F2)
           ,new CursorDef("P001F4", "SELECT DISTINCT [FECabFechaResumen] FROM [FECabezal] WITH (NOLOCK) WHERE ([EmpresaId] = @AV8EmpresaId) AND ([FECabEstadoFactura] = 'EZ' or [FECabEstadoFactura] = 'EE' or [FECabEstadoFactura] = 'AP' or [FECabEstadoFactura] = 'AE') AND (Not [FECabFechaResumen] IS NULL) ORDER BY [FECabFechaResumen] ", GxErrorMask.GX_NOMASK,prmP001F4)
           ,new CursorDef("P001F5", "SELECT TOP 1 [ResumenHisoricoSecuencia], [ResumenHistoricoEstado] FROM [ResumenHistorico] WITH (NOLOCK) WHERE [EmpresaId] = @AV8EmpresaId and [ResumenPendienteFecha] = @AV9fecha ORDER BY [EmpresaId], [ResumenPendienteFecha], [ResumenHisoricoSecuencia] DESC ", GxErrorMask.GX_NOMASK,prmP001F5)
           ,new CursorDef("P001F6", "INSERT INTO [ResumenHistorico]([EmpresaId], [ResumenPendienteFecha], [ResumenHisoricoSecuencia], [ResumenHistoricoEstado]) VALUES(@EmpresaId, @ResumenPendienteFecha, @ResumenHisoricoSecuencia, @ResumenHistoricoEstado)", GxErrorMask.GX_NOMASK,prmP001F6)
        };
     }
  }
  }

}
