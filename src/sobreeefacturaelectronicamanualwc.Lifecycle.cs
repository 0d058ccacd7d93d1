/*
 * The component's life cycle: its construction, the entry that the host runs, the start, the
 * rendering of the form, the parameters and the grid, the grid's rows and pages, and the events
 * Start, Grid.Load and 'DoInsert' with the 'PrepareTransaction' subroutine.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class sobreeefacturaelectronicamanualwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Creates its own GxContext and sets IsMain to true, so the component runs as a page of its
      /// own. It sets the "Classic" theme before the combo boxes are created and initialize() runs.
      /// </summary>
      public sobreeefacturaelectronicamanualwc( )
      {
         context = new GxContext(  );
         IsMain = true;
         context.SetDefaultTheme("Classic");
         createObjects();
         initialize();
      }

      /// <summary>
      /// Reuses the caller's context instead of making a new one, and sets IsMain to false. It sets
      /// no theme, so whatever theme the shared context already carries stays in force.
      /// </summary>
      public sobreeefacturaelectronicamanualwc( GxContext context )
      {
         this.context = context;
         IsMain = false;
         createObjects();
         initialize();
      }

      /// <summary>
      /// Entry point that the host runs. The first request parameter chooses the mode. "dyncall"
      /// loads the component dynamically, "gxajaxNewRow_Grid" builds one grid row and
      /// "gxajaxGridRefresh_Grid" refreshes the grid. Any other value is taken as EmpresaId itself,
      /// and the full cycle PA5I2, WS5I2, WE5I2 runs.
      /// </summary>
      public override void webExecute( )
      {
         INITWEB( ) ;
         // The first parameter can be either a mode keyword or the EmpresaId value, so it is kept
         // as a string and compared before any number is parsed from it.
         gxfirstwebparm = GetFirstPar( "EmpresaId");
         if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
         {
            // In a dynamic call the parameters arrive in a fixed order: component prefix, subfile
            // prefix, EmpresaId, SobreEEId. The numbers are parsed with "." as the decimal point
            // and then cast to long, which drops any fraction.
            nDynComponent = 1;
            sCompPrefix = GetNextPar( );
            sSFPrefix = GetNextPar( );
            AV7EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
            AV8SobreEEId = (long)(NumberUtil.Val( GetNextPar( ), "."));
            // The component is marked as just created before componentprepare receives the
            // prefixes and both ids. After that it is started and then drawn, in that order.
            setjustcreated();
            componentprepare(new Object[] {sCompPrefix,sSFPrefix,AV7EmpresaId,AV8SobreEEId});
            componentstart();
            componentdraw();
            // This path returns straight after drawing and does not call cleanup(), unlike the two
            // Ajax paths below.
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid") == 0 )
         {
            // An Ajax new-row request carries, in order: the row count, the numeric row index, the
            // same index as text, the delete image, the update image and the prefix. The client
            // must send them in exactly this order.
            setAjaxCallMode();
            nRC_Grid = (short)(NumberUtil.Val( GetNextPar( ), "."));
            nGXsfl_12_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
            sGXsfl_12_idx = GetNextPar( );
            AV14Delete = GetNextPar( );
            AV13Update = GetNextPar( );
            sPrefix = GetNextPar( );
            gxnrGrid_newrow( nRC_Grid, nGXsfl_12_idx, sGXsfl_12_idx, AV14Delete, AV13Update, sPrefix) ;
            cleanup();
            return  ;
         }
         else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxGridRefresh_Grid") == 0 )
         {
            // A grid refresh carries the page size, both ids, the two image values, the current
            // row key (A3FECabId and A2FEFechaAlta) and the prefix. The order must match what the
            // client sends.
            setAjaxCallMode();
            Grid_PageSize12 = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AV7EmpresaId = (long)(NumberUtil.Val( GetNextPar( ), "."));
            AV8SobreEEId = (long)(NumberUtil.Val( GetNextPar( ), "."));
            AV14Delete = GetNextPar( );
            AV13Update = GetNextPar( );
            A3FECabId = (long)(NumberUtil.Val( GetNextPar( ), "."));
            A2FEFechaAlta = context.localUtil.CToD( GetNextPar( ), 2);
            sPrefix = GetNextPar( );
            gxgrGrid_refresh( Grid_PageSize12, AV7EmpresaId, AV8SobreEEId, AV14Delete, AV13Update, A3FECabId, A2FEFechaAlta, sPrefix) ;
            cleanup();
            return  ;
         }
         // No mode keyword matched, so the first parameter is parsed as EmpresaId and the next one
         // as SobreEEId. For example, a first parameter of "15" gives AV7EmpresaId = 15.
         AV7EmpresaId = (long)(NumberUtil.Val( gxfirstwebparm, "."));
         AV8SobreEEId = (long)(NumberUtil.Val( GetNextPar( ), "."));
         PA5I2( ) ;
         // WS5I2 and WE5I2 run only if PA5I2 left GxWebError at 0. cleanup() runs in either case.
         if ( GxWebError == 0 )
         {
            WS5I2( ) ;
            WE5I2( ) ;
         }
         cleanup();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
      }

      /// <summary>
      /// The three combo boxes are created once per instance. sendrow_122 reuses them for every
      /// row, renaming each one and setting its current value before adding it to the row.
      /// </summary>
      protected void createObjects( )
      {
         cmbFEIDDocTipoCFE = new GXCombobox();
         cmbFEIDDocFmaPago = new GXCombobox();
         cmbFERECTipoDocRecep = new GXCombobox();
      }

      /// <summary>
      /// Runs the start phase first and then EVT5I2, so the Start routine and the restored grid
      /// state are in place before EVT5I2 runs.
      /// </summary>
      protected void WS5I2( )
      {
         START5I2( ) ;
         EVT5I2( ) ;
      }

      /// <summary>
      /// Clears the render flags wbLoad, wbEnd and wbStart. The Start routine runs only when the
      /// component is top-level (empty prefix) or is being drawn (nDraw == 1), and only once per
      /// instance, guarded by nDoneStart.
      /// </summary>
      protected void START5I2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP5I0( ) ;
            }
         }
      }

      /// <summary>
      /// Clears the error code and runs the Start event (E125I2). While it runs, wbGlbDoneStart is
      /// 0; afterwards it is 1. Setting nDoneStart to 1 keeps START5I2 from running Start again.
      /// </summary>
      protected void STRUP5I0( )
      {
         /* Before Start, stand alone formulas. */
         context.Gx_err = 0;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E125I2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            nRC_Grid = (short)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_12"), ",", "."));
            wcpOAV7EmpresaId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7EmpresaId"), ",", "."));
            wcpOAV8SobreEEId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV8SobreEEId"), ",", "."));
            // Restoring the first-record offset, the end-of-file flag and the page size lets next,
            // previous and last page carry on from the page the previous response showed.
            GRID_nFirstRecordOnPage = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GRID_nFirstRecordOnPage"), ",", "."));
            GRID_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID_nEOF"), ",", "."));
            subGrid_Rows = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRID_Rows"), ",", "."));
         }
      }

      /// <summary>
      /// Writes the component. On an Ajax request only the grid container is assigned to the
      /// response. Otherwise it writes the head, the form or div opening, the two id fields, the
      /// insert image and the grid table.
      /// </summary>
      protected void WB5I0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            // The grid is keyed by the prefixed name "Grid", so the client can find this
            // instance's grid when several components share a page.
            context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"Grid", GridContainer);
         }
         else
         {
            // Both helpers check sPrefix and nGXWrapped, so an embedded instance writes no
            // document head and opens only a div.
            RenderHtmlHeaders( ) ;
            RenderHtmlOpenForm( ) ;
            /* Table start */
            context.WriteHtmlText( "<table id=\""+tblTable_Internalname+"\" class=\"Table\">") ;
            context.WriteHtmlText( "<tr><td>") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtEmpresaId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EmpresaId), 18, 0, ",", "")), edtEmpresaId_Visible, "EmpresaId") ;
            /* Single line edit */
            GxWebStd.gx_single_line_edit( context, edtSobreEEId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8SobreEEId), 10, 0, ",", "")), edtSobreEEId_Visible, "SobreEEId") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td>") ;
            /* Active images/pictures */
            GxWebStd.gx_bitmap( context, imgInsert_Internalname, context.GetImagePath( "Insert.gif", "", context.GetTheme( )), "Insert", sPrefix+"E'DOINSERT'.") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "<tr><td>") ;
            /* Table start */
            context.WriteHtmlText( "<table id=\""+tblTablegridcontainer_Internalname+"\"><tr><td>") ;
            // Column definitions are added only when wbStart equals 12. It is reset to 0 at once,
            // so a second render in the same pass does not add the columns again.
            if ( wbStart == 12 )
            {
               wbStart = 0;
               GridContainer.AddObjectProperty("Class", subGrid_Class);
               GridContainer.AddObjectProperty("Internalname", subGrid_Internalname);
               // The two empty titles belong to the update and delete image columns. The rest
               // follow exactly the order in which sendrow_122 adds cells. Reordering one list
               // without the other would put values under the wrong headings.
               foreach ( string title in new string[] {
                  "", "", "FEFechaAlta", "FECabId", "FEIDDocTipoCFE", "FEIDDocSerie", "FEIDDocNro", "FEIDDocFchEmis", "FEIDDocTipoTraslado",
                  "FEIDDocPeriodoDesde", "FEIDDocPeriodoHasta", "FEIDDocMntBruto", "FEIDDocFmaPago", "FEIDDocFchVenc", "FEIDDocClauVenta",
                  "FEIDDocModVenta", "FEIDDocViaTransp", "FEEMIRUCEmisor", "FEEMIRznSoc", "FEEMINomComercial", "FEEMIGiroEmis",
                  "FEEMICorreoEmisor", "FEEMIEmiSucursal", "FEEMICdgDGISucur", "FEEMIDomFiscal", "FEEMICiudad", "FEEMIDepartamento",
                  "FERECTipoDocRecep", "FERECCodPaisRecep", "FERECDocRecep", "FERECRznSocRecep", "FERECDirRecep", "FERECCiudadRecep",
                  "FERECDeptoRecep", "FERECPaisRecep", "FERECCP", "FERECInfoAdicional", "FERECLugarDestEnt", "FERECCompraId",
                  "FETOTTpoMoneda", "FETOTTpoCambio", "FETOTMntNoGrv", "FETOTMntExpoyAsim", "FETOTMntImpuestoPerc", "FETOTMntIVaenSusp",
                  "FETOTMntNetoIvaTasaMin", "FETOTMntNetoIVATasaBasica", "FETOTMntNetoIVAOtra", "FETOTIVATasaMin", "FETOTIVATasaBasica",
                  "FETOTMntIVATasaMin", "FETOTMntIVATasaBasica", "FETOTMntIVAOtra", "FETOTMntTotal", "FETOTMntTotRetenido",
                  "FETOTCantLinDet", "FETOTMontoNF", "FETOTMntPagar", "FEAdenda", "FECorreoReceptor", "FEFacturaEsExterna",
                  "FEQRImage", "FEQRImageName", "FEQRImageType", "FEFacturaIdUnico", "FEFacturaSincronizada", "FEFinInterfase",
                  "FEIDUnico", "SobreId"} )
               {
                  GridColumn = new GXWebColumn();
                  GridColumn.AddObjectProperty("Title", title);
                  GridContainer.AddColumnProperties(GridColumn);
               }
            }
            // ToHtml writes the container together with every row that sendrow_122 added to it
            // during loading.
            context.WriteHtmlText( GridContainer.ToHtml( )) ;
            context.WriteHtmlText( "</td></tr></table>") ;
            context.WriteHtmlText( "</td></tr>") ;
            context.WriteHtmlText( "</table>") ;
         }
         // After each row is sent, nGXsfl_12_idx already points one past that row, so the row
         // count is the index minus one. For example, with rows numbered from 1, sending three
         // rows leaves the index at 4, which gives 3.
         if ( wbEnd == 12 )
         {
            wbEnd = 0;
            // This count is written to the nRC_GXsfl_12 hidden field and read back on the next
            // POST.
            nRC_Grid = (short)(nGXsfl_12_idx-1);
         }
      }

      /// <summary>
      /// The document head and body tag are written only for a top-level, unwrapped component. An
      /// embedded instance writes into its host's page and must not open a second document.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         if ( ( StringUtil.Len( sPrefix) == 0 ) && ( nGXWrapped != 1 ) )
         {
            context.WriteHtmlText( "<!DOCTYPE html>") ;
            context.WriteHtmlText( "<html><head><meta charset=\"utf-8\"/>") ;
            // The page title comes from AV17Pgmname, the same value that S112 stores as the caller
            // object.
            context.WriteHtmlText( "<title>"+AV17Pgmname+"</title>") ;
            define_styles( ) ;
            include_jscripts( ) ;
            context.WriteHtmlText( "</head><body>") ;
         }
      }

      /// <summary>
      /// An embedded instance opens a div whose id is its prefix. A top-level instance opens a POST
      /// form whose action link carries both ids, so a postback reaches the page with the same
      /// EmpresaId and SobreEEId.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            context.WriteHtmlText( "<div id=\""+sPrefix+"\" class=\"gxwebcomponent\">") ;
         }
         else if ( nGXWrapped != 1 )
         {
            context.WriteHtmlText( "<form id=\""+Form.Internalname+"\" method=\"post\" action=\""+formatLink("sobreeefacturaelectronicamanualwc.aspx", new Object[] {AV7EmpresaId,AV8SobreEEId})+"\">") ;
            // The three event fields start empty on each render.
            GxWebStd.gx_hidden_field( context, "_EventName", "");
            GxWebStd.gx_hidden_field( context, "_EventGridId", "");
            GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         }
      }

      /// <summary>
      /// Mirrors RenderHtmlOpenForm. The hidden state fields are written first, so they land inside
      /// the still-open div or form, and then the matching closing tags follow. A wrapped top-level
      /// page gets neither closing tag.
      /// </summary>
      protected void RenderHtmlCloseForm5I2( )
      {
         SendCloseFormHiddens( ) ;
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            context.WriteHtmlText( "</div>") ;
         }
         else if ( nGXWrapped != 1 )
         {
            context.WriteHtmlText( "</form>") ;
            context.WriteHtmlText( "</body></html>") ;
         }
      }

      /// <summary>
      /// Writes the fields that STRUP5I0 reads back on POST, each with the instance prefix.
      /// GRIDPAGING is always written empty here.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The field widths are 4 digits for the row count, 18 and 10 for the two ids, 15 for the
         // page offset, 1 for the end-of-file flag and 4 for the page size. Each is written with
         // no decimals and left-trimmed.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_12", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV7EmpresaId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV7EmpresaId), 18, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8SobreEEId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV8SobreEEId), 10, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDPAGING", "");
      }

      /// <summary>
      /// Builds the control names for the current row as prefix, column name, "_" and the
      /// four-digit row text. With an empty prefix and sGXsfl_12_idx set to "0003", the update
      /// image becomes "vUPDATE_0003". sGXsfl_12_idx must already hold the current row.
      /// </summary>
      protected void SubsflControlProps_122( )
      {
         edtavUpdate_Internalname = sPrefix+"vUPDATE_"+sGXsfl_12_idx;
         edtavDelete_Internalname = sPrefix+"vDELETE_"+sGXsfl_12_idx;
         edtFEFechaAlta_Internalname = sPrefix+"FEFECHAALTA_"+sGXsfl_12_idx;
         edtFECabId_Internalname = sPrefix+"FECABID_"+sGXsfl_12_idx;
         cmbFEIDDocTipoCFE_Internalname = sPrefix+"FEIDDOCTIPOCFE_"+sGXsfl_12_idx;
         edtFEIDDocSerie_Internalname = sPrefix+"FEIDDOCSERIE_"+sGXsfl_12_idx;
         edtFEIDDocNro_Internalname = sPrefix+"FEIDDOCNRO_"+sGXsfl_12_idx;
         edtFEIDDocFchEmis_Internalname = sPrefix+"FEIDDOCFCHEMIS_"+sGXsfl_12_idx;
         edtFEIDDocTipoTraslado_Internalname = sPrefix+"FEIDDOCTIPOTRASLADO_"+sGXsfl_12_idx;
         edtFEIDDocPeriodoDesde_Internalname = sPrefix+"FEIDDOCPERIODODESDE_"+sGXsfl_12_idx;
         edtFEIDDocPeriodoHasta_Internalname = sPrefix+"FEIDDOCPERIODOHASTA_"+sGXsfl_12_idx;
         edtFEIDDocMntBruto_Internalname = sPrefix+"FEIDDOCMNTBRUTO_"+sGXsfl_12_idx;
         cmbFEIDDocFmaPago_Internalname = sPrefix+"FEIDDOCFMAPAGO_"+sGXsfl_12_idx;
         edtFEIDDocFchVenc_Internalname = sPrefix+"FEIDDOCFCHVENC_"+sGXsfl_12_idx;
         edtFEIDDocClauVenta_Internalname = sPrefix+"FEIDDOCCLAUVENTA_"+sGXsfl_12_idx;
         edtFEIDDocModVenta_Internalname = sPrefix+"FEIDDOCMODVENTA_"+sGXsfl_12_idx;
         edtFEIDDocViaTransp_Internalname = sPrefix+"FEIDDOCVIATRANSP_"+sGXsfl_12_idx;
         edtFEEMIRUCEmisor_Internalname = sPrefix+"FEEMIRUCEMISOR_"+sGXsfl_12_idx;
         edtFEEMIRznSoc_Internalname = sPrefix+"FEEMIRZNSOC_"+sGXsfl_12_idx;
         edtFEEMINomComercial_Internalname = sPrefix+"FEEMINOMCOMERCIAL_"+sGXsfl_12_idx;
         edtFEEMIGiroEmis_Internalname = sPrefix+"FEEMIGIROEMIS_"+sGXsfl_12_idx;
         edtFEEMICorreoEmisor_Internalname = sPrefix+"FEEMICORREOEMISOR_"+sGXsfl_12_idx;
         edtFEEMIEmiSucursal_Internalname = sPrefix+"FEEMIEMISUCURSAL_"+sGXsfl_12_idx;
         edtFEEMICdgDGISucur_Internalname = sPrefix+"FEEMICDGDGISUCUR_"+sGXsfl_12_idx;
         edtFEEMIDomFiscal_Internalname = sPrefix+"FEEMIDOMFISCAL_"+sGXsfl_12_idx;
         edtFEEMICiudad_Internalname = sPrefix+"FEEMICIUDAD_"+sGXsfl_12_idx;
         edtFEEMIDepartamento_Internalname = sPrefix+"FEEMIDEPARTAMENTO_"+sGXsfl_12_idx;
         cmbFERECTipoDocRecep_Internalname = sPrefix+"FERECTIPODOCRECEP_"+sGXsfl_12_idx;
         edtFERECCodPaisRecep_Internalname = sPrefix+"FERECCODPAISRECEP_"+sGXsfl_12_idx;
         edtFERECDocRecep_Internalname = sPrefix+"FERECDOCRECEP_"+sGXsfl_12_idx;
         edtFERECRznSocRecep_Internalname = sPrefix+"FERECRZNSOCRECEP_"+sGXsfl_12_idx;
         edtFERECDirRecep_Internalname = sPrefix+"FERECDIRRECEP_"+sGXsfl_12_idx;
         edtFERECCiudadRecep_Internalname = sPrefix+"FERECCIUDADRECEP_"+sGXsfl_12_idx;
         edtFERECDeptoRecep_Internalname = sPrefix+"FERECDEPTORECEP_"+sGXsfl_12_idx;
         edtFERECPaisRecep_Internalname = sPrefix+"FERECPAISRECEP_"+sGXsfl_12_idx;
         edtFERECCP_Internalname = sPrefix+"FERECCP_"+sGXsfl_12_idx;
         edtFERECInfoAdicional_Internalname = sPrefix+"FERECINFOADICIONAL_"+sGXsfl_12_idx;
         edtFERECLugarDestEnt_Internalname = sPrefix+"FERECLUGARDESTENT_"+sGXsfl_12_idx;
         edtFERECCompraId_Internalname = sPrefix+"FERECCOMPRAID_"+sGXsfl_12_idx;
         edtFETOTTpoMoneda_Internalname = sPrefix+"FETOTTPOMONEDA_"+sGXsfl_12_idx;
         edtFETOTTpoCambio_Internalname = sPrefix+"FETOTTPOCAMBIO_"+sGXsfl_12_idx;
         edtFETOTMntNoGrv_Internalname = sPrefix+"FETOTMNTNOGRV_"+sGXsfl_12_idx;
         edtFETOTMntExpoyAsim_Internalname = sPrefix+"FETOTMNTEXPOYASIM_"+sGXsfl_12_idx;
         edtFETOTMntImpuestoPerc_Internalname = sPrefix+"FETOTMNTIMPUESTOPERC_"+sGXsfl_12_idx;
         edtFETOTMntIVaenSusp_Internalname = sPrefix+"FETOTMNTIVAENSUSP_"+sGXsfl_12_idx;
         edtFETOTMntNetoIvaTasaMin_Internalname = sPrefix+"FETOTMNTNETOIVATASAMIN_"+sGXsfl_12_idx;
         edtFETOTMntNetoIVATasaBasica_Internalname = sPrefix+"FETOTMNTNETOIVATASABASICA_"+sGXsfl_12_idx;
         edtFETOTMntNetoIVAOtra_Internalname = sPrefix+"FETOTMNTNETOIVAOTRA_"+sGXsfl_12_idx;
         edtFETOTIVATasaMin_Internalname = sPrefix+"FETOTIVATASAMIN_"+sGXsfl_12_idx;
         edtFETOTIVATasaBasica_Internalname = sPrefix+"FETOTIVATASABASICA_"+sGXsfl_12_idx;
         edtFETOTMntIVATasaMin_Internalname = sPrefix+"FETOTMNTIVATASAMIN_"+sGXsfl_12_idx;
         edtFETOTMntIVATasaBasica_Internalname = sPrefix+"FETOTMNTIVATASABASICA_"+sGXsfl_12_idx;
         edtFETOTMntIVAOtra_Internalname = sPrefix+"FETOTMNTIVAOTRA_"+sGXsfl_12_idx;
         edtFETOTMntTotal_Internalname = sPrefix+"FETOTMNTTOTAL_"+sGXsfl_12_idx;
         edtFETOTMntTotRetenido_Internalname = sPrefix+"FETOTMNTTOTRETENIDO_"+sGXsfl_12_idx;
         edtFETOTCantLinDet_Internalname = sPrefix+"FETOTCANTLINDET_"+sGXsfl_12_idx;
         edtFETOTMontoNF_Internalname = sPrefix+"FETOTMONTONF_"+sGXsfl_12_idx;
         edtFETOTMntPagar_Internalname = sPrefix+"FETOTMNTPAGAR_"+sGXsfl_12_idx;
         edtFEAdenda_Internalname = sPrefix+"FEADENDA_"+sGXsfl_12_idx;
         edtFECorreoReceptor_Internalname = sPrefix+"FECORREORECEPTOR_"+sGXsfl_12_idx;
         edtFEFacturaEsExterna_Internalname = sPrefix+"FEFACTURAESEXTERNA_"+sGXsfl_12_idx;
         edtFEQRImage_Internalname = sPrefix+"FEQRIMAGE_"+sGXsfl_12_idx;
         edtFEQRImageName_Internalname = sPrefix+"FEQRIMAGENAME_"+sGXsfl_12_idx;
         edtFEQRImageType_Internalname = sPrefix+"FEQRIMAGETYPE_"+sGXsfl_12_idx;
         edtFEFacturaIdUnico_Internalname = sPrefix+"FEFACTURAIDUNICO_"+sGXsfl_12_idx;
         edtFEFacturaSincronizada_Internalname = sPrefix+"FEFACTURASINCRONIZADA_"+sGXsfl_12_idx;
         edtFEFinInterfase_Internalname = sPrefix+"FEFININTERFASE_"+sGXsfl_12_idx;
         edtFEIDUnico_Internalname = sPrefix+"FEIDUNICO_"+sGXsfl_12_idx;
         edtSobreId_Internalname = sPrefix+"SOBREID_"+sGXsfl_12_idx;
      }

      /// <summary>
      /// Builds one grid row and appends it to GridContainer. The cells are added in the same order
      /// as the column titles in WB5I0. Nullable attributes are shown as an empty string when their
      /// n-flag is set, instead of a number or date.
      /// </summary>
      protected void sendrow_122( )
      {
         SubsflControlProps_122( ) ;
         // Row classes alternate by index. With subGrid_Class "Grid", row 2 gets "GridEven" and
         // row 3 gets "GridOdd".
         subGrid_Linesclass = subGrid_Class+(((nGXsfl_12_idx % 2) == 0) ? "Even" : "Odd");
         GridRow = new GXWebRow();
         GridRow.Class = subGrid_Linesclass;
         // If AV13Update is empty or only blanks, AV18Update_GXI is shown instead. The delete cell
         // below falls back to AV19Delete_GXI in the same way.
         GridRow.AddColumnProperties("bitmap", new Object[] {edtavUpdate_Internalname, (String.IsNullOrEmpty(StringUtil.RTrim( AV13Update)) ? AV18Update_GXI : AV13Update), edtavUpdate_Tooltiptext, edtavUpdate_Link});
         GridRow.AddColumnProperties("bitmap", new Object[] {edtavDelete_Internalname, (String.IsNullOrEmpty(StringUtil.RTrim( AV14Delete)) ? AV19Delete_GXI : AV14Delete), edtavDelete_Tooltiptext, edtavDelete_Link});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEFechaAlta_Internalname, context.localUtil.DToC( A2FEFechaAlta)});
         GridRow.AddColumnProperties("edit", new Object[] {edtFECabId_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A3FECabId), 18, 0, ",", ""))});
         // The shared combo is renamed for this row before its value is set. It must then be added
         // at once, because the next row overwrites both the name and the value.
         cmbFEIDDocTipoCFE.Name = cmbFEIDDocTipoCFE_Internalname;
         // When the value is present it is formatted to width 3 with no decimals. The other two
         // combos use widths 1 and 2.
         cmbFEIDDocTipoCFE.CurrentValue = (n4FEIDDocTipoCFE ? "" : StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0));
         GridRow.AddColumnProperties("combobox", new Object[] {cmbFEIDDocTipoCFE});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEIDDocSerie_Internalname, A5FEIDDocSerie});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEIDDocNro_Internalname, (n6FEIDDocNro ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A6FEIDDocNro), 9, 0, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEIDDocFchEmis_Internalname, (n7FEIDDocFchEmis ? "" : context.localUtil.DToC( A7FEIDDocFchEmis))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEIDDocTipoTraslado_Internalname, (n8FEIDDocTipoTraslado ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A8FEIDDocTipoTraslado), 4, 0, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEIDDocPeriodoDesde_Internalname, (n9FEIDDocPeriodoDesde ? "" : context.localUtil.DToC( A9FEIDDocPeriodoDesde))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEIDDocPeriodoHasta_Internalname, (n10FEIDDocPeriodoHasta ? "" : context.localUtil.DToC( A10FEIDDocPeriodoHasta))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEIDDocMntBruto_Internalname, (n11FEIDDocMntBruto ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A11FEIDDocMntBruto), 4, 0, ",", "")))});
         cmbFEIDDocFmaPago.Name = cmbFEIDDocFmaPago_Internalname;
         cmbFEIDDocFmaPago.CurrentValue = (n12FEIDDocFmaPago ? "" : StringUtil.Str( (decimal)(A12FEIDDocFmaPago), 1, 0));
         GridRow.AddColumnProperties("combobox", new Object[] {cmbFEIDDocFmaPago});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEIDDocFchVenc_Internalname, (n13FEIDDocFchVenc ? "" : context.localUtil.DToC( A13FEIDDocFchVenc))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEIDDocClauVenta_Internalname, A311FEIDDocClauVenta});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEIDDocModVenta_Internalname, (n312FEIDDocModVenta ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A312FEIDDocModVenta), 4, 0, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEIDDocViaTransp_Internalname, (n313FEIDDocViaTransp ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A313FEIDDocViaTransp), 4, 0, ",", "")))});
         // The RUC number is formatted with 18 digits and no decimals. When n14FEEMIRUCEmisor is
         // set, the cell is an empty string.
         GridRow.AddColumnProperties("edit", new Object[] {edtFEEMIRUCEmisor_Internalname, (n14FEEMIRUCEmisor ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A14FEEMIRUCEmisor), 18, 0, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEEMIRznSoc_Internalname, A15FEEMIRznSoc});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEEMINomComercial_Internalname, A16FEEMINomComercial});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEEMIGiroEmis_Internalname, A17FEEMIGiroEmis});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEEMICorreoEmisor_Internalname, A19FEEMICorreoEmisor});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEEMIEmiSucursal_Internalname, A20FEEMIEmiSucursal});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEEMICdgDGISucur_Internalname, (n21FEEMICdgDGISucur ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A21FEEMICdgDGISucur), 4, 0, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEEMIDomFiscal_Internalname, A22FEEMIDomFiscal});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEEMICiudad_Internalname, A23FEEMICiudad});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEEMIDepartamento_Internalname, A24FEEMIDepartamento});
         cmbFERECTipoDocRecep.Name = cmbFERECTipoDocRecep_Internalname;
         cmbFERECTipoDocRecep.CurrentValue = (n25FERECTipoDocRecep ? "" : StringUtil.Str( (decimal)(A25FERECTipoDocRecep), 2, 0));
         GridRow.AddColumnProperties("combobox", new Object[] {cmbFERECTipoDocRecep});
         GridRow.AddColumnProperties("edit", new Object[] {edtFERECCodPaisRecep_Internalname, A26FERECCodPaisRecep});
         GridRow.AddColumnProperties("edit", new Object[] {edtFERECDocRecep_Internalname, A27FERECDocRecep});
         GridRow.AddColumnProperties("edit", new Object[] {edtFERECRznSocRecep_Internalname, A28FERECRznSocRecep});
         GridRow.AddColumnProperties("edit", new Object[] {edtFERECDirRecep_Internalname, A29FERECDirRecep});
         GridRow.AddColumnProperties("edit", new Object[] {edtFERECCiudadRecep_Internalname, A30FERECCiudadRecep});
         GridRow.AddColumnProperties("edit", new Object[] {edtFERECDeptoRecep_Internalname, A31FERECDeptoRecep});
         GridRow.AddColumnProperties("edit", new Object[] {edtFERECPaisRecep_Internalname, A296FERECPaisRecep});
         GridRow.AddColumnProperties("edit", new Object[] {edtFERECCP_Internalname, (n32FERECCP ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A32FERECCP), 9, 0, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFERECInfoAdicional_Internalname, A33FERECInfoAdicional});
         GridRow.AddColumnProperties("edit", new Object[] {edtFERECLugarDestEnt_Internalname, A297FERECLugarDestEnt});
         GridRow.AddColumnProperties("edit", new Object[] {edtFERECCompraId_Internalname, A298FERECCompraId});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTTpoMoneda_Internalname, A34FETOTTpoMoneda});
         // The exchange rate and the amount columns that follow use 18 digits with 2 decimals.
         // Counts and codes use 4 or 9 digits with no decimals.
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTTpoCambio_Internalname, (n35FETOTTpoCambio ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A35FETOTTpoCambio), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTMntNoGrv_Internalname, (n36FETOTMntNoGrv ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A36FETOTMntNoGrv), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTMntExpoyAsim_Internalname, (n37FETOTMntExpoyAsim ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A37FETOTMntExpoyAsim), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTMntImpuestoPerc_Internalname, (n38FETOTMntImpuestoPerc ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A38FETOTMntImpuestoPerc), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTMntIVaenSusp_Internalname, (n39FETOTMntIVaenSusp ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A39FETOTMntIVaenSusp), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTMntNetoIvaTasaMin_Internalname, (n40FETOTMntNetoIvaTasaMin ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A40FETOTMntNetoIvaTasaMin), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTMntNetoIVATasaBasica_Internalname, (n41FETOTMntNetoIVATasaBasica ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A41FETOTMntNetoIVATasaBasica), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTMntNetoIVAOtra_Internalname, (n42FETOTMntNetoIVAOtra ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A42FETOTMntNetoIVAOtra), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTIVATasaMin_Internalname, (n43FETOTIVATasaMin ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A43FETOTIVATasaMin), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTIVATasaBasica_Internalname, (n44FETOTIVATasaBasica ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A44FETOTIVATasaBasica), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTMntIVATasaMin_Internalname, (n45FETOTMntIVATasaMin ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A45FETOTMntIVATasaMin), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTMntIVATasaBasica_Internalname, (n46FETOTMntIVATasaBasica ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A46FETOTMntIVATasaBasica), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTMntIVAOtra_Internalname, (n47FETOTMntIVAOtra ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A47FETOTMntIVAOtra), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTMntTotal_Internalname, (n48FETOTMntTotal ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A48FETOTMntTotal), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTMntTotRetenido_Internalname, (n49FETOTMntTotRetenido ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A49FETOTMntTotRetenido), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTCantLinDet_Internalname, (n50FETOTCantLinDet ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A50FETOTCantLinDet), 4, 0, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTMontoNF_Internalname, (n54FETOTMontoNF ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A54FETOTMontoNF), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFETOTMntPagar_Internalname, (n55FETOTMntPagar ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A55FETOTMntPagar), 18, 2, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEAdenda_Internalname, A179FEAdenda});
         GridRow.AddColumnProperties("edit", new Object[] {edtFECorreoReceptor_Internalname, A180FECorreoReceptor});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEFacturaEsExterna_Internalname, (n310FEFacturaEsExterna ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A310FEFacturaEsExterna), 4, 0, ",", "")))});
         // The blob cell passes the image data together with the file name and file type taken
         // from edtFEQRImage_Filename and edtFEQRImage_Filetype.
         GridRow.AddColumnProperties("blob", new Object[] {edtFEQRImage_Internalname, A314FEQRImage, edtFEQRImage_Filename, edtFEQRImage_Filetype});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEQRImageName_Internalname, A315FEQRImageName});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEQRImageType_Internalname, A316FEQRImageType});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEFacturaIdUnico_Internalname, A321FEFacturaIdUnico});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEFacturaSincronizada_Internalname, (n324FEFacturaSincronizada ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A324FEFacturaSincronizada), 4, 0, ",", "")))});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEFinInterfase_Internalname, A344FEFinInterfase});
         GridRow.AddColumnProperties("edit", new Object[] {edtFEIDUnico_Internalname, A378FEIDUnico});
         GridRow.AddColumnProperties("edit", new Object[] {edtSobreId_Internalname, (n157SobreId ? "" : StringUtil.LTrim( StringUtil.NToC( (decimal)(A157SobreId), 18, 0, ",", "")))});
         GridContainer.AddRow(GridRow);
      }

      /// <summary>
      /// Returns the page size when subGrid_Rows is positive. When it is zero or negative it
      /// returns -1.
      /// </summary>
      protected int subGrid_Recordsperpage( )
      {
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// Runs cursor 2 with EmpresaId and SobreEEId, takes the count from the first result element
      /// and closes the cursor before returning. subgrid_lastpage calls it to place the last page.
      /// </summary>
      protected int subGrid_Recordcount( )
      {
         /* Using cursor H005I4 */
         pr_default.execute(2, new Object[] {AV7EmpresaId, AV8SobreEEId});
         GRID_nRecordCount = H005I4_AGRID_nRecordCount[0];
         pr_default.close(2);
         return GRID_nRecordCount ;
      }

      /// <summary>
      /// Moves to the first page by setting the offset to 0, and always returns 0.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         GRID_nFirstRecordOnPage = 0;
         return 0 ;
      }

      /// <summary>
      /// The offset advances by one page only while GRID_nEOF is 0. For example, offset 10 with 10
      /// rows per page becomes 20. It returns 0 after moving and 2 when already at the end.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         if ( GRID_nEOF == 0 )
         {
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage+subGrid_Recordsperpage( );
         }
         return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back one page only when the offset is at least one page. For example, offset 20 with
      /// a page of 10 becomes 10. From offset 5 it returns 2 and leaves the offset at 5.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         if ( GRID_nFirstRecordOnPage >= subGrid_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage = GRID_nFirstRecordOnPage-subGrid_Recordsperpage( );
         }
         else
         {
            return 2 ;
         }
         return 0 ;
      }

      /// <summary>
      /// Places the offset at the start of the last page. For example, 25 records with 10 per page
      /// gives 25 − 5 = 20. With 30 records the remainder is 0, so the first branch gives 30 − 10 =
      /// 20, where the second branch would give 30 and an empty page. With 8 records the offset is
      /// 0.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         GRID_nRecordCount = subGrid_Recordcount( );
         if ( GRID_nRecordCount > subGrid_Recordsperpage( ) )
         {
            if ( ( GRID_nRecordCount % subGrid_Recordsperpage( ) ) == 0 )
            {
               GRID_nFirstRecordOnPage = GRID_nRecordCount-subGrid_Recordsperpage( );
            }
            else
            {
               GRID_nFirstRecordOnPage = GRID_nRecordCount-( GRID_nRecordCount % subGrid_Recordsperpage( ) );
            }
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         return 0 ;
      }

      /// <summary>
      /// The Start event clears returnInSub and then runs the 'PrepareTransaction' subroutine. That
      /// stores the transaction context in the session on every start.
      /// </summary>
      protected void E125I2( )
      {
         /* Start Routine */
         returnInSub = false;
         /* Execute user subroutine: 'PREPARETRANSACTION' */
         S112 ();
      }

      /// <summary>
      /// The 'DoInsert' event sets context.wjLoc to a fecab.aspx link in "INS" mode. The link
      /// carries AV7EmpresaId, 0 and DateTime.MinValue, in the positions where Grid.Load's update
      /// and delete links carry the row's EmpresaId, FECabId and FEFechaAlta.
      /// </summary>
      protected void E115I2( )
      {
         /* 'DoInsert' Routine */
         context.wjLoc = formatLink("fecab.aspx", new Object[] {"INS",AV7EmpresaId,0,DateTime.MinValue});
      }

      /// <summary>
      /// Grid.Load runs once per loaded record. It sets the update and delete images and builds
      /// their fecab.aspx links in "UPD" and "DLT" mode, keyed by the record's A1EmpresaId,
      /// A3FECabId and A2FEFechaAlta.
      /// </summary>
      protected void E135I2( )
      {
         /* Grid_Load Routine */
         AV13Update = context.GetImagePath( "Update.gif", "", context.GetTheme( ));
         // Copying the path into AV18Update_GXI, and the delete path into AV19Delete_GXI, gives
         // sendrow_122 the same image to fall back on if the main variable is blank.
         AV18Update_GXI = AV13Update;
         edtavUpdate_Link = formatLink("fecab.aspx", new Object[] {"UPD",A1EmpresaId,A3FECabId,A2FEFechaAlta});
         AV14Delete = context.GetImagePath( "Delete.gif", "", context.GetTheme( ));
         AV19Delete_GXI = AV14Delete;
         edtavDelete_Link = formatLink("fecab.aspx", new Object[] {"DLT",A1EmpresaId,A3FECabId,A2FEFechaAlta});
         /* Load Method */
         if ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord >= GRID_nFirstRecordOnPage ) )
         {
            sendrow_122( ) ;
            // After a row is sent, the index advances and its text form is rebuilt as four
            // zero-padded digits, for example 7 becomes "0007". That text names the next row's
            // controls.
            nGXsfl_12_idx = (short)(nGXsfl_12_idx+1);
            sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0");
         }
         // The record counter advances for every record, whether or not it was sent, so the offset
         // comparison above stays aligned with the record position.
         GRID_nCurrentRecord = GRID_nCurrentRecord+1;
      }

      /// <summary>
      /// Builds a transaction context for the "FECab" transaction. The caller object is
      /// AV17Pgmname, and the caller URL is the script name plus the query string of the current
      /// request. EmpresaId and SobreEEId are added as text attributes, and the whole context is
      /// stored in the session as XML.
      /// </summary>
      protected void S112( )
      {
         /* 'PREPARETRANSACTION' Routine */
         AV11TrnContext = new SdtTransactionContext(context);
         AV11TrnContext.gxTpr_Callerobject = AV17Pgmname;
         AV11TrnContext.gxTpr_Callerurl = AV10HTTPRequest.ScriptName+"?"+AV10HTTPRequest.QueryString;
         AV11TrnContext.gxTpr_Transactionname = "FECab";
         AV12TrnContextAtt = new SdtTransactionContext_Attribute(context);
         AV12TrnContextAtt.gxTpr_Attributename = "EmpresaId";
         // Both ids are stored as left-trimmed digit strings with no decimals, using widths 18 and
         // 10. For example, 42 is stored as "42".
         AV12TrnContextAtt.gxTpr_Attributevalue = StringUtil.LTrimStr( (decimal)(AV7EmpresaId), 18, 0);
         AV11TrnContext.gxTpr_Attributes.Add(AV12TrnContextAtt, 0);
         // A fresh attribute object is created before the second value is filled in, so the first
         // attribute already added to the collection is not overwritten.
         AV12TrnContextAtt = new SdtTransactionContext_Attribute(context);
         AV12TrnContextAtt.gxTpr_Attributename = "SobreEEId";
         AV12TrnContextAtt.gxTpr_Attributevalue = StringUtil.LTrimStr( (decimal)(AV8SobreEEId), 10, 0);
         AV11TrnContext.gxTpr_Attributes.Add(AV12TrnContextAtt, 0);
         // The XML is stored under the session key "TrnContext", which replaces any earlier value
         // under that key on each Start.
         AV9Session.Set("TrnContext", AV11TrnContext.ToXml(false, true, "TransactionContext", ""));
      }

   }

}
