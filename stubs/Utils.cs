/*
 * Stand-in for the web runtime that the component was written for (no registry serves it): the
 * string and number functions (1-based positions, right-justified numbers), the HTML writers,
 * and the base of the structured types. Only the members that the component calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static int Len( string s ) { return (s ?? "").Length; }
      public static string RTrim( string s ) { return (s ?? "").TrimEnd(' '); }
      public static string LTrim( string s ) { return (s ?? "").TrimStart(' '); }
      public static string Upper( string s ) { return (s ?? "").ToUpperInvariant(); }

      public static int StrCmp( string a, string b )
      {
         return string.CompareOrdinal(RTrim(a), RTrim(b));
      }

      /* 1-based position of what in s from start on, 0 when absent. */
      public static int StringSearch( string s, string what, int start )
      {
         s = s ?? "";
         if ( start < 1 || start > s.Length + 1 )
            return 0;
         return s.IndexOf(what ?? "", start - 1, StringComparison.Ordinal) + 1;
      }

      public static string Left( string s, int length )
      {
         s = s ?? "";
         return s.Substring(0, Math.Max(0, Math.Min(length, s.Length)));
      }

      public static string Right( string s, int length )
      {
         s = s ?? "";
         length = Math.Max(0, Math.Min(length, s.Length));
         return s.Substring(s.Length - length);
      }

      public static string Substring( string s, int start, int length )
      {
         s = s ?? "";
         if ( start < 1 || start > s.Length || length <= 0 )
            return "";
         return s.Substring(start - 1, Math.Min(length, s.Length - start + 1));
      }

      public static string PadL( string s, int length, string fill )
      {
         return (s ?? "").PadLeft(length, fill[0]);
      }

      /* The number rounded to decimals, right-justified in length characters ('.' for decimals). */
      public static string Str( decimal value, int length, int decimals )
      {
         return Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture).PadLeft(length);
      }

      public static string LTrimStr( decimal value, int length, int decimals )
      {
         return LTrim(Str(value, length, decimals));
      }

      public static string NToC( decimal value, int length, int decimals, string decimalSeparator, string thousandSeparator )
      {
         NumberFormatInfo format = new NumberFormatInfo();
         format.NumberDecimalSeparator = decimalSeparator;
         format.NumberGroupSeparator = thousandSeparator;
         string text = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString((thousandSeparator.Length > 0 ? "N" : "F") + decimals, format);
         return text.PadLeft(length);
      }
   }

   public static class NumberUtil
   {
      /* The number that the text starts with, 0 when it starts with none. */
      public static decimal Val( string s, string decimalSeparator )
      {
         string text = (s ?? "").Trim();
         int end = 0;
         while ( end < text.Length && (char.IsDigit(text[end]) || (end == 0 && (text[end] == '-' || text[end] == '+')) || text.Substring(end, 1) == decimalSeparator) )
            end++;
         decimal result;
         return decimal.TryParse(text.Substring(0, end).Replace(decimalSeparator, "."), NumberStyles.Number, CultureInfo.InvariantCulture, out result) ? result : 0;
      }
   }

   /// <summary>
   /// This stub has no Add, so Count is always 0 and Item always throws; the GeneXus runtime's
   /// string collection can be filled with Add.
   /// </summary>
   public class GxStringCollection
   {
      private readonly List<string> items = new List<string>();
      public int Count { get { return items.Count; } }
      public object Item( int index ) { return items[index - 1]; }
   }

   public class GXBaseCollection<T> : List<T>
   {
      /* Adds at a 1-based position; 0 adds at the end. */
      public void Add( T item, int index )
      {
         if ( index == 0 )
            Add(item);
         else
            Insert(index - 1, item);
      }
   }

   public class GxUserType
   {
      [XmlIgnore]
      public GxContext context;

      public string ToXml( bool includeHeader, bool includeState, string name, string sNameSpace )
      {
         XmlSerializer serializer = new XmlSerializer(GetType(), new XmlRootAttribute(name) { Namespace = sNameSpace });
         XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
         namespaces.Add("", sNameSpace);
         StringWriter text = new StringWriter();
         using ( XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader }) )
            serializer.Serialize(writer, this, namespaces);
         return text.ToString();
      }
   }

   public static class GxJson
   {
      public static string Str( object value )
      {
         StringBuilder json = new StringBuilder("\"");
         foreach ( char c in Convert.ToString(value, CultureInfo.InvariantCulture) ?? "" )
         {
            if ( c == '"' || c == '\\' ) json.Append('\\').Append(c);
            else if ( c < ' ' ) json.AppendFormat("\\u{0:x4}", (int)c);
            else json.Append(c);
         }
         return json.Append('"').ToString();
      }
   }

   public static class GxWebStd
   {
      public static bool gx_redirect( GxContext context )
      {
         return !string.IsNullOrEmpty(StringUtil.RTrim(context.wjLoc));
      }

      public static void set_html_headers( GxContext context, int status, string statusText, string contentType )
      {
         context.HttpContext.Response.ContentType = string.IsNullOrEmpty(contentType) ? "application/json" : contentType;
      }

      public static void gx_hidden_field( GxContext context, string name, string value )
      {
         context.WriteHtmlText("<input type=\"hidden\" name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\" value=\"" + Attr(value) + "\"/>");
      }

      /* A read-only edit with its label; an invisible one is kept in the form but not shown. */
      public static void gx_single_line_edit( GxContext context, string name, string value, int visible, string title )
      {
         string style = visible == 0 ? " style=\"display:none\"" : "";
         context.WriteHtmlText("<span" + style + "><label for=\"" + Attr(name) + "\">" + HttpUtility.HtmlEncode(title) + "</label> <input type=\"text\" class=\"Attribute\" readonly=\"readonly\" name=\"" + Attr(name) + "\" id=\"" + Attr(name) + "\" value=\"" + Attr(value) + "\"/></span>");
      }

      /* An image that fires an event: a button that posts the form with the event in _EventName. */
      public static void gx_bitmap( GxContext context, string name, string src, string alt, string eventName )
      {
         context.WriteHtmlText(EventButton(name, eventName, null, null, "<img src=\"" + Attr(src) + "\" alt=\"" + Attr(alt) + "\" title=\"" + Attr(alt) + "\"/>"));
      }

      public static string EventButton( string name, string eventName, string field, string value, string content )
      {
         string script = "this.form.elements['_EventName'].value='" + eventName.Replace("'", "\\'") + "';";
         if ( field != null )
            script += "this.form.elements['" + field + "'].value='" + value + "';";
         return "<button type=\"submit\" id=\"" + Attr(name) + "\" onclick=\"" + Attr(script) + "\">" + content + "</button>";
      }

      public static string Attr( string value )
      {
         return HttpUtility.HtmlAttributeEncode(value ?? "");
      }
   }
}
