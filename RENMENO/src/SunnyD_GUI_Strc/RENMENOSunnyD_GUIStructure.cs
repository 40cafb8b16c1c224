using System;
using System.Xml.Serialization;

namespace SunnyD_GUI_Strc
{
        /// <summary>
        /// The saved project record. Equality depends only on the user input values; version,
        /// program name and layout settings are ignored.
        /// </summary>
        public class ProjektInfoLanbeTor
        {
        /// <summary>
        /// Version der Datenstruktur 
        /// </summary>
        public string Version;
        public string ProgramName;

        /// <summary>
        /// Struct zu GUI-Settings, die das Infoblatt betreffen (Anzeige der Tabellen etc.)
        /// </summary>
        public StructGUI_DruckOutput LayoutSettings;

        /// <summary>
        /// Struct zur Sicherung der Eingabedaten und Ergebnisse der letzten Rechnung
        /// </summary>
        public StructGUI_DruckWerte UserValues;

        //V1.3

        /// <summary>
        /// Zeilenweises Array des struct-Typs, das diverse Layout-Eigenschaften beinhaltet (Name, Varla, isDouble,...) 
        /// </summary>
        [XmlArrayItem(ElementName = "LayoutData")]
        public Struct_GUI_ErgebnisLayout[] LayoutInfo;

        /// <summary>
        /// Serialized under its own field name, since no XML attribute renames it.
        /// </summary>
        public GUIPrintResults[] selectedPrintResults;


        /// <summary>
        /// Two projects are equal when their UserValues are equal, so projects that differ only in
        /// layout still compare as equal.
        /// </summary>
        public override bool Equals(object obj)
        {

            if (obj == null)
            {
                return false;
            }
            ProjektInfoLanbeTor other = obj as ProjektInfoLanbeTor;
            if (other == null)
            {
                return false;
            }
            return UserValues.Equals(other.UserValues);
        }



    }

    
    /// <summary>
    /// All design inputs and results of the last calculation. The XML element names are what is
    /// stored in files, so renaming a C# field does not change the saved format.
    /// </summary>
    public struct StructGUI_DruckWerte
    {

        //V1.2

        /// <summary>
        /// Region des ausgewählten Standorts
        /// </summary>
        [XmlElement(ElementName = "Region")]
        public string Region;
        /// <summary>
        /// Stored next to the region name; both are saved so a project keeps the name text as well
        /// as the ID.
        /// </summary>
        [XmlElement(ElementName = "RegionID")]
        public int RegionID;
        
        /// <summary>
        /// Land des ausgewählten Standorts
        /// </summary>
        [XmlElement(ElementName = "Country")]
        public string Land;

        /// <summary>
        /// Stored next to the country name.
        /// </summary>
        [XmlElement(ElementName = "CountryID")]
        public int LandID;
        /// <summary>
        /// Stadt des ausgewählten Standorts
        /// </summary>
        [XmlElement(ElementName = "City")]
        public string Stadt;

        /// <summary>
        /// Stored next to the city name; the C# name and the element name differ.
        /// </summary>
        [XmlElement(ElementName = "LocationID")]
        public int StadtID;

        /// <summary>
        /// Minimaltemperatur des ausgewählter Standortes, zurückgerechnet auf Normalzellentemperatur (NCT)
        /// </summary>
        [XmlElement(ElementName = "TemperatureMinimum")]
        public int Temp_min;
        /// <summary>
        /// Maximaltemperatur des ausgewählter Standortes, zurückgerechnet auf Normalzellentemperatur (NCT)
        /// </summary>
        [XmlElement(ElementName = "TemperatureMaximum")]
        public int Temp_max;
        /// <summary>
        /// Saved with the minimum and maximum temperatures.
        /// </summary>
        [XmlElement(ElementName = "TemperatureDesign")]
        public int TempDesign;

