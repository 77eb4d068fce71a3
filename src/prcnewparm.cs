/*
 * This inserts a parameter name and value into Parametros, but only when the name is not already
 * present. An existing parameter keeps its stored value, so this call never changes one. The
 * existence check and the insert are separate statements, and the check reads without locks.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class prcnewparm : GXProcedure
   {
      public prcnewparm( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public prcnewparm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ParametroNombre ,
                           string aP1_ParametroValor )
      {
         this.AV8ParametroNombre = aP0_ParametroNombre;
         this.AV9ParametroValor = aP1_ParametroValor;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // The flag is cleared before the lookup, so a missing row leads to the insert.
         AV10existe = false;
         /* Using cursor P001A2 */
         pr_default.execute(0, new Object[] {AV8ParametroNombre});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A620ParametroNombre = P001A2_A620ParametroNombre[0];
            // Finding any row is enough; the stored value is not read or compared.
            AV10existe = true;
            if (true) break;
         }
         pr_default.close(0);
         // The insert runs only when the name was not found. Otherwise the value argument is
         // ignored.
         if ( ! AV10existe )
         {
            A620ParametroNombre = AV8ParametroNombre;
            A621ParametroValor = AV9ParametroValor;
            /* Using cursor P001A3 */
            pr_default.execute(1, new Object[] {A620ParametroNombre, A621ParametroValor});
            pr_default.close(1);
         }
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
         pr_default = new DataStoreProvider(context, new prcnewparm__default(),
            new Object[][] {
                new Object[] {
               P001A2_A620ParametroNombre
               }
               , new Object[] {
               }
            }
         );
      }

      private string AV8ParametroNombre ;
      private string AV9ParametroValor ;
      private string A620ParametroNombre ;
      private string A621ParametroValor ;
      private bool AV10existe ;
      private IDataStoreProvider pr_default ;
      private string[] P001A2_A620ParametroNombre = new string[1] ;
   }

   public class prcnewparm__default : DataStoreHelperBase, IDataStoreHelper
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
        Object[] prmP001A2 = new Object[] {
        new ParDef("AV8ParametroNombre",GXType.VarChar,40,0)
        };
        // The name is bound as VarChar 40 and the value as VarChar 256.
        Object[] prmP001A3 = new Object[] {
        new ParDef("ParametroNombre",GXType.VarChar,40,0) ,
        new ParDef("ParametroValor",GXType.VarChar,256,0)
        };
        def= new CursorDef[] {
            new CursorDef("P001A2", "SELECT TOP 1 [ParametroNombre] FROM [Parametros] WITH (NOLOCK) WHERE [ParametroNombre] = @AV8ParametroNombre ORDER BY [ParametroNombre] ", GxErrorMask.GX_NOMASK,prmP001A2)
           ,new CursorDef("P001A3", "INSERT INTO [Parametros]([ParametroNombre], [ParametroValor]) VALUES(@ParametroNombre, @ParametroValor)", GxErrorMask.GX_NOMASK,prmP001A3)
        };
     }
  }
  }

}
