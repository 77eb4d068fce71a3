/*
 * Loads and checks one FECabezal row, keyed by EmpresaId, FEFechaAlta and FECabId, through a
 * data-store provider whose cursors are wired in initialize and defined in
 * facturaelectronica_bc__default. LoadKey stores the key and calls getEqualNoModal, which probes
 * with cursor 28 to choose INS or UPD. getByPrimaryKey then reads every column through cursor 27
 * into the A fields and n flags, and runs Load0173, which confirms the Empresas row through cursor
 * 26. Check repeats that Empresas test in the INS, UPD or DLT mode set beforehand by SetMode.
 * LoadKey and Check clear AnyError and LclMsgLst first, and Errors and GetMessages report the
 * result afterwards.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Gx.BusinessRules;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class facturaelectronica_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Reads the full FECabezal row for the current key (A1EmpresaId, A2FEFechaAlta, A3FECabId)
      /// into the A fields, or clears the non-key fields when no row matches. RcdFound73 ends as 1
      /// only if the row exists and its Empresas row also checks out. Gx_mode is back to its value
      /// on entry on both paths. Cursor 27 is closed at the end on both paths, so the method can
      /// run again with a new key.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC000129 */
         pr_default.execute(27, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
         // Status 101 is the case this method handles as no matching row. Any other status enters
         // this branch and copies the fetched values.
         if ( (pr_default.getStatus(27) != 101) )
         {
            // Snapshots the key into Z1EmpresaId, Z2FEFechaAlta and Z3FECabId before the copy. The
            // same three assignments are repeated after the copy, so the snapshot ends up holding
            // the key as read from the row.
            ZM0173( 15) ;
            // Marked as found before the copy. The Empresas check further down can still set it
            // back to 0.
            RcdFound73 = 1;
            // Each column arrives in element 0 of its one-element array, registered for slot 27 in
            // initialize. Columns are copied as value plus n-flag pairs. Keep each pair together
            // when editing, because InitializeNonKey0173 resets the same pairs and the buffer list
            // in initialize holds them in the same alternating order.
            A426FECorreoReceptorPDF = BC000129_A426FECorreoReceptorPDF[0] ;
            n426FECorreoReceptorPDF = BC000129_n426FECorreoReceptorPDF[0] ;
            A427FECorreoReceptorPDFEnviado = BC000129_A427FECorreoReceptorPDFEnviado[0] ;
            n427FECorreoReceptorPDFEnviado = BC000129_n427FECorreoReceptorPDFEnviado[0] ;
            A428FECorreoReceptorMailMensajeID = BC000129_A428FECorreoReceptorMailMensajeID[0] ;
            n428FECorreoReceptorMailMensajeID = BC000129_n428FECorreoReceptorMailMensajeID[0] ;
            A321FEFacturaIdUnico = BC000129_A321FEFacturaIdUnico[0] ;
            n321FEFacturaIdUnico = BC000129_n321FEFacturaIdUnico[0] ;
            A324FEFacturaSincronizada = BC000129_A324FEFacturaSincronizada[0] ;
            n324FEFacturaSincronizada = BC000129_n324FEFacturaSincronizada[0] ;
            A493FEFacturaSincornizadaInstalaci = BC000129_A493FEFacturaSincornizadaInstalaci[0] ;
            n493FEFacturaSincornizadaInstalaci = BC000129_n493FEFacturaSincornizadaInstalaci[0] ;
            A344FEFinInterfase = BC000129_A344FEFinInterfase[0] ;
            n344FEFinInterfase = BC000129_n344FEFinInterfase[0] ;
            A378FEIDUnico = BC000129_A378FEIDUnico[0] ;
            n378FEIDUnico = BC000129_n378FEIDUnico[0] ;
            A384FERespuestaConfirmada = BC000129_A384FERespuestaConfirmada[0] ;
            n384FERespuestaConfirmada = BC000129_n384FERespuestaConfirmada[0] ;
            A494FECompSolucionado = BC000129_A494FECompSolucionado[0] ;
            n494FECompSolucionado = BC000129_n494FECompSolucionado[0] ;
            A495FEIDDocOriginalTipoCFE = BC000129_A495FEIDDocOriginalTipoCFE[0] ;
            n495FEIDDocOriginalTipoCFE = BC000129_n495FEIDDocOriginalTipoCFE[0] ;
            A496FEIDDocOriginalSerie = BC000129_A496FEIDDocOriginalSerie[0] ;
            n496FEIDDocOriginalSerie = BC000129_n496FEIDDocOriginalSerie[0] ;
            A497FEIDDocOriginalNro = BC000129_A497FEIDDocOriginalNro[0] ;
            n497FEIDDocOriginalNro = BC000129_n497FEIDDocOriginalNro[0] ;
            A500FECARUCEmisor = BC000129_A500FECARUCEmisor[0] ;
            n500FECARUCEmisor = BC000129_n500FECARUCEmisor[0] ;
            A501FECATipoDocMdte = BC000129_A501FECATipoDocMdte[0] ;
            n501FECATipoDocMdte = BC000129_n501FECATipoDocMdte[0] ;
            A502FECAPais = BC000129_A502FECAPais[0] ;
            n502FECAPais = BC000129_n502FECAPais[0] ;
            A503FECADocMdte = BC000129_A503FECADocMdte[0] ;
            n503FECADocMdte = BC000129_n503FECADocMdte[0] ;
            A504FECANombreMdte = BC000129_A504FECANombreMdte[0] ;
            n504FECANombreMdte = BC000129_n504FECANombreMdte[0] ;
            A505FECAEncriptada = BC000129_A505FECAEncriptada[0] ;
            n505FECAEncriptada = BC000129_n505FECAEncriptada[0] ;
            A512FECertificadoThumbPrint = BC000129_A512FECertificadoThumbPrint[0] ;
            n512FECertificadoThumbPrint = BC000129_n512FECertificadoThumbPrint[0] ;
            A513FEFacturaEnUso = BC000129_A513FEFacturaEnUso[0] ;
            n513FEFacturaEnUso = BC000129_n513FEFacturaEnUso[0] ;
            A542FEFacturaEstacionTrabajo = BC000129_A542FEFacturaEstacionTrabajo[0] ;
            n542FEFacturaEstacionTrabajo = BC000129_n542FEFacturaEstacionTrabajo[0] ;
            A543FEFacturaUsuarioGenera = BC000129_A543FEFacturaUsuarioGenera[0] ;
            n543FEFacturaUsuarioGenera = BC000129_n543FEFacturaUsuarioGenera[0] ;
            A613FEREPTpoCambio = BC000129_A613FEREPTpoCambio[0] ;
            n613FEREPTpoCambio = BC000129_n613FEREPTpoCambio[0] ;
            A315FEQRImageName = BC000129_A315FEQRImageName[0] ;
            n315FEQRImageName = BC000129_n315FEQRImageName[0] ;
            // The _Filename field is not fetched on its own but derived from the stored image
            // name, so it always follows A315FEQRImageName. For a stored name of qr1, both fields
            // read qr1 after this line.
            A314FEQRImage_Filename = A315FEQRImageName ;
            A422FEPDFType = BC000129_A422FEPDFType[0] ;
            n422FEPDFType = BC000129_n422FEPDFType[0] ;
            // Likewise, the PDF _Filetype mirrors the separately stored type column rather than
            // being read as a column of its own.
            A420FEPDF_Filetype = A422FEPDFType ;
            A316FEQRImageType = BC000129_A316FEQRImageType[0] ;
            n316FEQRImageType = BC000129_n316FEQRImageType[0] ;
            // The QR image _Filetype is derived the same way, from A316FEQRImageType, which was
            // copied just above.
            A314FEQRImage_Filetype = A316FEQRImageType ;
            A421FEPDFName = BC000129_A421FEPDFName[0] ;
            n421FEPDFName = BC000129_n421FEPDFName[0] ;
            // Completes the four derived file fields. None of them has an n flag, which is why
            // InitializeNonKey0173 blanks all four explicitly at its end.
            A420FEPDF_Filename = A421FEPDFName ;
            // The key fields are overwritten from the row. Cursor 27 filters on equality with
            // these same three values, so the copies carry what was passed in unless the store
            // returns the key in a different form.
            A1EmpresaId = BC000129_A1EmpresaId[0] ;
            // SobreId and SobreEEId are plain long references read together with their n flags.
            // Unlike EmpresaId, nothing in this class looks them up in another table.
            A157SobreId = BC000129_A157SobreId[0] ;
            n157SobreId = BC000129_n157SobreId[0] ;
            A236SobreEEId = BC000129_A236SobreEEId[0] ;
            n236SobreEEId = BC000129_n236SobreEEId[0] ;
            A2FEFechaAlta = BC000129_A2FEFechaAlta[0] ;
            A3FECabId = BC000129_A3FECabId[0] ;
            A4FEIDDocTipoCFE = BC000129_A4FEIDDocTipoCFE[0] ;
            n4FEIDDocTipoCFE = BC000129_n4FEIDDocTipoCFE[0] ;
            A5FEIDDocSerie = BC000129_A5FEIDDocSerie[0] ;
            n5FEIDDocSerie = BC000129_n5FEIDDocSerie[0] ;
            A6FEIDDocNro = BC000129_A6FEIDDocNro[0] ;
            n6FEIDDocNro = BC000129_n6FEIDDocNro[0] ;
            A571FEIDDocNroInterno = BC000129_A571FEIDDocNroInterno[0] ;
            n571FEIDDocNroInterno = BC000129_n571FEIDDocNroInterno[0] ;
            // Date columns come back as DateTime values. InitializeNonKey0173 uses
            // DateTime.MinValue as the cleared value for each of them.
            A7FEIDDocFchEmis = BC000129_A7FEIDDocFchEmis[0] ;
            n7FEIDDocFchEmis = BC000129_n7FEIDDocFchEmis[0] ;
            A572FEIDDocFchValor = BC000129_A572FEIDDocFchValor[0] ;
            n572FEIDDocFchValor = BC000129_n572FEIDDocFchValor[0] ;
            A8FEIDDocTipoTraslado = BC000129_A8FEIDDocTipoTraslado[0] ;
            n8FEIDDocTipoTraslado = BC000129_n8FEIDDocTipoTraslado[0] ;
            A520FEIDDOCIndPropiedadType = BC000129_A520FEIDDOCIndPropiedadType[0] ;
            n520FEIDDOCIndPropiedadType = BC000129_n520FEIDDOCIndPropiedadType[0] ;
            A521FEIDDOCTipoDocProp = BC000129_A521FEIDDOCTipoDocProp[0] ;
            n521FEIDDOCTipoDocProp = BC000129_n521FEIDDOCTipoDocProp[0] ;
            A522FEIDDOCCodPaisProp = BC000129_A522FEIDDOCCodPaisProp[0] ;
            n522FEIDDOCCodPaisProp = BC000129_n522FEIDDOCCodPaisProp[0] ;
            A523FEIDDOCDocProp = BC000129_A523FEIDDOCDocProp[0] ;
            n523FEIDDOCDocProp = BC000129_n523FEIDDOCDocProp[0] ;
            A524FEIDDOCDocPropExt = BC000129_A524FEIDDOCDocPropExt[0] ;
            n524FEIDDOCDocPropExt = BC000129_n524FEIDDOCDocPropExt[0] ;
            A525FEIDDOCRznSocType = BC000129_A525FEIDDOCRznSocType[0] ;
            n525FEIDDOCRznSocType = BC000129_n525FEIDDOCRznSocType[0] ;
            A9FEIDDocPeriodoDesde = BC000129_A9FEIDDocPeriodoDesde[0] ;
            n9FEIDDocPeriodoDesde = BC000129_n9FEIDDocPeriodoDesde[0] ;
            A10FEIDDocPeriodoHasta = BC000129_A10FEIDDocPeriodoHasta[0] ;
            n10FEIDDocPeriodoHasta = BC000129_n10FEIDDocPeriodoHasta[0] ;
            // Amount and total columns are decimal fields taken as stored. This class computes
            // none of them and does not cross-check one total against another.
            A11FEIDDocMntBruto = BC000129_A11FEIDDocMntBruto[0] ;
            n11FEIDDocMntBruto = BC000129_n11FEIDDocMntBruto[0] ;
            A12FEIDDocFmaPago = BC000129_A12FEIDDocFmaPago[0] ;
            n12FEIDDocFmaPago = BC000129_n12FEIDDocFmaPago[0] ;
            A13FEIDDocFchVenc = BC000129_A13FEIDDocFchVenc[0] ;
            n13FEIDDocFchVenc = BC000129_n13FEIDDocFchVenc[0] ;
            A311FEIDDocClauVenta = BC000129_A311FEIDDocClauVenta[0] ;
            n311FEIDDocClauVenta = BC000129_n311FEIDDocClauVenta[0] ;
            A312FEIDDocModVenta = BC000129_A312FEIDDocModVenta[0] ;
            n312FEIDDocModVenta = BC000129_n312FEIDDocModVenta[0] ;
            A313FEIDDocViaTransp = BC000129_A313FEIDDocViaTransp[0] ;
            n313FEIDDocViaTransp = BC000129_n313FEIDDocViaTransp[0] ;
            A435FEIDDocInfoAdicionalDoc = BC000129_A435FEIDDocInfoAdicionalDoc[0] ;
            n435FEIDDocInfoAdicionalDoc = BC000129_n435FEIDDocInfoAdicionalDoc[0] ;
            A516FEIDDOCIndIVAalDiaType = BC000129_A516FEIDDOCIndIVAalDiaType[0] ;
            n516FEIDDOCIndIVAalDiaType = BC000129_n516FEIDDOCIndIVAalDiaType[0] ;
            A517FEIDDOCSecProf = BC000129_A517FEIDDOCSecProf[0] ;
            n517FEIDDOCSecProf = BC000129_n517FEIDDOCSecProf[0] ;
            A518FEIDDOCIndPagCta3ros = BC000129_A518FEIDDOCIndPagCta3ros[0] ;
            n518FEIDDOCIndPagCta3ros = BC000129_n518FEIDDOCIndPagCta3ros[0] ;
            A519FEIDDOCIndCobPropia = BC000129_A519FEIDDOCIndCobPropia[0] ;
            n519FEIDDOCIndCobPropia = BC000129_n519FEIDDOCIndCobPropia[0] ;
            A587FEIDDOCIndCompraMEReventa = BC000129_A587FEIDDOCIndCompraMEReventa[0] ;
            n587FEIDDOCIndCompraMEReventa = BC000129_n587FEIDDOCIndCompraMEReventa[0] ;
            A14FEEMIRUCEmisor = BC000129_A14FEEMIRUCEmisor[0] ;
            n14FEEMIRUCEmisor = BC000129_n14FEEMIRUCEmisor[0] ;
            A15FEEMIRznSoc = BC000129_A15FEEMIRznSoc[0] ;
            n15FEEMIRznSoc = BC000129_n15FEEMIRznSoc[0] ;
            A16FEEMINomComercial = BC000129_A16FEEMINomComercial[0] ;
            n16FEEMINomComercial = BC000129_n16FEEMINomComercial[0] ;
            A17FEEMIGiroEmis = BC000129_A17FEEMIGiroEmis[0] ;
            n17FEEMIGiroEmis = BC000129_n17FEEMIGiroEmis[0] ;
            A19FEEMICorreoEmisor = BC000129_A19FEEMICorreoEmisor[0] ;
            n19FEEMICorreoEmisor = BC000129_n19FEEMICorreoEmisor[0] ;
            A20FEEMIEmiSucursal = BC000129_A20FEEMIEmiSucursal[0] ;
            n20FEEMIEmiSucursal = BC000129_n20FEEMIEmiSucursal[0] ;
            A21FEEMICdgDGISucur = BC000129_A21FEEMICdgDGISucur[0] ;
            n21FEEMICdgDGISucur = BC000129_n21FEEMICdgDGISucur[0] ;
            A22FEEMIDomFiscal = BC000129_A22FEEMIDomFiscal[0] ;
            n22FEEMIDomFiscal = BC000129_n22FEEMIDomFiscal[0] ;
            A23FEEMICiudad = BC000129_A23FEEMICiudad[0] ;
            n23FEEMICiudad = BC000129_n23FEEMICiudad[0] ;
            A24FEEMIDepartamento = BC000129_A24FEEMIDepartamento[0] ;
            n24FEEMIDepartamento = BC000129_n24FEEMIDepartamento[0] ;
            A436FEEMIInfoAdicionalEmisor = BC000129_A436FEEMIInfoAdicionalEmisor[0] ;
            n436FEEMIInfoAdicionalEmisor = BC000129_n436FEEMIInfoAdicionalEmisor[0] ;
            A25FERECTipoDocRecep = BC000129_A25FERECTipoDocRecep[0] ;
            n25FERECTipoDocRecep = BC000129_n25FERECTipoDocRecep[0] ;
            A26FERECCodPaisRecep = BC000129_A26FERECCodPaisRecep[0] ;
            n26FERECCodPaisRecep = BC000129_n26FERECCodPaisRecep[0] ;
            A27FERECDocRecep = BC000129_A27FERECDocRecep[0] ;
            n27FERECDocRecep = BC000129_n27FERECDocRecep[0] ;
            A28FERECRznSocRecep = BC000129_A28FERECRznSocRecep[0] ;
            n28FERECRznSocRecep = BC000129_n28FERECRznSocRecep[0] ;
            A29FERECDirRecep = BC000129_A29FERECDirRecep[0] ;
            n29FERECDirRecep = BC000129_n29FERECDirRecep[0] ;
            A30FERECCiudadRecep = BC000129_A30FERECCiudadRecep[0] ;
            n30FERECCiudadRecep = BC000129_n30FERECCiudadRecep[0] ;
            A31FERECDeptoRecep = BC000129_A31FERECDeptoRecep[0] ;
            n31FERECDeptoRecep = BC000129_n31FERECDeptoRecep[0] ;
            A296FERECPaisRecep = BC000129_A296FERECPaisRecep[0] ;
            n296FERECPaisRecep = BC000129_n296FERECPaisRecep[0] ;
            A32FERECCP = BC000129_A32FERECCP[0] ;
            n32FERECCP = BC000129_n32FERECCP[0] ;
            A33FERECInfoAdicional = BC000129_A33FERECInfoAdicional[0] ;
            n33FERECInfoAdicional = BC000129_n33FERECInfoAdicional[0] ;
            A297FERECLugarDestEnt = BC000129_A297FERECLugarDestEnt[0] ;
            n297FERECLugarDestEnt = BC000129_n297FERECLugarDestEnt[0] ;
            A298FERECCompraId = BC000129_A298FERECCompraId[0] ;
            n298FERECCompraId = BC000129_n298FERECCompraId[0] ;
            A34FETOTTpoMoneda = BC000129_A34FETOTTpoMoneda[0] ;
            n34FETOTTpoMoneda = BC000129_n34FETOTTpoMoneda[0] ;
            A35FETOTTpoCambio = BC000129_A35FETOTTpoCambio[0] ;
            n35FETOTTpoCambio = BC000129_n35FETOTTpoCambio[0] ;
            A36FETOTMntNoGrv = BC000129_A36FETOTMntNoGrv[0] ;
            n36FETOTMntNoGrv = BC000129_n36FETOTMntNoGrv[0] ;
            A37FETOTMntExpoyAsim = BC000129_A37FETOTMntExpoyAsim[0] ;
            n37FETOTMntExpoyAsim = BC000129_n37FETOTMntExpoyAsim[0] ;
            A38FETOTMntImpuestoPerc = BC000129_A38FETOTMntImpuestoPerc[0] ;
            n38FETOTMntImpuestoPerc = BC000129_n38FETOTMntImpuestoPerc[0] ;
            A39FETOTMntIVaenSusp = BC000129_A39FETOTMntIVaenSusp[0] ;
            n39FETOTMntIVaenSusp = BC000129_n39FETOTMntIVaenSusp[0] ;
            A40FETOTMntNetoIvaTasaMin = BC000129_A40FETOTMntNetoIvaTasaMin[0] ;
            n40FETOTMntNetoIvaTasaMin = BC000129_n40FETOTMntNetoIvaTasaMin[0] ;
            A41FETOTMntNetoIVATasaBasica = BC000129_A41FETOTMntNetoIVATasaBasica[0] ;
            n41FETOTMntNetoIVATasaBasica = BC000129_n41FETOTMntNetoIVATasaBasica[0] ;
            A42FETOTMntNetoIVAOtra = BC000129_A42FETOTMntNetoIVAOtra[0] ;
            n42FETOTMntNetoIVAOtra = BC000129_n42FETOTMntNetoIVAOtra[0] ;
            A43FETOTIVATasaMin = BC000129_A43FETOTIVATasaMin[0] ;
            n43FETOTIVATasaMin = BC000129_n43FETOTIVATasaMin[0] ;
            A44FETOTIVATasaBasica = BC000129_A44FETOTIVATasaBasica[0] ;
            n44FETOTIVATasaBasica = BC000129_n44FETOTIVATasaBasica[0] ;
            A45FETOTMntIVATasaMin = BC000129_A45FETOTMntIVATasaMin[0] ;
            n45FETOTMntIVATasaMin = BC000129_n45FETOTMntIVATasaMin[0] ;
            A46FETOTMntIVATasaBasica = BC000129_A46FETOTMntIVATasaBasica[0] ;
            n46FETOTMntIVATasaBasica = BC000129_n46FETOTMntIVATasaBasica[0] ;
            A47FETOTMntIVAOtra = BC000129_A47FETOTMntIVAOtra[0] ;
            n47FETOTMntIVAOtra = BC000129_n47FETOTMntIVAOtra[0] ;
            A48FETOTMntTotal = BC000129_A48FETOTMntTotal[0] ;
            n48FETOTMntTotal = BC000129_n48FETOTMntTotal[0] ;
            A49FETOTMntTotRetenido = BC000129_A49FETOTMntTotRetenido[0] ;
            n49FETOTMntTotRetenido = BC000129_n49FETOTMntTotRetenido[0] ;
            A433FETOTMntTotCredFisc = BC000129_A433FETOTMntTotCredFisc[0] ;
            n433FETOTMntTotCredFisc = BC000129_n433FETOTMntTotCredFisc[0] ;
            A50FETOTCantLinDet = BC000129_A50FETOTCantLinDet[0] ;
            n50FETOTCantLinDet = BC000129_n50FETOTCantLinDet[0] ;
            A54FETOTMontoNF = BC000129_A54FETOTMontoNF[0] ;
            n54FETOTMontoNF = BC000129_n54FETOTMontoNF[0] ;
            A55FETOTMntPagar = BC000129_A55FETOTMntPagar[0] ;
            n55FETOTMntPagar = BC000129_n55FETOTMntPagar[0] ;
            A102FECabTmstFirma = BC000129_A102FECabTmstFirma[0] ;
            n102FECabTmstFirma = BC000129_n102FECabTmstFirma[0] ;
            A103FECabEstadoFactura = BC000129_A103FECabEstadoFactura[0] ;
            n103FECabEstadoFactura = BC000129_n103FECabEstadoFactura[0] ;
            A224FECabAptaResumen = BC000129_A224FECabAptaResumen[0] ;
            n224FECabAptaResumen = BC000129_n224FECabAptaResumen[0] ;
            A104FECabFechaResumen = BC000129_A104FECabFechaResumen[0] ;
            n104FECabFechaResumen = BC000129_n104FECabFechaResumen[0] ;
            A225FECabSuperaTope = BC000129_A225FECabSuperaTope[0] ;
            n225FECabSuperaTope = BC000129_n225FECabSuperaTope[0] ;
            A107FECAENA = BC000129_A107FECAENA[0] ;
            n107FECAENA = BC000129_n107FECAENA[0] ;
            A105FECAEDnro = BC000129_A105FECAEDnro[0] ;
            n105FECAEDnro = BC000129_n105FECAEDnro[0] ;
            A106FECAEHnro = BC000129_A106FECAEHnro[0] ;
            n106FECAEHnro = BC000129_n106FECAEHnro[0] ;
            A108FECAEFA = BC000129_A108FECAEFA[0] ;
            n108FECAEFA = BC000129_n108FECAEFA[0] ;
            A109FECAEFVD = BC000129_A109FECAEFVD[0] ;
            n109FECAEFVD = BC000129_n109FECAEFVD[0] ;
            A527FECAEEspecial = BC000129_A527FECAEEspecial[0] ;
            n527FECAEEspecial = BC000129_n527FECAEEspecial[0] ;
            A528FECAECausalCAEEsp = BC000129_A528FECAECausalCAEEsp[0] ;
            n528FECAECausalCAEEsp = BC000129_n528FECAECausalCAEEsp[0] ;
            A403FECFRucEmisor = BC000129_A403FECFRucEmisor[0] ;
            n403FECFRucEmisor = BC000129_n403FECFRucEmisor[0] ;
            A404FECFTipoDocMdte = BC000129_A404FECFTipoDocMdte[0] ;
            n404FECFTipoDocMdte = BC000129_n404FECFTipoDocMdte[0] ;
            A405FECFPais = BC000129_A405FECFPais[0] ;
            n405FECFPais = BC000129_n405FECFPais[0] ;
            A406FECFDocMdte = BC000129_A406FECFDocMdte[0] ;
            n406FECFDocMdte = BC000129_n406FECFDocMdte[0] ;
            A407FECFNombreMdte = BC000129_A407FECFNombreMdte[0] ;
            n407FECFNombreMdte = BC000129_n407FECFNombreMdte[0] ;
            A154FEError = BC000129_A154FEError[0] ;
            n154FEError = BC000129_n154FEError[0] ;
            A156FEXMLFirmadoSinSobre = BC000129_A156FEXMLFirmadoSinSobre[0] ;
            n156FEXMLFirmadoSinSobre = BC000129_n156FEXMLFirmadoSinSobre[0] ;
            A209FEXMLFirmadoSinSobreAdenda = BC000129_A209FEXMLFirmadoSinSobreAdenda[0] ;
            n209FEXMLFirmadoSinSobreAdenda = BC000129_n209FEXMLFirmadoSinSobreAdenda[0] ;
            A340FENroOrdId = BC000129_A340FENroOrdId[0] ;
            n340FENroOrdId = BC000129_n340FENroOrdId[0] ;
            A341FENroOrdIdEE = BC000129_A341FENroOrdIdEE[0] ;
            n341FENroOrdIdEE = BC000129_n341FENroOrdIdEE[0] ;
            A179FEAdenda = BC000129_A179FEAdenda[0] ;
            n179FEAdenda = BC000129_n179FEAdenda[0] ;
            A180FECorreoReceptor = BC000129_A180FECorreoReceptor[0] ;
            n180FECorreoReceptor = BC000129_n180FECorreoReceptor[0] ;
            A231FEHash = BC000129_A231FEHash[0] ;
            n231FEHash = BC000129_n231FEHash[0] ;
            A259FEQRLink = BC000129_A259FEQRLink[0] ;
            n259FEQRLink = BC000129_n259FEQRLink[0] ;
            A232FEEstadoEntreEmpresas = BC000129_A232FEEstadoEntreEmpresas[0] ;
            n232FEEstadoEntreEmpresas = BC000129_n232FEEstadoEntreEmpresas[0] ;
            A310FEFacturaEsExterna = BC000129_A310FEFacturaEsExterna[0] ;
            n310FEFacturaEsExterna = BC000129_n310FEFacturaEsExterna[0] ;
            // The QR image and the PDF are held as strings like the other text columns. Their
            // names and types were already copied into the derived _Filename and _Filetype fields
            // above.
            A314FEQRImage = BC000129_A314FEQRImage[0] ;
            n314FEQRImage = BC000129_n314FEQRImage[0] ;
            A420FEPDF = BC000129_A420FEPDF[0] ;
            n420FEPDF = BC000129_n420FEPDF[0] ;
            // Second snapshot of the key, now taken from the values read back from the row rather
            // than those supplied by the caller.
            Z1EmpresaId = A1EmpresaId;
            Z2FEFechaAlta = A2FEFechaAlta;
            Z3FECabId = A3FECabId;
            // Saves the caller's mode in sMode73 so the temporary DSP mode used while loading can
            // be undone. Without this save, the INS or UPD mode chosen by getEqualNoModal would be
            // replaced by DSP after the load.
            sMode73 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            // Runs the Empresas existence check for the loaded EmpresaId. A failure adds a message
            // to LclMsgLst and sets AnyError to 1.
            Load0173( ) ;
            // An error here means the header row exists but its Empresas row does not, and the
            // loaded data is then discarded as if no row had been found. Example: key (7, d, 1001)
            // exists but company 7 is missing. RcdFound73 becomes 0, and LoadKey later adds "No
            // existe 'FacturaElectronica'." after "No existe 'Empresas'.".
            if ( AnyError == 1 )
            {
               RcdFound73 = 0;
               // Blanks every non-key field and n flag. The key fields and the Z snapshot keep the
               // values just loaded.
               InitializeNonKey0173( ) ;
            }
            // Restores the mode saved before DSP, for example the UPD chosen by getEqualNoModal,
            // so callers never see DSP after this method returns.
            Gx_mode = sMode73;
         }
         else
         {
            // No row for this key: the found flag is cleared and all non-key fields are blanked,
            // so no values from an earlier load remain in the A fields.
            RcdFound73 = 0;
            InitializeNonKey0173( ) ;
            // Same save, DSP and restore sequence as the found path, but without Load0173, so a
            // missing header never runs the Empresas check here.
            sMode73 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode73;
         }
         // Closes the header cursor on both paths. On the found path it stays open while Load0173
         // closes cursor 39 and opens and closes cursor 26.
         pr_default.close(27);
      }

      /// <summary>
      /// Decides the mode from whether the key exists, then loads the row. A missing key gives INS
      /// and a blank record; an existing one gives UPD and the loaded values. The existence probe
      /// and the full read are separate queries, so an existing row is looked up twice by key.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0173( ) ;
         // RcdFound73 here comes from the key-only probe, not from the full read that follows,
         // which can still change it.
         if ( RcdFound73 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         // Loads under the chosen mode. getByPrimaryKey restores this mode on exit, so Gx_mode
         // stays INS or UPD after the call even when the Empresas check fails.
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// Used for every mode: it runs CONFIRM_010, which checks that the Empresas row for
      /// A1EmpresaId exists, then clears IsConfirmed. The outcome reaches the caller only through
      /// AnyError and LclMsgLst. IsConfirmed reads 0 when this method returns, whatever the check
      /// found.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_010( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Update validation is the same Empresas check as insert validation; nothing specific to
      /// updates is tested here.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Delete validation also runs the Empresas check, so a DLT Check on a header whose company
      /// row is missing reports "No existe 'Empresas'." and sets AnyError.
      /// </summary>
      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Stand-alone constructor: it creates its own GxContext and loads the data stores for it,
      /// before initialize builds pr_default on that context.
      /// </summary>
      public facturaelectronica_bc( )
      {
         context = new GxContext(  );
         // Must run before initialize, which hands this context to the DataStoreProvider it
         // creates.
         DataStoreUtil.LoadDataStores( context);
         // IsMain is true only for this constructor, which made its own context. The other
         // constructor sets it to false.
         IsMain = true;
         initialize();
      }

      /// <summary>
      /// Constructor for use inside an existing context. It shares the caller's IGxContext and does
      /// not load data stores again, then builds the same buffers and provider through initialize.
      /// </summary>
      public facturaelectronica_bc( IGxContext context )
      {
         this.context = context;
         // Marks that the context came from the caller rather than being created here.
         IsMain = false;
         initialize();
      }

      /// <summary>
      /// Entry point for loading by key. obj must carry EmpresaId, FEFechaAlta and FECabId at
      /// positions 0, 1 and 2. Errors are reset first, so afterwards Errors() reflects only this
      /// load. It is true when the header row is absent or when its Empresas row is missing.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // Clears the error flag before loading, so a failure from an earlier call does not carry
         // over into this one.
         AnyError = 0;
         LclMsgLst.Clear();
         // Convert.ToInt64 accepts any convertible value. An int 42 and the string "42" both
         // become 42L, while a non-numeric string throws FormatException.
         A1EmpresaId = Convert.ToInt64(getParm(obj,0));
         // A direct cast, not a conversion: the parameter must already be a DateTime. A string
         // holding a date throws InvalidCastException instead of being parsed.
         A2FEFechaAlta = (DateTime)getParm(obj,1);
         // FECabId is converted the same way as EmpresaId, so numeric or numeric-string inputs are
         // both accepted.
         A3FECabId = Convert.ToInt64(getParm(obj,2));
         // Sets Gx_mode to INS or UPD and either fills the fields from the row or blanks them.
         getEqualNoModal( ) ;
         // RcdFound73 is 0 both when the header is absent and when it exists but failed the
         // Empresas check. In the second case, the message below follows "No existe 'Empresas'.".
         if ( RcdFound73 == 0 )
         {
            // When the header is absent, Gx_mode is left at INS, so a following Check validates as
            // an insert of this key. When the Empresas check failed instead, the mode stays UPD.
            LclMsgLst.addItem("No existe 'FacturaElectronica'.");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Validates the current fields for the mode set by SetMode or left by LoadKey, after
      /// clearing errors and messages. Only INS, UPD and DLT run a check. Any other mode, such as
      /// DSP or the empty string left by initialize, returns with AnyError 0 and an empty list.
      /// </summary>
      public void Check( )
      {
         // Reset first, so Errors() afterwards reports only this validation.
         AnyError = 0;
         LclMsgLst.Clear();
         // Refreshes RcdFound73 for the current key with the key-only query before validating. It
         // does not reload the A fields.
         GetKey0173( ) ;
         // StrCmp returning 0 counts as a match. Each mode is tested in turn, and at most one
         // branch runs.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            insert_Check( ) ;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            update_Check( ) ;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            delete_Check( ) ;
         }
      }

      /// <summary>
      /// Accepts any string without checking it. Values other than INS, UPD and DLT make Check skip
      /// validation entirely.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
      }

      /// <summary>
      /// Returns the mode currently in force, including the INS or UPD chosen by LoadKey.
      /// </summary>
      public string GetMode( )
      {
         return Gx_mode ;
      }

      /// <summary>
      /// True only when AnyError is exactly 1, the only nonzero value this class ever assigns to
      /// it.
      /// </summary>
      public bool Errors( )
      {
         return ( AnyError == 1 ) ;
      }

      /// <summary>
      /// Returns the same msglist instance each time. LoadKey and Check clear it in place, so a
      /// reference kept by a caller is emptied by the next of those calls.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Copies the current key into the Z fields, so they record the key of the last load.
      /// </summary>
      protected void ZM0173( short GX_JID )
      {
         Z1EmpresaId = A1EmpresaId;
         Z2FEFechaAlta = A2FEFechaAlta;
         Z3FECabId = A3FECabId;
      }

      /// <summary>
      /// Empty body. getByPrimaryKey calls it on both of its paths while Gx_mode is DSP.
      /// </summary>
      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// Completes a found load: it calls ScanKeyStart0173, closes cursor 39, then checks Empresas.
      /// Cursor 39 is closed before CheckExtendedTable0173 opens cursor 26, while cursor 27 stays
      /// open until getByPrimaryKey closes it.
      /// </summary>
      protected void Load0173( )
      {
         ScanKeyStart0173( ) ;
         pr_default.close(39);
         CheckExtendedTable0173( ) ;
      }

      /// <summary>
      /// Confirms that a row in Empresas has EmpresaId equal to A1EmpresaId. On a miss it adds a
      /// message and sets AnyError to 1. On a hit it leaves AnyError as it was, so an earlier error
      /// is never cleared here. Example: A1EmpresaId 7 with no Empresas row 7 yields "No existe
      /// 'Empresas'.".
      /// </summary>
      protected void CheckExtendedTable0173( )
      {
         /* Using cursor BC000128 */
         pr_default.execute(26, new Object[] {A1EmpresaId});
         // Status 101 is the case treated here as the company lookup returning no row.
         if ( (pr_default.getStatus(26) == 101) )
         {
            LclMsgLst.addItem("No existe 'Empresas'.");
            AnyError = 1;
         }
         // Closed on both outcomes, so each call runs the lookup afresh from a closed cursor.
         pr_default.close(26);
      }

      /// <summary>
      /// Key-only probe: cursor 28 returns just the three key columns, and RcdFound73 is set from
      /// whether a row came back. It reads no other columns and leaves the A fields untouched.
      /// </summary>
      protected void GetKey0173( )
      {
         /* Using cursor BC000130 */
         pr_default.execute(28, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
         // Any status other than 101 is taken as the key existing.
         if ( (pr_default.getStatus(28) != 101) )
         {
            RcdFound73 = 1;
         }
         else
         {
            RcdFound73 = 0;
         }
         // Closed right away, because callers only need RcdFound73 and not the returned key
         // values.
         pr_default.close(28);
      }

      /// <summary>
      /// Sets IsConfirmed to 1 only when AnyError is still 0 after the Empresas check. Check resets
      /// AnyError first, so a 1 here means the company exists.
      /// </summary>
      protected void CONFIRM_010( )
      {
         CheckExtendedTable0173( ) ;
         // Tests the cumulative flag, so any error raised earlier in the same call also blocks
         // confirmation.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Blanks every non-key field: strings to "", numbers to 0, dates to DateTime.MinValue, and
      /// every n flag to false. The three key fields and the Z snapshot are left alone, so the key
      /// survives a failed or empty load.
      /// </summary>
      protected void InitializeNonKey0173( )
      {
         A426FECorreoReceptorPDF = "";
         n426FECorreoReceptorPDF = false;
         A427FECorreoReceptorPDFEnviado = 0;
         n427FECorreoReceptorPDFEnviado = false;
         A428FECorreoReceptorMailMensajeID = "";
         n428FECorreoReceptorMailMensajeID = false;
         A321FEFacturaIdUnico = "";
         n321FEFacturaIdUnico = false;
         A324FEFacturaSincronizada = 0;
         n324FEFacturaSincronizada = false;
         A493FEFacturaSincornizadaInstalaci = "";
         n493FEFacturaSincornizadaInstalaci = false;
         A344FEFinInterfase = 0;
         n344FEFinInterfase = false;
         A378FEIDUnico = "";
         n378FEIDUnico = false;
         A384FERespuestaConfirmada = 0;
         n384FERespuestaConfirmada = false;
         A494FECompSolucionado = 0;
         n494FECompSolucionado = false;
         A495FEIDDocOriginalTipoCFE = 0;
         n495FEIDDocOriginalTipoCFE = false;
         A496FEIDDocOriginalSerie = "";
         n496FEIDDocOriginalSerie = false;
         A497FEIDDocOriginalNro = 0;
         n497FEIDDocOriginalNro = false;
         A500FECARUCEmisor = "";
         n500FECARUCEmisor = false;
         A501FECATipoDocMdte = 0;
         n501FECATipoDocMdte = false;
         A502FECAPais = "";
         n502FECAPais = false;
         A503FECADocMdte = "";
         n503FECADocMdte = false;
         A504FECANombreMdte = "";
         n504FECANombreMdte = false;
         A505FECAEncriptada = 0;
         n505FECAEncriptada = false;
         A512FECertificadoThumbPrint = "";
         n512FECertificadoThumbPrint = false;
         A513FEFacturaEnUso = 0;
         n513FEFacturaEnUso = false;
         A542FEFacturaEstacionTrabajo = "";
         n542FEFacturaEstacionTrabajo = false;
         A543FEFacturaUsuarioGenera = "";
         n543FEFacturaUsuarioGenera = false;
         A613FEREPTpoCambio = 0;
         n613FEREPTpoCambio = false;
         A315FEQRImageName = "";
         n315FEQRImageName = false;
         A422FEPDFType = "";
         n422FEPDFType = false;
         A316FEQRImageType = "";
         n316FEQRImageType = false;
         A421FEPDFName = "";
         n421FEPDFName = false;
         A157SobreId = 0;
         n157SobreId = false;
         A236SobreEEId = 0;
         n236SobreEEId = false;
         A4FEIDDocTipoCFE = 0;
         n4FEIDDocTipoCFE = false;
         A5FEIDDocSerie = "";
         n5FEIDDocSerie = false;
         A6FEIDDocNro = 0;
         n6FEIDDocNro = false;
         A571FEIDDocNroInterno = 0;
         n571FEIDDocNroInterno = false;
         // DateTime.MinValue is the blank value used for every date field in this method.
         A7FEIDDocFchEmis = DateTime.MinValue;
         n7FEIDDocFchEmis = false;
         A572FEIDDocFchValor = DateTime.MinValue;
         n572FEIDDocFchValor = false;
         A8FEIDDocTipoTraslado = 0;
         n8FEIDDocTipoTraslado = false;
         A520FEIDDOCIndPropiedadType = 0;
         n520FEIDDOCIndPropiedadType = false;
         A521FEIDDOCTipoDocProp = 0;
         n521FEIDDOCTipoDocProp = false;
         A522FEIDDOCCodPaisProp = "";
         n522FEIDDOCCodPaisProp = false;
         A523FEIDDOCDocProp = "";
         n523FEIDDOCDocProp = false;
         A524FEIDDOCDocPropExt = "";
         n524FEIDDOCDocPropExt = false;
         A525FEIDDOCRznSocType = "";
         n525FEIDDOCRznSocType = false;
         A9FEIDDocPeriodoDesde = DateTime.MinValue;
         n9FEIDDocPeriodoDesde = false;
         A10FEIDDocPeriodoHasta = DateTime.MinValue;
         n10FEIDDocPeriodoHasta = false;
         A11FEIDDocMntBruto = 0;
         n11FEIDDocMntBruto = false;
         A12FEIDDocFmaPago = 0;
         n12FEIDDocFmaPago = false;
         A13FEIDDocFchVenc = DateTime.MinValue;
         n13FEIDDocFchVenc = false;
         A311FEIDDocClauVenta = "";
         n311FEIDDocClauVenta = false;
         A312FEIDDocModVenta = 0;
         n312FEIDDocModVenta = false;
         A313FEIDDocViaTransp = 0;
         n313FEIDDocViaTransp = false;
         A435FEIDDocInfoAdicionalDoc = "";
         n435FEIDDocInfoAdicionalDoc = false;
         A516FEIDDOCIndIVAalDiaType = 0;
         n516FEIDDOCIndIVAalDiaType = false;
         A517FEIDDOCSecProf = 0;
         n517FEIDDOCSecProf = false;
         A518FEIDDOCIndPagCta3ros = 0;
         n518FEIDDOCIndPagCta3ros = false;
         A519FEIDDOCIndCobPropia = 0;
         n519FEIDDOCIndCobPropia = false;
         A587FEIDDOCIndCompraMEReventa = 0;
         n587FEIDDOCIndCompraMEReventa = false;
         A14FEEMIRUCEmisor = "";
         n14FEEMIRUCEmisor = false;
         A15FEEMIRznSoc = "";
         n15FEEMIRznSoc = false;
         A16FEEMINomComercial = "";
         n16FEEMINomComercial = false;
         A17FEEMIGiroEmis = "";
         n17FEEMIGiroEmis = false;
         A19FEEMICorreoEmisor = "";
         n19FEEMICorreoEmisor = false;
         A20FEEMIEmiSucursal = "";
         n20FEEMIEmiSucursal = false;
         A21FEEMICdgDGISucur = 0;
         n21FEEMICdgDGISucur = false;
         A22FEEMIDomFiscal = "";
         n22FEEMIDomFiscal = false;
         A23FEEMICiudad = "";
         n23FEEMICiudad = false;
         A24FEEMIDepartamento = "";
         n24FEEMIDepartamento = false;
         A436FEEMIInfoAdicionalEmisor = "";
         n436FEEMIInfoAdicionalEmisor = false;
         A25FERECTipoDocRecep = 0;
         n25FERECTipoDocRecep = false;
         A26FERECCodPaisRecep = "";
         n26FERECCodPaisRecep = false;
         A27FERECDocRecep = "";
         n27FERECDocRecep = false;
         A28FERECRznSocRecep = "";
         n28FERECRznSocRecep = false;
         A29FERECDirRecep = "";
         n29FERECDirRecep = false;
         A30FERECCiudadRecep = "";
         n30FERECCiudadRecep = false;
         A31FERECDeptoRecep = "";
         n31FERECDeptoRecep = false;
         A296FERECPaisRecep = "";
         n296FERECPaisRecep = false;
         A32FERECCP = 0;
         n32FERECCP = false;
         A33FERECInfoAdicional = "";
         n33FERECInfoAdicional = false;
         A297FERECLugarDestEnt = "";
         n297FERECLugarDestEnt = false;
         A298FERECCompraId = 0;
         n298FERECCompraId = false;
         A34FETOTTpoMoneda = "";
         n34FETOTTpoMoneda = false;
         A35FETOTTpoCambio = 0;
         n35FETOTTpoCambio = false;
         A36FETOTMntNoGrv = 0;
         n36FETOTMntNoGrv = false;
         A37FETOTMntExpoyAsim = 0;
         n37FETOTMntExpoyAsim = false;
         A38FETOTMntImpuestoPerc = 0;
         n38FETOTMntImpuestoPerc = false;
         A39FETOTMntIVaenSusp = 0;
         n39FETOTMntIVaenSusp = false;
         A40FETOTMntNetoIvaTasaMin = 0;
         n40FETOTMntNetoIvaTasaMin = false;
         A41FETOTMntNetoIVATasaBasica = 0;
         n41FETOTMntNetoIVATasaBasica = false;
         A42FETOTMntNetoIVAOtra = 0;
         n42FETOTMntNetoIVAOtra = false;
         A43FETOTIVATasaMin = 0;
         n43FETOTIVATasaMin = false;
         A44FETOTIVATasaBasica = 0;
         n44FETOTIVATasaBasica = false;
         A45FETOTMntIVATasaMin = 0;
         n45FETOTMntIVATasaMin = false;
         A46FETOTMntIVATasaBasica = 0;
         n46FETOTMntIVATasaBasica = false;
         A47FETOTMntIVAOtra = 0;
         n47FETOTMntIVAOtra = false;
         A48FETOTMntTotal = 0;
         n48FETOTMntTotal = false;
         A49FETOTMntTotRetenido = 0;
         n49FETOTMntTotRetenido = false;
         A433FETOTMntTotCredFisc = 0;
         n433FETOTMntTotCredFisc = false;
         A50FETOTCantLinDet = 0;
         n50FETOTCantLinDet = false;
         A54FETOTMontoNF = 0;
         n54FETOTMontoNF = false;
         A55FETOTMntPagar = 0;
         n55FETOTMntPagar = false;
         A102FECabTmstFirma = DateTime.MinValue;
         n102FECabTmstFirma = false;
         A103FECabEstadoFactura = "";
         n103FECabEstadoFactura = false;
         A224FECabAptaResumen = 0;
         n224FECabAptaResumen = false;
         A104FECabFechaResumen = DateTime.MinValue;
         n104FECabFechaResumen = false;
         A225FECabSuperaTope = 0;
         n225FECabSuperaTope = false;
         A107FECAENA = 0;
         n107FECAENA = false;
         A105FECAEDnro = 0;
         n105FECAEDnro = false;
         A106FECAEHnro = 0;
         n106FECAEHnro = false;
         A108FECAEFA = DateTime.MinValue;
         n108FECAEFA = false;
         A109FECAEFVD = DateTime.MinValue;
         n109FECAEFVD = false;
         A527FECAEEspecial = 0;
         n527FECAEEspecial = false;
         A528FECAECausalCAEEsp = 0;
         n528FECAECausalCAEEsp = false;
         A403FECFRucEmisor = "";
         n403FECFRucEmisor = false;
         A404FECFTipoDocMdte = 0;
         n404FECFTipoDocMdte = false;
         A405FECFPais = "";
         n405FECFPais = false;
         A406FECFDocMdte = "";
         n406FECFDocMdte = false;
         A407FECFNombreMdte = "";
         n407FECFNombreMdte = false;
         A154FEError = "";
         n154FEError = false;
         A156FEXMLFirmadoSinSobre = "";
         n156FEXMLFirmadoSinSobre = false;
         A209FEXMLFirmadoSinSobreAdenda = "";
         n209FEXMLFirmadoSinSobreAdenda = false;
         A340FENroOrdId = 0;
         n340FENroOrdId = false;
         A341FENroOrdIdEE = 0;
         n341FENroOrdIdEE = false;
         A179FEAdenda = "";
         n179FEAdenda = false;
         A180FECorreoReceptor = "";
         n180FECorreoReceptor = false;
         A231FEHash = "";
         n231FEHash = false;
         A259FEQRLink = "";
         n259FEQRLink = false;
         A232FEEstadoEntreEmpresas = "";
         n232FEEstadoEntreEmpresas = false;
         A310FEFacturaEsExterna = 0;
         n310FEFacturaEsExterna = false;
         A314FEQRImage = "";
         n314FEQRImage = false;
         A420FEPDF = "";
         n420FEPDF = false;
         // The derived file name and type fields have no n flag and are blanked separately after
         // the columns they mirror.
         A314FEQRImage_Filetype = "";
         A314FEQRImage_Filename = "";
         A420FEPDF_Filetype = "";
         A420FEPDF_Filename = "";
      }

      /// <summary>
      /// Resets the mode strings and the message list, then builds the result-buffer table and the
      /// data-store provider. It runs from both constructors. Every other method uses pr_default or
      /// LclMsgLst, so all of them depend on it having run.
      /// </summary>
      public override void initialize( )
      {
         // Empty mode until SetMode or LoadKey assigns one. Check does nothing in this state.
         Gx_mode = "";
         sMode73 = "";
         LclMsgLst = new msglist();
         // Forty slots, matching the cursor array from getCursors. Only slots 26, 27, 28 and 39
         // are filled, and those are the only indexes this class passes to pr_default.
         Object[][] buffers = new Object[40][] ;
         // Slot 26 receives the single EmpresaId column of the company lookup.
         buffers[26] = new Object[] {BC000128_A1EmpresaId};
         // Slot 27 lists the arrays for the full header read, in the order the values are
         // delivered. Each column contributes its value then its n flag, except EmpresaId,
         // FEFechaAlta and FECabId, which appear without a flag. getByPrimaryKey reads these same
         // arrays at index 0.
         buffers[27] = new Object[] {
            BC000129_A426FECorreoReceptorPDF, BC000129_n426FECorreoReceptorPDF, BC000129_A427FECorreoReceptorPDFEnviado, BC000129_n427FECorreoReceptorPDFEnviado, BC000129_A428FECorreoReceptorMailMensajeID, BC000129_n428FECorreoReceptorMailMensajeID, BC000129_A321FEFacturaIdUnico, BC000129_n321FEFacturaIdUnico, BC000129_A324FEFacturaSincronizada, BC000129_n324FEFacturaSincronizada,
            BC000129_A493FEFacturaSincornizadaInstalaci, BC000129_n493FEFacturaSincornizadaInstalaci, BC000129_A344FEFinInterfase, BC000129_n344FEFinInterfase, BC000129_A378FEIDUnico, BC000129_n378FEIDUnico, BC000129_A384FERespuestaConfirmada, BC000129_n384FERespuestaConfirmada, BC000129_A494FECompSolucionado, BC000129_n494FECompSolucionado,
            BC000129_A495FEIDDocOriginalTipoCFE, BC000129_n495FEIDDocOriginalTipoCFE, BC000129_A496FEIDDocOriginalSerie, BC000129_n496FEIDDocOriginalSerie, BC000129_A497FEIDDocOriginalNro, BC000129_n497FEIDDocOriginalNro, BC000129_A500FECARUCEmisor, BC000129_n500FECARUCEmisor, BC000129_A501FECATipoDocMdte, BC000129_n501FECATipoDocMdte,
            BC000129_A502FECAPais, BC000129_n502FECAPais, BC000129_A503FECADocMdte, BC000129_n503FECADocMdte, BC000129_A504FECANombreMdte, BC000129_n504FECANombreMdte, BC000129_A505FECAEncriptada, BC000129_n505FECAEncriptada, BC000129_A512FECertificadoThumbPrint, BC000129_n512FECertificadoThumbPrint,
            BC000129_A513FEFacturaEnUso, BC000129_n513FEFacturaEnUso, BC000129_A542FEFacturaEstacionTrabajo, BC000129_n542FEFacturaEstacionTrabajo, BC000129_A543FEFacturaUsuarioGenera, BC000129_n543FEFacturaUsuarioGenera, BC000129_A613FEREPTpoCambio, BC000129_n613FEREPTpoCambio, BC000129_A315FEQRImageName, BC000129_n315FEQRImageName,
            BC000129_A422FEPDFType, BC000129_n422FEPDFType, BC000129_A316FEQRImageType, BC000129_n316FEQRImageType, BC000129_A421FEPDFName, BC000129_n421FEPDFName, BC000129_A1EmpresaId, BC000129_A157SobreId, BC000129_n157SobreId, BC000129_A236SobreEEId,
            BC000129_n236SobreEEId, BC000129_A2FEFechaAlta, BC000129_A3FECabId, BC000129_A4FEIDDocTipoCFE, BC000129_n4FEIDDocTipoCFE, BC000129_A5FEIDDocSerie, BC000129_n5FEIDDocSerie, BC000129_A6FEIDDocNro, BC000129_n6FEIDDocNro, BC000129_A571FEIDDocNroInterno,
            BC000129_n571FEIDDocNroInterno, BC000129_A7FEIDDocFchEmis, BC000129_n7FEIDDocFchEmis, BC000129_A572FEIDDocFchValor, BC000129_n572FEIDDocFchValor, BC000129_A8FEIDDocTipoTraslado, BC000129_n8FEIDDocTipoTraslado, BC000129_A520FEIDDOCIndPropiedadType, BC000129_n520FEIDDOCIndPropiedadType, BC000129_A521FEIDDOCTipoDocProp,
            BC000129_n521FEIDDOCTipoDocProp, BC000129_A522FEIDDOCCodPaisProp, BC000129_n522FEIDDOCCodPaisProp, BC000129_A523FEIDDOCDocProp, BC000129_n523FEIDDOCDocProp, BC000129_A524FEIDDOCDocPropExt, BC000129_n524FEIDDOCDocPropExt, BC000129_A525FEIDDOCRznSocType, BC000129_n525FEIDDOCRznSocType, BC000129_A9FEIDDocPeriodoDesde,
            BC000129_n9FEIDDocPeriodoDesde, BC000129_A10FEIDDocPeriodoHasta, BC000129_n10FEIDDocPeriodoHasta, BC000129_A11FEIDDocMntBruto, BC000129_n11FEIDDocMntBruto, BC000129_A12FEIDDocFmaPago, BC000129_n12FEIDDocFmaPago, BC000129_A13FEIDDocFchVenc, BC000129_n13FEIDDocFchVenc, BC000129_A311FEIDDocClauVenta,
            BC000129_n311FEIDDocClauVenta, BC000129_A312FEIDDocModVenta, BC000129_n312FEIDDocModVenta, BC000129_A313FEIDDocViaTransp, BC000129_n313FEIDDocViaTransp, BC000129_A435FEIDDocInfoAdicionalDoc, BC000129_n435FEIDDocInfoAdicionalDoc, BC000129_A516FEIDDOCIndIVAalDiaType, BC000129_n516FEIDDOCIndIVAalDiaType, BC000129_A517FEIDDOCSecProf,
            BC000129_n517FEIDDOCSecProf, BC000129_A518FEIDDOCIndPagCta3ros, BC000129_n518FEIDDOCIndPagCta3ros, BC000129_A519FEIDDOCIndCobPropia, BC000129_n519FEIDDOCIndCobPropia, BC000129_A587FEIDDOCIndCompraMEReventa, BC000129_n587FEIDDOCIndCompraMEReventa, BC000129_A14FEEMIRUCEmisor, BC000129_n14FEEMIRUCEmisor, BC000129_A15FEEMIRznSoc,
            BC000129_n15FEEMIRznSoc, BC000129_A16FEEMINomComercial, BC000129_n16FEEMINomComercial, BC000129_A17FEEMIGiroEmis, BC000129_n17FEEMIGiroEmis, BC000129_A19FEEMICorreoEmisor, BC000129_n19FEEMICorreoEmisor, BC000129_A20FEEMIEmiSucursal, BC000129_n20FEEMIEmiSucursal, BC000129_A21FEEMICdgDGISucur,
            BC000129_n21FEEMICdgDGISucur, BC000129_A22FEEMIDomFiscal, BC000129_n22FEEMIDomFiscal, BC000129_A23FEEMICiudad, BC000129_n23FEEMICiudad, BC000129_A24FEEMIDepartamento, BC000129_n24FEEMIDepartamento, BC000129_A436FEEMIInfoAdicionalEmisor, BC000129_n436FEEMIInfoAdicionalEmisor, BC000129_A25FERECTipoDocRecep,
            BC000129_n25FERECTipoDocRecep, BC000129_A26FERECCodPaisRecep, BC000129_n26FERECCodPaisRecep, BC000129_A27FERECDocRecep, BC000129_n27FERECDocRecep, BC000129_A28FERECRznSocRecep, BC000129_n28FERECRznSocRecep, BC000129_A29FERECDirRecep, BC000129_n29FERECDirRecep, BC000129_A30FERECCiudadRecep,
            BC000129_n30FERECCiudadRecep, BC000129_A31FERECDeptoRecep, BC000129_n31FERECDeptoRecep, BC000129_A296FERECPaisRecep, BC000129_n296FERECPaisRecep, BC000129_A32FERECCP, BC000129_n32FERECCP, BC000129_A33FERECInfoAdicional, BC000129_n33FERECInfoAdicional, BC000129_A297FERECLugarDestEnt,
            BC000129_n297FERECLugarDestEnt, BC000129_A298FERECCompraId, BC000129_n298FERECCompraId, BC000129_A34FETOTTpoMoneda, BC000129_n34FETOTTpoMoneda, BC000129_A35FETOTTpoCambio, BC000129_n35FETOTTpoCambio, BC000129_A36FETOTMntNoGrv, BC000129_n36FETOTMntNoGrv, BC000129_A37FETOTMntExpoyAsim,
            BC000129_n37FETOTMntExpoyAsim, BC000129_A38FETOTMntImpuestoPerc, BC000129_n38FETOTMntImpuestoPerc, BC000129_A39FETOTMntIVaenSusp, BC000129_n39FETOTMntIVaenSusp, BC000129_A40FETOTMntNetoIvaTasaMin, BC000129_n40FETOTMntNetoIvaTasaMin, BC000129_A41FETOTMntNetoIVATasaBasica, BC000129_n41FETOTMntNetoIVATasaBasica, BC000129_A42FETOTMntNetoIVAOtra,
            BC000129_n42FETOTMntNetoIVAOtra, BC000129_A43FETOTIVATasaMin, BC000129_n43FETOTIVATasaMin, BC000129_A44FETOTIVATasaBasica, BC000129_n44FETOTIVATasaBasica, BC000129_A45FETOTMntIVATasaMin, BC000129_n45FETOTMntIVATasaMin, BC000129_A46FETOTMntIVATasaBasica, BC000129_n46FETOTMntIVATasaBasica, BC000129_A47FETOTMntIVAOtra,
            BC000129_n47FETOTMntIVAOtra, BC000129_A48FETOTMntTotal, BC000129_n48FETOTMntTotal, BC000129_A49FETOTMntTotRetenido, BC000129_n49FETOTMntTotRetenido, BC000129_A433FETOTMntTotCredFisc, BC000129_n433FETOTMntTotCredFisc, BC000129_A50FETOTCantLinDet, BC000129_n50FETOTCantLinDet, BC000129_A54FETOTMontoNF,
            BC000129_n54FETOTMontoNF, BC000129_A55FETOTMntPagar, BC000129_n55FETOTMntPagar, BC000129_A102FECabTmstFirma, BC000129_n102FECabTmstFirma, BC000129_A103FECabEstadoFactura, BC000129_n103FECabEstadoFactura, BC000129_A224FECabAptaResumen, BC000129_n224FECabAptaResumen, BC000129_A104FECabFechaResumen,
            BC000129_n104FECabFechaResumen, BC000129_A225FECabSuperaTope, BC000129_n225FECabSuperaTope, BC000129_A107FECAENA, BC000129_n107FECAENA, BC000129_A105FECAEDnro, BC000129_n105FECAEDnro, BC000129_A106FECAEHnro, BC000129_n106FECAEHnro, BC000129_A108FECAEFA,
            BC000129_n108FECAEFA, BC000129_A109FECAEFVD, BC000129_n109FECAEFVD, BC000129_A527FECAEEspecial, BC000129_n527FECAEEspecial, BC000129_A528FECAECausalCAEEsp, BC000129_n528FECAECausalCAEEsp, BC000129_A403FECFRucEmisor, BC000129_n403FECFRucEmisor, BC000129_A404FECFTipoDocMdte,
            BC000129_n404FECFTipoDocMdte, BC000129_A405FECFPais, BC000129_n405FECFPais, BC000129_A406FECFDocMdte, BC000129_n406FECFDocMdte, BC000129_A407FECFNombreMdte, BC000129_n407FECFNombreMdte, BC000129_A154FEError, BC000129_n154FEError, BC000129_A156FEXMLFirmadoSinSobre,
            BC000129_n156FEXMLFirmadoSinSobre, BC000129_A209FEXMLFirmadoSinSobreAdenda, BC000129_n209FEXMLFirmadoSinSobreAdenda, BC000129_A340FENroOrdId, BC000129_n340FENroOrdId, BC000129_A341FENroOrdIdEE, BC000129_n341FENroOrdIdEE, BC000129_A179FEAdenda, BC000129_n179FEAdenda, BC000129_A180FECorreoReceptor,
            BC000129_n180FECorreoReceptor, BC000129_A231FEHash, BC000129_n231FEHash, BC000129_A259FEQRLink, BC000129_n259FEQRLink, BC000129_A232FEEstadoEntreEmpresas, BC000129_n232FEEstadoEntreEmpresas, BC000129_A310FEFacturaEsExterna, BC000129_n310FEFacturaEsExterna, BC000129_A314FEQRImage,
            BC000129_n314FEQRImage, BC000129_A420FEPDF, BC000129_n420FEPDF
         };
         // Slot 28 holds the three key columns returned by the existence probe. GetKey0173 looks
         // only at the status, not at these values.
         buffers[28] = new Object[] {BC000130_A1EmpresaId, BC000130_A2FEFechaAlta, BC000130_A3FECabId};
         // Slot 39 repeats the layout of slot 27 with its own BC000141 arrays, so values fetched
         // through cursor 39 never overwrite what cursor 27 delivered.
         buffers[39] = new Object[] {
            BC000141_A426FECorreoReceptorPDF, BC000141_n426FECorreoReceptorPDF, BC000141_A427FECorreoReceptorPDFEnviado, BC000141_n427FECorreoReceptorPDFEnviado, BC000141_A428FECorreoReceptorMailMensajeID, BC000141_n428FECorreoReceptorMailMensajeID, BC000141_A321FEFacturaIdUnico, BC000141_n321FEFacturaIdUnico, BC000141_A324FEFacturaSincronizada, BC000141_n324FEFacturaSincronizada,
            BC000141_A493FEFacturaSincornizadaInstalaci, BC000141_n493FEFacturaSincornizadaInstalaci, BC000141_A344FEFinInterfase, BC000141_n344FEFinInterfase, BC000141_A378FEIDUnico, BC000141_n378FEIDUnico, BC000141_A384FERespuestaConfirmada, BC000141_n384FERespuestaConfirmada, BC000141_A494FECompSolucionado, BC000141_n494FECompSolucionado,
            BC000141_A495FEIDDocOriginalTipoCFE, BC000141_n495FEIDDocOriginalTipoCFE, BC000141_A496FEIDDocOriginalSerie, BC000141_n496FEIDDocOriginalSerie, BC000141_A497FEIDDocOriginalNro, BC000141_n497FEIDDocOriginalNro, BC000141_A500FECARUCEmisor, BC000141_n500FECARUCEmisor, BC000141_A501FECATipoDocMdte, BC000141_n501FECATipoDocMdte,
            BC000141_A502FECAPais, BC000141_n502FECAPais, BC000141_A503FECADocMdte, BC000141_n503FECADocMdte, BC000141_A504FECANombreMdte, BC000141_n504FECANombreMdte, BC000141_A505FECAEncriptada, BC000141_n505FECAEncriptada, BC000141_A512FECertificadoThumbPrint, BC000141_n512FECertificadoThumbPrint,
            BC000141_A513FEFacturaEnUso, BC000141_n513FEFacturaEnUso, BC000141_A542FEFacturaEstacionTrabajo, BC000141_n542FEFacturaEstacionTrabajo, BC000141_A543FEFacturaUsuarioGenera, BC000141_n543FEFacturaUsuarioGenera, BC000141_A613FEREPTpoCambio, BC000141_n613FEREPTpoCambio, BC000141_A315FEQRImageName, BC000141_n315FEQRImageName,
            BC000141_A422FEPDFType, BC000141_n422FEPDFType, BC000141_A316FEQRImageType, BC000141_n316FEQRImageType, BC000141_A421FEPDFName, BC000141_n421FEPDFName, BC000141_A1EmpresaId, BC000141_A157SobreId, BC000141_n157SobreId, BC000141_A236SobreEEId,
            BC000141_n236SobreEEId, BC000141_A2FEFechaAlta, BC000141_A3FECabId, BC000141_A4FEIDDocTipoCFE, BC000141_n4FEIDDocTipoCFE, BC000141_A5FEIDDocSerie, BC000141_n5FEIDDocSerie, BC000141_A6FEIDDocNro, BC000141_n6FEIDDocNro, BC000141_A571FEIDDocNroInterno,
            BC000141_n571FEIDDocNroInterno, BC000141_A7FEIDDocFchEmis, BC000141_n7FEIDDocFchEmis, BC000141_A572FEIDDocFchValor, BC000141_n572FEIDDocFchValor, BC000141_A8FEIDDocTipoTraslado, BC000141_n8FEIDDocTipoTraslado, BC000141_A520FEIDDOCIndPropiedadType, BC000141_n520FEIDDOCIndPropiedadType, BC000141_A521FEIDDOCTipoDocProp,
            BC000141_n521FEIDDOCTipoDocProp, BC000141_A522FEIDDOCCodPaisProp, BC000141_n522FEIDDOCCodPaisProp, BC000141_A523FEIDDOCDocProp, BC000141_n523FEIDDOCDocProp, BC000141_A524FEIDDOCDocPropExt, BC000141_n524FEIDDOCDocPropExt, BC000141_A525FEIDDOCRznSocType, BC000141_n525FEIDDOCRznSocType, BC000141_A9FEIDDocPeriodoDesde,
            BC000141_n9FEIDDocPeriodoDesde, BC000141_A10FEIDDocPeriodoHasta, BC000141_n10FEIDDocPeriodoHasta, BC000141_A11FEIDDocMntBruto, BC000141_n11FEIDDocMntBruto, BC000141_A12FEIDDocFmaPago, BC000141_n12FEIDDocFmaPago, BC000141_A13FEIDDocFchVenc, BC000141_n13FEIDDocFchVenc, BC000141_A311FEIDDocClauVenta,
            BC000141_n311FEIDDocClauVenta, BC000141_A312FEIDDocModVenta, BC000141_n312FEIDDocModVenta, BC000141_A313FEIDDocViaTransp, BC000141_n313FEIDDocViaTransp, BC000141_A435FEIDDocInfoAdicionalDoc, BC000141_n435FEIDDocInfoAdicionalDoc, BC000141_A516FEIDDOCIndIVAalDiaType, BC000141_n516FEIDDOCIndIVAalDiaType, BC000141_A517FEIDDOCSecProf,
            BC000141_n517FEIDDOCSecProf, BC000141_A518FEIDDOCIndPagCta3ros, BC000141_n518FEIDDOCIndPagCta3ros, BC000141_A519FEIDDOCIndCobPropia, BC000141_n519FEIDDOCIndCobPropia, BC000141_A587FEIDDOCIndCompraMEReventa, BC000141_n587FEIDDOCIndCompraMEReventa, BC000141_A14FEEMIRUCEmisor, BC000141_n14FEEMIRUCEmisor, BC000141_A15FEEMIRznSoc,
            BC000141_n15FEEMIRznSoc, BC000141_A16FEEMINomComercial, BC000141_n16FEEMINomComercial, BC000141_A17FEEMIGiroEmis, BC000141_n17FEEMIGiroEmis, BC000141_A19FEEMICorreoEmisor, BC000141_n19FEEMICorreoEmisor, BC000141_A20FEEMIEmiSucursal, BC000141_n20FEEMIEmiSucursal, BC000141_A21FEEMICdgDGISucur,
            BC000141_n21FEEMICdgDGISucur, BC000141_A22FEEMIDomFiscal, BC000141_n22FEEMIDomFiscal, BC000141_A23FEEMICiudad, BC000141_n23FEEMICiudad, BC000141_A24FEEMIDepartamento, BC000141_n24FEEMIDepartamento, BC000141_A436FEEMIInfoAdicionalEmisor, BC000141_n436FEEMIInfoAdicionalEmisor, BC000141_A25FERECTipoDocRecep,
            BC000141_n25FERECTipoDocRecep, BC000141_A26FERECCodPaisRecep, BC000141_n26FERECCodPaisRecep, BC000141_A27FERECDocRecep, BC000141_n27FERECDocRecep, BC000141_A28FERECRznSocRecep, BC000141_n28FERECRznSocRecep, BC000141_A29FERECDirRecep, BC000141_n29FERECDirRecep, BC000141_A30FERECCiudadRecep,
            BC000141_n30FERECCiudadRecep, BC000141_A31FERECDeptoRecep, BC000141_n31FERECDeptoRecep, BC000141_A296FERECPaisRecep, BC000141_n296FERECPaisRecep, BC000141_A32FERECCP, BC000141_n32FERECCP, BC000141_A33FERECInfoAdicional, BC000141_n33FERECInfoAdicional, BC000141_A297FERECLugarDestEnt,
            BC000141_n297FERECLugarDestEnt, BC000141_A298FERECCompraId, BC000141_n298FERECCompraId, BC000141_A34FETOTTpoMoneda, BC000141_n34FETOTTpoMoneda, BC000141_A35FETOTTpoCambio, BC000141_n35FETOTTpoCambio, BC000141_A36FETOTMntNoGrv, BC000141_n36FETOTMntNoGrv, BC000141_A37FETOTMntExpoyAsim,
            BC000141_n37FETOTMntExpoyAsim, BC000141_A38FETOTMntImpuestoPerc, BC000141_n38FETOTMntImpuestoPerc, BC000141_A39FETOTMntIVaenSusp, BC000141_n39FETOTMntIVaenSusp, BC000141_A40FETOTMntNetoIvaTasaMin, BC000141_n40FETOTMntNetoIvaTasaMin, BC000141_A41FETOTMntNetoIVATasaBasica, BC000141_n41FETOTMntNetoIVATasaBasica, BC000141_A42FETOTMntNetoIVAOtra,
            BC000141_n42FETOTMntNetoIVAOtra, BC000141_A43FETOTIVATasaMin, BC000141_n43FETOTIVATasaMin, BC000141_A44FETOTIVATasaBasica, BC000141_n44FETOTIVATasaBasica, BC000141_A45FETOTMntIVATasaMin, BC000141_n45FETOTMntIVATasaMin, BC000141_A46FETOTMntIVATasaBasica, BC000141_n46FETOTMntIVATasaBasica, BC000141_A47FETOTMntIVAOtra,
            BC000141_n47FETOTMntIVAOtra, BC000141_A48FETOTMntTotal, BC000141_n48FETOTMntTotal, BC000141_A49FETOTMntTotRetenido, BC000141_n49FETOTMntTotRetenido, BC000141_A433FETOTMntTotCredFisc, BC000141_n433FETOTMntTotCredFisc, BC000141_A50FETOTCantLinDet, BC000141_n50FETOTCantLinDet, BC000141_A54FETOTMontoNF,
            BC000141_n54FETOTMontoNF, BC000141_A55FETOTMntPagar, BC000141_n55FETOTMntPagar, BC000141_A102FECabTmstFirma, BC000141_n102FECabTmstFirma, BC000141_A103FECabEstadoFactura, BC000141_n103FECabEstadoFactura, BC000141_A224FECabAptaResumen, BC000141_n224FECabAptaResumen, BC000141_A104FECabFechaResumen,
            BC000141_n104FECabFechaResumen, BC000141_A225FECabSuperaTope, BC000141_n225FECabSuperaTope, BC000141_A107FECAENA, BC000141_n107FECAENA, BC000141_A105FECAEDnro, BC000141_n105FECAEDnro, BC000141_A106FECAEHnro, BC000141_n106FECAEHnro, BC000141_A108FECAEFA,
            BC000141_n108FECAEFA, BC000141_A109FECAEFVD, BC000141_n109FECAEFVD, BC000141_A527FECAEEspecial, BC000141_n527FECAEEspecial, BC000141_A528FECAECausalCAEEsp, BC000141_n528FECAECausalCAEEsp, BC000141_A403FECFRucEmisor, BC000141_n403FECFRucEmisor, BC000141_A404FECFTipoDocMdte,
            BC000141_n404FECFTipoDocMdte, BC000141_A405FECFPais, BC000141_n405FECFPais, BC000141_A406FECFDocMdte, BC000141_n406FECFDocMdte, BC000141_A407FECFNombreMdte, BC000141_n407FECFNombreMdte, BC000141_A154FEError, BC000141_n154FEError, BC000141_A156FEXMLFirmadoSinSobre,
            BC000141_n156FEXMLFirmadoSinSobre, BC000141_A209FEXMLFirmadoSinSobreAdenda, BC000141_n209FEXMLFirmadoSinSobreAdenda, BC000141_A340FENroOrdId, BC000141_n340FENroOrdId, BC000141_A341FENroOrdIdEE, BC000141_n341FENroOrdIdEE, BC000141_A179FEAdenda, BC000141_n179FEAdenda, BC000141_A180FECorreoReceptor,
            BC000141_n180FECorreoReceptor, BC000141_A231FEHash, BC000141_n231FEHash, BC000141_A259FEQRLink, BC000141_n259FEQRLink, BC000141_A232FEEstadoEntreEmpresas, BC000141_n232FEEstadoEntreEmpresas, BC000141_A310FEFacturaEsExterna, BC000141_n310FEFacturaEsExterna, BC000141_A314FEQRImage,
            BC000141_n314FEQRImage, BC000141_A420FEPDF, BC000141_n420FEPDF
         };
         // The provider ties together the context, the cursor definitions from
         // facturaelectronica_bc__default and the buffer table. Each execute(n, ...) runs cursor
         // n, and the class then reads its results from buffers[n].
         pr_default = new DataStoreProvider(context, new facturaelectronica_bc__default(), buffers);
      }

      /// <summary>
      /// 1 when the last lookup found the header row, else 0. getByPrimaryKey may lower it to 0
      /// after a failed Empresas check.
      /// </summary>
      private short RcdFound73 ;
      /// <summary>
      /// Only ever 0 or 1. It is set to 1 by the Empresas check or by LoadKey on a missing header,
      /// and reset to 0 only at the start of LoadKey and Check.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Set to 1 by CONFIRM_010 when the check passes, and back to 0 by insert_Check right after.
      /// </summary>
      private short IsConfirmed ;
      /// <summary>
      /// Short columns copied from the row and blanked to 0. This class only copies them and never
      /// branches on their values.
      /// </summary>
      private short A427FECorreoReceptorPDFEnviado ;
      private short A324FEFacturaSincronizada ;
      private short A344FEFinInterfase ;
      private short A384FERespuestaConfirmada ;
      private short A494FECompSolucionado ;
      private short A495FEIDDocOriginalTipoCFE ;
      private short A501FECATipoDocMdte ;
      private short A505FECAEncriptada ;
      private short A513FEFacturaEnUso ;
      private short A4FEIDDocTipoCFE ;
      private short A8FEIDDocTipoTraslado ;
      private short A520FEIDDOCIndPropiedadType ;
      private short A521FEIDDOCTipoDocProp ;
      private short A12FEIDDocFmaPago ;
      private short A312FEIDDocModVenta ;
      private short A313FEIDDocViaTransp ;
      private short A516FEIDDOCIndIVAalDiaType ;
      private short A517FEIDDOCSecProf ;
      private short A518FEIDDOCIndPagCta3ros ;
      private short A519FEIDDOCIndCobPropia ;
      private short A587FEIDDOCIndCompraMEReventa ;
      private short A21FEEMICdgDGISucur ;
      private short A25FERECTipoDocRecep ;
      private short A224FECabAptaResumen ;
      private short A225FECabSuperaTope ;
      private short A527FECAEEspecial ;
      private short A528FECAECausalCAEEsp ;
      private short A404FECFTipoDocMdte ;
      private short A310FEFacturaEsExterna ;
      /// <summary>
      /// Snapshot of the key at the last load, written by ZM0173 and by getByPrimaryKey. The key is
      /// EmpresaId, FEFechaAlta and FECabId.
      /// </summary>
      private long Z1EmpresaId ;
      private long Z3FECabId ;
      private long A497FEIDDocOriginalNro ;
      private long A1EmpresaId ;
      private long A157SobreId ;
      private long A236SobreEEId ;
      private long A3FECabId ;
      private long A6FEIDDocNro ;
      private long A571FEIDDocNroInterno ;
      private long A32FERECCP ;
      private long A298FERECCompraId ;
      private long A50FETOTCantLinDet ;
      private long A107FECAENA ;
      private long A105FECAEDnro ;
      private long A106FECAEHnro ;
      private long A340FENroOrdId ;
      private long A341FENroOrdIdEE ;
      /// <summary>
      /// Decimal columns copied unchanged from the row and blanked to 0 by InitializeNonKey0173.
      /// </summary>
      private decimal A613FEREPTpoCambio ;
      private decimal A11FEIDDocMntBruto ;
      private decimal A35FETOTTpoCambio ;
      private decimal A36FETOTMntNoGrv ;
      private decimal A37FETOTMntExpoyAsim ;
      private decimal A38FETOTMntImpuestoPerc ;
      private decimal A39FETOTMntIVaenSusp ;
      private decimal A40FETOTMntNetoIvaTasaMin ;
      private decimal A41FETOTMntNetoIVATasaBasica ;
      private decimal A42FETOTMntNetoIVAOtra ;
      private decimal A43FETOTIVATasaMin ;
      private decimal A44FETOTIVATasaBasica ;
      private decimal A45FETOTMntIVATasaMin ;
      private decimal A46FETOTMntIVATasaBasica ;
      private decimal A47FETOTMntIVAOtra ;
      private decimal A48FETOTMntTotal ;
      private decimal A49FETOTMntTotRetenido ;
      private decimal A433FETOTMntTotCredFisc ;
      private decimal A54FETOTMontoNF ;
      private decimal A55FETOTMntPagar ;
      /// <summary>
      /// Current mode. INS, UPD and DLT drive Check; DSP is in force only temporarily inside
      /// getByPrimaryKey.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Holds Gx_mode while getByPrimaryKey switches to DSP, and is written back on both of its
      /// paths.
      /// </summary>
      private string sMode73 ;
      /// <summary>
      /// Derived file fields, filled from the stored name and type columns rather than read from
      /// the row.
      /// </summary>
      private string A314FEQRImage_Filetype ;
      private string A314FEQRImage_Filename ;
      private string A420FEPDF_Filetype ;
      private string A420FEPDF_Filename ;
      private string A426FECorreoReceptorPDF ;
      private string A428FECorreoReceptorMailMensajeID ;
      private string A321FEFacturaIdUnico ;
      private string A493FEFacturaSincornizadaInstalaci ;
      private string A378FEIDUnico ;
      private string A496FEIDDocOriginalSerie ;
      private string A500FECARUCEmisor ;
      private string A502FECAPais ;
      private string A503FECADocMdte ;
      private string A504FECANombreMdte ;
      private string A512FECertificadoThumbPrint ;
      private string A542FEFacturaEstacionTrabajo ;
      private string A543FEFacturaUsuarioGenera ;
      private string A315FEQRImageName ;
      private string A422FEPDFType ;
      private string A316FEQRImageType ;
      private string A421FEPDFName ;
      private string A5FEIDDocSerie ;
      private string A522FEIDDOCCodPaisProp ;
      private string A523FEIDDOCDocProp ;
      private string A524FEIDDOCDocPropExt ;
      private string A525FEIDDOCRznSocType ;
      private string A311FEIDDocClauVenta ;
      private string A435FEIDDocInfoAdicionalDoc ;
      private string A14FEEMIRUCEmisor ;
      private string A15FEEMIRznSoc ;
      private string A16FEEMINomComercial ;
      private string A17FEEMIGiroEmis ;
      private string A19FEEMICorreoEmisor ;
      private string A20FEEMIEmiSucursal ;
      private string A22FEEMIDomFiscal ;
      private string A23FEEMICiudad ;
      private string A24FEEMIDepartamento ;
      private string A436FEEMIInfoAdicionalEmisor ;
      private string A26FERECCodPaisRecep ;
      private string A27FERECDocRecep ;
      private string A28FERECRznSocRecep ;
      private string A29FERECDirRecep ;
      private string A30FERECCiudadRecep ;
      private string A31FERECDeptoRecep ;
      private string A296FERECPaisRecep ;
      private string A33FERECInfoAdicional ;
      private string A297FERECLugarDestEnt ;
      private string A34FETOTTpoMoneda ;
      private string A103FECabEstadoFactura ;
      private string A403FECFRucEmisor ;
      private string A405FECFPais ;
      private string A406FECFDocMdte ;
      private string A407FECFNombreMdte ;
      private string A154FEError ;
      private string A156FEXMLFirmadoSinSobre ;
      private string A209FEXMLFirmadoSinSobreAdenda ;
      private string A179FEAdenda ;
      private string A180FECorreoReceptor ;
      private string A231FEHash ;
      private string A259FEQRLink ;
      private string A232FEEstadoEntreEmpresas ;
      private string A314FEQRImage ;
      private string A420FEPDF ;
      /// <summary>
      /// Z2FEFechaAlta is part of the key snapshot. The other DateTime fields are row columns that
      /// are blanked to DateTime.MinValue.
      /// </summary>
      private DateTime Z2FEFechaAlta ;
      private DateTime A2FEFechaAlta ;
      private DateTime A7FEIDDocFchEmis ;
      private DateTime A572FEIDDocFchValor ;
      private DateTime A9FEIDDocPeriodoDesde ;
      private DateTime A10FEIDDocPeriodoHasta ;
      private DateTime A13FEIDDocFchVenc ;
      private DateTime A102FECabTmstFirma ;
      private DateTime A104FECabFechaResumen ;
      private DateTime A108FECAEFA ;
      private DateTime A109FECAEFVD ;
      /// <summary>
      /// Flags read alongside each non-key column and copied with it; the three key columns have
      /// none. InitializeNonKey0173 sets all of them to false.
      /// </summary>
      private bool n426FECorreoReceptorPDF ;
      private bool n427FECorreoReceptorPDFEnviado ;
      private bool n428FECorreoReceptorMailMensajeID ;
      private bool n321FEFacturaIdUnico ;
      private bool n324FEFacturaSincronizada ;
      private bool n493FEFacturaSincornizadaInstalaci ;
      private bool n344FEFinInterfase ;
      private bool n378FEIDUnico ;
      private bool n384FERespuestaConfirmada ;
      private bool n494FECompSolucionado ;
      private bool n495FEIDDocOriginalTipoCFE ;
      private bool n496FEIDDocOriginalSerie ;
      private bool n497FEIDDocOriginalNro ;
      private bool n500FECARUCEmisor ;
      private bool n501FECATipoDocMdte ;
      private bool n502FECAPais ;
      private bool n503FECADocMdte ;
      private bool n504FECANombreMdte ;
      private bool n505FECAEncriptada ;
      private bool n512FECertificadoThumbPrint ;
      private bool n513FEFacturaEnUso ;
      private bool n542FEFacturaEstacionTrabajo ;
      private bool n543FEFacturaUsuarioGenera ;
      private bool n613FEREPTpoCambio ;
      private bool n315FEQRImageName ;
      private bool n422FEPDFType ;
      private bool n316FEQRImageType ;
      private bool n421FEPDFName ;
      private bool n157SobreId ;
      private bool n236SobreEEId ;
      private bool n4FEIDDocTipoCFE ;
      private bool n5FEIDDocSerie ;
      private bool n6FEIDDocNro ;
      private bool n571FEIDDocNroInterno ;
      private bool n7FEIDDocFchEmis ;
      private bool n572FEIDDocFchValor ;
      private bool n8FEIDDocTipoTraslado ;
      private bool n520FEIDDOCIndPropiedadType ;
      private bool n521FEIDDOCTipoDocProp ;
      private bool n522FEIDDOCCodPaisProp ;
      private bool n523FEIDDOCDocProp ;
      private bool n524FEIDDOCDocPropExt ;
      private bool n525FEIDDOCRznSocType ;
      private bool n9FEIDDocPeriodoDesde ;
      private bool n10FEIDDocPeriodoHasta ;
      private bool n11FEIDDocMntBruto ;
      private bool n12FEIDDocFmaPago ;
      private bool n13FEIDDocFchVenc ;
      private bool n311FEIDDocClauVenta ;
      private bool n312FEIDDocModVenta ;
      private bool n313FEIDDocViaTransp ;
      private bool n435FEIDDocInfoAdicionalDoc ;
      private bool n516FEIDDOCIndIVAalDiaType ;
      private bool n517FEIDDOCSecProf ;
      private bool n518FEIDDOCIndPagCta3ros ;
      private bool n519FEIDDOCIndCobPropia ;
      private bool n587FEIDDOCIndCompraMEReventa ;
      private bool n14FEEMIRUCEmisor ;
      private bool n15FEEMIRznSoc ;
      private bool n16FEEMINomComercial ;
      private bool n17FEEMIGiroEmis ;
      private bool n19FEEMICorreoEmisor ;
      private bool n20FEEMIEmiSucursal ;
      private bool n21FEEMICdgDGISucur ;
      private bool n22FEEMIDomFiscal ;
      private bool n23FEEMICiudad ;
      private bool n24FEEMIDepartamento ;
      private bool n436FEEMIInfoAdicionalEmisor ;
      private bool n25FERECTipoDocRecep ;
      private bool n26FERECCodPaisRecep ;
      private bool n27FERECDocRecep ;
      private bool n28FERECRznSocRecep ;
      private bool n29FERECDirRecep ;
      private bool n30FERECCiudadRecep ;
      private bool n31FERECDeptoRecep ;
      private bool n296FERECPaisRecep ;
      private bool n32FERECCP ;
      private bool n33FERECInfoAdicional ;
      private bool n297FERECLugarDestEnt ;
      private bool n298FERECCompraId ;
      private bool n34FETOTTpoMoneda ;
      private bool n35FETOTTpoCambio ;
      private bool n36FETOTMntNoGrv ;
      private bool n37FETOTMntExpoyAsim ;
      private bool n38FETOTMntImpuestoPerc ;
      private bool n39FETOTMntIVaenSusp ;
      private bool n40FETOTMntNetoIvaTasaMin ;
      private bool n41FETOTMntNetoIVATasaBasica ;
      private bool n42FETOTMntNetoIVAOtra ;
      private bool n43FETOTIVATasaMin ;
      private bool n44FETOTIVATasaBasica ;
      private bool n45FETOTMntIVATasaMin ;
      private bool n46FETOTMntIVATasaBasica ;
      private bool n47FETOTMntIVAOtra ;
      private bool n48FETOTMntTotal ;
      private bool n49FETOTMntTotRetenido ;
      private bool n433FETOTMntTotCredFisc ;
      private bool n50FETOTCantLinDet ;
      private bool n54FETOTMontoNF ;
      private bool n55FETOTMntPagar ;
      private bool n102FECabTmstFirma ;
      private bool n103FECabEstadoFactura ;
      private bool n224FECabAptaResumen ;
      private bool n104FECabFechaResumen ;
      private bool n225FECabSuperaTope ;
      private bool n107FECAENA ;
      private bool n105FECAEDnro ;
      private bool n106FECAEHnro ;
      private bool n108FECAEFA ;
      private bool n109FECAEFVD ;
      private bool n527FECAEEspecial ;
      private bool n528FECAECausalCAEEsp ;
      private bool n403FECFRucEmisor ;
      private bool n404FECFTipoDocMdte ;
      private bool n405FECFPais ;
      private bool n406FECFDocMdte ;
      private bool n407FECFNombreMdte ;
      private bool n154FEError ;
      private bool n156FEXMLFirmadoSinSobre ;
      private bool n209FEXMLFirmadoSinSobreAdenda ;
      private bool n340FENroOrdId ;
      private bool n341FENroOrdIdEE ;
      private bool n179FEAdenda ;
      private bool n180FECorreoReceptor ;
      private bool n231FEHash ;
      private bool n259FEQRLink ;
      private bool n232FEEstadoEntreEmpresas ;
      private bool n310FEFacturaEsExterna ;
      private bool n314FEQRImage ;
      private bool n420FEPDF ;
      /// <summary>
      /// Message list shared by every check. It is cleared in place by LoadKey and Check and handed
      /// out by GetMessages.
      /// </summary>
      private msglist LclMsgLst ;
      /// <summary>
      /// Data-store provider created in initialize. Every query in the class goes through it by
      /// cursor index.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element result arrays, each holding a fetched column in element 0. Slot 26 needs only
      /// the EmpresaId value.
      /// </summary>
      private long[] BC000128_A1EmpresaId = new long[1] ;
      /// <summary>
      /// Each line declares one column's array for both cursor 27 (BC000129) and cursor 39
      /// (BC000141). The first set feeds getByPrimaryKey, and the second fills the slot 39 layout.
      /// </summary>
      private string[] BC000129_A426FECorreoReceptorPDF = new string[1], BC000141_A426FECorreoReceptorPDF = new string[1] ;
      private bool[] BC000129_n426FECorreoReceptorPDF = new bool[1], BC000141_n426FECorreoReceptorPDF = new bool[1] ;
      private short[] BC000129_A427FECorreoReceptorPDFEnviado = new short[1], BC000141_A427FECorreoReceptorPDFEnviado = new short[1] ;
      private bool[] BC000129_n427FECorreoReceptorPDFEnviado = new bool[1], BC000141_n427FECorreoReceptorPDFEnviado = new bool[1] ;
      private string[] BC000129_A428FECorreoReceptorMailMensajeID = new string[1], BC000141_A428FECorreoReceptorMailMensajeID = new string[1] ;
      private bool[] BC000129_n428FECorreoReceptorMailMensajeID = new bool[1], BC000141_n428FECorreoReceptorMailMensajeID = new bool[1] ;
      private string[] BC000129_A321FEFacturaIdUnico = new string[1], BC000141_A321FEFacturaIdUnico = new string[1] ;
      private bool[] BC000129_n321FEFacturaIdUnico = new bool[1], BC000141_n321FEFacturaIdUnico = new bool[1] ;
      private short[] BC000129_A324FEFacturaSincronizada = new short[1], BC000141_A324FEFacturaSincronizada = new short[1] ;
      private bool[] BC000129_n324FEFacturaSincronizada = new bool[1], BC000141_n324FEFacturaSincronizada = new bool[1] ;
      private string[] BC000129_A493FEFacturaSincornizadaInstalaci = new string[1], BC000141_A493FEFacturaSincornizadaInstalaci = new string[1] ;
      private bool[] BC000129_n493FEFacturaSincornizadaInstalaci = new bool[1], BC000141_n493FEFacturaSincornizadaInstalaci = new bool[1] ;
      private short[] BC000129_A344FEFinInterfase = new short[1], BC000141_A344FEFinInterfase = new short[1] ;
      private bool[] BC000129_n344FEFinInterfase = new bool[1], BC000141_n344FEFinInterfase = new bool[1] ;
      private string[] BC000129_A378FEIDUnico = new string[1], BC000141_A378FEIDUnico = new string[1] ;
      private bool[] BC000129_n378FEIDUnico = new bool[1], BC000141_n378FEIDUnico = new bool[1] ;
      private short[] BC000129_A384FERespuestaConfirmada = new short[1], BC000141_A384FERespuestaConfirmada = new short[1] ;
      private bool[] BC000129_n384FERespuestaConfirmada = new bool[1], BC000141_n384FERespuestaConfirmada = new bool[1] ;
      private short[] BC000129_A494FECompSolucionado = new short[1], BC000141_A494FECompSolucionado = new short[1] ;
      private bool[] BC000129_n494FECompSolucionado = new bool[1], BC000141_n494FECompSolucionado = new bool[1] ;
      private short[] BC000129_A495FEIDDocOriginalTipoCFE = new short[1], BC000141_A495FEIDDocOriginalTipoCFE = new short[1] ;
      private bool[] BC000129_n495FEIDDocOriginalTipoCFE = new bool[1], BC000141_n495FEIDDocOriginalTipoCFE = new bool[1] ;
      private string[] BC000129_A496FEIDDocOriginalSerie = new string[1], BC000141_A496FEIDDocOriginalSerie = new string[1] ;
      private bool[] BC000129_n496FEIDDocOriginalSerie = new bool[1], BC000141_n496FEIDDocOriginalSerie = new bool[1] ;
      private long[] BC000129_A497FEIDDocOriginalNro = new long[1], BC000141_A497FEIDDocOriginalNro = new long[1] ;
      private bool[] BC000129_n497FEIDDocOriginalNro = new bool[1], BC000141_n497FEIDDocOriginalNro = new bool[1] ;
      private string[] BC000129_A500FECARUCEmisor = new string[1], BC000141_A500FECARUCEmisor = new string[1] ;
      private bool[] BC000129_n500FECARUCEmisor = new bool[1], BC000141_n500FECARUCEmisor = new bool[1] ;
      private short[] BC000129_A501FECATipoDocMdte = new short[1], BC000141_A501FECATipoDocMdte = new short[1] ;
      private bool[] BC000129_n501FECATipoDocMdte = new bool[1], BC000141_n501FECATipoDocMdte = new bool[1] ;
      private string[] BC000129_A502FECAPais = new string[1], BC000141_A502FECAPais = new string[1] ;
      private bool[] BC000129_n502FECAPais = new bool[1], BC000141_n502FECAPais = new bool[1] ;
      private string[] BC000129_A503FECADocMdte = new string[1], BC000141_A503FECADocMdte = new string[1] ;
      private bool[] BC000129_n503FECADocMdte = new bool[1], BC000141_n503FECADocMdte = new bool[1] ;
      private string[] BC000129_A504FECANombreMdte = new string[1], BC000141_A504FECANombreMdte = new string[1] ;
      private bool[] BC000129_n504FECANombreMdte = new bool[1], BC000141_n504FECANombreMdte = new bool[1] ;
      private short[] BC000129_A505FECAEncriptada = new short[1], BC000141_A505FECAEncriptada = new short[1] ;
      private bool[] BC000129_n505FECAEncriptada = new bool[1], BC000141_n505FECAEncriptada = new bool[1] ;
      private string[] BC000129_A512FECertificadoThumbPrint = new string[1], BC000141_A512FECertificadoThumbPrint = new string[1] ;
      private bool[] BC000129_n512FECertificadoThumbPrint = new bool[1], BC000141_n512FECertificadoThumbPrint = new bool[1] ;
      private short[] BC000129_A513FEFacturaEnUso = new short[1], BC000141_A513FEFacturaEnUso = new short[1] ;
      private bool[] BC000129_n513FEFacturaEnUso = new bool[1], BC000141_n513FEFacturaEnUso = new bool[1] ;
      private string[] BC000129_A542FEFacturaEstacionTrabajo = new string[1], BC000141_A542FEFacturaEstacionTrabajo = new string[1] ;
      private bool[] BC000129_n542FEFacturaEstacionTrabajo = new bool[1], BC000141_n542FEFacturaEstacionTrabajo = new bool[1] ;
      private string[] BC000129_A543FEFacturaUsuarioGenera = new string[1], BC000141_A543FEFacturaUsuarioGenera = new string[1] ;
      private bool[] BC000129_n543FEFacturaUsuarioGenera = new bool[1], BC000141_n543FEFacturaUsuarioGenera = new bool[1] ;
      private decimal[] BC000129_A613FEREPTpoCambio = new decimal[1], BC000141_A613FEREPTpoCambio = new decimal[1] ;
      private bool[] BC000129_n613FEREPTpoCambio = new bool[1], BC000141_n613FEREPTpoCambio = new bool[1] ;
      private string[] BC000129_A315FEQRImageName = new string[1], BC000141_A315FEQRImageName = new string[1] ;
      private bool[] BC000129_n315FEQRImageName = new bool[1], BC000141_n315FEQRImageName = new bool[1] ;
      private string[] BC000129_A422FEPDFType = new string[1], BC000141_A422FEPDFType = new string[1] ;
      private bool[] BC000129_n422FEPDFType = new bool[1], BC000141_n422FEPDFType = new bool[1] ;
      private string[] BC000129_A316FEQRImageType = new string[1], BC000141_A316FEQRImageType = new string[1] ;
      private bool[] BC000129_n316FEQRImageType = new bool[1], BC000141_n316FEQRImageType = new bool[1] ;
      private string[] BC000129_A421FEPDFName = new string[1], BC000141_A421FEPDFName = new string[1] ;
      private bool[] BC000129_n421FEPDFName = new bool[1], BC000141_n421FEPDFName = new bool[1] ;
      private long[] BC000129_A1EmpresaId = new long[1], BC000141_A1EmpresaId = new long[1] ;
      private long[] BC000129_A157SobreId = new long[1], BC000141_A157SobreId = new long[1] ;
      private bool[] BC000129_n157SobreId = new bool[1], BC000141_n157SobreId = new bool[1] ;
      private long[] BC000129_A236SobreEEId = new long[1], BC000141_A236SobreEEId = new long[1] ;
      private bool[] BC000129_n236SobreEEId = new bool[1], BC000141_n236SobreEEId = new bool[1] ;
      private DateTime[] BC000129_A2FEFechaAlta = new DateTime[1], BC000141_A2FEFechaAlta = new DateTime[1] ;
      private long[] BC000129_A3FECabId = new long[1], BC000141_A3FECabId = new long[1] ;
      private short[] BC000129_A4FEIDDocTipoCFE = new short[1], BC000141_A4FEIDDocTipoCFE = new short[1] ;
      private bool[] BC000129_n4FEIDDocTipoCFE = new bool[1], BC000141_n4FEIDDocTipoCFE = new bool[1] ;
      private string[] BC000129_A5FEIDDocSerie = new string[1], BC000141_A5FEIDDocSerie = new string[1] ;
      private bool[] BC000129_n5FEIDDocSerie = new bool[1], BC000141_n5FEIDDocSerie = new bool[1] ;
      private long[] BC000129_A6FEIDDocNro = new long[1], BC000141_A6FEIDDocNro = new long[1] ;
      private bool[] BC000129_n6FEIDDocNro = new bool[1], BC000141_n6FEIDDocNro = new bool[1] ;
      private long[] BC000129_A571FEIDDocNroInterno = new long[1], BC000141_A571FEIDDocNroInterno = new long[1] ;
      private bool[] BC000129_n571FEIDDocNroInterno = new bool[1], BC000141_n571FEIDDocNroInterno = new bool[1] ;
      private DateTime[] BC000129_A7FEIDDocFchEmis = new DateTime[1], BC000141_A7FEIDDocFchEmis = new DateTime[1] ;
      private bool[] BC000129_n7FEIDDocFchEmis = new bool[1], BC000141_n7FEIDDocFchEmis = new bool[1] ;
      private DateTime[] BC000129_A572FEIDDocFchValor = new DateTime[1], BC000141_A572FEIDDocFchValor = new DateTime[1] ;
      private bool[] BC000129_n572FEIDDocFchValor = new bool[1], BC000141_n572FEIDDocFchValor = new bool[1] ;
      private short[] BC000129_A8FEIDDocTipoTraslado = new short[1], BC000141_A8FEIDDocTipoTraslado = new short[1] ;
      private bool[] BC000129_n8FEIDDocTipoTraslado = new bool[1], BC000141_n8FEIDDocTipoTraslado = new bool[1] ;
      private short[] BC000129_A520FEIDDOCIndPropiedadType = new short[1], BC000141_A520FEIDDOCIndPropiedadType = new short[1] ;
      private bool[] BC000129_n520FEIDDOCIndPropiedadType = new bool[1], BC000141_n520FEIDDOCIndPropiedadType = new bool[1] ;
      private short[] BC000129_A521FEIDDOCTipoDocProp = new short[1], BC000141_A521FEIDDOCTipoDocProp = new short[1] ;
      private bool[] BC000129_n521FEIDDOCTipoDocProp = new bool[1], BC000141_n521FEIDDOCTipoDocProp = new bool[1] ;
      private string[] BC000129_A522FEIDDOCCodPaisProp = new string[1], BC000141_A522FEIDDOCCodPaisProp = new string[1] ;
      private bool[] BC000129_n522FEIDDOCCodPaisProp = new bool[1], BC000141_n522FEIDDOCCodPaisProp = new bool[1] ;
      private string[] BC000129_A523FEIDDOCDocProp = new string[1], BC000141_A523FEIDDOCDocProp = new string[1] ;
      private bool[] BC000129_n523FEIDDOCDocProp = new bool[1], BC000141_n523FEIDDOCDocProp = new bool[1] ;
      private string[] BC000129_A524FEIDDOCDocPropExt = new string[1], BC000141_A524FEIDDOCDocPropExt = new string[1] ;
      private bool[] BC000129_n524FEIDDOCDocPropExt = new bool[1], BC000141_n524FEIDDOCDocPropExt = new bool[1] ;
      private string[] BC000129_A525FEIDDOCRznSocType = new string[1], BC000141_A525FEIDDOCRznSocType = new string[1] ;
      private bool[] BC000129_n525FEIDDOCRznSocType = new bool[1], BC000141_n525FEIDDOCRznSocType = new bool[1] ;
      private DateTime[] BC000129_A9FEIDDocPeriodoDesde = new DateTime[1], BC000141_A9FEIDDocPeriodoDesde = new DateTime[1] ;
      private bool[] BC000129_n9FEIDDocPeriodoDesde = new bool[1], BC000141_n9FEIDDocPeriodoDesde = new bool[1] ;
      private DateTime[] BC000129_A10FEIDDocPeriodoHasta = new DateTime[1], BC000141_A10FEIDDocPeriodoHasta = new DateTime[1] ;
      private bool[] BC000129_n10FEIDDocPeriodoHasta = new bool[1], BC000141_n10FEIDDocPeriodoHasta = new bool[1] ;
      private decimal[] BC000129_A11FEIDDocMntBruto = new decimal[1], BC000141_A11FEIDDocMntBruto = new decimal[1] ;
      private bool[] BC000129_n11FEIDDocMntBruto = new bool[1], BC000141_n11FEIDDocMntBruto = new bool[1] ;
      private short[] BC000129_A12FEIDDocFmaPago = new short[1], BC000141_A12FEIDDocFmaPago = new short[1] ;
      private bool[] BC000129_n12FEIDDocFmaPago = new bool[1], BC000141_n12FEIDDocFmaPago = new bool[1] ;
      private DateTime[] BC000129_A13FEIDDocFchVenc = new DateTime[1], BC000141_A13FEIDDocFchVenc = new DateTime[1] ;
      private bool[] BC000129_n13FEIDDocFchVenc = new bool[1], BC000141_n13FEIDDocFchVenc = new bool[1] ;
      private string[] BC000129_A311FEIDDocClauVenta = new string[1], BC000141_A311FEIDDocClauVenta = new string[1] ;
      private bool[] BC000129_n311FEIDDocClauVenta = new bool[1], BC000141_n311FEIDDocClauVenta = new bool[1] ;
      private short[] BC000129_A312FEIDDocModVenta = new short[1], BC000141_A312FEIDDocModVenta = new short[1] ;
      private bool[] BC000129_n312FEIDDocModVenta = new bool[1], BC000141_n312FEIDDocModVenta = new bool[1] ;
      private short[] BC000129_A313FEIDDocViaTransp = new short[1], BC000141_A313FEIDDocViaTransp = new short[1] ;
      private bool[] BC000129_n313FEIDDocViaTransp = new bool[1], BC000141_n313FEIDDocViaTransp = new bool[1] ;
      private string[] BC000129_A435FEIDDocInfoAdicionalDoc = new string[1], BC000141_A435FEIDDocInfoAdicionalDoc = new string[1] ;
      private bool[] BC000129_n435FEIDDocInfoAdicionalDoc = new bool[1], BC000141_n435FEIDDocInfoAdicionalDoc = new bool[1] ;
      private short[] BC000129_A516FEIDDOCIndIVAalDiaType = new short[1], BC000141_A516FEIDDOCIndIVAalDiaType = new short[1] ;
      private bool[] BC000129_n516FEIDDOCIndIVAalDiaType = new bool[1], BC000141_n516FEIDDOCIndIVAalDiaType = new bool[1] ;
      private short[] BC000129_A517FEIDDOCSecProf = new short[1], BC000141_A517FEIDDOCSecProf = new short[1] ;
      private bool[] BC000129_n517FEIDDOCSecProf = new bool[1], BC000141_n517FEIDDOCSecProf = new bool[1] ;
      private short[] BC000129_A518FEIDDOCIndPagCta3ros = new short[1], BC000141_A518FEIDDOCIndPagCta3ros = new short[1] ;
      private bool[] BC000129_n518FEIDDOCIndPagCta3ros = new bool[1], BC000141_n518FEIDDOCIndPagCta3ros = new bool[1] ;
      private short[] BC000129_A519FEIDDOCIndCobPropia = new short[1], BC000141_A519FEIDDOCIndCobPropia = new short[1] ;
      private bool[] BC000129_n519FEIDDOCIndCobPropia = new bool[1], BC000141_n519FEIDDOCIndCobPropia = new bool[1] ;
      private short[] BC000129_A587FEIDDOCIndCompraMEReventa = new short[1], BC000141_A587FEIDDOCIndCompraMEReventa = new short[1] ;
      private bool[] BC000129_n587FEIDDOCIndCompraMEReventa = new bool[1], BC000141_n587FEIDDOCIndCompraMEReventa = new bool[1] ;
      private string[] BC000129_A14FEEMIRUCEmisor = new string[1], BC000141_A14FEEMIRUCEmisor = new string[1] ;
      private bool[] BC000129_n14FEEMIRUCEmisor = new bool[1], BC000141_n14FEEMIRUCEmisor = new bool[1] ;
      private string[] BC000129_A15FEEMIRznSoc = new string[1], BC000141_A15FEEMIRznSoc = new string[1] ;
      private bool[] BC000129_n15FEEMIRznSoc = new bool[1], BC000141_n15FEEMIRznSoc = new bool[1] ;
      private string[] BC000129_A16FEEMINomComercial = new string[1], BC000141_A16FEEMINomComercial = new string[1] ;
      private bool[] BC000129_n16FEEMINomComercial = new bool[1], BC000141_n16FEEMINomComercial = new bool[1] ;
      private string[] BC000129_A17FEEMIGiroEmis = new string[1], BC000141_A17FEEMIGiroEmis = new string[1] ;
      private bool[] BC000129_n17FEEMIGiroEmis = new bool[1], BC000141_n17FEEMIGiroEmis = new bool[1] ;
      private string[] BC000129_A19FEEMICorreoEmisor = new string[1], BC000141_A19FEEMICorreoEmisor = new string[1] ;
      private bool[] BC000129_n19FEEMICorreoEmisor = new bool[1], BC000141_n19FEEMICorreoEmisor = new bool[1] ;
      private string[] BC000129_A20FEEMIEmiSucursal = new string[1], BC000141_A20FEEMIEmiSucursal = new string[1] ;
      private bool[] BC000129_n20FEEMIEmiSucursal = new bool[1], BC000141_n20FEEMIEmiSucursal = new bool[1] ;
      private short[] BC000129_A21FEEMICdgDGISucur = new short[1], BC000141_A21FEEMICdgDGISucur = new short[1] ;
      private bool[] BC000129_n21FEEMICdgDGISucur = new bool[1], BC000141_n21FEEMICdgDGISucur = new bool[1] ;
      private string[] BC000129_A22FEEMIDomFiscal = new string[1], BC000141_A22FEEMIDomFiscal = new string[1] ;
      private bool[] BC000129_n22FEEMIDomFiscal = new bool[1], BC000141_n22FEEMIDomFiscal = new bool[1] ;
      private string[] BC000129_A23FEEMICiudad = new string[1], BC000141_A23FEEMICiudad = new string[1] ;
      private bool[] BC000129_n23FEEMICiudad = new bool[1], BC000141_n23FEEMICiudad = new bool[1] ;
      private string[] BC000129_A24FEEMIDepartamento = new string[1], BC000141_A24FEEMIDepartamento = new string[1] ;
      private bool[] BC000129_n24FEEMIDepartamento = new bool[1], BC000141_n24FEEMIDepartamento = new bool[1] ;
      private string[] BC000129_A436FEEMIInfoAdicionalEmisor = new string[1], BC000141_A436FEEMIInfoAdicionalEmisor = new string[1] ;
      private bool[] BC000129_n436FEEMIInfoAdicionalEmisor = new bool[1], BC000141_n436FEEMIInfoAdicionalEmisor = new bool[1] ;
      private short[] BC000129_A25FERECTipoDocRecep = new short[1], BC000141_A25FERECTipoDocRecep = new short[1] ;
      private bool[] BC000129_n25FERECTipoDocRecep = new bool[1], BC000141_n25FERECTipoDocRecep = new bool[1] ;
      private string[] BC000129_A26FERECCodPaisRecep = new string[1], BC000141_A26FERECCodPaisRecep = new string[1] ;
      private bool[] BC000129_n26FERECCodPaisRecep = new bool[1], BC000141_n26FERECCodPaisRecep = new bool[1] ;
      private string[] BC000129_A27FERECDocRecep = new string[1], BC000141_A27FERECDocRecep = new string[1] ;
      private bool[] BC000129_n27FERECDocRecep = new bool[1], BC000141_n27FERECDocRecep = new bool[1] ;
      private string[] BC000129_A28FERECRznSocRecep = new string[1], BC000141_A28FERECRznSocRecep = new string[1] ;
      private bool[] BC000129_n28FERECRznSocRecep = new bool[1], BC000141_n28FERECRznSocRecep = new bool[1] ;
      private string[] BC000129_A29FERECDirRecep = new string[1], BC000141_A29FERECDirRecep = new string[1] ;
      private bool[] BC000129_n29FERECDirRecep = new bool[1], BC000141_n29FERECDirRecep = new bool[1] ;
      private string[] BC000129_A30FERECCiudadRecep = new string[1], BC000141_A30FERECCiudadRecep = new string[1] ;
      private bool[] BC000129_n30FERECCiudadRecep = new bool[1], BC000141_n30FERECCiudadRecep = new bool[1] ;
      private string[] BC000129_A31FERECDeptoRecep = new string[1], BC000141_A31FERECDeptoRecep = new string[1] ;
      private bool[] BC000129_n31FERECDeptoRecep = new bool[1], BC000141_n31FERECDeptoRecep = new bool[1] ;
      private string[] BC000129_A296FERECPaisRecep = new string[1], BC000141_A296FERECPaisRecep = new string[1] ;
      private bool[] BC000129_n296FERECPaisRecep = new bool[1], BC000141_n296FERECPaisRecep = new bool[1] ;
      private long[] BC000129_A32FERECCP = new long[1], BC000141_A32FERECCP = new long[1] ;
      private bool[] BC000129_n32FERECCP = new bool[1], BC000141_n32FERECCP = new bool[1] ;
      private string[] BC000129_A33FERECInfoAdicional = new string[1], BC000141_A33FERECInfoAdicional = new string[1] ;
      private bool[] BC000129_n33FERECInfoAdicional = new bool[1], BC000141_n33FERECInfoAdicional = new bool[1] ;
      private string[] BC000129_A297FERECLugarDestEnt = new string[1], BC000141_A297FERECLugarDestEnt = new string[1] ;
      private bool[] BC000129_n297FERECLugarDestEnt = new bool[1], BC000141_n297FERECLugarDestEnt = new bool[1] ;
      private long[] BC000129_A298FERECCompraId = new long[1], BC000141_A298FERECCompraId = new long[1] ;
      private bool[] BC000129_n298FERECCompraId = new bool[1], BC000141_n298FERECCompraId = new bool[1] ;
      private string[] BC000129_A34FETOTTpoMoneda = new string[1], BC000141_A34FETOTTpoMoneda = new string[1] ;
      private bool[] BC000129_n34FETOTTpoMoneda = new bool[1], BC000141_n34FETOTTpoMoneda = new bool[1] ;
      private decimal[] BC000129_A35FETOTTpoCambio = new decimal[1], BC000141_A35FETOTTpoCambio = new decimal[1] ;
      private bool[] BC000129_n35FETOTTpoCambio = new bool[1], BC000141_n35FETOTTpoCambio = new bool[1] ;
      private decimal[] BC000129_A36FETOTMntNoGrv = new decimal[1], BC000141_A36FETOTMntNoGrv = new decimal[1] ;
      private bool[] BC000129_n36FETOTMntNoGrv = new bool[1], BC000141_n36FETOTMntNoGrv = new bool[1] ;
      private decimal[] BC000129_A37FETOTMntExpoyAsim = new decimal[1], BC000141_A37FETOTMntExpoyAsim = new decimal[1] ;
      private bool[] BC000129_n37FETOTMntExpoyAsim = new bool[1], BC000141_n37FETOTMntExpoyAsim = new bool[1] ;
      private decimal[] BC000129_A38FETOTMntImpuestoPerc = new decimal[1], BC000141_A38FETOTMntImpuestoPerc = new decimal[1] ;
      private bool[] BC000129_n38FETOTMntImpuestoPerc = new bool[1], BC000141_n38FETOTMntImpuestoPerc = new bool[1] ;
      private decimal[] BC000129_A39FETOTMntIVaenSusp = new decimal[1], BC000141_A39FETOTMntIVaenSusp = new decimal[1] ;
      private bool[] BC000129_n39FETOTMntIVaenSusp = new bool[1], BC000141_n39FETOTMntIVaenSusp = new bool[1] ;
      private decimal[] BC000129_A40FETOTMntNetoIvaTasaMin = new decimal[1], BC000141_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
      private bool[] BC000129_n40FETOTMntNetoIvaTasaMin = new bool[1], BC000141_n40FETOTMntNetoIvaTasaMin = new bool[1] ;
      private decimal[] BC000129_A41FETOTMntNetoIVATasaBasica = new decimal[1], BC000141_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
      private bool[] BC000129_n41FETOTMntNetoIVATasaBasica = new bool[1], BC000141_n41FETOTMntNetoIVATasaBasica = new bool[1] ;
      private decimal[] BC000129_A42FETOTMntNetoIVAOtra = new decimal[1], BC000141_A42FETOTMntNetoIVAOtra = new decimal[1] ;
      private bool[] BC000129_n42FETOTMntNetoIVAOtra = new bool[1], BC000141_n42FETOTMntNetoIVAOtra = new bool[1] ;
      private decimal[] BC000129_A43FETOTIVATasaMin = new decimal[1], BC000141_A43FETOTIVATasaMin = new decimal[1] ;
      private bool[] BC000129_n43FETOTIVATasaMin = new bool[1], BC000141_n43FETOTIVATasaMin = new bool[1] ;
      private decimal[] BC000129_A44FETOTIVATasaBasica = new decimal[1], BC000141_A44FETOTIVATasaBasica = new decimal[1] ;
      private bool[] BC000129_n44FETOTIVATasaBasica = new bool[1], BC000141_n44FETOTIVATasaBasica = new bool[1] ;
      private decimal[] BC000129_A45FETOTMntIVATasaMin = new decimal[1], BC000141_A45FETOTMntIVATasaMin = new decimal[1] ;
      private bool[] BC000129_n45FETOTMntIVATasaMin = new bool[1], BC000141_n45FETOTMntIVATasaMin = new bool[1] ;
      private decimal[] BC000129_A46FETOTMntIVATasaBasica = new decimal[1], BC000141_A46FETOTMntIVATasaBasica = new decimal[1] ;
      private bool[] BC000129_n46FETOTMntIVATasaBasica = new bool[1], BC000141_n46FETOTMntIVATasaBasica = new bool[1] ;
      private decimal[] BC000129_A47FETOTMntIVAOtra = new decimal[1], BC000141_A47FETOTMntIVAOtra = new decimal[1] ;
      private bool[] BC000129_n47FETOTMntIVAOtra = new bool[1], BC000141_n47FETOTMntIVAOtra = new bool[1] ;
      private decimal[] BC000129_A48FETOTMntTotal = new decimal[1], BC000141_A48FETOTMntTotal = new decimal[1] ;
      private bool[] BC000129_n48FETOTMntTotal = new bool[1], BC000141_n48FETOTMntTotal = new bool[1] ;
      private decimal[] BC000129_A49FETOTMntTotRetenido = new decimal[1], BC000141_A49FETOTMntTotRetenido = new decimal[1] ;
      private bool[] BC000129_n49FETOTMntTotRetenido = new bool[1], BC000141_n49FETOTMntTotRetenido = new bool[1] ;
      private decimal[] BC000129_A433FETOTMntTotCredFisc = new decimal[1], BC000141_A433FETOTMntTotCredFisc = new decimal[1] ;
      private bool[] BC000129_n433FETOTMntTotCredFisc = new bool[1], BC000141_n433FETOTMntTotCredFisc = new bool[1] ;
      private long[] BC000129_A50FETOTCantLinDet = new long[1], BC000141_A50FETOTCantLinDet = new long[1] ;
      private bool[] BC000129_n50FETOTCantLinDet = new bool[1], BC000141_n50FETOTCantLinDet = new bool[1] ;
      private decimal[] BC000129_A54FETOTMontoNF = new decimal[1], BC000141_A54FETOTMontoNF = new decimal[1] ;
      private bool[] BC000129_n54FETOTMontoNF = new bool[1], BC000141_n54FETOTMontoNF = new bool[1] ;
      private decimal[] BC000129_A55FETOTMntPagar = new decimal[1], BC000141_A55FETOTMntPagar = new decimal[1] ;
      private bool[] BC000129_n55FETOTMntPagar = new bool[1], BC000141_n55FETOTMntPagar = new bool[1] ;
      private DateTime[] BC000129_A102FECabTmstFirma = new DateTime[1], BC000141_A102FECabTmstFirma = new DateTime[1] ;
      private bool[] BC000129_n102FECabTmstFirma = new bool[1], BC000141_n102FECabTmstFirma = new bool[1] ;
      private string[] BC000129_A103FECabEstadoFactura = new string[1], BC000141_A103FECabEstadoFactura = new string[1] ;
      private bool[] BC000129_n103FECabEstadoFactura = new bool[1], BC000141_n103FECabEstadoFactura = new bool[1] ;
      private short[] BC000129_A224FECabAptaResumen = new short[1], BC000141_A224FECabAptaResumen = new short[1] ;
      private bool[] BC000129_n224FECabAptaResumen = new bool[1], BC000141_n224FECabAptaResumen = new bool[1] ;
      private DateTime[] BC000129_A104FECabFechaResumen = new DateTime[1], BC000141_A104FECabFechaResumen = new DateTime[1] ;
      private bool[] BC000129_n104FECabFechaResumen = new bool[1], BC000141_n104FECabFechaResumen = new bool[1] ;
      private short[] BC000129_A225FECabSuperaTope = new short[1], BC000141_A225FECabSuperaTope = new short[1] ;
      private bool[] BC000129_n225FECabSuperaTope = new bool[1], BC000141_n225FECabSuperaTope = new bool[1] ;
      private long[] BC000129_A107FECAENA = new long[1], BC000141_A107FECAENA = new long[1] ;
      private bool[] BC000129_n107FECAENA = new bool[1], BC000141_n107FECAENA = new bool[1] ;
      private long[] BC000129_A105FECAEDnro = new long[1], BC000141_A105FECAEDnro = new long[1] ;
      private bool[] BC000129_n105FECAEDnro = new bool[1], BC000141_n105FECAEDnro = new bool[1] ;
      private long[] BC000129_A106FECAEHnro = new long[1], BC000141_A106FECAEHnro = new long[1] ;
      private bool[] BC000129_n106FECAEHnro = new bool[1], BC000141_n106FECAEHnro = new bool[1] ;
      private DateTime[] BC000129_A108FECAEFA = new DateTime[1], BC000141_A108FECAEFA = new DateTime[1] ;
      private bool[] BC000129_n108FECAEFA = new bool[1], BC000141_n108FECAEFA = new bool[1] ;
      private DateTime[] BC000129_A109FECAEFVD = new DateTime[1], BC000141_A109FECAEFVD = new DateTime[1] ;
      private bool[] BC000129_n109FECAEFVD = new bool[1], BC000141_n109FECAEFVD = new bool[1] ;
      private short[] BC000129_A527FECAEEspecial = new short[1], BC000141_A527FECAEEspecial = new short[1] ;
      private bool[] BC000129_n527FECAEEspecial = new bool[1], BC000141_n527FECAEEspecial = new bool[1] ;
      private short[] BC000129_A528FECAECausalCAEEsp = new short[1], BC000141_A528FECAECausalCAEEsp = new short[1] ;
      private bool[] BC000129_n528FECAECausalCAEEsp = new bool[1], BC000141_n528FECAECausalCAEEsp = new bool[1] ;
      private string[] BC000129_A403FECFRucEmisor = new string[1], BC000141_A403FECFRucEmisor = new string[1] ;
      private bool[] BC000129_n403FECFRucEmisor = new bool[1], BC000141_n403FECFRucEmisor = new bool[1] ;
      private short[] BC000129_A404FECFTipoDocMdte = new short[1], BC000141_A404FECFTipoDocMdte = new short[1] ;
      private bool[] BC000129_n404FECFTipoDocMdte = new bool[1], BC000141_n404FECFTipoDocMdte = new bool[1] ;
      private string[] BC000129_A405FECFPais = new string[1], BC000141_A405FECFPais = new string[1] ;
      private bool[] BC000129_n405FECFPais = new bool[1], BC000141_n405FECFPais = new bool[1] ;
      private string[] BC000129_A406FECFDocMdte = new string[1], BC000141_A406FECFDocMdte = new string[1] ;
      private bool[] BC000129_n406FECFDocMdte = new bool[1], BC000141_n406FECFDocMdte = new bool[1] ;
      private string[] BC000129_A407FECFNombreMdte = new string[1], BC000141_A407FECFNombreMdte = new string[1] ;
      private bool[] BC000129_n407FECFNombreMdte = new bool[1], BC000141_n407FECFNombreMdte = new bool[1] ;
      private string[] BC000129_A154FEError = new string[1], BC000141_A154FEError = new string[1] ;
      private bool[] BC000129_n154FEError = new bool[1], BC000141_n154FEError = new bool[1] ;
      private string[] BC000129_A156FEXMLFirmadoSinSobre = new string[1], BC000141_A156FEXMLFirmadoSinSobre = new string[1] ;
      private bool[] BC000129_n156FEXMLFirmadoSinSobre = new bool[1], BC000141_n156FEXMLFirmadoSinSobre = new bool[1] ;
      private string[] BC000129_A209FEXMLFirmadoSinSobreAdenda = new string[1], BC000141_A209FEXMLFirmadoSinSobreAdenda = new string[1] ;
      private bool[] BC000129_n209FEXMLFirmadoSinSobreAdenda = new bool[1], BC000141_n209FEXMLFirmadoSinSobreAdenda = new bool[1] ;
      private long[] BC000129_A340FENroOrdId = new long[1], BC000141_A340FENroOrdId = new long[1] ;
      private bool[] BC000129_n340FENroOrdId = new bool[1], BC000141_n340FENroOrdId = new bool[1] ;
      private long[] BC000129_A341FENroOrdIdEE = new long[1], BC000141_A341FENroOrdIdEE = new long[1] ;
      private bool[] BC000129_n341FENroOrdIdEE = new bool[1], BC000141_n341FENroOrdIdEE = new bool[1] ;
      private string[] BC000129_A179FEAdenda = new string[1], BC000141_A179FEAdenda = new string[1] ;
      private bool[] BC000129_n179FEAdenda = new bool[1], BC000141_n179FEAdenda = new bool[1] ;
      private string[] BC000129_A180FECorreoReceptor = new string[1], BC000141_A180FECorreoReceptor = new string[1] ;
      private bool[] BC000129_n180FECorreoReceptor = new bool[1], BC000141_n180FECorreoReceptor = new bool[1] ;
      private string[] BC000129_A231FEHash = new string[1], BC000141_A231FEHash = new string[1] ;
      private bool[] BC000129_n231FEHash = new bool[1], BC000141_n231FEHash = new bool[1] ;
      private string[] BC000129_A259FEQRLink = new string[1], BC000141_A259FEQRLink = new string[1] ;
      private bool[] BC000129_n259FEQRLink = new bool[1], BC000141_n259FEQRLink = new bool[1] ;
      private string[] BC000129_A232FEEstadoEntreEmpresas = new string[1], BC000141_A232FEEstadoEntreEmpresas = new string[1] ;
      private bool[] BC000129_n232FEEstadoEntreEmpresas = new bool[1], BC000141_n232FEEstadoEntreEmpresas = new bool[1] ;
      private short[] BC000129_A310FEFacturaEsExterna = new short[1], BC000141_A310FEFacturaEsExterna = new short[1] ;
      private bool[] BC000129_n310FEFacturaEsExterna = new bool[1], BC000141_n310FEFacturaEsExterna = new bool[1] ;
      private string[] BC000129_A314FEQRImage = new string[1], BC000141_A314FEQRImage = new string[1] ;
      private bool[] BC000129_n314FEQRImage = new bool[1], BC000141_n314FEQRImage = new bool[1] ;
      private string[] BC000129_A420FEPDF = new string[1], BC000141_A420FEPDF = new string[1] ;
      private bool[] BC000129_n420FEPDF = new bool[1], BC000141_n420FEPDF = new bool[1] ;
      /// <summary>
      /// Result arrays for the key-only probe in slot 28.
      /// </summary>
      private long[] BC000130_A1EmpresaId = new long[1] ;
      private DateTime[] BC000130_A2FEFechaAlta = new DateTime[1] ;
      private long[] BC000130_A3FECabId = new long[1] ;
   }

   /// <summary>
   /// Supplies the cursor objects and their definitions for the four slots the business component
   /// uses, under the same indexes.
   /// </summary>
   public class facturaelectronica_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Makes sure the definitions exist, then wraps slots 26, 27, 28 and 39 in ForEachCursor
      /// objects. The other entries of the forty stay null, so no other index has a cursor behind
      /// it.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors = new ICursor[40] ;
         cursors[26] = new ForEachCursor(def[26]);
         cursors[27] = new ForEachCursor(def[27]);
         cursors[28] = new ForEachCursor(def[28]);
         cursors[39] = new ForEachCursor(def[39]);
         return cursors ;
    }

    /// <summary>
    /// Static, so the definitions are built once and then reused by every helper instance.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Builds the parameter lists and SQL text for the four cursors on first use. Later calls find
    /// def already set and return at once.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
        // The company lookup takes EmpresaId as its only parameter.
        Object[] prmBC000128;
        prmBC000128 = new Object[] {
        new ParDef("EmpresaId",GXType.Int64,18,0)
        };
        // Shared by cursors 27, 28 and 39. Its order, EmpresaId, FEFechaAlta, FECabId, matches the
        // object arrays passed to execute in getByPrimaryKey and GetKey0173.
        Object[] prmBC000129;
        prmBC000129 = new Object[] {
        new ParDef("EmpresaId",GXType.Int64,18,0) ,
        new ParDef("FEFechaAlta",GXType.Date,8,0) ,
        new ParDef("FECabId",GXType.Int64,15,0)
        };
        // SELECT * filtered on all three key columns, so the table's column order, not this text,
        // decides the order in which columns come back. WITH (NOLOCK) reads without shared locks,
        // so uncommitted changes from other transactions can be seen. Slot 27 and slot 39 both use
        // this text.
        string cmdBC000129 = "SELECT * FROM [FECabezal] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId ORDER BY [EmpresaId], [FEFechaAlta], [FECabId] " ;
        // Sized 40 to match getCursors; only the four used indexes get definitions.
        CursorDef[] cursorDef = new CursorDef[40] ;
        // Existence test for the referenced company, selecting just EmpresaId under the same
        // NOLOCK hint.
        cursorDef[26] = new CursorDef("BC000128", "SELECT [EmpresaId] FROM [Empresas] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000128,1, GxCacheFrequency.OFF ,true,false );
        // Full header read for getByPrimaryKey, using the three-parameter list.
        cursorDef[27] = new CursorDef("BC000129", cmdBC000129,true, GxErrorMask.GX_NOMASK, false, this,prmBC000129,1, GxCacheFrequency.OFF ,true,false );
        // Same WHERE clause as cursor 27, but returning only the key columns, for the lighter
        // existence probe in GetKey0173. It reuses prmBC000129.
        cursorDef[28] = new CursorDef("BC000130", "SELECT [EmpresaId], [FEFechaAlta], [FECabId] FROM [FECabezal] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000129,1, GxCacheFrequency.OFF ,true,false );
        // Same command text and parameters as cursor 27. It differs only in the numeric argument
        // (100 instead of 1) and in having its own buffers.
        cursorDef[39] = new CursorDef("BC000141", cmdBC000129,true, GxErrorMask.GX_NOMASK, false, this,prmBC000129,100, GxCacheFrequency.OFF ,true,false );
        // Assigned to the static field only after all four entries are set.
        def = cursorDef ;
     }
  }
  }

}
