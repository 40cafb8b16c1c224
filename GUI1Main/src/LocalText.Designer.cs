namespace GUI1Main
{
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
    internal class LocalText
    {
        #region Felder

        /// <summary>
        /// Enthält den zwischengespeicherten Ressourcen-Manager.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Enthält die Kultur, die die Resource-Manager für alle Ressourcen bevorzugt.
        /// </summary>
        private static CultureInfo resourceCulture;
        #endregion

        internal LocalText()
        {
        }

        /// <summary>
        ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager tmp = new ResourceManager("GUI1Main.LocalText", typeof(LocalText).Assembly);
                    resourceMan = tmp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// HINWEIS: Diese Eigenschaft ist auf einem erweiterten Ebene zugänglich, um das die Eigenschaften CurrentUICulture
        ///  aller Ressourcen zu ersetzten, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        #region Properties
        internal static string AcNennLeistungSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("AcNennLeistungSysTooltipWR", resourceCulture);
            }
        }
        internal static string AdresseDefText
        {
            get
            {
                return ResourceManager.GetString("AdresseDefText", resourceCulture);
            }
        }
        internal static string AnzahlZellenInModulSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("AnzahlZellenInModulSysTooltipPV", resourceCulture);
            }
        }
        internal static string ArbeitsbereichNetzfrequenzVonSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("ArbeitsbereichNetzfrequenzVonSysTooltipWR", resourceCulture);
            }
        }
        internal static string ArbeitsbereichNetzspannungVonSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("ArbeitsbereichNetzspannungVonSysTooltipWR", resourceCulture);
            }
        }
        internal static string AusgangSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("AusgangSysTooltipWR", resourceCulture);
            }
        }
        internal static string BreiteSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("BreiteSysTooltipWR", resourceCulture);
            }
        }
        internal static string BriefkopfDefText
        {
            get
            {
                return ResourceManager.GetString("BriefkopfDefText", resourceCulture);
            }
        }
        internal static string BriefkopfExtraDefText
        {
            get
            {
                return ResourceManager.GetString("BriefkopfExtraDefText", resourceCulture);
            }
        }
        internal static string btnAlleQuelleTooltip
        {
            get
            {
                return ResourceManager.GetString("btnAlleQuelleTooltip", resourceCulture);
            }
        }
        internal static string btnAlleZielTooltip
        {
            get
            {
                return ResourceManager.GetString("btnAlleZielTooltip", resourceCulture);
            }
        }
        internal static string btnCancelText
        {
            get
            {
                return ResourceManager.GetString("btnCancelText", resourceCulture);
            }
        }
        internal static string btnCancelTooltip
        {
            get
            {
                return ResourceManager.GetString("btnCancelTooltip", resourceCulture);
            }
        }
        internal static string btnDruckText
        {
            get
            {
                return ResourceManager.GetString("btnDruckText", resourceCulture);
            }
        }
        internal static string btnDruckTooltip
        {
            get
            {
                return ResourceManager.GetString("btnDruckTooltip", resourceCulture);
            }
        }
        internal static string btnEinsQuelleTooltip
        {
            get
            {
                return ResourceManager.GetString("btnEinsQuelleTooltip", resourceCulture);
            }
        }
        internal static string btnEinsZielTooltip
        {
            get
            {
                return ResourceManager.GetString("btnEinsZielTooltip", resourceCulture);
            }
        }
        internal static string btnEintragObenText
        {
            get
            {
                return ResourceManager.GetString("btnEintragObenText", resourceCulture);
            }
        }
        internal static string btnEintragObenTooltip
        {
            get
            {
                return ResourceManager.GetString("btnEintragObenTooltip", resourceCulture);
            }
        }
        internal static string btnEintragUntenText
        {
            get
            {
                return ResourceManager.GetString("btnEintragUntenText", resourceCulture);
            }
        }
        internal static string btnEintragUntenTooltip
        {
            get
            {
                return ResourceManager.GetString("btnEintragUntenTooltip", resourceCulture);
            }
        }
        internal static string btnEndeText
        {
            get
            {
                return ResourceManager.GetString("btnEndeText", resourceCulture);
            }
        }
        internal static string btnEndeTooltip
        {
            get
            {
                return ResourceManager.GetString("btnEndeTooltip", resourceCulture);
            }
        }
        internal static string btnErgDruckText
        {
            get
            {
                return ResourceManager.GetString("btnErgDruckText", resourceCulture);
            }
        }
        internal static string btnErgDruckTooltip
        {
            get
            {
                return ResourceManager.GetString("btnErgDruckTooltip", resourceCulture);
            }
        }
        internal static string btnErgLayoutText
        {
            get
            {
                return ResourceManager.GetString("btnErgLayoutText", resourceCulture);
            }
        }
        internal static string btnErgLayoutTooltip
        {
            get
            {
                return ResourceManager.GetString("btnErgLayoutTooltip", resourceCulture);
            }
        }
        internal static string btnErgVorschauText
        {
            get
            {
                return ResourceManager.GetString("btnErgVorschauText", resourceCulture);
            }
        }
        internal static string btnErgVorschauTooltip
        {
            get
            {
                return ResourceManager.GetString("btnErgVorschauTooltip", resourceCulture);
            }
        }
        internal static string btnIntroCloseText
        {
            get
            {
                return ResourceManager.GetString("btnIntroCloseText", resourceCulture);
            }
        }
        internal static string btnIntroCloseTooltip
        {
            get
            {
                return ResourceManager.GetString("btnIntroCloseTooltip", resourceCulture);
            }
        }
        internal static string btnIntroNeuProjektText
        {
            get
            {
                return ResourceManager.GetString("btnIntroNeuProjektText", resourceCulture);
            }
        }
        internal static string btnIntroNeuProjektTooltip
        {
            get
            {
                return ResourceManager.GetString("btnIntroNeuProjektTooltip", resourceCulture);
            }
        }
        internal static string btnIntroProjektOeffnenText
        {
            get
            {
                return ResourceManager.GetString("btnIntroProjektOeffnenText", resourceCulture);
            }
        }
        internal static string btnIntroProjektOeffnenTooltip
        {
            get
            {
                return ResourceManager.GetString("btnIntroProjektOeffnenTooltip", resourceCulture);
            }
        }
        internal static string btnKatText
        {
            get
            {
                return ResourceManager.GetString("btnKatText", resourceCulture);
            }
        }
        internal static string btnKatTooltip
        {
            get
            {
                return ResourceManager.GetString("btnKatTooltip", resourceCulture);
            }
        }
        internal static string btnLogoText
        {
            get
            {
                return ResourceManager.GetString("btnLogoText", resourceCulture);
            }
        }
        internal static string btnLogoTooltip
        {
            get
            {
                return ResourceManager.GetString("btnLogoTooltip", resourceCulture);
            }
        }
        internal static string btnModAendernText
        {
            get
            {
                return ResourceManager.GetString("btnModAendernText", resourceCulture);
            }
        }
        internal static string btnModAendernTooltip
        {
            get
            {
                return ResourceManager.GetString("btnModAendernTooltip", resourceCulture);
            }
        }
        internal static string btnModBearbText
        {
            get
            {
                return ResourceManager.GetString("btnModBearbText", resourceCulture);
            }
        }
        internal static string btnModBearbTooltip
        {
            get
            {
                return ResourceManager.GetString("btnModBearbTooltip", resourceCulture);
            }
        }
        internal static string btnModLoeschenText
        {
            get
            {
                return ResourceManager.GetString("btnModLoeschenText", resourceCulture);
            }
        }
        internal static string btnModLoeschenTooltip
        {
            get
            {
                return ResourceManager.GetString("btnModLoeschenTooltip", resourceCulture);
            }
        }
        internal static string btnModNeuText
        {
            get
            {
                return ResourceManager.GetString("btnModNeuText", resourceCulture);
            }
        }
        internal static string btnModNeuTooltip
        {
            get
            {
                return ResourceManager.GetString("btnModNeuTooltip", resourceCulture);
            }
        }
        internal static string btnModSpeichernText
        {
            get
            {
                return ResourceManager.GetString("btnModSpeichernText", resourceCulture);
            }
        }
        internal static string btnModSpeichernTooltip
        {
            get
            {
                return ResourceManager.GetString("btnModSpeichernTooltip", resourceCulture);
            }
        }
        internal static string btnModZurueckText
        {
            get
            {
                return ResourceManager.GetString("btnModZurueckText", resourceCulture);
            }
        }
        internal static string btnModZurueckTooltip
        {
            get
            {
                return ResourceManager.GetString("btnModZurueckTooltip", resourceCulture);
            }
        }
        internal static string btnOKText
        {
            get
            {
                return ResourceManager.GetString("btnOKText", resourceCulture);
            }
        }
        internal static string btnOKTooltip
        {
            get
            {
                return ResourceManager.GetString("btnOKTooltip", resourceCulture);
            }
        }
        internal static string btnPVDetailsTooltip
        {
            get
            {
                return ResourceManager.GetString("btnPVDetailsTooltip", resourceCulture);
            }
        }
        internal static string btnVorschauText
        {
            get
            {
                return ResourceManager.GetString("btnVorschauText", resourceCulture);
            }
        }
        internal static string btnVorschauTooltip
        {
            get
            {
                return ResourceManager.GetString("btnVorschauTooltip", resourceCulture);
            }
        }
        internal static string btnVorschlagACText
        {
            get
            {
                return ResourceManager.GetString("btnVorschlagACText", resourceCulture);
            }
        }
        internal static string btnVorschlagACTooltip
        {
            get
            {
                return ResourceManager.GetString("btnVorschlagACTooltip", resourceCulture);
            }
        }
        internal static string btnVorschlagDCText
        {
            get
            {
                return ResourceManager.GetString("btnVorschlagDCText", resourceCulture);
            }
        }
        internal static string btnVorschlagDCTooltip
        {
            get
            {
                return ResourceManager.GetString("btnVorschlagDCTooltip", resourceCulture);
            }
        }
        internal static string btnWRCheckMSTooltip
        {
            get
            {
                return ResourceManager.GetString("btnWRCheckMSTooltip", resourceCulture);
            }
        }
        internal static string btnWRPanelTooltip
        {
            get
            {
                return ResourceManager.GetString("btnWRPanelTooltip", resourceCulture);
            }
        }
        internal static string chbBerechnungACText
        {
            get
            {
                return ResourceManager.GetString("chbBerechnungACText", resourceCulture);
            }
        }
        internal static string chbBerechnungACTooltip
        {
            get
            {
                return ResourceManager.GetString("chbBerechnungACTooltip", resourceCulture);
            }
        }
        internal static string chbBerechnungDCText
        {
            get
            {
                return ResourceManager.GetString("chbBerechnungDCText", resourceCulture);
            }
        }
        internal static string chbBerechnungDCTooltip
        {
            get
            {
                return ResourceManager.GetString("chbBerechnungDCTooltip", resourceCulture);
            }
        }
        internal static string chbChecklisteText
        {
            get
            {
                return ResourceManager.GetString("chbChecklisteText", resourceCulture);
            }
        }
        internal static string chbChecklisteTooltip
        {
            get
            {
                return ResourceManager.GetString("chbChecklisteTooltip", resourceCulture);
            }
        }
        internal static string chbErgebnisText
        {
            get
            {
                return ResourceManager.GetString("chbErgebnisText", resourceCulture);
            }
        }
        internal static string chbErgebnisTooltip
        {
            get
            {
                return ResourceManager.GetString("chbErgebnisTooltip", resourceCulture);
            }
        }
        internal static string chbLogoText
        {
            get
            {
                return ResourceManager.GetString("chbLogoText", resourceCulture);
            }
        }
        internal static string chbLogoTooltip
        {
            get
            {
                return ResourceManager.GetString("chbLogoTooltip", resourceCulture);
            }
        }
        internal static string chbModArchivText
        {
            get
            {
                return ResourceManager.GetString("chbModArchivText", resourceCulture);
            }
        }
        internal static string chbModArchivTooltip
        {
            get
            {
                return ResourceManager.GetString("chbModArchivTooltip", resourceCulture);
            }
        }
        internal static string chbPVAzimutText
        {
            get
            {
                return ResourceManager.GetString("chbPVAzimutText", resourceCulture);
            }
        }
        internal static string chbPVAzimutTooltip
        {
            get
            {
                return ResourceManager.GetString("chbPVAzimutTooltip", resourceCulture);
            }
        }
        internal static string chbPVNeigungText
        {
            get
            {
                return ResourceManager.GetString("chbPVNeigungText", resourceCulture);
            }
        }
        internal static string chbPVNeigungTooltip
        {
            get
            {
                return ResourceManager.GetString("chbPVNeigungTooltip", resourceCulture);
            }
        }
        internal static string chbRskText
        {
            get
            {
                return ResourceManager.GetString("chbRskText", resourceCulture);
            }
        }
        internal static string chbWR_MultiAzimutText
        {
            get
            {
                return ResourceManager.GetString("chbWR_MultiAzimutText", resourceCulture);
            }
        }
        internal static string chbWR_MultiAzimutTooltip
        {
            get
            {
                return ResourceManager.GetString("chbWR_MultiAzimutTooltip", resourceCulture);
            }
        }
        internal static string chbWR_MultiNeigungText
        {
            get
            {
                return ResourceManager.GetString("chbWR_MultiNeigungText", resourceCulture);
            }
        }
        internal static string chbWR_MultiNeigungTooltip
        {
            get
            {
                return ResourceManager.GetString("chbWR_MultiNeigungTooltip", resourceCulture);
            }
        }
        internal static string chbWRArchivText
        {
            get
            {
                return ResourceManager.GetString("chbWRArchivText", resourceCulture);
            }
        }
        internal static string chbWRArchivTooltip
        {
            get
            {
                return ResourceManager.GetString("chbWRArchivTooltip", resourceCulture);
            }
        }
        internal static string chbWRBlindText
        {
            get
            {
                return ResourceManager.GetString("chbWRBlindText", resourceCulture);
            }
        }
        internal static string chbWRIndoorText
        {
            get
            {
                return ResourceManager.GetString("chbWRIndoorText", resourceCulture);
            }
        }
        internal static string chbWRLandText
        {
            get
            {
                return ResourceManager.GetString("chbWRLandText", resourceCulture);
            }
        }
        internal static string chbWRLandTooltip
        {
            get
            {
                return ResourceManager.GetString("chbWRLandTooltip", resourceCulture);
            }
        }
        internal static string chbWRMultistringWRText
        {
            get
            {
                return ResourceManager.GetString("chbWRMultistringWRText", resourceCulture);
            }
        }
        internal static string chbWROutdoorText
        {
            get
            {
                return ResourceManager.GetString("chbWROutdoorText", resourceCulture);
            }
        }
        internal static string chbWRStringWRText
        {
            get
            {
                return ResourceManager.GetString("chbWRStringWRText", resourceCulture);
            }
        }
        internal static string chbWRSunnyCentralText
        {
            get
            {
                return ResourceManager.GetString("chbWRSunnyCentralText", resourceCulture);
            }
        }
        internal static string chbWRSunnyMiniCentralText
        {
            get
            {
                return ResourceManager.GetString("chbWRSunnyMiniCentralText", resourceCulture);
            }
        }
        internal static string chbWRTrafoloseWRText
        {
            get
            {
                return ResourceManager.GetString("chbWRTrafoloseWRText", resourceCulture);
            }
        }
        internal static string chbWRTrafoWRText
        {
            get
            {
                return ResourceManager.GetString("chbWRTrafoWRText", resourceCulture);
            }
        }
        internal static string CheckList0Text
        {
            get
            {
                return ResourceManager.GetString("CheckList0Text", resourceCulture);
            }
        }
        internal static string CheckList0Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList0Tooltip", resourceCulture);
            }
        }
        internal static string CheckList10Text
        {
            get
            {
                return ResourceManager.GetString("CheckList10Text", resourceCulture);
            }
        }
        internal static string CheckList10Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList10Tooltip", resourceCulture);
            }
        }
        internal static string CheckList13Text
        {
            get
            {
                return ResourceManager.GetString("CheckList13Text", resourceCulture);
            }
        }
        internal static string CheckList13Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList13Tooltip", resourceCulture);
            }
        }
        internal static string CheckList14Text
        {
            get
            {
                return ResourceManager.GetString("CheckList14Text", resourceCulture);
            }
        }
        internal static string CheckList14Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList14Tooltip", resourceCulture);
            }
        }
        internal static string CheckList15Text
        {
            get
            {
                return ResourceManager.GetString("CheckList15Text", resourceCulture);
            }
        }
        internal static string CheckList15Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList15Tooltip", resourceCulture);
            }
        }
        internal static string CheckList16Text
        {
            get
            {
                return ResourceManager.GetString("CheckList16Text", resourceCulture);
            }
        }
        internal static string CheckList16Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList16Tooltip", resourceCulture);
            }
        }
        internal static string CheckList17Text
        {
            get
            {
                return ResourceManager.GetString("CheckList17Text", resourceCulture);
            }
        }
        internal static string CheckList17Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList17Tooltip", resourceCulture);
            }
        }
        internal static string CheckList18Text
        {
            get
            {
                return ResourceManager.GetString("CheckList18Text", resourceCulture);
            }
        }
        internal static string CheckList18Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList18Tooltip", resourceCulture);
            }
        }
        internal static string CheckList19Text
        {
            get
            {
                return ResourceManager.GetString("CheckList19Text", resourceCulture);
            }
        }
        internal static string CheckList19Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList19Tooltip", resourceCulture);
            }
        }
        internal static string CheckList1Text
        {
            get
            {
                return ResourceManager.GetString("CheckList1Text", resourceCulture);
            }
        }
        internal static string CheckList1Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList1Tooltip", resourceCulture);
            }
        }
        internal static string CheckList20Text
        {
            get
            {
                return ResourceManager.GetString("CheckList20Text", resourceCulture);
            }
        }
        internal static string CheckList20Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList20Tooltip", resourceCulture);
            }
        }
        internal static string CheckList2Text
        {
            get
            {
                return ResourceManager.GetString("CheckList2Text", resourceCulture);
            }
        }
        internal static string CheckList2Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList2Tooltip", resourceCulture);
            }
        }
        internal static string CheckList3Text
        {
            get
            {
                return ResourceManager.GetString("CheckList3Text", resourceCulture);
            }
        }
        internal static string CheckList3Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList3Tooltip", resourceCulture);
            }
        }
        internal static string CheckList4Text
        {
            get
            {
                return ResourceManager.GetString("CheckList4Text", resourceCulture);
            }
        }
        internal static string CheckList4Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList4Tooltip", resourceCulture);
            }
        }
        internal static string CheckList5Text
        {
            get
            {
                return ResourceManager.GetString("CheckList5Text", resourceCulture);
            }
        }
        internal static string CheckList5Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList5Tooltip", resourceCulture);
            }
        }
        internal static string CheckList6Text
        {
            get
            {
                return ResourceManager.GetString("CheckList6Text", resourceCulture);
            }
        }
        internal static string CheckList6Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList6Tooltip", resourceCulture);
            }
        }
        internal static string CheckList7Text
        {
            get
            {
                return ResourceManager.GetString("CheckList7Text", resourceCulture);
            }
        }
        internal static string CheckList7Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList7Tooltip", resourceCulture);
            }
        }
        internal static string CheckList8Text
        {
            get
            {
                return ResourceManager.GetString("CheckList8Text", resourceCulture);
            }
        }
        internal static string CheckList8Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList8Tooltip", resourceCulture);
            }
        }
        internal static string CheckList9Text
        {
            get
            {
                return ResourceManager.GetString("CheckList9Text", resourceCulture);
            }
        }
        internal static string CheckList9Tooltip
        {
            get
            {
                return ResourceManager.GetString("CheckList9Tooltip", resourceCulture);
            }
        }
        internal static string cmbPVHerstellerTooltip
        {
            get
            {
                return ResourceManager.GetString("cmbPVHerstellerTooltip", resourceCulture);
            }
        }
        internal static string cmbPVLandTooltip
        {
            get
            {
                return ResourceManager.GetString("cmbPVLandTooltip", resourceCulture);
            }
        }
        internal static string cmbPVModulTypTooltip
        {
            get
            {
                return ResourceManager.GetString("cmbPVModulTypTooltip", resourceCulture);
            }
        }
        internal static string cmbPVRegionTooltip
        {
            get
            {
                return ResourceManager.GetString("cmbPVRegionTooltip", resourceCulture);
            }
        }
        internal static string cmbPVStadtTooltip
        {
            get
            {
                return ResourceManager.GetString("cmbPVStadtTooltip", resourceCulture);
            }
        }
        internal static string cmbQuerschnittACTooltip
        {
            get
            {
                return ResourceManager.GetString("cmbQuerschnittACTooltip", resourceCulture);
            }
        }
        internal static string cmbQuerschnittDCTooltip
        {
            get
            {
                return ResourceManager.GetString("cmbQuerschnittDCTooltip", resourceCulture);
            }
        }
        internal static string cmbWR_MultiHerstellerTooltip
        {
            get
            {
                return ResourceManager.GetString("cmbWR_MultiHerstellerTooltip", resourceCulture);
            }
        }
        internal static string cmbWR_MultiModulTypTooltip
        {
            get
            {
                return ResourceManager.GetString("cmbWR_MultiModulTypTooltip", resourceCulture);
            }
        }
        internal static string cmbWRAuswahlTooltip
        {
            get
            {
                return ResourceManager.GetString("cmbWRAuswahlTooltip", resourceCulture);
            }
        }
        internal static string cmbWRNetzTypTooltip
        {
            get
            {
                return ResourceManager.GetString("cmbWRNetzTypTooltip", resourceCulture);
            }
        }
        internal static string DCNennspannungSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("DCNennspannungSysTooltipWR", resourceCulture);
            }
        }
        internal static string dlgHelpInfoText
        {
            get
            {
                return ResourceManager.GetString("dlgHelpInfoText", resourceCulture);
            }
        }
        internal static string dlgNutzungInfoText
        {
            get
            {
                return ResourceManager.GetString("dlgNutzungInfoText", resourceCulture);
            }
        }
        internal static string DruckTxt01
        {
            get
            {
                return ResourceManager.GetString("DruckTxt01", resourceCulture);
            }
        }
        internal static string DruckTxt02
        {
            get
            {
                return ResourceManager.GetString("DruckTxt02", resourceCulture);
            }
        }
        internal static string DruckTxt03
        {
            get
            {
                return ResourceManager.GetString("DruckTxt03", resourceCulture);
            }
        }
        internal static string DruckTxt04
        {
            get
            {
                return ResourceManager.GetString("DruckTxt04", resourceCulture);
            }
        }
        internal static string DruckTxt06
        {
            get
            {
                return ResourceManager.GetString("DruckTxt06", resourceCulture);
            }
        }
        internal static string DruckTxt07
        {
            get
            {
                return ResourceManager.GetString("DruckTxt07", resourceCulture);
            }
        }
        internal static string DruckTxt08
        {
            get
            {
                return ResourceManager.GetString("DruckTxt08", resourceCulture);
            }
        }
        internal static string DruckTxt10
        {
            get
            {
                return ResourceManager.GetString("DruckTxt10", resourceCulture);
            }
        }
        internal static string DruckTxt11
        {
            get
            {
                return ResourceManager.GetString("DruckTxt11", resourceCulture);
            }
        }
        internal static string DruckTxt12
        {
            get
            {
                return ResourceManager.GetString("DruckTxt12", resourceCulture);
            }
        }
        internal static string DruckTxt13
        {
            get
            {
                return ResourceManager.GetString("DruckTxt13", resourceCulture);
            }
        }
        internal static string DruckTxt14
        {
            get
            {
                return ResourceManager.GetString("DruckTxt14", resourceCulture);
            }
        }
        internal static string DruckTxt15
        {
            get
            {
                return ResourceManager.GetString("DruckTxt15", resourceCulture);
            }
        }
        internal static string DruckTxt16
        {
            get
            {
                return ResourceManager.GetString("DruckTxt16", resourceCulture);
            }
        }
        internal static string DruckTxt17
        {
            get
            {
                return ResourceManager.GetString("DruckTxt17", resourceCulture);
            }
        }
        internal static string EingangSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("EingangSysTooltipWR", resourceCulture);
            }
        }
        internal static string EinstellbereichNetzfrequenzVonSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("EinstellbereichNetzfrequenzVonSysTooltipWR", resourceCulture);
            }
        }
        internal static string EmpfohleneMaxPvLeistungSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("EmpfohleneMaxPvLeistungSysTooltipWR", resourceCulture);
            }
        }
        internal static string ErgList10Text
        {
            get
            {
                return ResourceManager.GetString("ErgList10Text", resourceCulture);
            }
        }
        internal static string ErgList10Tooltip
        {
            get
            {
                return ResourceManager.GetString("ErgList10Tooltip", resourceCulture);
            }
        }
        internal static string ErgList11Text
        {
            get
            {
                return ResourceManager.GetString("ErgList11Text", resourceCulture);
            }
        }
        internal static string ErgList11Tooltip
        {
            get
            {
                return ResourceManager.GetString("ErgList11Tooltip", resourceCulture);
            }
        }
        internal static string ErgList12Text
        {
            get
            {
                return ResourceManager.GetString("ErgList12Text", resourceCulture);
            }
        }
        internal static string ErgList12Tooltip
        {
            get
            {
                return ResourceManager.GetString("ErgList12Tooltip", resourceCulture);
            }
        }
        internal static string ErgList12Verkabelung
        {
            get
            {
                return ResourceManager.GetString("ErgList12Verkabelung", resourceCulture);
            }
        }
        internal static string ErgList6Text
        {
            get
            {
                return ResourceManager.GetString("ErgList6Text", resourceCulture);
            }
        }
        internal static string ErgList6Tooltip
        {
            get
            {
                return ResourceManager.GetString("ErgList6Tooltip", resourceCulture);
            }
        }
        internal static string ErgList7Text
        {
            get
            {
                return ResourceManager.GetString("ErgList7Text", resourceCulture);
            }
        }
        internal static string ErgList7Tooltip
        {
            get
            {
                return ResourceManager.GetString("ErgList7Tooltip", resourceCulture);
            }
        }
        internal static string ErgList8Text
        {
            get
            {
                return ResourceManager.GetString("ErgList8Text", resourceCulture);
            }
        }
        internal static string ErgList8Tooltip
        {
            get
            {
                return ResourceManager.GetString("ErgList8Tooltip", resourceCulture);
            }
        }
        internal static string ErgList9Text
        {
            get
            {
                return ResourceManager.GetString("ErgList9Text", resourceCulture);
            }
        }
        internal static string ErgList9Tooltip
        {
            get
            {
                return ResourceManager.GetString("ErgList9Tooltip", resourceCulture);
            }
        }
        internal static string FehlerTxt0
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt0", resourceCulture);
            }
        }
        internal static string FehlerTxt1
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt1", resourceCulture);
            }
        }
        internal static string FehlerTxt10
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt10", resourceCulture);
            }
        }
        internal static string FehlerTxt11
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt11", resourceCulture);
            }
        }
        internal static string FehlerTxt12
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt12", resourceCulture);
            }
        }
        internal static string FehlerTxt13
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt13", resourceCulture);
            }
        }
        internal static string FehlerTxt14
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt14", resourceCulture);
            }
        }
        internal static string FehlerTxt15
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt15", resourceCulture);
            }
        }
        internal static string FehlerTxt16
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt16", resourceCulture);
            }
        }
        internal static string FehlerTxt17
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt17", resourceCulture);
            }
        }
        internal static string FehlerTxt18
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt18", resourceCulture);
            }
        }
        internal static string FehlerTxt19
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt19", resourceCulture);
            }
        }
        internal static string FehlerTxt2
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt2", resourceCulture);
            }
        }
        internal static string FehlerTxt20
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt20", resourceCulture);
            }
        }
        internal static string FehlerTxt21
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt21", resourceCulture);
            }
        }
        internal static string FehlerTxt22
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt22", resourceCulture);
            }
        }
        internal static string FehlerTxt23
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt23", resourceCulture);
            }
        }
        internal static string FehlerTxt24
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt24", resourceCulture);
            }
        }
        internal static string FehlerTxt25
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt25", resourceCulture);
            }
        }
        internal static string FehlerTxt26
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt26", resourceCulture);
            }
        }
        internal static string FehlerTxt27
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt27", resourceCulture);
            }
        }
        internal static string FehlerTxt28
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt28", resourceCulture);
            }
        }
        internal static string FehlerTxt29
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt29", resourceCulture);
            }
        }
        internal static string FehlerTxt3
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt3", resourceCulture);
            }
        }
        internal static string FehlerTxt30
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt30", resourceCulture);
            }
        }
        internal static string FehlerTxt31
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt31", resourceCulture);
            }
        }
        internal static string Fehlertxt32
        {
            get
            {
                return ResourceManager.GetString("Fehlertxt32", resourceCulture);
            }
        }
        internal static string FehlerTxt4
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt4", resourceCulture);
            }
        }
        internal static string FehlerTxt5
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt5", resourceCulture);
            }
        }
        internal static string FehlerTxt6
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt6", resourceCulture);
            }
        }
        internal static string FehlerTxt7
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt7", resourceCulture);
            }
        }
        internal static string FehlerTxt8
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt8", resourceCulture);
            }
        }
        internal static string FehlerTxt9
        {
            get
            {
                return ResourceManager.GetString("FehlerTxt9", resourceCulture);
            }
        }
        internal static string FlaecheSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("FlaecheSysTooltipPV", resourceCulture);
            }
        }
        internal static string frmIntroText
        {
            get
            {
                return ResourceManager.GetString("frmIntroText", resourceCulture);
            }
        }
        internal static string frmPrintAssistantText
        {
            get
            {
                return ResourceManager.GetString("frmPrintAssistantText", resourceCulture);
            }
        }
        internal static string frmSeiteEinrichtenText
        {
            get
            {
                return ResourceManager.GetString("frmSeiteEinrichtenText", resourceCulture);
            }
        }
        internal static string GewichtSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("GewichtSysTooltipPV", resourceCulture);
            }
        }
        internal static string GewichtSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("GewichtSysTooltipWR", resourceCulture);
            }
        }
        internal static string grbAbsenderInfoText
        {
            get
            {
                return ResourceManager.GetString("grbAbsenderInfoText", resourceCulture);
            }
        }
        internal static string grbAdressInfoText
        {
            get
            {
                return ResourceManager.GetString("grbAdressInfoText", resourceCulture);
            }
        }
        internal static string grbKommentarText
        {
            get
            {
                return ResourceManager.GetString("grbKommentarText", resourceCulture);
            }
        }
        internal static string grbStandortText
        {
            get
            {
                return ResourceManager.GetString("grbStandortText", resourceCulture);
            }
        }
        internal static string grbWerteText
        {
            get
            {
                return ResourceManager.GetString("grbWerteText", resourceCulture);
            }
        }
        internal static string grbWRFamilieText
        {
            get
            {
                return ResourceManager.GetString("grbWRFamilieText", resourceCulture);
            }
        }
        internal static string grbWRFamilieTooltip
        {
            get
            {
                return ResourceManager.GetString("grbWRFamilieTooltip", resourceCulture);
            }
        }
        internal static string grbWRFilterText
        {
            get
            {
                return ResourceManager.GetString("grbWRFilterText", resourceCulture);
            }
        }
        internal static string grbWRFilterTooltip
        {
            get
            {
                return ResourceManager.GetString("grbWRFilterTooltip", resourceCulture);
            }
        }
        internal static string headerPnlChecklist0Text
        {
            get
            {
                return ResourceManager.GetString("headerPnlChecklist0Text", resourceCulture);
            }
        }
        internal static string headerPnlChecklist1Text
        {
            get
            {
                return ResourceManager.GetString("headerPnlChecklist1Text", resourceCulture);
            }
        }
        internal static string headerPnlChecklist2Text
        {
            get
            {
                return ResourceManager.GetString("headerPnlChecklist2Text", resourceCulture);
            }
        }
        internal static string headerPnlErgList0Text
        {
            get
            {
                return ResourceManager.GetString("headerPnlErgList0Text", resourceCulture);
            }
        }
        internal static string headerPnlErgList1Text
        {
            get
            {
                return ResourceManager.GetString("headerPnlErgList1Text", resourceCulture);
            }
        }
        internal static string headerPnlErgList2Text
        {
            get
            {
                return ResourceManager.GetString("headerPnlErgList2Text", resourceCulture);
            }
        }
        internal static string headerPnlErgList3Text
        {
            get
            {
                return ResourceManager.GetString("headerPnlErgList3Text", resourceCulture);
            }
        }
        internal static string headerPnlVerkablg0Text
        {
            get
            {
                return ResourceManager.GetString("headerPnlVerkablg0Text", resourceCulture);
            }
        }
        internal static string headerPnlVerkablg1Text
        {
            get
            {
                return ResourceManager.GetString("headerPnlVerkablg1Text", resourceCulture);
            }
        }
        internal static string headerPnlWRMulti0Text
        {
            get
            {
                return ResourceManager.GetString("headerPnlWRMulti0Text", resourceCulture);
            }
        }
        internal static string headerPnlWRMulti1Text
        {
            get
            {
                return ResourceManager.GetString("headerPnlWRMulti1Text", resourceCulture);
            }
        }
        internal static string headerPnlWRMulti2Text
        {
            get
            {
                return ResourceManager.GetString("headerPnlWRMulti2Text", resourceCulture);
            }
        }
        internal static string HerstellerSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("HerstellerSysTooltipPV", resourceCulture);
            }
        }
        internal static string hilfeAllg01
        {
            get
            {
                return ResourceManager.GetString("hilfeAllg01", resourceCulture);
            }
        }
        internal static string hilfeAllg02
        {
            get
            {
                return ResourceManager.GetString("hilfeAllg02", resourceCulture);
            }
        }
        internal static string hilfeAllg03
        {
            get
            {
                return ResourceManager.GetString("hilfeAllg03", resourceCulture);
            }
        }
        internal static string hilfeKabel01
        {
            get
            {
                return ResourceManager.GetString("hilfeKabel01", resourceCulture);
            }
        }
        internal static string hilfeKabel02
        {
            get
            {
                return ResourceManager.GetString("hilfeKabel02", resourceCulture);
            }
        }
        internal static string hilfeKabel03
        {
            get
            {
                return ResourceManager.GetString("hilfeKabel03", resourceCulture);
            }
        }
        internal static string hilfeModul01
        {
            get
            {
                return ResourceManager.GetString("hilfeModul01", resourceCulture);
            }
        }
        internal static string hilfeModul02
        {
            get
            {
                return ResourceManager.GetString("hilfeModul02", resourceCulture);
            }
        }
        internal static string hilfeModul03
        {
            get
            {
                return ResourceManager.GetString("hilfeModul03", resourceCulture);
            }
        }
        internal static string hilfeModul04
        {
            get
            {
                return ResourceManager.GetString("hilfeModul04", resourceCulture);
            }
        }
        internal static string hilfeModul05
        {
            get
            {
                return ResourceManager.GetString("hilfeModul05", resourceCulture);
            }
        }
        internal static string hilfePV01
        {
            get
            {
                return ResourceManager.GetString("hilfePV01", resourceCulture);
            }
        }
        internal static string hilfePV02
        {
            get
            {
                return ResourceManager.GetString("hilfePV02", resourceCulture);
            }
        }
        internal static string hilfePV03
        {
            get
            {
                return ResourceManager.GetString("hilfePV03", resourceCulture);
            }
        }
        internal static string hilfePV04
        {
            get
            {
                return ResourceManager.GetString("hilfePV04", resourceCulture);
            }
        }
        internal static string hilfePV05
        {
            get
            {
                return ResourceManager.GetString("hilfePV05", resourceCulture);
            }
        }
        internal static string hilfePV06
        {
            get
            {
                return ResourceManager.GetString("hilfePV06", resourceCulture);
            }
        }
        internal static string hilfeStatus001
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus001", resourceCulture);
            }
        }
        internal static string hilfeStatus002
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus002", resourceCulture);
            }
        }
        internal static string hilfeStatus003
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus003", resourceCulture);
            }
        }
        internal static string hilfeStatus004
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus004", resourceCulture);
            }
        }
        internal static string hilfeStatus005
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus005", resourceCulture);
            }
        }
        internal static string hilfeStatus100
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus100", resourceCulture);
            }
        }
        internal static string hilfeStatus101
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus101", resourceCulture);
            }
        }
        internal static string hilfeStatus102
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus102", resourceCulture);
            }
        }
        internal static string hilfeStatus103
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus103", resourceCulture);
            }
        }
        internal static string hilfeStatus104
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus104", resourceCulture);
            }
        }
        internal static string hilfeStatus105
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus105", resourceCulture);
            }
        }
        internal static string hilfeStatus106
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus106", resourceCulture);
            }
        }
        internal static string hilfeStatus108
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus108", resourceCulture);
            }
        }
        internal static string hilfeStatus109
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus109", resourceCulture);
            }
        }
        internal static string hilfeStatus110
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus110", resourceCulture);
            }
        }
        internal static string hilfeStatus111
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus111", resourceCulture);
            }
        }
        internal static string hilfeStatus112
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus112", resourceCulture);
            }
        }
        internal static string hilfeStatus113
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus113", resourceCulture);
            }
        }
        internal static string hilfeStatus114
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus114", resourceCulture);
            }
        }
        internal static string hilfeStatus115
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus115", resourceCulture);
            }
        }
        internal static string hilfeStatus116
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus116", resourceCulture);
            }
        }
        internal static string hilfeStatus200
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus200", resourceCulture);
            }
        }
        internal static string hilfeStatus201
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus201", resourceCulture);
            }
        }
        internal static string hilfeStatus202
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus202", resourceCulture);
            }
        }
        internal static string hilfeStatus203
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus203", resourceCulture);
            }
        }
        internal static string hilfeStatus204
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus204", resourceCulture);
            }
        }
        internal static string hilfeStatus205
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus205", resourceCulture);
            }
        }
        internal static string hilfeStatus206
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus206", resourceCulture);
            }
        }
        internal static string hilfeStatus211
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus211", resourceCulture);
            }
        }
        internal static string hilfeStatus212
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus212", resourceCulture);
            }
        }
        internal static string hilfeStatus213
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus213", resourceCulture);
            }
        }
        internal static string hilfeStatus214
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus214", resourceCulture);
            }
        }
        internal static string hilfeStatus215
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus215", resourceCulture);
            }
        }
        internal static string hilfeStatus216
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus216", resourceCulture);
            }
        }
        internal static string hilfeStatus217
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus217", resourceCulture);
            }
        }
        internal static string hilfeStatus218
        {
            get
            {
                return ResourceManager.GetString("hilfeStatus218", resourceCulture);
            }
        }
        internal static string hilfeWRMain01
        {
            get
            {
                return ResourceManager.GetString("hilfeWRMain01", resourceCulture);
            }
        }
        internal static string hilfeWRMain02
        {
            get
            {
                return ResourceManager.GetString("hilfeWRMain02", resourceCulture);
            }
        }
        internal static string hilfeWRMain03
        {
            get
            {
                return ResourceManager.GetString("hilfeWRMain03", resourceCulture);
            }
        }
        internal static string hilfeWRMain04
        {
            get
            {
                return ResourceManager.GetString("hilfeWRMain04", resourceCulture);
            }
        }
        internal static string hilfeWRMain05
        {
            get
            {
                return ResourceManager.GetString("hilfeWRMain05", resourceCulture);
            }
        }
        internal static string hilfeWRMulti01
        {
            get
            {
                return ResourceManager.GetString("hilfeWRMulti01", resourceCulture);
            }
        }
        internal static string hilfeWRMulti02
        {
            get
            {
                return ResourceManager.GetString("hilfeWRMulti02", resourceCulture);
            }
        }
        internal static string hilfeWRMulti03
        {
            get
            {
                return ResourceManager.GetString("hilfeWRMulti03", resourceCulture);
            }
        }
        internal static string hilfeWRMulti04
        {
            get
            {
                return ResourceManager.GetString("hilfeWRMulti04", resourceCulture);
            }
        }
        internal static string hilfeWRMulti05
        {
            get
            {
                return ResourceManager.GetString("hilfeWRMulti05", resourceCulture);
            }
        }
        internal static string hilfeWRMulti06
        {
            get
            {
                return ResourceManager.GetString("hilfeWRMulti06", resourceCulture);
            }
        }
        internal static string hilfeWRMulti07
        {
            get
            {
                return ResourceManager.GetString("hilfeWRMulti07", resourceCulture);
            }
        }
        internal static string hilfeWRMulti08
        {
            get
            {
                return ResourceManager.GetString("hilfeWRMulti08", resourceCulture);
            }
        }
        internal static string HoeheSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("HoeheSysTooltipWR", resourceCulture);
            }
        }
        internal static string KEY_EffectivePower
        {
            get
            {
                return ResourceManager.GetString("KEY_EffectivePower", resourceCulture);
            }
        }
        internal static string KEY_Inverter
        {
            get
            {
                return ResourceManager.GetString("KEY_Inverter", resourceCulture);
            }
        }
        internal static string KEY_Location
        {
            get
            {
                return ResourceManager.GetString("KEY_Location", resourceCulture);
            }
        }
        internal static string KEY_Module
        {
            get
            {
                return ResourceManager.GetString("KEY_Module", resourceCulture);
            }
        }
        internal static string KEY_Power
        {
            get
            {
                return ResourceManager.GetString("KEY_Power", resourceCulture);
            }
        }
        internal static string KEY_PV
        {
            get
            {
                return ResourceManager.GetString("KEY_PV", resourceCulture);
            }
        }
        internal static string KEY_StringA
        {
            get
            {
                return ResourceManager.GetString("KEY_StringA", resourceCulture);
            }
        }
        internal static string KEY_StringB
        {
            get
            {
                return ResourceManager.GetString("KEY_StringB", resourceCulture);
            }
        }
        internal static string KEY_StringC
        {
            get
            {
                return ResourceManager.GetString("KEY_StringC", resourceCulture);
            }
        }
        internal static string KEY_WR
        {
            get
            {
                return ResourceManager.GetString("KEY_WR", resourceCulture);
            }
        }
        internal static string KlirrfaktorDesNetzstromesSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("KlirrfaktorDesNetzstromesSysTooltipWR", resourceCulture);
            }
        }
        internal static string KommentarDefText
        {
            get
            {
                return ResourceManager.GetString("KommentarDefText", resourceCulture);
            }
        }
        internal static string KurzschlussstromSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("KurzschlussstromSysTooltipPV", resourceCulture);
            }
        }
        internal static string lblAbsenderInfoText
        {
            get
            {
                return ResourceManager.GetString("lblAbsenderInfoText", resourceCulture);
            }
        }
        internal static string lblAuswahltextArchiv
        {
            get
            {
                return ResourceManager.GetString("lblAuswahltextArchiv", resourceCulture);
            }
        }
        internal static string lblBriefkopfText
        {
            get
            {
                return ResourceManager.GetString("lblBriefkopfText", resourceCulture);
            }
        }
        internal static string lblChkMultiHinweis1Text
        {
            get
            {
                return ResourceManager.GetString("lblChkMultiHinweis1Text", resourceCulture);
            }
        }
        internal static string lblChkMultiHinweis3Text
        {
            get
            {
                return ResourceManager.GetString("lblChkMultiHinweis3Text", resourceCulture);
            }
        }
        internal static string lblChkMultiHinweis4Text
        {
            get
            {
                return ResourceManager.GetString("lblChkMultiHinweis4Text", resourceCulture);
            }
        }
        internal static string lblDatenbankText
        {
            get
            {
                return ResourceManager.GetString("lblDatenbankText", resourceCulture);
            }
        }
        internal static string lblDatenbankTooltip
        {
            get
            {
                return ResourceManager.GetString("lblDatenbankTooltip", resourceCulture);
            }
        }
        internal static string lblDBInfoText
        {
            get
            {
                return ResourceManager.GetString("lblDBInfoText", resourceCulture);
            }
        }
        internal static string lblErgNutzungText
        {
            get
            {
                return ResourceManager.GetString("lblErgNutzungText", resourceCulture);
            }
        }
        internal static string lblErgNutzungTooltip
        {
            get
            {
                return ResourceManager.GetString("lblErgNutzungTooltip", resourceCulture);
            }
        }
        internal static string lblErgPanelText
        {
            get
            {
                return ResourceManager.GetString("lblErgPanelText", resourceCulture);
            }
        }
        internal static string lblErgPanelTooltip
        {
            get
            {
                return ResourceManager.GetString("lblErgPanelTooltip", resourceCulture);
            }
        }
        internal static string lblHelpText
        {
            get
            {
                return ResourceManager.GetString("lblHelpText", resourceCulture);
            }
        }
        internal static string lblHelpTooltip
        {
            get
            {
                return ResourceManager.GetString("lblHelpTooltip", resourceCulture);
            }
        }
        internal static string lblHinweisModulanzahl1Text
        {
            get
            {
                return ResourceManager.GetString("lblHinweisModulanzahl1Text", resourceCulture);
            }
        }
        internal static string lblHinweisModulanzahl2Text
        {
            get
            {
                return ResourceManager.GetString("lblHinweisModulanzahl2Text", resourceCulture);
            }
        }
        internal static string lblIntroHeaderText
        {
            get
            {
                return ResourceManager.GetString("lblIntroHeaderText", resourceCulture);
            }
        }
        internal static string lblLaengeACText
        {
            get
            {
                return ResourceManager.GetString("lblLaengeACText", resourceCulture);
            }
        }
        internal static string lblLaengeDCText
        {
            get
            {
                return ResourceManager.GetString("lblLaengeDCText", resourceCulture);
            }
        }
        internal static string lblMaterialACText
        {
            get
            {
                return ResourceManager.GetString("lblMaterialACText", resourceCulture);
            }
        }
        internal static string lblMaterialDCText
        {
            get
            {
                return ResourceManager.GetString("lblMaterialDCText", resourceCulture);
            }
        }
        internal static string lblModBreiteText
        {
            get
            {
                return ResourceManager.GetString("lblModBreiteText", resourceCulture);
            }
        }
        internal static string lblModDegratText
        {
            get
            {
                return ResourceManager.GetString("lblModDegratText", resourceCulture);
            }
        }
        internal static string lblModHerstellerText
        {
            get
            {
                return ResourceManager.GetString("lblModHerstellerText", resourceCulture);
            }
        }
        internal static string lblModHinweisText
        {
            get
            {
                return ResourceManager.GetString("lblModHinweisText", resourceCulture);
            }
        }
        internal static string lblModKurzschlussstromText
        {
            get
            {
                return ResourceManager.GetString("lblModKurzschlussstromText", resourceCulture);
            }
        }
        internal static string lblModLaengeText
        {
            get
            {
                return ResourceManager.GetString("lblModLaengeText", resourceCulture);
            }
        }
        internal static string lblModLeerlaufspgText
        {
            get
            {
                return ResourceManager.GetString("lblModLeerlaufspgText", resourceCulture);
            }
        }
        internal static string lblModMPPSpgText
        {
            get
            {
                return ResourceManager.GetString("lblModMPPSpgText", resourceCulture);
            }
        }
        internal static string lblModMPPStromText
        {
            get
            {
                return ResourceManager.GetString("lblModMPPStromText", resourceCulture);
            }
        }
        internal static string lblModPeakleistungText
        {
            get
            {
                return ResourceManager.GetString("lblModPeakleistungText", resourceCulture);
            }
        }
        internal static string lblModPflichtText
        {
            get
            {
                return ResourceManager.GetString("lblModPflichtText", resourceCulture);
            }
        }
        internal static string lblModSystemspgText
        {
            get
            {
                return ResourceManager.GetString("lblModSystemspgText", resourceCulture);
            }
        }
        internal static string lblModTempkoefText
        {
            get
            {
                return ResourceManager.GetString("lblModTempkoefText", resourceCulture);
            }
        }
        internal static string lblModTKKurzschlusssstromText
        {
            get
            {
                return ResourceManager.GetString("lblModTKKurzschlusssstromText", resourceCulture);
            }
        }
        internal static string lblModTKLeerlaufspgText
        {
            get
            {
                return ResourceManager.GetString("lblModTKLeerlaufspgText", resourceCulture);
            }
        }
        internal static string lblModTKMppSpgText
        {
            get
            {
                return ResourceManager.GetString("lblModTKMppSpgText", resourceCulture);
            }
        }
        internal static string lblModTolKurzschlText
        {
            get
            {
                return ResourceManager.GetString("lblModTolKurzschlText", resourceCulture);
            }
        }
        internal static string lblModTolLeerlaufspgText
        {
            get
            {
                return ResourceManager.GetString("lblModTolLeerlaufspgText", resourceCulture);
            }
        }
        internal static string lblModTolMppSpgText
        {
            get
            {
                return ResourceManager.GetString("lblModTolMppSpgText", resourceCulture);
            }
        }
        internal static string lblModTolMppStromText
        {
            get
            {
                return ResourceManager.GetString("lblModTolMppStromText", resourceCulture);
            }
        }
        internal static string lblModTypText
        {
            get
            {
                return ResourceManager.GetString("lblModTypText", resourceCulture);
            }
        }
        internal static string lblModWirkSTCText
        {
            get
            {
                return ResourceManager.GetString("lblModWirkSTCText", resourceCulture);
            }
        }
        internal static string lblModZellTechnText
        {
            get
            {
                return ResourceManager.GetString("lblModZellTechnText", resourceCulture);
            }
        }
        internal static string lblModZellTechUeberschriftText
        {
            get
            {
                return ResourceManager.GetString("lblModZellTechUeberschriftText", resourceCulture);
            }
        }
        internal static string lblNutzungshinweiseText
        {
            get
            {
                return ResourceManager.GetString("lblNutzungshinweiseText", resourceCulture);
            }
        }
        internal static string lblNutzungshinweiseTooltip
        {
            get
            {
                return ResourceManager.GetString("lblNutzungshinweiseTooltip", resourceCulture);
            }
        }
        internal static string lblPDFInfoText
        {
            get
            {
                return ResourceManager.GetString("lblPDFInfoText", resourceCulture);
            }
        }
        internal static string lblPDFTempArbeitText
        {
            get
            {
                return ResourceManager.GetString("lblPDFTempArbeitText", resourceCulture);
            }
        }
        internal static string lblPDFTempMaxText
        {
            get
            {
                return ResourceManager.GetString("lblPDFTempMaxText", resourceCulture);
            }
        }
        internal static string lblPDFTempMinText
        {
            get
            {
                return ResourceManager.GetString("lblPDFTempMinText", resourceCulture);
            }
        }
        internal static string lblProgInfoText
        {
            get
            {
                return ResourceManager.GetString("lblProgInfoText", resourceCulture);
            }
        }
        internal static string lblProgrammText
        {
            get
            {
                return ResourceManager.GetString("lblProgrammText", resourceCulture);
            }
        }
        internal static string lblProgrammTooltip
        {
            get
            {
                return ResourceManager.GetString("lblProgrammTooltip", resourceCulture);
            }
        }
        internal static string lblPVAnlageText
        {
            get
            {
                return ResourceManager.GetString("lblPVAnlageText", resourceCulture);
            }
        }
        internal static string lblPVAzimutText
        {
            get
            {
                return ResourceManager.GetString("lblPVAzimutText", resourceCulture);
            }
        }
        internal static string lblPVAzimutwinkelText
        {
            get
            {
                return ResourceManager.GetString("lblPVAzimutwinkelText", resourceCulture);
            }
        }
        internal static string lblPVHerstellerText
        {
            get
            {
                return ResourceManager.GetString("lblPVHerstellerText", resourceCulture);
            }
        }
        internal static string lblPVLandText
        {
            get
            {
                return ResourceManager.GetString("lblPVLandText", resourceCulture);
            }
        }
        internal static string lblPVModuleText
        {
            get
            {
                return ResourceManager.GetString("lblPVModuleText", resourceCulture);
            }
        }
        internal static string lblPVModultypText
        {
            get
            {
                return ResourceManager.GetString("lblPVModultypText", resourceCulture);
            }
        }
        internal static string lblPVNeigungswinkelText
        {
            get
            {
                return ResourceManager.GetString("lblPVNeigungswinkelText", resourceCulture);
            }
        }
        internal static string lblPVNeigungText
        {
            get
            {
                return ResourceManager.GetString("lblPVNeigungText", resourceCulture);
            }
        }
        internal static string lblPVOrtText
        {
            get
            {
                return ResourceManager.GetString("lblPVOrtText", resourceCulture);
            }
        }
        internal static string lblPVPanelText
        {
            get
            {
                return ResourceManager.GetString("lblPVPanelText", resourceCulture);
            }
        }
        internal static string lblPVPanelTooltip
        {
            get
            {
                return ResourceManager.GetString("lblPVPanelTooltip", resourceCulture);
            }
        }
        internal static string lblPVRegionText
        {
            get
            {
                return ResourceManager.GetString("lblPVRegionText", resourceCulture);
            }
        }
        internal static string lblPVStandortText
        {
            get
            {
                return ResourceManager.GetString("lblPVStandortText", resourceCulture);
            }
        }
        internal static string lblPVTempArbeitText
        {
            get
            {
                return ResourceManager.GetString("lblPVTempArbeitText", resourceCulture);
            }
        }
        internal static string lblPVTemperaturText
        {
            get
            {
                return ResourceManager.GetString("lblPVTemperaturText", resourceCulture);
            }
        }
        internal static string lblPVTempMaxText
        {
            get
            {
                return ResourceManager.GetString("lblPVTempMaxText", resourceCulture);
            }
        }
        internal static string lblPVTempMinText
        {
            get
            {
                return ResourceManager.GetString("lblPVTempMinText", resourceCulture);
            }
        }
        internal static string lblQuerschnittACText
        {
            get
            {
                return ResourceManager.GetString("lblQuerschnittACText", resourceCulture);
            }
        }
        internal static string lblQuerschnittDCText
        {
            get
            {
                return ResourceManager.GetString("lblQuerschnittDCText", resourceCulture);
            }
        }
        internal static string lblSpezWiderstandACText
        {
            get
            {
                return ResourceManager.GetString("lblSpezWiderstandACText", resourceCulture);
            }
        }
        internal static string lblSpezWiderstandDCText
        {
            get
            {
                return ResourceManager.GetString("lblSpezWiderstandDCText", resourceCulture);
            }
        }
        internal static string lblSpgAbfallACText
        {
            get
            {
                return ResourceManager.GetString("lblSpgAbfallACText", resourceCulture);
            }
        }
        internal static string lblSpgAbfallDCText
        {
            get
            {
                return ResourceManager.GetString("lblSpgAbfallDCText", resourceCulture);
            }
        }
        internal static string lblSumQuerschnittDCText
        {
            get
            {
                return ResourceManager.GetString("lblSumQuerschnittDCText", resourceCulture);
            }
        }
        internal static string lblSystemText
        {
            get
            {
                return ResourceManager.GetString("lblSystemText", resourceCulture);
            }
        }
        internal static string lblSystemTooltip
        {
            get
            {
                return ResourceManager.GetString("lblSystemTooltip", resourceCulture);
            }
        }
        internal static string lblVerlustleistgPACText
        {
            get
            {
                return ResourceManager.GetString("lblVerlustleistgPACText", resourceCulture);
            }
        }
        internal static string lblVerlustleistgPDCText
        {
            get
            {
                return ResourceManager.GetString("lblVerlustleistgPDCText", resourceCulture);
            }
        }
        internal static string lblVerlustleistgWACText
        {
            get
            {
                return ResourceManager.GetString("lblVerlustleistgWACText", resourceCulture);
            }
        }
        internal static string lblVerlustleistgWDCText
        {
            get
            {
                return ResourceManager.GetString("lblVerlustleistgWDCText", resourceCulture);
            }
        }
        internal static string lblVKHinweis1Text
        {
            get
            {
                return ResourceManager.GetString("lblVKHinweis1Text", resourceCulture);
            }
        }
        internal static string lblWerteDruckText
        {
            get
            {
                return ResourceManager.GetString("lblWerteDruckText", resourceCulture);
            }
        }
        internal static string lblWerteVorhandenText
        {
            get
            {
                return ResourceManager.GetString("lblWerteVorhandenText", resourceCulture);
            }
        }
        internal static string lblWetterDBInfoText
        {
            get
            {
                return ResourceManager.GetString("lblWetterDBInfoText", resourceCulture);
            }
        }
        internal static string lblWetterText
        {
            get
            {
                return ResourceManager.GetString("lblWetterText", resourceCulture);
            }
        }
        internal static string lblWetterTooltip
        {
            get
            {
                return ResourceManager.GetString("lblWetterTooltip", resourceCulture);
            }
        }
        internal static string lblWiderstandACText
        {
            get
            {
                return ResourceManager.GetString("lblWiderstandACText", resourceCulture);
            }
        }
        internal static string lblWiderstandDCText
        {
            get
            {
                return ResourceManager.GetString("lblWiderstandDCText", resourceCulture);
            }
        }
        internal static string lblWR_MultiAnzModuleText
        {
            get
            {
                return ResourceManager.GetString("lblWR_MultiAnzModuleText", resourceCulture);
            }
        }
        internal static string lblWR_MultiAnzStringsText
        {
            get
            {
                return ResourceManager.GetString("lblWR_MultiAnzStringsText", resourceCulture);
            }
        }
        internal static string lblWR_MultiAzimutText
        {
            get
            {
                return ResourceManager.GetString("lblWR_MultiAzimutText", resourceCulture);
            }
        }
        internal static string lblWR_MultiHerstellerText
        {
            get
            {
                return ResourceManager.GetString("lblWR_MultiHerstellerText", resourceCulture);
            }
        }
        internal static string lblWR_MultiModulTypText
        {
            get
            {
                return ResourceManager.GetString("lblWR_MultiModulTypText", resourceCulture);
            }
        }
        internal static string lblWR_MultiNeigungText
        {
            get
            {
                return ResourceManager.GetString("lblWR_MultiNeigungText", resourceCulture);
            }
        }
        internal static string lblWRAnzahlText
        {
            get
            {
                return ResourceManager.GetString("lblWRAnzahlText", resourceCulture);
            }
        }
        internal static string lblWRAnzWRModuleText
        {
            get
            {
                return ResourceManager.GetString("lblWRAnzWRModuleText", resourceCulture);
            }
        }
        internal static string lblWRAnzWRStringsText
        {
            get
            {
                return ResourceManager.GetString("lblWRAnzWRStringsText", resourceCulture);
            }
        }
        internal static string lblWRAnzWRText
        {
            get
            {
                return ResourceManager.GetString("lblWRAnzWRText", resourceCulture);
            }
        }
        internal static string lblWRAuswahlText
        {
            get
            {
                return ResourceManager.GetString("lblWRAuswahlText", resourceCulture);
            }
        }
        internal static string lblWRChecklistText
        {
            get
            {
                return ResourceManager.GetString("lblWRChecklistText", resourceCulture);
            }
        }
        internal static string lblWRChecklistTooltip
        {
            get
            {
                return ResourceManager.GetString("lblWRChecklistTooltip", resourceCulture);
            }
        }
        internal static string lblWRHinweis1Text
        {
            get
            {
                return ResourceManager.GetString("lblWRHinweis1Text", resourceCulture);
            }
        }
        internal static string lblWRHinweis2Text
        {
            get
            {
                return ResourceManager.GetString("lblWRHinweis2Text", resourceCulture);
            }
        }
        internal static string lblWRMainText
        {
            get
            {
                return ResourceManager.GetString("lblWRMainText", resourceCulture);
            }
        }
        internal static string lblWRMainTooltip
        {
            get
            {
                return ResourceManager.GetString("lblWRMainTooltip", resourceCulture);
            }
        }
        internal static string lblWRMultiText
        {
            get
            {
                return ResourceManager.GetString("lblWRMultiText", resourceCulture);
            }
        }
        internal static string lblWRMultiTooltip
        {
            get
            {
                return ResourceManager.GetString("lblWRMultiTooltip", resourceCulture);
            }
        }
        internal static string lblWRNetztypText
        {
            get
            {
                return ResourceManager.GetString("lblWRNetztypText", resourceCulture);
            }
        }
        internal static string lblWRPanelText
        {
            get
            {
                return ResourceManager.GetString("lblWRPanelText", resourceCulture);
            }
        }
        internal static string lblWRVerkablgText
        {
            get
            {
                return ResourceManager.GetString("lblWRVerkablgText", resourceCulture);
            }
        }
        internal static string lblWRVerkablgTooltip
        {
            get
            {
                return ResourceManager.GetString("lblWRVerkablgTooltip", resourceCulture);
            }
        }
        internal static string LeerlaufspannungSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("LeerlaufspannungSysTooltipPV", resourceCulture);
            }
        }
        internal static string lsbQuelleTooltip
        {
            get
            {
                return ResourceManager.GetString("lsbQuelleTooltip", resourceCulture);
            }
        }
        internal static string lsbZielDruckTooltip
        {
            get
            {
                return ResourceManager.GetString("lsbZielDruckTooltip", resourceCulture);
            }
        }
        internal static string MaterialSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("MaterialSysTooltipPV", resourceCulture);
            }
        }
        internal static string MaxAcLeistungSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("MaxAcLeistungSysTooltipWR", resourceCulture);
            }
        }
        internal static string MaxDcLeistungSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("MaxDcLeistungSysTooltipWR", resourceCulture);
            }
        }
        internal static string MaxDcSpannungSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("MaxDcSpannungSysTooltipWR", resourceCulture);
            }
        }
        internal static string MaxDcStromSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("MaxDcStromSysTooltipWR", resourceCulture);
            }
        }
        internal static string MaxStringanzahlParallelSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("MaxStringanzahlParallelSysTooltipWR", resourceCulture);
            }
        }
        internal static string MaxWirkungsgradSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("MaxWirkungsgradSysTooltipWR", resourceCulture);
            }
        }
        internal static string MenueText0
        {
            get
            {
                return ResourceManager.GetString("MenueText0", resourceCulture);
            }
        }
        internal static string MenueText000
        {
            get
            {
                return ResourceManager.GetString("MenueText000", resourceCulture);
            }
        }
        internal static string MenueText001
        {
            get
            {
                return ResourceManager.GetString("MenueText001", resourceCulture);
            }
        }
        internal static string MenueText002
        {
            get
            {
                return ResourceManager.GetString("MenueText002", resourceCulture);
            }
        }
        internal static string MenueText003
        {
            get
            {
                return ResourceManager.GetString("MenueText003", resourceCulture);
            }
        }
        internal static string MenueText004
        {
            get
            {
                return ResourceManager.GetString("MenueText004", resourceCulture);
            }
        }
        internal static string MenueText005
        {
            get
            {
                return ResourceManager.GetString("MenueText005", resourceCulture);
            }
        }
        internal static string MenueText0055
        {
            get
            {
                return ResourceManager.GetString("MenueText0055", resourceCulture);
            }
        }
        internal static string MenueText006
        {
            get
            {
                return ResourceManager.GetString("MenueText006", resourceCulture);
            }
        }
        internal static string MenueText007
        {
            get
            {
                return ResourceManager.GetString("MenueText007", resourceCulture);
            }
        }
        internal static string MenueText008
        {
            get
            {
                return ResourceManager.GetString("MenueText008", resourceCulture);
            }
        }
        internal static string MenueText009
        {
            get
            {
                return ResourceManager.GetString("MenueText009", resourceCulture);
            }
        }
        internal static string MenueText010
        {
            get
            {
                return ResourceManager.GetString("MenueText010", resourceCulture);
            }
        }
        internal static string MenueText011
        {
            get
            {
                return ResourceManager.GetString("MenueText011", resourceCulture);
            }
        }
        internal static string MenueText1
        {
            get
            {
                return ResourceManager.GetString("MenueText1", resourceCulture);
            }
        }
        internal static string MenueText100
        {
            get
            {
                return ResourceManager.GetString("MenueText100", resourceCulture);
            }
        }
        internal static string MenueText101
        {
            get
            {
                return ResourceManager.GetString("MenueText101", resourceCulture);
            }
        }
        internal static string MenueText102
        {
            get
            {
                return ResourceManager.GetString("MenueText102", resourceCulture);
            }
        }
        internal static string MenueText103
        {
            get
            {
                return ResourceManager.GetString("MenueText103", resourceCulture);
            }
        }
        internal static string MenueText2
        {
            get
            {
                return ResourceManager.GetString("MenueText2", resourceCulture);
            }
        }
        internal static string MenueText3
        {
            get
            {
                return ResourceManager.GetString("MenueText3", resourceCulture);
            }
        }
        internal static string MenueText300
        {
            get
            {
                return ResourceManager.GetString("MenueText300", resourceCulture);
            }
        }
        internal static string MenueText301
        {
            get
            {
                return ResourceManager.GetString("MenueText301", resourceCulture);
            }
        }
        internal static string MenueText302
        {
            get
            {
                return ResourceManager.GetString("MenueText302", resourceCulture);
            }
        }
        internal static string MenueText303
        {
            get
            {
                return ResourceManager.GetString("MenueText303", resourceCulture);
            }
        }
        internal static string ModulbezeichnungSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("ModulbezeichnungSysTooltipPV", resourceCulture);
            }
        }
        internal static string ModulBreiteSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("ModulBreiteSysTooltipPV", resourceCulture);
            }
        }
        internal static string ModulLaengeSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("ModulLaengeSysTooltipPV", resourceCulture);
            }
        }
        internal static string MppSpannungSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("MppSpannungSysTooltipPV", resourceCulture);
            }
        }
        internal static string MppStromSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("MppStromSysTooltipPV", resourceCulture);
            }
        }
        internal static string NennleistungSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("NennleistungSysTooltipPV", resourceCulture);
            }
        }
        internal static string nudPVAzimutTooltip
        {
            get
            {
                return ResourceManager.GetString("nudPVAzimutTooltip", resourceCulture);
            }
        }
        internal static string nudPVNeigungTooltip
        {
            get
            {
                return ResourceManager.GetString("nudPVNeigungTooltip", resourceCulture);
            }
        }
        internal static string nudPVTempArbeitTooltip
        {
            get
            {
                return ResourceManager.GetString("nudPVTempArbeitTooltip", resourceCulture);
            }
        }
        internal static string nudPVTempMaxTooltip
        {
            get
            {
                return ResourceManager.GetString("nudPVTempMaxTooltip", resourceCulture);
            }
        }
        internal static string nudPVTempMinTooltip
        {
            get
            {
                return ResourceManager.GetString("nudPVTempMinTooltip", resourceCulture);
            }
        }
        internal static string nudWR_MultiAnzModuleTooltip
        {
            get
            {
                return ResourceManager.GetString("nudWR_MultiAnzModuleTooltip", resourceCulture);
            }
        }
        internal static string nudWR_MultiAnzStringsTooltip
        {
            get
            {
                return ResourceManager.GetString("nudWR_MultiAnzStringsTooltip", resourceCulture);
            }
        }
        internal static string nudWR_MultiAzimutTooltip
        {
            get
            {
                return ResourceManager.GetString("nudWR_MultiAzimutTooltip", resourceCulture);
            }
        }
        internal static string nudWR_MultiNeigungTooltip
        {
            get
            {
                return ResourceManager.GetString("nudWR_MultiNeigungTooltip", resourceCulture);
            }
        }
        internal static string nudWRAnzModuleTooltip
        {
            get
            {
                return ResourceManager.GetString("nudWRAnzModuleTooltip", resourceCulture);
            }
        }
        internal static string nudWRAnzStringTooltip
        {
            get
            {
                return ResourceManager.GetString("nudWRAnzStringTooltip", resourceCulture);
            }
        }
        internal static string nudWRAnzWRTooltip
        {
            get
            {
                return ResourceManager.GetString("nudWRAnzWRTooltip", resourceCulture);
            }
        }
        internal static string pcbLogoTooltip
        {
            get
            {
                return ResourceManager.GetString("pcbLogoTooltip", resourceCulture);
            }
        }
        internal static string pcbPVAzimutTooltip
        {
            get
            {
                return ResourceManager.GetString("pcbPVAzimutTooltip", resourceCulture);
            }
        }
        internal static string pcbPVNeigungTooltip
        {
            get
            {
                return ResourceManager.GetString("pcbPVNeigungTooltip", resourceCulture);
            }
        }
        internal static string pcbWRAuswahlTooltip
        {
            get
            {
                return ResourceManager.GetString("pcbWRAuswahlTooltip", resourceCulture);
            }
        }
        internal static string PVSpannungsbereichMppMinSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("PVSpannungsbereichMppMinSysTooltipWR", resourceCulture);
            }
        }
        internal static string rdbChecklisteDruckText
        {
            get
            {
                return ResourceManager.GetString("rdbChecklisteDruckText", resourceCulture);
            }
        }
        internal static string rdbChecklisteDruckTooltip
        {
            get
            {
                return ResourceManager.GetString("rdbChecklisteDruckTooltip", resourceCulture);
            }
        }
        internal static string rdbChecklistePDFText
        {
            get
            {
                return ResourceManager.GetString("rdbChecklistePDFText", resourceCulture);
            }
        }
        internal static string rdbChecklistePDFTooltip
        {
            get
            {
                return ResourceManager.GetString("rdbChecklistePDFTooltip", resourceCulture);
            }
        }
        internal static string rdbErgebnisDruckText
        {
            get
            {
                return ResourceManager.GetString("rdbErgebnisDruckText", resourceCulture);
            }
        }
        internal static string rdbErgebnisDruckTooltip
        {
            get
            {
                return ResourceManager.GetString("rdbErgebnisDruckTooltip", resourceCulture);
            }
        }
        internal static string rdbErgebnisPDFText
        {
            get
            {
                return ResourceManager.GetString("rdbErgebnisPDFText", resourceCulture);
            }
        }
        internal static string rdbErgebnisPDFTooltip
        {
            get
            {
                return ResourceManager.GetString("rdbErgebnisPDFTooltip", resourceCulture);
            }
        }
        internal static string rdbModErdungNegText
        {
            get
            {
                return ResourceManager.GetString("rdbModErdungNegText", resourceCulture);
            }
        }
        internal static string rdbModErdungPosText
        {
            get
            {
                return ResourceManager.GetString("rdbModErdungPosText", resourceCulture);
            }
        }
        internal static string rdbPVLeistungText
        {
            get
            {
                return ResourceManager.GetString("rdbPVLeistungText", resourceCulture);
            }
        }
        internal static string rdbPVLeistungTooltip
        {
            get
            {
                return ResourceManager.GetString("rdbPVLeistungTooltip", resourceCulture);
            }
        }
        internal static string rdbPVModuleText
        {
            get
            {
                return ResourceManager.GetString("rdbPVModuleText", resourceCulture);
            }
        }
        internal static string rdbPVModuleTooltip
        {
            get
            {
                return ResourceManager.GetString("rdbPVModuleTooltip", resourceCulture);
            }
        }
        internal static string rdbUserStandortText
        {
            get
            {
                return ResourceManager.GetString("rdbUserStandortText", resourceCulture);
            }
        }
        internal static string rdbUserStandortTooltip
        {
            get
            {
                return ResourceManager.GetString("rdbUserStandortTooltip", resourceCulture);
            }
        }
        internal static string rdbWetterdatenText
        {
            get
            {
                return ResourceManager.GetString("rdbWetterdatenText", resourceCulture);
            }
        }
        internal static string rdbWetterdatenTooltip
        {
            get
            {
                return ResourceManager.GetString("rdbWetterdatenTooltip", resourceCulture);
            }
        }
        internal static string SchutzartSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("SchutzartSysTooltipWR", resourceCulture);
            }
        }
        internal static string StcWirkungsgradSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("StcWirkungsgradSysTooltipPV", resourceCulture);
            }
        }
        internal static string strKeinHersteller
        {
            get
            {
                return ResourceManager.GetString("strKeinHersteller", resourceCulture);
            }
        }
        internal static string strKeinOrt
        {
            get
            {
                return ResourceManager.GetString("strKeinOrt", resourceCulture);
            }
        }
        internal static string strKeinWR
        {
            get
            {
                return ResourceManager.GetString("strKeinWR", resourceCulture);
            }
        }
        internal static string strStartHersteller
        {
            get
            {
                return ResourceManager.GetString("strStartHersteller", resourceCulture);
            }
        }
        internal static string strStartLand
        {
            get
            {
                return ResourceManager.GetString("strStartLand", resourceCulture);
            }
        }
        internal static string strStartModul
        {
            get
            {
                return ResourceManager.GetString("strStartModul", resourceCulture);
            }
        }
        internal static string strStartOrt
        {
            get
            {
                return ResourceManager.GetString("strStartOrt", resourceCulture);
            }
        }
        internal static string strStartRegion
        {
            get
            {
                return ResourceManager.GetString("strStartRegion", resourceCulture);
            }
        }
        internal static string strStartWR
        {
            get
            {
                return ResourceManager.GetString("strStartWR", resourceCulture);
            }
        }
        internal static string systemTxt0
        {
            get
            {
                return ResourceManager.GetString("systemTxt0", resourceCulture);
            }
        }
        internal static string systemTxt1
        {
            get
            {
                return ResourceManager.GetString("systemTxt1", resourceCulture);
            }
        }
        internal static string systemTxt10
        {
            get
            {
                return ResourceManager.GetString("systemTxt10", resourceCulture);
            }
        }
        internal static string systemTxt11
        {
            get
            {
                return ResourceManager.GetString("systemTxt11", resourceCulture);
            }
        }
        internal static string systemTxt12
        {
            get
            {
                return ResourceManager.GetString("systemTxt12", resourceCulture);
            }
        }
        internal static string systemTxt14
        {
            get
            {
                return ResourceManager.GetString("systemTxt14", resourceCulture);
            }
        }
        internal static string systemTxt15
        {
            get
            {
                return ResourceManager.GetString("systemTxt15", resourceCulture);
            }
        }
        internal static string systemTxt16
        {
            get
            {
                return ResourceManager.GetString("systemTxt16", resourceCulture);
            }
        }
        internal static string systemTxt17
        {
            get
            {
                return ResourceManager.GetString("systemTxt17", resourceCulture);
            }
        }
        internal static string systemTxt19
        {
            get
            {
                return ResourceManager.GetString("systemTxt19", resourceCulture);
            }
        }
        internal static string systemTxt2
        {
            get
            {
                return ResourceManager.GetString("systemTxt2", resourceCulture);
            }
        }
        internal static string systemTxt24
        {
            get
            {
                return ResourceManager.GetString("systemTxt24", resourceCulture);
            }
        }
        internal static string systemTxt3
        {
            get
            {
                return ResourceManager.GetString("systemTxt3", resourceCulture);
            }
        }
        internal static string systemTxt34
        {
            get
            {
                return ResourceManager.GetString("systemTxt34", resourceCulture);
            }
        }
        internal static string systemTxt4
        {
            get
            {
                return ResourceManager.GetString("systemTxt4", resourceCulture);
            }
        }
        internal static string systemTxt5
        {
            get
            {
                return ResourceManager.GetString("systemTxt5", resourceCulture);
            }
        }
        internal static string systemTxt6
        {
            get
            {
                return ResourceManager.GetString("systemTxt6", resourceCulture);
            }
        }
        internal static string systemTxt7
        {
            get
            {
                return ResourceManager.GetString("systemTxt7", resourceCulture);
            }
        }
        internal static string systemTxt8
        {
            get
            {
                return ResourceManager.GetString("systemTxt8", resourceCulture);
            }
        }
        internal static string systemTxt9
        {
            get
            {
                return ResourceManager.GetString("systemTxt9", resourceCulture);
            }
        }
        internal static string TemperaturkoeffizientenSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("TemperaturkoeffizientenSysTooltipPV", resourceCulture);
            }
        }
        internal static string TiefeSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("TiefeSysTooltipWR", resourceCulture);
            }
        }
        internal static string Toleranz_MppSpgSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("Toleranz_MppSpgSysTooltipPV", resourceCulture);
            }
        }
        internal static string txtAdresseTooltip
        {
            get
            {
                return ResourceManager.GetString("txtAdresseTooltip", resourceCulture);
            }
        }
        internal static string txtBriefkopfExtraTooltip
        {
            get
            {
                return ResourceManager.GetString("txtBriefkopfExtraTooltip", resourceCulture);
            }
        }
        internal static string txtBriefkopfTooltip
        {
            get
            {
                return ResourceManager.GetString("txtBriefkopfTooltip", resourceCulture);
            }
        }
        internal static string txtKommentarTooltip
        {
            get
            {
                return ResourceManager.GetString("txtKommentarTooltip", resourceCulture);
            }
        }
        internal static string txtLaengeACTooltip
        {
            get
            {
                return ResourceManager.GetString("txtLaengeACTooltip", resourceCulture);
            }
        }
        internal static string txtLaengeDCTooltip
        {
            get
            {
                return ResourceManager.GetString("txtLaengeDCTooltip", resourceCulture);
            }
        }
        internal static string txtMaterialACTooltip
        {
            get
            {
                return ResourceManager.GetString("txtMaterialACTooltip", resourceCulture);
            }
        }
        internal static string txtMaterialDCTooltip
        {
            get
            {
                return ResourceManager.GetString("txtMaterialDCTooltip", resourceCulture);
            }
        }
        internal static string txtPVLeistungTooltip
        {
            get
            {
                return ResourceManager.GetString("txtPVLeistungTooltip", resourceCulture);
            }
        }
        internal static string txtPVModuleTooltip
        {
            get
            {
                return ResourceManager.GetString("txtPVModuleTooltip", resourceCulture);
            }
        }
        internal static string txtSpezWiderstandACTooltip
        {
            get
            {
                return ResourceManager.GetString("txtSpezWiderstandACTooltip", resourceCulture);
            }
        }
        internal static string txtSpezWiderstandDCTooltip
        {
            get
            {
                return ResourceManager.GetString("txtSpezWiderstandDCTooltip", resourceCulture);
            }
        }
        internal static string txtSpgAbfallACTooltip
        {
            get
            {
                return ResourceManager.GetString("txtSpgAbfallACTooltip", resourceCulture);
            }
        }
        internal static string txtSpgAbfallDCTooltip
        {
            get
            {
                return ResourceManager.GetString("txtSpgAbfallDCTooltip", resourceCulture);
            }
        }
        internal static string txtStandortTooltip
        {
            get
            {
                return ResourceManager.GetString("txtStandortTooltip", resourceCulture);
            }
        }
        internal static string txtVerlustleistgPACTooltip
        {
            get
            {
                return ResourceManager.GetString("txtVerlustleistgPACTooltip", resourceCulture);
            }
        }
        internal static string txtVerlustleistgPDCTooltip
        {
            get
            {
                return ResourceManager.GetString("txtVerlustleistgPDCTooltip", resourceCulture);
            }
        }
        internal static string txtVerlustleistgWACTooltip
        {
            get
            {
                return ResourceManager.GetString("txtVerlustleistgWACTooltip", resourceCulture);
            }
        }
        internal static string txtVerlustleistgWDCTooltip
        {
            get
            {
                return ResourceManager.GetString("txtVerlustleistgWDCTooltip", resourceCulture);
            }
        }
        internal static string txtWiderstandACTooltip
        {
            get
            {
                return ResourceManager.GetString("txtWiderstandACTooltip", resourceCulture);
            }
        }
        internal static string txtWiderstandDCTooltip
        {
            get
            {
                return ResourceManager.GetString("txtWiderstandDCTooltip", resourceCulture);
            }
        }
        internal static string txtWRAuswahlTooltip
        {
            get
            {
                return ResourceManager.GetString("txtWRAuswahlTooltip", resourceCulture);
            }
        }
        internal static string txtWRCheckliste
        {
            get
            {
                return ResourceManager.GetString("txtWRCheckliste", resourceCulture);
            }
        }
        internal static string VerschiebungsfaktorSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("VerschiebungsfaktorSysTooltipWR", resourceCulture);
            }
        }
        internal static string WirkungsgradEuSysTooltipWR
        {
            get
            {
                return ResourceManager.GetString("WirkungsgradEuSysTooltipWR", resourceCulture);
            }
        }
        internal static string ZulaessigeSystemspannungModulSysTooltipPV
        {
            get
            {
                return ResourceManager.GetString("ZulaessigeSystemspannungModulSysTooltipPV", resourceCulture);
            }
        }
        #endregion
    }
}
