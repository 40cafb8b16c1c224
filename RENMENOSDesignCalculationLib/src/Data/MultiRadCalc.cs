using System;

namespace RENMENO.SDesign.CalculationLib.Data
{
    internal struct MultiRadCalc// MultiRadCalc[10]
    {
        public double[] cospsi;// Double 10 '10-15 Minuten Intervalle(Einstrahlung)
        public double[] Rad_PV_surface;// Double 100 'Einstrahlung auf PV:Summe der Einstrahlung (y Collector)
        public double[] eta_PV;// Double 100
        public double[] Temp_PV;// Double 100
        public double[] I_MPP;// Double 100
        public double[] V_MPP;// Double 100
        public double eta_PV_STC;// Double
        public double Modul_coeff;// Double Current coefficient Diode
        public double I_0;// Double 'Verkehrter Sättigungsstrom bei STC
        public double ModuleMPPSpannung_Design;// Double 'design PV Module Spannung
        public double ModuleLeerlaufSpannung;// Double 'no-load voltage PV Module Spannung
        public double ModuleMPPSpannung_min;// Double 'min Temperatur Modul Spannung
        public double ModuleMPPSpannung_max;// Double 'max Temperatur Modul Spannung

        #region public Method
        /// <summary>
        /// Does nothing; the arrays stay null until they are assigned elsewhere.
        /// </summary>
        public void Init_MultiRadCalc()
        {
        }
        #endregion
    }
}
