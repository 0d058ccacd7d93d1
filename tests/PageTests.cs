/* The jobs through the real host: the list, events by post, paging, the ajax refresh and new
   rows, the insert redirect and the row links, and the component loaded by a request of its
   own with a prefix. */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
   /// <summary>
   /// Each test deletes and then inserts the rows of its own EmpresaId (901 to 910), so reruns
   /// start from the same data and no test sees another's rows; the assertions read the grid's edit
   /// values through Answer.Column.
   /// </summary>
   public class PageTests
   {
      [Fact]
      public void ListsExactlyTheRowsOfTheCompanyAndEnvelope( )
      {
         Db.DeleteCompany(901); Db.DeleteCompany(902);
         Db.Insert(901, 1, 10, "FEIDDocSerie", "A1");
         Db.Insert(901, 2, 10, "FEIDDocSerie", "A2");
         Db.Insert(902, 3, 10, "FEIDDocSerie", "B3");
         Db.Insert(901, 4, 11, "FEIDDocSerie", "C4");

         // The query is EmpresaId,SobreEEId. The 902 row (other company) and the 901 row of
         // envelope 11 are there to be left out, so only FECabId 1 and 2 must show, in that order.
         Answer page = Web.Get("901,10");
         Assert.Equal(200, page.Status);
         Assert.Contains("class=\"Grid_WorkWith\"", page.Body);
         Assert.Contains("id=\"EMPRESAID\" value=\"901\"", page.Body);
         Assert.Equal(new[] { "1", "2" }, page.Column("FECABID"));
         Assert.Equal(new[] { "A1", "A2" }, page.Column("FEIDDOCSERIE"));
         // No rows are inserted here for company 903, so the grid has no edit cells and Column
         // finds no values.
         Assert.Empty(Web.Get("903,10").Column("FECABID"));
      }

      [Fact]
      public void CombosShowTheirDescriptionsNullsShowEmptyAndTheQrIsItsBlobLink( )
      {
         Db.DeleteCompany(904);
         // Extra arguments are column, value pairs. FEIDDocNro is left out on purpose, so it stays
         // null and must show as an empty cell.
         Db.Insert(904, 1, 10, "FEIDDocTipoCFE", (short)111, "FEIDDocFmaPago", (short)2, "FERECTipoDocRecep", (short)2,
            "FEQRImage", new byte[] { 1, 2, 3 }, "FEQRImageName", "qr1", "FEQRImageType", "png", "FETOTMntTotal", 1234.5m);

         Answer page = Web.Get("904,10");
         Assert.Contains("<option value=\"111\" selected=\"selected\">Factura</option>", page.Body);
         // The combo's description is HTML-encoded, and HttpUtility.HtmlEncode writes é as the
         // numeric entity &#233;.
         Assert.Contains("<option value=\"2\" selected=\"selected\">Cr&#233;dito</option>", page.Body);
         // The stored 2 matches an item whose key is " 2": the stub's IndexOf trims both sides
         // before comparing, and the option value is written untrimmed.
         Assert.Contains("<option value=\" 2\" selected=\"selected\">RUC</option>", page.Body);
         Assert.Equal(new[] { "" }, page.Column("FEIDDOCNRO"));
         // 1234.5 is shown with two decimals and a comma as the decimal separator.
         Assert.Equal(new[] { "1234,50" }, page.Column("FETOTMNTTOTAL"));
         // The blob cell is an anchor to a file written under PublicTempStorage. Its type and
         // download name come from FEQRImageType and FEQRImageName.
         Match link = Regex.Match(page.Body, "<a id=\"FEQRIMAGE_0001\" href=\"(PublicTempStorage/[^\"]+)\" type=\"png\" download=\"qr1\">qr1</a>");
         Assert.True(link.Success, "QR link");
      }

      [Fact]
      public void EventPostsAnswerThePageWithItsGrid( )
      {
         Db.DeleteCompany(905);
         Db.Insert(905, 7, 10);
         // Each of these events answers the whole page, with the grid reloaded to the one row.
         foreach ( string evt in new[] { "ERFR.", "EENTER.", "ECANCEL.", "ELSCR." } )
            Assert.Equal(new[] { "7" }, Web.Post("905,10", "_EventName", evt).Column("FECABID"));
         /* The row event runs Grid.Load on the row as posted (FECabId 99), before the refresh loads the table's. */
         Assert.Equal(new[] { "99", "7" }, Web.Post("905,10", "_EventName", "EGRID.LOAD.0001", "FECABID_0001", "99").Column("FECABID"));
      }

      /// <summary>
      /// Posts the paging event with a page size of 2 and the window state a client would send
      /// back: the first record on the page and the end-of-data flag. It returns the FECabId values
      /// shown.
      /// </summary>
      static string[] Page( string direction, int first, int eof )
      {
         return Web.Post("906,10", "_EventName", "EGRIDPAGING.", "GRIDPAGING", direction, "GRID_Rows", "2",
            "GRID_nFirstRecordOnPage", first.ToString(), "GRID_nEOF", eof.ToString()).Column("FECABID");
      }

      [Fact]
      public void PagingMovesTheWindowOverTheRows( )
      {
         Db.DeleteCompany(906);
         for ( int id = 1; id <= 5; id++ )
            Db.Insert(906, id, 10);

         // A plain GET sends no GRID_Rows, and all five rows are listed.
         Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Web.Get("906,10").Column("FECABID"));
         // With five rows and a page size of 2: NEXT from record 0 gives 3,4, and LAST gives 5.
         // PREV from 4 gives 3,4, and PREV from 0 stays on 1,2. NEXT from 4 with the end flag
         // stays on 5, and FIRST goes back to 1,2.
         Assert.Equal(new[] { "3", "4" }, Page("NEXT", 0, 0));
         Assert.Equal(new[] { "5" }, Page("LAST", 0, 0));
         Assert.Equal(new[] { "3", "4" }, Page("PREV", 4, 1));
         Assert.Equal(new[] { "1", "2" }, Page("PREV", 0, 0));
         Assert.Equal(new[] { "5" }, Page("NEXT", 4, 1));
         Assert.Equal(new[] { "1", "2" }, Page("FIRST", 4, 1));
         // With no window fields posted, NEXT starts from record 0, and the hidden field keeps the
         // new first record, 2.
         Assert.Contains("id=\"GRID_nFirstRecordOnPage\" value=\"2\"", Web.Post("906,10", "_EventName", "EGRIDPAGING.", "GRIDPAGING", "NEXT", "GRID_Rows", "2").Body);
      }

      [Fact]
      public void AWindowPastTheDataFallsBackToTheFirstPage( )
      {
         Db.DeleteCompany(907);
         // Row 1 carries a QR image so that the fallback page must still render the blob link of
         // its first row.
         Db.Insert(907, 1, 10, "FEQRImage", new byte[] { 1 }, "FEQRImageName", "qr1", "FEQRImageType", "png");
         for ( int id = 2; id <= 3; id++ )
            Db.Insert(907, id, 10);

         // Record 10 is past the three rows, so the window falls back to the first page: rows 1
         // and 2, and a first record of 0 in the hidden field.
         Answer page = Web.Post("907,10", "_EventName", "ERFR.", "GRID_Rows", "2", "GRID_nFirstRecordOnPage", "10");
         Assert.Equal(new[] { "1", "2" }, page.Column("FECABID"));
         Assert.Matches("<a id=\"FEQRIMAGE_0001\" href=\"PublicTempStorage/[^\"]+\" type=\"png\" download=\"qr1\">qr1</a>", page.Body);
         Assert.Contains("id=\"GRID_nFirstRecordOnPage\" value=\"0\"", page.Body);
      }

      [Fact]
      public void AjaxRefreshAndNewRowAnswerTheirRows( )
      {
         Db.DeleteCompany(908);
         for ( int id = 1; id <= 3; id++ )
            Db.Insert(908, id, 10);

         // The refresh answers JSON cells named after the rows. Only rows 0001 and 0002 appear,
         // and row 0002 holds the value 2.
         Answer refresh = Web.Get("gxajaxGridRefresh_Grid,2,908,10,,,0,,");
         Assert.Equal(new[] { "FECABID_0001", "FECABID_0002" }, Regex.Matches(refresh.Body, "\"Name\":\"(FECABID_\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value));
         Assert.Contains("\"Value\":\"2\"", refresh.Body);

         // The answer is JSON, not a page, and holds the cells of rows 0002 and 0003.
         Answer rows = Web.Get("gxajaxNewRow_Grid,3,2,0002,,,");
         Assert.StartsWith("{", rows.Body);
         Assert.Equal(new[] { "FECABID_0002", "FECABID_0003" }, Regex.Matches(rows.Body, "\"Name\":\"(FECABID_\\d+)\"").Cast<Match>().Select(m => m.Groups[1].Value));
      }

      [Fact]
      public void InsertRedirectsToTheTransactionAndRowsLinkToTheirKeys( )
      {
         Db.DeleteCompany(909);
         Db.Insert(909, 1, 10);
         Db.Insert(909, 2, 10);

         // Web.Send turns off automatic redirects, so the 302 and its Location header reach the
         // test. The insert target gets INS, the company and 0.
         Answer insert = Web.Post("909,10", "_EventName", "E'DOINSERT'.");
         Assert.Equal(302, insert.Status);
         Assert.EndsWith("fecab.aspx?INS,909,0,", insert.Location);

         Answer page = Web.Get("909,10");
         // Row links carry the mode, the company, the row's FECabId and its FEFechaAlta, with the
         // slashes URL-encoded as %2f.
         Assert.Contains("<a href=\"fecab.aspx?UPD,909,1,15%2f03%2f2026\"><img id=\"vUPDATE_0001\"", page.Body);
         Assert.Contains("<a href=\"fecab.aspx?DLT,909,2,15%2f03%2f2026\"><img id=\"vDELETE_0002\"", page.Body);
         Assert.Contains("alt=\"Modifica\"", page.Body);
         Assert.Contains("alt=\"Eliminar\"", page.Body);
      }

      [Fact]
      public void ADynamicLoadRendersTheComponentWithItsPrefix( )
      {
         Db.DeleteCompany(910);
         Db.Insert(910, 1, 10);

         // A dyncall with the prefix W0002 answers only the component, without an html page. Every
         // id gets the prefix, and the two parameters come back both as _PARM fields and as wcpO
         // fields.
         Answer part = Web.Get("dyncall,W0002,,910,10");
         Assert.DoesNotContain("<html>", part.Body);
         Assert.Contains("<div id=\"W0002\"", part.Body);
         Assert.Equal(new[] { "1" }, part.Column("W0002FECABID"));
         Assert.Contains("id=\"W0002AV7EmpresaId_PARM\" value=\"910\"", part.Body);
         Assert.Contains("id=\"W0002AV8SobreEEId_PARM\" value=\"10\"", part.Body);
         Assert.Contains("id=\"W0002wcpOAV7EmpresaId\" value=\"910\"", part.Body);
      }
   }
}
