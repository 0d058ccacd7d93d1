/*
 * Decodes an event name posted to this web component and runs the handler that matches it. EVT5I2
 * acts only on a POST whose event name contains the component's prefix, or on any POST when there
 * is no prefix. It also requires that no redirect, user return, error or earlier handling is
 * pending. The name is peeled apart in place: a kind letter, then a word ending in a dot, then an
 * optional four-digit row number. Component-level events go straight to dynload_actions and their
 * handler. Row events first rebuild that row's control names, load every posted cell into the row
 * fields, and only then call the row handler. The method works only through shared fields and
 * flags: sEvt and sEvtType are overwritten at each parsing step, and context.wbHandled set to 1
 * marks the event as consumed.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class sobreeefacturaelectronicamanualwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns nothing and produces its effect only through fields, handler calls and context
      /// flags. Once it starts decoding a non-empty event name, every path ends with
      /// context.wbHandled at 1, including names that match no branch.
      /// </summary>
      protected void EVT5I2( )
      {
         // sXEvt is used only for the prefix test that follows. The name that is actually decoded
         // is held in sEvt.
         sXEvt = cgiGet( "_EventName") ;
         // Three gates must all pass. First, the prefix is empty or occurs somewhere in the event
         // name; StringSearch returns a 1-based position, so 0 means absent. Second,
         // GetJustCreated is false. Third, the request method is POST, so a GET never dispatches
         // any event here.
         if ( ( StringUtil.Len( sPrefix) == 0 || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 )) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Check if it is an event command from grid. */
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 ) && ! wbErr )
            {
               // Goes on only while context.wbHandled is still 0, after the enclosing test has
               // required an empty context.wjLoc, nUserReturn not equal to 1, and wbErr false.
               // This method sets wbHandled to 1 once it takes an event, so another pass over the
               // same context stops at this point.
               if ( context.wbHandled == 0 )
               {
                  // With no prefix, the event name, grid id and row id are read straight from the
                  // request; EvtGridId and EvtRowId are only stored here. With a prefix, sEvt is
                  // not reread and keeps whatever value it already holds.
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     sEvt = cgiGet( "_EventName") ;
                     EvtGridId = cgiGet( "_EventGridId") ;
                     EvtRowId = cgiGet( "_EventRowId") ;
                  }
                  // An empty event name skips all decoding and also skips the final wbHandled
                  // assignment, so the flag stays 0 in that case.
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     // The first character is the event kind and the rest is kept in sEvt. For
                     // example, "ERFR." gives kind "E" and sEvt "RFR.", while "EGRID.LOAD.0003"
                     // gives sEvt "GRID.LOAD.0003".
                     sEvtType = StringUtil.Left( sEvt, 1) ;
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
                     // Only kind "E" is decoded. Any other leading character falls through to the
                     // end of the block, where the event is still marked handled.
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        // The last character decides the event's shape. A trailing dot means a
                        // component-level event with no row number; any other ending is treated as
                        // a row event whose last four characters are the row index.
                        sEvtType = StringUtil.Right( sEvt, 1) ;
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           // Strips the trailing dot so the bare word can be compared exactly, for
                           // example "RFR." becomes "RFR".
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
                           // Refresh has no handler of its own here; it only runs dynload_actions.
                           if ( StringUtil.StrCmp(sEvt, "RFR") == 0 )
                           {
                              // For a component mounted under a prefix, STRUP5I0 is called first
                              // when nDoneStart is still 0. The same guard appears before every
                              // component-level event and before row loading, so STRUP5I0 has run
                              // before any handler.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP5I0( ) ;
                              }
                              // The redirect and user-return check is repeated after STRUP5I0 may
                              // have run, so a redirect set in between stops the handler.
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                              {
                                 // The event is marked consumed before the wbErr test. It
                                 // therefore stays marked even when an error suppresses
                                 // dynload_actions.
                                 context.wbHandled = 1 ;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "'DOINSERT'") == 0 )
                           {
                              // The quotes are part of the event name "'DOINSERT'" and must match
                              // exactly. The same start-up guard applies before it runs.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP5I0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                              {
                                 context.wbHandled = 1 ;
                                 if ( ! wbErr )
                                 {
                                    // dynload_actions runs before E115I2, the handler bound to
                                    // this event; both are skipped when wbErr is set.
                                    dynload_actions( ) ;
                                    E115I2 ();
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                           {
                              // At component level, LSCR only reloads the dynamic actions through
                              // dynload_actions.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP5I0( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                              {
                                 context.wbHandled = 1 ;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDPAGING") == 0 )
                           {
                              // Paging marks the event handled before anything else. Unlike the
                              // branches above, it does not recheck wjLoc, nUserReturn or wbErr
                              // before acting.
                              context.wbHandled = 1;
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP5I0( ) ;
                              }
                              // The paging command is read from a separate request field, the
                              // prefix followed by "GRIDPAGING", and it overwrites sEvt.
                              sEvt = cgiGet( sPrefix+"GRIDPAGING") ;
                              // At most one of the four page moves runs. Any value other than
                              // FIRST, PREV, NEXT or LAST leaves the page unchanged.
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgrid_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgrid_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgrid_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgrid_lastpage( ) ;
                              }
                              // dynload_actions runs after paging whatever the command was,
                              // including an unrecognised one.
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           // Splits off the row number. For "GRID.LOAD.0003", sEvtType becomes
                           // "0003" and sEvt becomes "GRID.LOAD.", which keeps its trailing dot
                           // for the check made after the row is loaded.
                           sEvtType = StringUtil.Right( sEvt, 4) ;
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4)) ;
                           // Only names that begin with START, GRID.LOAD, ENTER or CANCEL go on to
                           // row loading. This is a prefix match only; the exact word is compared
                           // after the trailing dot is removed further down.
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 9), "GRID.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              // Same start-up guard as the component-level events. It runs before
                              // any row field is read.
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP5I0( ) ;
                              }
                              // Parses the four-character suffix as the row index and narrows it
                              // to short, for example "0003" gives 3.
                              nGXsfl_12_idx = (short)(NumberUtil.Val( sEvtType, ".")) ;
                              // Rebuilds the zero-padded text used inside control names: 3 is
                              // first formatted as "3" and then left-padded to "0003", and 12
                              // becomes "0012".
                              sGXsfl_12_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_12_idx), 4, 0), 4, "0") ;
                              // Each row control's internal name is the prefix, then the column
                              // name, then an underscore, then the four-digit row. With no prefix
                              // and row 3, this gives "vUPDATE_0003". These names must be set
                              // before the cgiGet calls below, which look up posted values by
                              // them.
                              edtavUpdate_Internalname = sPrefix+"vUPDATE_"+sGXsfl_12_idx ;
                              edtavDelete_Internalname = sPrefix+"vDELETE_"+sGXsfl_12_idx ;
                              edtFEFechaAlta_Internalname = sPrefix+"FEFECHAALTA_"+sGXsfl_12_idx ;
                              edtFECabId_Internalname = sPrefix+"FECABID_"+sGXsfl_12_idx ;
                              cmbFEIDDocTipoCFE_Internalname = sPrefix+"FEIDDOCTIPOCFE_"+sGXsfl_12_idx ;
                              edtFEIDDocSerie_Internalname = sPrefix+"FEIDDOCSERIE_"+sGXsfl_12_idx ;
                              edtFEIDDocNro_Internalname = sPrefix+"FEIDDOCNRO_"+sGXsfl_12_idx ;
                              edtFEIDDocFchEmis_Internalname = sPrefix+"FEIDDOCFCHEMIS_"+sGXsfl_12_idx ;
                              edtFEIDDocTipoTraslado_Internalname = sPrefix+"FEIDDOCTIPOTRASLADO_"+sGXsfl_12_idx ;
                              edtFEIDDocPeriodoDesde_Internalname = sPrefix+"FEIDDOCPERIODODESDE_"+sGXsfl_12_idx ;
                              edtFEIDDocPeriodoHasta_Internalname = sPrefix+"FEIDDOCPERIODOHASTA_"+sGXsfl_12_idx ;
                              edtFEIDDocMntBruto_Internalname = sPrefix+"FEIDDOCMNTBRUTO_"+sGXsfl_12_idx ;
                              cmbFEIDDocFmaPago_Internalname = sPrefix+"FEIDDOCFMAPAGO_"+sGXsfl_12_idx ;
                              edtFEIDDocFchVenc_Internalname = sPrefix+"FEIDDOCFCHVENC_"+sGXsfl_12_idx ;
                              edtFEIDDocClauVenta_Internalname = sPrefix+"FEIDDOCCLAUVENTA_"+sGXsfl_12_idx ;
                              edtFEIDDocModVenta_Internalname = sPrefix+"FEIDDOCMODVENTA_"+sGXsfl_12_idx ;
                              edtFEIDDocViaTransp_Internalname = sPrefix+"FEIDDOCVIATRANSP_"+sGXsfl_12_idx ;
                              edtFEEMIRUCEmisor_Internalname = sPrefix+"FEEMIRUCEMISOR_"+sGXsfl_12_idx ;
                              edtFEEMIRznSoc_Internalname = sPrefix+"FEEMIRZNSOC_"+sGXsfl_12_idx ;
                              edtFEEMINomComercial_Internalname = sPrefix+"FEEMINOMCOMERCIAL_"+sGXsfl_12_idx ;
                              edtFEEMIGiroEmis_Internalname = sPrefix+"FEEMIGIROEMIS_"+sGXsfl_12_idx ;
                              edtFEEMICorreoEmisor_Internalname = sPrefix+"FEEMICORREOEMISOR_"+sGXsfl_12_idx ;
                              edtFEEMIEmiSucursal_Internalname = sPrefix+"FEEMIEMISUCURSAL_"+sGXsfl_12_idx ;
                              edtFEEMICdgDGISucur_Internalname = sPrefix+"FEEMICDGDGISUCUR_"+sGXsfl_12_idx ;
                              edtFEEMIDomFiscal_Internalname = sPrefix+"FEEMIDOMFISCAL_"+sGXsfl_12_idx ;
                              edtFEEMICiudad_Internalname = sPrefix+"FEEMICIUDAD_"+sGXsfl_12_idx ;
                              edtFEEMIDepartamento_Internalname = sPrefix+"FEEMIDEPARTAMENTO_"+sGXsfl_12_idx ;
                              cmbFERECTipoDocRecep_Internalname = sPrefix+"FERECTIPODOCRECEP_"+sGXsfl_12_idx ;
                              edtFERECCodPaisRecep_Internalname = sPrefix+"FERECCODPAISRECEP_"+sGXsfl_12_idx ;
                              edtFERECDocRecep_Internalname = sPrefix+"FERECDOCRECEP_"+sGXsfl_12_idx ;
                              edtFERECRznSocRecep_Internalname = sPrefix+"FERECRZNSOCRECEP_"+sGXsfl_12_idx ;
                              edtFERECDirRecep_Internalname = sPrefix+"FERECDIRRECEP_"+sGXsfl_12_idx ;
                              edtFERECCiudadRecep_Internalname = sPrefix+"FERECCIUDADRECEP_"+sGXsfl_12_idx ;
                              edtFERECDeptoRecep_Internalname = sPrefix+"FERECDEPTORECEP_"+sGXsfl_12_idx ;
                              edtFERECPaisRecep_Internalname = sPrefix+"FERECPAISRECEP_"+sGXsfl_12_idx ;
                              edtFERECCP_Internalname = sPrefix+"FERECCP_"+sGXsfl_12_idx ;
                              edtFERECInfoAdicional_Internalname = sPrefix+"FERECINFOADICIONAL_"+sGXsfl_12_idx ;
                              edtFERECLugarDestEnt_Internalname = sPrefix+"FERECLUGARDESTENT_"+sGXsfl_12_idx ;
                              edtFERECCompraId_Internalname = sPrefix+"FERECCOMPRAID_"+sGXsfl_12_idx ;
                              edtFETOTTpoMoneda_Internalname = sPrefix+"FETOTTPOMONEDA_"+sGXsfl_12_idx ;
                              edtFETOTTpoCambio_Internalname = sPrefix+"FETOTTPOCAMBIO_"+sGXsfl_12_idx ;
                              edtFETOTMntNoGrv_Internalname = sPrefix+"FETOTMNTNOGRV_"+sGXsfl_12_idx ;
                              edtFETOTMntExpoyAsim_Internalname = sPrefix+"FETOTMNTEXPOYASIM_"+sGXsfl_12_idx ;
                              edtFETOTMntImpuestoPerc_Internalname = sPrefix+"FETOTMNTIMPUESTOPERC_"+sGXsfl_12_idx ;
                              edtFETOTMntIVaenSusp_Internalname = sPrefix+"FETOTMNTIVAENSUSP_"+sGXsfl_12_idx ;
                              edtFETOTMntNetoIvaTasaMin_Internalname = sPrefix+"FETOTMNTNETOIVATASAMIN_"+sGXsfl_12_idx ;
                              edtFETOTMntNetoIVATasaBasica_Internalname = sPrefix+"FETOTMNTNETOIVATASABASICA_"+sGXsfl_12_idx ;
                              edtFETOTMntNetoIVAOtra_Internalname = sPrefix+"FETOTMNTNETOIVAOTRA_"+sGXsfl_12_idx ;
                              edtFETOTIVATasaMin_Internalname = sPrefix+"FETOTIVATASAMIN_"+sGXsfl_12_idx ;
                              edtFETOTIVATasaBasica_Internalname = sPrefix+"FETOTIVATASABASICA_"+sGXsfl_12_idx ;
                              edtFETOTMntIVATasaMin_Internalname = sPrefix+"FETOTMNTIVATASAMIN_"+sGXsfl_12_idx ;
                              edtFETOTMntIVATasaBasica_Internalname = sPrefix+"FETOTMNTIVATASABASICA_"+sGXsfl_12_idx ;
                              edtFETOTMntIVAOtra_Internalname = sPrefix+"FETOTMNTIVAOTRA_"+sGXsfl_12_idx ;
                              edtFETOTMntTotal_Internalname = sPrefix+"FETOTMNTTOTAL_"+sGXsfl_12_idx ;
                              edtFETOTMntTotRetenido_Internalname = sPrefix+"FETOTMNTTOTRETENIDO_"+sGXsfl_12_idx ;
                              edtFETOTCantLinDet_Internalname = sPrefix+"FETOTCANTLINDET_"+sGXsfl_12_idx ;
                              edtFETOTMontoNF_Internalname = sPrefix+"FETOTMONTONF_"+sGXsfl_12_idx ;
                              edtFETOTMntPagar_Internalname = sPrefix+"FETOTMNTPAGAR_"+sGXsfl_12_idx ;
                              edtFEAdenda_Internalname = sPrefix+"FEADENDA_"+sGXsfl_12_idx ;
                              edtFECorreoReceptor_Internalname = sPrefix+"FECORREORECEPTOR_"+sGXsfl_12_idx ;
                              edtFEFacturaEsExterna_Internalname = sPrefix+"FEFACTURAESEXTERNA_"+sGXsfl_12_idx ;
                              edtFEQRImage_Internalname = sPrefix+"FEQRIMAGE_"+sGXsfl_12_idx ;
                              edtFEQRImageName_Internalname = sPrefix+"FEQRIMAGENAME_"+sGXsfl_12_idx ;
                              edtFEQRImageType_Internalname = sPrefix+"FEQRIMAGETYPE_"+sGXsfl_12_idx ;
                              edtFEFacturaIdUnico_Internalname = sPrefix+"FEFACTURAIDUNICO_"+sGXsfl_12_idx ;
                              edtFEFacturaSincronizada_Internalname = sPrefix+"FEFACTURASINCRONIZADA_"+sGXsfl_12_idx ;
                              edtFEFinInterfase_Internalname = sPrefix+"FEFININTERFASE_"+sGXsfl_12_idx ;
                              edtFEIDUnico_Internalname = sPrefix+"FEIDUNICO_"+sGXsfl_12_idx ;
                              edtSobreId_Internalname = sPrefix+"SOBREID_"+sGXsfl_12_idx ;
                              // Copies every posted cell of the selected row into the AV and A
                              // fields, so the row handler called later works on that row's
                              // values. Text columns are taken exactly as posted.
                              AV13Update = cgiGet( edtavUpdate_Internalname) ;
                              AV14Delete = cgiGet( edtavDelete_Internalname) ;
                              // Dates are converted with localUtil.CToD. This column and FECabId
                              // are the only row attributes read here without a paired n-flag to
                              // clear.
                              A2FEFechaAlta = context.localUtil.CToD( cgiGet( edtFEFechaAlta_Internalname), 2) ;
                              // Numbers go through CToN with "," and "." passed as separators,
                              // then are cast to the column's integer type. A decimal-to-integer
                              // cast drops the fraction and throws OverflowException when the
                              // value is outside the target type's range.
                              A3FECabId = (long)(context.localUtil.CToN( cgiGet( edtFECabId_Internalname), ",", ".")) ;
                              // Each combo box gets its Name and CurrentValue from the posted
                              // string before the same string is parsed into the numeric
                              // attribute. For combo boxes, NumberUtil.Val with "." is used
                              // instead of CToN.
                              cmbFEIDDocTipoCFE.Name = cmbFEIDDocTipoCFE_Internalname ;
                              cmbFEIDDocTipoCFE.CurrentValue = cgiGet( cmbFEIDDocTipoCFE_Internalname) ;
                              A4FEIDDocTipoCFE = (short)(NumberUtil.Val( cgiGet( cmbFEIDDocTipoCFE_Internalname), ".")) ;
                              // The n-prefixed flag paired with an attribute is cleared right
                              // after that attribute is read. This happens for every row column
                              // except FEFechaAlta and FECabId.
                              n4FEIDDocTipoCFE = false ;
                              A5FEIDDocSerie = cgiGet( edtFEIDDocSerie_Internalname) ;
                              n5FEIDDocSerie = false ;
                              A6FEIDDocNro = (int)(context.localUtil.CToN( cgiGet( edtFEIDDocNro_Internalname), ",", ".")) ;
                              n6FEIDDocNro = false ;
                              A7FEIDDocFchEmis = context.localUtil.CToD( cgiGet( edtFEIDDocFchEmis_Internalname), 2) ;
                              n7FEIDDocFchEmis = false ;
                              A8FEIDDocTipoTraslado = (short)(context.localUtil.CToN( cgiGet( edtFEIDDocTipoTraslado_Internalname), ",", ".")) ;
                              n8FEIDDocTipoTraslado = false ;
                              A9FEIDDocPeriodoDesde = context.localUtil.CToD( cgiGet( edtFEIDDocPeriodoDesde_Internalname), 2) ;
                              n9FEIDDocPeriodoDesde = false ;
                              A10FEIDDocPeriodoHasta = context.localUtil.CToD( cgiGet( edtFEIDDocPeriodoHasta_Internalname), 2) ;
                              n10FEIDDocPeriodoHasta = false ;
                              // FEIDDocMntBruto is narrowed to short like the other small codes
                              // here, so a posted amount outside the short range makes the cast
                              // throw.
                              A11FEIDDocMntBruto = (short)(context.localUtil.CToN( cgiGet( edtFEIDDocMntBruto_Internalname), ",", ".")) ;
                              n11FEIDDocMntBruto = false ;
                              cmbFEIDDocFmaPago.Name = cmbFEIDDocFmaPago_Internalname ;
                              cmbFEIDDocFmaPago.CurrentValue = cgiGet( cmbFEIDDocFmaPago_Internalname) ;
                              A12FEIDDocFmaPago = (short)(NumberUtil.Val( cgiGet( cmbFEIDDocFmaPago_Internalname), ".")) ;
                              n12FEIDDocFmaPago = false ;
                              A13FEIDDocFchVenc = context.localUtil.CToD( cgiGet( edtFEIDDocFchVenc_Internalname), 2) ;
                              n13FEIDDocFchVenc = false ;
                              A311FEIDDocClauVenta = cgiGet( edtFEIDDocClauVenta_Internalname) ;
                              n311FEIDDocClauVenta = false ;
                              A312FEIDDocModVenta = (short)(context.localUtil.CToN( cgiGet( edtFEIDDocModVenta_Internalname), ",", ".")) ;
                              n312FEIDDocModVenta = false ;
                              A313FEIDDocViaTransp = (short)(context.localUtil.CToN( cgiGet( edtFEIDDocViaTransp_Internalname), ",", ".")) ;
                              n313FEIDDocViaTransp = false ;
                              // The emitter identifier is parsed as a number and held in a long,
                              // not as text.
                              A14FEEMIRUCEmisor = (long)(context.localUtil.CToN( cgiGet( edtFEEMIRUCEmisor_Internalname), ",", ".")) ;
                              n14FEEMIRUCEmisor = false ;
                              A15FEEMIRznSoc = cgiGet( edtFEEMIRznSoc_Internalname) ;
                              n15FEEMIRznSoc = false ;
                              A16FEEMINomComercial = cgiGet( edtFEEMINomComercial_Internalname) ;
                              n16FEEMINomComercial = false ;
                              A17FEEMIGiroEmis = cgiGet( edtFEEMIGiroEmis_Internalname) ;
                              n17FEEMIGiroEmis = false ;
                              A19FEEMICorreoEmisor = cgiGet( edtFEEMICorreoEmisor_Internalname) ;
                              n19FEEMICorreoEmisor = false ;
                              A20FEEMIEmiSucursal = cgiGet( edtFEEMIEmiSucursal_Internalname) ;
                              n20FEEMIEmiSucursal = false ;
                              A21FEEMICdgDGISucur = (short)(context.localUtil.CToN( cgiGet( edtFEEMICdgDGISucur_Internalname), ",", ".")) ;
                              n21FEEMICdgDGISucur = false ;
                              A22FEEMIDomFiscal = cgiGet( edtFEEMIDomFiscal_Internalname) ;
                              n22FEEMIDomFiscal = false ;
                              A23FEEMICiudad = cgiGet( edtFEEMICiudad_Internalname) ;
                              n23FEEMICiudad = false ;
                              A24FEEMIDepartamento = cgiGet( edtFEEMIDepartamento_Internalname) ;
                              n24FEEMIDepartamento = false ;
                              cmbFERECTipoDocRecep.Name = cmbFERECTipoDocRecep_Internalname ;
                              cmbFERECTipoDocRecep.CurrentValue = cgiGet( cmbFERECTipoDocRecep_Internalname) ;
                              A25FERECTipoDocRecep = (short)(NumberUtil.Val( cgiGet( cmbFERECTipoDocRecep_Internalname), ".")) ;
                              n25FERECTipoDocRecep = false ;
                              A26FERECCodPaisRecep = cgiGet( edtFERECCodPaisRecep_Internalname) ;
                              n26FERECCodPaisRecep = false ;
                              A27FERECDocRecep = cgiGet( edtFERECDocRecep_Internalname) ;
                              n27FERECDocRecep = false ;
                              A28FERECRznSocRecep = cgiGet( edtFERECRznSocRecep_Internalname) ;
                              n28FERECRznSocRecep = false ;
                              A29FERECDirRecep = cgiGet( edtFERECDirRecep_Internalname) ;
                              n29FERECDirRecep = false ;
                              A30FERECCiudadRecep = cgiGet( edtFERECCiudadRecep_Internalname) ;
                              n30FERECCiudadRecep = false ;
                              A31FERECDeptoRecep = cgiGet( edtFERECDeptoRecep_Internalname) ;
                              n31FERECDeptoRecep = false ;
                              A296FERECPaisRecep = cgiGet( edtFERECPaisRecep_Internalname) ;
                              n296FERECPaisRecep = false ;
                              A32FERECCP = (int)(context.localUtil.CToN( cgiGet( edtFERECCP_Internalname), ",", ".")) ;
                              n32FERECCP = false ;
                              A33FERECInfoAdicional = cgiGet( edtFERECInfoAdicional_Internalname) ;
                              n33FERECInfoAdicional = false ;
                              A297FERECLugarDestEnt = cgiGet( edtFERECLugarDestEnt_Internalname) ;
                              n297FERECLugarDestEnt = false ;
                              A298FERECCompraId = cgiGet( edtFERECCompraId_Internalname) ;
                              n298FERECCompraId = false ;
                              A34FETOTTpoMoneda = cgiGet( edtFETOTTpoMoneda_Internalname) ;
                              n34FETOTTpoMoneda = false ;
                              // Exchange rates, amounts and tax figures keep the decimal returned
                              // by CToN, with no cast, so fractional parts are preserved.
                              A35FETOTTpoCambio = context.localUtil.CToN( cgiGet( edtFETOTTpoCambio_Internalname), ",", ".") ;
                              n35FETOTTpoCambio = false ;
                              A36FETOTMntNoGrv = context.localUtil.CToN( cgiGet( edtFETOTMntNoGrv_Internalname), ",", ".") ;
                              n36FETOTMntNoGrv = false ;
                              A37FETOTMntExpoyAsim = context.localUtil.CToN( cgiGet( edtFETOTMntExpoyAsim_Internalname), ",", ".") ;
                              n37FETOTMntExpoyAsim = false ;
                              A38FETOTMntImpuestoPerc = context.localUtil.CToN( cgiGet( edtFETOTMntImpuestoPerc_Internalname), ",", ".") ;
                              n38FETOTMntImpuestoPerc = false ;
                              A39FETOTMntIVaenSusp = context.localUtil.CToN( cgiGet( edtFETOTMntIVaenSusp_Internalname), ",", ".") ;
                              n39FETOTMntIVaenSusp = false ;
                              A40FETOTMntNetoIvaTasaMin = context.localUtil.CToN( cgiGet( edtFETOTMntNetoIvaTasaMin_Internalname), ",", ".") ;
                              n40FETOTMntNetoIvaTasaMin = false ;
                              A41FETOTMntNetoIVATasaBasica = context.localUtil.CToN( cgiGet( edtFETOTMntNetoIVATasaBasica_Internalname), ",", ".") ;
                              n41FETOTMntNetoIVATasaBasica = false ;
                              A42FETOTMntNetoIVAOtra = context.localUtil.CToN( cgiGet( edtFETOTMntNetoIVAOtra_Internalname), ",", ".") ;
                              n42FETOTMntNetoIVAOtra = false ;
                              A43FETOTIVATasaMin = context.localUtil.CToN( cgiGet( edtFETOTIVATasaMin_Internalname), ",", ".") ;
                              n43FETOTIVATasaMin = false ;
                              A44FETOTIVATasaBasica = context.localUtil.CToN( cgiGet( edtFETOTIVATasaBasica_Internalname), ",", ".") ;
                              n44FETOTIVATasaBasica = false ;
                              A45FETOTMntIVATasaMin = context.localUtil.CToN( cgiGet( edtFETOTMntIVATasaMin_Internalname), ",", ".") ;
                              n45FETOTMntIVATasaMin = false ;
                              A46FETOTMntIVATasaBasica = context.localUtil.CToN( cgiGet( edtFETOTMntIVATasaBasica_Internalname), ",", ".") ;
                              n46FETOTMntIVATasaBasica = false ;
                              A47FETOTMntIVAOtra = context.localUtil.CToN( cgiGet( edtFETOTMntIVAOtra_Internalname), ",", ".") ;
                              n47FETOTMntIVAOtra = false ;
                              A48FETOTMntTotal = context.localUtil.CToN( cgiGet( edtFETOTMntTotal_Internalname), ",", ".") ;
                              n48FETOTMntTotal = false ;
                              A49FETOTMntTotRetenido = context.localUtil.CToN( cgiGet( edtFETOTMntTotRetenido_Internalname), ",", ".") ;
                              n49FETOTMntTotRetenido = false ;
                              // The detail line count is narrowed to short, the same way as the
                              // other integer columns.
                              A50FETOTCantLinDet = (short)(context.localUtil.CToN( cgiGet( edtFETOTCantLinDet_Internalname), ",", ".")) ;
                              n50FETOTCantLinDet = false ;
                              A54FETOTMontoNF = context.localUtil.CToN( cgiGet( edtFETOTMontoNF_Internalname), ",", ".") ;
                              n54FETOTMontoNF = false ;
                              A55FETOTMntPagar = context.localUtil.CToN( cgiGet( edtFETOTMntPagar_Internalname), ",", ".") ;
                              n55FETOTMntPagar = false ;
                              A179FEAdenda = cgiGet( edtFEAdenda_Internalname) ;
                              n179FEAdenda = false ;
                              A180FECorreoReceptor = cgiGet( edtFECorreoReceptor_Internalname) ;
                              n180FECorreoReceptor = false ;
                              A310FEFacturaEsExterna = (short)(context.localUtil.CToN( cgiGet( edtFEFacturaEsExterna_Internalname), ",", ".")) ;
                              n310FEFacturaEsExterna = false ;
                              // The QR image column is stored as the posted string itself.
                              A314FEQRImage = cgiGet( edtFEQRImage_Internalname) ;
                              n314FEQRImage = false ;
                              A321FEFacturaIdUnico = cgiGet( edtFEFacturaIdUnico_Internalname) ;
                              n321FEFacturaIdUnico = false ;
                              A324FEFacturaSincronizada = (short)(context.localUtil.CToN( cgiGet( edtFEFacturaSincronizada_Internalname), ",", ".")) ;
                              n324FEFacturaSincronizada = false ;
                              A344FEFinInterfase = cgiGet( edtFEFinInterfase_Internalname) ;
                              n344FEFinInterfase = false ;
                              A378FEIDUnico = cgiGet( edtFEIDUnico_Internalname) ;
                              n378FEIDUnico = false ;
                              // SobreId is the last column loaded. After it, all row fields are
                              // filled in for the handler that follows.
                              A157SobreId = (long)(context.localUtil.CToN( cgiGet( edtSobreId_Internalname), ",", ".")) ;
                              n157SobreId = false ;
                              // With the row suffix gone, the trailing dot is checked again:
                              // "GRID.LOAD." ends with "." and becomes "GRID.LOAD". Without a dot,
                              // no row handler runs, but the row fields stay loaded and the event
                              // is still marked handled.
                              sEvtType = StringUtil.Right( sEvt, 1) ;
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1)) ;
                                 // The comparison is now exact, so a name such as "STARTX." passes
                                 // the earlier prefix test but matches none of these words.
                                 if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                 {
                                    if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                                    {
                                       context.wbHandled = 1 ;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // E125I2 runs after dynload_actions and can use the row
                                          // fields loaded above.
                                          E125I2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "GRID.LOAD") == 0 )
                                 {
                                    if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                                    {
                                       context.wbHandled = 1 ;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                          // E135I2 is the row-load handler. It runs for the row
                                          // whose index and control names were just set.
                                          E135I2 ();
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                 {
                                    if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                                    {
                                       // Enter takes the same redirect and error checks as the
                                       // other row events before anything is done.
                                       context.wbHandled = 1 ;
                                       if ( ! wbErr )
                                       {
                                          /* No code required for Enter key. It is implemented as the Refresh button. */
                                       }
                                       if ( ! wbErr )
                                       {
                                          // Rfr0gs is cleared before dynload_actions runs, and
                                          // only when wbErr is false.
                                          Rfr0gs = false ;
                                          dynload_actions( ) ;
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "CANCEL") == 0 )
                                 {
                                    if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                                    {
                                       context.wbHandled = 1 ;
                                       if ( ! wbErr )
                                       {
                                          // Cancel only reloads the dynamic actions through
                                          // dynload_actions; no handler is called for it.
                                          dynload_actions( ) ;
                                          /* No code required for Cancel button. It is implemented as the Reset button. */
                                       }
                                    }
                                 }
                                 else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                                 {
                                    // LSCR is compared here too, with the same start-up guard as
                                    // the component-level branch.
                                    if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                                    {
                                       STRUP5I0( ) ;
                                    }
                                    if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && context.nUserReturn != 1 )
                                    {
                                       context.wbHandled = 1 ;
                                       if ( ! wbErr )
                                       {
                                          dynload_actions( ) ;
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                     // Any non-empty event name ends here with context.wbHandled set to 1, whether
                     // or not a branch matched it.
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }
   }
}
