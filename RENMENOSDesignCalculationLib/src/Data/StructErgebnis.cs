using System;

namespace RENMENO.SDesign.CalculationLib.Data
{
    /// <summary>
    /// Struktur zur Aufnahme des Ergebnisses.
    /// </summary>
    [Serializable]
    public struct StructErgebnis
    {
        /// <summary>
        /// Since all of these are struct types, assigning a StructErgebnis copies the values, but
        /// arrays such as Multi and figureOutputValues are shared between the copies.
        /// </summary>
        public double ModuleMinTemp;
        public double ModuleMinTempKorrigiert;
        public double ModuleMaxTemp;
        public double ModuleDesignTemp;

        public double WR_DCLeistung;

        public double WR_ACLeistung;

        public double MaxDcStromWR;

        public double WR_GesamtACPowerkW;

        public double WR_GesamtDCPowerkW;

        public double NennleistungsverhaeltnisVon;

        public double NennleistungsverhaeltnisBis;

        public Check MaxDCLeistungWR_Check;
        public Check NennleistungPV_Check    ;

        public double Energienutzungsgrad           ;
        public Check  Energienutzungsgrad_Check     ;
        public double Energienutzungsfaktor         ;
        public Check  Energienutzungsfaktor_Check   ;
        public double Energieertrag                 ;
        public Check  Energieertrag_Check           ;
        public double Systemnutzungsgrad            ;
        public Check  Systemnutzungsgrad_Check      ;
        public double PVGeneratornutzungsgrad       ;
        public Check  PVGeneratornutzungsgrad_Check ;
        public double AnzahlDerWechselrichter;

        public bool AnzWRisFromCalcLib;

        public bool AnzStringModuleIsFromCalcLib;

        public double V_Inv_MPP_min;
        public double P_PV_Generator_peack;
        public double PerformanceRatio;

        public double PV_Nutzungsgrad;
        public double WR_Nutzungsgrad;

        public double maxDCVoltageWR;

        public double EnergyFeedIntoGrid;

        /// <summary>
        /// spez. Kabelverluste {%}
        /// </summary>
        public double Cablelosses;

        /// <summary>
        /// Anzahl der Nennleistungsverhältnisse
        /// </summary>
        public int Nennleistungsverhaeltnis;

        /// <summary>
        /// Check für Nennleistungsverhältnis_Check
        /// </summary>
        public Check Nennleistungsverhaeltnis_Check;

        /// <summary>
        /// Nennleistung PV
        /// </summary>
        public double NennleistungPV;

        /// <summary>
        /// Area
        /// </summary>
        public double GesamtPVGenArea;

        /// <summary>
        /// Da die Anzahl der Wechselrichter auf ganze Zahlen gerundet wird, die Anzahl der Wechselrichter
        /// insgesamt sowie Strings per Wechselrichter besteht die Möglichkeit, dass die Anzhal der Module
        /// nicht aufgeht. Die Abweichung kann im nachherein berechnet werden, wenn man kennt ob auf oder abgerundet wird.
        /// </summary>
        public bool AnzahPVModulenAufgerundet 
        {
            // Exactly one of AnzahPVModulenAufgerundet and AnzahPVModulenAbgerundet can be true,
            // and both are false when AnzahlPVModule_berechnet_Check is neither CHECK_GROESSER nor
            // CHECK_KLEINER, so false here does not mean the other direction applies.
            get 
            {
                return AnzahlPVModule_berechnet_Check == Check.CHECK_GROESSER;
            }
                
        }

        /// <summary>
        /// flags if to many modules are calculated and the inverter will be oversized.
        /// </summary>
        public bool AnzahPVModulenAbgerundet
        {
            // Derived only from AnzahlPVModule_berechnet_Check; there is no backing field, so it
            // cannot be set on its own and always follows that check.
            get
            {
                return AnzahlPVModule_berechnet_Check == Check.CHECK_KLEINER;
            }
        }

        /// <summary>
        /// Output eines Graphen.
        /// </summary>
        public int Figure_output;
        /// <summary>
        /// Imput des Graphs 0, 8 Punkte (temp); 1, In Abhängigkeit von der Temperatur, 2, In Abhängigkeit von der Globalen Strahlung
        /// </summary>
        public Check Figure_output_Check;
        /// <summary>
        /// Ein Array aus Double-Werten 
        /// </summary>
        public double[] figureOutputValues;

        /// <summary>
        /// Array mit den mehrerer Ergebnissen bei Kalkulationen mit mehreren MPP's
        /// </summary>
        public StructMultiErg[] Multi;

        /// <summary>
        /// CountMPP is a separate value and is not tied to Multi; code that walks the per-tracker
        /// results should not assume Multi.Length equals CountMPP, and Multi is null until it is
        /// assigned.
        /// </summary>
        public int CountMPP;

        /// <summary>
        /// Minimale Anzahl Module pro String
        /// </summary>
        public int AnzahlModuleproStringMin;
        /// <summary>
        /// Maximale Anzahl Module pro String
        /// </summary>
        public int AnzahlModuleproStringMax;

        /// <summary>
        /// Anzahl der PV-Module berechnet
        /// </summary>
        public double AnzahPVModulen_berechnet;

        /// <summary>
        /// Anzahl der PV-Module: Berechnungsergebnis gerundet?
        /// </summary>
        internal Check AnzahlPVModule_berechnet_Check;

