/*
 * Gathers the data of a photovoltaic system design from an SDAccessLayer and turns it into
 * translated, formatted strings and string arrays for a report layout: titles, system and inverter
 * data, per-input module data for up to three inputs A to C, temperatures, user and client
 * information, help text and checklist results. Most properties read the access layer again on
 * every get, so they reflect the current design state. The constructor builds two snapshots in a
 * fixed order: module names per separate inverter input, then the checklist results. ITranslate
 * supplies label texts by key, and the inverter's separate-input count sizes the per-input arrays.
 */
using System;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.Inverter;
using RENMENO.SDesign.Data.Module;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.System;

namespace GUI1Main
{
    /// <summary>
    /// Read-only view over one design's data objects; the only state kept between calls is the
    /// module name arrays and the checklist results built in the constructor.
    /// </summary>
    public class SdPrintData
    {
        #region Fields

        /// <summary>
        /// Source of every SD data object read here; assigned once in the constructor and used by
        /// nearly every member.
        /// </summary>
        private readonly SDAccessLayer _sdAccessLayer;
        /// <summary>
        /// Resolves text keys to label strings in the current language; also handed to the module
        /// title object.
        /// </summary>
        private readonly ITranslate _translator;

        /// <summary>
        /// Module type names, one slot per separate inverter input (index 0 to 2 for inputs A to
        /// C), filled and shortened by SetNeuerModultyp.
        /// </summary>
        private string[] _modultyp;
        /// <summary>
        /// Manufacturer names, kept parallel to _modultyp with the same length and index meaning.
        /// </summary>
        private string[] _manufacturer;
        /// <summary>
        /// Checklist rows built once in the constructor; later changes to the design do not update
        /// them.
        /// </summary>
        private ChecklistResult[] _checklistenResults;
        /// <summary>
        /// Text object created from key "systemTxt1"; TitelModul returns its Description.
        /// </summary>
        private readonly SDStringObject _titlePvModule;

        #endregion

        #region Constructor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public SdPrintData(SDAccessLayer accessLayer, ITranslate translate)
        {
            // Both fields must be assigned before the two calls below, because they read the
            // access layer and IData through _sdAccessLayer.
            this._sdAccessLayer = accessLayer;
            this._translator = translate;
            // Module names are filled before the checklist array is built; both size their
            // per-input arrays from IData.GetrennteEingaenge.
            SetNeuerModultyp();
            ErstelleChecklistArray();
            // TextForDescription is set to a single empty string right after creation; TitelModul
            // reads the Description of this object.
            this._titlePvModule = new SDStringObject("systemTxt1", translate);
            this._titlePvModule.TextForDescription = new[] { string.Empty };
        }

        #endregion

        #region Properties

        /// <summary>
        /// Liste der Ergebniswerte
        /// </summary>
        public string[] ResultEntries
        {
            get
            {
                // The two flags read here are used only by the Loss row, but both are fetched once
                // before the loop.
                SDTableObject DesignResultsTable = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.DesignResults);
                SDBoolObject kabelverlegung = (SDBoolObject)_sdAccessLayer.GetSDObject(SDObjectNo.SystemSinglePhase);
                SDBoolObject kabelverlegung2 = (SDBoolObject)_sdAccessLayer.GetSDObject(SDObjectNo.SystemTreePhase);

                // Produces one string per row of the design results table, in table order, so
                // index i of the result matches row i of the table.
                String[] list = new String[DesignResultsTable.Count];
                for (int i = 0; i < list.Length; i++)
                {
                    // The two percentage marks are shown as a whole value in percent followed by
                    // the percent unit name, taken from the first value of the row.
                    if (DesignResultsTable[i].ObjectNo == SDObjectNo.DcCurrentMaxLimitMark2 |
                        DesignResultsTable[i].ObjectNo == SDObjectNo.DcCurrentMaxLimitMark3)
                    {
                        SDNumericObject tmp = (SDNumericObject) DesignResultsTable[i];
                        list[i] = tmp.Description + ": " +
                                  tmp.ValueToString(0, SDUnit.Percent) +
                                  " " + SDUnitText.Name(SDUnit.Percent);
                    }
                    else if (DesignResultsTable[i].ObjectNo == SDObjectNo.DcMaxModulesInSeries)
                    {
                        // The first item of GenerationResult decides the unit: with 1 the row is
                        // formatted as voltage, with any other value the raw first value and the
                        // object's own unit are used.
                        SDEnumObject inverterCalc =
                            (SDEnumObject) _sdAccessLayer.GetSDObject(SDObjectNo.GenerationResult);
                        SDNumericObject inverter = (SDNumericObject) DesignResultsTable[i];
                        // Example: GenerationResult[0] == 1 gives "Description: <value> <voltage
                        // unit name>"; otherwise "Description: <value> <object unit>".
                        if (inverterCalc[0] == 1)
                        {
                            list[i] = inverter.Description + ": " +
                                      inverter.ValueToString(0, SDUnit.Voltage) +
                                      " " + SDUnitText.Name(SDUnit.Voltage);
                        }
                        else
                        {
                            list[i] = inverter.Description + ": " +
                                      inverter.Value(0) + " " + inverter.Unit;
                        }
                    }
                    else if (DesignResultsTable[i].ObjectNo == SDObjectNo.DcMaxOpenCircuitVoltage)
                    {
                        // Same switch on GenerationResult as the row above, but with 1 the value
                        // is formatted as current.
                        SDEnumObject inverterCalc =
                            (SDEnumObject) _sdAccessLayer.GetSDObject(SDObjectNo.GenerationResult);
                        SDNumericObject pvCalc = (SDNumericObject) DesignResultsTable[i];
                        // With GenerationResult[0] == 1 the row reads "Description: <value>
                        // <current unit name>", otherwise the raw first value and the object's
                        // unit.
                        if (inverterCalc[0] == 1)
                        {
                            list[i] = pvCalc.Description + ": " +
                                      pvCalc.ValueToString(0, SDUnit.Current) +
                                      " " + SDUnitText.Name(SDUnit.Current);
                        }
                        else
                        {
                            list[i] = pvCalc.Description + ": " +
                                      pvCalc.Value(0) + " " + pvCalc.Unit;
                        }
                    }
                    else if (DesignResultsTable[i].ObjectNo == SDObjectNo.Loss)
                    {
                        // When neither the single-phase nor the three-phase flag is set, the loss
                        // value is replaced by a translated text after the row description.
                        if (kabelverlegung[0] == false && kabelverlegung2[0] == false)
                        {
                            SDNumericObject valueNum = (SDNumericObject) DesignResultsTable[i];
                            list[i] = valueNum.Description + ": " +
                                      _translator.GetString("ErgList12Verkabelung");
                        }
                        else
                        {
                            // With either flag set, the loss row is formatted by the table itself,
                            // like every row not handled above.
                            list[i] = DesignResultsTable.ValueToString(i);
                        }
                    }
                    else
                    {
                        list[i] = DesignResultsTable.ValueToString(i);
                    }
                }
                // The array is new on each get, so callers may change it without affecting later
                // reads.
                return list;
            }
        }

