using System;

namespace RENMENO.SDesign.Data
{
    /// <summary>
    /// enum for SD calculation model
    /// </summary>
    public enum SDCalculationModell
    {
        Unknown = 0, Standard, Duennschicht, CM_Duennschicht = Duennschicht
    };

    /// <summary>
    /// enum of SD-Object states
    /// </summary>
    public enum SDObjectState
    {
        /// <summary>
        /// Unknown is the start value for every numeric item.
        /// </summary>
        Unknown = -1,
        OK = 0,
        Warning,
        Error
    }

    /// <summary>
    /// enum for wild card 
    /// </summary>
    public enum SDWildCard
    {
        NO = 0, ONEINPUT, TWOINPUTS, THREEINPUTS, POWERFACTOR_EQ1, POWERFACTOR_DC, POWERFACTOR_AC,
        cell_technology = POWERFACTOR_DC, PowerFactor = POWERFACTOR_DC, CosPhi = POWERFACTOR_AC
    }

    /// <summary>
    /// enum for pv generator power unitvalues
    /// </summary>
    public enum SDPeakPowerUnit
    {
        kWp = 0, MWp
    }

    /// <summary>
    /// output format for description text
    /// </summary>
    public enum SDUnitFormat
    {
        /// <summary>
        /// LAST puts the unit after the last value only; ALWAYS puts it after every value.
        /// </summary>
        NEVER = 0, LAST, ALWAYS, Value = ALWAYS, ValueCalc = ALWAYS, Count = LAST
    }

    /// <summary>
    /// enum for unit
    /// </summary>
    public enum SDUnit
    {
        /// <summary>
        /// kWp and MWp are aliases of KW and MW, so they share values and names with them. MAX
        /// marks the end of the list.
        /// </summary>
        UNKNOWN = -1, NO, W, KW, MW, WP, KWH, MWH, V, MV, A, MA, Degree, DegreeCelsius, SQM, Percent, KWHKWP, HZ, MM, KG, PercentPerDegrCelcius, mVPerDegrCelcius, mAPerDegrCelcius, SQMM, M, VA, kVA, Watt_per_sm, MAX, kWp = KW, MWp = MW,
        None = NO, Part = NO, Watt = W, Watt2 = W, Kilowatt = KW, Kilo = KW, KiloWattPeak3 = KW, WattPeak = WP, KiloWattHourPerYear = KWH,
        Volt = V, Voltage = V, Ampere = A, Current = A, Hertz = HZ, Milimeter = MM, Metre = M, Squaremetre = SQM, SquareMilimetre = SQMM,
        VoltAmpere = VA, VoltPerKelvin = mVPerDegrCelcius, AmperePerKelvin = mAPerDegrCelcius
    }

    /// <summary>
    /// output type for result page
    /// </summary>
    public enum SDResultInfo
    {
        StringA = 0,
        StringB,
        StringC,
        WR,
        PV,
        Power,
        EffectivePower,
        REACTIVEPOWER,
        Location,
        Module,
        Inverter,
        MPPT_Input,
        MPPT_String,
        MPPT_TB,
        PHASE_ANGLE,
        PowerFactor1_0,
        Result_ClimatezoneInBase,
        Result_ClimatezoneNotInBase
    }

    /// <summary>
    /// Filter for State string
    /// </summary>
    [Flags()]
    public enum SDProjectState
    {
        /// <summary>
        /// -1 has every bit set, so it tests as containing every state.
        /// </summary>
        Unknown = -1,
        State1 = 0x01,
        State1Upper = 0x02,
        State1Lower = 0x04,
        State2 = 0x08,
        State3 = 0x10,
        State4 = 0x20,
        State5 = 0x40,
        State6 = 0x80,
        State7 = 0x100,
        State8 = 0x200,
        State9 = 0x400,
        State11 = 0x800,
        State1Voltage = 0x1000,

        /// <summary>
        /// Groups of single states; test membership with a bitwise AND.
        /// </summary>
        OK = State1 | State1Upper | State1Lower | State1Voltage,
        Warning = State2 | State3 | State4 | State9,
        Error = State5 | State6 | State7 | State8 | State11, 

        // Names used by the calculation manager and the window for the same states
        NotSelected = Unknown, NotDefined = Unknown, Undefined = Unknown, undefined = Unknown,
        WrOk = OK, ErrLb = Warning, ErrUM = Error,
        Error_PVNotInRange = State1, Error_MppNotInRange = State1Lower, Error_MaxStings = State1Upper, Error_CountModulesInString = State11,
        // One name per figure state, in the order of SDesignGlobal.StateItem
        ProjectNeedsUpdate = State1, P_PlanningEasy = State1Upper, ProjectCompleted = State1Lower, PV_PlantDesigned = State2,
        SP_SystemParti = State3, BACKUP_PowerSupply = State4, GRID_GridConnection = State5, GRID_ConnectionPack = State6,
        RES_RenewableSource = State7, TiP_TechnicalPara = State8, CNF_Single = State9, CNF_DevicesReplaced = State11, DEMO_Cassette = State1Voltage,
        // The two states whose help tables hold three entries (the second two shown as one list)
        ButeryAndModuleWithoutSecCombiner = State1Upper, ButeryAndModuleWithSecCombiner = State1Lower
    }
    
}
