/* What the tests share: rows they insert themselves, requests to the host on 127.0.0.1, and an
   in-process request for what only the server side shows (the session, a parent's component). */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using Npgsql;

namespace Tests
{
   static class Db
   {
      static readonly string Connection = Environment.GetEnvironmentVariable("EINVOICE_CONNECTION") ?? "Host=127.0.0.1;Port=5432;Database=einvoice;Username=einvoice;Password=einvoice";

      /* One FECab row dated 2026-03-15; extra is column, value, column, value... */
      public static void Insert( long empresaId, long cabId, long sobreEEId, params object[] extra )
      {
         using ( var connection = new NpgsqlConnection(Connection) )
         {
            connection.Open();
            var command = new NpgsqlCommand("", connection);
            var columns = new List<string> { "EmpresaId", "FECabId", "SobreEEId", "FEFechaAlta" };
            var values = new List<object> { empresaId, cabId, sobreEEId, new DateTime(2026, 3, 15) };
            for ( int i = 0; i < extra.Length; i += 2 )
            {
               columns.Add((string)extra[i]);
               values.Add(extra[i + 1]);
            }
            for ( int i = 0; i < values.Count; i++ )
               command.Parameters.AddWithValue("p" + i, values[i]);
            command.CommandText = "INSERT INTO FECab (" + string.Join(",", columns) + ") VALUES (" + string.Join(",", values.Select((v, i) => "@p" + i)) + ")";
            command.ExecuteNonQuery();
         }
      }

      public static void DeleteCompany( long empresaId )
      {
         using ( var connection = new NpgsqlConnection(Connection) )
         {
            connection.Open();
            var command = new NpgsqlCommand("DELETE FROM FECab WHERE EmpresaId = @e", connection);
            command.Parameters.AddWithValue("e", empresaId);
            command.ExecuteNonQuery();
         }
      }
   }

   class Answer
   {
      public int Status;
      public string Body = "", Location = "";

      /* The values of the grid's edits named NAME_0001, NAME_0002... in row order. */
      public string[] Column( string name )
      {
         return Regex.Matches(Body, "name=\"" + name + "_\\d{4}\" id=\"[^\"]*\" value=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
      }
   }

   static class Web
   {
      static readonly string Root = Environment.GetEnvironmentVariable("EINVOICE_URL") ?? "http://127.0.0.1:8080/";

      public static Answer Get( string query )
      {
         return Send(query, null);
      }

      public static Answer Post( string query, params string[] fields )
      {
         return Send(query, Form(fields));
      }

      /* The fields (name, value, name, value...) as a URL-encoded form body. */
      public static string Form( string[] fields )
      {
         return string.Join("&", Enumerable.Range(0, fields.Length / 2).Select(i => HttpUtility.UrlEncode(fields[2 * i]) + "=" + HttpUtility.UrlEncode(fields[2 * i + 1])));
      }

      static Answer Send( string query, string form )
      {
         var request = (HttpWebRequest)WebRequest.Create(Root + "sobreeefacturaelectronicamanualwc.aspx?" + query);
         request.AllowAutoRedirect = false;
         if ( form != null )
         {
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            byte[] bytes = Encoding.UTF8.GetBytes(form);
            using ( var stream = request.GetRequestStream() )
               stream.Write(bytes, 0, bytes.Length);
         }
         HttpWebResponse response;
         try { response = (HttpWebResponse)request.GetResponse(); }
         catch ( WebException e ) when ( e.Response != null ) { response = (HttpWebResponse)e.Response; }
         using ( response )
         using ( var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8) )
            return new Answer { Status = (int)response.StatusCode, Body = reader.ReadToEnd(), Location = response.Headers["Location"] ?? "" };
      }
   }

   /* Runs the component inside an ASP.NET application domain of this process (tests/, whose bin
      holds the test build), for what only the server side shows: the session, a parent. */
   public class InProcess : MarshalByRefObject
   {
      static InProcess host;

      public static InProcess Host
      {
         get { return host ?? (host = (InProcess)ApplicationHost.CreateApplicationHost(typeof(InProcess), "/", Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/')))); }
      }

      public override object InitializeLifetimeService( ) { return null; }

      /* A POST of the fields, with a session of its own, as the current request. */
      public static HttpContext Post( string query, params string[] fields )
      {
         var context = new HttpContext(new PostRequest(query, Web.Form(fields)));
         SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
         HttpContext.Current = context;
         return context;
      }

      /* The page's answer status and what it left in the session under "TrnContext". */
      public string[] Request( string query, params string[] fields )
      {
         HttpContext http = Post(query, fields);
         new GeneXus.Programs.sobreeefacturaelectronicamanualwc().ProcessRequest(http);
         return new[] { http.Response.StatusCode.ToString(), (string)http.Session["TrnContext"] };
      }

      /* A parent page's componentprocess of the component W0002 with the event; the redirect it leaves. */
      public string ComponentProcess( string postedEvent, string componentEvent )
      {
         Post("", "_EventName", postedEvent, "W0002AV7EmpresaId_PARM", "912", "W0002AV8SobreEEId_PARM", "10");
         var parent = new GeneXus.Application.GxContext();
         new GeneXus.Programs.sobreeefacturaelectronicamanualwc(parent).componentprocess("W0002", "", componentEvent);
         return parent.wjLoc;
      }

      class PostRequest : SimpleWorkerRequest
      {
         readonly byte[] body;

         public PostRequest( string query, string form ) : base("sobreeefacturaelectronicamanualwc.aspx", query, new StringWriter())
         {
            body = Encoding.UTF8.GetBytes(form);
         }

         public override string GetHttpVerbName( ) { return "POST"; }
         public override byte[] GetPreloadedEntityBody( ) { return body; }
         public override bool IsEntireEntityBodyIsPreloaded( ) { return true; }

         public override string GetKnownRequestHeader( int index )
         {
            if ( index == HeaderContentType ) return "application/x-www-form-urlencoded";
            if ( index == HeaderContentLength ) return body.Length.ToString();
            return base.GetKnownRequestHeader(index);
         }
      }
   }
}
