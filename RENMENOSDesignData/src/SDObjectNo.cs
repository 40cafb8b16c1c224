namespace RENMENO.SDesign.Data
{

    /// <summary>
    /// enum of SD-Objects
    /// </summary>
    public enum SDObjectNo
    {
        /// <summary>
        /// Used for objects that have no number, as in the second numeric constructor.
        /// </summary>
        Unknown = -1,
        //------ gui ---------
        /// <summary>
        /// Design gui
        /// </summary>
        GUI = 0,
        /// <summary>
        /// Hemisphere in east or west
        /// </summary>
        GUIcurrentRegion = 1,
        /// <summary>
        /// world region
        /// </summary>
        GUIcurrentCountry = 2,
        /// <summary>
        /// location list
        /// </summary>
        GUIcurrentLocation = 3,
        /// <summary>
        /// min design Temperature
        /// </summary>
        GUIminTemperature = 4,
        /// <summary>
        /// min design Temperature
        /// </summary>
        GUIminTemperatureCorrection = 5,
        /// <summary>
        /// design temperature
        /// </summary>
        GUIdesignTemperature = 6,
        /// <summary>
        /// design max Temperature
        /// </summary>
        GUImaxTemperature = 7,
        /// <summary>
        /// angle between the solar module and the horizontal plane
        /// </summary>
        GUIinclination = 8,
        /// <summary>
        /// latitude > 25° this value is set to 1 all other values are 0
        /// </summary>
        GUIisOptimized = 9,
        /// <summary>
        /// the azimuth specifies the rotation of the solar modules in relation to the plane surface
        /// </summary>
        GUIazimuth = 10,
        /// <summary>
        /// 1 axles tracking
        /// </summary>
        GUIisTracking = 11,
        /// <summary>
        /// modules category
        /// </summary>
        GUImoduleCategory = 12,
        /// <summary>
        /// mofule manufacturer
        /// </summary>
        GUICurrentModuleManufacturerA = 13,
        /// <summary>
        /// module typ
        /// </summary>
        GUIcurrentModuleTypA = 14,
        /// <summary>
        /// modules manufacturer
        /// </summary>
        GUICurrentModuleManufacturerB = 15,
        /// <summary>
        /// module typ
        /// </summary>
        GUIcurrentModuleTypB = 16,
        /// <summary>
        /// modules manufacturer
        /// </summary>
        GUICurrentModuleManufacturerC = 17,
        /// <summary>
        /// module typ
        /// </summary>
        GUIcurrentModuleTypC = 18,



        /// <summary>
        /// Size of generator in count of modules
        /// </summary>
        GUIGeneratorSize = 19,



        /// <summary>
        /// count of modules
        /// </summary>
        GUImoduleNumber = 20,
        /// <summary>
        /// pv generator power in peak peakpower(kWp or MWp) for a device
        /// </summary>
        GUIpeakpower = 21,
        /// <summary>
        /// pv generator power in peak peakpower(kWp or MWp) for a device
        /// </summary>
        GUIpeakpowerUnit = 22,

        /// <summary>
        /// user input of PV Count
        /// </summary>
        GUIisPvModuleCount = 23,
        /// <summary>
        /// inverter typ
        /// </summary>
        GUIcurrentInverterType = 24,
        /// <summary>
        /// inverter category
        /// </summary>
        GUIinverterCategory = 25,
        /// <summary>
        /// count of inverters
        /// </summary>
        GUIinverterNumber = 26,
        /// <summary>
        /// network overvoltage specified by the requirements of the network operator
        /// </summary>
        GUIcurrentGridVoltage = 27,
        /// <summary>
        /// count of parallel connected strings
        /// </summary>
        GUIstringNumber = 28,
        /// <summary>
        /// count of modules in one string (number)
        /// </summary>
        GUImodulesPerStringNumber = 29,
        /// <summary>
        /// count of modules in one string (min,max)
        /// </summary>
        GUImodulesPerStringMinMax = 30,

        /// <summary>
        /// specifies the reactive power - output of the inverter. Inductively -> 1, capacitive -> -1, 0 -> zero reactive power
        /// </summary>
        GUIpowerfactor = 31,
        /// <summary>
        /// open Project file
        /// </summary>
        GUIopenProjectFile = 32,
        /// <summary>
        /// save project file
        /// </summary>
        GUIsaveProjectFile = 33,
        /// <summary>
        /// GUI loaded initialized
        /// </summary>
        GUIinitSD = 34,

        /// <summary>
        /// path to the picture
        /// </summary>
        GUIlogoFile = 35,
        /// <summary>
        /// string for client info
        /// </summary>
        GUIclientInfo = 36,
        /// <summary>
        /// string for user info
        /// </summary>
        GUIUserInfo = 37,
        /// <summary>
        /// string for extra user info
        /// </summary>
        GUIUserInfoExtra = 38,
        /// <summary>
        /// user location usage
        /// </summary>
        GUIisUserLocation = 39,
        /// <summary>
        /// user location value
        /// </summary>
        GUIuserLocation = 40,
        /// <summary>
        /// user comments
        /// </summary>
        GUIcomments = 41,
        /// <summary>
        /// report output routine opened
        /// </summary>
        GUIPrintResults = 42,
        /// <summary>
        /// cable material DC
        /// </summary>
        GUICableMaterialDC = 43,
        /// <summary>
        /// cable material AC
        /// </summary>
        GUICableMaterialAC = 44,
        /// <summary>
        /// specified cable resistance of the wire material DC [Ohm mm^2 /m] 
        /// </summary>
        GUICableSpecResistanceDC = 45,
        /// <summary>
        /// specified cable resistance of the wire material AC [Ohm mm^2 /m]
        /// </summary>
        GUICableSpecResistanceAC = 46,
        /// <summary>
        /// cable length DC side[m]
        /// </summary>
        GUICableLengthDC = 47,
        /// <summary>
        /// cable length AC side[m]
        /// </summary>
        GUICableLengthAC = 48,
        /// <summary>
        /// cable cross section DC side[mm^2]
        /// </summary>
        GUICableCrossSelectionDC = 49,
        /// <summary>
        /// cable cross section AC side[mm^2]
        /// </summary>
        GUICableCrossSelectionAC = 50,
        /// <summary>
        /// cable is relevant DC yes/no
        /// </summary>
        GUICableIsRelevantDC = 51,
        /// <summary>
        /// cable is relevant AC yes/no
        /// </summary>
        GUICableIsRelevantAC = 52,
        /// <summary>
        /// in case of boolean error
        /// </summary>
        GUIErrorMessage = 53,
        /// <summary>
        /// string for user module data
        /// </summary>
        GUIInfoMessage = 54,
        /// <summary>
        /// string for user module data
        /// </summary>
        GUIuserModulData = 55,





        //------ stats info ---------
        /// <summary>
        /// Data object for data of SD
        /// </summary>
        DATA = 100,
        /// <summary>
        /// stats info version
        /// </summary>
        DATAinfoVersionList = 101,
        /// <summary>
        /// stats info location
        /// </summary>
        DATAinfoLocationList = 102,
        /// <summary>
        /// national country list 
        /// </summary>
        DATAregionListNational = 103,
        /// <summary>
        /// international country list
        /// </summary>
        DATAregionListInternational = 104,
        /// <summary>
        /// national country list
        /// </summary>
        DATAcountryListNational = 105,
        /// <summary>
        /// international country list
        /// </summary>
        DATAcountryListInternational = 106,
        /// <summary>
        /// country data
        /// </summary>
        DATAcurrentCountryData = 107,
        /// <summary>
        /// national location list
        /// </summary>
        DATAlocationListNational = 108,
        /// <summary>
        /// international location list
        /// </summary>
        DATAlocationListInternational = 109,
        /// <summary>
        /// location data
        /// </summary>
        DATAcurrentLocationData = 110,
        /// <summary>
        /// tooltip for current location
        /// </summary>
        DATAlocationWheather = 111,
        /// <summary>
        /// modules manufacturer
        /// </summary>
        DATAmoduleManufacturerList = 112,
        /// <summary>
        /// cell technology type
        /// </summary>
        DATAcelltechnologyList = 113,
        /// <summary>
        /// module type
        /// </summary>
        DATAmoduleTypeListA = 114,
        /// <summary>
        /// module type
        /// </summary>
        DATAmoduleTypeListB = 115,
        /// <summary>
        /// module type
        /// </summary>
        DATAmoduleTypeListC = 116,
        /// <summary>
        /// manufacturer of the solar module
        /// </summary>
        DATAcurrentManufacturerDataA = 117,
        /// <summary>
        /// solar module
        /// </summary>
        DATAcurrentModuleTypeDataA = 118,
        /// <summary>
        /// solar module
        /// </summary>
        DATAcurrentModuleTypeDataB = 119,
        /// <summary>
        /// solar module
        /// </summary>
        DATAcurrentModuleTypeDataC = 120,
        /// <summary>
        /// inverter type
        /// </summary>
        DATAinverterTypeList = 121,
        /// <summary>
        /// inverter data
        /// </summary>
        DATAcurrentInverterData = 122,
        /// <summary>
        /// grid voltage
        /// </summary>
        DATAgridVoltageList = 123,

        //------ data sheet info ---------
        /// <summary>
        /// inverter datasheet
        /// </summary>
        DATADataSheetInverter = 124,
        /// <summary>
        /// Smaller form of the inverter data sheet.
        /// </summary>
        DATADataSheetInverterSmall = 125,
        /// <summary>
        /// modules datasheet 
        /// </summary>
        DATADataSheetModuletypA = 126,
        /// <summary>
        /// modules datasheet 
        /// </summary>
        DATADataSheetModuletypB = 127,
        /// <summary>
        /// modules datasheet 
        /// </summary>
        DATADataSheetModuletypC = 128,


        //------ tooltip info ---------
        /// <summary>
        /// tooltip for inverter type
        /// </summary>
        DATATooltipInverter = 129,
        /// <summary>
        /// tooltip for module type
        /// </summary>
        DATATooltipModuletypA = 130,
        /// <summary>
        /// tooltip for module type
        /// </summary>
        DATATooltipModuletypB = 131,
        /// <summary>
        /// tooltip for module type
        /// </summary>
        DATATooltipModuletypC = 132,


        //------ panel info---------
        /// <summary>
        /// pv panel optionen
        /// </summary>
        DATAPanelInfoPV = 133,
        /// <summary>
        /// panel checklist optionen
        /// </summary>
        DATAPanelInfoChecklist = 134,
        /// <summary>
        /// panel result
        /// </summary>
        DATAPanelInfoResult = 135,
        /// <summary>
        /// panel multistring values
        /// </summary>
        DATAPanelInfoMultiString = 136,
        /// <summary>
        /// panel module entry
        /// </summary>
        DATAPanelInfoModuleEntry = 137,
        /// <summary>
        /// panel module edit
        /// </summary>
        DATAPanelInfoModuleEdit = 138,
        /// <summary>
        /// panel module cabling
        /// </summary>
        DATAPanelInfoCabling = 139,
        /// <summary>
        /// panel module cabling
        /// </summary>
        DATAPanelResultTable = 140,
        /// <summary>
        /// panel module cabling
        /// </summary>
        DATAPanelInverterTable = 141,

        //------ status info---------
        DATAPanelInfoStatus1 = 142,
        /// <summary>
        /// The status numbers match the flags in SDProjectState; there is no Status10.
        /// </summary>
        DATAPanelInfoStatus1Upper = 143,
        DATAPanelInfoStatus1Lower = 144,
        DATAPanelInfoStatus2 = 145,
        DATAPanelInfoStatus3 = 146,
        DATAPanelInfoStatus4 = 147,
        DATAPanelInfoStatus5 = 148,
        DATAPanelInfoStatus6 = 149,
        DATAPanelInfoStatus7 = 150,
        DATAPanelInfoStatus8 = 151,
        DATAPanelInfoStatus9 = 152,
        DATAPanelInfoStatus11 = 153,
        DATAPanelInfoRskAndTl = 154,
        /// <summary>
        /// new msg for voltage listbox contains differents
        /// statuses (1 up. 2) [do not uset too] replaced by
        /// state 1 with warning and parameter
        /// </summary>
        DATAPanelInfoStatus1Voltage = 155,

        //------ calculation ---------
        //------------ calculations ------------
        /// <summary>
        /// calculated total modules number
        /// </summary>
        CALC = 1000,
        /// <summary>
        /// CALC itself is the group root; this is the first calculated value.
        /// </summary>
        CALCtotalModulNumber = 1001,
        /// <summary>
        /// calculated pv generator area
        /// </summary>
        CALCPvGeneratorArea = 1002,
        /// <summary>
        /// calculated pv generator peak power
        /// </summary>
        CALCPvGeneratorPeakpower = 1003,
        /// <summary>
        /// calculated inverter max dc power
        /// </summary>
        CALCInverterMaxDCPower = 1004,
        /// <summary>
        /// calculated inverter max ac power
        /// </summary>
        CALCInverterMaxACPower = 1005,
        /// <summary>
        /// calculated power ratio
        /// </summary>
        CALCPowerRatio = 1006,
        /// <summary>
        /// calculated string power
        /// </summary>
        CALCStringPower = 1007,
        /// <summary>
        /// calculated power proportion
        /// </summary>
        CALCPowerProportion = 1008,
        /// <summary>
        /// calculated mpp voltage min temp
        /// </summary>
        CALCMPPvoltageMinTemp = 1009,
        /// <summary>
        /// calculated mpp voltage design temp
        /// </summary>
        CALCMPPvoltageDesignTemp = 1010,
        /// <summary>
        /// calculated mpp voltage max temp
        /// </summary>
        CALCMPPvoltageMaxTemp = 1011,
        /// <summary>
        /// calculated MPP min voltage
        /// </summary>
        CALCMPPminVoltage = 1012,
        /// <summary>
        /// calculated string open circuit voltage
        /// </summary>
        CALCStringOpenCircuitVoltage = 1013,
        /// <summary>
        /// max dc voltage
        /// </summary>
        CALCMaxDCVoltage = 1014,
        /// <summary>
        /// max dc voltage additional information
        /// </summary>
        CALCMaxDCVoltageAddInfo = 1015,

        /// <summary>
        /// calculated PV Generator max current
        /// </summary>
        CALCPvGeneratorMaxCurrent = 1016,
        /// <summary>
        /// max DC current
        /// </summary>
        CALCMaxDCCurrent = 1017,
        /// <summary>
        /// calculated inverter effectiveness
        /// </summary>
        CALCInverterEffectiveness = 1018,
        /// <summary>
        /// calculated energy yield yearly
        /// </summary>
        CALCEnergyYieldYearly = 1019,
        /// <summary>
        /// calculated energy usability factor
        /// </summary>
        CALCEnergyUsabilityFactor = 1020,
        /// <summary>
        /// calculated performarce ratio
        /// </summary>
        CALCPerformanceRatio = 1021,
        /// <summary>
        /// calculated energy yield specific
        /// </summary>
        CALCEnergyYieldspecific = 1022,
        /// <summary>
        /// calculated cable losses
        /// </summary>
        CALCCableLosses = 1023,
        /// <summary>
        /// calculated text for GUI status
        /// </summary>
        CALCStatusText = 1024,
        /// <summary>
        /// Help text for the status text above.
        /// </summary>
        CALCStatusTextHelp = 1025,
        /// <summary>
        /// is the module number rounded up
        /// </summary>
        CALCIsModuleNumberRoundedUp = 1026,
        /// <summary>
        /// is the module number rounded down
        /// </summary>
        CALCIsModuleNumberRoundedDown = 1027,
        /// <summary>
        /// is rsk and transformer less -> status output
        /// </summary>
        CALCIsInverterCertified = 1028,
        /// <summary>
        /// is rsk and transformer less
        /// </summary>
        CALCIsRskAndTL = 1029,

        /// <summary>
        /// Project state
        /// </summary>
        CALCProjectState = 1030,

        /// <summary>
        /// Result of cable losses DC side
        /// </summary>
        CALCCableResultsDC = 1031,

        /// <summary>
        /// Result of cable losses AC side
        /// </summary>
        CALCCableResultsAC = 1032,

        /// <summary>
        /// Default values for points after decimal comma for result cable losses DC side
        /// </summary>
        CALCCableDefaultValuesDC = 1033,

        /// <summary>
        /// Default values for points after decimal comma for result cable losses AC side
        /// </summary>
        CALCCableDefaultValuesAC = 1034,


        //---------------Programmdaten-------------------
        //------ program ---------
        PROG = 2000,
        /// <summary>
        /// Numbers from PROG on hold program and project data.
        /// </summary>
        PROGLayoutDefaultText = 2001,
        PROGErrorText = 2002,
        ProjectLocationID = 2003,
        ProjectLocation = 2004,
        ProjectModuleManufacturer = 2005,
        ProjectModuleType = 2006,
        ProjectInverterType = 2007,
        ProjectInverterUserInput = 2008,

        /// <summary>
        /// Project values that could not be found in the database.
        /// </summary>
        ProjectLostDBValues = 2009,

        //------ other names of the objects above: 005 SDAccessLayer.Init (variable names; the text keys decide) ---------
        WRCheckliste_ErgebnisTextWarenung = Unknown, // unnumbered rows of the help tables
        ehlProjektRegion = GUIcurrentRegion,
        ehlProjektLand = GUIcurrentCountry,
        ehlProjektOrt = GUIcurrentLocation,
        ehlTemperaturMin = GUIminTemperature,
        ehlTemperaturArbeit = GUIdesignTemperature,
        ehlTemperaturMax = GUImaxTemperature,
        ehlWinkelNeigung = GUIinclination,
        ehlAutoWinkel = GUIisOptimized,
        ehlWinkelAzimut = GUIazimuth,
        ehlAutoAzimut = GUIisTracking,
        ModuleArchivCheckbox = GUImoduleCategory,
        ehlHerstellerA = GUICurrentModuleManufacturerA,
        ehlModultypA = GUIcurrentModuleTypA,
        ehlHerstellerB = GUICurrentModuleManufacturerB,
        ehlModultypB = GUIcurrentModuleTypB,
        ehlHerstellerC = GUICurrentModuleManufacturerC,
        ehlModultypC = GUIcurrentModuleTypC,
        ehlResultTable = GUIGeneratorSize,
        OptimizeWpModule = GUIpeakpower,
        PeakPowerUnit = GUIpeakpowerUnit,
        ProjektstatusIBN = GUIisPvModuleCount,
        ehlManufactoryModule = GUIcurrentInverterType,
        ehlKatBttn = GUIinverterCategory,
        InverterCount = GUIinverterNumber, // SDAccessLayer also builds the module-count row (20) under this name
        ehlInverterCount = GUIinverterNumber,
        WRInputTabelle_Abmessungen_Primärenergie = GUIcurrentGridVoltage,
        WRInputTabelle_Abmessungen_Kalibrierung = GUIstringNumber,
        WRInputTabelle_Abmessungen_Berechnungsgrundlage = GUImodulesPerStringNumber,
        WRInputTabelle_AngabeDC_Max_DC_Leistung = GUIpowerfactor,
        ehlMessageStatus = GUIopenProjectFile,
        ehlMessageSaveResultFile = GUIsaveProjectFile,
        ehlInitIBN = GUIinitSD,
        ehlProjektLogo = GUIlogoFile,
        ehlRemarkClient = GUIclientInfo,
        ehlRemarkUser = GUIUserInfo,
        ehlRemarkUserText = GUIUserInfoExtra,
        ehlRemarkLocationShow = GUIisUserLocation,
        ehlRemarkLocationText = GUIuserLocation,
        ehlRemarkText = GUIcomments,
        ehlResultTableDetail = GUIPrintResults,
        DCMaterial = GUICableMaterialDC,
        ACMaterial = GUICableMaterialAC,
        DCSpecResistance = GUICableSpecResistanceDC,
        ACSpecResistance = GUICableSpecResistanceAC,
        DCIndividualLine = GUICableLengthDC,
        ACIndividualLine = GUICableLengthAC,
        DCCrossectional = GUICableCrossSelectionDC,
        ACCrossectional = GUICableCrossSelectionAC,
        CalcDC = GUICableIsRelevantDC,
        CalcAC = GUICableIsRelevantAC,
        CableDCName = GUIErrorMessage,
        CableACName = GUIInfoMessage,
        ModuleData = GUIuserModulData,
        LocationPath = DATAinfoVersionList,
        LocationWeatherData = DATAinfoLocationList,
        LocationRegions = DATAregionListNational,
        LocationRegionsProject = DATAregionListInternational,
        LocationCountries = DATAcountryListNational,
        LocationCountriesProject = DATAcountryListInternational,
        LocationCountryDataProject = DATAcurrentCountryData,
        LocationList = DATAlocationListNational,
        LocationListProject = DATAlocationListInternational,
        LocationDataProject = DATAcurrentLocationData,
        LocationWeatherDataProject = DATAlocationWheather,
        ModuleManufacturerListProject = DATAmoduleManufacturerList, // keys lblPVHerstellerText, strStartHersteller
        ModuleManufacturerList = DATAcelltechnologyList, // key lblModZellTechnText
        ModuleListA = DATAmoduleTypeListA,
        ModuleListB = DATAmoduleTypeListB,
        ModuleListC = DATAmoduleTypeListC,
        ModuleManufacturerProject = DATAcurrentManufacturerDataA,
        ModuleDataA = DATAcurrentModuleTypeDataA,
        ModuleDataB = DATAcurrentModuleTypeDataB,
        ModuleDataC = DATAcurrentModuleTypeDataC,
        InverterList = DATAinverterTypeList,
        Inverter = DATAcurrentInverterData,
        WRCheckliste = DATADataSheetInverter,
        InverterListModel = DATADataSheetInverterSmall,
        ModuleManufacturerListFound = DATADataSheetModuletypA,
        ModuleManufacturerListFullFound = DATADataSheetModuletypB,
        LocationListFound = DATADataSheetModuletypC,
        InverterModel = DATATooltipInverter,
        ModuleCheckListA = DATATooltipModuletypA,
        ModuleCheckListB = DATATooltipModuletypB,
        ModuleList = DATATooltipModuletypC,
        CableDCTable = DATAPanelInfoPV,
        InverterModelProject = DATAPanelInfoChecklist,
        CalcTableDC = DATAPanelInfoMultiString,
        ModuleModelProject = DATAPanelInfoModuleEntry,
        CalcTableAC = DATAPanelInfoModuleEdit,
        CableACTable = DATAPanelInfoCabling,
        ACTable = DATAPanelResultTable,
        DCTable = DATAPanelInverterTable,
        TableHelpSelectSizing002 = DATAPanelInfoStatus1,
        TableHelpSelectSizing003 = DATAPanelInfoStatus1Upper,
        TableHelpSelectSizing004 = DATAPanelInfoStatus1Lower,
        TableHelpSelectSizing005 = DATAPanelInfoStatus2,
        TableHelpSelectSizing006 = DATAPanelInfoStatus3,
        TableHelpSelectSizing007 = DATAPanelInfoStatus4,
        TableHelpSelectSizing008 = DATAPanelInfoStatus5,
        TableHelpSelectSizing009 = DATAPanelInfoStatus6,
        TableHelpSelectSizing010 = DATAPanelInfoStatus7,
        TableHelpSelectSizing011 = DATAPanelInfoStatus8,
        TableHelpSelectSizing012 = DATAPanelInfoStatus9,
        TableHelpSelectSizing013 = DATAPanelInfoStatus11,
        TableHelpSelectSizing014 = DATAPanelInfoRskAndTl,
        TableHelpSelectSizing015 = DATAPanelInfoStatus1Voltage,
        WRInputTabelle_AngabeDC_Max_DC_Strom = CALCtotalModulNumber,
        WRInputTabelle_AngabeDC_AnzahlMpp = CALCPvGeneratorArea,
        WRInputTabelle_AngabeDC_Nennspannung = CALCPvGeneratorPeakpower,
        WRInputTabelle_AngabeDC_Max_DC_Spannung = CALCInverterMaxDCPower,
        WRInputTabelle_AngabeDC_MinMax_Spannungsbereich = CALCInverterMaxACPower,
        WRInputTabelle_AngabeAC_AnzahlAusgänge = CALCPowerRatio,
        WRInputTabelle_Abmessungen_Breite = CALCStringPower,
        WRInputTabelle_Abmessungen_Höhe = CALCPowerProportion,
        WRInputTabelle_Abmessungen_Gewicht = CALCMPPvoltageMinTemp,
        WRCheckListeAlt_Abmessungen_Tiefe = CALCMPPvoltageDesignTemp,
        WRCheckliste_Abmessungen_Gewicht = CALCMPPvoltageMaxTemp,
        WRInputTabelle_Abmessungen_Betriebstemperatur_min = CALCMPPminVoltage,
        WRInputTabelle_Abmessungen_Betriebstemperatur_max = CALCStringOpenCircuitVoltage,
        WRInputTabelle_Abmessungen_Lagertemperatur = CALCMaxDCVoltage,
        WRInputTabelle_Abmessungen_Maximale_Einstrahlung = CALCPvGeneratorMaxCurrent,
        WRInputTabelle_Abmessungen_Nutzbare_Einstrahlleistung = CALCMaxDCCurrent,
        WRInputTabelle_AngabeDC_MPP_max = CALCInverterEffectiveness,
        WRInputTabelle_AngabeAC_Ausgangleistung = CALCEnergyYieldYearly,
        WRInputTabelle_AngabeAC_Verschiebungsfaktor = CALCEnergyUsabilityFactor,
        WRInputTabelle_AngabeAC_Nennspannung = CALCPerformanceRatio,
        WRInputTabelle_AngabeAC_Nennfrequenz = CALCEnergyYieldspecific,
        WRInputTabelle_AngabeAC_max_Wirkungsgrad = CALCCableLosses,
        WRSelectSizingMessage01 = CALCIsModuleNumberRoundedUp,
        WRSelectSizingMessage02 = CALCIsModuleNumberRoundedDown,
        WRSelectSizingMessage03 = CALCIsInverterCertified,
        WRSelectSizingMessage04 = CALCIsRskAndTL,
        ProjectState = CALCProjectState,
        ProjectStatusList = CALCCableResultsDC,
        TableSelectSizingList = CALCCableResultsAC,
        ProjectModuleManufacturerList = CALCCableDefaultValuesDC,
        ProjectInverterList = CALCCableDefaultValuesAC,
        TableProjectCommentTemplates = PROGLayoutDefaultText,
        TableStateErrorRTEngine2002 = PROGErrorText,
        InverterCountProject = ProjectLocationID,
        LocationDataProjectText = ProjectLocation,
        ModuleManufacturerProjectText = ProjectModuleManufacturer,
        ModuleProjectText = ProjectModuleType,
        InverterProjectText = ProjectInverterType,
        InverterProjectModelList = ProjectInverterUserInput,
        InverterProjectHeaderTxtList = ProjectLostDBValues,

        //------ other names of the objects above: 005 DBManager ---------
        GUI_COUNTRY_COMBOBOX_ALL = GUIcurrentRegion,
        GUI_LOCATION_COMBOBOX_ALL = GUIcurrentCountry,
        GUI_LOCATION_COMBOBOX_SINGLE = GUIcurrentLocation,
        GUI_MODULE_COMBOBOX_CONDITIONS_CELLTECHNOLOGY = GUImoduleCategory,
        GUI_MODULE_MANUFACTURER_COMBOBOX_SINGLE_INTERN = GUICurrentModuleManufacturerA,
        GUI_MODULE_COMBOBOX_SINGLE_INTERN = GUIcurrentModuleTypA,
        GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_INTERN = GUICurrentModuleManufacturerB,
        GUI_MODULE_COMBOBOX_ALL_INTERN = GUIcurrentModuleTypB,
        GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_USER = GUICurrentModuleManufacturerC,
        GUI_MODULE_COMBOBOX_ALL_USER = GUIcurrentModuleTypC,
        GUI_INVERTER_COMBOBOX_SINGLE = GUIcurrentInverterType,
        GUI_INVERTER_COMBOBOX_ALL = GUIinverterCategory,
        PROJECT_STRING_NUMBER_PARALLEL = GUIstringNumber,
        RESULT_OVERRECTED_OPERATION = GUIpowerfactor,
        RESULT_UNDERSRECTED_OPERATION = GUIpowerfactor,
        GUI_USER_MODULE_UPDATABLE = GUIuserModulData,
        GUI_DATABASE_VERSION = DATAinfoVersionList,
        GUI_DATABASE_NAME = DATAinfoLocationList,
        GUI_REGION_COMBOBOX_ALL_NATIONAL = DATAregionListNational,
        GUI_REGION_COMBOBOX_ALL_INTERNATIONAL = DATAregionListInternational,
        GUI_COUNTRY_COMBOBOX_ALL_NATIONAL = DATAcountryListNational,
        GUI_COUNTRY_COMBOBOX_ALL_INTERNATIONAL = DATAcountryListInternational,
        GUI_OWN_LOCATION_COUNTRY_DATA_UPDATABLE = DATAcurrentCountryData,
        GUI_LOCATION_COMBOBOX_LOCATION_NATIONAL = DATAlocationListNational,
        GUI_LOCATION_COMBOBOX_LOCATION_INTERNATIONAL = DATAlocationListInternational,
        GUI_OWN_LOCATION_WEATHER_DATA_UPDATABLE = DATAcurrentLocationData,
        GUI_LOCATION_WEATHER_DATA = DATAlocationWheather,
        GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_EXTERN = DATAmoduleManufacturerList,
        GUI_CELLTECHNOLOGY_COMBOBOX_ALL = DATAcelltechnologyList,
        GUI_MODULE_LIST_SINGLE_INTERN = DATAmoduleTypeListA,
        GUI_MODULE_LIST_ALL_INTERN = DATAmoduleTypeListB,
        GUI_MODULE_LIST_ALL_USER = DATAmoduleTypeListC,
        PROJECT_MODULE_MANUFACTURER_UPDATABLE = DATAcurrentManufacturerDataA,
        GUI_OWN_MODULE_UPDATABLE = DATAcurrentModuleTypeDataA,
        GUI_MODULE_DATA_INTERN = DATAcurrentModuleTypeDataB,
        GUI_MODULE_DATA_USER = DATAcurrentModuleTypeDataC,
        GUI_INVERTER_COMBOBOX_INVERTER = DATAinverterTypeList,
        GUI_OWN_INVERTER_UPDATABLE = DATAcurrentInverterData,
        GUI_INVERTER_SYSTEM_OVERVIEW = DATADataSheetInverter,
        GUI_INVERTER_SYSTEM_OVERVIEW_ALL = DATADataSheetInverterSmall,
        GUI_MODULE_SYSTEM_OVERVIEW = DATADataSheetModuletypA,
        GUI_MODULE_SYSTEM_OVERVIEW_ALL_INTERN = DATADataSheetModuletypB,
        GUI_MODULE_SYSTEM_OVERVIEW_ALL_USER = DATADataSheetModuletypC,
        GUI_INVERTER_TOOLTIP = DATATooltipInverter,
        GUI_MODULE_TOOLTIP = DATATooltipModuletypA,
        GUI_MODULE_TOOLTIP_ALL_INTERN = DATATooltipModuletypB,
        GUI_MODULE_TOOLTIP_ALL_USER = DATATooltipModuletypC,
        PROJECT_LOCATION_COMBOBOX_ALL_LOCATION_TEXTFIELD = ProjectLocationID,
        PROJECT_LOCATION_COMBOBOX_ALL_COUNTRY_TEXTFIELD = ProjectLocation,
        PROJECT_MODULE_COMBOBOX_ALL_MANUFACTURER_TEXTFIELD = ProjectModuleManufacturer,
        PROJECT_MODULE_COMBOBOX_ALL_MODULE_TEXTFIELD = ProjectModuleType,
        PROJECT_INVERTER_COMBOBOX_ALL_TEXTFIELD = ProjectInverterType,
        PROJECT_ADD_INFO = ProjectLostDBValues,

        //------ other names of the objects above: 005 ProjectManager ---------
        RegionSelected = GUIcurrentRegion,
        CountrySelected = GUIcurrentCountry,
        StandardortSelected = GUIcurrentLocation,
        Temperature_min = GUIminTemperature,
        Temperature_nominal = GUIdesignTemperature,
        Temperature_max = GUImaxTemperature,
        TiltAngle = GUIinclination,
        ArrayAngleOptimized = GUIisOptimized,
        OrientationAngle = GUIazimuth,
        OrientationOptimized = GUIisTracking,
        PvCompCharSelectedManufacturer = GUICurrentModuleManufacturerA,
        PvCompCharSelectedModule = GUIcurrentModuleTypA,
        PvCompCharMultiSelectedManufacturer01 = GUICurrentModuleManufacturerB,
        PvCompCharMultiSelectedModule01 = GUIcurrentModuleTypB,
        PvCompCharMultiSelectedManufacturer02 = GUICurrentModuleManufacturerC,
        PvCompCharMultiSelectedModule02 = GUIcurrentModuleTypC,
        PvGeneratorPower = GUIGeneratorSize,
        PvCompCharGenNumOfModules = GUImoduleNumber,
        PvCompCharGenInstallPower = GUIpeakpower,
        PvCompCharGenInstallPowerUnit = GUIpeakpowerUnit,
        PvCompCharGenPowerBool = GUIisPvModuleCount,
        InverterSelectedManufacturer = GUIcurrentInverterType,
        UIWr_StandardStart = GUIinverterCategory,
        InverterSelectedNumber = GUIinverterNumber,
        GridVoltage = GUIcurrentGridVoltage,
        InverterResolvedStrings = GUIstringNumber,
        PvGenCompResolvedStrings = GUImodulesPerStringNumber,
        PhaseDisplacement = GUIpowerfactor,
        ProjektName = GUIopenProjectFile,
        ProjektFilePath = GUIsaveProjectFile,
        SDInitOn = GUIinitSD,
        PlotLogo = GUIlogoFile,
        UserInfoFirm = GUIclientInfo,
        UserInfoPvInstall = GUIUserInfo,
        UserInfoVarious = GUIUserInfoExtra,
        UserLocation = GUIisUserLocation,
        ProjektNameDefault = GUIuserLocation, // project name of .bin files
        UserLocationInfo = GUIuserLocation,
        SDComment = GUIcomments,
        SelectedPrintResults = GUIPrintResults,
        SelectedMaterial = GUICableMaterialDC,
        ACSelectedMaterial = GUICableMaterialAC,
        UserResisMaterial = GUICableSpecResistanceDC,
        ACUserDefpercentage = GUICableSpecResistanceAC,
        DCCond_Len = GUICableLengthDC,
        AC_Length = GUICableLengthAC,
        DCCrossSelection = GUICableCrossSelectionDC,
        AC_Cross = GUICableCrossSelectionAC,
        DCConnectionBoolean = GUICableIsRelevantDC,
        ACsideBoolean = GUICableIsRelevantAC,
        GeneralErrorMessage = GUIErrorMessage,
        ProjectInfoMessage = GUIInfoMessage,
        WheatherDataFilterResults = DATAinfoLocationList,
        SelectedLocation = DATAcurrentLocationData,
        PvGenCompFilterResults = DATAmoduleManufacturerList,
        InverterFilterResults = DATAinverterTypeList,
        InverterSelectedModule = DATAcurrentInverterData,
        ListNameWeatherFilesTab = DATAPanelResultTable,
        AC_DC_loss = CALCCableLosses,
        ProgOption = CALCProjectState,
        DCMaterial_Table = CALCCableDefaultValuesDC,
        AC_Table = CALCCableDefaultValuesAC,
        SDProjectErrorMessage = PROGErrorText,
        LocationID = ProjectLocationID,
        ImportedManufacturer = ProjectModuleManufacturer,
        ImportedModule = ProjectModuleType,
        TrackingTypeComboBox = ProjectInverterType,
        InverterSelectedConfigResults = ProjectInverterUserInput,
        SDDBCheckMessage = ProjectLostDBValues,

        //------ other names of the objects above: 005 CalculationManager (by what each value feeds into the engine) ---------
        Location_Latitude = GUIminTemperature, // engine temperature slots 0..2
        Location_Longitude = GUIdesignTemperature,
        Location_Longitude_Correction = GUImaxTemperature,
        Location_Delta_Time = GUIinclination,
        Location_Impedance_Factor = GUIazimuth,
        Location_Nominal_Power_From = GUIisTracking,
        Generator_Size = GUIGeneratorSize,
        Customer_Generator_PeakPower = GUImoduleNumber,
        Customer_Generator_YieldValue = GUIpeakpower,
        Customer_Generator_YieldUnit = GUIpeakpowerUnit,
        Customer_Generator_IsPeakPower = GUIisPvModuleCount,
        Calculation_NumberOfDesigns = GUIinverterNumber, // gets the inverter number
        Rec_TypedInverterNo = GUIcurrentGridVoltage,
        InverterArray_Allocation_NumberOfModuleStrings = GUIstringNumber,
        InverterArray_Allocation_NumberOfInverter = GUImodulesPerStringNumber, // gets the modules per string
        InverterArray_Allocation_CountModulesInStrings = GUIpowerfactor,
        Calculation_Arrays = GUICableMaterialDC,
        Calculation_Inverter = GUICableMaterialAC,
        Inverter_Table_ModuleStrings_NumberOfInverter = GUICableSpecResistanceDC,
        Inverter_Table_ModuleStrings_ProposalInverter = GUICableSpecResistanceAC,
        Inverter_Table_ModuleStrings_NumberOfModuleStrings = GUICableLengthDC,
        Inverter_Table_ModuleStrings_ProposalModuleStrings = GUICableLengthAC,
        Inverter_Table_ModuleStrings_CountModulesInStrings = GUICableCrossSelectionDC,
        Inverter_Table_ModuleStrings_ProposalCountModulesInStrings = GUICableCrossSelectionAC,
        Inverter_Table_ModuleStrings_NumberOfStrings = GUICableIsRelevantDC,
        Inverter_Table_ModuleStrings_ProposalStrings = GUICableIsRelevantAC,
        Location_Data = DATAcurrentLocationData,
        Location_Weather_Data = DATAlocationWheather,
        Module_Productdata = DATAcurrentModuleTypeDataA,
        Module_Dataset = DATAcurrentModuleTypeDataB,
        Module_CalculationParameters = DATAcurrentModuleTypeDataC,
        Inverter_Data = DATAcurrentInverterData,
        MSG_PVNotInRangeWithString = DATAPanelInfoStatus5, // which error table is not settled
        MSG_MppNotInRangeWithString = DATAPanelInfoStatus6,
        MSG_MaxStingsWithString = DATAPanelInfoStatus7,
        MSG_CountModulesInStringWithString = DATAPanelInfoStatus8,
        Calculation_PowerPhotonGloabloutput = CALCMPPvoltageMinTemp,
        Calculation_PowerPhotonModulModelTiltedoutput = CALCMPPvoltageDesignTemp,
        Calculation_PowerPhotonModulModelMountedoutput = CALCMPPvoltageMaxTemp,
        Calculation_PowerPhotonModuleTiltedoutput = CALCStringOpenCircuitVoltage,
        Calculation_ClimatezoneCheck = CALCMaxDCVoltage,
        InverterArray_ScenarioParameter = CALCCableResultsDC,
        Calculation_ScenarioParameterXls = CALCCableResultsAC,
        Calculation_TransformerLossesXls = CALCCableDefaultValuesDC,
        Calculation_TransformerLosses = CALCCableDefaultValuesAC,
        Project_ArrayNo = ProjectInverterUserInput,

        //------ other names of the objects above: OutValIndex names; CalculationManager turns results into these names with Enum.Parse ---------
        CALCModuleMinTemp = GUIminTemperature,
        CALCModuleMinTempCorrected = GUIminTemperatureCorrection,
        CALCModuleDesignTemp = GUIdesignTemperature,
        CALCModuleMaxTemp = GUImaxTemperature,
        CALCnumberOfPVModulesDesign = GUImoduleNumber,
        CALCDesignPowrStc = GUIpeakpower,
        CALCNumberofInverters = GUIinverterNumber,
        GUInumberOfStrings = GUIstringNumber,
        GUInumberOfModulesperStrings = GUImodulesPerStringNumber,
        CALCnumberOfPVModules = CALCtotalModulNumber,
        CALCtotalPVGeneratorArea = CALCPvGeneratorArea,
        CALCNominalPVpower = CALCPvGeneratorPeakpower,
        CALCNominalPowerInvDC = CALCInverterMaxDCPower,
        CALCNominalPowerInvAC = CALCInverterMaxACPower,
        CALCRatioInvPVpower = CALCPowerRatio,
        CALCstringPower = CALCStringPower,
        CALCLoadRatio = CALCPowerProportion,
        CALCMPPVoltageStringAtMinTemp = CALCMPPvoltageMinTemp,
        CALCMPPVoltageStringAtDesignTemp = CALCMPPvoltageDesignTemp,
        CALCMPPVoltageStringAtMaxTemp = CALCMPPvoltageMaxTemp,
        CALCVoltageMinMPPTInput = CALCMPPminVoltage,
        CALCNoLoadVoltageString = CALCStringOpenCircuitVoltage,
        CALCMaxSystemVoltage = CALCMaxDCVoltage,
        CALCMaxPossibleCurrent = CALCPvGeneratorMaxCurrent,
        CALCMaxCurrentInv = CALCMaxDCCurrent,
        CALCEfficiencyInverterDC = CALCInverterEffectiveness,
        CALCEnergyFeedIn = CALCEnergyYieldYearly,
        CALCEnergyUtilization = CALCEnergyUsabilityFactor,
        CALCEnergyYield = CALCEnergyYieldspecific,
        CALCQualityDCCable = CALCCableResultsDC,
        CALCQualityACCable = CALCCableResultsAC,
        // names in the result switch of CalculationManager; reached only where OutValIndex makes them aliases of the results above
        Calculation_PowerPhotonGloabl = GUIminTemperature,
        Calculation_PowerPhotonModuleTilted = GUIminTemperatureCorrection,
        Calculation_PowerPhotonModuleModelTilted = GUIdesignTemperature,
        Calculation_PowerPhotonModuleModelMounted = GUImaxTemperature,
        Calculation_PowerDCOptimizedMax = GUImoduleNumber,
        Calculation_PowerDCOptimizedMax_prepared = GUIpeakpower,
        Calculation_ScenarioParameter = GUImodulesPerStringMinMax,
        Calculation_Climatezone = CALCMaxDCVoltageAddInfo,
        Calculation_AdditionalOutputValid = CALCIsModuleNumberRoundedUp,
        Calculation_EnergyConsumptionValid = CALCIsModuleNumberRoundedDown,
        Calculation_Inputerror = CALCProjectState,
        Calculation_ScenariosAllocated = CALCCableResultsDC,
        Calculation_Scenarios = CALCCableResultsAC,
        Calculation_TransformerLossesAbsolete = CALCCableDefaultValuesAC,

        //------ other names of the objects above: 006 main window and panels ---------
        Invalid = Unknown,
        LocationCountry = GUIcurrentCountry,
        LocationIndex = GUIcurrentCountry,
        LocationGroup = GUIcurrentLocation,
        LocationRstTag = GUIcurrentLocation,
        PvMinTemp = GUIminTemperature,
        PvDesignTemp = GUIdesignTemperature,
        PvMaxTemp = GUImaxTemperature,
        Inclination = GUIinclination,
        ModulesPerStringMulti1 = GUIinclination,
        PvSetupTilt = GUIinclination,
        IsOptimized = GUIisOptimized,
        NominalPower = GUIisOptimized,
        PvSetupOrientation = GUIisOptimized,
        Azimuth = GUIazimuth,
        ModulesPerStringMulti0 = GUIazimuth,
        PvSetupAzimuth = GUIazimuth,
        IsTracking = GUIisTracking,
        ModulesPerStringVisibility = GUIisTracking,
        PvSetupNS = GUIisTracking,
        StringsAzimuth = GUIisTracking,
        CurrentManufacturerA = GUICurrentModuleManufacturerA,
        PvManufacturerRstTag = GUICurrentModuleManufacturerA,
        CurrentModuleA = GUIcurrentModuleTypA,
        PvModuleRstTag = GUIcurrentModuleTypA,
        CurrentManufacturerB = GUICurrentModuleManufacturerB,
        PvManufacturer2RstTag = GUICurrentModuleManufacturerB,
        CurrentModuleB = GUIcurrentModuleTypB,
        PvModule2RstTag = GUIcurrentModuleTypB,
        CurrentManufacturerC = GUICurrentModuleManufacturerC,
        PvManufacturer3RstTag = GUICurrentModuleManufacturerC,
        CurrentModuleC = GUIcurrentModuleTypC,
        PvModule3RstTag = GUIcurrentModuleTypC,
        ModuleTotalnumberMulti = GUImoduleNumber,
        GenerationResult = GUIpeakpowerUnit,
        InputMode = GUIpeakpowerUnit,
        ProjWiSysPerfU = GUIpeakpowerUnit,
        InverterRstTag = GUIcurrentInverterType,
        WI_ListWrTypCurrent = GUIcurrentInverterType,
        WI_ListWrTypCategory = GUIinverterCategory,
        InverterNumber = GUIinverterNumber,
        NumberOfInverter = GUIinverterNumber,
        SDUNetzAWR = GUIcurrentGridVoltage,
        PvStringCount = GUIstringNumber,
        StringNumber = GUIstringNumber,
        ModulePerString = GUImodulesPerStringNumber,
        ModulesPerString = GUImodulesPerStringNumber,
        PvModulesPerString = GUImodulesPerStringNumber,
        StringLenght = GUImodulesPerStringNumber,
        InverterShiftfactor = GUIpowerfactor,
        PowerFactor = GUIpowerfactor,
        FileNameShort = GUIopenProjectFile,
        FileNameLong = GUIsaveProjectFile,
        LogoLastSel = GUIlogoFile,
        ClientInformation = GUIclientInfo,
        UserInformation = GUIUserInfo,
        UserInformationExtra = GUIUserInfoExtra,
        Location = GUIisUserLocation,
        LocationUser = GUIuserLocation, // SdPrintData casts it to SDStringTable
        Comment = GUIcomments,
        DesignResults = GUIPrintResults,
        CableType = GUICableMaterialDC,
        SDKabelmaterialGS = GUICableMaterialDC,
        SDKabelmaterialAC = GUICableMaterialAC,
        DcLosses = GUICableSpecResistanceDC,
        SDSpezWiderstandGS = GUICableSpecResistanceDC,
        SDSpezWiderstandAC = GUICableSpecResistanceAC,
        SDKabellaengeGS = GUICableLengthDC,
        SetupLengthDc = GUICableLengthDC,
        StringLineLengMulti = GUICableLengthDC,
        SDKabellaengeAC = GUICableLengthAC,
        SetupLengthAc = GUICableLengthAC,
        DiameterDcArray = GUICableCrossSelectionDC,
        SDQueSchnittGS = GUICableCrossSelectionDC,
        StringLineLength = GUICableCrossSelectionDC,
        DiameterAc = GUICableCrossSelectionAC,
        SDQueSchnittAC = GUICableCrossSelectionAC,
        SDOptionKabelDC = GUICableIsRelevantDC,
        StandaloneDcDesignOverwrite = GUICableIsRelevantDC,
        SystemSinglePhase = GUICableIsRelevantDC,
        AkkuOverwrite = GUICableIsRelevantAC,
        SDOptionKabelAC = GUICableIsRelevantAC,
        SystemTreePhase = GUICableIsRelevantAC,
        ProjWiFullName = GUIInfoMessage,
        TraceMode = GUIInfoMessage,
        GR_PopupList_Countries = DATAcurrentCountryData,
        OptimalInclination = DATAcurrentLocationData,
        ManufacturerA = DATAmoduleManufacturerList,
        PvModule = DATAcurrentModuleTypeDataA,
        PvModule2 = DATAcurrentModuleTypeDataB,
        PvModule3 = DATAcurrentModuleTypeDataC,
        WI_ListWrTyp = DATAinverterTypeList,
        InverterData = DATAcurrentInverterData,
        IsMultistring = DATAcurrentInverterData,
        SDUMR = DATAcurrentInverterData,
        TriPower = DATAcurrentInverterData,
        WI_ListWrTypCurrentID = DATAcurrentInverterData,
        InverterDataOutput = DATADataSheetInverter,
        InverterTypeHead = DATADataSheetInverter,
        WI_DataSheet = DATADataSheetInverterSmall,
        ModuleTypeA = DATADataSheetModuletypA,
        ModuleTypeB = DATADataSheetModuletypB,
        ModuleTypeC = DATADataSheetModuletypC,
        InverterTooltip = DATATooltipInverter,
        ModuleTooltipA = DATATooltipModuletypA,
        ModuleTooltipB = DATATooltipModuletypB,
        ModuleTooltipC = DATATooltipModuletypC,
        HelpTextProjectEntry = DATAPanelInfoPV,
        HelpTextProjectEntryWithoutSI = DATAPanelInfoChecklist,
        HelpTextMultistringEntry = DATAPanelInfoMultiString,
        HintModuleEntry = DATAPanelInfoModuleEntry,
        HelpTextModuleEdit = DATAPanelInfoModuleEdit,
        HelpTextCableLayout = DATAPanelInfoCabling,
        CheckListResultTable = DATAPanelInverterTable,
        HelpTextState = DATAPanelInfoStatus1,
        SDCaption_SDProjectState_ProjectNeedsUpdate = DATAPanelInfoStatus1,
        HintStateSmall = DATAPanelInfoStatus1Upper,
        SDCaption_SDProjectState_P_PlanningEasy = DATAPanelInfoStatus1Upper,
        HelpTextStateWithoutSI = DATAPanelInfoStatus1Lower,
        SDCaption_SDProjectState_ProjectCompleted = DATAPanelInfoStatus1Lower,
        HintStateWithoutSISmall = DATAPanelInfoStatus2,
        SDCaption_SDProjectState_PV_PlantDesigned = DATAPanelInfoStatus2,
        HelpTextStateWithoutBat = DATAPanelInfoStatus3,
        SDCaption_SDProjectState_SP_SystemParti = DATAPanelInfoStatus3,
        HintStateWithoutBatSmall = DATAPanelInfoStatus4,
        SDCaption_SDProjectState_BACKUP_PowerSupply = DATAPanelInfoStatus4,
        HelpTextMultistringEntryWithoutSI = DATAPanelInfoStatus5,
        SDCaption_SDProjectState_GRID_GridConnection = DATAPanelInfoStatus5,
        HelpTextMultistringEntryList = DATAPanelInfoStatus6,
        SDCaption_SDProjectState_GRID_ConnectionPack = DATAPanelInfoStatus6,
        HelpTextMultistringEntrySmall = DATAPanelInfoStatus7,
        SDCaption_SDProjectState_RES_RenewableSource = DATAPanelInfoStatus7,
        HelpTextMultistringEntryWithoutSISmall = DATAPanelInfoStatus8,
        SDCaption_SDProjectState_TiP_TechnicalPara = DATAPanelInfoStatus8,
        HelpTextMultistringEntryListSmall = DATAPanelInfoStatus9,
        SDCaption_SDProjectState_CNF_Single = DATAPanelInfoStatus9,
        SDCaption_SDProjectState_CNF_DevicesReplaced = DATAPanelInfoStatus11,
        HelpTextRSKAndTL = DATAPanelInfoRskAndTl,
        SelectionRskMsg = DATAPanelInfoRskAndTl,
        SDCaption_SDProjectState_DEMO_Cassette = DATAPanelInfoStatus1Voltage,
        DcMaxModuleVoltage = CALCtotalModulNumber,
        ModuleTotalnumber = CALCtotalModulNumber,
        TotalModuleCount = CALCtotalModulNumber,
        DcMinModuleVoltage = CALCPvGeneratorArea,
        PvGeneratorArea = CALCPvGeneratorArea,
        SolarModuleArea = CALCPvGeneratorArea,
        DcMaxModulesInSeries = CALCPvGeneratorPeakpower,
        PvPeakpower = CALCPvGeneratorPeakpower,
        CollabilityNoteInverter01 = CALCInverterMaxDCPower,
        InverterMaxDCPower = CALCInverterMaxDCPower,
        MaximalPrimaryPower = CALCInverterMaxDCPower,
        CollabilityNoteInverter02 = CALCInverterMaxACPower,
        DcCurrentMaxLimitMark = CALCInverterMaxACPower,
        InverterMaxACPower = CALCInverterMaxACPower,
        DcCurrentMaxLimitMark2 = CALCPowerRatio,
        PowerRatio = CALCPowerRatio,
        StringNominalPower = CALCStringPower,
        StringPerformanceRatio = CALCPowerProportion,
        MppVoltageMinTemp = CALCMPPvoltageMinTemp,
        MppVoltageDesignTemp = CALCMPPvoltageDesignTemp,
        SDSpannungDC = CALCMPPvoltageDesignTemp,
        MppVoltageMaxTemp = CALCMPPvoltageMaxTemp,
        MppVoltageMin = CALCMPPminVoltage,
        OpenCircuitStringVoltage = CALCStringOpenCircuitVoltage,
        DcMaxOperVoltInputA = CALCMaxDCVoltage,
        MaxPvGeneratorCurrent = CALCPvGeneratorMaxCurrent,
        MaxDcOperCurrInputA = CALCMaxDCCurrent,
        CollabilityNoteInverter03 = CALCInverterEffectiveness,
        DcCurrentMaxLimitMark3 = CALCInverterEffectiveness,
        DcMaxOpenCircuitVoltage = CALCEnergyYieldYearly,
        YieldYearProspect = CALCEnergyYieldYearly,
        StandaloneCoverage = CALCEnergyUsabilityFactor,
        PerformanceRatio = CALCPerformanceRatio,
        YieldSpecific = CALCEnergyYieldspecific,
        CablingLoss = CALCCableLosses,
        Loss = CALCCableLosses,
        TxtUpgradeRounded = CALCIsModuleNumberRoundedUp,
        TxtGeneratorRounded = CALCIsModuleNumberRoundedDown,
        InverterTopologySelImpgr = CALCProjectState,
        StateSelected = CALCProjectState,
        Status = CALCProjectState,
        WI_ProjectState = CALCProjectState,
        SDKabelTabelleGS = CALCCableResultsDC,
        SDKabelTabelleErgebnis = CALCCableResultsAC,
        SDKabelGS = CALCCableDefaultValuesDC,
        SDKabelAC = CALCCableDefaultValuesAC,
        ProjectData = PROGLayoutDefaultText,
        ProjWiResBp = PROGErrorText,
        TraceMessage = PROGErrorText,

        /// <summary>
        /// Upper bound of the numbering; not an object.
        /// </summary>
        MAX = 2010
    }
}
