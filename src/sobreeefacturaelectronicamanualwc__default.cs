/*
 * The data access of sobreeefacturaelectronicamanualwc: the cursors that the grid runs on FECab
 * and the reading of their rows into the buffers that the component hands to its provider.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper for the component. It defines the three FECab cursors and copies each
   /// fetched row into the caller's buffers. The index of a cursor in the array returned by
   /// getCursors is the number that getResults switches on.
   /// </summary>
   public class sobreeefacturaelectronicamanualwc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Makes sure the shared definitions exist, then wraps each one in a new ForEachCursor. The
      /// array order gives the indexes: 0 is H005I2, 1 is H005I3 and 2 is H005I4.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      /// <summary>
      /// Static, so every instance uses the same definitions once they are built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are built only on the first call; later calls reuse the stored array.
         if ( def == null )
         {
            /* All three cursors take the company and the envelope */
            Object[] prmFECab ;
            // The parameter order matches the order in which :AV7EmpresaId and :AV8SobreEEId
            // appear in the SQL. The same array is passed to all three cursors.
            prmFECab = new Object[] {
            new ParDef("AV7EmpresaId",GXType.Int64) ,
            new ParDef("AV8SobreEEId",GXType.Int64)
            } ;
            /* H005I2 reads the page; H005I3, the same rows, when the page fell past them */
            string sSelectFECab = "SELECT " +
            "FEQRImageType, FEQRImageName, EmpresaId, SobreEEId, SobreId, FEIDUnico, FEFinInterfase, FEFacturaSincronizada, FEFacturaIdUnico, FEFacturaEsExterna," +
            "FECorreoReceptor, FEAdenda, FETOTMntPagar, FETOTMontoNF, FETOTCantLinDet, FETOTMntTotRetenido, FETOTMntTotal, FETOTMntIVAOtra, FETOTMntIVATasaBasica," +
            "FETOTMntIVATasaMin, FETOTIVATasaBasica, FETOTIVATasaMin, FETOTMntNetoIVAOtra, FETOTMntNetoIVATasaBasica, FETOTMntNetoIvaTasaMin, FETOTMntIVaenSusp," +
            "FETOTMntImpuestoPerc, FETOTMntExpoyAsim, FETOTMntNoGrv, FETOTTpoCambio, FETOTTpoMoneda, FERECCompraId, FERECLugarDestEnt, FERECInfoAdicional, FERECCP," +
            "FERECPaisRecep, FERECDeptoRecep, FERECCiudadRecep, FERECDirRecep, FERECRznSocRecep, FERECDocRecep, FERECCodPaisRecep, FERECTipoDocRecep," +
            "FEEMIDepartamento, FEEMICiudad, FEEMIDomFiscal, FEEMICdgDGISucur, FEEMIEmiSucursal, FEEMICorreoEmisor, FEEMIGiroEmis, FEEMINomComercial, FEEMIRznSoc," +
            "FEEMIRUCEmisor, FEIDDocViaTransp, FEIDDocModVenta, FEIDDocClauVenta, FEIDDocFchVenc, FEIDDocFmaPago, FEIDDocMntBruto, FEIDDocPeriodoHasta," +
            "FEIDDocPeriodoDesde, FEIDDocTipoTraslado, FEIDDocFchEmis, FEIDDocNro, FEIDDocSerie, FEIDDocTipoCFE, FECabId, FEFechaAlta, FEQRImage " +
            " FROM FECab WHERE (EmpresaId = :AV7EmpresaId) AND (SobreEEId = :AV8SobreEEId) ORDER BY EmpresaId, FECabId, FEFechaAlta";
            // Both page cursors use the same SQL text, which is why getResults reads them with one
            // layout. The count cursor applies the same filter, so the total it returns matches
            // the rows the page cursors can return. EmpresaId is fixed by the filter, so rows are
            // effectively ordered by FECabId and then FEFechaAlta.
            def= new CursorDef[] {
                new CursorDef("H005I2", sSelectFECab,false, prmFECab)
               ,new CursorDef("H005I3", sSelectFECab,false, prmFECab)
               ,new CursorDef("H005I4", "SELECT COUNT(*) FROM FECab WHERE (EmpresaId = :AV7EmpresaId) AND (SobreEEId = :AV8SobreEEId)",false, prmFECab)
            };
         }
      }

      /// <summary>
      /// Copies the current row of the chosen cursor into one-element arrays that the caller
      /// supplies. Each nullable column takes two slots: its value followed by its wasNull flag.
      /// EmpresaId (column 3), FECabId (67) and FEFechaAlta (68) take only a value slot. An index
      /// outside 0 to 2 matches no case and leaves the buffers untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // Cursors 0 and 1 share this layout. From column 4 onward each value sits in slot
            // 2n-3: column 4 goes to slot 5, column 66 to slot 129 and column 69 to slot 133.
            // Adding or reordering a column in the SELECT shifts every slot after it.
            case 0 :
            case 1 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getVarchar(2);
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               ((long[]) buf[4])[0] = rslt.getLong(3);
               ((long[]) buf[5])[0] = rslt.getLong(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((long[]) buf[7])[0] = rslt.getLong(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((string[]) buf[9])[0] = rslt.getVarchar(6);
               ((bool[]) buf[10])[0] = rslt.wasNull(6);
               ((string[]) buf[11])[0] = rslt.getVarchar(7);
               ((bool[]) buf[12])[0] = rslt.wasNull(7);
               ((short[]) buf[13])[0] = rslt.getShort(8);
               ((bool[]) buf[14])[0] = rslt.wasNull(8);
               ((string[]) buf[15])[0] = rslt.getVarchar(9);
               ((bool[]) buf[16])[0] = rslt.wasNull(9);
               ((short[]) buf[17])[0] = rslt.getShort(10);
               ((bool[]) buf[18])[0] = rslt.wasNull(10);
               ((string[]) buf[19])[0] = rslt.getVarchar(11);
               ((bool[]) buf[20])[0] = rslt.wasNull(11);
               ((string[]) buf[21])[0] = rslt.getVarchar(12);
               ((bool[]) buf[22])[0] = rslt.wasNull(12);
               ((decimal[]) buf[23])[0] = rslt.getDecimal(13);
               ((bool[]) buf[24])[0] = rslt.wasNull(13);
               ((decimal[]) buf[25])[0] = rslt.getDecimal(14);
               ((bool[]) buf[26])[0] = rslt.wasNull(14);
               ((short[]) buf[27])[0] = rslt.getShort(15);
               ((bool[]) buf[28])[0] = rslt.wasNull(15);
               ((decimal[]) buf[29])[0] = rslt.getDecimal(16);
               ((bool[]) buf[30])[0] = rslt.wasNull(16);
               ((decimal[]) buf[31])[0] = rslt.getDecimal(17);
               ((bool[]) buf[32])[0] = rslt.wasNull(17);
               ((decimal[]) buf[33])[0] = rslt.getDecimal(18);
               ((bool[]) buf[34])[0] = rslt.wasNull(18);
               ((decimal[]) buf[35])[0] = rslt.getDecimal(19);
               ((bool[]) buf[36])[0] = rslt.wasNull(19);
               ((decimal[]) buf[37])[0] = rslt.getDecimal(20);
               ((bool[]) buf[38])[0] = rslt.wasNull(20);
               ((decimal[]) buf[39])[0] = rslt.getDecimal(21);
               ((bool[]) buf[40])[0] = rslt.wasNull(21);
               ((decimal[]) buf[41])[0] = rslt.getDecimal(22);
               ((bool[]) buf[42])[0] = rslt.wasNull(22);
               ((decimal[]) buf[43])[0] = rslt.getDecimal(23);
               ((bool[]) buf[44])[0] = rslt.wasNull(23);
               ((decimal[]) buf[45])[0] = rslt.getDecimal(24);
               ((bool[]) buf[46])[0] = rslt.wasNull(24);
               ((decimal[]) buf[47])[0] = rslt.getDecimal(25);
               ((bool[]) buf[48])[0] = rslt.wasNull(25);
               ((decimal[]) buf[49])[0] = rslt.getDecimal(26);
               ((bool[]) buf[50])[0] = rslt.wasNull(26);
               ((decimal[]) buf[51])[0] = rslt.getDecimal(27);
               ((bool[]) buf[52])[0] = rslt.wasNull(27);
               ((decimal[]) buf[53])[0] = rslt.getDecimal(28);
               ((bool[]) buf[54])[0] = rslt.wasNull(28);
               ((decimal[]) buf[55])[0] = rslt.getDecimal(29);
               ((bool[]) buf[56])[0] = rslt.wasNull(29);
               ((decimal[]) buf[57])[0] = rslt.getDecimal(30);
               ((bool[]) buf[58])[0] = rslt.wasNull(30);
               ((string[]) buf[59])[0] = rslt.getVarchar(31);
               ((bool[]) buf[60])[0] = rslt.wasNull(31);
               ((string[]) buf[61])[0] = rslt.getVarchar(32);
               ((bool[]) buf[62])[0] = rslt.wasNull(32);
               ((string[]) buf[63])[0] = rslt.getVarchar(33);
               ((bool[]) buf[64])[0] = rslt.wasNull(33);
               ((string[]) buf[65])[0] = rslt.getVarchar(34);
               ((bool[]) buf[66])[0] = rslt.wasNull(34);
               ((int[]) buf[67])[0] = rslt.getInt(35);
               ((bool[]) buf[68])[0] = rslt.wasNull(35);
               ((string[]) buf[69])[0] = rslt.getVarchar(36);
               ((bool[]) buf[70])[0] = rslt.wasNull(36);
               ((string[]) buf[71])[0] = rslt.getVarchar(37);
               ((bool[]) buf[72])[0] = rslt.wasNull(37);
               ((string[]) buf[73])[0] = rslt.getVarchar(38);
               ((bool[]) buf[74])[0] = rslt.wasNull(38);
               ((string[]) buf[75])[0] = rslt.getVarchar(39);
               ((bool[]) buf[76])[0] = rslt.wasNull(39);
               ((string[]) buf[77])[0] = rslt.getVarchar(40);
               ((bool[]) buf[78])[0] = rslt.wasNull(40);
               ((string[]) buf[79])[0] = rslt.getVarchar(41);
               ((bool[]) buf[80])[0] = rslt.wasNull(41);
               ((string[]) buf[81])[0] = rslt.getVarchar(42);
               ((bool[]) buf[82])[0] = rslt.wasNull(42);
               ((short[]) buf[83])[0] = rslt.getShort(43);
               ((bool[]) buf[84])[0] = rslt.wasNull(43);
               ((string[]) buf[85])[0] = rslt.getVarchar(44);
               ((bool[]) buf[86])[0] = rslt.wasNull(44);
               ((string[]) buf[87])[0] = rslt.getVarchar(45);
               ((bool[]) buf[88])[0] = rslt.wasNull(45);
               ((string[]) buf[89])[0] = rslt.getVarchar(46);
               ((bool[]) buf[90])[0] = rslt.wasNull(46);
               ((short[]) buf[91])[0] = rslt.getShort(47);
               ((bool[]) buf[92])[0] = rslt.wasNull(47);
               ((string[]) buf[93])[0] = rslt.getVarchar(48);
               ((bool[]) buf[94])[0] = rslt.wasNull(48);
               ((string[]) buf[95])[0] = rslt.getVarchar(49);
               ((bool[]) buf[96])[0] = rslt.wasNull(49);
               ((string[]) buf[97])[0] = rslt.getVarchar(50);
               ((bool[]) buf[98])[0] = rslt.wasNull(50);
               ((string[]) buf[99])[0] = rslt.getVarchar(51);
               ((bool[]) buf[100])[0] = rslt.wasNull(51);
               ((string[]) buf[101])[0] = rslt.getVarchar(52);
               ((bool[]) buf[102])[0] = rslt.wasNull(52);
               ((long[]) buf[103])[0] = rslt.getLong(53);
               ((bool[]) buf[104])[0] = rslt.wasNull(53);
               ((short[]) buf[105])[0] = rslt.getShort(54);
               ((bool[]) buf[106])[0] = rslt.wasNull(54);
               ((short[]) buf[107])[0] = rslt.getShort(55);
               ((bool[]) buf[108])[0] = rslt.wasNull(55);
               ((string[]) buf[109])[0] = rslt.getVarchar(56);
               ((bool[]) buf[110])[0] = rslt.wasNull(56);
               ((DateTime[]) buf[111])[0] = rslt.getGXDate(57);
               ((bool[]) buf[112])[0] = rslt.wasNull(57);
               ((short[]) buf[113])[0] = rslt.getShort(58);
               ((bool[]) buf[114])[0] = rslt.wasNull(58);
               ((short[]) buf[115])[0] = rslt.getShort(59);
               ((bool[]) buf[116])[0] = rslt.wasNull(59);
               ((DateTime[]) buf[117])[0] = rslt.getGXDate(60);
               ((bool[]) buf[118])[0] = rslt.wasNull(60);
               ((DateTime[]) buf[119])[0] = rslt.getGXDate(61);
               ((bool[]) buf[120])[0] = rslt.wasNull(61);
               ((short[]) buf[121])[0] = rslt.getShort(62);
               ((bool[]) buf[122])[0] = rslt.wasNull(62);
               ((DateTime[]) buf[123])[0] = rslt.getGXDate(63);
               ((bool[]) buf[124])[0] = rslt.wasNull(63);
               ((int[]) buf[125])[0] = rslt.getInt(64);
               ((bool[]) buf[126])[0] = rslt.wasNull(64);
               ((string[]) buf[127])[0] = rslt.getVarchar(65);
               ((bool[]) buf[128])[0] = rslt.wasNull(65);
               ((short[]) buf[129])[0] = rslt.getShort(66);
               ((bool[]) buf[130])[0] = rslt.wasNull(66);
               ((long[]) buf[131])[0] = rslt.getLong(67);
               ((DateTime[]) buf[132])[0] = rslt.getGXDate(68);
               ((string[]) buf[133])[0] = rslt.getBLOBFile(69, rslt.getVarchar(1), rslt.getVarchar(2));
               ((bool[]) buf[134])[0] = rslt.wasNull(69);
               // The row ends with slots 133 and 134, the image file and its null flag. The file
               // is read with the values of columns 1 and 2, which are FEQRImageType and
               // FEQRImageName in the SELECT order.
               return;
            // The count cursor returns one column, which lands in slot 0.
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
         }
      }

   }

}
