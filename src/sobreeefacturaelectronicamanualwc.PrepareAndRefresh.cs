/*
 * Prepares and refreshes a web component whose paged grid shows FECab rows together with three
 * combo-box columns. PA5I2 runs once per instance: it establishes the session key and fills the
 * combo boxes with fixed code lists, then brings the current attribute values into line with those
 * lists. WE5I2 and Refresh draw the grid through RF5I2. gxgrGrid_refresh does the same for an
 * asynchronous grid request, using its own message list and answering in JSON. gxnrGrid_newrow
 * renders further rows by advancing the row index and its four-digit suffix, which every per-row
 * control name is built from; the index and suffix are shared fields of the partial class.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Programs;
using GeneXus.Mail;
namespace GeneXus.Programs {
   public partial class sobreeefacturaelectronicamanualwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Finishes the page event: unless a redirect is already pending, it refreshes the grid and
      /// then closes the HTML form.
      /// </summary>
      protected void WE5I2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Raised before Refresh runs, so code reached through RF5I2 sees the flag set.
            Rfr0gs = true;
            Refresh ();
            // Checked a second time because the refresh itself may request a redirect; the form is
            // closed only when no redirect is pending.
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm5I2( ) ;
            }
         }
      }

      /// <summary>
      /// One-time preparation of the component. nDonePA makes repeated calls within the same
      /// instance do nothing after the first.
      /// </summary>
      protected void PA5I2( )
      {
         if ( nDonePA == 0 )
         {
            // A non-empty prefix takes the property initialisation and an empty prefix takes the
            // cookie step below; the two branches never run together.
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // A missing or blank session cookie is replaced by one holding the encryption key,
               // encrypted with the server key and given DateTime.MinValue as its expiry.
               if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
               }
            }
            // Runs for both prefix cases, so GXKey is always decrypted from whatever session
            // cookie the request now carries.
            GXKey = Crypto.Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Each combo is named for the current grid row, so on row 3 this gives
            // "FEIDDOCTIPOCFE_0003".
            GXCCtl = "FEIDDOCTIPOCFE_" + sGXsfl_12_idx;
            cmbFEIDDocTipoCFE.Name = GXCCtl;
            cmbFEIDDocTipoCFE.WebTags = "";
            // Item keys are the codes as text and the second argument is the label shown; the
            // order of the calls is the display order.
            cmbFEIDDocTipoCFE.addItem("101", "Ticket", 0);
            cmbFEIDDocTipoCFE.addItem("102", "NC Ticket", 0);
            cmbFEIDDocTipoCFE.addItem("103", "ND Ticket", 0);
            cmbFEIDDocTipoCFE.addItem("111", "Factura", 0);
            cmbFEIDDocTipoCFE.addItem("112", "NC Factura", 0);
            cmbFEIDDocTipoCFE.addItem("113", "ND Factura", 0);
            cmbFEIDDocTipoCFE.addItem("181", "Remito", 0);
            cmbFEIDDocTipoCFE.addItem("182", "Resguardo", 0);
            cmbFEIDDocTipoCFE.addItem("201", "Ticket (cont)", 0);
            cmbFEIDDocTipoCFE.addItem("202", "NC Ticket (cont)", 0);
            cmbFEIDDocTipoCFE.addItem("203", "ND Ticket (cont)", 0);
            cmbFEIDDocTipoCFE.addItem("211", "Factura (cont)", 0);
            cmbFEIDDocTipoCFE.addItem("212", "NC Factura (cont)", 0);
            cmbFEIDDocTipoCFE.addItem("213", "ND Factura (cont)", 0);
            cmbFEIDDocTipoCFE.addItem("281", "Remito (Cont)", 0);
            cmbFEIDDocTipoCFE.addItem("282", "Resguardo (Cont)", 0);
            cmbFEIDDocTipoCFE.addItem("121", "Factura Exportación", 0);
            cmbFEIDDocTipoCFE.addItem("122", "NC Factura Exportación", 0);
            cmbFEIDDocTipoCFE.addItem("123", "ND Factura Exportación", 0);
            cmbFEIDDocTipoCFE.addItem("124", "Remito Exportación", 0);
            cmbFEIDDocTipoCFE.addItem("221", "Factura Exportación (cont)", 0);
            cmbFEIDDocTipoCFE.addItem("222", "NC Factura Exportación (cont)", 0);
            cmbFEIDDocTipoCFE.addItem("223", "ND Factura Exportación (cont)", 0);
            cmbFEIDDocTipoCFE.addItem("224", "Remito Exportación (cont)", 0);
            if ( cmbFEIDDocTipoCFE.ItemCount > 0 )
            {
               // The current code is formatted to width 3 (111 becomes "111"), passed through
               // getValidValue, parsed back with "." as the decimal point and cast to short.
               // Clearing the null flag marks the attribute as holding a value.
               A4FEIDDocTipoCFE = (short)(NumberUtil.Val( cmbFEIDDocTipoCFE.getValidValue(StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)), "."));
               n4FEIDDocTipoCFE = false;
            }
            GXCCtl = "FEIDDOCFMAPAGO_" + sGXsfl_12_idx;
            cmbFEIDDocFmaPago.Name = GXCCtl;
            cmbFEIDDocFmaPago.WebTags = "";
            cmbFEIDDocFmaPago.addItem("1", "Contado", 0);
            cmbFEIDDocFmaPago.addItem("2", "Crédito", 0);
            if ( cmbFEIDDocFmaPago.ItemCount > 0 )
            {
               // Same normalisation with width 1, so a stored 2 is looked up as "2".
               A12FEIDDocFmaPago = (short)(NumberUtil.Val( cmbFEIDDocFmaPago.getValidValue(StringUtil.Str( (decimal)(A12FEIDDocFmaPago), 1, 0)), "."));
               n12FEIDDocFmaPago = false;
            }
            GXCCtl = "FERECTIPODOCRECEP_" + sGXsfl_12_idx;
            cmbFERECTipoDocRecep.Name = GXCCtl;
            cmbFERECTipoDocRecep.WebTags = "";
            // The keys carry a leading space because formatting a one-digit value to width 2
            // right-aligns it, so 2 becomes " 2" and must match the key exactly.
            cmbFERECTipoDocRecep.addItem(" 2", "RUC", 0);
            cmbFERECTipoDocRecep.addItem(" 3", "C.I", 0);
            cmbFERECTipoDocRecep.addItem(" 4", "Otros", 0);
            cmbFERECTipoDocRecep.addItem(" 5", "Pasap.", 0);
            cmbFERECTipoDocRecep.addItem(" 6", "DNI", 0);
            if ( cmbFERECTipoDocRecep.ItemCount > 0 )
            {
               A25FERECTipoDocRecep = (short)(NumberUtil.Val( cmbFERECTipoDocRecep.getValidValue(StringUtil.Str( (decimal)(A25FERECTipoDocRecep), 2, 0)), "."));
               n25FERECTipoDocRecep = false;
            }
            // Set only after all three combos are filled, so later calls skip the whole block.
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// Writes the rows an asynchronous grid request asks for, from row nGXsfl_12_idx up to
      /// nRC_Grid. It then appends the grid container's script to the response.
      /// </summary>
      protected void gxnrGrid_newrow( short nRC_Grid ,
                                      short nGXsfl_12_idx ,
                                      string sGXsfl_12_idx ,
                                      string AV14Delete ,
                                      string AV13Update ,
                                      string sPrefix )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Each internal name is prefix, column name and row suffix; with an empty prefix and
         // suffix "0001" this gives "vUPDATE_0001". These names come from the suffix passed in, so
         // they belong to the first row sent.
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
         while ( nGXsfl_12_idx <= nRC_Grid )
         {
            sendrow_122( ) ;
            // Both the parameter, which drives the loop, and the field are advanced. On the last
            // page an index that would pass the records per page restarts at 1: with 10 per page,
            // 10 becomes 1 instead of 11.
            this.nGXsfl_12_idx = nGXsfl_12_idx = (short)((subGrid_Islastpage==1)&&(nGXsfl_12_idx+1>subGrid_Recordsperpage( )) ? 1 : nGXsfl_12_idx+1);
            // The suffix is the index left-padded with zeros to four characters, so 7 becomes
            // "0007".
            this.sGXsfl_12_idx = sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_12_idx), 4, 0)), 4, "0");
            // Called after the index and suffix change, so the next sendrow_122 works with the new
            // row's suffix.
            SubsflControlProps_122( ) ;
         }
         // Appended only after every row has been sent, so the script reflects all of them.
         context.GX_webresponse.AddString(GridContainer.ToJavascriptSource());
      }

      /// <summary>
      /// Redraws the grid for an asynchronous request and replies with JSON instead of HTML.
      /// </summary>
      protected void gxgrGrid_refresh( int Grid_PageSize12 ,
                                       long AV7EmpresaId ,
                                       long AV8SobreEEId ,
                                       string AV14Delete ,
                                       string AV13Update ,
                                       long A3FECabId ,
                                       DateTime A2FEFechaAlta ,
                                       string sPrefix )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // The page size is narrowed to short; in the default unchecked context a value above
         // 32767 wraps, so 40000 becomes -25536.
         subGrid_Rows = (short)(Grid_PageSize12);
         // The context's message list is swapped for the component's own list while RF5I2 runs.
         // Messages raised by the refresh are stored under this prefix before the original list is
         // restored; restoring first would send them to the host page instead.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RF5I2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         // The JSON body is built after the message list is restored.
         context.GX_webresponse.AddString(context.getJSONResponse( ));
      }

      /// <summary>
      /// Plain redraw path used by WE5I2: it calls RF5I2 with no header, message-list or response
      /// handling of its own.
      /// </summary>
      protected void Refresh( )
      {
         RF5I2( ) ;
      }
   }

}
