using System;
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

// The tests point the program at their own files through GX_Default and GX_DGI, one test at a time.
[assembly: Xunit.CollectionBehavior( DisableTestParallelization = true )]

static class Db
{
   /// <summary>
   /// Four levels up from the test binaries is taken as the folder holding src.
   /// </summary>
   public static readonly string Root = Path.GetFullPath( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "../../../.." ) );
   /// <summary>
   /// Three days back is a past day, which DGI's daily report needs, and a day that differs from
   /// today.
   /// </summary>
   public static readonly DateTime Day = DateTime.Today.AddDays( -3 );

   // The test's database file, anew, with the program's schema (or DGI's) and the given rows; @D stands for Day.
   public static string Create( bool schema, string sql )
   {
      string file = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, schema ? "facturacion.db" : "dgi.db" );
      // Deleting the file gives every test an empty database. A missing file is no error.
      File.Delete( file );
      // The escaped quotes make the format give a quoted SQL literal, 'yyyy-MM-dd'.
      Query( file, ( schema ? File.ReadAllText( Root + "/src/facturacion.sql" ) : "" ) + sql.Replace( "@D", Day.ToString( "\\'yyyy-MM-dd\\'" ) ) );
      return file;
   }

   // The rows a query returns, columns joined by '|' and rows by ';'.
   public static string Query( string file, string sql )
   {
      List<string> rows = new List<string>( );
      using ( SqliteConnection connection = new SqliteConnection( "Data Source=" + file ) )
      {
         connection.Open( );
         using ( SqliteDataReader reader = new SqliteCommand( sql, connection ).ExecuteReader( ) )
            while ( reader.Read( ) )
            {
               string[] row = new string[reader.FieldCount];
               // Convert.ToString turns a NULL column into "", so it shows as an empty field.
               for ( int i = 0; i < row.Length; i++ ) row[i] = Convert.ToString( reader.GetValue( i ) );
               rows.Add( string.Join( "|", row ) );
            }
      }
      return string.Join( ";", rows );
   }
}
