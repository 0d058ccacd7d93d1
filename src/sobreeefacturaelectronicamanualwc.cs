/*
 * Holds the per-request state of a Web Forms component that renders a paged grid of invoice header
 * rows, filtered by the two long parameters AV7EmpresaId and AV8SobreEEId. Each grid column
 * appears several times: as a scalar A-prefixed attribute, with an n-prefixed bool when it is
 * nullable; as a typed array in each of the two identical buffer sets H005I2 and H005I3; and as an
 * Internalname and a Jsonclick string. Paging counters, the int H005I4 count buffer, style
 * settings and three comboboxes complete the grid side. The class implements
 * IRequiresSessionState, which makes ASP.NET give it read and write session access, and it keeps a
 * session handle next to the HTTP request and the transaction-context objects.
 */
namespace GeneXus.Programs {
   public partial class sobreeefacturaelectronicamanualwc : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      private short nGotPars;
      private short GxWebError;
      private short nDynComponent;
      private short nRC_Grid;
      private short nGXsfl_12_idx=1 ;
      /// <summary>
      /// These three short columns are the only ones with a GXCombobox field of their own
      /// (cmbFEIDDocTipoCFE, cmbFEIDDocFmaPago, cmbFERECTipoDocRecep). Each also has a null flag
      /// and short arrays in both H005I2 and H005I3. Changing the type of one of them means
      /// updating its combobox, its flag and both arrays together, or the scalar and the buffers
      /// stop matching.
      /// </summary>
      private short A4FEIDDocTipoCFE;
      private short A12FEIDDocFmaPago;
      private short A25FERECTipoDocRecep;
      private short initialized;
      private short nGXWrapped;
      private short GRID_nEOF;
      /// <summary>
      /// subGrid_Rows is a short, so it holds at most 32767. The int paging fields
      /// GRID_nFirstRecordOnPage, GRID_nCurrentRecord and GRID_nRecordCount reach 2147483647, so a
      /// row count carried from one of them into subGrid_Rows has to fit the smaller range.
      /// </summary>
      private short subGrid_Rows;
      private short wbEnd;
      private short wbStart;
      private short nDraw;
      private short nDoneStart;
      private short A8FEIDDocTipoTraslado;
      /// <summary>
      /// A11FEIDDocMntBruto is held as a short like the coded columns around it, not as a decimal
      /// like the FETOT amount fields. It has its own null flag, n11FEIDDocMntBruto, and short
      /// arrays in both H005I2 and H005I3.
      /// </summary>
      private short A11FEIDDocMntBruto;
      private short A312FEIDDocModVenta;
      private short A313FEIDDocViaTransp;
      private short A21FEEMICdgDGISucur;
      private short A50FETOTCantLinDet;
      /// <summary>
      /// Both are shorts with separate null flags (n310FEFacturaEsExterna,
      /// n324FEFacturaSincronizada), not bools. Each can therefore be null, zero or any other short
      /// value. A null row is told apart only by its flag, because the short itself still holds a
      /// number.
      /// </summary>
      private short A310FEFacturaEsExterna;
      private short A324FEFacturaSincronizada;
      private short nDonePA;
      private short gxcookieaux;
      private short subGrid_Backcolorstyle;
      private short subGrid_Titlebackstyle;
      private short subGrid_Allowselection;
      private short subGrid_Allowhovering;
      private short subGrid_Allowcollapsing;
      private short subGrid_Collapsed;
      private short subGrid_Backstyle;
      private int Grid_PageSize12;
      private int GRID_nFirstRecordOnPage;
      /// <summary>
      /// Only the two parameter controls, EmpresaId and SobreEEId, have a Visible int. The grid
      /// columns have Internalname and Jsonclick strings but no Visible field of their own.
      /// </summary>
      private int edtEmpresaId_Visible;
      private int edtSobreEEId_Visible;
      /// <summary>
      /// A6FEIDDocNro and A32FERECCP are ints, unlike the short codes and the long ids. Both buffer
      /// sets hold them as int arrays with a bool array beside each.
      /// </summary>
      private int A6FEIDDocNro;
      private int A32FERECCP;
      private int subGrid_Islastpage;
      private int GRID_nCurrentRecord;
      private int GRID_nGridOutOfScope;
      private int GRID_nRecordCount;
      private int subGrid_Titlebackcolor;
      private int subGrid_Allbackcolor;
      private int subGrid_Selectioncolor;
      private int subGrid_Hoveringcolor;
      private int idxLst;
      private int subGrid_Backcolor;
      /// <summary>
      /// These are the two long parameters that select the listed rows. They share their long type
      /// with the row columns A1EmpresaId and A236SobreEEId, so values compare without conversion.
      /// A236SobreEEId has a null flag (n236SobreEEId) while A1EmpresaId has none, so a row with a
      /// null SobreEEId still carries a number in A236SobreEEId that only the flag marks as absent.
      /// </summary>
      private long AV7EmpresaId;
      private long AV8SobreEEId;
      /// <summary>
      /// wcpOAV7EmpresaId and wcpOAV8SobreEEId are a second long value for each parameter, kept
      /// apart from AV7EmpresaId and AV8SobreEEId with the same type. sCtrlAV7EmpresaId and
      /// sCtrlAV8SobreEEId add a third, string-typed field per parameter, so each parameter is
      /// spread over three fields that have to be kept consistent.
      /// </summary>
      private long wcpOAV7EmpresaId;
      private long wcpOAV8SobreEEId;
      /// <summary>
      /// A3FECabId and A1EmpresaId have no null flag, neither here nor as bool arrays in H005I2 and
      /// H005I3, so every buffered row must supply them. A236SobreEEId, A14FEEMIRUCEmisor and
      /// A157SobreId each do have a flag.
      /// </summary>
      private long A3FECabId;
      private long A1EmpresaId;
      private long A236SobreEEId;
      private long A14FEEMIRUCEmisor;
      private long A157SobreId;
      /// <summary>
      /// These seventeen decimal totals are each paired with an n-prefixed flag of the same number.
      /// Because a decimal cannot be null, a null total still leaves some decimal value in
      /// A48FETOTMntTotal. A stored 0 and a null total can therefore be told apart only by
      /// n48FETOTMntTotal, and any sum or display of these amounts has to consult the flag.
      /// </summary>
      private decimal A35FETOTTpoCambio;
      private decimal A36FETOTMntNoGrv;
      private decimal A37FETOTMntExpoyAsim;
      private decimal A38FETOTMntImpuestoPerc;
      private decimal A39FETOTMntIVaenSusp;
      private decimal A40FETOTMntNetoIvaTasaMin;
      private decimal A41FETOTMntNetoIVATasaBasica;
      private decimal A42FETOTMntNetoIVAOtra;
      private decimal A43FETOTIVATasaMin;
      private decimal A44FETOTIVATasaBasica;
      private decimal A45FETOTMntIVATasaMin;
      private decimal A46FETOTMntIVATasaBasica;
      private decimal A47FETOTMntIVAOtra;
      private decimal A48FETOTMntTotal;
      private decimal A49FETOTMntTotRetenido;
      private decimal A54FETOTMontoNF;
      private decimal A55FETOTMntPagar;
      private string gxfirstwebparm;
      private string gxfirstwebparm_bkp;
      private string sPrefix;
      private string sGXsfl_12_idx="0001" ;
      private string sCompPrefix;
      private string sSFPrefix;
      private string edtavDelete_Tooltiptext;
      private string edtavUpdate_Tooltiptext;
      private string AV17Pgmname;
      private string GXCCtl;
      private string sDynURL;
      private string FormProcess;
      private string GX_FocusControl;
      private string ClassString;
      private string StyleString;
      private string edtEmpresaId_Internalname;
      private string edtEmpresaId_Jsonclick;
      private string edtSobreEEId_Internalname;
      private string edtSobreEEId_Jsonclick;
      /// <summary>
      /// The event being handled is described entirely by strings, including EvtGridId and
      /// EvtRowId, so grid and row identifiers are held as text rather than as numbers.
      /// </summary>
      private string sXEvt;
      private string sEvt;
      private string EvtGridId;
      private string EvtRowId;
      private string sEvtType;
      /// <summary>
      /// Update and Delete are action columns, not stored attributes. They have Internalname,
      /// Tooltiptext and Link strings (edtavUpdate_Link, edtavDelete_Link) but no Jsonclick, null
      /// flag or buffer array.
      /// </summary>
      private string edtavUpdate_Internalname;
      private string edtavDelete_Internalname;
      /// <summary>
      /// There is one internal-name string per grid column, in the same order as the Jsonclick
      /// strings further down. Each column spans an Internalname, a Jsonclick, a scalar attribute,
      /// usually an n flag, and one array in each of H005I2 and H005I3, so adding or removing a
      /// column means touching all of them.
      /// </summary>
      private string edtFEFechaAlta_Internalname;
      private string edtFECabId_Internalname;
      private string cmbFEIDDocTipoCFE_Internalname;
      private string edtFEIDDocSerie_Internalname;
      private string edtFEIDDocNro_Internalname;
      private string edtFEIDDocFchEmis_Internalname;
      private string edtFEIDDocTipoTraslado_Internalname;
      private string edtFEIDDocPeriodoDesde_Internalname;
      private string edtFEIDDocPeriodoHasta_Internalname;
      private string edtFEIDDocMntBruto_Internalname;
      private string cmbFEIDDocFmaPago_Internalname;
      private string edtFEIDDocFchVenc_Internalname;
      private string edtFEIDDocClauVenta_Internalname;
      private string edtFEIDDocModVenta_Internalname;
      private string edtFEIDDocViaTransp_Internalname;
      private string edtFEEMIRUCEmisor_Internalname;
      private string edtFEEMIRznSoc_Internalname;
      private string edtFEEMINomComercial_Internalname;
      private string edtFEEMIGiroEmis_Internalname;
      private string edtFEEMICorreoEmisor_Internalname;
      private string edtFEEMIEmiSucursal_Internalname;
      private string edtFEEMICdgDGISucur_Internalname;
      private string edtFEEMIDomFiscal_Internalname;
      private string edtFEEMICiudad_Internalname;
      private string edtFEEMIDepartamento_Internalname;
      private string cmbFERECTipoDocRecep_Internalname;
      private string edtFERECCodPaisRecep_Internalname;
      private string edtFERECDocRecep_Internalname;
      private string edtFERECRznSocRecep_Internalname;
      private string edtFERECDirRecep_Internalname;
      private string edtFERECCiudadRecep_Internalname;
      private string edtFERECDeptoRecep_Internalname;
      private string edtFERECPaisRecep_Internalname;
      private string edtFERECCP_Internalname;
      private string edtFERECInfoAdicional_Internalname;
      private string edtFERECLugarDestEnt_Internalname;
      private string edtFERECCompraId_Internalname;
      private string edtFETOTTpoMoneda_Internalname;
      private string edtFETOTTpoCambio_Internalname;
      private string edtFETOTMntNoGrv_Internalname;
      private string edtFETOTMntExpoyAsim_Internalname;
      private string edtFETOTMntImpuestoPerc_Internalname;
      private string edtFETOTMntIVaenSusp_Internalname;
      private string edtFETOTMntNetoIvaTasaMin_Internalname;
      private string edtFETOTMntNetoIVATasaBasica_Internalname;
      private string edtFETOTMntNetoIVAOtra_Internalname;
      private string edtFETOTIVATasaMin_Internalname;
      private string edtFETOTIVATasaBasica_Internalname;
      private string edtFETOTMntIVATasaMin_Internalname;
      private string edtFETOTMntIVATasaBasica_Internalname;
      private string edtFETOTMntIVAOtra_Internalname;
      private string edtFETOTMntTotal_Internalname;
      private string edtFETOTMntTotRetenido_Internalname;
      private string edtFETOTCantLinDet_Internalname;
      private string edtFETOTMontoNF_Internalname;
      private string edtFETOTMntPagar_Internalname;
      private string edtFEAdenda_Internalname;
      private string edtFECorreoReceptor_Internalname;
      private string edtFEFacturaEsExterna_Internalname;
      private string edtFEQRImage_Internalname;
      private string edtFEQRImageName_Internalname;
      private string edtFEQRImageType_Internalname;
      private string edtFEFacturaIdUnico_Internalname;
      private string edtFEFacturaSincronizada_Internalname;
      private string edtFEFinInterfase_Internalname;
      private string edtFEIDUnico_Internalname;
      private string edtSobreId_Internalname;
      private string A344FEFinInterfase;
      private string GXKey;
      private string scmdbuf;
      /// <summary>
      /// The QR image column is spread over A314FEQRImage, A315FEQRImageName and A316FEQRImageType,
      /// each with its own null flag, plus these filename and filetype strings and the Contenttype
      /// and Parameters strings. Because the three flags are independent, a row can carry an image
      /// without a name or a type.
      /// </summary>
      private string edtFEQRImage_Filename;
      private string edtFEQRImage_Filetype;
      private string edtavUpdate_Link;
      private string edtavDelete_Link;
      private string sStyleString;
      private string tblTable_Internalname;
      private string tblTablegridcontainer_Internalname;
      private string TempTags;
      /// <summary>
      /// imgInsert has only an Internalname and a Jsonclick and sits outside the per-column fields.
      /// It is a single field for the whole component, not one per row.
      /// </summary>
      private string imgInsert_Internalname;
      private string imgInsert_Jsonclick;
      private string subGrid_Internalname;
      private string subGrid_Class;
      private string subGrid_Linesclass;
      private string sCtrlAV7EmpresaId;
      private string sCtrlAV8SobreEEId;
      private string ROClassString;
      private string edtFEFechaAlta_Jsonclick;
      private string edtFECabId_Jsonclick;
      private string cmbFEIDDocTipoCFE_Jsonclick;
      private string edtFEIDDocSerie_Jsonclick;
      private string edtFEIDDocNro_Jsonclick;
      private string edtFEIDDocFchEmis_Jsonclick;
      private string edtFEIDDocTipoTraslado_Jsonclick;
      private string edtFEIDDocPeriodoDesde_Jsonclick;
      private string edtFEIDDocPeriodoHasta_Jsonclick;
      private string edtFEIDDocMntBruto_Jsonclick;
      private string cmbFEIDDocFmaPago_Jsonclick;
      private string edtFEIDDocFchVenc_Jsonclick;
      private string edtFEIDDocClauVenta_Jsonclick;
      private string edtFEIDDocModVenta_Jsonclick;
      private string edtFEIDDocViaTransp_Jsonclick;
      private string edtFEEMIRUCEmisor_Jsonclick;
      private string edtFEEMIRznSoc_Jsonclick;
      private string edtFEEMINomComercial_Jsonclick;
      private string edtFEEMIGiroEmis_Jsonclick;
      private string edtFEEMICorreoEmisor_Jsonclick;
      private string edtFEEMIEmiSucursal_Jsonclick;
      private string edtFEEMICdgDGISucur_Jsonclick;
      private string edtFEEMIDomFiscal_Jsonclick;
      private string edtFEEMICiudad_Jsonclick;
      private string edtFEEMIDepartamento_Jsonclick;
      private string cmbFERECTipoDocRecep_Jsonclick;
      private string edtFERECCodPaisRecep_Jsonclick;
      private string edtFERECDocRecep_Jsonclick;
      private string edtFERECRznSocRecep_Jsonclick;
      private string edtFERECDirRecep_Jsonclick;
      private string edtFERECCiudadRecep_Jsonclick;
      private string edtFERECDeptoRecep_Jsonclick;
      private string edtFERECPaisRecep_Jsonclick;
      private string edtFERECCP_Jsonclick;
      private string edtFERECInfoAdicional_Jsonclick;
      private string edtFERECLugarDestEnt_Jsonclick;
      private string edtFERECCompraId_Jsonclick;
      private string edtFETOTTpoMoneda_Jsonclick;
      private string edtFETOTTpoCambio_Jsonclick;
      private string edtFETOTMntNoGrv_Jsonclick;
      private string edtFETOTMntExpoyAsim_Jsonclick;
      private string edtFETOTMntImpuestoPerc_Jsonclick;
      private string edtFETOTMntIVaenSusp_Jsonclick;
      private string edtFETOTMntNetoIvaTasaMin_Jsonclick;
      private string edtFETOTMntNetoIVATasaBasica_Jsonclick;
      private string edtFETOTMntNetoIVAOtra_Jsonclick;
      private string edtFETOTIVATasaMin_Jsonclick;
      private string edtFETOTIVATasaBasica_Jsonclick;
      private string edtFETOTMntIVATasaMin_Jsonclick;
      private string edtFETOTMntIVATasaBasica_Jsonclick;
      private string edtFETOTMntIVAOtra_Jsonclick;
      private string edtFETOTMntTotal_Jsonclick;
      private string edtFETOTMntTotRetenido_Jsonclick;
      private string edtFETOTCantLinDet_Jsonclick;
      private string edtFETOTMontoNF_Jsonclick;
      private string edtFETOTMntPagar_Jsonclick;
      private string edtFEAdenda_Jsonclick;
      private string edtFECorreoReceptor_Jsonclick;
      private string edtFEFacturaEsExterna_Jsonclick;
      private string edtFEQRImage_Contenttype;
      private string edtFEQRImage_Parameters;
      private string edtFEQRImage_Jsonclick;
      private string edtFEQRImageName_Jsonclick;
      private string edtFEQRImageType_Jsonclick;
      private string edtFEFacturaIdUnico_Jsonclick;
      private string edtFEFacturaSincronizada_Jsonclick;
      private string edtFEFinInterfase_Jsonclick;
      private string edtFEIDUnico_Jsonclick;
      private string edtSobreId_Jsonclick;
      /// <summary>
      /// A2FEFechaAlta has no null flag, here or in the arrays, while the four document dates each
      /// have one (n7FEIDDocFchEmis, n9FEIDDocPeriodoDesde, n10FEIDDocPeriodoHasta,
      /// n13FEIDDocFchVenc). DateTime cannot be null, so a missing date among those four still
      /// leaves a DateTime value behind, and only its flag marks it as absent.
      /// </summary>
      private System.DateTime A2FEFechaAlta;
      private System.DateTime A7FEIDDocFchEmis;
      private System.DateTime A9FEIDDocPeriodoDesde;
      private System.DateTime A10FEIDDocPeriodoHasta;
      private System.DateTime A13FEIDDocFchVenc;
      private bool entryPointCalled;
      /// <summary>
      /// Each n-prefixed bool marks the A attribute with the same number as null; for example,
      /// n6FEIDDocNro belongs to A6FEIDDocNro. Each pair must be read and written together, because
      /// the A field keeps a value of its own type even when the flag is set. For string columns,
      /// the flag is the only null marker kept in this class.
      /// </summary>
      private bool n4FEIDDocTipoCFE;
      private bool n12FEIDDocFmaPago;
      private bool n25FERECTipoDocRecep;
      private bool wbLoad;
      private bool Rfr0gs;
      private bool wbErr;
      private bool n5FEIDDocSerie;
      private bool n6FEIDDocNro;
      private bool n7FEIDDocFchEmis;
      private bool n8FEIDDocTipoTraslado;
      private bool n9FEIDDocPeriodoDesde;
      private bool n10FEIDDocPeriodoHasta;
      private bool n11FEIDDocMntBruto;
      private bool n13FEIDDocFchVenc;
      private bool n311FEIDDocClauVenta;
      private bool n312FEIDDocModVenta;
      private bool n313FEIDDocViaTransp;
      private bool n14FEEMIRUCEmisor;
      private bool n15FEEMIRznSoc;
      private bool n16FEEMINomComercial;
      private bool n17FEEMIGiroEmis;
      private bool n19FEEMICorreoEmisor;
      private bool n20FEEMIEmiSucursal;
      private bool n21FEEMICdgDGISucur;
      private bool n22FEEMIDomFiscal;
      private bool n23FEEMICiudad;
      private bool n24FEEMIDepartamento;
      private bool n26FERECCodPaisRecep;
      private bool n27FERECDocRecep;
      private bool n28FERECRznSocRecep;
      private bool n29FERECDirRecep;
      private bool n30FERECCiudadRecep;
      private bool n31FERECDeptoRecep;
      private bool n296FERECPaisRecep;
      private bool n32FERECCP;
      private bool n33FERECInfoAdicional;
      private bool n297FERECLugarDestEnt;
      private bool n298FERECCompraId;
      private bool n34FETOTTpoMoneda;
      private bool n35FETOTTpoCambio;
      private bool n36FETOTMntNoGrv;
      private bool n37FETOTMntExpoyAsim;
      private bool n38FETOTMntImpuestoPerc;
      private bool n39FETOTMntIVaenSusp;
      private bool n40FETOTMntNetoIvaTasaMin;
      private bool n41FETOTMntNetoIVATasaBasica;
      private bool n42FETOTMntNetoIVAOtra;
      private bool n43FETOTIVATasaMin;
      private bool n44FETOTIVATasaBasica;
      private bool n45FETOTMntIVATasaMin;
      private bool n46FETOTMntIVATasaBasica;
      private bool n47FETOTMntIVAOtra;
      private bool n48FETOTMntTotal;
      private bool n49FETOTMntTotRetenido;
      private bool n50FETOTCantLinDet;
      private bool n54FETOTMontoNF;
      private bool n55FETOTMntPagar;
      private bool n179FEAdenda;
      private bool n180FECorreoReceptor;
      private bool n310FEFacturaEsExterna;
      private bool n314FEQRImage;
      private bool n321FEFacturaIdUnico;
      private bool n324FEFacturaSincronizada;
      private bool n344FEFinInterfase;
      private bool n378FEIDUnico;
      private bool n157SobreId;
      private bool n316FEQRImageType;
      private bool n315FEQRImageName;
      private bool n236SobreEEId;
      private bool returnInSub;
      private bool AV5IsAuthorized;
      /// <summary>
      /// Each row action image is kept as three fields: a string (AV13Update, AV14Delete), a second
      /// string (AV18Update_GXI, AV19Delete_GXI) and this bool. The Delete set mirrors the Update
      /// set field for field, so a change to how one action's image is held needs the same change
      /// in the other.
      /// </summary>
      private bool AV13Update_IsBlob;
      private bool AV14Delete_IsBlob;
      private string A5FEIDDocSerie;
      private string A311FEIDDocClauVenta;
      private string A15FEEMIRznSoc;
      private string A16FEEMINomComercial;
      private string A17FEEMIGiroEmis;
      private string A19FEEMICorreoEmisor;
      private string A20FEEMIEmiSucursal;
      private string A22FEEMIDomFiscal;
      private string A23FEEMICiudad;
      private string A24FEEMIDepartamento;
      private string A26FERECCodPaisRecep;
      private string A27FERECDocRecep;
      private string A28FERECRznSocRecep;
      private string A29FERECDirRecep;
      private string A30FERECCiudadRecep;
      private string A31FERECDeptoRecep;
      private string A296FERECPaisRecep;
      private string A33FERECInfoAdicional;
      private string A297FERECLugarDestEnt;
      private string A298FERECCompraId;
      private string A34FETOTTpoMoneda;
      private string A179FEAdenda;
      private string A180FECorreoReceptor;
      private string A321FEFacturaIdUnico;
      private string A378FEIDUnico;
      private string A316FEQRImageType;
      private string A315FEQRImageName;
      private string AV18Update_GXI;
      private string AV19Delete_GXI;
      private string AV14Delete;
      private string AV13Update;
      private string A314FEQRImage;
      /// <summary>
      /// gxblobfileaux is the only GxFile field in the class. It is a single instance rather than
      /// one per row, and it sits beside A314FEQRImage, which is a plain string.
      /// </summary>
      private global::GxFile gxblobfileaux;
      /// <summary>
      /// The class keeps a single GridRow field and a single GridColumn field for the whole
      /// GridContainer, so at most one row object and one column object are referenced at a time.
      /// </summary>
      private GeneXus.WebControls.GXWebGrid GridContainer;
      private GeneXus.WebControls.GXWebRow GridRow;
      private GeneXus.WebControls.GXWebColumn GridColumn;
      private GeneXus.Http.GXWebForm Form;
      private GeneXus.Data.IGxDataStore dsDefault;
      private GeneXus.WebControls.GXCombobox cmbFEIDDocTipoCFE;
      private GeneXus.WebControls.GXCombobox cmbFEIDDocFmaPago;
      private GeneXus.WebControls.GXCombobox cmbFERECTipoDocRecep;
      private GeneXus.Application.msglist BackMsgLst;
      private GeneXus.Application.msglist LclMsgLst;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default;
      /// <summary>
      /// This is the first buffer set for fetched rows. Every column is an array whose element type
      /// matches the scalar of the same name; for example, H005I2_A48FETOTMntTotal is decimal[]
      /// like A48FETOTMntTotal. Each nullable column has a bool array beside it. The columns run
      /// from A316FEQRImageType to A314FEQRImage, an order different from that of the scalar
      /// fields.
      /// </summary>
      private string[] H005I2_A316FEQRImageType;
      private bool[] H005I2_n316FEQRImageType;
      private string[] H005I2_A315FEQRImageName;
      private bool[] H005I2_n315FEQRImageName;
      private long[] H005I2_A1EmpresaId;
      private long[] H005I2_A236SobreEEId;
      private bool[] H005I2_n236SobreEEId;
      private long[] H005I2_A157SobreId;
      private bool[] H005I2_n157SobreId;
      private string[] H005I2_A378FEIDUnico;
      private bool[] H005I2_n378FEIDUnico;
      private string[] H005I2_A344FEFinInterfase;
      private bool[] H005I2_n344FEFinInterfase;
      private short[] H005I2_A324FEFacturaSincronizada;
      private bool[] H005I2_n324FEFacturaSincronizada;
      private string[] H005I2_A321FEFacturaIdUnico;
      private bool[] H005I2_n321FEFacturaIdUnico;
      private short[] H005I2_A310FEFacturaEsExterna;
      private bool[] H005I2_n310FEFacturaEsExterna;
      private string[] H005I2_A180FECorreoReceptor;
      private bool[] H005I2_n180FECorreoReceptor;
      private string[] H005I2_A179FEAdenda;
      private bool[] H005I2_n179FEAdenda;
      private decimal[] H005I2_A55FETOTMntPagar;
      private bool[] H005I2_n55FETOTMntPagar;
      private decimal[] H005I2_A54FETOTMontoNF;
      private bool[] H005I2_n54FETOTMontoNF;
      private short[] H005I2_A50FETOTCantLinDet;
      private bool[] H005I2_n50FETOTCantLinDet;
      private decimal[] H005I2_A49FETOTMntTotRetenido;
      private bool[] H005I2_n49FETOTMntTotRetenido;
      private decimal[] H005I2_A48FETOTMntTotal;
      private bool[] H005I2_n48FETOTMntTotal;
      private decimal[] H005I2_A47FETOTMntIVAOtra;
      private bool[] H005I2_n47FETOTMntIVAOtra;
      private decimal[] H005I2_A46FETOTMntIVATasaBasica;
      private bool[] H005I2_n46FETOTMntIVATasaBasica;
      private decimal[] H005I2_A45FETOTMntIVATasaMin;
      private bool[] H005I2_n45FETOTMntIVATasaMin;
      private decimal[] H005I2_A44FETOTIVATasaBasica;
      private bool[] H005I2_n44FETOTIVATasaBasica;
      private decimal[] H005I2_A43FETOTIVATasaMin;
      private bool[] H005I2_n43FETOTIVATasaMin;
      private decimal[] H005I2_A42FETOTMntNetoIVAOtra;
      private bool[] H005I2_n42FETOTMntNetoIVAOtra;
      private decimal[] H005I2_A41FETOTMntNetoIVATasaBasica;
      private bool[] H005I2_n41FETOTMntNetoIVATasaBasica;
      private decimal[] H005I2_A40FETOTMntNetoIvaTasaMin;
      private bool[] H005I2_n40FETOTMntNetoIvaTasaMin;
      private decimal[] H005I2_A39FETOTMntIVaenSusp;
      private bool[] H005I2_n39FETOTMntIVaenSusp;
      private decimal[] H005I2_A38FETOTMntImpuestoPerc;
      private bool[] H005I2_n38FETOTMntImpuestoPerc;
      private decimal[] H005I2_A37FETOTMntExpoyAsim;
      private bool[] H005I2_n37FETOTMntExpoyAsim;
      private decimal[] H005I2_A36FETOTMntNoGrv;
      private bool[] H005I2_n36FETOTMntNoGrv;
      private decimal[] H005I2_A35FETOTTpoCambio;
      private bool[] H005I2_n35FETOTTpoCambio;
      private string[] H005I2_A34FETOTTpoMoneda;
      private bool[] H005I2_n34FETOTTpoMoneda;
      private string[] H005I2_A298FERECCompraId;
      private bool[] H005I2_n298FERECCompraId;
      private string[] H005I2_A297FERECLugarDestEnt;
      private bool[] H005I2_n297FERECLugarDestEnt;
      private string[] H005I2_A33FERECInfoAdicional;
      private bool[] H005I2_n33FERECInfoAdicional;
      private int[] H005I2_A32FERECCP;
      private bool[] H005I2_n32FERECCP;
      private string[] H005I2_A296FERECPaisRecep;
      private bool[] H005I2_n296FERECPaisRecep;
      private string[] H005I2_A31FERECDeptoRecep;
      private bool[] H005I2_n31FERECDeptoRecep;
      private string[] H005I2_A30FERECCiudadRecep;
      private bool[] H005I2_n30FERECCiudadRecep;
      private string[] H005I2_A29FERECDirRecep;
      private bool[] H005I2_n29FERECDirRecep;
      private string[] H005I2_A28FERECRznSocRecep;
      private bool[] H005I2_n28FERECRznSocRecep;
      private string[] H005I2_A27FERECDocRecep;
      private bool[] H005I2_n27FERECDocRecep;
      private string[] H005I2_A26FERECCodPaisRecep;
      private bool[] H005I2_n26FERECCodPaisRecep;
      private short[] H005I2_A25FERECTipoDocRecep;
      private bool[] H005I2_n25FERECTipoDocRecep;
      private string[] H005I2_A24FEEMIDepartamento;
      private bool[] H005I2_n24FEEMIDepartamento;
      private string[] H005I2_A23FEEMICiudad;
      private bool[] H005I2_n23FEEMICiudad;
      private string[] H005I2_A22FEEMIDomFiscal;
      private bool[] H005I2_n22FEEMIDomFiscal;
      private short[] H005I2_A21FEEMICdgDGISucur;
      private bool[] H005I2_n21FEEMICdgDGISucur;
      private string[] H005I2_A20FEEMIEmiSucursal;
      private bool[] H005I2_n20FEEMIEmiSucursal;
      private string[] H005I2_A19FEEMICorreoEmisor;
      private bool[] H005I2_n19FEEMICorreoEmisor;
      private string[] H005I2_A17FEEMIGiroEmis;
      private bool[] H005I2_n17FEEMIGiroEmis;
      private string[] H005I2_A16FEEMINomComercial;
      private bool[] H005I2_n16FEEMINomComercial;
      private string[] H005I2_A15FEEMIRznSoc;
      private bool[] H005I2_n15FEEMIRznSoc;
      private long[] H005I2_A14FEEMIRUCEmisor;
      private bool[] H005I2_n14FEEMIRUCEmisor;
      private short[] H005I2_A313FEIDDocViaTransp;
      private bool[] H005I2_n313FEIDDocViaTransp;
      private short[] H005I2_A312FEIDDocModVenta;
      private bool[] H005I2_n312FEIDDocModVenta;
      private string[] H005I2_A311FEIDDocClauVenta;
      private bool[] H005I2_n311FEIDDocClauVenta;
      private System.DateTime[] H005I2_A13FEIDDocFchVenc;
      private bool[] H005I2_n13FEIDDocFchVenc;
      private short[] H005I2_A12FEIDDocFmaPago;
      private bool[] H005I2_n12FEIDDocFmaPago;
      private short[] H005I2_A11FEIDDocMntBruto;
      private bool[] H005I2_n11FEIDDocMntBruto;
      private System.DateTime[] H005I2_A10FEIDDocPeriodoHasta;
      private bool[] H005I2_n10FEIDDocPeriodoHasta;
      private System.DateTime[] H005I2_A9FEIDDocPeriodoDesde;
      private bool[] H005I2_n9FEIDDocPeriodoDesde;
      private short[] H005I2_A8FEIDDocTipoTraslado;
      private bool[] H005I2_n8FEIDDocTipoTraslado;
      private System.DateTime[] H005I2_A7FEIDDocFchEmis;
      private bool[] H005I2_n7FEIDDocFchEmis;
      private int[] H005I2_A6FEIDDocNro;
      private bool[] H005I2_n6FEIDDocNro;
      private string[] H005I2_A5FEIDDocSerie;
      private bool[] H005I2_n5FEIDDocSerie;
      private short[] H005I2_A4FEIDDocTipoCFE;
      private bool[] H005I2_n4FEIDDocTipoCFE;
      /// <summary>
      /// Besides A1EmpresaId, A3FECabId and A2FEFechaAlta are the only columns in this set with no
      /// bool array beside them. This matches their scalars, which have no null flag either.
      /// </summary>
      private long[] H005I2_A3FECabId;
      private System.DateTime[] H005I2_A2FEFechaAlta;
      private string[] H005I2_A314FEQRImage;
      private bool[] H005I2_n314FEQRImage;
      /// <summary>
      /// This second buffer set has exactly the same columns, element types, null arrays and order
      /// as H005I2. A column added to, removed from or retyped in one set needs the identical
      /// change in the other, or the two stop lining up with the shared scalar fields.
      /// </summary>
      private string[] H005I3_A316FEQRImageType;
      private bool[] H005I3_n316FEQRImageType;
      private string[] H005I3_A315FEQRImageName;
      private bool[] H005I3_n315FEQRImageName;
      private long[] H005I3_A1EmpresaId;
      private long[] H005I3_A236SobreEEId;
      private bool[] H005I3_n236SobreEEId;
      private long[] H005I3_A157SobreId;
      private bool[] H005I3_n157SobreId;
      private string[] H005I3_A378FEIDUnico;
      private bool[] H005I3_n378FEIDUnico;
      private string[] H005I3_A344FEFinInterfase;
      private bool[] H005I3_n344FEFinInterfase;
      private short[] H005I3_A324FEFacturaSincronizada;
      private bool[] H005I3_n324FEFacturaSincronizada;
      private string[] H005I3_A321FEFacturaIdUnico;
      private bool[] H005I3_n321FEFacturaIdUnico;
      private short[] H005I3_A310FEFacturaEsExterna;
      private bool[] H005I3_n310FEFacturaEsExterna;
      private string[] H005I3_A180FECorreoReceptor;
      private bool[] H005I3_n180FECorreoReceptor;
      private string[] H005I3_A179FEAdenda;
      private bool[] H005I3_n179FEAdenda;
      private decimal[] H005I3_A55FETOTMntPagar;
      private bool[] H005I3_n55FETOTMntPagar;
      private decimal[] H005I3_A54FETOTMontoNF;
      private bool[] H005I3_n54FETOTMontoNF;
      private short[] H005I3_A50FETOTCantLinDet;
      private bool[] H005I3_n50FETOTCantLinDet;
      private decimal[] H005I3_A49FETOTMntTotRetenido;
      private bool[] H005I3_n49FETOTMntTotRetenido;
      private decimal[] H005I3_A48FETOTMntTotal;
      private bool[] H005I3_n48FETOTMntTotal;
      private decimal[] H005I3_A47FETOTMntIVAOtra;
      private bool[] H005I3_n47FETOTMntIVAOtra;
      private decimal[] H005I3_A46FETOTMntIVATasaBasica;
      private bool[] H005I3_n46FETOTMntIVATasaBasica;
      private decimal[] H005I3_A45FETOTMntIVATasaMin;
      private bool[] H005I3_n45FETOTMntIVATasaMin;
      private decimal[] H005I3_A44FETOTIVATasaBasica;
      private bool[] H005I3_n44FETOTIVATasaBasica;
      private decimal[] H005I3_A43FETOTIVATasaMin;
      private bool[] H005I3_n43FETOTIVATasaMin;
      private decimal[] H005I3_A42FETOTMntNetoIVAOtra;
      private bool[] H005I3_n42FETOTMntNetoIVAOtra;
      private decimal[] H005I3_A41FETOTMntNetoIVATasaBasica;
      private bool[] H005I3_n41FETOTMntNetoIVATasaBasica;
      private decimal[] H005I3_A40FETOTMntNetoIvaTasaMin;
      private bool[] H005I3_n40FETOTMntNetoIvaTasaMin;
      private decimal[] H005I3_A39FETOTMntIVaenSusp;
      private bool[] H005I3_n39FETOTMntIVaenSusp;
      private decimal[] H005I3_A38FETOTMntImpuestoPerc;
      private bool[] H005I3_n38FETOTMntImpuestoPerc;
      private decimal[] H005I3_A37FETOTMntExpoyAsim;
      private bool[] H005I3_n37FETOTMntExpoyAsim;
      private decimal[] H005I3_A36FETOTMntNoGrv;
      private bool[] H005I3_n36FETOTMntNoGrv;
      private decimal[] H005I3_A35FETOTTpoCambio;
      private bool[] H005I3_n35FETOTTpoCambio;
      private string[] H005I3_A34FETOTTpoMoneda;
      private bool[] H005I3_n34FETOTTpoMoneda;
      private string[] H005I3_A298FERECCompraId;
      private bool[] H005I3_n298FERECCompraId;
      private string[] H005I3_A297FERECLugarDestEnt;
      private bool[] H005I3_n297FERECLugarDestEnt;
      private string[] H005I3_A33FERECInfoAdicional;
      private bool[] H005I3_n33FERECInfoAdicional;
      private int[] H005I3_A32FERECCP;
      private bool[] H005I3_n32FERECCP;
      private string[] H005I3_A296FERECPaisRecep;
      private bool[] H005I3_n296FERECPaisRecep;
      private string[] H005I3_A31FERECDeptoRecep;
      private bool[] H005I3_n31FERECDeptoRecep;
      private string[] H005I3_A30FERECCiudadRecep;
      private bool[] H005I3_n30FERECCiudadRecep;
      private string[] H005I3_A29FERECDirRecep;
      private bool[] H005I3_n29FERECDirRecep;
      private string[] H005I3_A28FERECRznSocRecep;
      private bool[] H005I3_n28FERECRznSocRecep;
      private string[] H005I3_A27FERECDocRecep;
      private bool[] H005I3_n27FERECDocRecep;
      private string[] H005I3_A26FERECCodPaisRecep;
      private bool[] H005I3_n26FERECCodPaisRecep;
      private short[] H005I3_A25FERECTipoDocRecep;
      private bool[] H005I3_n25FERECTipoDocRecep;
      private string[] H005I3_A24FEEMIDepartamento;
      private bool[] H005I3_n24FEEMIDepartamento;
      private string[] H005I3_A23FEEMICiudad;
      private bool[] H005I3_n23FEEMICiudad;
      private string[] H005I3_A22FEEMIDomFiscal;
      private bool[] H005I3_n22FEEMIDomFiscal;
      private short[] H005I3_A21FEEMICdgDGISucur;
      private bool[] H005I3_n21FEEMICdgDGISucur;
      private string[] H005I3_A20FEEMIEmiSucursal;
      private bool[] H005I3_n20FEEMIEmiSucursal;
      private string[] H005I3_A19FEEMICorreoEmisor;
      private bool[] H005I3_n19FEEMICorreoEmisor;
      private string[] H005I3_A17FEEMIGiroEmis;
      private bool[] H005I3_n17FEEMIGiroEmis;
      private string[] H005I3_A16FEEMINomComercial;
      private bool[] H005I3_n16FEEMINomComercial;
      private string[] H005I3_A15FEEMIRznSoc;
      private bool[] H005I3_n15FEEMIRznSoc;
      private long[] H005I3_A14FEEMIRUCEmisor;
      private bool[] H005I3_n14FEEMIRUCEmisor;
      private short[] H005I3_A313FEIDDocViaTransp;
      private bool[] H005I3_n313FEIDDocViaTransp;
      private short[] H005I3_A312FEIDDocModVenta;
      private bool[] H005I3_n312FEIDDocModVenta;
      private string[] H005I3_A311FEIDDocClauVenta;
      private bool[] H005I3_n311FEIDDocClauVenta;
      private System.DateTime[] H005I3_A13FEIDDocFchVenc;
      private bool[] H005I3_n13FEIDDocFchVenc;
      private short[] H005I3_A12FEIDDocFmaPago;
      private bool[] H005I3_n12FEIDDocFmaPago;
      private short[] H005I3_A11FEIDDocMntBruto;
      private bool[] H005I3_n11FEIDDocMntBruto;
      private System.DateTime[] H005I3_A10FEIDDocPeriodoHasta;
      private bool[] H005I3_n10FEIDDocPeriodoHasta;
      private System.DateTime[] H005I3_A9FEIDDocPeriodoDesde;
      private bool[] H005I3_n9FEIDDocPeriodoDesde;
      private short[] H005I3_A8FEIDDocTipoTraslado;
      private bool[] H005I3_n8FEIDDocTipoTraslado;
      private System.DateTime[] H005I3_A7FEIDDocFchEmis;
      private bool[] H005I3_n7FEIDDocFchEmis;
      private int[] H005I3_A6FEIDDocNro;
      private bool[] H005I3_n6FEIDDocNro;
      private string[] H005I3_A5FEIDDocSerie;
      private bool[] H005I3_n5FEIDDocSerie;
      private short[] H005I3_A4FEIDDocTipoCFE;
      private bool[] H005I3_n4FEIDDocTipoCFE;
      private long[] H005I3_A3FECabId;
      private System.DateTime[] H005I3_A2FEFechaAlta;
      private string[] H005I3_A314FEQRImage;
      private bool[] H005I3_n314FEQRImage;
      /// <summary>
      /// This is an int array, the same type as GRID_nRecordCount, so a count held in its elements
      /// can be assigned to GRID_nRecordCount without conversion.
      /// </summary>
      private int[] H005I4_AGRID_nRecordCount;
      private GeneXus.Http.Server.GxHttpRequest AV10HTTPRequest;
      private GeneXus.Http.IGxSession AV9Session;
      /// <summary>
      /// The transaction context and its attribute are each held as one object, not as a
      /// collection, beside the HTTP request and session handles.
      /// </summary>
      private SdtTransactionContext AV11TrnContext;
      private SdtTransactionContext_Attribute AV12TrnContextAtt;
   }
}
