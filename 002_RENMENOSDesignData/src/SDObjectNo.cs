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
        /// <summary>
        /// Upper bound of the numbering; not an object.
        /// </summary>
        MAX = 2010
    }
}