        /// <summary>
        /// A new StructErgebnis has every field at zero, false or null; Init_Erg sets the inverter
        /// count and module count to 1, so code that divides by either never sees zero after this
        /// call.
        /// </summary>
        public void Init_Erg()
        {
            // Init_Erg leaves every other field untouched, so on a reused instance earlier results
            // and checks remain until they are overwritten.
            AnzahlDerWechselrichter = 1;
            AnzahPVModulen_berechnet = 1;
            // Marks the inverter count as the library's own value; a caller that supplies its own
            // count has to set this back to false after calling Init_Erg.
            AnzWRisFromCalcLib = true;

        }
    }

    /// <summary>
    /// Struktur speziell für die Aufnahme der Berechnungsergebnisse bei Anlagen mit mehreren MPPTs.
    /// </summary>
    [Serializable]
    public struct StructMultiErg
    {
        public double StringMPPSpannungMax;
        public Check StringMPPSpannungMax_Check;

        public double StringLeerlaufSpannungMax;
        public Check StringLeerlaufSpannungMax_Check;

        public double StringMPPSpannungMin;
        public Check StringMPPSpannungMin_Check;

        public double StringMPPSpannungDesign;
        public Check StringMPPSpannungDesign_Check;

        public double MaxMoeglGeneratorstrom;
        public Check MaxMoeglGeneratorstrom_Check;

        /// <summary>
        /// This per-tracker value shares its name with StructErgebnis.MaxDcStromWR, but the two are
        /// separate fields and neither is copied into the other here.
        /// </summary>
        public double MaxDcStromWR;

        public double Stringleistung;
        public Check Stringleistung_Check;

        /// <summary>
        /// Die Auslegung der MPP-Tracker kann auf Basis des Max. Spannungseingangs oder des Max. Strom-Eingangs erfolgen.
        /// </summary>
        public int LoadingRatio_Input;

        /// <summary>
        /// Anzahl der Strings.
        /// </summary>
        public double AnzahlStrings_berechnet;

        /// <summary>
        /// Anzahl der Module pro String
        /// </summary>
        public double AnzahlModuleproString_berechnet;

        /// <summary>
        /// Maximale Systemspannung
        /// </summary>
        public double Max_system_Spannung;

        /// <summary>
        /// Gibt an ob die Systemspannung vom Wechselrichter oder den Modulen ausgeht.
        /// </summary>
        public bool MaxSystemSpgIsWR;

        public double ModuleKurzschlussstrom;

        public int Figure_output;

        public double PVGenArea;

        /// <summary>
        /// Like Init_Erg, this sets only the string count and modules per string to 1, so both are
        /// nonzero before any division; every limit check keeps its default value.
        /// </summary>
        public void Init_MultiErg()
        {
            AnzahlStrings_berechnet = 1;
            AnzahlModuleproString_berechnet = 1;
            
        }

    }

    /// <summary>
    /// Struktur zur Aufnahme der Kabeldaten.
    /// </summary>
    [Serializable]
    public struct StructKabel
    {
        /// <summary>
        /// Länge des Kabels.
        /// </summary>
        public double Length;

        /// <summary>
        /// Querschnitt des Kabels in [mm²]
        /// </summary>
        public double CrossSection;

        /// <summary>
        /// Widerstandswert des Kabels in [Ohm].
        /// </summary>
        public double Resistivity;

        /// <summary>
        /// Flag, das aussagt, ob dieses Kabelsegment bei der Netzberechnung
        /// relevant ist. Im Allgemeinen also, ob Eingabewerte gemacht wurden.
        /// </summary>
        public bool RelevantForCalc;

        /// <summary>
        /// Der vorgeschlagene Querschnitt in [mm²].
        /// </summary>
        public double CrossSectionProposal;

        /// <summary>
        /// Die vorgeschlagene Länge in [m].
        /// </summary>
        public double LengthProposal;

        /// <summary>
        /// Der vorgeschlagene spezifische Widerstand in [Ohm/m].
        /// </summary>
        public double ResistivityProposal;

        /// <summary>
        /// Der Widerstand des ganzen Segments in [Ohm].
        /// </summary>
        public double R_Loss;

        /// <summary>
        /// Check welcher Beschreibt, ob der Widerstand aufgerundet wurde, abgerundet wurde. Der Enum hat ausserdem die Möglichkeit
        /// für Fehlerwerte.
        /// </summary>
        public Check R_Loss_Check; 

        /// <summary>
        /// Die durch diesen Widerstand in [Watt] verloren gehende Leistung.
        /// </summary>
        public double P_Loss;

        /// <summary>
        /// Die durch diesen Widerstand in [%] verloren gehende Leistung.
        /// </summary>
        public double PP_Loss;

        /// <summary>
        /// Check welcher Beschreibt, ob die PP-Verlust aufgerundet wurde, abgerundet wurde. Der Enum hat ausserdem die Möglichkeit
        /// für Fehlerwerte.
        /// </summary>
        public Check PP_Loss_Check;

        /// <summary>
        /// Abfall der Spannung in [V]
        /// </summary>
        public double V_Drop;

        /// <summary>
        /// Die Wurzel der Summe aller Querschnitte durch diese Kabel in [mm²].
        /// </summary>
        public double CrossSectionSum;

        /// <summary>
        /// -1 marks length, cross-section and resistivity as not entered, since 0 could be a real
        /// input; code that reads these fields has to test for negative values before using them in
        /// R = resistivity * length / cross-section.
        /// </summary>
        public void Init_Kabel()
        {
            CrossSection = -1;
            Length = -1;
            Resistivity = -1;
            // The segment stays out of the network calculation until this flag is set to true; the
            // proposal, loss and voltage-drop fields are not reset and keep whatever they held
            // before.
            RelevantForCalc = false;
            
        }

    }//end struct

}//end namespace
