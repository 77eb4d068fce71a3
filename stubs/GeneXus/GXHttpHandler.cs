// Stand-in for the GeneXus C# runtime's web objects (GeneXus.Http, GeneXus.WebControls, GeneXus.Encryption,
// GeneXus.Procedure): only the members this program calls. Pages are served as plain HTML; the GeneXus
// client scripts and their Ajax protocol are not part of it.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Expressions { }
namespace GeneXus.XML { }
namespace GeneXus.Gx.BusinessRules { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Cache { }
namespace GeneXus.Db { }
namespace GeneXus.Search { }

namespace GeneXus.Procedure
{
   public class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;
   }
}

namespace GeneXus.Http
{
   public class GXHttpHandler : IHttpHandler
   {
      protected IGxContext context;
      protected bool IsMain;
      protected bool isStatic;
      bool ajaxCallMode;
      Queue<string> parms;

      public bool IsReusable { get { return false; } }

      public void ProcessRequest( HttpContext httpContext ) { webExecute( ); }

      public virtual void webExecute( ) { }
      protected virtual void createObjects( ) { }
      public virtual void initialize( ) { }
      public virtual void setparameters( Object[] parms ) { }
      public virtual string getresponse( string sGXDynURL ) { return ""; }

      protected Object getParm( Object[] parms, int index ) { return parms[index]; }

      protected string GetNextPar( )
      {
         if ( parms == null )
         {
            string query = HttpContext.Current == null ? "" : HttpContext.Current.Request.Url.Query.TrimStart( '?' );
            parms = new Queue<string>( query == "" ? new string[0] : query.Split( ',' ) );
         }
         return parms.Count == 0 ? "" : HttpUtility.UrlDecode( parms.Dequeue( ) );
      }

      protected string cgiGet( string name ) { return HttpContext.Current.Request.Form[name] ?? ""; }
      protected string DecryptAjaxCall( string parm ) { return parm; }
      protected bool IsValidAjaxCall( bool ajax ) { return ajax == context.isAjaxRequest( ); }
      protected void setAjaxCallMode( ) { ajaxCallMode = true; }
      protected void setAjaxEventMode( ) { ajaxCallMode = false; }
      protected bool isAjaxCallMode( ) { return ajaxCallMode; }
      // This program has no web components to call dynamically.
      protected void dyncall( string name ) { }
      protected void enableOutput( ) { context.Output = true; }
      protected void disableOutput( ) { context.Output = false; }
      protected void flushBuffer( ) { if ( HttpContext.Current != null ) HttpContext.Current.Response.Flush( ); }
      protected string formatLink( string link ) { return link; }
      protected string UrlEncode( string text ) { return HttpUtility.UrlEncode( text ); }
      // The Ajax key, components, commands and state are for the GeneXus client scripts, which are not here.
      protected void SendAjaxEncryptionKey( ) { }
      protected void SendComponentObjects( ) { }
      protected void SendServerCommands( ) { }
      protected void SendState( ) { }

      protected void AddThemeStyleSheetFile( string path, string file, string query )
      {
         context.WriteHtmlTextNl( "<link rel=\"stylesheet\" type=\"text/css\" href=\"" + path + file + query + "\">" );
      }
   }
}

namespace GeneXus.WebControls
{
   public class GXWebListControl
   {
      public List<string[]> Items = new List<string[]>( );
      public void addItem( string value, string description, int index ) { Items.Add( new string[] {value, description} ); }
   }

   public class GXWebStringList : List<string>
   {
      public string Item( int index ) { return this[index - 1]; }
   }

   public class GXWebForm
   {
      public string Internalname;
      public GXWebListControl Meta = new GXWebListControl( );
      public GXWebListControl Metaequiv = new GXWebListControl( );
      public GXWebStringList Jscriptsrc = new GXWebStringList( );
   }

   public class GxWebStd
   {
      static string Enc( string text ) { return HttpUtility.HtmlAttributeEncode( text ); }

      public static void gx_html_headers( IGxContext context, int type, string favicon, string manifest, GXWebListControl meta, GXWebListControl metaequiv )
      {
         context.WriteHtmlTextNl( "<!DOCTYPE html>\n<html>\n<head>" );
         foreach ( string[] item in meta.Items )
            context.WriteHtmlTextNl( "<meta name=\"" + Enc( item[0] ) + "\" content=\"" + Enc( item[1] ) + "\">" );
         foreach ( string[] item in metaequiv.Items )
            context.WriteHtmlTextNl( "<meta http-equiv=\"" + Enc( item[0] ) + "\" content=\"" + Enc( item[1] ) + "\">" );
      }

      public static void gx_hidden_field( IGxContext context, string name, string value )
      {
         context.WriteHtmlTextNl( "<input type=\"hidden\" name=\"" + name + "\" id=\"" + name + "\" value=\"" + Enc( value ) + "\">" );
      }

      public static void gx_msg_list( IGxContext context, string name, short displayMode, string style, string cls, string prefix, string inGrid )
      {
         context.WriteHtmlTextNl( "<div id=\"gxErrorViewer\">" );
         foreach ( string text in context.GX_msglist )
            context.WriteHtmlTextNl( "<span class=\"gx-warning-message\">" + HttpUtility.HtmlEncode( text ) + "</span>" );
         context.WriteHtmlTextNl( "</div>" );
      }

      public static bool gx_redirect( IGxContext context )
      {
         if ( string.IsNullOrEmpty( context.wjLoc ) ) return false;
         context.Redirect( context.wjLoc );
         return true;
      }
   }
}

namespace GeneXus.Encryption
{
   public class Crypto
   {
      static readonly string serverKey = GetEncryptionKey( );

      public static string GetServerKey( ) { return serverKey; }

      public static string GetEncryptionKey( )
      {
         byte[] key = new byte[16];
         using ( RandomNumberGenerator rng = RandomNumberGenerator.Create( ) ) rng.GetBytes( key );
         return BitConverter.ToString( key ).Replace( "-", "" );
      }

      // AES with the hexadecimal key given and a zero IV, in Base64.
      static byte[] Cipher( byte[] data, string key, bool encrypt )
      {
         Aes aes = Aes.Create( );
         // The 32 hexadecimal characters are used as their own ASCII bytes rather than decoded, so
         // the AES key is 32 bytes long (AES-256), and a key shorter than 32 characters throws
         // here. GeneXus itself uses Twofish for Encrypt64 and Decrypt64, so text encrypted by
         // this stub cannot be read by the GeneXus runtime, nor the other way round.
         aes.Key = Encoding.ASCII.GetBytes( key.Substring( 0, 32 ) );
         aes.IV = new byte[16];
         return ( encrypt ? aes.CreateEncryptor( ) : aes.CreateDecryptor( ) ).TransformFinalBlock( data, 0, data.Length );
      }

      public static string Encrypt64( string value, string key ) { return Convert.ToBase64String( Cipher( Encoding.UTF8.GetBytes( value ), key, true ) ); }
      public static string Decrypt64( string value, string key ) { return Encoding.UTF8.GetString( Cipher( Convert.FromBase64String( value ), key, false ) ); }
   }
}
