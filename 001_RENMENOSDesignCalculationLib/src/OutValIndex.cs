namespace RENMENO.SDesign.CalculationLib
{
    /// <summary>
    /// enumeration to get the  position of a outArgValue, output parameter of the CalculationLib
    /// </summary>
    public enum OutValIndex
    {
        /// <summary>
        /// Values are positions in the output array, so inserting or reordering members shifts
        /// every later index.
        /// </summary>
        UNKNOWN = -1,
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
        /// <summary>
        /// ALL (44) and MAX (45) follow the last real output (index 43), so MAX can size arrays and
        /// bound loops; new outputs go before ALL.
        /// </summary>
        ALL,
        MAX
    };
}
