// Stand-in for the GeneXus C# runtime's utilities (GeneXus.Utils): only the members this program calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public class StringUtil
   {
      public static int StrCmp( string s1, string s2 ) { return string.CompareOrdinal( RTrim( s1 ), RTrim( s2 ) ); }
      public static string RTrim( string s ) { return ( s ?? "" ).TrimEnd( ' ' ); }
      public static string LTrim( string s ) { return ( s ?? "" ).TrimStart( ' ' ); }
      public static int Len( string s ) { return RTrim( s ).Length; }
      public static string Left( string s, int n ) { return s.Substring( 0, Math.Max( 0, Math.Min( n, s.Length ) ) ); }
      public static string Right( string s, int n ) { return s.Substring( s.Length - Math.Max( 0, Math.Min( n, s.Length ) ) ); }
      public static string Str( decimal value, int length, int decimals ) { return NToC( value, length, decimals, ".", "" ); }

      public static string NToC( decimal value, int length, int decimals, string decimalPoint, string thousandSep )
      {
         // The thousandSep argument is ignored in this stub, so no grouping separators are ever
         // inserted, unlike GeneXus, which adds them.
         string text = Math.Round( value, decimals ).ToString( "F" + decimals, CultureInfo.InvariantCulture ).Replace( ".", decimalPoint );
         return text.PadLeft( length );
      }
   }

   public class NumberUtil
   {
      public static decimal Val( string text, string decimalPoint )
      {
         decimal value;
         decimal.TryParse( ( text ?? "" ).Trim( ).Replace( decimalPoint, "." ), NumberStyles.Number, CultureInfo.InvariantCulture, out value );
         return value;
      }
   }

   public class DateTimeUtil
   {
      public static DateTime Today( IGxContext context ) { return DateTime.Today; }
   }

   public class LocalUtil
   {
      public decimal CToN( string text, string decimalPoint, string thousandSep )
      {
         return NumberUtil.Val( ( text ?? "" ).Replace( thousandSep, "" ), decimalPoint );
      }

      public string Format( DateTime date, string picture )
      {
         // The picture argument is ignored in this stub: every date comes out as dd/MM/yy, unlike
         // GeneXus, which follows the picture given.
         return date == DateTime.MinValue ? "  /  /  " : date.ToString( "dd/MM/yy", CultureInfo.InvariantCulture );
      }
   }

   public class msglist : List<string>
   {
      public short DisplayMode;
      public void addItem( string text ) { Add( text ); }
   }

   public interface IGxSilentTrn
   {
      void LoadKey( Object[] key );
      void Check( );
      void SetMode( string mode );
      string GetMode( );
      bool Errors( );
      msglist GetMessages( );
   }
}
