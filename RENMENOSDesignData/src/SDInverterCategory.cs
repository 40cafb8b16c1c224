/*
 * Inverter category flags, one bit each from 1 to 8192, plus group masks and alias names that
 * share those bits.
 */
using System;

namespace RENMENO.SDesign.Data
{
    [Flags()]
    public enum SDInverterCategory
    {
        UseLocation       = 1,
        String            = 2,
        MultiString       = 4,
        Trafo             = 8,
        Trafolos          = 16,
        Teamfaehig        = 32,
        UL_Certifiziert   = 64,
        SunnyMiniCentral  = 128,
        SunnyCentral      = 256,
        Archiv            = 512,
        Indoor            = 1024,
        Outdoor           = 2048,
        Blindleistung     = 4096,
        TriPower          = 8192,
        /// <summary>
        /// RENMENOFamily is 2|128|256|8192 = 8578; InverterFeature is 4|8|16|32|64|1024|2048|4096 =
        /// 7292; UseLocation and Archiv belong to neither.
        /// </summary>
        RENMENOFamily=  String|SunnyMiniCentral|SunnyCentral|TriPower,
        InverterFeature= MultiString|Trafo|Trafolos|Teamfaehig|UL_Certifiziert|Indoor|Outdoor|Blindleistung,
        /// <summary>
        /// Int32.MaxValue sets bits 0 to 30, so Alle includes every flag above.
        /// </summary>
        Alle= Int32.MaxValue,
        /// <summary>
        /// Aliases carry the same value as their target, so flag tests and Enum.ToString cannot
        /// tell them apart.
        /// </summary>
        SparBySelectableAbroad = UseLocation,
        Multi_MPPT_Tracker = MultiString, Multistring = MultiString, IsMultiString = MultiString, Parallel = MultiString, Inverter_Category_Multistring = MultiString,
        TransformerLess = Trafolos, TechnicsModul = Trafolos, Inverter_Category_Trafolos = Trafolos,
        Archive = Archiv,
        IgnoredPhaseRange = SunnyCentral, Inverter_Category_MR = SunnyCentral,
        reactive_Power = Blindleistung, ReactivPowerPFRange = Blindleistung, OnlyReactivePower = Blindleistung, UndFactor = Blindleistung, Inverter_Category_Blind = Blindleistung,
        Tripower = TriPower, Inverter_Category_Tripower = TriPower
    }
}
