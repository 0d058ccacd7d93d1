/*
 * Stand-in for the web runtime that the component was written for (no registry serves it): the
 * per-request context over ASP.NET's HttpContext, its ajax answer, its local formats and its
 * message list. Only the members that the component calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Application
{
   public class GxContext
   {
      public HttpContext HttpContext;
      public string wjLoc = "";
      public short nUserReturn;
      public short wbHandled;
      public short wbGlbDoneStart;
      public short Gx_err;
      public msglist GX_msglist = new msglist();
      public GxWebResponse GX_webresponse = new GxWebResponse();
      public HttpAjaxContext httpAjaxContext = new HttpAjaxContext();
      public LocalUtil localUtil = new LocalUtil();
      private readonly Dictionary<string, string> cookiesSet = new Dictionary<string, string>();
      private readonly List<IDisposable> connections = new List<IDisposable>();
      private string theme = "";
      private bool ajaxCall;

      public GxContext( )
      {
         HttpContext = HttpContext.Current;
      }

      public string GetRequestMethod( )
      {
         return HttpContext.Request.HttpMethod;
      }

      public string GetCookie( string name )
      {
         string value;
         if ( cookiesSet.TryGetValue(name, out value) )
            return value;
         HttpCookie cookie = HttpContext.Request.Cookies[name];
         return cookie == null ? "" : cookie.Value;
      }

      public short SetCookie( string name, string value, string path, DateTime expires, string domain, short secure )
      {
         HttpCookie cookie = new HttpCookie(name, value);
         cookie.Path = string.IsNullOrEmpty(path) ? "/" : path;
         if ( expires != DateTime.MinValue )
            cookie.Expires = expires;
         if ( !string.IsNullOrEmpty(domain) )
            cookie.Domain = domain;
         cookie.Secure = secure != 0;
         cookie.HttpOnly = true;
         HttpContext.Response.Cookies.Add(cookie);
         cookiesSet[name] = value;
         return 0;
      }

      public IGxSession GetSession( )
      {
         return new GxSession(this);
      }

      public void WriteHtmlText( string text )
      {
         GX_webresponse.AddString(text);
      }

      public void AddJavascriptSource( string src, string version )
      {
         WriteHtmlText("<script src=\"" + GxWebStd.Attr(src + version) + "\"></script>");
      }

      public string GetImagePath( string name, string dir, string theme )
      {
         return "Resources/" + theme + "/" + name;
      }

      public void SetDefaultTheme( string name )
      {
         theme = name;
      }

      public string GetTheme( )
      {
         return theme;
      }

      /* The component keeps its own wrapped flag (nGXWrapped); nothing here reads the context's. */
      public void SetWrapped( bool value )
      {
      }

      public bool isAjaxRequest( )
      {
         return ajaxCall;
      }

      public void SetAjaxCallMode( )
      {
         ajaxCall = true;
      }

      public string getJSONResponse( )
      {
         return httpAjaxContext.ToJson();
      }

      public string GetPhysicalPath( )
      {
         return HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory;
      }

      public void AddConnection( IDisposable connection )
      {
         connections.Add(connection);
      }

      public void CloseConnections( )
      {
         foreach ( IDisposable connection in connections )
            connection.Dispose();
         connections.Clear();
      }

      /* Sends what the request produced: the redirect to wjLoc, or the buffered page. */
      public void FlushResponse( )
      {
         HttpResponse response = HttpContext.Response;
         if ( !string.IsNullOrEmpty(wjLoc) )
         {
            response.Redirect(wjLoc, false);
         }
         else
         {
            response.Write(GX_webresponse.ToString());
         }
         GX_webresponse.Clear();
      }
   }

   /// <summary>
   /// The class is empty in this stub, so it holds no messages; the GeneXus runtime's message list
   /// collects the messages that a page or component shows.
   /// </summary>
   public class msglist
   {
   }

   public class GxWebResponse
   {
      private readonly StringBuilder buffer = new StringBuilder();

      public void AddString( string text )
      {
         buffer.Append(text);
      }

      public void Clear( )
      {
         buffer.Length = 0;
      }

      public override string ToString( )
      {
         return buffer.ToString();
      }
   }

   /* The values and grids that an ajax call answers, as JSON. */
   public class HttpAjaxContext
   {
      private readonly List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
      private readonly List<KeyValuePair<string, GXWebGrid>> grids = new List<KeyValuePair<string, GXWebGrid>>();

      public void ajax_rsp_assign_attri( string prefix, bool lockedValue, string name, string value )
      {
         values.Add(new KeyValuePair<string, string>(prefix + name, value));
      }

      public void ajax_rsp_assign_grid( string name, GXWebGrid grid )
      {
         grids.Add(new KeyValuePair<string, GXWebGrid>(name, grid));
      }

      public string ToJson( )
      {
         StringBuilder json = new StringBuilder("{\"gxValues\":[");
         for ( int i = 0; i < values.Count; i++ )
            json.Append(i == 0 ? "" : ",").Append("{\"Name\":").Append(GxJson.Str(values[i].Key)).Append(",\"Value\":").Append(GxJson.Str(values[i].Value)).Append("}");
         json.Append("],\"gxGrids\":{");
         for ( int i = 0; i < grids.Count; i++ )
            json.Append(i == 0 ? "" : ",").Append(GxJson.Str(grids[i].Key)).Append(":").Append(grids[i].Value.ToJavascriptSource());
         return json.Append("}}").ToString();
      }
   }

   /* One date format both ways (dd/MM/yyyy), and numbers with the separators that callers name. */
   public class LocalUtil
   {
      private const string DateFormat = "dd/MM/yyyy";

      public decimal CToN( string value, string decimalSeparator, string thousandSeparator )
      {
         string text = (value ?? "").Trim();
         if ( thousandSeparator.Length > 0 )
            text = text.Replace(thousandSeparator, "");
         text = text.Replace(decimalSeparator, ".");
         decimal result;
         return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out result) ? result : 0;
      }

      /// <summary>
      /// The dateFormat argument is ignored in this stub, which always reads dd/MM/yyyy and gives
      /// DateTime.MinValue for anything else; the GeneXus runtime reads the date in the day, month
      /// and year order that this argument names.
      /// </summary>
      public DateTime CToD( string value, int dateFormat )
      {
         DateTime result;
         return DateTime.TryParseExact((value ?? "").Trim(), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out result) ? result : DateTime.MinValue;
      }

      public string DToC( DateTime value )
      {
         return value == DateTime.MinValue ? "" : value.ToString(DateFormat, CultureInfo.InvariantCulture);
      }
   }
}