        //V1.1
        /// <summary>
        /// Array der Hersteller, welche aus den ausgewählten Modulkombinationen besteht
        /// </summary>
        [XmlArrayItem(ElementName = "Manufacturer")]
        [XmlArray(ElementName = "Manufacturers")]
        public String[] Hersteller;

       
        //V1.2

        /// <summary>
        /// Array der Modulhersteller_IDs, welche aus den ausgewählten Modulkombinationen besteht
        /// </summary>
        [XmlArrayItem(ElementName = "ManufacturerID")]
        [XmlArray(ElementName = "ManufacturersIDs")]
        public int[] HerstellerID;

        /// <summary>
        /// Array der Modulbezeichnungen, welche aus den ausgewählten Modulkombinationen besteht
        /// </summary>
        [XmlArrayItem(ElementName = "Module")]
        [XmlArray(ElementName = "Modules")]
        public String[] Modulbezeichnung;

        /// <summary>
        /// This array is parallel to the manufacturer and module arrays, with one entry per
        /// selected module combination.
        /// </summary>
        [XmlArray( "ModuleIDs")]
        [XmlArrayItem( "ModuleID")]
        public int[] ModuleID;

        /// <summary>
        /// Array bestehend aus TRUE und FALSE: Entscheidung, ob als Modul ausgewählt wurde (für jedes FHZ ein Wert)
        /// </summary>
        [XmlArrayItem( "Value")]
        [XmlArray( "IsUserModule")]
        public bool[] user;

        /// <summary>
        /// Flag zur Aussage, ob Anzahl der Module bzw. die Leistung eingegeben wurde
        /// </summary>
        [XmlElement(ElementName = "IsPvModuleCount")]
        public bool IsPvGenAnzModule;
        /// <summary>
        /// Anzahl der PV-Module, falls IsAnzModul = True
        /// </summary>
        [XmlElement(ElementName = "PvModuleCount")]
        public int PvGenAnzModule;

        /// <summary>
        /// Leistung der PV-Module im 1000 kWp
        /// </summary>
        [XmlElement(ElementName = "PvPower")]
        public double PvGenLeistung;

        /// <summary>
        /// Einheit der Leistungsangabe
        /// </summary>
        [XmlElement(ElementName = "PvPowerUnit")]
        public int PvGenLeistungEinheit;

        //V1.1

        /// <summary>
        /// Array der Neigungswinkel der einzelnen PV-Generatoren
        /// </summary>
        [XmlArrayItem( "InclinationAngle")]
        [XmlArray( "InclinationAngles")]
        public double[] Neigung;

        /// <summary>
        /// Array bestehend aus TRUE und FALSE: Entscheidung, ob PV-Generator optimal geneigt werden soll (für jedes FHZ ein Wert)
        /// </summary>
        [XmlArray( "Optimized")]
        [XmlArrayItem( "Value")]
        public bool[] Optimiert;

        /// <summary>
        /// Array der Azimutwinkel der einzelnen PV-Generatoren
        /// </summary>
        [XmlArray( "AzimuthAngles")]
        [XmlArrayItem( "AzimuthAngle")]
        public double[] Azimut;

        /// <summary>
        /// Array bestehend aus TRUE und FALSE: Entscheidung, ob PV-Generator mit einer Nachführanlage verbunden ist (für jedes FHZ ein Wert)
        /// </summary>
[XmlArray( "Tracking")]
[XmlArrayItem( "Value")]
        public bool[] Nachfuehrung;

        /// <summary>
        /// Array der Anzahl der pro String angeordneten Module 
        /// </summary>
        [XmlArrayItem( "Value")]
        [XmlArray( "ModulesCount")]
        public double[] ModuleproString;

        /// <summary>
        /// Array der Anzahl der pro PV-Generator zusammengeschalteten Strings 
        /// </summary>
        [XmlArrayItem( "Value")]
        [XmlArray( "StringsCount")]
        public double[] Strings;

        //V1.1

        /// <summary>
        /// Inverter_Name des gewählten Wechselrichters
        /// </summary>
        [XmlElement(ElementName = "Inverter")]
        public string Wechselrichter;

