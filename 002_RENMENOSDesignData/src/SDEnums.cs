using System;

namespace RENMENO.SDesign.Data
{
    /// <summary>
    /// enum for SD calculation model
    /// </summary>
    public enum SDCalculationModell
    {
        Unknown = 0, Standard, Duennschicht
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
        NO = 0, ONEINPUT, TWOINPUTS, THREEINPUTS, POWERFACTOR_EQ1, POWERFACTOR_DC, POWERFACTOR_AC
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
        NEVER = 0, LAST, ALWAYS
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
        UNKNOWN = -1, NO, W, KW, MW, WP, KWH, MWH, V, MV, A, MA, Degree, DegreeCelsius, SQM, Percent, KWHKWP, HZ, MM, KG, PercentPerDegrCelcius, mVPerDegrCelcius, mAPerDegrCelcius, SQMM, M, VA, kVA, MAX, kWp = KW, MWp = MW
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
        Inverter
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
    }
    
}
