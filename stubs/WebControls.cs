/*
 * Stand-in for the web runtime that the component was written for (no registry serves it): the
 * grid, its columns and rows, and the combo box, rendered as HTML on the server and as JSON for
 * the ajax calls. Only the members that the component calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   /// <summary>
   /// Builds a grid and combo boxes for HTML pages and for JSON answers to ajax calls. Each row
   /// turns a cell into HTML and JSON as soon as it is added, so later changes to a combo or a
   /// value do not reach rows already added. The grid keeps one value per property name, with a
   /// later value replacing the earlier one, and keeps columns and rows in the order they were
   /// added. Both renderings read the same lists: ToHtml uses the CmpContext and Internalname
   /// properties for element ids and adds four paging buttons when PageSize is above zero. A combo
   /// matches values after trimming both sides and falls back to its first item.
   /// </summary>
   public class GXCombobox
   {
      public string Name = "";
      public string WebTags = "";
      public string CurrentValue = "";
      private readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

      public void addItem( string value, string description, int order )
      {
         items.Add(new KeyValuePair<string, string>(value, description));
      }

      public int ItemCount
      {
         get { return items.Count; }
      }

      private int IndexOf( string value )
      {
         return items.FindIndex(item => item.Key.Trim() == (value ?? "").Trim());
      }

      /* The value when it is one of the items, else the first item's. */
      public string getValidValue( string value )
      {
         int index = IndexOf(value);
         return index >= 0 ? items[index].Key : (items.Count > 0 ? items[0].Key : "");
      }

      public string Description
      {
         get { int index = IndexOf(CurrentValue); return index >= 0 ? items[index].Value : ""; }
      }
   }

   public class GXWebColumn
   {
      public readonly List<KeyValuePair<string, object>> Properties = new List<KeyValuePair<string, object>>();

      public void AddObjectProperty( string name, object value )
      {
         Properties.Add(new KeyValuePair<string, object>(name, value));
      }

      public string Title
      {
         get { KeyValuePair<string, object> title = Properties.Find(p => p.Key == "Title"); return Convert.ToString(title.Value); }
      }
   }

   public class GXWebRow
   {
      public string Class = "";
      public readonly List<string> CellsHtml = new List<string>();
      public readonly List<string> CellsJson = new List<string>();

      /* One cell: "edit" {name, text}, "bitmap" {name, src, tooltip, link}, "combobox" {combo},
         "blob" {name, url, file name, file type}. The cell is taken as it is now. */
      public void AddColumnProperties( string type, Object[] props )
      {
         string html, json;
         if ( type == "combobox" )
         {
            GXCombobox combo = (GXCombobox)props[0];
            html = "<select class=\"Attribute\" name=\"" + GxWebStd.Attr(combo.Name) + "\" id=\"" + GxWebStd.Attr(combo.Name) + "\"><option value=\"" + GxWebStd.Attr(combo.CurrentValue) + "\" selected=\"selected\">" + HttpUtility.HtmlEncode(combo.Description) + "</option></select>";
            json = Json("combobox", combo.Name, "Value", combo.CurrentValue, "Text", combo.Description);
         }
         else
         {
            string name = (string)props[0];
            string value = Convert.ToString(props[1]);
            if ( type == "bitmap" )
            {
               string link = (string)props[3], tooltip = (string)props[2];
               string img = "<img id=\"" + GxWebStd.Attr(name) + "\" src=\"" + GxWebStd.Attr(value) + "\" alt=\"" + GxWebStd.Attr(tooltip) + "\" title=\"" + GxWebStd.Attr(tooltip) + "\"/>";
               html = string.IsNullOrEmpty(link) ? img : "<a href=\"" + GxWebStd.Attr(link) + "\">" + img + "</a>";
               json = Json("bitmap", name, "Src", value, "Link", link);
            }
            else if ( type == "blob" )
            {
               string fileName = (string)props[2], fileType = (string)props[3];
               html = string.IsNullOrEmpty(value) ? "<span id=\"" + GxWebStd.Attr(name) + "\"></span>" : "<a id=\"" + GxWebStd.Attr(name) + "\" href=\"" + GxWebStd.Attr(value) + "\" type=\"" + GxWebStd.Attr(fileType) + "\" download=\"" + GxWebStd.Attr(fileName) + "\">" + HttpUtility.HtmlEncode(fileName) + "</a>";
               json = Json("blob", name, "Url", value, "FileName", fileName);
            }
            else
            {
               html = "<input type=\"text\" class=\"Attribute\" readonly=\"readonly\" name=\"" + GxWebStd.Attr(name) + "\" id=\"" + GxWebStd.Attr(name) + "\" value=\"" + GxWebStd.Attr(value) + "\"/>";
               json = Json("edit", name, "Value", value, null, null);
            }
         }
         CellsHtml.Add(html);
         CellsJson.Add(json);
      }

      private static string Json( string type, string name, string key1, string value1, string key2, string value2 )
      {
         string json = "{\"Type\":" + GxJson.Str(type) + ",\"Name\":" + GxJson.Str(name) + ",\"" + key1 + "\":" + GxJson.Str(value1);
         return json + (key2 == null ? "" : ",\"" + key2 + "\":" + GxJson.Str(value2)) + "}";
      }
   }

   public class GXWebGrid
   {
      public int PageSize;
      private readonly List<KeyValuePair<string, object>> properties = new List<KeyValuePair<string, object>>();
      private readonly List<GXWebColumn> columns = new List<GXWebColumn>();
      private readonly List<GXWebRow> rows = new List<GXWebRow>();

      public GXWebGrid( GxContext context )
      {
      }

      public void AddObjectProperty( string name, object value )
      {
         properties.RemoveAll(p => p.Key == name);
         properties.Add(new KeyValuePair<string, object>(name, value));
      }

      private string Property( string name )
      {
         return Convert.ToString(properties.Find(p => p.Key == name).Value);
      }

      public void AddColumnProperties( GXWebColumn column )
      {
         columns.Add(column);
      }

      public void AddRow( GXWebRow row )
      {
         rows.Add(row);
      }

      public string ToJavascriptSource( )
      {
         StringBuilder json = new StringBuilder("{");
         foreach ( KeyValuePair<string, object> property in properties )
            json.Append(GxJson.Str(property.Key)).Append(":").Append(GxJson.Str(property.Value)).Append(",");
         json.Append("\"PageSize\":").Append(PageSize).Append(",\"Columns\":[");
         for ( int i = 0; i < columns.Count; i++ )
            json.Append(i == 0 ? "" : ",").Append(GxJson.Str(columns[i].Title));
         json.Append("],\"Rows\":[");
         for ( int i = 0; i < rows.Count; i++ )
            json.Append(i == 0 ? "" : ",").Append("{\"Class\":").Append(GxJson.Str(rows[i].Class)).Append(",\"Cells\":[").Append(string.Join(",", rows[i].CellsJson)).Append("]}");
         return json.Append("]}").ToString();
      }

      /* The grid as a table with its titles and rows; with a page size, the paging buttons post
         the form with the GRIDPAGING event and the direction in CmpContext + "GRIDPAGING". */
      public string ToHtml( )
      {
         string prefix = Property("CmpContext");
         StringBuilder html = new StringBuilder("<div id=\"" + GxWebStd.Attr(prefix + "GridContainerDiv") + "\">");
         html.Append("<table id=\"" + GxWebStd.Attr(Property("Internalname") + "ContainerTbl") + "\" class=\"" + GxWebStd.Attr(Property("Class")) + "\"><thead><tr>");
         foreach ( GXWebColumn column in columns )
            html.Append("<th>").Append(HttpUtility.HtmlEncode(column.Title)).Append("</th>");
         html.Append("</tr></thead><tbody>");
         foreach ( GXWebRow row in rows )
         {
            html.Append("<tr class=\"" + GxWebStd.Attr(row.Class) + "\">");
            foreach ( string cell in row.CellsHtml )
               html.Append("<td>").Append(cell).Append("</td>");
            html.Append("</tr>");
         }
         html.Append("</tbody></table>");
         if ( PageSize > 0 )
         {
            foreach ( string direction in new[] { "FIRST", "PREV", "NEXT", "LAST" } )
               html.Append(GxWebStd.EventButton(prefix + "GRIDPAGING" + direction, prefix + "EGRIDPAGING.", prefix + "GRIDPAGING", direction, direction));
         }
         return html.Append("</div>").ToString();
      }
   }
}