        /// <summary>
        /// Stored next to the inverter name.
        /// </summary>
        [XmlElement(ElementName = "InverterID")]
        public int WechselrichterID;
        /// <summary>
        /// Anzahl der Wechselrichter
        /// </summary>
        [XmlElement(ElementName = "InverterCount")]
        public double AnzahlDerWechselrichter;

        //V1.2

        /// <summary>
        /// Netzspannung 
        /// </summary>
        [XmlElement(ElementName = "GridVoltage")]
        public double Netzspannung;

        /// <summary>
        /// cos phi des gewählten Wechselrichters
        /// </summary>
        [XmlElement(ElementName = "PowerFaktor")]
        public double Verschiebungsfaktor;

        /// <summary>
        /// Anzahl der Module pro String (Wechselrichterverschaltung) Minimum
        /// </summary>
        [XmlElement(ElementName = "ModulperStringCountMin")]
        public int AnzahlModuleProStringMin;

        /// <summary>
        /// Anzahl der Module pro String (Wechselrichterverschaltung) Maximum
        /// </summary>
        [XmlElement(ElementName = "ModulperStringCountMax")]
        public int AnzahlModuleProStringMax;

        /// <summary>
        /// Single DC cross-section; the per-field values are in DCCrossSelection.
        /// </summary>
        [XmlElement(ElementName = "DC_CrossSection")]
        public double DCQuerschnitt;

        /// <summary>
        /// Summe der Kabellänge des PV-Generators; Abschätzung, sehr ungenau
        /// </summary>
        [XmlElement(ElementName = "DC_CableLength")]
        public double DCLaenge;

        //V1.3 

        /// <summary>
        /// Variable, ob Gleichstromverkabelung erfasst wird
        /// </summary>
        [XmlElement(ElementName = "DC_relevant")]
        public bool DCrelevant;

        /// <summary>
        /// Array der gewählten Materialien der Leitungen
        /// </summary>
        [XmlArrayItem( "DC_Material")]
        [XmlArray( "DC_Materials")]
        public string[] DCMaterial;

        /// <summary>
        /// Array des spezifischen Widerstandes der gewählten Materialien
        /// </summary>
        [XmlArray( "DC_Resistances")]
        [XmlArrayItem( "DC_Resistances")]
        public double[] DCspecResistance;

        /// <summary>
        /// Array des gewählten Querschnitts: Dict,Combo,mindestens EBV-Querschnitt
        /// </summary>
        [XmlArrayItem( "DC_CrossSelcton")]
        [XmlArray( "DC_CrossSelctions")]
        public double[] DCCrossSelection;

        /// <summary>
        /// Leitungslängen eines Leistungsfeldes
        /// </summary>
        [XmlArray( "DC_CableLengths")]
        [XmlArrayItem( "DC_CableLength")]
        public double[] DCLength;

        /// <summary>
        /// Variable, ob Wechselstromverkabelung erfasst wird 
        /// </summary>
        [XmlElement(ElementName = "AC_relevant")]
        public bool ACrelevant;

        /// <summary>
        /// gewählter Querschnitt 
        /// </summary>
        [XmlElement(ElementName = "AC_CrossSection")]
        public double ACQuerschnitt;

        /// <summary>
        /// Länge AC-Verkabelung
        /// </summary>
        [XmlElement(ElementName = "AC_CableLength")]
        public double ACLaenge;

        /// <summary>
        /// spezifischer Widerstand des Materials
        /// </summary>
        [XmlElement(ElementName = "AC_Resistance")]
        public double ACspecResistance;

        /// <summary>
        /// gewähltes Materialien
        /// </summary>
        [XmlElement(ElementName = "AC_Material")]
        public string ACMaterial;

