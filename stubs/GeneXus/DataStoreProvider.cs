// Stand-in for the GeneXus C# runtime's data layer (GeneXus.Data, GeneXus.Data.NTier). The cursors' SQL is
// SQL Server's; this provider hands it to SQLite (Mono.Data.Sqlite), one file a data store, named by the
// appSettings entry of the data store's name ("Default"); an environment variable GX_<name> overrides it
// (for code run with no config file, and for tests).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using GeneXus.Application;

namespace GeneXus.Data
{
   public interface IGxDataStore { }

   public class GxDataStore : IGxDataStore
   {
      string name;
      SqliteConnection connection;
      public GxDataStore( string name ) { this.name = name; }

      public SqliteConnection Connection
      {
         get
         {
            if ( connection == null )
            {
               string file = Environment.GetEnvironmentVariable( "GX_" + name ) ?? ConfigurationManager.AppSettings[name];
               connection = new SqliteConnection( "Data Source=" + Path.Combine( AppDomain.CurrentDomain.BaseDirectory, file ) );
               connection.Open( );
            }
            return connection;
         }
      }

      public void Close( )
      {
         if ( connection != null ) connection.Close( );
         connection = null;
      }
   }

   // Data stores are opened on first use, from the settings.
   public class DataStoreUtil { public static void LoadDataStores( IGxContext context ) { } }
   public enum GXType { Int16, Int64, Char, VarChar, Date }
   public enum GxErrorMask { GX_NOMASK }
   public enum GxCacheFrequency { OFF }
}

namespace GeneXus.Data.NTier
{
   public class ParDef
   {
      public string Name;
      public GXType Type;
      public ParDef( string name, GXType type, int length, int decimals ) { Name = name; Type = type; }
   }

   public class CursorDef
   {
      public string Stmt;
      public Object[] Parms;
      public CursorDef( string name, string stmt, GxErrorMask mask, Object[] parms ) { Stmt = stmt; Parms = parms; }
      public CursorDef( string name, string stmt, bool nested, GxErrorMask mask, bool hold, IDataStoreHelper parent, Object[] parms, int blockSize, GxCacheFrequency frequency, bool hasLock, bool isForFirst ) : this( name, stmt, mask, parms ) { }
   }

   public interface ICursor { }

   public class Cursor : ICursor
   {
      public CursorDef Def;
      public List<Object[]> Rows;
      public int Current;
      public Cursor( CursorDef def ) { Def = def; }
   }

   public class ForEachCursor : Cursor { public ForEachCursor( CursorDef def ) : base( def ) { } }
   public class UpdateCursor : Cursor { public UpdateCursor( CursorDef def ) : base( def ) { } }
   public interface IDataStoreHelper { ICursor[] getCursors( ); }
   public class DataStoreHelperBase { }

   public interface IDataStoreProvider
   {
      void execute( int cursor, Object[] parms );
      int getStatus( int cursor );
      void readNext( int cursor );
      void close( int cursor );
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      IGxContext context;
      ICursor[] cursors;
      Object[][] buffers;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.cursors = helper.getCursors( );
         this.buffers = buffers;
      }

      // SQL Server to SQLite: no lock hints, and TOP n becomes LIMIT n.
      public static string ToSqlite( string sql )
      {
         sql = Regex.Replace( sql, @"\s*WITH \((NOLOCK|UPDLOCK)\)", "" );
         Match top = Regex.Match( sql, @"^SELECT TOP (\d+) " );
         return top.Success ? "SELECT " + sql.Substring( top.Length ) + " LIMIT " + top.Groups[1].Value : sql;
      }

      // Runs the cursor's statement; a ForEach cursor's rows are all read now, so cursors can nest while others update.
      public void execute( int cursor, Object[] parms )
      {
         Cursor c = (Cursor)cursors[cursor];
         c.Rows = new List<Object[]>( );
         c.Current = 0;
         using ( SqliteCommand cmd = new SqliteCommand( ToSqlite( c.Def.Stmt ), ((GxDataStore)context.GetDataStore( "Default" )).Connection ) )
         {
            for ( int i = 0; i < parms.Length; i++ )
            {
               ParDef par = (ParDef)c.Def.Parms[i];
               Object value = parms[i];
               if ( value is DateTime ) value = ((DateTime)value).ToString( par.Type == GXType.Date ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture );
               cmd.Parameters.AddWithValue( "@" + par.Name, value );
            }
            if ( c is UpdateCursor )
            {
               cmd.ExecuteNonQuery( );
               return;
            }
            using ( SqliteDataReader reader = cmd.ExecuteReader( ) )
               while ( reader.Read( ) )
               {
                  Object[] row = new Object[reader.FieldCount];
                  for ( int i = 0; i < row.Length; i++ ) row[i] = reader.IsDBNull( i ) ? null : reader.GetValue( i );
                  c.Rows.Add( row );
               }
         }
         CopyRow( c, buffers[cursor] );
      }

      public int getStatus( int cursor )
      {
         Cursor c = (Cursor)cursors[cursor];
         return ( c is UpdateCursor || ( c.Rows != null && c.Current < c.Rows.Count ) ) ? 0 : 101;
      }

      public void readNext( int cursor )
      {
         Cursor c = (Cursor)cursors[cursor];
         c.Current++;
         CopyRow( c, buffers[cursor] );
      }

      public void close( int cursor ) { ((Cursor)cursors[cursor]).Rows = null; }

      // Copies the current row into the buffers in column order; a bool[] buffer right after a column is
      // that column's null flag (a null becomes "", 0 or DateTime.MinValue).
      static void CopyRow( Cursor c, Object[] buffers )
      {
         if ( c.Current >= c.Rows.Count ) return;
         int column = 0;
         bool wasNull = false;
         foreach ( Array buffer in buffers )
         {
            Type type = buffer.GetType( ).GetElementType( );
            Object value = wasNull;
            if ( type != typeof( bool ) )
            {
               value = c.Rows[c.Current][column++];
               wasNull = value == null;
               if ( wasNull ) value = type == typeof( string ) ? "" : Activator.CreateInstance( type );
               else if ( type == typeof( DateTime ) && ! ( value is DateTime ) ) value = DateTime.Parse( value.ToString( ), CultureInfo.InvariantCulture );
               else value = Convert.ChangeType( value, type, CultureInfo.InvariantCulture );
            }
            buffer.SetValue( value, 0 );
         }
      }
   }
}
