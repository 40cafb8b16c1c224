using System;

namespace RENMENO.SDesign.Data.Inverter
{
    /// <summary>
    /// List entry for an inverter.
    /// </summary>
    public class InverterListData
    {
        public int InverterID { get; set; }

        public string InverterName { get; set; }

        /// <summary>
        /// Names of the data file, declare InverterID and InverterName to set a value
        /// </summary>
        public int WR_ID { set { this.InverterID = value; } }

        public string Bezeichnung { set { this.InverterName = value; } }

        public override string ToString()
        {
            return InverterName;
        }
    }

    /// <summary>
    /// Full inverter data set. The arrays hold one value for each input (A, B, C).
    /// </summary>
    public class InverterData : InverterListData
    {
        public InverterData()
        {
            MaxDcStrom = new double[3];
            MaxDcStromKurzschluss = new double[3];
            MaxStringanzahlParallel = new double[3];
        }

        #region Public Properties
        /// <summary>
        /// Bits of SDInverterCategory
        /// </summary>
        public int KategorieCode { get; set; }

        /// <summary>
        /// Bits of the countries (CountryData.WrLandID) the inverter is certified for
        /// </summary>
        public int CountryCode { get; set; }

        /// <summary>
        /// Category of the grids (Netze) whose voltages the inverter takes
        /// </summary>
        public int NetzCode { get; set; }

        public int[] NetzSpannungsWerte { get; set; }

        public double Netzspannung { get; set; }

        public int GetrennteEingaenge { get; set; }

        public int AnzahlPhasen { get; set; }

        public double MaxDcLeistung { get; set; }

        public double MaxDcSpannung { get; set; }

        public double DCNennbetriebsspannung { get; set; }

        public double PvSpannungsbereichMppMin { get; set; }

        public double PvSpannungsbereichMppMax { get; set; }

        public double MinMppSpannungVon { get; set; }

        public double MinMppSpannungBis { get; set; }

        public double MaxMppSpannung { get; set; }

        public double[] MaxDcStrom { get; set; }

        public double[] MaxDcStromKurzschluss { get; set; }

        /// <summary>
        /// -999 where the input has no limit
        /// </summary>
        public double[] MaxStringanzahlParallel { get; set; }

        public double MaxAcLeistung { get; set; }

        public double AcNennleistung { get; set; }

        public double ArbeitsbereichNetzspannungVon { get; set; }

        public double ArbeitsbereichNetzspannungBis { get; set; }

        public double ArbeitsbereichNetzfrequenzVon { get; set; }

        public double ArbeitsbereichNetzfrequenzBis { get; set; }

        public double MaxWirkungsgrad { get; set; }

        public double WirkungsgradEu { get; set; }

        public double WirkungsgradNen { get; set; }

        public double k0 { get; set; }

        public double k1 { get; set; }

        public double k2 { get; set; }

        public double EigenverbrauchBeiBetrieb { get; set; }

        public double VerschiebungsfaktorMin { get; set; }

        public double DeltaNennleistungsverhaeltnisVon { get; set; }

        public string Schutzart { get; set; }

        public string Breite { get; set; }

        public string Hoehe { get; set; }

        public string Tiefe { get; set; }

        public string Gewicht { get; set; }

        /// <summary>
        /// File name of the inverter's picture in the images folder
        /// </summary>
        public string Bild { get; set; }

        /// <summary>
        /// In the order of the rows of the inverter's tooltip table
        /// </summary>
        public object[] ValuesForTooltip
        {
            get
            {
                double[] maxDcStrom = new double[Math.Max(1, Math.Min(GetrennteEingaenge, MaxDcStrom.Length))];
                Array.Copy(MaxDcStrom, maxDcStrom, maxDcStrom.Length);

                return new object[]{
                InverterName,
                string.Empty,
                MaxDcLeistung,
                MaxDcSpannung,
                DCNennbetriebsspannung,
                new double[] { PvSpannungsbereichMppMin, PvSpannungsbereichMppMax },
                maxDcStrom,
                string.Empty,
                MaxAcLeistung + " " + SDUnitText.Name(SDUnit.W),
                AcNennleistung,
                VerschiebungsfaktorMin,
                new double[] { ArbeitsbereichNetzspannungVon, ArbeitsbereichNetzspannungBis },
                new double[] { ArbeitsbereichNetzfrequenzVon, ArbeitsbereichNetzfrequenzBis },
                MaxWirkungsgrad,
                WirkungsgradEu,
                Schutzart,
                Breite,
                Hoehe,
                Tiefe,
                Gewicht};
            }
        }

        /// <summary>
        /// In the order of the rows of the system overview table
        /// </summary>
        public object[] ValuesForSystemOverview
        {
            get
            {
                return new object[] { InverterName, AcNennleistung, string.Empty, MaxWirkungsgrad, WirkungsgradEu };
            }
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// True only if every bit of inverterCategory is set in categoryToCheck.
        /// </summary>
        public static bool CheckForCategory(int categoryToCheck, SDInverterCategory inverterCategory)
        {
            return (categoryToCheck & (int)inverterCategory) == (int)inverterCategory;
        }

        /// <summary>
        /// True if the inverter belongs to one of the families chosen in the filter, or the filter
        /// chooses none.
        /// </summary>
        public static bool CheckForFamily(int filterCategory, int categoryCode)
        {
            int families = filterCategory & (int)SDInverterCategory.RENMENOFamily;
            return families == 0 || (categoryCode & families) != 0;
        }

        /// <summary>
        /// True if the inverter has every feature chosen in the filter.
        /// </summary>
        public static bool CheckForFeature(int filterCategory, int categoryCode)
        {
            int features = filterCategory & (int)SDInverterCategory.InverterFeature;
            return (categoryCode & features) == features;
        }

        /// <summary>
        /// True if the filter does not restrict to the country, or the inverter is certified for it.
        /// </summary>
        public static bool CheckForCountryID(int filterCategory, int wrLandID, int countryCode)
        {
            return !CheckForCategory(filterCategory, SDInverterCategory.SparBySelectableAbroad) || (countryCode & wrLandID) != 0;
        }

        /// <summary>
        /// Archived inverters pass only when the filter asks for the archive.
        /// </summary>
        public static bool CheckForCurrentInverter(int filterCategory, int categoryCode)
        {
            return !CheckForCategory(categoryCode, SDInverterCategory.Archiv) || CheckForCategory(filterCategory, SDInverterCategory.Archiv);
        }
        #endregion

        #region Instance Methods
        public bool CheckForCategory(SDInverterCategory inverterCategory)
        {
            return CheckForCategory(KategorieCode, inverterCategory);
        }

        public bool CheckForCertified(int wrLandID)
        {
            return (CountryCode & wrLandID) != 0;
        }

        /// <summary>
        /// Single-phase feed-in above 4.6 kVA unbalances the grid.
        /// </summary>
        public bool CheckForSchieflast()
        {
            return AnzahlPhasen == 1 && MaxAcLeistung > 4600;
        }
        #endregion
    }
}
