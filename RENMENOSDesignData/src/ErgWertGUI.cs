/*
 * Numbers the result values shown in the GUI, 0 through 12, with -1 for none.
 */
namespace RENMENO.SDesign.Data
{

    public enum ErgWertGUI
    {
        UNKNOWN = -1,
        Nennleistung = 0,
        AnzahPVModule = 1,
        GesamtPVGenArea = 2,
        AnzahlDerWechselrichter = 3,
        WR_Max_DCPower = 4,
        WR_Max_ACPower = 5,
        WR_Nutzungsgrad = 6,
        Nennleistungsverhaeltnis = 7,
        EnergyFeedIntoGrid = 8,
        Energienutzungsfaktor = 9,
        PerformanceRatio = 10,
        Energieertrag = 11,
        Cablelosses = 12,
        /// <summary>
        /// MAX is one past the last result, the count of entries 0 to 12.
        /// </summary>
        MAX = 13
    }
}
