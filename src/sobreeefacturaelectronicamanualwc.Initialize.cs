/*
 * Resets every field of this web component to an empty starting state and sets up its database
 * access. Strings become empty, dates become DateTime.MinValue, and the form, grid, grid row and
 * column, message lists, transaction context, HTTP request and session are created new or fetched
 * from the shared context. It then allocates one-element result buffers for three statements and
 * passes them, grouped per statement, to a DataStoreProvider. Two groups carry the same long
 * invoice column list, and the third carries a single record count. The buffers must exist before
 * the provider is built, because the provider is built from these array references.
 */
using System;
using System.Web.SessionState;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GAM;
using GeneXus.WebControls;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
	public partial class sobreeefacturaelectronicamanualwc : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Overrides the GXWebComponent initialize. Every line here is an assignment, so calling it
		/// again drops earlier field values and rebuilds the grid, message lists, session reference
		/// and provider. Several constructors and context.GetSession() read context, so context
		/// must already be set when this runs; a null context would make the GetSession call throw
		/// a NullReferenceException.
		/// </summary>
		public override void initialize( )
		{
			// The first web parameter and its backup copy both start empty, so neither keeps a
			// value from an earlier use of this instance.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			// The Delete and Update action variables start empty here, and their _GXI counterparts
			// are cleared the same way further down.
			AV14Delete = "";
			AV13Update = "";
			// The program name is cleared here and given its fixed value only at the end of the
			// method, so it stays empty until the provider has been built.
			AV17Pgmname = "";
			GXCCtl = "";
			// DateTime is a value type and cannot be null, so date attributes use
			// DateTime.MinValue as their empty value. The same value seeds every date buffer
			// allocated below.
			A2FEFechaAlta = DateTime.MinValue;
			sDynURL = "";
			FormProcess = "";
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			// A new GXWebForm replaces any earlier form object each time initialize runs.
			Form = new GXWebForm();
			// The event string, the event type and the grid and row identifiers that go with an
			// event all start empty.
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// Every control's internal name starts empty, for both the edt and the cmb named
			// controls. The list starts with the two action columns and then has one control per
			// invoice column, ending with SobreId.
			edtavUpdate_Internalname = "";
			edtavDelete_Internalname = "";
			edtFEFechaAlta_Internalname = "";
			edtFECabId_Internalname = "";
			// cmb named controls, such as this one and the ones for FEIDDocFmaPago and
			// FERECTipoDocRecep, are reset the same way as the edt ones.
			cmbFEIDDocTipoCFE_Internalname = "";
			edtFEIDDocSerie_Internalname = "";
			edtFEIDDocNro_Internalname = "";
			edtFEIDDocFchEmis_Internalname = "";
			edtFEIDDocTipoTraslado_Internalname = "";
			edtFEIDDocPeriodoDesde_Internalname = "";
			edtFEIDDocPeriodoHasta_Internalname = "";
			edtFEIDDocMntBruto_Internalname = "";
			cmbFEIDDocFmaPago_Internalname = "";
			edtFEIDDocFchVenc_Internalname = "";
			edtFEIDDocClauVenta_Internalname = "";
			edtFEIDDocModVenta_Internalname = "";
			edtFEIDDocViaTransp_Internalname = "";
			edtFEEMIRUCEmisor_Internalname = "";
			edtFEEMIRznSoc_Internalname = "";
			edtFEEMINomComercial_Internalname = "";
			edtFEEMIGiroEmis_Internalname = "";
			edtFEEMICorreoEmisor_Internalname = "";
			edtFEEMIEmiSucursal_Internalname = "";
			edtFEEMICdgDGISucur_Internalname = "";
			edtFEEMIDomFiscal_Internalname = "";
			edtFEEMICiudad_Internalname = "";
			edtFEEMIDepartamento_Internalname = "";
			cmbFERECTipoDocRecep_Internalname = "";
			edtFERECCodPaisRecep_Internalname = "";
			edtFERECDocRecep_Internalname = "";
			edtFERECRznSocRecep_Internalname = "";
			edtFERECDirRecep_Internalname = "";
			edtFERECCiudadRecep_Internalname = "";
			edtFERECDeptoRecep_Internalname = "";
			edtFERECPaisRecep_Internalname = "";
			edtFERECCP_Internalname = "";
			edtFERECInfoAdicional_Internalname = "";
			edtFERECLugarDestEnt_Internalname = "";
			edtFERECCompraId_Internalname = "";
			edtFETOTTpoMoneda_Internalname = "";
			edtFETOTTpoCambio_Internalname = "";
			edtFETOTMntNoGrv_Internalname = "";
			edtFETOTMntExpoyAsim_Internalname = "";
			edtFETOTMntImpuestoPerc_Internalname = "";
			edtFETOTMntIVaenSusp_Internalname = "";
			edtFETOTMntNetoIvaTasaMin_Internalname = "";
			edtFETOTMntNetoIVATasaBasica_Internalname = "";
			edtFETOTMntNetoIVAOtra_Internalname = "";
			edtFETOTIVATasaMin_Internalname = "";
			edtFETOTIVATasaBasica_Internalname = "";
			edtFETOTMntIVATasaMin_Internalname = "";
			edtFETOTMntIVATasaBasica_Internalname = "";
			edtFETOTMntIVAOtra_Internalname = "";
			edtFETOTMntTotal_Internalname = "";
			edtFETOTMntTotRetenido_Internalname = "";
			edtFETOTCantLinDet_Internalname = "";
			edtFETOTMontoNF_Internalname = "";
			edtFETOTMntPagar_Internalname = "";
			edtFEAdenda_Internalname = "";
			edtFECorreoReceptor_Internalname = "";
			edtFEFacturaEsExterna_Internalname = "";
			edtFEQRImage_Internalname = "";
			edtFEQRImageName_Internalname = "";
			edtFEQRImageType_Internalname = "";
			edtFEFacturaIdUnico_Internalname = "";
			edtFEFacturaSincronizada_Internalname = "";
			edtFEFinInterfase_Internalname = "";
			edtFEIDUnico_Internalname = "";
			edtSobreId_Internalname = "";
			// The attribute fields for one invoice row start empty. Only string and date
			// attributes are reset in this method, so numeric attributes such as FEIDDocNro or
			// FECabId are not assigned anywhere here.
			A5FEIDDocSerie = "";
			// The emission date, the period start and end dates and the due date are each reset to
			// DateTime.MinValue, which matches the empty date used in the date buffers below.
			A7FEIDDocFchEmis = DateTime.MinValue;
			A9FEIDDocPeriodoDesde = DateTime.MinValue;
			A10FEIDDocPeriodoHasta = DateTime.MinValue;
			A13FEIDDocFchVenc = DateTime.MinValue;
			A311FEIDDocClauVenta = "";
			A15FEEMIRznSoc = "";
			A16FEEMINomComercial = "";
			A17FEEMIGiroEmis = "";
			A19FEEMICorreoEmisor = "";
			A20FEEMIEmiSucursal = "";
			A22FEEMIDomFiscal = "";
			A23FEEMICiudad = "";
			A24FEEMIDepartamento = "";
			A26FERECCodPaisRecep = "";
			A27FERECDocRecep = "";
			A28FERECRznSocRecep = "";
			A29FERECDirRecep = "";
			A30FERECCiudadRecep = "";
			A31FERECDeptoRecep = "";
			A296FERECPaisRecep = "";
			A33FERECInfoAdicional = "";
			A297FERECLugarDestEnt = "";
			A298FERECCompraId = "";
			A34FETOTTpoMoneda = "";
			A179FEAdenda = "";
			A180FECorreoReceptor = "";
			// The QR image attribute is cleared here, while its name and type attributes are
			// cleared later, between the first and second buffer groups.
			A314FEQRImage = "";
			A321FEFacturaIdUnico = "";
			A344FEFinInterfase = "";
			A378FEIDUnico = "";
			GXKey = "";
			// The grid container is built with the shared context, so it needs context to be set
			// first. A new container is created on every call.
			GridContainer = new GXWebGrid( context);
			// Two separate message lists are created, so messages added to one do not show up in
			// the other.
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			scmdbuf = "";
			// The result buffers for the first statement begin here. Each buffer is a one-element
			// array, so it holds one column value at a time. String buffers start as {""}, numeric
			// buffers as {0} and date buffers as {DateTime.MinValue}.
			H005I2_A316FEQRImageType = new string[] {""} ;
			// Most value buffers are followed by a bool array with the same name but an n in place
			// of the A. All of these flag arrays start as {false}.
			H005I2_n316FEQRImageType = new bool[] {false} ;
			H005I2_A315FEQRImageName = new string[] {""} ;
			H005I2_n315FEQRImageName = new bool[] {false} ;
			// EmpresaId has no companion flag array, and neither do FECabId and FEFechaAlta near
			// the end of the group. Every other value buffer in this group has one. Counting them
			// gives 66 value-and-flag pairs plus these 3 unpaired buffers, for 135 arrays in the
			// group.
			H005I2_A1EmpresaId = new long[1] ;
			H005I2_A236SobreEEId = new long[1] ;
			H005I2_n236SobreEEId = new bool[] {false} ;
			H005I2_A157SobreId = new long[1] ;
			H005I2_n157SobreId = new bool[] {false} ;
			H005I2_A378FEIDUnico = new string[] {""} ;
			H005I2_n378FEIDUnico = new bool[] {false} ;
			H005I2_A344FEFinInterfase = new string[] {""} ;
			H005I2_n344FEFinInterfase = new bool[] {false} ;
			// FEFacturaSincronizada and FEFacturaEsExterna are held in short buffers rather than
			// bool ones, so each starts at 0.
			H005I2_A324FEFacturaSincronizada = new short[1] ;
			H005I2_n324FEFacturaSincronizada = new bool[] {false} ;
			H005I2_A321FEFacturaIdUnico = new string[] {""} ;
			H005I2_n321FEFacturaIdUnico = new bool[] {false} ;
			H005I2_A310FEFacturaEsExterna = new short[1] ;
			H005I2_n310FEFacturaEsExterna = new bool[] {false} ;
			H005I2_A180FECorreoReceptor = new string[] {""} ;
			H005I2_n180FECorreoReceptor = new bool[] {false} ;
			H005I2_A179FEAdenda = new string[] {""} ;
			H005I2_n179FEAdenda = new bool[] {false} ;
			// Amounts and tax values use decimal buffers, so totals such as FETOTMntPagar and
			// FETOTMntTotal are held as exact decimal values rather than binary floating point.
			H005I2_A55FETOTMntPagar = new decimal[1] ;
			H005I2_n55FETOTMntPagar = new bool[] {false} ;
			H005I2_A54FETOTMontoNF = new decimal[1] ;
			H005I2_n54FETOTMontoNF = new bool[] {false} ;
			H005I2_A50FETOTCantLinDet = new short[1] ;
			H005I2_n50FETOTCantLinDet = new bool[] {false} ;
			H005I2_A49FETOTMntTotRetenido = new decimal[1] ;
			H005I2_n49FETOTMntTotRetenido = new bool[] {false} ;
			H005I2_A48FETOTMntTotal = new decimal[1] ;
			H005I2_n48FETOTMntTotal = new bool[] {false} ;
			H005I2_A47FETOTMntIVAOtra = new decimal[1] ;
			H005I2_n47FETOTMntIVAOtra = new bool[] {false} ;
			H005I2_A46FETOTMntIVATasaBasica = new decimal[1] ;
			H005I2_n46FETOTMntIVATasaBasica = new bool[] {false} ;
			H005I2_A45FETOTMntIVATasaMin = new decimal[1] ;
			H005I2_n45FETOTMntIVATasaMin = new bool[] {false} ;
			H005I2_A44FETOTIVATasaBasica = new decimal[1] ;
			H005I2_n44FETOTIVATasaBasica = new bool[] {false} ;
			H005I2_A43FETOTIVATasaMin = new decimal[1] ;
			H005I2_n43FETOTIVATasaMin = new bool[] {false} ;
			H005I2_A42FETOTMntNetoIVAOtra = new decimal[1] ;
			H005I2_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
			H005I2_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
			H005I2_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
			H005I2_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
			H005I2_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
			H005I2_A39FETOTMntIVaenSusp = new decimal[1] ;
			H005I2_n39FETOTMntIVaenSusp = new bool[] {false} ;
			H005I2_A38FETOTMntImpuestoPerc = new decimal[1] ;
			H005I2_n38FETOTMntImpuestoPerc = new bool[] {false} ;
			H005I2_A37FETOTMntExpoyAsim = new decimal[1] ;
			H005I2_n37FETOTMntExpoyAsim = new bool[] {false} ;
			H005I2_A36FETOTMntNoGrv = new decimal[1] ;
			H005I2_n36FETOTMntNoGrv = new bool[] {false} ;
			H005I2_A35FETOTTpoCambio = new decimal[1] ;
			H005I2_n35FETOTTpoCambio = new bool[] {false} ;
			H005I2_A34FETOTTpoMoneda = new string[] {""} ;
			H005I2_n34FETOTTpoMoneda = new bool[] {false} ;
			H005I2_A298FERECCompraId = new string[] {""} ;
			H005I2_n298FERECCompraId = new bool[] {false} ;
			H005I2_A297FERECLugarDestEnt = new string[] {""} ;
			H005I2_n297FERECLugarDestEnt = new bool[] {false} ;
			H005I2_A33FERECInfoAdicional = new string[] {""} ;
			H005I2_n33FERECInfoAdicional = new bool[] {false} ;
			// The receiver's FERECCP value uses an int buffer, while the receiver's other address
			// fields use string buffers.
			H005I2_A32FERECCP = new int[1] ;
			H005I2_n32FERECCP = new bool[] {false} ;
			H005I2_A296FERECPaisRecep = new string[] {""} ;
			H005I2_n296FERECPaisRecep = new bool[] {false} ;
			H005I2_A31FERECDeptoRecep = new string[] {""} ;
			H005I2_n31FERECDeptoRecep = new bool[] {false} ;
			H005I2_A30FERECCiudadRecep = new string[] {""} ;
			H005I2_n30FERECCiudadRecep = new bool[] {false} ;
			H005I2_A29FERECDirRecep = new string[] {""} ;
			H005I2_n29FERECDirRecep = new bool[] {false} ;
			H005I2_A28FERECRznSocRecep = new string[] {""} ;
			H005I2_n28FERECRznSocRecep = new bool[] {false} ;
			H005I2_A27FERECDocRecep = new string[] {""} ;
			H005I2_n27FERECDocRecep = new bool[] {false} ;
			H005I2_A26FERECCodPaisRecep = new string[] {""} ;
			H005I2_n26FERECCodPaisRecep = new bool[] {false} ;
			// FERECTipoDocRecep is held as a short. Its on-page control is a cmb named control, so
			// it is shown through that control rather than as free text.
			H005I2_A25FERECTipoDocRecep = new short[1] ;
			H005I2_n25FERECTipoDocRecep = new bool[] {false} ;
			H005I2_A24FEEMIDepartamento = new string[] {""} ;
			H005I2_n24FEEMIDepartamento = new bool[] {false} ;
			H005I2_A23FEEMICiudad = new string[] {""} ;
			H005I2_n23FEEMICiudad = new bool[] {false} ;
			H005I2_A22FEEMIDomFiscal = new string[] {""} ;
			H005I2_n22FEEMIDomFiscal = new bool[] {false} ;
			H005I2_A21FEEMICdgDGISucur = new short[1] ;
			H005I2_n21FEEMICdgDGISucur = new bool[] {false} ;
			H005I2_A20FEEMIEmiSucursal = new string[] {""} ;
			H005I2_n20FEEMIEmiSucursal = new bool[] {false} ;
			H005I2_A19FEEMICorreoEmisor = new string[] {""} ;
			H005I2_n19FEEMICorreoEmisor = new bool[] {false} ;
			H005I2_A17FEEMIGiroEmis = new string[] {""} ;
			H005I2_n17FEEMIGiroEmis = new bool[] {false} ;
			H005I2_A16FEEMINomComercial = new string[] {""} ;
			H005I2_n16FEEMINomComercial = new bool[] {false} ;
			H005I2_A15FEEMIRznSoc = new string[] {""} ;
			H005I2_n15FEEMIRznSoc = new bool[] {false} ;
			// FEEMIRUCEmisor uses a long buffer, like the EmpresaId, SobreEEId, SobreId and
			// FECabId keys.
			H005I2_A14FEEMIRUCEmisor = new long[1] ;
			H005I2_n14FEEMIRUCEmisor = new bool[] {false} ;
			H005I2_A313FEIDDocViaTransp = new short[1] ;
			H005I2_n313FEIDDocViaTransp = new bool[] {false} ;
			H005I2_A312FEIDDocModVenta = new short[1] ;
			H005I2_n312FEIDDocModVenta = new bool[] {false} ;
			H005I2_A311FEIDDocClauVenta = new string[] {""} ;
			H005I2_n311FEIDDocClauVenta = new bool[] {false} ;
			H005I2_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
			H005I2_n13FEIDDocFchVenc = new bool[] {false} ;
			H005I2_A12FEIDDocFmaPago = new short[1] ;
			H005I2_n12FEIDDocFmaPago = new bool[] {false} ;
			// FEIDDocMntBruto is held in a short buffer, not a decimal one like the FETOT amounts.
			H005I2_A11FEIDDocMntBruto = new short[1] ;
			H005I2_n11FEIDDocMntBruto = new bool[] {false} ;
			H005I2_A10FEIDDocPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
			H005I2_n10FEIDDocPeriodoHasta = new bool[] {false} ;
			H005I2_A9FEIDDocPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
			H005I2_n9FEIDDocPeriodoDesde = new bool[] {false} ;
			H005I2_A8FEIDDocTipoTraslado = new short[1] ;
			H005I2_n8FEIDDocTipoTraslado = new bool[] {false} ;
			H005I2_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			H005I2_n7FEIDDocFchEmis = new bool[] {false} ;
			// The document number uses an int buffer, while its series uses a string buffer.
			H005I2_A6FEIDDocNro = new int[1] ;
			H005I2_n6FEIDDocNro = new bool[] {false} ;
			H005I2_A5FEIDDocSerie = new string[] {""} ;
			H005I2_n5FEIDDocSerie = new bool[] {false} ;
			H005I2_A4FEIDDocTipoCFE = new short[1] ;
			H005I2_n4FEIDDocTipoCFE = new bool[] {false} ;
			H005I2_A3FECabId = new long[1] ;
			H005I2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			// The QR image buffer and its flag close the group. They come after FECabId and
			// FEFechaAlta, which are the last two unpaired buffers.
			H005I2_A314FEQRImage = new string[] {""} ;
			H005I2_n314FEQRImage = new bool[] {false} ;
			// The QR image type, the image name and edtFEQRImage_Filename are reset between the
			// two buffer groups, so none of them carries an earlier value into the next use.
			A316FEQRImageType = "";
			edtFEQRImage_Filename = "";
			A315FEQRImageName = "";
			// The second statement's buffers repeat the first group field for field, with the same
			// types, the same value-and-flag pairing and the same three unpaired buffers. They are
			// separate arrays, so values written into one group leave the other group's values
			// unchanged.
			H005I3_A316FEQRImageType = new string[] {""} ;
			H005I3_n316FEQRImageType = new bool[] {false} ;
			H005I3_A315FEQRImageName = new string[] {""} ;
			H005I3_n315FEQRImageName = new bool[] {false} ;
			H005I3_A1EmpresaId = new long[1] ;
			H005I3_A236SobreEEId = new long[1] ;
			H005I3_n236SobreEEId = new bool[] {false} ;
			H005I3_A157SobreId = new long[1] ;
			H005I3_n157SobreId = new bool[] {false} ;
			H005I3_A378FEIDUnico = new string[] {""} ;
			H005I3_n378FEIDUnico = new bool[] {false} ;
			H005I3_A344FEFinInterfase = new string[] {""} ;
			H005I3_n344FEFinInterfase = new bool[] {false} ;
			H005I3_A324FEFacturaSincronizada = new short[1] ;
			H005I3_n324FEFacturaSincronizada = new bool[] {false} ;
			H005I3_A321FEFacturaIdUnico = new string[] {""} ;
			H005I3_n321FEFacturaIdUnico = new bool[] {false} ;
			H005I3_A310FEFacturaEsExterna = new short[1] ;
			H005I3_n310FEFacturaEsExterna = new bool[] {false} ;
			H005I3_A180FECorreoReceptor = new string[] {""} ;
			H005I3_n180FECorreoReceptor = new bool[] {false} ;
			H005I3_A179FEAdenda = new string[] {""} ;
			H005I3_n179FEAdenda = new bool[] {false} ;
			H005I3_A55FETOTMntPagar = new decimal[1] ;
			H005I3_n55FETOTMntPagar = new bool[] {false} ;
			H005I3_A54FETOTMontoNF = new decimal[1] ;
			H005I3_n54FETOTMontoNF = new bool[] {false} ;
			H005I3_A50FETOTCantLinDet = new short[1] ;
			H005I3_n50FETOTCantLinDet = new bool[] {false} ;
			H005I3_A49FETOTMntTotRetenido = new decimal[1] ;
			H005I3_n49FETOTMntTotRetenido = new bool[] {false} ;
			H005I3_A48FETOTMntTotal = new decimal[1] ;
			H005I3_n48FETOTMntTotal = new bool[] {false} ;
			H005I3_A47FETOTMntIVAOtra = new decimal[1] ;
			H005I3_n47FETOTMntIVAOtra = new bool[] {false} ;
			H005I3_A46FETOTMntIVATasaBasica = new decimal[1] ;
			H005I3_n46FETOTMntIVATasaBasica = new bool[] {false} ;
			H005I3_A45FETOTMntIVATasaMin = new decimal[1] ;
			H005I3_n45FETOTMntIVATasaMin = new bool[] {false} ;
			H005I3_A44FETOTIVATasaBasica = new decimal[1] ;
			H005I3_n44FETOTIVATasaBasica = new bool[] {false} ;
			H005I3_A43FETOTIVATasaMin = new decimal[1] ;
			H005I3_n43FETOTIVATasaMin = new bool[] {false} ;
			H005I3_A42FETOTMntNetoIVAOtra = new decimal[1] ;
			H005I3_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
			H005I3_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
			H005I3_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
			H005I3_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
			H005I3_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
			H005I3_A39FETOTMntIVaenSusp = new decimal[1] ;
			H005I3_n39FETOTMntIVaenSusp = new bool[] {false} ;
			H005I3_A38FETOTMntImpuestoPerc = new decimal[1] ;
			H005I3_n38FETOTMntImpuestoPerc = new bool[] {false} ;
			H005I3_A37FETOTMntExpoyAsim = new decimal[1] ;
			H005I3_n37FETOTMntExpoyAsim = new bool[] {false} ;
			H005I3_A36FETOTMntNoGrv = new decimal[1] ;
			H005I3_n36FETOTMntNoGrv = new bool[] {false} ;
			H005I3_A35FETOTTpoCambio = new decimal[1] ;
			H005I3_n35FETOTTpoCambio = new bool[] {false} ;
			H005I3_A34FETOTTpoMoneda = new string[] {""} ;
			H005I3_n34FETOTTpoMoneda = new bool[] {false} ;
			H005I3_A298FERECCompraId = new string[] {""} ;
			H005I3_n298FERECCompraId = new bool[] {false} ;
			H005I3_A297FERECLugarDestEnt = new string[] {""} ;
			H005I3_n297FERECLugarDestEnt = new bool[] {false} ;
			H005I3_A33FERECInfoAdicional = new string[] {""} ;
			H005I3_n33FERECInfoAdicional = new bool[] {false} ;
			H005I3_A32FERECCP = new int[1] ;
			H005I3_n32FERECCP = new bool[] {false} ;
			H005I3_A296FERECPaisRecep = new string[] {""} ;
			H005I3_n296FERECPaisRecep = new bool[] {false} ;
			H005I3_A31FERECDeptoRecep = new string[] {""} ;
			H005I3_n31FERECDeptoRecep = new bool[] {false} ;
			H005I3_A30FERECCiudadRecep = new string[] {""} ;
			H005I3_n30FERECCiudadRecep = new bool[] {false} ;
			H005I3_A29FERECDirRecep = new string[] {""} ;
			H005I3_n29FERECDirRecep = new bool[] {false} ;
			H005I3_A28FERECRznSocRecep = new string[] {""} ;
			H005I3_n28FERECRznSocRecep = new bool[] {false} ;
			H005I3_A27FERECDocRecep = new string[] {""} ;
			H005I3_n27FERECDocRecep = new bool[] {false} ;
			H005I3_A26FERECCodPaisRecep = new string[] {""} ;
			H005I3_n26FERECCodPaisRecep = new bool[] {false} ;
			H005I3_A25FERECTipoDocRecep = new short[1] ;
			H005I3_n25FERECTipoDocRecep = new bool[] {false} ;
			H005I3_A24FEEMIDepartamento = new string[] {""} ;
			H005I3_n24FEEMIDepartamento = new bool[] {false} ;
			H005I3_A23FEEMICiudad = new string[] {""} ;
			H005I3_n23FEEMICiudad = new bool[] {false} ;
			H005I3_A22FEEMIDomFiscal = new string[] {""} ;
			H005I3_n22FEEMIDomFiscal = new bool[] {false} ;
			H005I3_A21FEEMICdgDGISucur = new short[1] ;
			H005I3_n21FEEMICdgDGISucur = new bool[] {false} ;
			H005I3_A20FEEMIEmiSucursal = new string[] {""} ;
			H005I3_n20FEEMIEmiSucursal = new bool[] {false} ;
			H005I3_A19FEEMICorreoEmisor = new string[] {""} ;
			H005I3_n19FEEMICorreoEmisor = new bool[] {false} ;
			H005I3_A17FEEMIGiroEmis = new string[] {""} ;
			H005I3_n17FEEMIGiroEmis = new bool[] {false} ;
			H005I3_A16FEEMINomComercial = new string[] {""} ;
			H005I3_n16FEEMINomComercial = new bool[] {false} ;
			H005I3_A15FEEMIRznSoc = new string[] {""} ;
			H005I3_n15FEEMIRznSoc = new bool[] {false} ;
			H005I3_A14FEEMIRUCEmisor = new long[1] ;
			H005I3_n14FEEMIRUCEmisor = new bool[] {false} ;
			H005I3_A313FEIDDocViaTransp = new short[1] ;
			H005I3_n313FEIDDocViaTransp = new bool[] {false} ;
			H005I3_A312FEIDDocModVenta = new short[1] ;
			H005I3_n312FEIDDocModVenta = new bool[] {false} ;
			H005I3_A311FEIDDocClauVenta = new string[] {""} ;
			H005I3_n311FEIDDocClauVenta = new bool[] {false} ;
			H005I3_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
			H005I3_n13FEIDDocFchVenc = new bool[] {false} ;
			H005I3_A12FEIDDocFmaPago = new short[1] ;
			H005I3_n12FEIDDocFmaPago = new bool[] {false} ;
			H005I3_A11FEIDDocMntBruto = new short[1] ;
			H005I3_n11FEIDDocMntBruto = new bool[] {false} ;
			H005I3_A10FEIDDocPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
			H005I3_n10FEIDDocPeriodoHasta = new bool[] {false} ;
			H005I3_A9FEIDDocPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
			H005I3_n9FEIDDocPeriodoDesde = new bool[] {false} ;
			H005I3_A8FEIDDocTipoTraslado = new short[1] ;
			H005I3_n8FEIDDocTipoTraslado = new bool[] {false} ;
			H005I3_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			H005I3_n7FEIDDocFchEmis = new bool[] {false} ;
			H005I3_A6FEIDDocNro = new int[1] ;
			H005I3_n6FEIDDocNro = new bool[] {false} ;
			H005I3_A5FEIDDocSerie = new string[] {""} ;
			H005I3_n5FEIDDocSerie = new bool[] {false} ;
			H005I3_A4FEIDDocTipoCFE = new short[1] ;
			H005I3_n4FEIDDocTipoCFE = new bool[] {false} ;
			H005I3_A3FECabId = new long[1] ;
			H005I3_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			H005I3_A314FEQRImage = new string[] {""} ;
			H005I3_n314FEQRImage = new bool[] {false} ;
			// The third statement has a single int slot for the grid record count. It starts at 0,
			// so the count reads as zero until that statement fills it.
			H005I4_AGRID_nRecordCount = new int[1] ;
			// The _GXI variants of the Update and Delete variables start empty, like the plain
			// ones cleared earlier.
			AV18Update_GXI = "";
			AV19Delete_GXI = "";
			// The transaction context, the HTTP request wrapper and the transaction context
			// attribute are each built with the shared context, so all three need context to be
			// set first.
			AV11TrnContext = new SdtTransactionContext(context);
			AV10HTTPRequest = new GxHttpRequest( context);
			AV12TrnContextAtt = new SdtTransactionContext_Attribute(context);
			// The session is not created here. It is whatever object context.GetSession() returns.
			AV9Session = context.GetSession();
			sStyleString = "";
			TempTags = "";
			imgInsert_Jsonclick = "";
			subGrid_Linesclass = "";
			// A single column object and a single row object are created here, separate from the
			// grid container built earlier.
			GridColumn = new GXWebColumn();
			// The control-name strings for the EmpresaId and SobreEEId parameters start empty.
			sCtrlAV7EmpresaId = "";
			sCtrlAV8SobreEEId = "";
			GridRow = new GXWebRow();
			ROClassString = "";
			// The blob file helper is built from the path returned by context.GetPhysicalPath().
			gxblobfileaux = new GxFile(context.GetPhysicalPath());
			// The provider receives an instance of sobreeefacturaelectronicamanualwc__default and
			// an array of three object lists, one per statement, in the order I2, I3, I4. Each
			// list holds the arrays in allocation order, with a value array first and then its
			// flag. Entries are identified only by position: in the first list, index 0 is the QR
			// image type buffer and index 1 is its flag. These object arrays capture the
			// references the fields hold at this moment, so assigning a new array to a field later
			// would not change what the provider received.
			pr_default = new DataStoreProvider(context, new sobreeefacturaelectronicamanualwc__default(),
				new Object[][] {
					new Object[] {
					H005I2_A316FEQRImageType, H005I2_n316FEQRImageType, H005I2_A315FEQRImageName, H005I2_n315FEQRImageName, H005I2_A1EmpresaId, H005I2_A236SobreEEId, H005I2_n236SobreEEId, H005I2_A157SobreId, H005I2_n157SobreId, H005I2_A378FEIDUnico,
					H005I2_n378FEIDUnico, H005I2_A344FEFinInterfase, H005I2_n344FEFinInterfase, H005I2_A324FEFacturaSincronizada, H005I2_n324FEFacturaSincronizada, H005I2_A321FEFacturaIdUnico, H005I2_n321FEFacturaIdUnico, H005I2_A310FEFacturaEsExterna, H005I2_n310FEFacturaEsExterna, H005I2_A180FECorreoReceptor,
					H005I2_n180FECorreoReceptor, H005I2_A179FEAdenda, H005I2_n179FEAdenda, H005I2_A55FETOTMntPagar, H005I2_n55FETOTMntPagar, H005I2_A54FETOTMontoNF, H005I2_n54FETOTMontoNF, H005I2_A50FETOTCantLinDet, H005I2_n50FETOTCantLinDet, H005I2_A49FETOTMntTotRetenido,
					H005I2_n49FETOTMntTotRetenido, H005I2_A48FETOTMntTotal, H005I2_n48FETOTMntTotal, H005I2_A47FETOTMntIVAOtra, H005I2_n47FETOTMntIVAOtra, H005I2_A46FETOTMntIVATasaBasica, H005I2_n46FETOTMntIVATasaBasica, H005I2_A45FETOTMntIVATasaMin, H005I2_n45FETOTMntIVATasaMin, H005I2_A44FETOTIVATasaBasica,
					H005I2_n44FETOTIVATasaBasica, H005I2_A43FETOTIVATasaMin, H005I2_n43FETOTIVATasaMin, H005I2_A42FETOTMntNetoIVAOtra, H005I2_n42FETOTMntNetoIVAOtra, H005I2_A41FETOTMntNetoIVATasaBasica, H005I2_n41FETOTMntNetoIVATasaBasica, H005I2_A40FETOTMntNetoIvaTasaMin, H005I2_n40FETOTMntNetoIvaTasaMin, H005I2_A39FETOTMntIVaenSusp,
					H005I2_n39FETOTMntIVaenSusp, H005I2_A38FETOTMntImpuestoPerc, H005I2_n38FETOTMntImpuestoPerc, H005I2_A37FETOTMntExpoyAsim, H005I2_n37FETOTMntExpoyAsim, H005I2_A36FETOTMntNoGrv, H005I2_n36FETOTMntNoGrv, H005I2_A35FETOTTpoCambio, H005I2_n35FETOTTpoCambio, H005I2_A34FETOTTpoMoneda,
					H005I2_n34FETOTTpoMoneda, H005I2_A298FERECCompraId, H005I2_n298FERECCompraId, H005I2_A297FERECLugarDestEnt, H005I2_n297FERECLugarDestEnt, H005I2_A33FERECInfoAdicional, H005I2_n33FERECInfoAdicional, H005I2_A32FERECCP, H005I2_n32FERECCP, H005I2_A296FERECPaisRecep,
					H005I2_n296FERECPaisRecep, H005I2_A31FERECDeptoRecep, H005I2_n31FERECDeptoRecep, H005I2_A30FERECCiudadRecep, H005I2_n30FERECCiudadRecep, H005I2_A29FERECDirRecep, H005I2_n29FERECDirRecep, H005I2_A28FERECRznSocRecep, H005I2_n28FERECRznSocRecep, H005I2_A27FERECDocRecep,
					H005I2_n27FERECDocRecep, H005I2_A26FERECCodPaisRecep, H005I2_n26FERECCodPaisRecep, H005I2_A25FERECTipoDocRecep, H005I2_n25FERECTipoDocRecep, H005I2_A24FEEMIDepartamento, H005I2_n24FEEMIDepartamento, H005I2_A23FEEMICiudad, H005I2_n23FEEMICiudad, H005I2_A22FEEMIDomFiscal,
					H005I2_n22FEEMIDomFiscal, H005I2_A21FEEMICdgDGISucur, H005I2_n21FEEMICdgDGISucur, H005I2_A20FEEMIEmiSucursal, H005I2_n20FEEMIEmiSucursal, H005I2_A19FEEMICorreoEmisor, H005I2_n19FEEMICorreoEmisor, H005I2_A17FEEMIGiroEmis, H005I2_n17FEEMIGiroEmis, H005I2_A16FEEMINomComercial,
					H005I2_n16FEEMINomComercial, H005I2_A15FEEMIRznSoc, H005I2_n15FEEMIRznSoc, H005I2_A14FEEMIRUCEmisor, H005I2_n14FEEMIRUCEmisor, H005I2_A313FEIDDocViaTransp, H005I2_n313FEIDDocViaTransp, H005I2_A312FEIDDocModVenta, H005I2_n312FEIDDocModVenta, H005I2_A311FEIDDocClauVenta,
					H005I2_n311FEIDDocClauVenta, H005I2_A13FEIDDocFchVenc, H005I2_n13FEIDDocFchVenc, H005I2_A12FEIDDocFmaPago, H005I2_n12FEIDDocFmaPago, H005I2_A11FEIDDocMntBruto, H005I2_n11FEIDDocMntBruto, H005I2_A10FEIDDocPeriodoHasta, H005I2_n10FEIDDocPeriodoHasta, H005I2_A9FEIDDocPeriodoDesde,
					H005I2_n9FEIDDocPeriodoDesde, H005I2_A8FEIDDocTipoTraslado, H005I2_n8FEIDDocTipoTraslado, H005I2_A7FEIDDocFchEmis, H005I2_n7FEIDDocFchEmis, H005I2_A6FEIDDocNro, H005I2_n6FEIDDocNro, H005I2_A5FEIDDocSerie, H005I2_n5FEIDDocSerie, H005I2_A4FEIDDocTipoCFE,
					H005I2_n4FEIDDocTipoCFE, H005I2_A3FECabId, H005I2_A2FEFechaAlta, H005I2_A314FEQRImage, H005I2_n314FEQRImage
					}
					, new Object[] {
					H005I3_A316FEQRImageType, H005I3_n316FEQRImageType, H005I3_A315FEQRImageName, H005I3_n315FEQRImageName, H005I3_A1EmpresaId, H005I3_A236SobreEEId, H005I3_n236SobreEEId, H005I3_A157SobreId, H005I3_n157SobreId, H005I3_A378FEIDUnico,
					H005I3_n378FEIDUnico, H005I3_A344FEFinInterfase, H005I3_n344FEFinInterfase, H005I3_A324FEFacturaSincronizada, H005I3_n324FEFacturaSincronizada, H005I3_A321FEFacturaIdUnico, H005I3_n321FEFacturaIdUnico, H005I3_A310FEFacturaEsExterna, H005I3_n310FEFacturaEsExterna, H005I3_A180FECorreoReceptor,
					H005I3_n180FECorreoReceptor, H005I3_A179FEAdenda, H005I3_n179FEAdenda, H005I3_A55FETOTMntPagar, H005I3_n55FETOTMntPagar, H005I3_A54FETOTMontoNF, H005I3_n54FETOTMontoNF, H005I3_A50FETOTCantLinDet, H005I3_n50FETOTCantLinDet, H005I3_A49FETOTMntTotRetenido,
					H005I3_n49FETOTMntTotRetenido, H005I3_A48FETOTMntTotal, H005I3_n48FETOTMntTotal, H005I3_A47FETOTMntIVAOtra, H005I3_n47FETOTMntIVAOtra, H005I3_A46FETOTMntIVATasaBasica, H005I3_n46FETOTMntIVATasaBasica, H005I3_A45FETOTMntIVATasaMin, H005I3_n45FETOTMntIVATasaMin, H005I3_A44FETOTIVATasaBasica,
					H005I3_n44FETOTIVATasaBasica, H005I3_A43FETOTIVATasaMin, H005I3_n43FETOTIVATasaMin, H005I3_A42FETOTMntNetoIVAOtra, H005I3_n42FETOTMntNetoIVAOtra, H005I3_A41FETOTMntNetoIVATasaBasica, H005I3_n41FETOTMntNetoIVATasaBasica, H005I3_A40FETOTMntNetoIvaTasaMin, H005I3_n40FETOTMntNetoIvaTasaMin, H005I3_A39FETOTMntIVaenSusp,
					H005I3_n39FETOTMntIVaenSusp, H005I3_A38FETOTMntImpuestoPerc, H005I3_n38FETOTMntImpuestoPerc, H005I3_A37FETOTMntExpoyAsim, H005I3_n37FETOTMntExpoyAsim, H005I3_A36FETOTMntNoGrv, H005I3_n36FETOTMntNoGrv, H005I3_A35FETOTTpoCambio, H005I3_n35FETOTTpoCambio, H005I3_A34FETOTTpoMoneda,
					H005I3_n34FETOTTpoMoneda, H005I3_A298FERECCompraId, H005I3_n298FERECCompraId, H005I3_A297FERECLugarDestEnt, H005I3_n297FERECLugarDestEnt, H005I3_A33FERECInfoAdicional, H005I3_n33FERECInfoAdicional, H005I3_A32FERECCP, H005I3_n32FERECCP, H005I3_A296FERECPaisRecep,
					H005I3_n296FERECPaisRecep, H005I3_A31FERECDeptoRecep, H005I3_n31FERECDeptoRecep, H005I3_A30FERECCiudadRecep, H005I3_n30FERECCiudadRecep, H005I3_A29FERECDirRecep, H005I3_n29FERECDirRecep, H005I3_A28FERECRznSocRecep, H005I3_n28FERECRznSocRecep, H005I3_A27FERECDocRecep,
					H005I3_n27FERECDocRecep, H005I3_A26FERECCodPaisRecep, H005I3_n26FERECCodPaisRecep, H005I3_A25FERECTipoDocRecep, H005I3_n25FERECTipoDocRecep, H005I3_A24FEEMIDepartamento, H005I3_n24FEEMIDepartamento, H005I3_A23FEEMICiudad, H005I3_n23FEEMICiudad, H005I3_A22FEEMIDomFiscal,
					H005I3_n22FEEMIDomFiscal, H005I3_A21FEEMICdgDGISucur, H005I3_n21FEEMICdgDGISucur, H005I3_A20FEEMIEmiSucursal, H005I3_n20FEEMIEmiSucursal, H005I3_A19FEEMICorreoEmisor, H005I3_n19FEEMICorreoEmisor, H005I3_A17FEEMIGiroEmis, H005I3_n17FEEMIGiroEmis, H005I3_A16FEEMINomComercial,
					H005I3_n16FEEMINomComercial, H005I3_A15FEEMIRznSoc, H005I3_n15FEEMIRznSoc, H005I3_A14FEEMIRUCEmisor, H005I3_n14FEEMIRUCEmisor, H005I3_A313FEIDDocViaTransp, H005I3_n313FEIDDocViaTransp, H005I3_A312FEIDDocModVenta, H005I3_n312FEIDDocModVenta, H005I3_A311FEIDDocClauVenta,
					H005I3_n311FEIDDocClauVenta, H005I3_A13FEIDDocFchVenc, H005I3_n13FEIDDocFchVenc, H005I3_A12FEIDDocFmaPago, H005I3_n12FEIDDocFmaPago, H005I3_A11FEIDDocMntBruto, H005I3_n11FEIDDocMntBruto, H005I3_A10FEIDDocPeriodoHasta, H005I3_n10FEIDDocPeriodoHasta, H005I3_A9FEIDDocPeriodoDesde,
					H005I3_n9FEIDDocPeriodoDesde, H005I3_A8FEIDDocTipoTraslado, H005I3_n8FEIDDocTipoTraslado, H005I3_A7FEIDDocFchEmis, H005I3_n7FEIDDocFchEmis, H005I3_A6FEIDDocNro, H005I3_n6FEIDDocNro, H005I3_A5FEIDDocSerie, H005I3_n5FEIDDocSerie, H005I3_A4FEIDDocTipoCFE,
					H005I3_n4FEIDDocTipoCFE, H005I3_A3FECabId, H005I3_A2FEFechaAlta, H005I3_A314FEQRImage, H005I3_n314FEQRImage
					}
					, new Object[] {
					H005I4_AGRID_nRecordCount
					}
				}
			);
			// Sets the fixed program name once the provider is built, replacing the empty value
			// assigned at the start of the method.
			AV17Pgmname = "SobreEEFacturaElectronicaManualWC";
			// Resets the context's error code as the very last step. Whatever value it held
			// before, including any set while the provider was being built, it reads 0 when
			// initialize returns.
			context.Gx_err = 0;
		}

	}
}
