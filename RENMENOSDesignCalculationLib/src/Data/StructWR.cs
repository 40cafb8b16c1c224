/*
 * Value type of public fields grouped as DC input, AC output, efficiency and other values. It has
 * two array fields that are null in a default instance, so Init_WR must run before they are
 * indexed. Copies share those arrays, because only the array reference is copied.
 */
namespace RENMENO.SDesign.CalculationLib.Data
{
    public struct StructWR
    {
        public int ID;

        // PV / DC input 
        public double MaxDcLeistung;

        public double MaxDcSpannung;

        public double PVSpannungsbereichMppMin;

        public double PVSpannungsbereichMppMax;

        /// <summary>
        /// Holds three slots after Init_WR; it is null before that.
        /// </summary>
        public double[] MaxDcStrom;

        public double[] MaxDcStromKurzschluss;

        // AC output
        public double MaxAcLeistung;

        public double AcNennLeistung;

        public double ArbeitsbereichNetzspannungVon;

        public double ArbeitsbereichNetzspannungBis;

        // Efficiency
        public double MaxWirkungsgrad;

        public double WirkungsgradEu;

        public double WirkungsgradNen;

        public double k0;

        public double k1;

        public double k2;

        public double MinMppSpannungVon;

        public double MinMppSpannungBis;

        public double MaxMppSpannung;

        // other
        public double EigenverbrauchBeiBetrieb;

        public bool IsMultistring;

        public bool IsBlindleistung;

        public bool IsSunnyCentral;

        public bool IsTrafolos;

        public bool IsTripower;

        public int GetrennteEingaenge;

        public int AnzahlPhasen;

        public double VerschiebungsfaktorAktuell;

        public double VerschiebungsfaktorMin;

        public object[] NetzSpannungsWerte;

        public double Netzspannung;

        public double DCNennbetriebsspannung;

        public double DeltaNennleistungverhaeltnisVon;

        /// <summary>
        /// Each call replaces both arrays with new zeroed three-slot arrays, which discards earlier
        /// values. Both Verschiebungsfaktor fields start at 1.
        /// </summary>
        public void Init_WR()
        {
            MaxDcStromKurzschluss = new double[3];
            MaxDcStrom = new double[3];

            VerschiebungsfaktorAktuell = 1;
            VerschiebungsfaktorMin = 1;
        }
    }
}
