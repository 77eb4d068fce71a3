// Stand-in for the GeneXus C# runtime's context (GeneXus.Application): only the members this program
// calls. It works inside an ASP.NET request (HttpContext.Current) and without one.
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Data;
using GeneXus.Utils;

namespace GeneXus.Application
{
   // In GeneXus IGxContext is an interface; here it holds the context's members itself, and GxContext, the
   // kind the program creates, adds nothing to it.
   public class GxContext : IGxContext { }

   public class IGxContext
   {
      Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>( );
      string theme = "";
      public bool Output = true;
      public short Gx_err;
      public string wjLoc = "";
      public short nUserReturn;
      public short wbHandled;
      public short wbGlbDoneStart;
      public msglist GX_msglist = new msglist( );
      public GXAjaxContext httpAjaxContext = new GXAjaxContext( );
      public GxHttpResponse GX_webresponse = new GxHttpResponse( );
      public LocalUtil localUtil = new LocalUtil( );
      static HttpContext Http { get { return HttpContext.Current; } }

      public IGxDataStore GetDataStore( string name )
      {
         if ( ! dataStores.ContainsKey( name ) ) dataStores[name] = new GxDataStore( name );
         return dataStores[name];
      }

      public void CloseConnections( ) { foreach ( GxDataStore ds in dataStores.Values ) ds.Close( ); }
      public void SetDefaultTheme( string theme ) { this.theme = theme; }
      public string GetTheme( ) { return theme; }
      // Wrapped (embedded) rendering changes nothing in this stand-in's plain HTML.
      public void SetWrapped( bool wrapped ) { }
      // Ajax requests come from the GeneXus client scripts, which are not part of this stand-in; nor are smart devices.
      public bool isAjaxRequest( ) { return false; }
      public bool isSmartDevice( ) { return false; }
      public string getJSONResponse( ) { return "{}"; }
      public void Redirect( string url ) { if ( Http != null ) Http.Response.Redirect( url, false ); }
      public void DispatchAjaxCommands( ) { }
      public string GetRequestMethod( ) { return Http == null ? "" : Http.Request.HttpMethod; }

      public string GetCookie( string name )
      {
         if ( Http == null ) return "";
         HttpCookie cookie = Http.Request.Cookies[name];
         if ( cookie == null && Array.IndexOf( Http.Response.Cookies.AllKeys, name ) >= 0 ) cookie = Http.Response.Cookies[name];
         return cookie == null ? "" : cookie.Value;
      }

      public short SetCookie( string name, string value, string path, DateTime expires, string domain, short secure )
      {
         if ( Http == null ) return 1;
         Http.Response.Cookies.Add( new HttpCookie( name, value ) );
         return 0;
      }

      public void WriteHtmlText( string text ) { if ( Output && Http != null ) Http.Response.Write( text ); }
      public void WriteHtmlTextNl( string text ) { WriteHtmlText( text + "\n" ); }
      public void SendWebValue( string text ) { WriteHtmlText( HttpUtility.HtmlEncode( text ) ); }
      public void skipLines( int lines ) { WriteHtmlText( new string( '\n', lines ) ); }
      public string GetBuildNumber( int build ) { return build.ToString( ); }
      public void CloseHtmlHeader( ) { WriteHtmlTextNl( "</head>" ); }
      public void AddJavascriptSource( string file, string query ) { WriteHtmlTextNl( "<script type=\"text/javascript\" src=\"" + file + query + "\"></script>" ); }
   }

   // Assignments are sent to the client only in an Ajax response, which this stand-in does not give.
   public class GXAjaxContext { public void ajax_rsp_assign_attri( string cmp, bool sendAjax, string name, string value ) { } }

   public class GxHttpResponse
   {
      public void AppendHeader( string name, string value ) { HttpContext.Current.Response.AppendHeader( name, value ); }
      public void AddString( string text ) { HttpContext.Current.Response.Write( text ); }
   }
}
