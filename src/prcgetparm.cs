/*
 * This looks up a parameter by name in the Parametros table and returns its value through the out
 * argument. An unknown name returns an empty string. It reads at most one row, without locks.
 * recalcularsuperatope uses it to read its threshold.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class prcgetparm : GXProcedure
   {
      public prcgetparm( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public prcgetparm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The out value is set to empty before the lookup, so a missing name returns "" rather than
      /// a stale value.
      /// </summary>
      public void execute( string aP0_ParametroNombre ,
                           out string aP1_ParametroValor )
      {
         this.AV8ParametroNombre = aP0_ParametroNombre;
         this.AV9ParametroValor = "" ;
         initialize();
         executePrivate();
         aP1_ParametroValor=this.AV9ParametroValor;
      }

      void executePrivate( )
      {
         /* Using cursor P001B2 */
         pr_default.execute(0, new Object[] {AV8ParametroNombre});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A620ParametroNombre = P001B2_A620ParametroNombre[0];
            A621ParametroValor = P001B2_A621ParametroValor[0];
            AV9ParametroValor = A621ParametroValor;
            // Only the first match is used. Names are compared for equality, so a duplicate name
            // yields one arbitrary value of the matches.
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
         pr_default = new DataStoreProvider(context, new prcgetparm__default(),
            new Object[][] {
                new Object[] {
               P001B2_A620ParametroNombre, P001B2_A621ParametroValor
               }
            }
         );
      }

      private string AV8ParametroNombre ;
      private string AV9ParametroValor ;
      private string A620ParametroNombre ;
      private string A621ParametroValor ;
      private IDataStoreProvider pr_default ;
      private string[] P001B2_A620ParametroNombre = new string[1] ;
      private string[] P001B2_A621ParametroValor = new string[1] ;
   }

   public class prcgetparm__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
        Object[] prmP001B2 = new Object[] {
        new ParDef("AV8ParametroNombre",GXType.VarChar,40,0)
        };
        // TOP 1 limits the read to one row.
        def= new CursorDef[] {
            new CursorDef("P001B2", "SELECT TOP 1 [ParametroNombre], [ParametroValor] FROM [Parametros] WITH (NOLOCK) WHERE [ParametroNombre] = @AV8ParametroNombre ORDER BY [ParametroNombre] ", GxErrorMask.GX_NOMASK,prmP001B2)
        };
     }
  }
  }

}
