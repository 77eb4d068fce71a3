// The program's start: a short host doing ASP.NET's hosting part and no more. It listens on 127.0.0.1 at the
// port it is given and hands each GET to System.Web.Hosting over the web root (default src/web_dev/web).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Hosting;

public class host : MarshalByRefObject
{
   /// <summary>
   /// CreateApplicationHost builds the host inside the new application's domain and returns a proxy
   /// to it, which is why host derives from MarshalByRefObject and finds its own assembly under the
   /// web root's bin. The physical path is made absolute first.
   /// </summary>
   public static host Create( string webRoot ) { return (host)ApplicationHost.CreateApplicationHost( typeof( host ), "/", Path.GetFullPath( webRoot ) ); }

   // Runs a page in the hosted application and returns what it wrote.
   public string Get( string page, string query )
   {
      StringWriter output = new StringWriter( );
      HttpRuntime.ProcessRequest( new SimpleWorkerRequest( page, query, output ) );
      return output.ToString( );
   }

   public static void Main( string[] args )
   {
      // args[0], the port, is required; args[1] is optional.
      string root = args.Length > 1 ? args[1] : "src/web_dev/web";
      host web = Create( root );
      HttpListener listener = new HttpListener( );
      listener.Prefixes.Add( "http://127.0.0.1:" + args[0] + "/" );
      listener.Start( );
      Console.WriteLine( "Listening on http://127.0.0.1:" + args[0] + "/" );
      while ( true )
      {
         // Requests are served one at a time, in arrival order.
         HttpListenerContext http = listener.GetContext( );
         // On a non-GET or a failure the body stays empty, so the 405 or 500 goes out with no
         // content.
         byte[] body = new byte[0];
         try
         {
            // "/mainenviarreportes.aspx?1" becomes page "mainenviarreportes.aspx" and query "1".
            // The page is relative to the application's virtual root "/", and Url.Query keeps its
            // '?'.
            if ( http.Request.HttpMethod == "GET" ) body = Encoding.UTF8.GetBytes( web.Get( http.Request.Url.AbsolutePath.Substring( 1 ), http.Request.Url.Query.TrimStart( '?' ) ) );
            else http.Response.StatusCode = 405;
         }
         catch ( Exception e )
         {
            // The request fails; once ASP.NET has unloaded the application (its web root changed), the next runs in a new one.
            http.Response.StatusCode = 500;
            if ( e is AppDomainUnloadedException ) web = Create( root );
         }
         try
         {
            http.Response.ContentType = "text/html; charset=utf-8";
            http.Response.OutputStream.Write( body, 0, body.Length );
            http.Response.Close( );
         }
         catch ( Exception ) { http.Response.Abort( ); } // the client has left
      }
   }
}
