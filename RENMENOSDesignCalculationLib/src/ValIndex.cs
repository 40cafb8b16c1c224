/*
 * Gives every input field, database record and calculation step its own bit in a 64-bit flags
 * value, so any set of them fits in one long. Composite members such as GUI_CableDC and the
 * StartFunc masks are sums of those single bits. Each StartFunc mask lists the input, data and
 * Func bits tied to its step, so testing it against another mask with & shows whether the two
 * share any bit. With the Flags attribute, ToString prints combined values as comma-separated
 * member names.
 */
using System;
namespace RENMENO.SDesign.CalculationLib {
    /// <summary>
    /// contains the bitwise dependancys  between all GUI Elements
    /// type combo or numeberedit will be 64 Bit variable
    /// </summary>
    [Flags()]
    public enum ValIndex : long {
        /// <summary>
        /// As a long, -1 has all 64 bits set, so ANDing any mask with UNKNOWN returns that mask
        /// unchanged.
        /// </summary>
        UNKNOWN = -1,
        /// <summary>
        /// NO has no bits set, and Enum.HasFlag(NO) returns true for every value.
        /// </summary>
        NO = 0,
        GUI_Inklination = 1,
        GUI_Azimuth = 2,
        GUI_Tracking = 4,
        GUI_Temperature = 8,
        GUI_GeneratorSize = 16,
        /// <summary>
        /// 32 + 32 is 64, a single bit, so no single-bit member holds the value 32.
        /// </summary>
        GUI_GridVoltage = 32 + 32,
        GUI_PowerFactor = 128,
        GUI_NumberOfInverter = 256 ,
        GUI_NumberOfStrings = 512  ,
        GUI_NumberOfModules = 1024  ,
        /// <summary>
        /// From here on each member is the next power of two: GUI_CableDCRelevant is 2^11, and
        /// GUI_CableACCrossSection reaches 2^18.
        /// </summary>
        GUI_CableDCRelevant = 1024 * 2,
        GUI_CableDCResistivity = 1024 * 4,
        GUI_CableDCLength = 1024 * 8,
        GUI_CableDCCrossSection = 1024 * 16,
        GUI_CableACRelevant = 1024 * 32,
        GUI_CableACResistivity = 1024 * 64,
        GUI_CableACLength = 1024 * 128,
        GUI_CableACCrossSection = 1024 * 256,
        /// <summary>
        /// These two sit at 2^38 and 2^39, above the Func bits that end at 2^37.
        /// </summary>
        GUI_CableACDefault = 1024L * 1024 * 1024 * 256,
        GUI_CableDCDefault = 1024L * 1024 * 1024 * 512,
        /// <summary>
        /// Adding distinct single bits gives the same result as OR, here 4096 + 8192 + 16384 =
        /// 28672. Adding a bit already in the sum would carry into a higher bit instead, so every
        /// composite must add each bit only once.
        /// </summary>
        GUI_CableDC = GUI_CableDCResistivity + GUI_CableDCLength + GUI_CableDCCrossSection,
        GUI_CableAC = GUI_CableACResistivity + GUI_CableACLength + GUI_CableACCrossSection,

        /// <summary>
        /// The data record bits run from 2^19 (DB_Wetter) to 2^22 (DB_WR), and the Func bits
        /// continue from 2^23.
        /// </summary>
        DB_Wetter = 1024 * 512,
        DB_Ort = 1024 * 1024,
        DB_Module = 1024 * 1024 * 2,
        DB_WR = 1024 * 1024 * 4,
        Func0 = 1024 * 1024 * 8      ,
        Func12 = 1024 * 1024 * 16     ,
        Func13 = 1024 * 1024 * 32      ,
        Func14 = 1024 * 1024 * 64     ,
        Func5a = 1024 * 1024 * 128    ,
        Func5b = 1024 * 1024 * 256    ,
        Func1 = 1024 * 1024 * 512,
        Func4 = 1024 * 1024 * 1024 ,
        /// <summary>
        /// From 2^31 upward the L suffix is required, because an all-int product such as 1024 *
        /// 1024 * 1024 * 2 overflows int and is rejected at compile time.
        /// </summary>
        Func3 = 1024L * 1024 * 1024 * 2,
        Func6 = 1024L * 1024 * 1024 * 4,
        Func10DC = 1024L * 1024 * 1024 * 4 * 2,
        Func9DC = 1024L * 1024 * 1024 * 4 * 4,
        Func10AC = 1024L * 1024 * 1024 * 4 * 8  ,
        /// <summary>
        /// Although written as 16 * 4 rather than 4 * 16, this is still 2^36, the next bit after
        /// Func10AC at 2^35.
        /// </summary>
        Func9AC = 1024L * 1024 * 1024 * 16 * 4,
        Func8 = 1024L * 1024 * 1024 * 32 * 4,

