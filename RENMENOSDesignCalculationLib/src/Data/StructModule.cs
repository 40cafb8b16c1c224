/*
 * Mutable value type holding one record of numeric, text and flag fields plus a nested
 * StructSingleModulParameter. Being a struct, it is copied on assignment, so Init_Module or field
 * writes on a copy do not reach the original. Until Init_Module runs, numeric fields are zero and
 * Vorgabe_Auslegung has its enum default.
 */
using RENMENO.SDesign.Data;

namespace RENMENO.SDesign.CalculationLib.Data
{
    public struct StructModule
    {
        public string Modulbezeichnung;

        public int ID;

        public double ModulLaenge;

        public double ModulBreite;

        public double Nennleistung;

        public double MppSpannung;

        public double MppStrom;

        public double Kurzschlussstrom;

        public double Leerlaufspannung;

        public double StcWirkungsgrad;

        public double ZulaessigeSystemspannungModul;

        public double TemperaturkoeffizientLeerlaufspannung;

        public double TemperaturkoeffizientMppSpannung;

        public double Toleranz_Leerlaufspg;

        public StructSingleModulParameter modulParameter;

        #region PV-Ausleglauf

        public int Kategorie;

        public double LlSpg_inclTol;

        public double minerwarteteTemp;

        public double ArbeitsTemp;

        public double maxerwarteteTemp;

        public double Neigung;

        public double Azimut;

        public bool Nachfuehrung;

        public VorgabeAuslegung Vorgabe_Auslegung;

        public double MinLeistung;

        public double Leistung;

        public double Modulanzahl;

        public int LeistungEinheitFaktor;

        public double AnzahlDerStrings;

        public double AnzahlModuleproString;

        /// <summary>
        /// Computed on each read rather than stored: true only while the nested modulParameter's
        /// CalculationModell equals CM_Duennschicht.
        /// </summary>
        public bool IsDuennschichtmodul { get { return (this.modulParameter.CalculationModell == SDCalculationModell.CM_Duennschicht); } }
        #endregion
        /// <summary>
        /// MinLeistung is copied after Leistung is set to 0.3, so both start equal. The
        /// temperatures become -10, 50 and 70 and Modulanzahl 1. Fields not named here, such as
        /// Neigung, keep what they held.
        /// </summary>
        public void Init_Module()
        {
            this.Vorgabe_Auslegung = VorgabeAuslegung.V_Modulanzahl;
            this.minerwarteteTemp = -10;
            this.ArbeitsTemp = 50;
            this.maxerwarteteTemp = 70;
            this.Azimut = 0;
            this.Leistung = 0.3;
            this.MinLeistung = this.Leistung;
            this.Modulanzahl = 1;

        }
    }
}
