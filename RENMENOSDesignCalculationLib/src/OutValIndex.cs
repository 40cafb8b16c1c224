/*
 * Gives each output of the calculation library a fixed integer position. The GUI and CALC members
 * count up from 0 to ALL, and MAX sits one past ALL. Alias members give some of those positions a
 * second name without adding new ones. A last block of members continues the numbering beyond MAX.
 */
namespace RENMENO.SDesign.CalculationLib
{
    /// <summary>
    /// enumeration to get the  position of a outArgValue, output parameter of the CalculationLib
    /// </summary>
    public enum OutValIndex
    {
        /// <summary>
        /// UNKNOWN is -1, below the first position, so it can never coincide with a real output
        /// index.
        /// </summary>
        UNKNOWN = -1,
        /// <summary>
        /// Members from here on take consecutive values in declaration order. Inserting, removing
        /// or reordering one therefore shifts every later index, every alias that refers to them,
        /// and MAX.
        /// </summary>
        GUIminTemperature = 0,
        GUIminTemperatureCorrection,
        GUIdesignTemperature,
        GUImaxTemperature,
        GUImoduleNumber,
        GUIpeakpower,
        GUIinverterNumber,
        GUIstringNumber,
        GUImodulesPerStringNumber,
        GUImodulesPerStringMinMax,
        /// <summary>
        /// The CALC outputs continue the same count, so this first one is 10, right after
        /// GUImodulesPerStringMinMax at 9.
        /// </summary>
        CALCtotalModulNumber,
        CALCPvGeneratorArea,
        CALCPvGeneratorPeakpower,
        CALCInverterMaxDCPower,
        CALCInverterMaxACPower,
        CALCPowerRatio,
        CALCStringPower,
        CALCPowerProportion,
        CALCMPPvoltageMinTemp,
        CALCMPPvoltageDesignTemp,
        CALCMPPvoltageMaxTemp,
        CALCMPPminVoltage,
        CALCStringOpenCircuitVoltage,
        CALCMaxDCVoltage,
        CALCMaxDCVoltageAddInfo,
        CALCPvGeneratorMaxCurrent,
        CALCMaxDCCurrent,
        CALCInverterEffectiveness,
        CALCEnergyYieldYearly,
        CALCEnergyUsabilityFactor,
        CALCPerformanceRatio,
        CALCEnergyYieldspecific,
        CALCCableLosses,
        CALCStatusText,
        CALCStatusTextHelp,
        CALCIsModuleNumberRoundedUp,
        CALCIsModuleNumberRoundedDown,
        CALCIsInverterCertified,
        CALCIsRskAndTL,
        CALCProjectState,
        CALCCableResultsDC,
        CALCCableResultsAC,
        CALCCableDefaultValuesDC,
        CALCCableDefaultValuesAC,
        ALL,
        /// <summary>
        /// MAX is 45, one more than ALL at 44. Used as a length, it covers every position from
        /// GUIminTemperature through ALL.
        /// </summary>
        MAX,

        /// <summary>
        /// Other names of the outputs above, as the calculation manager and the result copy use
        /// them.
        /// </summary>
        CALCModuleMinTemp = GUIminTemperature,
        /// <summary>
        /// Each alias has the same value as an existing member. A switch cannot list both names as
        /// separate cases, and ToString may print either name for the shared value.
        /// </summary>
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
        Calculation_Inputerror = CALCProjectState,

        /// <summary>
        /// Outputs the calculation manager can show but this library does not calculate. They lie
        /// past MAX, so no result slot is kept for them.
        /// </summary>
        Calculation_PowerPhotonGloabl = MAX + 1,
        /// <summary>
        /// These members count on from MAX + 1, which is 46, so Calculation_EnergyConsumptionValid
        /// ends up at 59.
        /// </summary>
        Calculation_PowerPhotonModuleTilted,
        Calculation_PowerPhotonModuleModelTilted,
        Calculation_PowerPhotonModuleModelMounted,
        Calculation_PowerDCOptimizedMax,
        Calculation_PowerDCOptimizedMax_prepared,
        Calculation_ScenarioParameter,
        Calculation_Climatezone,
        Calculation_TransformerLossesAbsolete,
        Calculation_TransformerLosses,
        Calculation_Scenarios,
        Calculation_ScenariosAllocated,
        Calculation_AdditionalOutputValid,
        Calculation_EnergyConsumptionValid
    };
}