        /// <summary>
        /// This equals 40, which is GUI_Temperature (8) plus the bit 32 that no single-bit member
        /// holds.
        /// </summary>
        MAX_Input = GUI_Temperature + 32,

        /// <summary>
        /// 256 + 512 + 1024 = 1792: the inverter, string and module count bits together.
        /// </summary>
        ProjectInverterUserInput = GUI_NumberOfInverter + GUI_NumberOfStrings + GUI_NumberOfModules,

        Func5bAndNumberOfInv = Func5b + GUI_NumberOfInverter,
        Func4AndNumberStringsModule = Func4 + GUI_NumberOfStrings + GUI_NumberOfModules,
        Func10AndDcCable = Func10DC + GUI_CableDC,
        Func10AndAcCable = Func10AC + GUI_CableAC,
        Func9AndCableRelevant = Func9DC + GUI_CableDCRelevant + Func9AC + GUI_CableACRelevant,

        /// <summary>
        /// Bits 0, 1, 2, 19, 20 and 22 give 5767175 in total.
        /// </summary>
        StartFunc0 = GUI_Inklination
                   + GUI_Azimuth
                   + GUI_Tracking
                   + DB_Wetter
                   + DB_Ort
                   + DB_WR,

        /// <summary>
        /// Besides data record bits, this mask contains the Func0 and Func13 bits, so any mask
        /// carrying either of those step bits overlaps StartFunc12.
        /// </summary>
        StartFunc12 = DB_Wetter
                    + DB_Module
                    + DB_WR
                    + Func0
                    + Func13,

        StartFunc13 = DB_Module
                    + DB_WR,

        StartFunc14 = GUI_PowerFactor
                    + DB_WR,

        StartFunc5A = GUI_GeneratorSize
                    + DB_Module,

        StartFunc5B = DB_Ort
                    + DB_Module
                    + DB_WR
                    + Func5a,

        StartFunc1 = GUI_Temperature
                   + DB_Module
                   + DB_WR,

        StartFunc4 = GUI_NumberOfInverter
                   + DB_Module
                   + DB_WR
                   + Func5a
                   + Func5b
                   + Func1,

        StartFunc3 = GUI_GridVoltage
                   + GUI_PowerFactor
                   + DB_WR,

        /// <summary>
        /// With a single bit, this equals DB_Ort and Location_Data, so ToString may print any of
        /// those three names for it.
        /// </summary>
        StartFunc11 = DB_Ort,

        StartFunc6 = GUI_NumberOfInverter
                   + GUI_NumberOfStrings
                   + GUI_NumberOfModules
                   + DB_Ort
                   + DB_Module
                   + DB_WR
                   + Func14
                   + Func5b
                   + Func1
                   + Func4
                   + Func3,

        /// <summary>
        /// This mask includes GUI_CableDCDefault but not the DC cable value bits, which appear in
        /// StartFunc9DC instead.
        /// </summary>
        StartFunc10DC = GUI_GridVoltage
                       + GUI_NumberOfStrings
                       + GUI_NumberOfModules
                       + DB_Module
                       + DB_WR
                       + Func14
                       + Func1
                       + Func4
                       + Func6
                       + GUI_CableDCDefault,

        StartFunc10AC = GUI_GridVoltage
                      + GUI_NumberOfStrings
                      + GUI_NumberOfModules
                      + DB_Module
                      + DB_WR
                      + Func14
                      + Func1
                      + Func4
                      + Func6
                      + GUI_CableACDefault,

