using System;

namespace RENMENO.SDesign.CalculationLib.Data
{
    internal struct StructRadCalc//  StructRadCalc[100]
    {
        public double[] n_D;//     Double Chpassive 'Tagesnummer eines Jahres
        public double[] delta;//     Double Chpassive 'Deklinationswinkel
        public double[] omega;//     Double Chpassive ' Stundenwinkel
        public double[] h;//     Double Chpassive 'Hoehewinkel
        public double[] a;//     Double Chpassive ' Azimutwinkel Inhalt gewichtung PV
        public double Rad_PV_surface_year;//     Double Chpassive 'Summe der Einstrahlung auf PV(y Ausrichtung und Neigung) ueber ein Jahr mit 15 Min. Auswertung
        public double Rad_Factor;//     Double ' Faktor von (Rad_PV_surface_year/Rad_tilt_year)
        /// <summary>
        /// zs gives the time-step setting; each irradiance value in W/m² is the mean over one
        /// 15-minute step.
        /// </summary>
        public int zs;//     Integer Chpassive ' Zeitschritt 6 fuer 15 Minuten ,Einstrahlung Der Wertansatz von W/m² bedeutet immer dass wir einen Mittelwert zwischen 2 Zeitschritten betrachten. Beispielsweise bedeutet W/m² 750 fuer 12 15-Min.-Werte, dass der Durchschnittswert zwischen 12.15 Uhr und 12.30 Uhr 750 W/m² nahe. Solar Temperatursensor und Berechnung PV Moduletemperatur
        public double[] delta_day;//     Double
        public double Temp_PV_Design;
        public double N_PV_Module;//     Double Chpassive 'Anzahl der Module
        public double[] t_au;// Double 10  'Tageslänge

        #region public Method

        /// <summary>
        /// Does nothing; the arrays stay null until they are assigned elsewhere.
        /// </summary>
        public void Init_RadCalc() 
        {
        }
        #endregion
    }
}