        /// <summary>
        /// Momentane Spracheinstellung.
        /// </summary>
        public String Sprache => Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

        /// <summary>
        /// Checklistenergebnis
        /// </summary>
        public ChecklistResult[] ChecklistenResults => this._checklistenResults;

        /// <summary>
        /// Ist Standortauswahl eingestellt
        /// </summary>
        public bool IsUserStandort
        {
            get
            {
                // The first boolean of the Location object tells whether a user-entered location
                // is used instead of a selected one.
                SDBoolObject standort = (SDBoolObject)_sdAccessLayer.GetSDObject(SDObjectNo.Location);
                return standort[0];
            }
        }

        /// <summary>
        /// Standortname
        /// </summary>
        public String Ort
        {
            get
            {
                // Without a user location, the name is the text of the first LocationRstTag entry;
                // otherwise it is the first value of LocationUser.
                if (IsUserStandort == false)
                {
                    SDStringTable standortRst = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.LocationRstTag);
                    return standortRst[0].Text;
                }
                else
                {
                    return _sdAccessLayer.ValueToString(SDObjectNo.LocationUser, 0);
                }
            }
        }

        /// <summary>
        /// Titel für den Standort
        /// </summary>
        public string TitelSysUebStandort
        {
            get
            {
                // Both tables are read up front even when the user location wins, because the
                // fallback string needs both.
                SDStringTable rstTag = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.LocationRstTag);
                SDStringTable locationCountry = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.LocationCountry);

                // A user location counts only when its first value is not null or empty; otherwise
                // the title becomes "<country> / <location tag>", for example "Country / Place".
                if (IsUserStandort == true && //Userstandort
                    //Attribut "Ort" ist gesetzt
                    !String.IsNullOrEmpty(_sdAccessLayer.ValueToString(SDObjectNo.LocationUser, 0)))
                    return _sdAccessLayer.ValueToString(SDObjectNo.LocationUser, 0);
                else
                    return locationCountry[0].Text + " / " + rstTag[0].Text;
            }
        }

        /// <summary>
        /// Allgemeine Wechselrichter daten
        /// </summary>
        public String[] SystemDataInverter
        {
            get
            {
                if (IsBlindleistung == false)
                {
                    // Without the reactive power category the list has seven entries with CableAC
                    // last.
                    String[]
                        tmpList =
                        {
                            TitelWechselrichter,
                            Wechselrichter,
                            MaxWirkungsgrad,
                            EUWirkungsgrad,
                            MaxACPower,
                            MaxDCPower,
                            CableAC
                        };
                    return tmpList;
                }
                else
                {
                    // With the reactive power category the displacement factor is inserted before
                    // CableAC, so the list grows to eight and CableAC moves from index 6 to index
                    // 7.
                    String[]
                        tmpList =
                        {
                            TitelWechselrichter,
                            Wechselrichter,
                            MaxWirkungsgrad,
                            EUWirkungsgrad,
                            MaxACPower,
                            MaxDCPower,
                            Verschiebungsfaktor,
                            CableAC
                        };
                    return tmpList;
                }
            }
        }


        /// <summary>
        /// String A-Daten
        /// </summary>
        public string[] SystemDataStringA
        {
            get
            {
                // Nine entries for input A: label, manufacturer, module type, a caption, modules
                // per string, a caption, tilt and azimuth, the cabling title and the DC cable
                // text.
                return new[]
                       {
                           _translator.GetString("KEY_StringA"),
                           ModulHerstellerForCheckliste(0),
                           ModultypForCheckliste(0),
                           _translator.GetString("DruckTxt10") + ":",
                           ModuleStrings(0),
                           _translator.GetString("DruckTxt17") + ":",
                           InclinationAzimuth(0),
                           TitleCabling,
                           CableDc(0)
                       };

            }
        }

        /// <summary>
        /// String B-Daten
        /// </summary>
        public string[] SystemDataStringB
        {
            get
            {
                // Same nine positions as input A, with empty strings where A carries its caption
                // and cabling title; index 1 is passed to the per-input helpers.
                return new[]
                       {
                           _translator.GetString("KEY_StringB"),
                           ModulHerstellerForCheckliste(1),
                           ModultypForCheckliste(1),
                           string.Empty,
                           ModuleStrings(1),
                           string.Empty,
                           InclinationAzimuth(1),
                           string.Empty,
                           CableDc(1)
                       };
            }
        }

        /// <summary>
        /// String C-Daten
        /// </summary>
        public string[] SystemDataStringC
        {
            get
            {
                // Input C uses index 2 and the same nine-position layout as input B.
                return new[]
                       {
                           _translator.GetString("KEY_StringC"),
                           ModulHerstellerForCheckliste(2),
                           ModultypForCheckliste(2),
                           string.Empty,
                           ModuleStrings(2),
                           string.Empty,
                           InclinationAzimuth(2),
                           string.Empty,
                           CableDc(2)
                       };
            }
        }

        /// <summary>
        /// Hinweistext für 6.Abschnitt: Ergebnis
        /// </summary>
        public String HinweisErgebnisTxt
        {
            get
            {
                // The status value selects a state item whose StateObject supplies the text
                // inserted into the hint.
                SDEnumObject status = (SDEnumObject)_sdAccessLayer.GetSDObject(SDObjectNo.Status);
                SDStateItems item = SDesignGlobal.GetItem((SDProjectState)status[0]);
                // When status shares any set bit with the mask 3008, the "{1}" placeholder of
                // DruckTxt06 is replaced by the description of the state object.
                if ((status[0] & 3008) > 0)
                {
                    return _translator.GetString("DruckTxt06").Replace("{1}", _sdAccessLayer.GetDescription(item.StateObject));
                }
                else if (CheckRskAndTl() == true)
                {
                    // Otherwise, if thin-film modules meet an inverter with the technics module
                    // category, the placeholder gets the hilfeStatus005 text; in all remaining
                    // cases the hint is empty.
                    return _translator.GetString("DruckTxt06").Replace("{1}", _translator.GetString("hilfeStatus005"));
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Modultemparatur
        /// </summary>
        public String ModTemp
        {
            get
            {
                // Builds "<min><unit>... <max><unit>" from the first values of the minimum and
                // maximum module temperature objects.
                return _sdAccessLayer.ValueToString(SDObjectNo.PvMinTemp, 0) +
                       _sdAccessLayer.GetUnit(SDObjectNo.PvMinTemp) +
                       "... " +
                       _sdAccessLayer.ValueToString(SDObjectNo.PvMaxTemp, 0) +
                       _sdAccessLayer.GetUnit(SDObjectNo.PvMaxTemp);
            }
        }

        /// <summary>
        /// Minimale Temperatur
        /// </summary>
        public string TempMin
        {
            get
            {
                // Builds "<description>:  <value><unit>" from the first value, with two spaces
                // after the colon; TempMax and TempDesign use the same form.
                return _sdAccessLayer.GetDescription(SDObjectNo.PvMinTemp) +
                       ":  " +
                       _sdAccessLayer.ValueToString(SDObjectNo.PvMinTemp, 0) +
                       _sdAccessLayer.GetUnit(SDObjectNo.PvMinTemp);
            }
        }

        /// <summary>
        /// Maximale Temperatur
        /// </summary>
        public string TempMax
        {
            get
            {
                return _sdAccessLayer.GetDescription(SDObjectNo.PvMaxTemp) +
                       ":  " +
                       _sdAccessLayer.ValueToString(SDObjectNo.PvMaxTemp, 0) +
                       _sdAccessLayer.GetUnit(SDObjectNo.PvMaxTemp);
            }
        }

        /// <summary>
        /// Designtemperatur
        /// </summary>
        public string TempDesign {
            get
            {
                return _sdAccessLayer.GetDescription(SDObjectNo.PvDesignTemp) +
                       ":  " +
                       _sdAccessLayer.ValueToString(SDObjectNo.PvDesignTemp, 0) +
                       _sdAccessLayer.GetUnit(SDObjectNo.PvDesignTemp);
            }
        }


        /// <summary>
        /// Modultyp-Bezeichnung
        /// </summary>
        public String Modultyp
        {
            get
            {
                // A null, empty or null-first array yields an empty string, so the join below
                // never starts from null.
                if (_modultyp == null || _modultyp.Length == 0 || _modultyp[0] == null)
                {
                    return string.Empty;
                }
                // Joins all module type names with "\n"; for example {"A", "B"} becomes "A\nB",
                // and a single entry is returned unchanged.
                String modul = _modultyp[0];

                for (int i = 1; i < _modultyp.Length; i++)
                {
                    modul = modul + "\n" + _modultyp[i];
                }

                return modul;
            }
        }

        /// <summary>
        /// Winkel-Infos
        /// </summary>
        public String Winkel
        {
            get
            {
                // Angles for input 0 are shown only without parallel connection; with the parallel
                // category the text is empty.
                if (IsMulti == false)
                {
                    return NeigungsWinkel(0) + "\n" + AzimuthWinkel(0);
                }
                else 
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Wechselrichtertyp
        /// </summary>
        public String Wechselrichter
        {
            get
            {
                String inverterName;

                // The inverter name is the text of the first InverterRstTag entry.
                SDStringTable inverter = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.InverterRstTag);
                inverterName = inverter[0].Text;

                // Result has the form "<count> x <name>", for example "2 x Name", with the count
                // taken from the first InverterCount value.
                return _sdAccessLayer.ValueToString(SDObjectNo.InverterCount, 0) +
                       " x " + inverterName;
            }
        }

        /// <summary>
        /// Anzahl an Wechselrichter
        /// </summary>
        public String AnzWechselrichter
        {
            get
            {
                // A null InverterCount object yields an empty string instead of the labelled
                // count.
                SDNumericObject inverterCount = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.InverterCount);
                if (inverterCount == null)
                    return String.Empty;

                return _translator.GetString("systemTxt12") +
                       ": " + inverterCount.ValueToString(0);
            }
        }

        /// <summary>
        /// Ist eine Parallelschaltung?
        /// </summary>
        public bool IsMulti => IData.CheckForCategory(SDInverterCategory.Parallel);

        /// <summary>
        /// Ist Blindleistungsnachweis?
        /// </summary>
        public bool IsBlindleistung => IData.CheckForCategory(SDInverterCategory.UndFactor);

        /// <summary>
        /// Anzahl an Eingängen
        /// </summary>
        public int AnzMultiEingaenge => IData.GetrennteEingaenge;

        /// <summary>
        /// DateinameSpeicherort
        /// </summary>
        public String FileName
        {
            get
            {
                String fileName = string.Empty;
                // The long file name is preferred; the short one is used only when the long one
                // formats to an empty string.
                fileName = _sdAccessLayer.ValueToString(SDObjectNo.FileNameLong, 0);
                if (fileName == string.Empty)
                {
                    fileName = _sdAccessLayer.ValueToString(SDObjectNo.FileNameShort, 0);
                }

                // Path.GetFileName strips any directory part; when nothing remains, for example
                // for an empty value, the FileNameLong information text takes its place after the
                // description.
                String tmpFileName = Path.GetFileName(fileName);
                if (string.IsNullOrEmpty(tmpFileName))
                    return _sdAccessLayer.GetDescription(SDObjectNo.FileNameLong) + " " + _sdAccessLayer.GetInformation(SDObjectNo.FileNameLong);
                else
                    return _sdAccessLayer.GetDescription(SDObjectNo.FileNameLong) + " " + tmpFileName;
            }
        }

        /// <summary>
        /// Wechselrichterdaten
        /// </summary>
        public InverterData IData
        {
            get
            {
                // The inverter data is fetched from the access layer on every get, so IsMulti,
                // IsBlindleistung and AnzMultiEingaenge each read the current value.
                SDDataBaseObject<InverterData> inverter = (SDDataBaseObject<InverterData>)_sdAccessLayer.GetSDObject(SDObjectNo.InverterData);
                return inverter.Value;
            }
        }

        /// <summary>
        /// Netz Spannung und Frequenz
        /// </summary>
        public String Netz
        {
            get
            {
                // The text combines the first grid voltage value and its unit with the upper bound
                // of the inverter's grid frequency range in Hz, for example ": <voltage><unit> /
                // <frequency> Hz".
                string netz = ": " +
                              _sdAccessLayer.ValueToString(SDObjectNo.GridVoltage, 0) +
                              _sdAccessLayer.GetUnit(SDObjectNo.GridVoltage) +
                              " / " + IData.ArbeitsbereichNetzfrequenzBis + " Hz";
                if (netz != string.Empty)
                {
                    return _translator.GetString("DruckTxt11") + netz;
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Maximale Leistung am AC ausgang
        /// </summary>
        public String MaxACPower
        {
            get
            {
                // Row 2 of the InverterDataOutput table holds the value used for the maximum AC
                // power; a null row gives an empty string.
                SDTableObject results = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.InverterDataOutput);
                // MaxDCPower, EUWirkungsgrad and MaxWirkungsgrad read rows 1, 3 and 4 of the same
                // table in the same way.
                if (results[2] == null)
                    return string.Empty;

                return results.ValueToString(2);
            }
        }

        /// <summary>
        /// Maximale Leistung am DC Eingang
        /// </summary>
        public String MaxDCPower
        {
            get
            {
                SDTableObject results = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.InverterDataOutput);
                if (results[1] == null)
                    return string.Empty;

                return results.ValueToString(1);
            }
        }

        /// <summary>
        /// Verschiebungsfaktor
        /// </summary>
        public String Verschiebungsfaktor
        {
            get
            {
                // The displacement factor line is produced only for inverters with the reactive
                // power category, matching the eight-entry case of SystemDataInverter.
                if (IsBlindleistung)
                {
                    return _sdAccessLayer.GetDescription(SDObjectNo.InverterShiftfactor) + ": " + _sdAccessLayer.ValueToString(SDObjectNo.InverterShiftfactor, 0);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// EU Effizienz
        /// </summary>
        public String EUWirkungsgrad
        {
            get
            {
                SDTableObject results = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.InverterDataOutput);
                if (results[3] == null)
                    return string.Empty;

                return results.ValueToString(3);
            }
        }

        /// <summary>
        /// Maximaler Wrikungsgrad
        /// </summary>
        public String MaxWirkungsgrad
        {
            get
            {
                SDTableObject results = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.InverterDataOutput);
                if (results[4] == null)
                    return string.Empty;

                return results.ValueToString(4);
            }
        }

        /// <summary>
        /// The image path is plain concatenation of the global image path and the inverter's image
        /// name, with no separator added.
        /// </summary>
        public string WRBild => SDesignGlobal.SdImagePath + IData.Bild;

        /// <summary>
        /// AC Kabel Typ
        /// </summary>
        public String CableAC
        {
            get
            {
                // Builds "<label>: <length><unit> ; <diameter><unit>" from the first AC length and
                // diameter values.
                string cableAcData = _translator.GetString("DruckTxt13") +
                               ": " +
                               _sdAccessLayer.ValueToString(SDObjectNo.SetupLengthAc, 0) +
                               _sdAccessLayer.GetUnit(SDObjectNo.SetupLengthAc) +
                               " ; " +
                               _sdAccessLayer.ValueToString(SDObjectNo.DiameterAc, 0) +
                               _sdAccessLayer.GetUnit(SDObjectNo.DiameterAc);

                // The text is returned only when the first flag of SystemTreePhase is set;
                // otherwise the result is empty.
                SDBoolObject gleiche =
                    (SDBoolObject)
                    _sdAccessLayer.GetSDObject(SDObjectNo.SystemTreePhase);

                return gleiche[0] ? cableAcData : string.Empty;
            }
        }

        /// <summary>
        /// Titel von System und Standort
        /// </summary>
        public string TitelSysUeb =>
            _translator.GetString("DruckTxt01") + "   (" + TitelSysUebStandort + ")";

        /// <summary>
        /// Titel Systemübersicht
        /// </summary>
        public String TitelSystem =>
            // Kopfzeile: Titel Systemübersicht
            _translator.GetString("DruckTxt01");

        /// <summary>
        /// Technische Daten
        /// </summary>
        public String TitelTechDat =>
            // Kopfzeile: Titel Technische Daten
            _sdAccessLayer.GetDescription(SDObjectNo.DesignResults);

        /// <summary>
        /// Notizen
        /// </summary>
        public String TitelNotizen =>
            // Kopfzeile: Titel Notizen.
            _translator.GetString("DruckTxt03") + ": ";

        /// <summary>
        /// Unterschriften
        /// </summary>
        public String TitelUnterschrift =>
            // Kopfzeile: Titel Unterschrift.
            _translator.GetString("DruckTxt04");

        /// <summary>
        /// Standort & Datum
        /// </summary>
        public String TitelStandort =>
            // Kopfzeile: Titel Standort.
            _translator.GetString("systemTxt0") + ": ";

        /// <summary>
        /// Checckliste
        /// </summary>
        public String TitleChecklist =>
            _translator.GetString("chbChecklisteText") + ": ";

        /// <summary>
        /// Returns the description of the text object created in the constructor from key
        /// "systemTxt1".
        /// </summary>
        public String TitelModul => this._titlePvModule.Description;

        /// <summary>
        /// String 1, ..., X
        /// </summary>
        public String[] TitleStrings
        {
            get
            {
                // Three labels for inputs A, B and C, each followed by a colon, in index order 0
                // to 2.
                string[] tmpList = new string[]
                                   {
                                       _translator.GetString("KEY_StringA") +  ":",
                                       _translator.GetString("KEY_StringB") + ":",
                                       _translator.GetString("KEY_StringC") + ":"
                                   };

                return tmpList;
            }
        }

        /// <summary>
        /// DC Verkabelung
        /// </summary>
        public String TitleCabling
        {
            get
            {
                // The cabling title is empty when the first SystemSinglePhase flag is false;
                // CableDc uses the same flag to return an empty text.
                SDBoolObject checkBox = (SDBoolObject)_sdAccessLayer.GetSDObject(SDObjectNo.SystemSinglePhase);
                return checkBox[0] == false ? string.Empty : _translator.GetString("DruckTxt12") + ": ";
            }
        }

        /// <summary>
        /// Titel Modultemperatur
        /// </summary>
        public String TitlePvTemperature => _translator.GetString("lblPVTemperaturText");

        /// <summary>
        /// Wechselrichter
        /// </summary>
        public String TitelWechselrichter => _translator.GetString("systemTxt7");

        /// <summary>
        /// Nutzungshinweise
        /// </summary>
        public string Nutzungshinweise => _translator.GetString("lblErgNutzungText");

        /// <summary>
        /// Benutzerinformation
        /// </summary>
        public String[] UserInfo
        {
            get
            {
                // The array is sized from the object before validity is checked, but it is
                // returned only for a valid object.
                SDStringObject userInfo = (SDStringObject)_sdAccessLayer.GetSDObject(SDObjectNo.UserInformation);
                string[] info = new String[userInfo.Count];

                // An invalid user information object falls back to item 1 of ProjectData.
                if (userInfo.IsValid == false)
                {
                    SDStringObject project = (SDStringObject)_sdAccessLayer.GetSDObject(SDObjectNo.ProjectData);
                    // Splitting on '\n' with a count of 10 gives at most ten parts; any further
                    // lines stay joined in the last part.
                    return project.TranslateItem(1).Split(new char[] { '\n' }, 10);
                }

                // Copies each stored line into a new array so callers get their own copy of the
                // references.
                for (int i = 0; i < userInfo.Count; i++)
                {
                    info[i] = userInfo[i];
                }

                return info;
            }
        }

        /// <summary>
        /// Erweiterte Benutzerinformation
        /// </summary>
        public String[] UserInfoExtra
        {
            get
            {
                // Same pattern as UserInfo, but the fallback is item 2 of ProjectData.
                SDStringObject userInfoExtra = (SDStringObject)_sdAccessLayer.GetSDObject(SDObjectNo.UserInformationExtra);
                if (userInfoExtra.IsValid == false)
                {
                    SDStringObject project = (SDStringObject)_sdAccessLayer.GetSDObject(SDObjectNo.ProjectData);
                    return project.TranslateItem(2).Split(new char[] { '\n' }, 10);
                }

                String[] info = new String[userInfoExtra.Count];
                
                for (int i = 0; i < userInfoExtra.Count; i++)
                {
                    info[i] = userInfoExtra[i];
                }

                return info;
            }
        }

        /// <summary>
        /// Kunden-Infos
        /// </summary>
        public String[] ClientInfo
        {
            get
            {
                SDStringObject clientInfo = (SDStringObject)_sdAccessLayer.GetSDObject(SDObjectNo.ClientInformation);
                // Same pattern as UserInfo, with item 0 of ProjectData as fallback.
                if(clientInfo.IsValid == false)
                {
                    SDStringObject project = (SDStringObject)_sdAccessLayer.GetSDObject(SDObjectNo.ProjectData);
                    return project.TranslateItem(0).Split(new char[] { '\n' }, 10);
                }

                String[] info = new String[clientInfo.Count];

                for (int i = 0; i < clientInfo.Count; i++)
                {
                    info[i] = clientInfo[i];
                }

                return info;
            }
        }

        /// <summary>
        /// Kommentare
        /// </summary>
        public String Kommentar
        {
            get
            {
                // A valid comment returns its first value; otherwise item 3 of ProjectData is
                // returned.
                if(_sdAccessLayer.IsValid(SDObjectNo.Comment)) {
                    return _sdAccessLayer.ValueToString(SDObjectNo.Comment, 0);
                } else {
                    SDStringObject noInput = (SDStringObject)_sdAccessLayer.GetSDObject(SDObjectNo.ProjectData);
                    return noInput.TranslateItem(3);
                }
            }
        }

        /// <summary>
        /// Pfad des Logos
        /// </summary>
        public String LogoName => _sdAccessLayer.ValueToString(SDObjectNo.LogoLastSel, 0);

        public string CheckGrafik {
            get
            {
                // The current status selects a state item whose InverterImage name is returned
                // unchanged.
                SDEnumObject status = (SDEnumObject)_sdAccessLayer.GetSDObject(SDObjectNo.Status);
                return SDesignGlobal.GetItem((SDProjectState)status[0]).InverterImage;
            }
        }
        
        /// <summary>
        /// Hilfetext
        /// </summary>
        public String CheckHilfetxt {
            get {
                // Builds one help text from the entries of the current state object, then, in the
                // thin-film case, from the selection messages, one line per appended piece.
                System.Text.StringBuilder hilfe = new System.Text.StringBuilder();
                SDEnumObject status = (SDEnumObject)_sdAccessLayer.GetSDObject(SDObjectNo.Status);
                // The status value picks the state item; its StateObject names the table whose
                // entries become the help text.
                SDStateItems item = SDesignGlobal.GetItem((SDProjectState)status[0]);
                SDTableObject list = (SDTableObject)_sdAccessLayer.GetSDObject(item.StateObject);

                // Each table entry adds its description line, followed by its translated items.
                for (int i = 0 ; i < list.Count; i++) 
                {
                    SDStringObject list1 = (SDStringObject)list[i];
                    hilfe.Append(list1.Description);
                    hilfe.Append("\n");

                    string[] listEntries = list1.TranslateItems();
                    for (int j = 0; j < listEntries.Length; j++)
                    {
                        // Items of the second entry get a " - " bullet; items of the third entry
                        // are numbered only when there are exactly three, for example
                        // {"a","b","c"} becomes "1. a", "2. b", "3. c"; all others are appended as
                        // plain lines.
                        if (i == 1)
                        {
                            hilfe.Append(" - " + listEntries[j]);
                            hilfe.Append("\n");
                        }
                        else if (i == 2 && listEntries.Length == 3)
                        {
                            hilfe.Append((j + 1) + ". " + listEntries[j]);
                            hilfe.Append("\n");
                        }
                        else
                        {
                            hilfe.Append(listEntries[j]);
                            hilfe.Append("\n");
                        }
                    }
                }

                // Messages from SelectionRskMsg are added only when CheckRskAndTl is true, with
                // the same bullet and numbering rules by entry position.
                if (CheckRskAndTl() == true)
                {
                    SDTableObject hilfestatus = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.SelectionRskMsg);
                    for (int i = 0; i < hilfestatus.Count; i++)
                    {
                        SDStringObject statusEntry = (SDStringObject)hilfestatus[i];
                        hilfe.Append(statusEntry.Description);
                        hilfe.Append("\n");

                        string[] listEntries = statusEntry.TranslateItems();
                        for (int j = 0; j < listEntries.Length; j++)
                        {
                            if (i == 1)
                            {
                                hilfe.Append(" - " + listEntries[j]);
                                hilfe.Append("\n");
                            }
                            else if (i == 2 && listEntries.Length == 3)
                            {
                                hilfe.Append((j + 1) + ". " + listEntries[j]);
                                hilfe.Append("\n");
                            }
                            else
                            {
                                hilfe.Append(listEntries[j]);
                                hilfe.Append("\n");
                            }
                        }
                    }
                }
                return hilfe.ToString();
            }
        }

        /// <summary>
        /// Hilfetexttitel
        /// </summary>
        public String CheckHilfeTitel {
            get {
                // The title is the description of the same state object that CheckHilfetxt reads
                // its entries from.
                SDEnumObject status = (SDEnumObject)_sdAccessLayer.GetSDObject(SDObjectNo.Status);
                SDStateItems item = SDesignGlobal.GetItem((SDProjectState)status[0]);
                return _sdAccessLayer.GetDescription(item.StateObject);
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Texteintrag für die Hersteller Modul in der Checkliste
        /// </summary>
        public string ModulHerstellerForCheckliste(int index)
        {
            // The check is made on the module type slot, not the manufacturer slot; the two are
            // filled together by SetNeuerModultyp. The index must lie within the separate-input
            // count used to size both arrays.
            if (_modultyp != null && _modultyp[index] != null)
            {
                return _manufacturer[index];
            }
            return string.Empty;
        }

        /// <summary>
        /// Texteintrag für die Modultypen in der Checkliste
        /// </summary>
        public string ModultypForCheckliste(int index)
        {
            // Returns the possibly shortened type name set by SetNeuerModultyp, or empty when the
            // array or the slot is null.
            if (_modultyp != null && _modultyp[index] != null)
            {
                return _modultyp[index];
            }

            return string.Empty;
        }

        /// <summary>
        /// Texteintrag für den Neigungswinkel
        /// </summary>
        public string NeigungsWinkel(int index)
        {
            // Builds "<label>: <tilt><unit>" from the tilt value at the given input index.
            string tilt = _translator.GetString("systemTxt5") + ": " +
                          _sdAccessLayer.ValueToString(SDObjectNo.PvSetupTilt, index) +
                          _sdAccessLayer.GetUnit(SDObjectNo.PvSetupTilt);

            SDBoolObject orientation = (SDBoolObject)_sdAccessLayer.GetSDObject(SDObjectNo.PvSetupOrientation);
            // When the orientation flag for this input is set, its description is added in
            // parentheses after the angle.
            if (orientation[index])
            {
                tilt = tilt + " (" + orientation.Description + ")";
            }
            return tilt;
        }

        /// <summary>
        /// Builds "&lt;label&gt;: &lt;azimuth&gt;&lt;unit&gt;" for the given input, unless the
        /// PvSetupNS flag for it is set.
        /// </summary>
        public string AzimuthWinkel(int index)
        {
            String azimuth = _translator.GetString("systemTxt6") + ": " +
                             _sdAccessLayer.ValueToString(SDObjectNo.PvSetupAzimuth, index) +
                             _sdAccessLayer.GetUnit(SDObjectNo.PvSetupAzimuth);
            SDBoolObject orientation = (SDBoolObject)_sdAccessLayer.GetSDObject(SDObjectNo.PvSetupNS);
            // With the flag set, the numeric azimuth is replaced by the description of PvSetupNS
            // after the label.
            if (orientation[index])
            {
                azimuth = _translator.GetString("systemTxt6") + ": " +
                          _sdAccessLayer.GetDescription(SDObjectNo.PvSetupNS);
            }
            return azimuth;
        }

        /// <summary>
        /// Texteintrag für die Anzahl der Module/String
        /// </summary>
        public string ModuleStrings(int index)
        {
            // Reads modules per string and string count, both indexed by input.
            SDNumericObject modulesH = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.PvModulesPerString);
            SDNumericObject modulesV = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.PvStringCount);
            // Returns empty only when the index is greater than both counts; with `&` both
            // comparisons are always evaluated.
            if (index > modulesH.Count &
                index > modulesV.Count)
                return String.Empty;

            // Result has the form "<modules per string> x <string count>", for example "12 x 2".
            return modulesH.ValueToString(index) + " x " + modulesV.ValueToString(index);
        }

        /// <summary>
        /// Texteintrag für Neigung und Azimut
        /// </summary>
        public string InclinationAzimuth(int index)
        {
            // Tilt, azimuth and the PvSetupNS flags are read by input index.
            SDNumericObject tilt = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.PvSetupTilt);
            SDNumericObject azimuth = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.PvSetupAzimuth);
            SDBoolObject orienation = (SDBoolObject)_sdAccessLayer.GetSDObject(SDObjectNo.PvSetupNS);

            // Returns empty only when the index is greater than both the tilt and the azimuth
            // counts.
            if (index > tilt.Count &
                index > azimuth.Count)
                return string.Empty;

            // With the PvSetupNS flag set for this input, the description stands in for the
            // azimuth: "<tilt><unit> / <description>".
            if (orienation[index])
                return tilt.ValueToString(index) + tilt.Unit +
                       " / " + orienation.Description;

            return tilt.ValueToString(index) + tilt.Unit +
                   " / " + azimuth.ValueToString(index) + azimuth.Unit;
        }

        /// <summary>
        /// Texteintrag für die DC-Verkabelung
        /// </summary>
        public string CableDc(int index)
        {
            // Reads the DC cable diameter and length, both indexed by input.
            SDNumericObject cableDcArray = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.DiameterDcArray);
            SDNumericObject cableDc = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.SetupLengthDc);
            SDBoolObject allInOneLine = (SDBoolObject)_sdAccessLayer.GetSDObject(SDObjectNo.SystemSinglePhase);

            // Returns empty only when the index is greater than both counts.
            if (index > cableDcArray.Count &
                index > cableDc.Count)
                return string.Empty;
            // When the first SystemSinglePhase flag is false no DC cable text is produced,
            // matching the empty TitleCabling.
            if (allInOneLine[0] == false)
                return string.Empty;

            // Result has the form "<diameter><unit> ; <length><unit>" for the given input.
            return cableDcArray.ValueToString(index) + cableDcArray.Unit +
                   " ; " + cableDc.ValueToString(index) + cableDc.Unit;
        }

        /// <summary>
        /// Liest die bentötigten Informationen aus der SDLL
        /// </summary>
        public void SetNeuerModultyp()
        {
            // Reads manufacturer and module tags for all three inputs, even when fewer inputs
            // exist; only the first entry of each table is used.
            SDStringTable modklasse_1 = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.PvManufacturerRstTag);
            SDStringTable modtyp_1 = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.PvModuleRstTag);

            SDStringTable modklasse_2 = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.PvManufacturer2RstTag);
            SDStringTable modtyp_2 = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.PvModule2RstTag);

            SDStringTable modklasse_3 = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.PvManufacturer3RstTag);
            SDStringTable modtyp_3 = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.PvModule3RstTag);

            // Anzahl an Eingängen
            _modultyp = new String[IData.GetrennteEingaenge];
            // Both arrays get one slot per separate inverter input; with a count of 0 they are
            // empty and every loop below is skipped.
            _manufacturer = new String[IData.GetrennteEingaenge];

            // Counts 1 to 3 copy the tag texts of inputs 1 to that count into index order 0 to 2.
            switch (IData.GetrennteEingaenge)
            {
                case 1:
                    _manufacturer[0] = modklasse_1[0].Text; // Modulhersteller
                    _modultyp[0] = modtyp_1[0].Text; // Modultyp
                    break;

                case 2:
                    _manufacturer[0] = modklasse_1[0].Text; // Modulhersteller
                    _modultyp[0] = modtyp_1[0].Text; // Modultyp
                    _manufacturer[1] = modklasse_2[0].Text; // Modulhersteller
                    _modultyp[1] = modtyp_2[0].Text; // Modultyp
                    break;

                case 3:
                    _manufacturer[0] = modklasse_1[0].Text; // Modulhersteller
                    _modultyp[0] = modtyp_1[0].Text; // Modultyp
                    _manufacturer[1] = modklasse_2[0].Text; // Modulhersteller
                    _modultyp[1] = modtyp_2[0].Text; // Modultyp
                    _manufacturer[2] = modklasse_3[0].Text; // Modulhersteller
                    _modultyp[2] = modtyp_3[0].Text; // Modultyp
                    break;

                // Any other count fills every slot with an empty string, so the length checks
                // below never see null from this branch.
                default:
                    for (int i = 0; i < IData.GetrennteEingaenge; i++)
                    {
                        _modultyp[i] = string.Empty;
                        _manufacturer[i] = string.Empty;
                    }
                    break;
            }

            // With a single input the names are kept at full length; with several inputs they are
            // shortened.
            if (IData.GetrennteEingaenge != 1)
            {
                if (IData.GetrennteEingaenge == 3)
                {
                    // With three inputs the limit is 15 characters: a longer name keeps its first
                    // 13 characters plus "...", for example a 20-character name becomes 16
                    // characters.
                    for (int i = 0; i < IData.GetrennteEingaenge; i++)
                    {
                        // Names of exactly 15 characters are left unchanged.
                        if (_modultyp[i].Length > 15)
                        {
                            _modultyp[i] = _modultyp[i].Substring(0, 13) + "...";
                        }
                        if (_manufacturer[i].Length > 15)
                        {
                            _manufacturer[i] = _manufacturer[i].Substring(0, 13) + "...";
                        }
                    }
                }
                else
                {
                    // With any other count above one the limit is 20: a longer name keeps its
                    // first 18 characters plus "...", for example 25 characters become 21.
                    for (int i = 0; i < IData.GetrennteEingaenge; i++)
                    {
                        if (_modultyp[i].Length > 20)
                        {
                            _modultyp[i] = _modultyp[i].Substring(0, 18) + "...";
                        }
                        if (_manufacturer[i].Length > 20)
                        {
                            _manufacturer[i] = _manufacturer[i].Substring(0, 18) + "...";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wenn Rsk- und Tc-Baugruppen vorhanden sind
        /// </summary>
        private bool CheckRskAndTl()
        {
            // The inverter data is read here so that its category test can follow the module
            // tests.
            InverterData inverter = ((SDDataBaseObject<InverterData>)_sdAccessLayer.GetSDObject(SDObjectNo.InverterData)).Value;
            // Becomes true as soon as any one valid module is in the thin-film category.
            bool moduleInfo = false;
            // Wechselrichter hat Rsk Baugruppen
            if (_sdAccessLayer.IsValid(SDObjectNo.PvModule))
            {
                // Each module is read only when IsValid reports it, so unset module slots are
                // never cast or queried.
                ModuleData module1 = ((SDDataBaseObject<ModuleData>)_sdAccessLayer.GetSDObject(SDObjectNo.PvModule)).Value;
                // With `||`, once a thin-film module has been found, the category test of later
                // modules is skipped.
                moduleInfo = moduleInfo || module1.CheckForCategory(SDModuleCategory.ThinFilm);
            }
            if (_sdAccessLayer.IsValid(SDObjectNo.PvModule2))
            {
                ModuleData module2 = ((SDDataBaseObject<ModuleData>)_sdAccessLayer.GetSDObject(SDObjectNo.PvModule2)).Value;
                moduleInfo = moduleInfo || module2.CheckForCategory(SDModuleCategory.ThinFilm);
            }
            if (_sdAccessLayer.IsValid(SDObjectNo.PvModule3))
            {
                ModuleData module3 = ((SDDataBaseObject<ModuleData>)_sdAccessLayer.GetSDObject(SDObjectNo.PvModule3)).Value;
                moduleInfo = moduleInfo || module3.CheckForCategory(SDModuleCategory.ThinFilm);
            }

            // True only when at least one thin-film module exists and the inverter has the
            // technics module category.
            return moduleInfo && inverter.CheckForCategory(SDInverterCategory.TechnicsModul);
        }

        /// <summary>
        /// Initialisiert das Array der Checklisten
        /// </summary>
        private void ErstelleChecklistArray()
        {
            // Creates one result object per checklist table row, in row order.
            SDTableObject tabelle = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.CheckListResultTable);
            // The array length equals the table's row count, so row i maps to result i.
            this._checklistenResults = new ChecklistResult[tabelle.Count];

            for (int i = 0; i < this._checklistenResults.Length; i++)
            {
                // Rows that are not SDNumericObject keep the result as constructed, without a name
                // or values from this loop.
                _checklistenResults[i] = new ChecklistResult();
                // Only numeric rows get a name, values and colours; the colour is the row's status
                // cast to int.
                if (tabelle[i] is SDNumericObject)
                {
                    SDNumericObject drescr = (SDNumericObject)tabelle[i];             
                    _checklistenResults[i].name = drescr.Description;

                    // The two percentage marks get one value in percent with the percent unit
                    // name, like in ResultEntries.
                    if (drescr.ObjectNo == SDObjectNo.DcCurrentMaxLimitMark2 |
                        drescr.ObjectNo == SDObjectNo.DcCurrentMaxLimitMark3)
                    {
                        this._checklistenResults[i].wert = new String[1];
                        this._checklistenResults[i].farbe = new int[1];
                        this._checklistenResults[i].wert[0] = drescr.ValueToString(0, SDUnit.Percent) +
                                                         " " + SDUnitText.Name(SDUnit.Percent);
                        this._checklistenResults[i].farbe[0] = (int)drescr.Status(0);
                    }
                    else if (drescr.ObjectNo == SDObjectNo.InverterShiftfactor)
                    {
                        // The displacement factor row gets a value only with the reactive power
                        // category; otherwise its name is cleared and no values are set.
                        if (IData.CheckForCategory(SDInverterCategory.UndFactor))
                        {
                            this._checklistenResults[i].wert = new String[1];
                            this._checklistenResults[i].farbe = new int[1];
                            this._checklistenResults[i].wert[0] = drescr.ValueToString(0);
                            this._checklistenResults[i].farbe[0] = (int)drescr.Status(0);
                        }
                        else
                        {
                            // An empty name here marks the row as having no content, while wert
                            // and farbe are left as constructed.
                            this._checklistenResults[i].name = string.Empty;
                        }
                    }
                    else if (drescr.ObjectNo == SDObjectNo.DcMaxModulesInSeries)
                    {
                        // The first GenerationResult item selects the unit format for the value
                        // below.
                        SDEnumObject inverter =
                            (SDEnumObject) _sdAccessLayer.GetSDObject(SDObjectNo.GenerationResult);

                        this._checklistenResults[i].wert = new String[1];
                        this._checklistenResults[i].farbe = new int[1];
                        // With generation result 1 the value is shown in volts, otherwise, as in
                        // ResultEntries, in the object's own unit.
                        if (inverter[0] == 1)
                        {
                            this._checklistenResults[i].wert[0] = drescr.ValueToString(0, SDUnit.Voltage) +
                                                             " " + SDUnitText.Name(SDUnit.Voltage);
                        }
                        else
                        {
                            this._checklistenResults[i].wert[0] = drescr.ValueToString(0) + " " + drescr.Unit;
                        }
                        this._checklistenResults[i].farbe[0] = (int)drescr.Status(0);
                    }
                    else if (drescr.ObjectNo == SDObjectNo.InverterCount |
                             drescr.ObjectNo == SDObjectNo.GridVoltage |
                             drescr.ObjectNo == SDObjectNo.DcMaxModuleVoltage |
                             drescr.ObjectNo == SDObjectNo.DcMinModuleVoltage |
                             drescr.ObjectNo == SDObjectNo.DcCurrentMaxLimitMark |
                             drescr.ObjectNo == SDObjectNo.MaximalPrimaryPower)
                    {
                        // These single-value rows show only the first value with the object's own
                        // unit.
                        this._checklistenResults[i].wert = new String[1];
                        this._checklistenResults[i].farbe = new int[1];
                        this._checklistenResults[i].wert[0] = drescr.ValueToString(0) + " " + drescr.Unit;
                        this._checklistenResults[i].farbe[0] = (int)drescr.Status(0);
                    }
                    else
                    {
                        // All other numeric rows get one value and one colour per separate
                        // inverter input, for example three entries with three inputs.
                        this._checklistenResults[i].wert = new String[IData.GetrennteEingaenge];
                        this._checklistenResults[i].farbe = new int[IData.GetrennteEingaenge];
                        // Index j selects the value and status of input j, in the same order as
                        // inputs A to C.
                        for (int j = 0; j < IData.GetrennteEingaenge; j++)
                        {
                            this._checklistenResults[i].wert[j] = drescr.ValueToString(j) + " " + drescr.Unit;
                            // The colour of each input comes from that input's own status value.
                            this._checklistenResults[i].farbe[j] = (int)drescr.Status(j);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
