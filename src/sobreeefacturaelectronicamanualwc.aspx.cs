/*
 * Sets up the controls of a web component for a grid of manual electronic-invoice records and
 * releases its resources when the request ends. init_default_properties gives each control an
 * internal name, and initialize_properties calls it first and then resets the component's display
 * properties to defaults. cleanup flushes output and closes the connections only when this
 * component is the main one.
 */
namespace GeneXus.Programs {
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using GeneXus.Application;
	using GeneXus.Cache;
	using GeneXus.Data;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.Http;
	using GeneXus.Transactions;
	using GxClasses.Web;
	using GeneXus.Data.Graphql;
	public partial class sobreeefacturaelectronicamanualwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each internal name is sPrefix followed by a fixed suffix, so the same control names stay
		/// distinct when more than one instance of this component is on a page; sPrefix must
		/// already hold its value before this runs.
		/// </summary>
		protected void init_default_properties( )
		{
			imgInsert_Internalname = sPrefix+"INSERT";
			tblTablegridcontainer_Internalname = sPrefix+"TABLEGRIDCONTAINER";
			tblTable_Internalname = sPrefix+"TABLE";
			edtEmpresaId_Internalname = sPrefix+"EMPRESAID";
			edtSobreEEId_Internalname = sPrefix+"SOBREEEID";
			Form.Internalname = sPrefix+"FORM";
			subGrid_Internalname = sPrefix+"GRID";
		}

		protected void initialize_properties( )
		{
			// Internal names are assigned before any other default, so they are in place before
			// the remaining properties are reset.
			init_default_properties();
			edtSobreId_Jsonclick = "";
			edtFEIDUnico_Jsonclick = "";
			edtFEFinInterfase_Jsonclick = "";
			edtFEFacturaSincronizada_Jsonclick = "";
			edtFEFacturaIdUnico_Jsonclick = "";
			edtFEQRImageType_Jsonclick = "";
			edtFEQRImageName_Jsonclick = "";
			edtFEQRImage_Jsonclick = "";
			edtFEQRImage_Parameters = "";
			edtFEQRImage_Contenttype = "";
			edtFEQRImage_Filetype = "";
			edtFEFacturaEsExterna_Jsonclick = "";
			edtFECorreoReceptor_Jsonclick = "";
			edtFEAdenda_Jsonclick = "";
			edtFETOTMntPagar_Jsonclick = "";
			edtFETOTMontoNF_Jsonclick = "";
			edtFETOTCantLinDet_Jsonclick = "";
			edtFETOTMntTotRetenido_Jsonclick = "";
			edtFETOTMntTotal_Jsonclick = "";
			edtFETOTMntIVAOtra_Jsonclick = "";
			edtFETOTMntIVATasaBasica_Jsonclick = "";
			edtFETOTMntIVATasaMin_Jsonclick = "";
			edtFETOTIVATasaBasica_Jsonclick = "";
			edtFETOTIVATasaMin_Jsonclick = "";
			edtFETOTMntNetoIVAOtra_Jsonclick = "";
			edtFETOTMntNetoIVATasaBasica_Jsonclick = "";
			edtFETOTMntNetoIvaTasaMin_Jsonclick = "";
			edtFETOTMntIVaenSusp_Jsonclick = "";
			edtFETOTMntImpuestoPerc_Jsonclick = "";
			edtFETOTMntExpoyAsim_Jsonclick = "";
			edtFETOTMntNoGrv_Jsonclick = "";
			edtFETOTTpoCambio_Jsonclick = "";
			edtFETOTTpoMoneda_Jsonclick = "";
			edtFERECCompraId_Jsonclick = "";
			edtFERECLugarDestEnt_Jsonclick = "";
			edtFERECInfoAdicional_Jsonclick = "";
			edtFERECCP_Jsonclick = "";
			edtFERECPaisRecep_Jsonclick = "";
			edtFERECDeptoRecep_Jsonclick = "";
			edtFERECCiudadRecep_Jsonclick = "";
			edtFERECDirRecep_Jsonclick = "";
			edtFERECRznSocRecep_Jsonclick = "";
			edtFERECDocRecep_Jsonclick = "";
			edtFERECCodPaisRecep_Jsonclick = "";
			cmbFERECTipoDocRecep_Jsonclick = "";
			edtFEEMIDepartamento_Jsonclick = "";
			edtFEEMICiudad_Jsonclick = "";
			edtFEEMIDomFiscal_Jsonclick = "";
			edtFEEMICdgDGISucur_Jsonclick = "";
			edtFEEMIEmiSucursal_Jsonclick = "";
			edtFEEMICorreoEmisor_Jsonclick = "";
			edtFEEMIGiroEmis_Jsonclick = "";
			edtFEEMINomComercial_Jsonclick = "";
			edtFEEMIRznSoc_Jsonclick = "";
			edtFEEMIRUCEmisor_Jsonclick = "";
			edtFEIDDocViaTransp_Jsonclick = "";
			edtFEIDDocModVenta_Jsonclick = "";
			edtFEIDDocClauVenta_Jsonclick = "";
			edtFEIDDocFchVenc_Jsonclick = "";
			cmbFEIDDocFmaPago_Jsonclick = "";
			edtFEIDDocMntBruto_Jsonclick = "";
			edtFEIDDocPeriodoHasta_Jsonclick = "";
			edtFEIDDocPeriodoDesde_Jsonclick = "";
			edtFEIDDocTipoTraslado_Jsonclick = "";
			edtFEIDDocFchEmis_Jsonclick = "";
			edtFEIDDocNro_Jsonclick = "";
			edtFEIDDocSerie_Jsonclick = "";
			cmbFEIDDocTipoCFE_Jsonclick = "";
			edtFECabId_Jsonclick = "";
			edtFEFechaAlta_Jsonclick = "";
			// Collapsing and row selection are both turned off for the grid by default.
			subGrid_Allowcollapsing = 0;
			subGrid_Allowselection = 0;
			// The update and delete columns get Spanish tooltips but empty links here, so any link
			// they have must be assigned later.
			edtavDelete_Tooltiptext = "Eliminar";
			edtavDelete_Link = "";
			edtavUpdate_Tooltiptext = "Modifica";
			edtavUpdate_Link = "";
			subGrid_Class = "Grid_WorkWith";
			subGrid_Backcolorstyle = 3;
			edtSobreEEId_Jsonclick = "";
			// Both key columns, SobreEEId and EmpresaId, start with their Visible flag set to 1.
			edtSobreEEId_Visible = 1;
			edtEmpresaId_Jsonclick = "";
			edtEmpresaId_Visible = 1;
			subGrid_Rows = 0;
		}

		/// <summary>
		/// The order is flush buffered output, close cursors, then close connections; connections
		/// are closed only when IsMain is true, so a component nested in another page leaves the
		/// host's connections open.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
		/// <summary>
		/// Has an empty body, so the call in cleanup currently does nothing.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}
	}
}