        /// <summary>
        /// Compares public fields one by one through reflection. A field that is null in the other
        /// record is skipped, while a field set there but null here makes the records unequal.
        /// </summary>
        public override bool Equals(object obj)
        {

            if (obj == null)
            {
                return false;
            }
            // A boxed value of another type makes this cast throw instead of returning false.
            StructGUI_DruckWerte otherStructDruckWerte = (StructGUI_DruckWerte)obj;
            Type thisType = typeof(StructGUI_DruckWerte);

            System.Reflection.FieldInfo[] arrayOfFieldInfo = thisType.GetFields();
            foreach (System.Reflection.FieldInfo fieldInfo in arrayOfFieldInfo)
            {
                object otherValue, thisValue;
                int otherIntValue, thisIntValue;
                bool otherBoolValue, thisBoolValue;
                bool[] otherBoolArrayValue, thisBoolArrayValue;
                double otherDoubleValue, thisDoubleValue;
                double[] otherDoubleArrayValue, thisDoubleArrayValue;
                string[] otherStringArrayValue, thisStringArrayValue;
                int[] otherIntArrayValue, thisIntArrayValue;

                // Value-type fields come back boxed, so they are unboxed by type below before
                // comparing.
                otherValue = fieldInfo.GetValue(otherStructDruckWerte);
                thisValue = fieldInfo.GetValue(this);
                if (otherValue != null)
                {
                    if (thisValue != null)
                    {
                        if (otherValue is Int32)
                        {
                            otherIntValue = (Int32)otherValue;
                            thisIntValue = (Int32)thisValue;
                            if (otherIntValue != thisIntValue)
                                return false;
                            continue;

                        }
                        if (otherValue is bool)
                        {
                            otherBoolValue = (bool)otherValue;
                            thisBoolValue = (bool)thisValue;
                            if (otherBoolValue != thisBoolValue)
                                return false;
                            continue;

                        }
                        if (otherValue is bool[])
                        {
                            otherBoolArrayValue = (bool[])otherValue;
                            thisBoolArrayValue = (bool[])thisValue;
                            if (otherBoolArrayValue.Length != thisBoolArrayValue.Length)
                                return false;
                            // Arrays are walked over the other record's length, element by
                            // element.
                            for (int i = 0; i < otherBoolArrayValue.Length; i++)
                                if (otherBoolArrayValue[i] != thisBoolArrayValue[i])
                                    return false;
                            continue;

                        }
                        if (otherValue is double)
                        {
                            otherDoubleValue = (double)otherValue;
                            thisDoubleValue = (double)thisValue;
                            if (otherDoubleValue != thisDoubleValue)
                                return false;
                            continue;

                        }
                        if (otherValue is double[])
                        {
                            otherDoubleArrayValue = (double[])otherValue;
                            thisDoubleArrayValue = (double[])thisValue;
                            if (otherDoubleArrayValue.Length != thisDoubleArrayValue.Length)
                                return false;
                            for (int i = 0; i < otherDoubleArrayValue.Length; i++)
                                if (otherDoubleArrayValue[i] != thisDoubleArrayValue[i])
                                    return false;
                            continue;

                        }

                        if (otherValue is string[])
                        {
                            otherStringArrayValue = (string[])otherValue;
                            thisStringArrayValue = (string[])thisValue;
                            if (otherStringArrayValue.Length != thisStringArrayValue.Length)
                                return false;
                            for (int i = 0; i < otherStringArrayValue.Length; i++)
                                if (otherStringArrayValue[i] != thisStringArrayValue[i])
                                    return false;
                            continue;
                        }
                        if (otherValue is int[])
                        {
                            otherIntArrayValue = (int[])otherValue;
                            thisIntArrayValue = (int[])thisValue;
                            if (otherIntArrayValue.Length != thisIntArrayValue.Length)
                                return false;
                            for (int i = 0; i < otherIntArrayValue.Length; i++)
                                if (otherIntArrayValue[i] != thisIntArrayValue[i])
                                    return false;
                            continue;
                        }
                        // Any other field types, such as string, fall through to this object
                        // comparison.
                        if (otherValue.Equals(thisValue))
                            continue;
                        return false;


                    }
                    return false;
                }
            }
            // Reached only when no compared field differed.
            return true;
        }
    }
}
