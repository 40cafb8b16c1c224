/*
 * Converts module and manufacturer records to and from string-only objects so they can be written
 * to and read from XML. ModuleDataText and ModuleManufacturerText each format a data object's
 * numeric fields into text in a constructor. Their Data getters rebuild a fresh data object from
 * those strings. The parameterless constructors let a serializer create empty instances and fill
 * the public properties. XMLDataSheetManufacturer wraps an array of ModuleManufacturerText under a
 * root element with a Version attribute. A parse failure inside either getter is swallowed, and
 * the object is returned as filled so far.
 */
#region Using directives

using System;
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;
using System.Threading;

#endregion

namespace RENMENO.SDesign.Data.Source.XML
{
    // ============================================================================================

    /// <summary>
    /// Text representation of <see cref="RENMENO.SDesign.Data.Module.ModuleData"/> for Import/Export of "ModuleLibrary" etc.
    /// </summary>
    public class ModuleDataText
    {
        #region Constructor

        /// <summary>
        /// Default constructor, required for Import
        /// </summary>
        public ModuleDataText()
        {
        }

        /// <summary>
        /// Constructor, needs <see cref="RENMENO.SDesign.Data.Module.ModuleData"/> and <see cref="CultureInfo"/>
        /// </summary>
        /// <param name="data"></param>
        /// <param name="provider"></param>
        public ModuleDataText(RENMENO.SDesign.Data.Module.ModuleData data, CultureInfo provider)
        {
            // Numbers use fixed patterns. format0 rounds to a whole number, so 1640.6 becomes
            // "1641". format2 keeps two decimals, so 250.4 becomes "250.40", and format5 keeps
            // five. The provider decides the decimal separator: with a comma-separator culture,
            // 250.4 is written "250,40". The ID alone is formatted without the provider.
            this.ID = data.ModuleId.ToString(format0);
            this.Hersteller = data.ManufacturerName;
            // Manufacturer and material IDs become whole-number text. Data turns null or empty
            // text for them back into 0.
            this.HerstellerID = data.ManufacturerID.ToString(format0, provider);
            this.Modulbezeichnung = data.ModuleName;
            this.MaterialID = data.MaterialID.ToString(format0, provider);

            this.Nennleistung = data.Nennleistung.ToString(format2, provider);
            this.MppSpannung = data.MppSpannung.ToString(format2, provider);
            this.Toleranz_MppSpg = data.Toleranz_MppSpg.ToString(format2, provider);
            this.MppStrom = data.MppStrom.ToString(format2, provider);
            this.Toleranz_MppStrom = data.Toleranz_MppStrom.ToString(format2, provider);
            this.Leerlaufspannung = data.Leerlaufspannung.ToString(format2, provider);
            this.Toleranz_Leerlaufspg = data.Toleranz_Leerlaufspg.ToString(format2, provider);
            this.Kurzschlussstrom = data.Kurzschlussstrom.ToString(format2, provider);
            this.Toleranz_Kurzschlussstrom = data.Toleranz_Kurzschlussstrom.ToString(format2, provider);
            // The cell count, and the weight below, are copied without any format or provider.
            this.AnzahlZellenInModul = data.AnzahlZellenInModul;
            this.ZulaessigeSystemspannungModul = data.ZulaessigeSystemspannungModul.ToString(format2, provider);
            // The efficiency uses the supplied provider, like the other numeric fields.
            this.StcWirkungsgrad = data.StcWirkungsgrad.ToString(format2, provider);
            // The relative and absolute temperature coefficients get five decimals, so a value
            // like -0.0029 is written "-0.00290"; with two decimals it would be "-0.00".
            this.TemperaturkoeffizientLeerlaufspannung = data.TKLeerlaufspannung.ToString(format5, provider);
            this.TemperaturkoeffizientKurzschlussstrom = data.TKKurzschlussstrom.ToString(format5, provider);
            this.TemperaturkoeffizientMppSpannung = data.TKMppSpannung.ToString(format5, provider);
            this.TemperaturkoeffizientMppStrom = data.TKMppStrom.ToString(format5, provider);
            this.TKLeerlaufspannungAbsolut = data.TKLeerlaufspannungAbsolut.ToString(format5, provider);
            this.TKKurzschlussstromAbsolut = data.TKKurzschlussstromAbsolut.ToString(format5, provider);
            this.TKMppSpannungAbsolut = data.TKMppSpannungAbsolut.ToString(format5, provider);
            this.TKMppStromAbsolut = data.TKMppStromAbsolut.ToString(format5, provider);
            // Length and width are rounded to whole numbers, so fractions are lost on export,
            // while area keeps two decimals.
            this.Laenge = data.Laenge.ToString(format0, provider);
            this.Breite = data.Breite.ToString(format0, provider);
            this.Flaeche = data.Flaeche.ToString(format2, provider);
            this.Gewicht = data.Gewicht;
            // Written as a whole number and read back with int.Parse in Data.
            this.Kategorie = data.Kategorie.ToString(format0, provider);
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Builds a new ModuleData from the strings on every access. There is no setter, and
        /// changes to the returned object do not flow back into these properties. IDs are parsed
        /// first, then each double in the two-stage way described at Nennleistung.
        /// </summary>
        public RENMENO.SDesign.Data.Module.ModuleData Data
        {
            get
            {
                RENMENO.SDesign.Data.Module.ModuleData moduleData = new RENMENO.SDesign.Data.Module.ModuleData();

                try
                {
                    // IDs use int.Parse with the current culture, so text such as "12.0" or "abc"
                    // throws and ends the conversion at this step.
                    moduleData.ModuleId = string.IsNullOrEmpty(this.ID) ? 0 : int.Parse(this.ID);
                    moduleData.ManufacturerName = this.Hersteller;
                    moduleData.ManufacturerID = string.IsNullOrEmpty(this.HerstellerID) ? 0 : int.Parse(this.HerstellerID);
                    moduleData.ModuleName = this.Modulbezeichnung;
                    moduleData.MaterialID = string.IsNullOrEmpty(this.MaterialID) ? 0 : int.Parse(this.MaterialID);
                    // A new CellTechnologyData is created each time, and only its name is filled.
                    // The converting constructor does not set Material, so after a round trip
                    // through it the name is null unless Material was set separately.
                    moduleData.CellTechnology = new RENMENO.SDesign.Data.Module.CellTechnologyData();
                    moduleData.CellTechnology.CellTechnologyName = this.Material;
                    double tmp;

                    // Each double is first tried against XMLBasics.Provider with
                    // NumberStyles.Float. On success the stored value comes from
                    // XMLBasics.ParseXMLValue, and tmp is discarded. Otherwise the text is parsed
                    // with the thread's CurrentUICulture. Text that fits neither, or null (which
                    // TryParse rejects and double.Parse throws on), raises an exception caught at
                    // the end.
                    if (Double.TryParse(this.Nennleistung, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.Nennleistung = XMLBasics.ParseXMLValue(this.Nennleistung);
                    }
                    else
                    {
                        // Text written with another provider can still be read here when it
                        // matches the UI culture's number format.
                        moduleData.Nennleistung = double.Parse(this.Nennleistung, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (Double.TryParse(this.MppSpannung, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.MppSpannung = XMLBasics.ParseXMLValue(this.MppSpannung);
                    }
                    else
                    {
                        moduleData.MppSpannung = double.Parse(this.MppSpannung, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (Double.TryParse(this.Toleranz_MppSpg, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.Toleranz_MppSpg = XMLBasics.ParseXMLValue(this.Toleranz_MppSpg);
                    }
                    else
                    {
                        moduleData.Toleranz_MppSpg = double.Parse(this.Toleranz_MppSpg, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (Double.TryParse(this.MppStrom, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.MppStrom = XMLBasics.ParseXMLValue(this.MppStrom);
                    }
                    else
                    {
                        moduleData.MppStrom = double.Parse(this.MppStrom, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (Double.TryParse(this.Toleranz_MppStrom, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.Toleranz_MppStrom = XMLBasics.ParseXMLValue(this.Toleranz_MppStrom);
                    }
                    else
                    {
                        moduleData.Toleranz_MppStrom = double.Parse(this.Toleranz_MppStrom, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (Double.TryParse(this.Leerlaufspannung, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.Leerlaufspannung = XMLBasics.ParseXMLValue(this.Leerlaufspannung);
                    }
                    else
                    {
                        moduleData.Leerlaufspannung = double.Parse(this.Leerlaufspannung, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (Double.TryParse(this.Toleranz_Leerlaufspg, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.Toleranz_Leerlaufspg = XMLBasics.ParseXMLValue(this.Toleranz_Leerlaufspg);
                    }
                    else
                    {
                        moduleData.Toleranz_Leerlaufspg = double.Parse(this.Toleranz_Leerlaufspg, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (Double.TryParse(this.Kurzschlussstrom, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.Kurzschlussstrom = XMLBasics.ParseXMLValue(this.Kurzschlussstrom);
                    }
                    else
                    {
                        moduleData.Kurzschlussstrom = double.Parse(this.Kurzschlussstrom, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (Double.TryParse(this.Toleranz_Kurzschlussstrom, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.Toleranz_Kurzschlussstrom = XMLBasics.ParseXMLValue(this.Toleranz_Kurzschlussstrom);
                    }
                    else
                    {
                        moduleData.Toleranz_Kurzschlussstrom = double.Parse(this.Toleranz_Kurzschlussstrom, Thread.CurrentThread.CurrentUICulture);
                    }

                    // Copied back without parsing, so any text, including null, passes through
                    // unchanged.
                    moduleData.AnzahlZellenInModul = this.AnzahlZellenInModul;

                    if (Double.TryParse(this.ZulaessigeSystemspannungModul, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.ZulaessigeSystemspannungModul = XMLBasics.ParseXMLValue(this.ZulaessigeSystemspannungModul);
                    }
                    else
                    {
                        moduleData.ZulaessigeSystemspannungModul = double.Parse(this.ZulaessigeSystemspannungModul, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (Double.TryParse(this.StcWirkungsgrad, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.StcWirkungsgrad = XMLBasics.ParseXMLValue(this.StcWirkungsgrad);
                    }
                    else
                    {
                        moduleData.StcWirkungsgrad = double.Parse(this.StcWirkungsgrad, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (Double.TryParse(this.TemperaturkoeffizientLeerlaufspannung, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.TemperaturkoeffizientLeerlaufspannung = XMLBasics.ParseXMLValue(this.TemperaturkoeffizientLeerlaufspannung);
                    }
                    else
                    {
                        moduleData.TemperaturkoeffizientLeerlaufspannung = double.Parse(this.TemperaturkoeffizientLeerlaufspannung, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (Double.TryParse(this.TemperaturkoeffizientKurzschlussstrom, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.TemperaturkoeffizientKurzschlussstrom = XMLBasics.ParseXMLValue(this.TemperaturkoeffizientKurzschlussstrom);
                    }
                    else
                    {
                        moduleData.TemperaturkoeffizientKurzschlussstrom = double.Parse(this.TemperaturkoeffizientKurzschlussstrom, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (Double.TryParse(this.TemperaturkoeffizientMppSpannung, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.TemperaturkoeffizientMppSpannung = XMLBasics.ParseXMLValue(this.TemperaturkoeffizientMppSpannung);
                    }
                    else
                    {
                        moduleData.TemperaturkoeffizientMppSpannung = double.Parse(this.TemperaturkoeffizientMppSpannung, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (Double.TryParse(this.TemperaturkoeffizientMppStrom, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.TemperaturkoeffizientMppStrom = XMLBasics.ParseXMLValue(this.TemperaturkoeffizientMppStrom);
                    }
                    else
                    {
                        moduleData.TemperaturkoeffizientMppStrom = double.Parse(this.TemperaturkoeffizientMppStrom, Thread.CurrentThread.CurrentUICulture);
                    }

                    // The four absolute coefficients accept a missing value: null or empty text
                    // yields -999 instead of an exception. The doubles above stop the conversion
                    // on empty text.
                    if (string.IsNullOrEmpty(this.TKLeerlaufspannungAbsolut))
                    {
                        moduleData.TKLeerlaufspannungAbsolut = -999;
                    }
                    else if (Double.TryParse(this.TKLeerlaufspannungAbsolut, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.TKLeerlaufspannungAbsolut = XMLBasics.ParseXMLValue(this.TKLeerlaufspannungAbsolut);
                    }
                    else
                    {
                        moduleData.TKLeerlaufspannungAbsolut = double.Parse(this.TKLeerlaufspannungAbsolut, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (string.IsNullOrEmpty(this.TKKurzschlussstromAbsolut))
                    {
                        moduleData.TKKurzschlussstromAbsolut = -999;
                    }
                    else if (Double.TryParse(this.TKKurzschlussstromAbsolut, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.TKKurzschlussstromAbsolut = XMLBasics.ParseXMLValue(this.TKKurzschlussstromAbsolut);
                    }
                    else
                    {
                        moduleData.TKKurzschlussstromAbsolut = double.Parse(this.TKKurzschlussstromAbsolut, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (string.IsNullOrEmpty(this.TKMppSpannungAbsolut))
                    {
                        moduleData.TKMppSpannungAbsolut = -999;
                    }
                    else if (Double.TryParse(this.TKMppSpannungAbsolut, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.TKMppSpannungAbsolut = XMLBasics.ParseXMLValue(this.TKMppSpannungAbsolut);
                    }
                    else
                    {
                        moduleData.TKMppSpannungAbsolut = double.Parse(this.TKMppSpannungAbsolut, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (string.IsNullOrEmpty(this.TKMppStromAbsolut))
                    {
                        moduleData.TKMppStromAbsolut = -999;
                    }
                    else if (Double.TryParse(this.TKMppStromAbsolut, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.TKMppStromAbsolut = XMLBasics.ParseXMLValue(this.TKMppStromAbsolut);
                    }
                    else
                    {
                        moduleData.TKMppStromAbsolut = double.Parse(this.TKMppStromAbsolut, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (Double.TryParse(this.Laenge, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.Laenge = XMLBasics.ParseXMLValue(this.Laenge);
                    }
                    else
                    {
                        moduleData.Laenge = double.Parse(this.Laenge, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (Double.TryParse(this.Breite, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.Breite = XMLBasics.ParseXMLValue(this.Breite);
                    }
                    else
                    {
                        moduleData.Breite = double.Parse(this.Breite, Thread.CurrentThread.CurrentUICulture);
                    }

                    if (Double.TryParse(this.Flaeche, NumberStyles.Float, XMLBasics.Provider, out tmp))
                    {
                        moduleData.Flaeche = XMLBasics.ParseXMLValue(this.Flaeche);
                    }
                    else
                    {
                        moduleData.Flaeche = double.Parse(this.Flaeche, Thread.CurrentThread.CurrentUICulture);
                    }

                    moduleData.Gewicht = this.Gewicht;
                    // This is the last step, and it uses int.Parse without an empty check. A null
                    // or empty category throws, leaving Kategorie unassigned while every earlier
                    // field is already set.
                    moduleData.Kategorie = int.Parse(this.Kategorie);
                }
                catch (Exception)
                {
                }

                // Because every exception is swallowed, the result may be only partly filled. If
                // MppStrom holds "n/a", the fields from ModuleId through Toleranz_MppSpg are set,
                // and all later ones keep what ModuleData's constructor gave them. The returned
                // object carries no sign of the failure.
                return moduleData;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// The ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// The name of manufacturer
        /// </summary>
        public string Hersteller { get; set; }
        /// <summary>
        /// The ID of manufacturer
        /// </summary>
        public string HerstellerID { get; set; }
        /// <summary>
        /// The name of the module
        /// </summary>
        public string Modulbezeichnung { get; set; }
        /// <summary>
        /// Used to show the material of the module
        /// </summary>
        public string Material { get; set; }
        /// <summary>
        /// The ID of the used material
        /// </summary>
        public string MaterialID { get; set; }
        /// <summary>
        /// The nominal power of the module
        /// </summary>
        public string Nennleistung { get; set; }
        /// <summary>
        /// The voltage at the maximum power point
        /// </summary>
        public string MppSpannung { get; set; }
        /// <summary>
        /// tolerance of max power voltage
        /// </summary>
        public string Toleranz_MppSpg { get; set; }
        /// <summary>
        /// electric current in MPP
        /// </summary>
        public string MppStrom { get; set; }
        /// <summary>
        /// tolerance of max power current
        /// </summary>
        public string Toleranz_MppStrom { get; set; }
        /// <summary>
        /// open-circuit voltage of the module
        /// </summary>
        public string Leerlaufspannung { get; set; }
        /// <summary>
        /// tolerance of open-circuit voltage
        /// </summary>
        public string Toleranz_Leerlaufspg { get; set; }
        /// <summary>
        /// the short-circuit current
        /// </summary>
        public string Kurzschlussstrom { get; set; }
        /// <summary>
        /// tolerance of short-circuit current
        /// </summary>
        public string Toleranz_Kurzschlussstrom { get; set; }
        /// <summary>
        /// the number of cells in the module
        /// </summary>
        public string AnzahlZellenInModul { get; set; }
        /// <summary>
        /// the alowed maximum voltage of the system
        /// </summary>
        public string ZulaessigeSystemspannungModul { get; set; }
        /// <summary>
        /// efficiency
        /// </summary>
        public string StcWirkungsgrad { get; set; }
        /// <summary>
        /// temperaturcoefficient of open-circuit voltage
        /// </summary>
        public string TemperaturkoeffizientLeerlaufspannung { get; set; }
        /// <summary>
        /// temperaturcoefficient of short-circuit current
        /// </summary>
        public string TemperaturkoeffizientKurzschlussstrom { get; set; }
        /// <summary>
        /// temperaturcoefficient of maximum power voltage
        /// </summary>
        public string TemperaturkoeffizientMppSpannung { get; set; }
        /// <summary>
        /// temperaturcoefficient of maximum power current
        /// </summary>
        public string TemperaturkoeffizientMppStrom { get; set; }
        /// <summary>
        /// absolute variation of open voltage
        /// </summary>
        public string TKLeerlaufspannungAbsolut { get; set; }
        /// <summary>
        /// absolute variation of short-circuit current
        /// </summary>
        public string TKKurzschlussstromAbsolut { get; set; }
        /// <summary>
        /// absolute variation of maximum power voltage
        /// </summary>
        public string TKMppSpannungAbsolut { get; set; }
        /// <summary>
        /// absolute variation of maximum power current
        /// </summary>
        public string TKMppStromAbsolut { get; set; }
        /// <summary>
        /// module length
        /// </summary>
        public string Laenge { get; set; }
        /// <summary>
        /// width of module
        /// </summary>
        public string Breite { get; set; }
        /// <summary>
        /// module area
        /// </summary>
        public string Flaeche { get; set; }
        /// <summary>
        /// weight of module
        /// </summary>
        public string Gewicht { get; set; }
        /// <summary>
        /// category
        /// </summary>
        public string Kategorie { get; set; }

        #region Formats

        /// <summary>
        /// These are custom numeric patterns: "0" writes a whole number, "0.00" two decimals and
        /// "0.00000" five, rounding anything finer. For 3.14159 they give "3", "3.14" and
        /// "3.14159".
        /// </summary>
        private static string format0 = "0";
        private static string format1 = "0.0";
        private static string format2 = "0.00";
        private static string format5 = "0.00000";
        #endregion

        #endregion
    }

    // ============================================================================================

    /// <summary>
    /// Eine vollständige Herstellerliste aus <see cref="RENMENO.SDesign.Data.Module.ModuleManufacturerData"/>,
    /// kann Attribut Version und Objekte vom Typ <see cref="ModuleManufacturerText"/> speichern
    /// </summary>
    [XmlRoot("Hersteller (Manufacturer)", IsNullable = false)]
    public class XMLDataSheetManufacturer
    {
        #region Constructor

        /// <summary>
        /// This is the default constructor.
        /// </summary>
        public XMLDataSheetManufacturer()
        {
        }

        /// <summary>
        /// Der Konstruktor, mit Array von <see cref="RENMENO.SDesign.Data.Module.ModuleManufacturerData"/>
        /// </summary>
        /// <param name="data"></param>
        public XMLDataSheetManufacturer(RENMENO.SDesign.Data.Module.ModuleManufacturerData[] data)
        {
            // Creates one ModuleManufacturerText per input element, in the same order, and each is
            // serialized as a sibling Manufacturer element directly under the root. A null array
            // throws at data.Length, and a null element throws inside the ModuleManufacturerText
            // constructor. Version is not set here, so the root has no Version attribute until it
            // is assigned.
            this.Manufacturers = new ModuleManufacturerText[data.Length];

            for (int i = 0; i < data.Length; i++)
            {
                this.Manufacturers[i] = new ModuleManufacturerText(data[i]);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Attribut Version
        /// </summary>
        [XmlAttribute(AttributeName = "Version")]
        public string Version { get; set; }

        /// <summary>
        /// Array der Objekte die im XML gespeichert werden sollen, von Typ <see cref="ModuleManufacturerText"/>
        /// </summary>
        [XmlElement("Manufacturer")]
        public ModuleManufacturerText[] Manufacturers { get; set; }

        #endregion
    }

    // ============================================================================================

    /// <summary>
    /// Textdarstellung von <see cref="RENMENO.SDesign.Data.Module.ModuleManufacturerData"/> für Import/Export
    /// </summary>
    public class ModuleManufacturerText
    {
        #region Constructor

        /// <summary>
        /// Der Konstruktor, benötigt für den Import bzw. Export
        /// </summary>
        public ModuleManufacturerText()
        {
            // Deserialization starts BaseID at "-1", the same text the converting constructor
            // writes for a base ID of 0. A document without a BaseID element keeps this value.
            this.BaseID = "-1";
        }

        /// <summary>
        /// Der Konstruktor, benötigt für den Import bzw. Export
        /// </summary>
        /// <param name="data"></param>
        public ModuleManufacturerText(RENMENO.SDesign.Data.Module.ModuleManufacturerData data)
        {
            this.ID = data.ManufacturerId.ToString(format0);
            // A base ID of 0 is written as "-1", and any other value as a whole number; for
            // example, 7 becomes "7".
            this.BaseID = data.ManufacturerBaseID == 0 ? "-1" : data.ManufacturerBaseID.ToString(format0);
            this.Name = data.ManufacturerName;
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Creates a new ModuleManufacturerData on every access. Null or empty ID or BaseID becomes
        /// 0, while "-1" parses to -1, so a base ID exported as 0 comes back as -1 here. A
        /// non-numeric ID such as "abc" throws FormatException, which is swallowed, leaving BaseID
        /// and Name unset.
        /// </summary>
        public RENMENO.SDesign.Data.Module.ModuleManufacturerData Data
        {
            get
            {
                RENMENO.SDesign.Data.Module.ModuleManufacturerData moduleManufacturer 
                    = new RENMENO.SDesign.Data.Module.ModuleManufacturerData();

                try
                {
                    moduleManufacturer.ManufacturerId = string.IsNullOrEmpty(this.ID) ? 0 : int.Parse(this.ID);
                    moduleManufacturer.ManufacturerBaseID = string.IsNullOrEmpty(this.BaseID) ? 0 : int.Parse(this.BaseID);
                    moduleManufacturer.ManufacturerName = this.Name;
                }
                catch (Exception)
                {
                }

                return moduleManufacturer;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Manufacturer ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// Base ID
        /// </summary>
        public string BaseID { get; set; }
        /// <summary>
        /// Manufacturer name
        /// </summary>
        public string Name { get; set; }

        #region Formats

        /// <summary>
        /// These are the same patterns as in ModuleDataText; here the constructor formats both IDs
        /// with format0.
        /// </summary>
        private static string format0 = "0";
        private static string format1 = "0.0";
        private static string format2 = "0.00";
        private static string format5 = "0.00000";
        #endregion

        #endregion
    }
}