        /// <summary>
        /// GUI_CableDC adds three bits at once, and Func10DC ties this mask to the DC cable step's
        /// bit.
        /// </summary>
        StartFunc9DC = GUI_GridVoltage
                     + GUI_NumberOfStrings
                     + GUI_NumberOfModules
                     + GUI_CableDC
                     + DB_Module
                     + DB_WR
                     + Func14
                     + Func4
                     + Func6
                     + Func10DC,

        StartFunc9AC = GUI_GridVoltage
                     + GUI_NumberOfStrings
                     + GUI_NumberOfModules
                     + GUI_CableAC
                     + DB_Module
                     + DB_WR
                     + Func14
                     + Func4
                     + Func6
                     + Func10AC,

        /// <summary>
        /// This mask contains the Func9DC and Func9AC bits and only the Relevant cable bits, not
        /// the cable values themselves.
        /// </summary>
        StartFunc8 = GUI_NumberOfInverter
                   + GUI_NumberOfStrings
                   + GUI_NumberOfModules
                   + GUI_CableDCRelevant
                   + GUI_CableACRelevant
                   + DB_Ort
                   + DB_Module
                   + DB_WR
                   + Func12
                   + Func13
                   + Func14
                   + Func5b
                   + Func4
                   + Func6
                   + Func9DC
                   + Func9AC,

        /// <summary>
        /// Other names of the inputs above, as the calculation manager uses them.
        /// </summary>
        GUI_Tilt = GUI_Inklination,
        Manuelle_Ertragsvorgabe = GUI_GeneratorSize,
        Location_Wetterstation_PVGIS = DB_Wetter,
        Location_Data = DB_Ort,
        Module_Datensatz = DB_Module,
        Wechselrichter_Datensatz = DB_WR,
        Projekt_Feld_Anz_WR = GUI_NumberOfInverter,
        Projekt_Feld_Anz_Strings = GUI_NumberOfStrings,
        Projekt_Feld_Anz_Module = GUI_NumberOfModules,
        /// <summary>
        /// Projekt_Feld_Anz_* and Tabelle_Anz_* share the same bits, so a value cannot show which
        /// of the two names set it.
        /// </summary>
        Tabelle_Anz_WR = GUI_NumberOfInverter,
        Tabelle_Anz_Strings = GUI_NumberOfStrings,
        Tabelle_Anz_Module = GUI_NumberOfModules,

        /// <summary>
        /// Inputs the calculation manager sends that no calculation step uses; SetValue reports
        /// them as UNKNOWN. Each has its own bit from 2^40 up, so they can be combined as flags.
        /// </summary>
        Projekt_Feld_Anz = 1024L * 1024 * 1024 * 1024,
        Tabelle_Anz = 1024L * 1024 * 1024 * 1024 * 2,
        Tabelle_Vorschlag = 1024L * 1024 * 1024 * 1024 * 4,
        Tabelle_Vorschlag_WR = 1024L * 1024 * 1024 * 1024 * 8,
        Tabelle_Vorschlag_Strings = 1024L * 1024 * 1024 * 1024 * 16,
        Tabelle_Vorschlag_Module = 1024L * 1024 * 1024 * 1024 * 32,
        Wechselrichter = 1024L * 1024 * 1024 * 1024 * 64,
        Location_Laengengrad = 1024L * 1024 * 1024 * 1024 * 128,
        Location_Delta_time = 1024L * 1024 * 1024 * 1024 * 256,
        Location_Faktor = 1024L * 1024 * 1024 * 1024 * 512,
        Location_Nennleistungsverhaeltnis_von = 1024L * 1024 * 1024 * 1024 * 1024,
        Allocation_NumberOfInverter = 1024L * 1024 * 1024 * 1024 * 1024 * 2,
        /// <summary>
        /// This is 2^52, the highest bit any member uses, which leaves bits 53 to 62 free below the
        /// sign bit.
        /// </summary>
        Allocation_NumberOfModulestrings = 1024L * 1024 * 1024 * 1024 * 1024 * 4,
    }
}
