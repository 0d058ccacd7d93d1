/*
 * Stand-in for the web runtime that the component was written for (no registry serves it): the
 * base of a web component, which ASP.NET calls as its handler, with the form, the session and
 * the request that the component reads. Only the members that the component calls.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Http
{
   public abstract class GXWebComponent : IHttpHandler
   {
      public GxContext context;
      public bool IsMain;
      private bool justCreated;
      private string[] urlParms = new string[0];
      private int nextParm;

      public bool IsReusable
      {
         get { return false; }
      }

      public void ProcessRequest( HttpContext httpContext )
      {
         context.HttpContext = httpContext;
         webExecute();
         flushBuffer();
      }

      public virtual void webExecute( ) { }
      public virtual void initialize( ) { }
      public virtual void cleanup( ) { }
      public virtual void setparameters( Object[] obj ) { }
      public virtual string getresponse( string sGXDynURL ) { return ""; }
      public virtual void componentbind( Object[] obj ) { }
      public virtual void componentrestorestate( string sPPrefix, string sPSFPrefix ) { }
      public virtual void componentprepare( Object[] obj ) { }
      public virtual void componentprocess( string sPPrefix, string sPSFPrefix, string sCompEvt ) { }
      public virtual void componentstart( ) { }
      public virtual void componentdraw( ) { }
      public virtual string getstring( string sGXControl ) { return ""; }
      public virtual void componentjscripts( ) { }
      public virtual void componentthemes( ) { }

      /* A posted value, else a named value of the query string. */
      public string cgiGet( string name )
      {
         HttpRequest request = context.HttpContext.Request;
         return request.Form[name] ?? request.QueryString[name] ?? "";
      }

      public object getParm( Object[] obj, int index )
      {
         return obj[index];
      }

      /* The URL's parameters are the comma-separated, URL-encoded parts of its query string. */
      public string GetFirstPar( string name )
      {
         string query = context.HttpContext.Request.Url.Query.TrimStart('?');
         urlParms = query.Length == 0 ? new string[0] : query.Split(',');
         nextParm = 0;
         return GetNextPar();
      }

      public string GetNextPar( )
      {
         return nextParm < urlParms.Length ? HttpUtility.UrlDecode(urlParms[nextParm++]) : "";
      }

      public string formatLink( string page, Object[] parms )
      {
         List<string> parts = new List<string>();
         foreach ( Object parm in parms )
            parts.Add(HttpUtility.UrlEncode(parm is DateTime ? context.localUtil.DToC((DateTime)parm) : Convert.ToString(parm, System.Globalization.CultureInfo.InvariantCulture)));
         return page + "?" + string.Join(",", parts);
      }

      public bool GetJustCreated( )
      {
         return justCreated;
      }

      public void setjustcreated( )
      {
         justCreated = true;
      }

      public bool IsUrlCreated( )
      {
         return false;
      }

      /* No parent page runs here to look up the component or its messages by prefix. */
      public void AddComponentObject( string prefix, string name )
      {
      }

      public void SaveComponentMsgList( string prefix )
      {
      }

      public void setAjaxCallMode( )
      {
         context.SetAjaxCallMode();
      }

      public void flushBuffer( )
      {
         if ( IsMain )
            context.FlushResponse();
      }

      public void AddStyleSheetFile( string name, string version )
      {
         context.WriteHtmlText("<link rel=\"stylesheet\" href=\"" + GxWebStd.Attr(name + version) + "\"/>");
      }

      public void AddThemeStyleSheetFile( string dir, string name, string version )
      {
         AddStyleSheetFile("Resources/" + dir + name, version);
      }
   }

   public class GXWebForm
   {
      public string Internalname = "";
      public GxStringCollection Jscriptsrc = new GxStringCollection();
   }

   public interface IGxSession
   {
      void Set( string key, string value );
   }

   /* The ASP.NET session of the request that the context is serving. */
   public class GxSession : IGxSession
   {
      private readonly GxContext context;

      public GxSession( GxContext context )
      {
         this.context = context;
      }

      public void Set( string key, string value )
      {
         context.HttpContext.Session[key] = value;
      }
   }
}

namespace GeneXus.Http.Server
{
   public class GxHttpRequest
   {
      private readonly GxContext context;

      public GxHttpRequest( GxContext context )
      {
         this.context = context;
      }

      public string ScriptName
      {
         get { return context.HttpContext.Request.Path; }
      }

      public string QueryString
      {
         get { return context.HttpContext.Request.Url.Query.TrimStart('?'); }
      }
   }
}
