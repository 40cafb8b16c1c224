namespace RENMENO.SDesign.Data.Module
{
    /// <summary>
    /// Full module data set; inherits the identity fields and ModuleId ordering from
    /// ModuleListData.
    /// </summary>
    public class ModuleData: ModuleListData
    {
        #region Constructor
        public ModuleData()
        {}

        public ModuleData(int moduleID, int manufacturerID, string moduleName, string manufacturerName)
            :base(moduleID, manufacturerID, moduleName, manufacturerName)
        {}
        #endregion

        #region Public Properties

        public int UserId { get; set; }

        public int MaterialID { get; set; }

        /// <summary>
        /// Definiert die Kategorie des Moduls, 
        /// 1 = kristallin, F&C
        /// 2 = Dünnschicht
        /// 3 = CIGS
        /// 4 = Und alle folgenden zahlen, die sich mit und maskieren lassen würde 
        /// </summary>
        public int Kategorie { get; set; }

        public double Nennleistung { get; set; }

        public double MppSpannung { get; set; }

        public double MppStrom { get; set; }

        public double Kurzschlussstrom { get; set; }

        public double Leerlaufspannung { get; set; }

        public double StcWirkungsgrad { get; set; }

        public double ZulaessigeSystemspannungModul { get; set; }

        public double TKLeerlaufspannung { get; set; }

        public double TKKurzschlussstrom { get; set; }

        public double TKMppSpannung { get; set; }

        public double TKMppStrom { get; set; }

        public double TKLeerlaufspannungAbsolut { get; set; }

        public double TKKurzschlussstromAbsolut { get; set; }

        public double TKMppSpannungAbsolut { get; set; }

        public double TKMppStromAbsolut { get; set; }

        public double Toleranz_MppSpg { get; set; }

        public double Toleranz_MppStrom { get; set; }

        public double Toleranz_Kurzschlussstrom { get; set; }

        public double Toleranz_Leerlaufspg { get; set; }        

        public string AnzahlZellenInModul { get; set; }

        public double Laenge { get; set; }

        public double Breite { get; set; }

        public double Flaeche { get; set; }

        public string Gewicht { get; set; }

        public string Weight
        {
            get 
            {
                string weight;
                // -999.0 formatted with one decimal marks an unknown weight and is shown as "---";
                // the text depends on the current culture's decimal separator.
                if (Gewicht == (-999.0).ToString("0.0"))
                    weight = "---";
                else
                    weight = Gewicht;
                // The unit is always appended, e.g. "18.5 kg" or "--- kg".
                return weight + " " + SDUnitText.Name(SDUnit.KG);
            }
        }

        public string Comment_LanbeTor { get; set; }

        /// <summary>
        /// Old WCF declaration to support old scripts, declare ManufacturerName to set a value
        /// </summary>
        public string Hersteller { set { this.ManufacturerName = value; } }

        /// <summary>
        /// Old WCF declaration to support old scripts, declare ManufacturerID to set a value
        /// </summary>
        public int HerstellerID { set { this.ManufacturerID = value; } }

        /// <summary>
        /// Old WCF declaration to support old scripts, declare TKLeerlaufspannung to set a value
        /// </summary>
        public double TemperaturkoeffizientLeerlaufspannung { set { this.TKLeerlaufspannung = value; } }

        /// <summary>
        /// Old WCF declaration to support old scripts, declare TKKurzschlussstrom to set a value
        /// </summary>
        public double TemperaturkoeffizientKurzschlussstrom { set { this.TKKurzschlussstrom = value; } }

        /// <summary>
        /// Old WCF declaration to support old scripts, declare TKMppSpannung to set a value
        /// </summary>
        public double TemperaturkoeffizientMppSpannung { set { this.TKMppSpannung = value; } }

        /// <summary>
        /// Old WCF declaration to support old scripts, declare TKMppStrom to set a value
        /// </summary>
        public double TemperaturkoeffizientMppStrom { set { this.TKMppStrom = value; } }

        /// <summary>
        /// Principal cell technology of the module
        /// </summary>
        public CellTechnologyData CellTechnology { set; get; }

        public object[] ValuesForSystemOverview
        {
            get
            {
                // The order of these values is what consumers of the array rely on; manufacturer
                // and module name are joined with ";" and a line break.
                return new object[] { ManufacturerName + ";\n" + ModuleName, MppSpannung, MppStrom, Nennleistung };
            }   
        }
        
        public object[] ValuesForTooltip
        {
            get
            {
                // Position matters for consumers; the two empty strings keep their slots in the
                // array.
                return new object[]{
                ManufacturerName,
                ModuleName,
                CellTechnology == null ? "---" : CellTechnology.CellTechnologyName, 
                AnzahlZellenInModul == (-999.0).ToString() ? "---" : AnzahlZellenInModul,
                Laenge, 
                Breite, 
                Flaeche, 
                Weight,
                Nennleistung, 
                MppSpannung, 
                MppStrom, Kurzschlussstrom, 
                Leerlaufspannung, 
                StcWirkungsgrad, 
                ZulaessigeSystemspannungModul, 
                string.Empty /*TempCoeffMaxPowerExtendedTemp*/,
                TKLeerlaufspannung,
                TKKurzschlussstrom,
                TKMppSpannung,
                TKMppStrom, 
                string.Empty /*TempCoeffMaxPowerExtendedTempPercentage*/, 
                Toleranz_Leerlaufspg,
                Toleranz_Kurzschlussstrom, 
                Toleranz_MppSpg, Toleranz_MppStrom,
                TKLeerlaufspannungAbsolut,
                TKKurzschlussstromAbsolut,
                TKMppSpannungAbsolut,
                TKMppStromAbsolut};
            }    
        }
        #endregion

        #region Static Methods

        /// <summary>
        /// Überprüfung von Category auf gültigkeit
        /// Folgende Kombinationen sind möglich
        /// 0 = Error, no definition
        /// 1 = kristallin, F&C
        /// 2 = Dünnschicht
        /// 3 = Dünnschicht(PERLOS)
        /// 4 = Und alle folgenden zahlen, die sich mit und maskieren lassen würde
        /// 5 = kristallin, F&C(Tests)
        /// 6 = Dünnschicht(Tests)
        /// 7 = Dünnschicht(PERLOS)(Tests)
        /// </summary>
        /// <param name="categoryToCheck">Überprüfungswert der Werte, um eine Auswahl zu treffen</param>
        /// <param name="moduleCategory">Kriterium nachzuweisen</param>
        /// <returns></returns>
        public static bool CheckForCategory(int categoryToCheck, SDModuleCategory moduleCategory)
        {
            // True only if every bit of moduleCategory is set, e.g. Kategorie 3 matches categories
            // 1 and 2, Kategorie 2 does not match 1.
            return (categoryToCheck & (int)moduleCategory) == (int)moduleCategory;
        }

        /// <summary>
        /// Überprüfung von Prüfwert auf gültigkeit
        /// Folgende Kombinationen sind möglich
        /// 1 = kristallin, F&C
        /// 2 = Dünnschicht
        /// 3 = Dünnschicht(PERLOS)
        /// 4 = Und alle folgenden zahlen, die sich mit und maskieren lassen würde
        /// 5 = kristallin, F&C(Tests)
        /// 6 = Dünnschicht(Tests)
        /// 7 = Dünnschicht(PERLOS)(Tests)
        /// </summary>
        /// <param name="categoryToCheck">Überprüfungswert der Werte, um eine Auswahl zu treffen</param>
        /// <param name="moduleCategory">Kriterium nachzuweisen</param>
        /// <returns></returns>
        public static bool CheckForCurrentModul(int categoryToCheck, int moduleCategory)
        {
            // True if any bit is shared, e.g. 5 and 3 share bit 1 and give true, 4 and 3 give
            // false.
            return (categoryToCheck & moduleCategory) >= 1;
        }
        #endregion

        #region Instance Methods
        /// <summary>
        /// Überprüfung von eigener Category auf gültigkeit
        /// </summary>
        /// <param name="moduleCategory">Kriterium nachzuweisen</param>
        /// <returns></returns>
        public bool CheckForCategory(SDModuleCategory moduleCategory)
        {
            return CheckForCategory(Kategorie, moduleCategory);
        }

        /// <summary>
        /// Überprüfung, ob vorhandenes Modul ein Dünnschicht Module ist
        /// </summary>
        /// <returns></returns>
        public bool IsDuennschicht()
        {
            // Throws if CellTechnology is null.
            return CellTechnology.CalculationModel == 2;
        }
        #endregion
    }
}
