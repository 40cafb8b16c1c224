/*
 * Loads, saves and resets a project by reacting to values in a shared SDAccessLayer object store.
 * A non-empty ProjektName is opened as a file path, a non-empty ProjektFilePath is saved to, and
 * SDInitOn set true restores new-project defaults. Opening reads either a binary .bin layout or an
 * XML .SDPR ProjektInfoLanbeTor and writes the values into access-layer objects; saving gathers
 * the same objects back into XML. After each open, successful save or reset, RegisterEvents hooks
 * ProjektChange onto the inputs and clears _changed. From then on, EqualProject reports whether
 * anything was edited, measured against the baseline kept from the last load.
 */
using System;
using System.IO;

using SunnyD_GUI_Strc;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.Data.Inverter;
using RENMENO.SDesign.Data.Location;

using RENMENO.SDesign.CalculationLib.Functions;

namespace RENMENO.SDesign.System
{
    /// <summary>
    /// Keeps one ProjektInfoLanbeTor at a time in _projektInfo. OpenProject, OpenProject15 and
    /// SaveProject each replace it with a new instance before filling it, so nothing from an
    /// earlier file carries over through that field.
    /// </summary>
    public class ProjectManager
    {
        #region "Constants"
        /// <summary>
        /// GetValues stamps every saved XML file with this string. It is also the first entry of
        /// _versionImport15, so files saved here load back through the branch of SetValues that
        /// restores region, country and location by ID.
        /// </summary>
        private const string AktuelleVersion = "LanbeTor;V1.56";
        /// <summary>
        /// Both extensions are compared with == against FileInfo.Extension, so the match is
        /// case-sensitive. A path ending in ".BIN" or ".sdpr" falls to the incompatible case in
        /// OpenProject.
        /// </summary>
        private const string BinExtension = ".bin";
        private const string NewExtension = ".SDPR";
        #endregion

        #region "Fields"
        private SDAccessLayer _accessLayer;
        private ProjektInfoLanbeTor _projektInfo;
        private string _version;
        private bool _isMulti;

        /// <summary>
        /// Set to true only by ProjektChange and back to false only at the end of RegisterEvents;
        /// EqualProject returns its negation.
        /// </summary>
        private bool _changed;

        /// <summary>
        /// Number of separate inputs read from a binary file by OpenProject1X. It sizes the
        /// per-input arrays there and must be at least 1.
        /// </summary>
        private int _anzahlMultiEingaenge;

        /// <summary>
        /// An XML file whose Version equals one of these entries takes the first branch of
        /// SetValues, which reads IDs and per-input module choices. Any other version takes the
        /// branch that reads LocationID and plain manufacturer and module names.
        /// </summary>
        private readonly string[] _versionImport15 = new string[] { 
            "LanbeTor;V1.56", "LanbeTor;V1.55", "LanbeTor;V1.54", "LanbeTor;V1.53" };

        /// <summary>
        /// Version strings that OpenProject1X accepts as the first string of a binary file. Any
        /// other value makes it report the file as incompatible without reading further.
        /// </summary>
        private readonly string[] _strVersionen = new string[]{
            "LanbeTor;V1.1",  //0
            "LanbeTor;V1.2",  //1
            "LanbeTor;V1.21", //2
            "LanbeTor;V1.22", //3
            "LanbeTor;V1.3",  //4
            "LanbeTor;V1.31", //5
            "LanbeTor;V1.4",  //6
            "LanbeTor;V1.41", //7
            "LanbeTor;V1.42", //8
            "LanbeTor;V1.43", //9
            "LanbeTor;V1.44", //10
            "LanbeTor;V1.45", //11
            "LanbeTor;V1.46", //12
            "LanbeTor;V1.47", //13
            "LanbeTor;V1.48", //14
            "LanbeTor;V1.49"  //15
        };

        /// <summary>
        /// Baseline from the last load: inverter count, strings per input and modules per string.
        /// ProjektChange flags a change only when a new value differs from these. InitSd sets them
        /// to 0 and null, which turns those three checks off until the next load.
        /// </summary>
        private double _rememberInvertNumber;
        private double[] _rememberStrings;
        private double[] _rememberModulePerString;
        /// <summary>
        /// Location ID supplied through LastUsedLocation. When it is 0, tilt and azimuth events
        /// never flag a change. A location selection equal to it is not counted as a change either.
        /// </summary>
        private int _lastUsedLocation;
        #endregion

        /// <summary>
        /// Registers the three trigger handlers only. ProjektChange is not hooked until
        /// RegisterEvents runs after the first open, save or reset, so edits made before that leave
        /// _changed false.
        /// </summary>
        public ProjectManager(SDAccessLayer accessLayer)
        {
            _accessLayer = accessLayer;
            _projektInfo = new ProjektInfoLanbeTor();

            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(OpenProject), SDObjectNo.ProjektName, false, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(SaveProject), SDObjectNo.ProjektFilePath, false, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(InitSd), SDObjectNo.SDInitOn, false, true);
        }

        public int LastUsedLocation
        {
            set
            {
                _lastUsedLocation = value;
            }
        }

        /// <summary>
        /// Returns true when no tracked input has changed since the last RegisterEvents call, that
        /// is, since the last open, successful save or reset.
        /// </summary>
        public bool EqualProject()
        {
            return !_changed;
        }

        /// <summary>
        /// Hooks ProjektChange onto the inputs whose edits mark the project as modified. Several
        /// branches of ProjektChange unregister their object after the first hit, and calling this
        /// again after every open, save and reset registers them anew.
        /// </summary>
        private void RegisterEvents()
        {
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.StandardortSelected, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.PvCompCharSelectedModule, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.PvCompCharMultiSelectedModule01, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.PvCompCharMultiSelectedModule02, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.Temperature_min, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.Temperature_nominal, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.Temperature_max, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.TiltAngle, false, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.ArrayAngleOptimized, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.OrientationAngle, false, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.OrientationOptimized, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.PvCompCharGenNumOfModules, false, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.PvCompCharGenInstallPower, false, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.PvCompCharGenInstallPowerUnit, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.InverterSelectedManufacturer, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.InverterSelectedNumber, false, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.PhaseDisplacement, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.GridVoltage, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.InverterResolvedStrings, false, true);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.PvGenCompResolvedStrings, false, true);
            // Cleared after registration, so any change flagged while values were written during a
            // load or reset is discarded and the project starts out unchanged.
            _changed = false;

        }

        /// <summary>
        /// Decides per object number whether an event counts as an edit. Most branches compare the
        /// new value with a baseline: the loaded location, the remembered inverter values, or the
        /// optimal tilt or preset azimuth. Once a difference is found, the branch sets _changed and
        /// unregisters that object's handler. Objects without their own branch fall to the final
        /// else and count as a change on every event.
        /// </summary>
        private void ProjektChange(object sender, SDEventArgs e)
        {
            // A location selection counts only when its ID is non-zero and differs from both the
            // stored LocationID and _lastUsedLocation. Example: selected ID 7, LocationID 5 and
            // _lastUsedLocation 7 give no change, while a selected ID of 8 with the same values
            // gives one.
            if (e.ObjectNo == SDObjectNo.StandardortSelected)
            {
                SDStringTable standort = (SDStringTable)sender;

                SDNumericObject ortID = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.LocationID);
                if (standort[0].ID != 0)
                {
                    if (ortID.Value(0) != standort[0].ID &
                        standort[0].ID != _lastUsedLocation)
                    {
                        _changed = true;
                        return;
                    }
                }
            }
            else if (e.ObjectNo == SDObjectNo.PvCompCharSelectedModule)
            {
                // Any selection with a non-zero module ID counts as a change; ID 0 does not.
                SDStringTable hersteller = (SDStringTable)sender;
                if (hersteller[0].ID != 0)
                {
                    _changed = true;
                    return;
                }
            }
            else if (e.ObjectNo == SDObjectNo.PvCompCharGenNumOfModules)
            {
                // Module count edits count only while PvCompCharGenPowerBool is true, and the next
                // branch counts installed power edits only while it is false. For any given flag
                // value, only one of the two fields can flag a change.
                SDBoolObject standardmaessig = (SDBoolObject)_accessLayer.GetSDObject(SDObjectNo.PvCompCharGenPowerBool);
                if (standardmaessig[0] == true)
                {
                    _changed = true;
                    // Unregisters this object's handler after the first counted change;
                    // RegisterEvents adds it again.
                    _accessLayer.UnRegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.PvCompCharGenNumOfModules, false, true);
                    return;
                }
            }
            else if (e.ObjectNo == SDObjectNo.PvCompCharGenInstallPower)
            {
                SDBoolObject standardmaessig = (SDBoolObject)_accessLayer.GetSDObject(SDObjectNo.PvCompCharGenPowerBool);
                if (standardmaessig[0] == false)
                {
                    _changed = true;
                    _accessLayer.UnRegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.PvCompCharGenInstallPower, false, true);
                    return;
                }
            }
            else if (e.ObjectNo == SDObjectNo.InverterSelectedNumber ||
                     e.ObjectNo == SDObjectNo.InverterResolvedStrings ||
                     e.ObjectNo == SDObjectNo.PvGenCompResolvedStrings)
            {
                // When _rememberInvertNumber is 0, as after InitSd, an InverterSelectedNumber
                // event falls to the following else-if tests. Those match other object numbers, so
                // the event flags nothing.
                if (e.ObjectNo == SDObjectNo.InverterSelectedNumber &
                    _rememberInvertNumber != 0)
                {
                    SDNumericObject sdo = (SDNumericObject)sender;
                    if (sdo.Value(0) != _rememberInvertNumber)
                    {
                        _accessLayer.UnRegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.InverterSelectedNumber, false, true);
                        _changed = true;
                        return;
                    }
                }
                else
                    if (e.ObjectNo == SDObjectNo.InverterResolvedStrings
                    && _rememberStrings != null)
                {
                    SDNumericObject sdo = (SDNumericObject)sender;
                    // Indexes past the remembered array are ignored. Example: with remembered
                    // strings {4, 3}, an event for index 2 gives no change, while index 1 with
                    // value 5 gives one.
                    if (e.Index < _rememberStrings.Length &&
                        sdo.Value(e.Index) != _rememberStrings[e.Index])
                    {
                        _accessLayer.UnRegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.InverterResolvedStrings, false, true);
                        _changed = true;
                        return;
                    }
                }
                else
                    if (e.ObjectNo == SDObjectNo.PvGenCompResolvedStrings
                    && _rememberModulePerString != null)
                {
                    SDNumericObject sdo = (SDNumericObject)sender;
                    if (e.Index < _rememberModulePerString.Length &&
                        sdo.Value(e.Index) != _rememberModulePerString[e.Index])
                    {
                        _accessLayer.UnRegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.PvGenCompResolvedStrings, false, true);
                        _changed = true;
                        return;
                    }
                }
            }
            else if (e.ObjectNo == SDObjectNo.TiltAngle &&
                     e.Index == 0)
            {
                // Only index 0 has this check. A TiltAngle event for any other index matches no
                // branch and reaches the final else, so it counts as a change.
                SDNumericObject neigung = (SDNumericObject)sender;
                if (_lastUsedLocation != 0)
                {
                    LocationData x = ((SDDataBaseObject<LocationData>)_accessLayer.GetSDObject(SDObjectNo.SelectedLocation)).Value;
                    // Counts only when the currently selected location is the last used one and
                    // the tilt differs from that location's OptimalerNeigungswinkel. With any
                    // other location selected, tilt edits at index 0 flag nothing.
                    if (x.LocationID == _lastUsedLocation &&
                        neigung.Value(0) != x.OptimalerNeigungswinkel)
                    {
                        _accessLayer.UnRegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.TiltAngle, false, true);
                        _changed = true;
                        return;
                    }
                }
            }
            else if (e.ObjectNo == SDObjectNo.OrientationAngle &&
                e.Index == 0)
            {
                SDNumericObject azimut = (SDNumericObject)sender;
                if (_lastUsedLocation != 0)
                {
                    // Same rule for the orientation angle at index 0, compared with the location's
                    // Azimut_Vorgabe; other indexes also reach the final else.
                    LocationData x = ((SDDataBaseObject<LocationData>)_accessLayer.GetSDObject(SDObjectNo.SelectedLocation)).Value;
                    if (x.LocationID == _lastUsedLocation &&
                        azimut.Value(0) != x.Azimut_Vorgabe)
                    {
                        _accessLayer.UnRegisterValueHandler(new EventHandler<SDEventArgs>(ProjektChange), SDObjectNo.OrientationAngle, false, true);
                        _changed = true;
                        return;
                    }
                }
            }
            else
                _changed = true;
        }

        /// <summary>
        /// Resets every input to new-project defaults when SDInitOn is set to true. Filter result
        /// objects and the region lists, filled once at start, are left as they are, so these lists stay filled across a reset.
        /// </summary>
        private void InitSd(object sender, SDEventArgs e)
        {
            // Only a true value starts a reset. SDInitOn is set back to false at the end; if that
            // write calls this handler again, sdo[0] is false and nothing happens.
            if (sender is SDBoolObject)
            {
                SDBoolObject sdo = (SDBoolObject)sender;
                if (sdo[0])
                {

                    SDObjectList sdl = _accessLayer.SDList;

                    foreach (SDObject obj in sdl)
                    {
                        if (obj.ObjectNo != SDObjectNo.InverterFilterResults &&
                            obj.ObjectNo != SDObjectNo.WheatherDataFilterResults &&
                            obj.ObjectNo != SDObjectNo.PvGenCompFilterResults &&
                            obj.ObjectNo != SDObjectNo.LocationRegions &&
                            obj.ObjectNo != SDObjectNo.LocationRegionsProject)
                        {
                            _accessLayer.SetInvalid(obj.ObjectNo);
                        }
                    }

                    // Both names are cleared, and OpenProject and SaveProject skip all file work
                    // when their value is empty.
                    _accessLayer.SetValue(SDObjectNo.ProjektName, 0, string.Empty);
                    _accessLayer.SetValue(SDObjectNo.ProjektFilePath, 0, string.Empty);
                    _accessLayer.SetInvalid(SDObjectNo.ImportedModule);
                    _accessLayer.SetInvalid(SDObjectNo.ImportedManufacturer);
                    _accessLayer.SetValue(SDObjectNo.ProgOption, 0, SDProjectState.undefined);

                    // New-project defaults: -10, 50 and 70 for the three temperatures, orientation
                    // and tilt at 0, tilt optimization on and orientation optimization off.
                    _accessLayer.SetValue(SDObjectNo.Temperature_min, 0, -10.0);
                    _accessLayer.SetValue(SDObjectNo.Temperature_nominal, 0, 50.0);
                    _accessLayer.SetValue(SDObjectNo.Temperature_max, 0, 70.0);
                    _accessLayer.SetValue(SDObjectNo.OrientationAngle, 0, 0.0);
                    _accessLayer.SetValue(SDObjectNo.OrientationOptimized, 0, false);
                    _accessLayer.SetValue(SDObjectNo.TiltAngle, 0, 0.0);
                    _accessLayer.SetValue(SDObjectNo.ArrayAngleOptimized, 0, true);

                    {
                        // Uses the same element order that SetValues uses for PvGeneratorPower:
                        // mode flag, module count, power and unit. The default is therefore the
                        // module-count mode with 10 modules and 0.1 in kWp.
                        object[] array = new object[] { true, 10, .1, SDPeakPowerUnit.kWp };
                        _accessLayer.SetValueForTableItems(SDObjectNo.PvGeneratorPower, array);
                    }

                    {
                        // One item with ID 0 is written to the region, module manufacturer and
                        // inverter manufacturer selections.
                        SDListStringTableItem defaultStringTabelItem = new SDListStringTableItem();
                        defaultStringTabelItem.ID = 0;
                        _accessLayer.SetValue(SDObjectNo.RegionSelected, defaultStringTabelItem);
                        _accessLayer.SetValue(SDObjectNo.PvCompCharSelectedManufacturer, defaultStringTabelItem);
                        _accessLayer.SetValue(SDObjectNo.InverterSelectedManufacturer, defaultStringTabelItem);
                    }

                    _accessLayer.SetValue(SDObjectNo.UIWr_StandardStart, 0, (double)GLOBAL.UiWrKategorieStart);

                    {
                        // Three DC entries, each with the first default material and its
                        // resistivity. The two trailing -1 values are passed as they are, like the
                        // -1 in the AC table below.
                        string[] strArray1 = new string[] { GLOBAL.DefaultMaterial[0], GLOBAL.DefaultMaterial[0], GLOBAL.DefaultMaterial[0] };
                        double[] resistValue = new double[] { GLOBAL.DefaultResistivity[0], GLOBAL.DefaultResistivity[0], GLOBAL.DefaultResistivity[0] };
                        object[] dcMaterial1 = new object[] { strArray1, resistValue, -1, -1 };
                        _accessLayer.SetValueForTableItems(SDObjectNo.DCMaterial_Table, dcMaterial1);
                    }
                    {
                        object[] dcMaterial2 = new object[] { GLOBAL.DefaultMaterial[0], GLOBAL.DefaultResistivity[0], 10.0, -1 };
                        _accessLayer.SetValueForTableItems(SDObjectNo.AC_Table, dcMaterial2);
                    }
                    _accessLayer.SetValue(SDObjectNo.ACsideBoolean, 0, false);
                    _accessLayer.SetValue(SDObjectNo.DCConnectionBoolean, 0, false);

                    _accessLayer.SetValue(SDObjectNo.UserLocationInfo, 0, string.Empty);
                    _accessLayer.SetValue(SDObjectNo.UserLocation, 0, false);
                    _accessLayer.SetValue(SDObjectNo.PlotLogo, 0, string.Empty);

                    // Copies every entry of the weather file table so that all of them become the
                    // selected print results of the new project.
                    SDTableObject sdt = (SDTableObject)_accessLayer.GetSDObject(SDObjectNo.ListNameWeatherFilesTab);
                    ISDMultiObject[] lastselectedwetterdatensatx = new ISDMultiObject[sdt.Count];
                    for (int i = 0; i < sdt.Count; i++)
                    {
                        lastselectedwetterdatensatx[i] = sdt[i];
                    }

                    // Three empty strings leave CheckDBValues with nothing to report until
                    // something writes these messages again.
                    _accessLayer.SetValue(SDObjectNo.SDDBCheckMessage, new string[] { string.Empty, string.Empty, string.Empty });
                    _accessLayer.SetValue(SDObjectNo.SelectedPrintResults, lastselectedwetterdatensatx);

                    _accessLayer.SetValue(SDObjectNo.AC_DC_loss, 0, 0.0);
                    _accessLayer.SetValue(SDObjectNo.SDInitOn, 0, false);

                    // Clearing the baseline disables the inverter count, strings and
                    // modules-per-string checks in ProjektChange until a project is loaded.
                    _rememberInvertNumber = 0;
                    _rememberStrings = null;
                    _rememberModulePerString = null;

                    // Re-arms change tracking and clears _changed, so EqualProject reports true
                    // for the fresh project.
                    RegisterEvents();
                }

            }
        }

        /// <summary>
        /// Runs when ProjektName changes, and its value is taken as the file path. An empty value,
        /// as InitSd and SaveProject write it, skips everything.
        /// </summary>
        private void OpenProject(object sender, SDEventArgs e)
        {
            SDStringObject projectName = (SDStringObject)sender;

            if (!string.IsNullOrEmpty(projectName.ValueToString(0)))
            {
                _projektInfo = new ProjektInfoLanbeTor();

                // Set when the extension is unknown or OpenProject1X rejects the file. The finally
                // block checks it to show message 13 and clear the name.
                bool incompatibleProjekt = false;
                string Path = _accessLayer.ValueToString(SDObjectNo.ProjektName, 0);
                SDStringObject sdso = (SDStringObject)_accessLayer.GetSDObject(SDObjectNo.SDProjectErrorMessage);
                FileInfo fileInfo = new FileInfo(Path);
                try
                {
                    // Chooses the reader by extension. .bin goes to OpenProject1X after an info
                    // message, and .SDPR goes to OpenProject15, which reports its own failures.
                    // Anything else is marked incompatible without the file being opened.
                    if (fileInfo.Extension == BinExtension)
                    {
                        _accessLayer.SetValue(SDObjectNo.ProjectInfoMessage, 0,
                            sdso.TranslateItem(28));
                        incompatibleProjekt = OpenProject1X(Path);
                    }
                    else if (fileInfo.Extension == NewExtension)
                        OpenProject15(Path);
                    else
                    {
                        incompatibleProjekt = true;
                    }
                }
                catch (IOException)
                {
                    // Failures opening or reading the file show message 2, or 27 for
                    // UnauthorizedAccessException, with the path and clear the name. The finally
                    // block still runs afterwards.
                    _accessLayer.SetValue(SDObjectNo.GeneralErrorMessage, 0,
                        sdso.TranslateItem(2, Path));
                    _accessLayer.SetValue(SDObjectNo.ProjektName, 0, string.Empty);
                }
                catch (global::System.Security.SecurityException)
                {
                    _accessLayer.SetValue(SDObjectNo.GeneralErrorMessage, 0,
                        sdso.TranslateItem(2, Path));
                    _accessLayer.SetValue(SDObjectNo.ProjektName, 0, string.Empty);
                }
                catch (UnauthorizedAccessException)
                {
                    _accessLayer.SetValue(SDObjectNo.GeneralErrorMessage, 0,
                        sdso.TranslateItem(27, Path)); 
                    _accessLayer.SetValue(SDObjectNo.ProjektName, 0, string.Empty);
                }
                finally
                {
                    // Runs on success and failure alike. CheckDBValues reports any database
                    // messages, and RegisterEvents re-arms tracking and clears _changed. Then the
                    // name is either cleared with message 13 or set invalid. An exception not
                    // caught above, such as the one OpenProject15 wraps around a CalcException,
                    // passes through this block and leaves the method.
                    CheckDBValues();

                    RegisterEvents();

                    if (incompatibleProjekt)
                    {
                        _accessLayer.SetValue(SDObjectNo.GeneralErrorMessage, 0,
                            sdso.TranslateItem(13));
                        _accessLayer.SetValue(SDObjectNo.ProjektName, 0, string.Empty);
                    }
                    else
                        _accessLayer.SetInvalid(SDObjectNo.ProjektName);
                }
            }
        }

        /// <summary>
        /// Reads a binary project in one fixed sequence and writes each value into the access layer
        /// as soon as it is read, so the field order must match the file exactly. Returns true when
        /// the file is incompatible: an unknown version, a bad count or fewer than one input.
        /// </summary>
        private bool OpenProject1X(string filename)
        {
            // Opened before the try, so a failure to open propagates to the catch blocks in
            // OpenProject.
            FileStream fs = new FileStream(filename, FileMode.Open);
            BinaryReader br = new BinaryReader(fs);
            bool incompatibleProjekt = false;

            try
            {
                // The first string is the version. It must match an entry of _strVersionen, or
                // nothing else is read.
                _version = br.ReadString();
                if (ImportFromV1X(_version, _strVersionen))
                {
                    // Read and discarded only to advance the stream; the next string is the
                    // default project name.
                    br.ReadString();
                    _accessLayer.SetValue(SDObjectNo.ProjektNameDefault, 0, br.ReadString());
                    _accessLayer.SetValue(SDObjectNo.Temperature_min, 0, br.ReadDouble());
                    _accessLayer.SetValue(SDObjectNo.Temperature_nominal, 0, br.ReadDouble());
                    _accessLayer.SetValue(SDObjectNo.Temperature_max, 0, br.ReadDouble());
                    String manu = br.ReadString();
                    // A true flag after the manufacturer name appends USERDATATEXT to that name.
                    if (br.ReadBoolean()) { manu += Data.GLOBAL.USERDATATEXT; }
                    String mod = br.ReadString();
                    // Laid out as mode flag, module count, power and unit, like PvGeneratorPower.
                    // Element 3 is filled only after the optional unit at the end of the file.
                    object[] pvGenPower = new object[4];
                    // Only the value 1 sets the mode flag; any other integer gives false.
                    int tmp = br.ReadInt32(); if (tmp == 1) { pvGenPower[0] = true; } else { pvGenPower[0] = false; }
                    pvGenPower[1] = br.ReadDouble();
                    pvGenPower[2] = br.ReadDouble();
                    _accessLayer.SetValue(SDObjectNo.OrientationAngle, 0, br.ReadDouble());
                    _accessLayer.SetValue(SDObjectNo.OrientationOptimized, 0, br.ReadBoolean());
                    _accessLayer.SetValue(SDObjectNo.TiltAngle, 0, br.ReadDouble());
                    _accessLayer.SetValue(SDObjectNo.ArrayAngleOptimized, 0, br.ReadBoolean());
                    // Read and discarded; this and the other bare reads below only advance the
                    // stream.
                    br.ReadInt32();
                    _accessLayer.SetValue(SDObjectNo.TrackingTypeComboBox, 0, br.ReadString());
                    _accessLayer.SetValue(SDObjectNo.GridVoltage, 0, br.ReadDouble());
                    // Goes to table item 0 of InverterSelectedConfigResults and also into the
                    // baseline that ProjektChange compares against.
                    double inverterNumber = br.ReadDouble();
                    _rememberInvertNumber = inverterNumber;
                    _accessLayer.SetValueForTableItem(SDObjectNo.InverterSelectedConfigResults, 0, inverterNumber, null, false);

                    br.ReadBoolean();
                    double strings = br.ReadDouble();
                    double modulesPerString = br.ReadDouble();
                    br.ReadInt32(); br.ReadInt32(); br.ReadBoolean(); //veraltet

                    _accessLayer.SetValue(SDObjectNo.DCConnectionBoolean, 0, br.ReadBoolean());
                    _accessLayer.SetValue(SDObjectNo.DCCond_Len, 0, br.ReadDouble());
                    _accessLayer.SetValue(SDObjectNo.DCCrossSelection, 0, br.ReadDouble());
                    _accessLayer.SetValue(SDObjectNo.ACsideBoolean, 0, br.ReadBoolean());
                    _accessLayer.SetValue(SDObjectNo.AC_Length, 0, br.ReadDouble());
                    _accessLayer.SetValue(SDObjectNo.AC_Cross, 0, br.ReadDouble());

                    // The input count must be at least 1, since element 0 is filled
                    // unconditionally below. ReadCount and this check both throw
                    // InvalidDataException, which marks the file incompatible.
                    _isMulti = br.ReadBoolean();
                    _anzahlMultiEingaenge = ReadCount(br);
                    if (_anzahlMultiEingaenge < 1)
                    {
                        throw new InvalidDataException();
                    }

                    // Element 0 of each per-input array comes from the single-input fields read
                    // above, and the baseline arrays get the same values.
                    double[] reStrings = new double[_anzahlMultiEingaenge];
                    _rememberStrings = new double[_anzahlMultiEingaenge];
                    double[] reModule = new double[_anzahlMultiEingaenge];
                    _rememberModulePerString = new double[_anzahlMultiEingaenge];
                    reStrings[0] = strings;
                    _rememberStrings[0] = strings;
                    reModule[0] = modulesPerString;
                    _rememberModulePerString[0] = modulesPerString;

                    string[] manus = new string[_anzahlMultiEingaenge];
                    manus[0] = manu;
                    string[] mods = new string[_anzahlMultiEingaenge];
                    mods[0] = mod;

                    // Further inputs are read only when the multi flag is set. Example: count 3
                    // with the flag false leaves strings {s, 0, 0}, modules {m, 0, 0} and
                    // manufacturers {name, null, null}, and these are written out as they stand.
                    if (_isMulti)
                    {
                        for (int e = 1; e < _anzahlMultiEingaenge; e++)
                        {
                            // The per-input record order differs from input 0: manufacturer,
                            // module, orientation, tilt, orientation flag, tilt flag, user-data
                            // flag, strings, then modules per string.
                            string man = br.ReadString();
                            string mode = br.ReadString();
                            _accessLayer.SetValue(SDObjectNo.OrientationAngle, e, br.ReadDouble());
                            _accessLayer.SetValue(SDObjectNo.TiltAngle, e, br.ReadDouble());
                            _accessLayer.SetValue(SDObjectNo.OrientationOptimized, e, br.ReadBoolean());
                            _accessLayer.SetValue(SDObjectNo.ArrayAngleOptimized, e, br.ReadBoolean());
                            if (br.ReadBoolean()) { man += Data.GLOBAL.USERDATATEXT; }
                            manus[e] = man;
                            mods[e] = mode;
                            reStrings[e] = br.ReadDouble();
                            _rememberStrings[e] = reStrings[e];
                            reModule[e] = br.ReadDouble();
                            _rememberModulePerString[e] = reModule[e];
                        }
                    }
                    // Modules per string go to table item 1 and strings to item 2 of the same
                    // table that holds the inverter count.
                    _accessLayer.SetValueForTableItem(SDObjectNo.InverterSelectedConfigResults, 1, reModule, null, false);
                    _accessLayer.SetValueForTableItem(SDObjectNo.InverterSelectedConfigResults, 2, reStrings, null, true);


                    _accessLayer.SetValue(SDObjectNo.SDComment, 0, br.ReadString());

                    _accessLayer.SetValue(SDObjectNo.PlotLogo, 0, br.ReadString());
                    // Three counted lists of strings follow. ReadCount rejects a count larger than
                    // the bytes left.
                    int anzahl = ReadCount(br);
                    string[] temps = new string[anzahl];
                    for (int e = 0; e < anzahl; e++) { temps[e] = br.ReadString(); }
                    _accessLayer.SetValue(SDObjectNo.UserInfoFirm, temps);

                    int anzahl2 = ReadCount(br);
                    string[] temps2 = new string[anzahl2];
                    for (int e = 0; e < anzahl2; e++) { temps2[e] = br.ReadString(); }
                    _accessLayer.SetValue(SDObjectNo.UserInfoPvInstall, temps2);

                    int anzahl3 = ReadCount(br);
                    string[] temps3 = new string[anzahl3];
                    for (int e = 0; e < anzahl3; e++) { temps3[e] = br.ReadString(); }
                    _accessLayer.SetValue(SDObjectNo.UserInfoVarious, temps3);

                    // The remaining sections are optional. Each is read only when bytes are left,
                    // so a shorter file loads with the fallbacks in the else branches.
                    if (br.BaseStream.Position != br.BaseStream.Length)
                    {
                        int anzahl4 = ReadCount(br);
                        ISDMultiObject[] selObj = new ISDMultiObject[anzahl4];
                        for (int e = 0; e < anzahl4; e++)
                        {
                            // Each stored integer is cast to ErgWertGUI and looked up. When the
                            // lookup yields null, that slot of selObj stays null.
                            ErgWertGUI erg = (ErgWertGUI)br.ReadInt32();
                            ISDMultiObject multiObj = (ISDMultiObject)_accessLayer.GetSDObject(erg);
                            if (multiObj != null)
                            {
                                selObj[e] = multiObj;
                            }
                        }
                        _accessLayer.SetValue(SDObjectNo.SelectedPrintResults, selObj);
                    }
                    else
                    {
                        Console.WriteLine("Dateiende (1) gefunden!!\n");
                        _accessLayer.SetValue(SDObjectNo.UserLocation, 0, false);
                    }
                    //location
                    if (br.BaseStream.Position != br.BaseStream.Length)
                    {
                        // The mere presence of this string sets UserLocation to true.
                        _accessLayer.SetValue(SDObjectNo.UserLocationInfo, 0, br.ReadString());
                        _accessLayer.SetValue(SDObjectNo.UserLocation, 0, true);
                    }
                    else
                    {
                        Console.WriteLine("Dateiende (2) gefunden!!\n");
                        _accessLayer.SetValue(SDObjectNo.UserLocation, 0, false);
                    }

                    // einheit nachlesen
                    if (br.BaseStream.Position != br.BaseStream.Length)
                    {
                        int inst_power_unit = 0;
                        inst_power_unit = br.ReadInt32();

                        // A stored 1 selects MWp; any other value, or no value at all, gives kWp.
                        if (inst_power_unit == 1)
                            pvGenPower[3] = SDPeakPowerUnit.MWp;
                        else
                            pvGenPower[3] = SDPeakPowerUnit.kWp;
                    }
                    else
                    {
                        Console.WriteLine("Dateiende (2) gefunden!!\n");
                        pvGenPower[3] = SDPeakPowerUnit.kWp;
                    }

                    // Written only here because its unit comes from the last optional section.
                    _accessLayer.SetValueForTableItems(SDObjectNo.PvGeneratorPower, pvGenPower);

                    // Imported names are written last, one per input, including any null entries
                    // left when the multi flag was false.
                    for (int g = 0; g < manus.Length; g++)
                    {
                        _accessLayer.SetValue(SDObjectNo.ImportedManufacturer, g, manus[g]);
                    }

                    for (int g = 0; g < mods.Length; g++)
                    {
                        _accessLayer.SetValue(SDObjectNo.ImportedModule, g, mods[g]);
                    }
                }
                else
                {
                    incompatibleProjekt = true;
                }
            }
            catch (EndOfStreamException)
            {
            }
            catch (InvalidDataException)
            {
                // A bad count or an input count below 1 marks the file incompatible. The
                // EndOfStreamException caught above is swallowed instead, so a truncated file
                // returns false and keeps every value already written.
                incompatibleProjekt = true;
            }
            finally
            {
                // Closing the reader also closes the FileStream it wraps.
                br.Close();
            }

            return incompatibleProjekt;
        }

        /// <summary>
        /// Reads an element count and rejects it when it is negative or larger than the bytes still
        /// unread, since every counted element takes at least one byte. Example: with length 100
        /// and position 60, at most 40 is allowed; a count of 50 throws InvalidDataException before
        /// any array is allocated.
        /// </summary>
        private static int ReadCount(BinaryReader br)
        {
            int count = br.ReadInt32();
            if (count < 0 || count > br.BaseStream.Length - br.BaseStream.Position)
            {
                throw new InvalidDataException();
            }
            return count;
        }

        private void OpenProject15(string filename)
        {
            _projektInfo = new ProjektInfoLanbeTor();

            // Opened before the try, so a failure to open reaches the catch blocks in OpenProject.
            FileStream fs = new FileStream(filename, FileMode.Open);

            try
            {
                Type t = _projektInfo.GetType();
                global::System.Xml.Serialization.XmlSerializer deserializer =
                    new global::System.Xml.Serialization.XmlSerializer(t);
                
                StreamReader reader =
                    new StreamReader(fs);
                
                // Deserializes the whole document first. SetValues runs only after this succeeds,
                // so malformed XML writes no values.
                _projektInfo = (ProjektInfoLanbeTor)deserializer.Deserialize(reader);
                reader.Close();

                SetValues();
            }
            catch (RENMENO.SDesign.CalculationLib.Functions.CalcException ex)
            {
                // A CalcException from SetValues is wrapped in a plain Exception and rethrown.
                // None of OpenProject's catch blocks match it, so it leaves OpenProject after that
                // method's finally block.
                string str = "CalcException !!\n" + ex.Message;
                throw new Exception(str, ex);
            }
            catch
            {
                // Every other failure, including malformed XML and other errors inside SetValues,
                // shows message 27 with the file name and clears ProjektName. Values that
                // SetValues already wrote stay in place.
                SDStringObject sds = (SDStringObject)_accessLayer.GetSDObject(SDObjectNo.SDProjectErrorMessage);
                _accessLayer.SetValue(SDObjectNo.GeneralErrorMessage, 0,
                    sds.TranslateItem(27, filename)); 
                _accessLayer.SetValue(SDObjectNo.ProjektName, 0, string.Empty);
            }
            finally
            {
                fs.Close();
            }
        }

        /// <summary>
        /// Writes _projektInfo into the access layer. The version picks one of two layouts for
        /// location, modules, cables and print results, and the rest is shared. The inverter count,
        /// strings and modules per string also become the ProjektChange baseline.
        /// </summary>
        private void SetValues()
        {
            if (ImportFromV1X(_projektInfo.Version, _versionImport15))
            {
                SDListStringTableItem stringTableItem3 = new SDListStringTableItem();

                // StandortAuswahl übergeben
                stringTableItem3.Text = _projektInfo.UserValues.Region;
                // Region, country and location are restored by ID and text through one item, which
                // is refilled before each call.
                stringTableItem3.ID = _projektInfo.UserValues.RegionID;
                _accessLayer.SetValue(SDObjectNo.RegionSelected, 0, stringTableItem3);

                stringTableItem3.Text = _projektInfo.UserValues.Land;
                stringTableItem3.ID = _projektInfo.UserValues.LandID;
                _accessLayer.SetValue(SDObjectNo.CountrySelected, 0, stringTableItem3);

                stringTableItem3.Text = _projektInfo.UserValues.Stadt;
                stringTableItem3.ID = _projektInfo.UserValues.StadtID;
                _accessLayer.SetValue(SDObjectNo.StandardortSelected, 0, stringTableItem3);

                {
                    // Element order is mode flag, module count, power and unit. A stored unit of 1
                    // means MWp, and anything else means kWp.
                    object[] array = new object[] { _projektInfo.UserValues.IsPvGenAnzModule, 
                        _projektInfo.UserValues.PvGenAnzModule, 
                        _projektInfo.UserValues.PvGenLeistung, (_projektInfo.UserValues.PvGenLeistungEinheit == 1 ? SDPeakPowerUnit.MWp : SDPeakPowerUnit.kWp) };
                    _accessLayer.SetValueForTableItems(SDObjectNo.PvGeneratorPower, array);
                }

                // Hersteller und Modul für alle Eingänge zuordnen
                for (int i = 0; i < _projektInfo.UserValues.HerstellerID.Length; i++)
                {
                    // The loop count comes from HerstellerID, so Hersteller, ModuleID and
                    // Modulbezeichnung must be at least as long. Index 0 fills the main selection,
                    // index 1 the 01 objects, and every index from 2 up the 02 objects.
                    SDListStringTableItem Hersteller = new SDListStringTableItem();
                    Hersteller.ID = _projektInfo.UserValues.HerstellerID[i];
                    Hersteller.Text = _projektInfo.UserValues.Hersteller[i];


                    SDListStringTableItem Modul = new SDListStringTableItem();
                    Modul.ID = _projektInfo.UserValues.ModuleID[i];
                    Modul.Text = _projektInfo.UserValues.Modulbezeichnung[i];

                    //Hersteller und Modul für Eingang 1 übergeben
                    if (i == 0)
                    {
                        _accessLayer.SetValue(SDObjectNo.PvCompCharSelectedManufacturer, Hersteller);
                        _accessLayer.SetValue(SDObjectNo.PvCompCharSelectedModule, Modul);
                    }

                    //Hersteller und Modul für Eingang 2 übergeben!
                    else if (i == 1)
                    {
                        _accessLayer.SetValue(SDObjectNo.PvCompCharMultiSelectedManufacturer01, Hersteller);
                        _accessLayer.SetValue(SDObjectNo.PvCompCharMultiSelectedModule01, Modul);

                    }

                    //Hersteller und Modul für Eingang 3 übergeben!
                    else
                    {
                        _accessLayer.SetValue(SDObjectNo.PvCompCharMultiSelectedManufacturer02, Hersteller);
                        _accessLayer.SetValue(SDObjectNo.PvCompCharMultiSelectedModule02, Modul);

                    }
                }


                // DC relevant
                _accessLayer.SetValue(SDObjectNo.DCConnectionBoolean, 0, _projektInfo.UserValues.DCrelevant);

                // Material DC setzen
                for (int i = 0; i < _projektInfo.UserValues.DCMaterial.Length; i++)
                {
                    _accessLayer.SetValue(SDObjectNo.SelectedMaterial, i, _projektInfo.UserValues.DCMaterial[i]);
                }

                // spez Widerstand DC setzen
                for (int i = 0; i < _projektInfo.UserValues.DCspecResistance.Length; i++)
                {
                    _accessLayer.SetValue(SDObjectNo.UserResisMaterial, i, _projektInfo.UserValues.DCspecResistance[i]);
                }

                // Querschnitt DC setzen
                for (int i = 0; i < _projektInfo.UserValues.DCCrossSelection.Length; i++)
                {
                    _accessLayer.SetValue(SDObjectNo.DCCrossSelection, i, _projektInfo.UserValues.DCCrossSelection[i]);
                }

                // Länge DC setzen
                for (int i = 0; i < _projektInfo.UserValues.DCLength.Length; i++)
                {
                    _accessLayer.SetValue(SDObjectNo.DCCond_Len, i, _projektInfo.UserValues.DCLength[i]);
                }
                // A two-element length array with 0 in the second slot copies the first length
                // into slot 1. Example: {25.0, 0.0} leaves DCCond_Len at 25 for both inputs.
                if (_projektInfo.UserValues.DCLength.Length == 2 && _projektInfo.UserValues.DCLength[1] == 0.0)
                {
                    _accessLayer.SetValue(SDObjectNo.DCCond_Len, 1, _projektInfo.UserValues.DCLength[0]);
                }
                // AC relevant
                _accessLayer.SetValue(SDObjectNo.ACsideBoolean, 0, _projektInfo.UserValues.ACrelevant);

                // Material AC setzen
                _accessLayer.SetValue(SDObjectNo.ACSelectedMaterial, 0, _projektInfo.UserValues.ACMaterial);

                // spez Widerstand AC setzen
                _accessLayer.SetValue(SDObjectNo.ACUserDefpercentage, 0, _projektInfo.UserValues.ACspecResistance);

                // Länge AC setzen
                _accessLayer.SetValue(SDObjectNo.AC_Length, 0, _projektInfo.UserValues.ACLaenge);

                // Querschnitt AC setzen
                _accessLayer.SetValue(SDObjectNo.AC_Cross, 0, _projektInfo.UserValues.ACQuerschnitt);

                // Print results were saved as object numbers, and each one is looked up again here
                // by its ObjectNo.
                ISDMultiObject[] sdo8 = new ISDMultiObject[_projektInfo.selectedPrintResults.Length];
                for (int i = 0; i < _projektInfo.selectedPrintResults.Length; i++)
                {
                    sdo8[i] = (ISDMultiObject)_accessLayer.GetSDObject(_projektInfo.selectedPrintResults[i].ObjectNo);
                }
                _accessLayer.SetValue(SDObjectNo.SelectedPrintResults, sdo8);

            }
            else
            {
                // Older layout. The location is stored only as StadtID and written to LocationID,
                // and manufacturers and modules arrive as plain names through the Imported
                // objects. DC length and cross-section are single values for input 0.
                _accessLayer.SetValue(SDObjectNo.LocationID, 0, (double)_projektInfo.UserValues.StadtID);

                {
                    object[] array = new object[] { _projektInfo.UserValues.IsPvGenAnzModule, 
                        _projektInfo.UserValues.PvGenAnzModule, 
                        _projektInfo.UserValues.PvGenLeistung, (_projektInfo.UserValues.PvGenLeistungEinheit == 1 ? SDPeakPowerUnit.MWp : SDPeakPowerUnit.kWp) };
                    _accessLayer.SetValueForTableItems(SDObjectNo.PvGeneratorPower, array);
                }

                // Hersteller und Module übergeben!

                for (int i = 0; i < _projektInfo.UserValues.Hersteller.Length; i++)
                {
                    _accessLayer.SetValue(SDObjectNo.ImportedManufacturer, i, _projektInfo.UserValues.Hersteller[i]);
                }

                for (int i = 0; i < _projektInfo.UserValues.Modulbezeichnung.Length; i++)
                {
                    _accessLayer.SetValue(SDObjectNo.ImportedModule, i, _projektInfo.UserValues.Modulbezeichnung[i]);
                }

                // Gruppe Kopplung zum Generator

                // DC relevant
                _accessLayer.SetValue(SDObjectNo.DCConnectionBoolean, 0, _projektInfo.UserValues.DCrelevant);

                _accessLayer.SetValue(SDObjectNo.DCCond_Len, 0, _projektInfo.UserValues.DCLaenge);
                _accessLayer.SetValue(SDObjectNo.DCCrossSelection, 0, _projektInfo.UserValues.DCQuerschnitt);


                // AC relevant
                _accessLayer.SetValue(SDObjectNo.ACsideBoolean, 0, _projektInfo.UserValues.ACrelevant);

                _accessLayer.SetValue(SDObjectNo.AC_Length, 0, _projektInfo.UserValues.ACLaenge);
                _accessLayer.SetValue(SDObjectNo.AC_Cross, 0, _projektInfo.UserValues.ACQuerschnitt);

                // LayoutInfo is optional here; when it is missing, the selected print results are
                // left as they were.
                if (_projektInfo.LayoutInfo != null)
                {
                    ISDMultiObject[] sdo8 = new ISDMultiObject[_projektInfo.LayoutInfo.Length];
                    for (int i = 0; i < _projektInfo.LayoutInfo.Length; i++)
                    {
                        sdo8[i] = (ISDMultiObject)_accessLayer.GetSDObject(_projektInfo.LayoutInfo[i].Name);
                    }
                    _accessLayer.SetValue(SDObjectNo.SelectedPrintResults, sdo8);
                }
            }

            // Temperatures are stored as integers and widened back to double.
            _accessLayer.SetValue(SDObjectNo.Temperature_min, 0, (double)_projektInfo.UserValues.Temp_min);
            _accessLayer.SetValue(SDObjectNo.Temperature_nominal, 0, (double)_projektInfo.UserValues.TempDesign);
            _accessLayer.SetValue(SDObjectNo.Temperature_max, 0, (double)_projektInfo.UserValues.Temp_max);

            // Neigung & Optimieren
            for (int i = 0; i < _projektInfo.UserValues.Neigung.Length; i++)
            {
                // Optimiert is indexed with the same i, so it must be at least as long as Neigung.
                // The same holds for Nachfuehrung against Azimut below.
                _accessLayer.SetValue(SDObjectNo.TiltAngle, i, _projektInfo.UserValues.Neigung[i]);
                _accessLayer.SetValue(SDObjectNo.ArrayAngleOptimized, i, _projektInfo.UserValues.Optimiert[i]);
            }

            // Azimut & Nachfuehrung
            for (int i = 0; i < _projektInfo.UserValues.Azimut.Length; i++)
            {
                _accessLayer.SetValue(SDObjectNo.OrientationAngle, i, _projektInfo.UserValues.Azimut[i]);
                _accessLayer.SetValue(SDObjectNo.OrientationOptimized, i, _projektInfo.UserValues.Nachfuehrung[i]);
            }

            // Hersteller & Module
            SDListStringTableItem stringTableItem1 = new SDListStringTableItem();
            stringTableItem1.Text = _projektInfo.UserValues.Wechselrichter;
            stringTableItem1.ID = _projektInfo.UserValues.WechselrichterID;

            // Wechselrichter komplett
            _accessLayer.SetValue(SDObjectNo.InverterSelectedManufacturer, 0, stringTableItem1);

            // The inverter count goes to table item 0 and into the baseline that ProjektChange
            // compares InverterSelectedNumber against.
            _accessLayer.SetValueForTableItem(SDObjectNo.InverterSelectedConfigResults, 0, _projektInfo.UserValues.AnzahlDerWechselrichter, null, false);
            _rememberInvertNumber = _projektInfo.UserValues.AnzahlDerWechselrichter;

            // Netzspannung & Verschiebungsfaktor
            _accessLayer.SetValue(SDObjectNo.GridVoltage, 0, _projektInfo.UserValues.Netzspannung);

            // Two new arrays are built, one for the access layer and one for the baseline. Strings
            // follow the same pattern into table item 2.
            double[] modPerString = new double[_projektInfo.UserValues.ModuleproString.Length];
            _rememberModulePerString = new double[_projektInfo.UserValues.ModuleproString.Length];

            for (int i = 0; i < _projektInfo.UserValues.ModuleproString.Length; i++)
            {
                modPerString[i] = _projektInfo.UserValues.ModuleproString[i];
                _rememberModulePerString[i] = _projektInfo.UserValues.ModuleproString[i];
            }
            _accessLayer.SetValueForTableItem(SDObjectNo.InverterSelectedConfigResults, 1, modPerString, null, false);
            double[] stings = new double[_projektInfo.UserValues.Strings.Length];
            _rememberStrings = new double[_projektInfo.UserValues.Strings.Length];
            for (int i = 0; i < _projektInfo.UserValues.Strings.Length; i++)
            {
                stings[i] = _projektInfo.UserValues.Strings[i];
                _rememberStrings[i] = _projektInfo.UserValues.Strings[i];
            }
            _accessLayer.SetValueForTableItem(SDObjectNo.InverterSelectedConfigResults, 2, stings, null, true);

            _accessLayer.SetValue(SDObjectNo.PhaseDisplacement, 0, _projektInfo.UserValues.Verschiebungsfaktor);

            // Null lists leave the current user info as it is, while a null logo, user location
            // text or comment is written as an empty string. LayoutSettings itself is
            // dereferenced, so it must be present.
            if (_projektInfo.LayoutSettings.ClientInfo != null)
            {
                _accessLayer.SetValue(SDObjectNo.UserInfoFirm, _projektInfo.LayoutSettings.ClientInfo);
            }
            if (_projektInfo.LayoutSettings.UserInfo != null)
            {
                _accessLayer.SetValue(SDObjectNo.UserInfoPvInstall, _projektInfo.LayoutSettings.UserInfo);
            }
            if (_projektInfo.LayoutSettings.UserInfoExtra != null)
            {
                _accessLayer.SetValue(SDObjectNo.UserInfoVarious, _projektInfo.LayoutSettings.UserInfoExtra);
            }
            _accessLayer.SetValue(SDObjectNo.PlotLogo, 0, _projektInfo.LayoutSettings.Logo == null ? string.Empty : _projektInfo.LayoutSettings.Logo);
            _accessLayer.SetValue(SDObjectNo.UserLocation, 0, _projektInfo.LayoutSettings.IsUserLocation);
            _accessLayer.SetValue(SDObjectNo.UserLocationInfo, 0, _projektInfo.LayoutSettings.UserLocation == null ? string.Empty : _projektInfo.LayoutSettings.UserLocation);
            _accessLayer.SetValue(SDObjectNo.SDComment, 0, _projektInfo.LayoutSettings.Kommentar == null ? string.Empty : _projektInfo.LayoutSettings.Kommentar);            
        }

        /// <summary>
        /// Returns true when versionDatei equals one of versionsImport under ordinal string
        /// equality. Example: a match at index 1 of a four-entry list stops with i = 1, and 1 &lt;
        /// 4 gives true; no match ends with i = 4 and returns false.
        /// </summary>
        private bool ImportFromV1X(string versionDatei, string[] versionsImport)
        {
            int i = 0;
            while (i < versionsImport.Length && !versionDatei.Equals(versionsImport[i]))
                i++;
            return (i < versionsImport.Length);
        }

        private void CheckDBValues()
        {
            SDStringObject meldung = (SDStringObject)_accessLayer.GetSDObject(SDObjectNo.SDDBCheckMessage);
            // When any of the three database check messages is non-empty, all three are formatted
            // into message 15 and shown as a general error.
            if (!string.IsNullOrEmpty(meldung.ValueToString(0)) | !string.IsNullOrEmpty(meldung.ValueToString(1)) | !string.IsNullOrEmpty(meldung.ValueToString(2)))
            {
                string[] tabaL = new string[3];
                tabaL[0] = meldung.ValueToString(0);
                tabaL[1] = meldung.ValueToString(1);
                tabaL[2] = meldung.ValueToString(2);
                SDStringObject sds = (SDStringObject)_accessLayer.GetSDObject(SDObjectNo.SDProjectErrorMessage);
                _accessLayer.SetValue(SDObjectNo.GeneralErrorMessage, 0,
                    sds.TranslateItem(15, tabaL));
            }
        }

        /// <summary>
        /// Fills projectInfo from the current state. The per-input arrays are sized from the
        /// selected inverter's separate inputs, so with no inverter selected they keep the defaults
        /// of ProjektInfoLanbeTor.
        /// </summary>
        private void GetValues(ProjektInfoLanbeTor projectInfo)
        {
            // AktuelleVersion is written unconditionally, so a project loaded from any older
            // layout is saved in the current one.
            projectInfo.Version = AktuelleVersion;

            SDStringTable sdt = (SDStringTable)_accessLayer.GetSDObject(SDObjectNo.RegionSelected);
            projectInfo.UserValues.Region = sdt[0].Text;
            projectInfo.UserValues.RegionID = sdt[0].ID;

            sdt = (SDStringTable)_accessLayer.GetSDObject(SDObjectNo.CountrySelected);
            projectInfo.UserValues.Land = sdt[0].Text;
            projectInfo.UserValues.LandID = sdt[0].ID;

            sdt = (SDStringTable)_accessLayer.GetSDObject(SDObjectNo.StandardortSelected);
            projectInfo.UserValues.Stadt = sdt[0].Text;
            projectInfo.UserValues.StadtID = sdt[0].ID;

            // Temperatures pass through text and are rounded to whole numbers with
            // Convert.ToInt32, which rounds halves to even. Example: -10.4 is saved as -10, and
            // 2.5 as 2.
            projectInfo.UserValues.Temp_min = Convert.ToInt32(Convert.ToDouble(_accessLayer.ValueToString(SDObjectNo.Temperature_min, 0)));
            projectInfo.UserValues.TempDesign = Convert.ToInt32(Convert.ToDouble(_accessLayer.ValueToString(SDObjectNo.Temperature_nominal, 0)));
            projectInfo.UserValues.Temp_max = Convert.ToInt32(Convert.ToDouble(_accessLayer.ValueToString(SDObjectNo.Temperature_max, 0)));

            SDDataBaseObject<InverterData> anzWechselrichterFuerAnlage = (SDDataBaseObject<InverterData>)_accessLayer.GetSDObject(SDObjectNo.InverterSelectedModule);
            // The input count comes from the selected inverter's GetrennteEingaenge. This block
            // and the DC block below are skipped when no inverter is selected.
            if (anzWechselrichterFuerAnlage.Value != null)
            {
                projectInfo.UserValues.Neigung = new double[anzWechselrichterFuerAnlage.Value.GetrennteEingaenge];
                projectInfo.UserValues.Optimiert = new bool[anzWechselrichterFuerAnlage.Value.GetrennteEingaenge];
                projectInfo.UserValues.Azimut = new double[anzWechselrichterFuerAnlage.Value.GetrennteEingaenge];
                projectInfo.UserValues.Nachfuehrung = new bool[anzWechselrichterFuerAnlage.Value.GetrennteEingaenge];
                projectInfo.UserValues.Strings = new double[anzWechselrichterFuerAnlage.Value.GetrennteEingaenge];
                projectInfo.UserValues.ModuleproString = new double[anzWechselrichterFuerAnlage.Value.GetrennteEingaenge];

                // Neigung & Optimieren & Azimut & Nachfuehren & Strings & Module
                SDNumericObject Neigung = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.TiltAngle);
                SDBoolObject Optimieren = (SDBoolObject)_accessLayer.GetSDObject(SDObjectNo.ArrayAngleOptimized);
                SDNumericObject Azimut = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.OrientationAngle);
                SDBoolObject Nachfuehren = (SDBoolObject)_accessLayer.GetSDObject(SDObjectNo.OrientationOptimized);

                SDNumericObject res_Strings = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.InverterResolvedStrings);
                SDNumericObject res_Module = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.PvGenCompResolvedStrings);

                for (int i = 0; i < anzWechselrichterFuerAnlage.Value.GetrennteEingaenge; i++)
                {
                    projectInfo.UserValues.Neigung[i] = Neigung.Value(i);
                    projectInfo.UserValues.Optimiert[i] = Optimieren[i];
                    projectInfo.UserValues.Azimut[i] = Azimut.Value(i);
                    projectInfo.UserValues.Nachfuehrung[i] = Nachfuehren[i];
                    projectInfo.UserValues.Strings[i] = res_Strings.Value(i);
                    projectInfo.UserValues.ModuleproString[i] = res_Module.Value(i);
                }


                // Hersteller & Module

                projectInfo.UserValues.HerstellerID = new int[anzWechselrichterFuerAnlage.Value.GetrennteEingaenge];
                projectInfo.UserValues.Hersteller = new string[anzWechselrichterFuerAnlage.Value.GetrennteEingaenge];
                projectInfo.UserValues.ModuleID = new int[anzWechselrichterFuerAnlage.Value.GetrennteEingaenge];
                projectInfo.UserValues.Modulbezeichnung = new string[anzWechselrichterFuerAnlage.Value.GetrennteEingaenge];

                for (int i = 0; i < anzWechselrichterFuerAnlage.Value.GetrennteEingaenge; i++)
                {
                    SDStringTable stabHerstellerID;
                    SDStringTable stabModuleID;

                    // Uses the same mapping as SetValues: input 0 reads the main selections, input
                    // 1 the 01 objects and every later input the 02 objects.
                    if (i == 0)
                    {
                        stabHerstellerID = (SDStringTable)_accessLayer.GetSDObject(SDObjectNo.PvCompCharSelectedManufacturer);
                        stabModuleID = (SDStringTable)_accessLayer.GetSDObject(SDObjectNo.PvCompCharSelectedModule);
                    }
                    else if (i == 1)
                    {
                        stabHerstellerID = (SDStringTable)_accessLayer.GetSDObject(SDObjectNo.PvCompCharMultiSelectedManufacturer01);
                        stabModuleID = (SDStringTable)_accessLayer.GetSDObject(SDObjectNo.PvCompCharMultiSelectedModule01);
                    }
                    else
                    {
                        stabHerstellerID = (SDStringTable)_accessLayer.GetSDObject(SDObjectNo.PvCompCharMultiSelectedManufacturer02);
                        stabModuleID = (SDStringTable)_accessLayer.GetSDObject(SDObjectNo.PvCompCharMultiSelectedModule02);
                    }

                    projectInfo.UserValues.Hersteller[i] = stabHerstellerID[0].Text;
                    projectInfo.UserValues.HerstellerID[i] = stabHerstellerID[0].ID;
                    projectInfo.UserValues.Modulbezeichnung[i] = stabModuleID[0].Text;
                    projectInfo.UserValues.ModuleID[i] = stabModuleID[0].ID;
                }
            }


            // Anlagenleistung
            SDNumericObject PvGenAnzModule = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.PvCompCharGenNumOfModules);
            // The module count is truncated to an integer by the cast.
            projectInfo.UserValues.PvGenAnzModule = (int)PvGenAnzModule.Value(0);
            SDNumericObject PvGenLeistung = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.PvCompCharGenInstallPower);
            projectInfo.UserValues.PvGenLeistung = PvGenLeistung.Value(0);

            SDEnumObject PvGenLeistungEinheit = (SDEnumObject)_accessLayer.GetSDObject(SDObjectNo.PvCompCharGenInstallPowerUnit);
            projectInfo.UserValues.PvGenLeistungEinheit = PvGenLeistungEinheit[0];

            SDBoolObject IsPvGenUserSelect = (SDBoolObject)_accessLayer.GetSDObject(SDObjectNo.PvCompCharGenPowerBool);
            projectInfo.UserValues.IsPvGenAnzModule = IsPvGenUserSelect[0];

            // Wechselrichter & Anzahl
            sdt = (SDStringTable)_accessLayer.GetSDObject(SDObjectNo.InverterSelectedManufacturer);
            projectInfo.UserValues.Wechselrichter = sdt[0].Text;
            projectInfo.UserValues.WechselrichterID = sdt[0].ID;
            SDNumericObject anzWechselrichter = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.InverterSelectedNumber);
            // Saved as the count that a later load puts back into table item 0 and into the
            // baseline.
            projectInfo.UserValues.AnzahlDerWechselrichter = anzWechselrichter.Value(0);

            // Verschiebungsfaktor
            SDNumericObject verschiebungsfaktor = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.PhaseDisplacement);
            projectInfo.UserValues.Verschiebungsfaktor = verschiebungsfaktor.Value(0);

            // Netzspannung
            SDNumericObject netzspannung = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.GridVoltage);
            projectInfo.UserValues.Netzspannung = netzspannung.Value(0);

            // DC relevant
            SDBoolObject dcRelevant = (SDBoolObject)_accessLayer.GetSDObject(SDObjectNo.DCConnectionBoolean);
            projectInfo.UserValues.DCrelevant = dcRelevant[0];

            // AC relevant
            SDBoolObject acRelevant = (SDBoolObject)_accessLayer.GetSDObject(SDObjectNo.ACsideBoolean);
            projectInfo.UserValues.ACrelevant = acRelevant[0];

            // Material & Widerstand & Länge & Querschnitt
            SDStringObject sds_DC_Mat = (SDStringObject)_accessLayer.GetSDObject(SDObjectNo.ACSelectedMaterial);
            projectInfo.UserValues.ACMaterial = sds_DC_Mat.ValueToString(0);
            SDNumericObject sdn_AC_Rho = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.ACUserDefpercentage);
            projectInfo.UserValues.ACspecResistance = sdn_AC_Rho.Value(0);
            SDNumericObject sdn_AC_Len = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.AC_Length);
            projectInfo.UserValues.ACLaenge = sdn_AC_Len.Value(0);
            SDNumericObject sdn_AC_Cross = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.AC_Cross);
            projectInfo.UserValues.ACQuerschnitt = sdn_AC_Cross.Value(0);

            // DC material, resistivity, cross-section and length are stored per input, sized by
            // the same GetrennteEingaenge count as the arrays above.
            SDStringObject sds_DC_Mat1 = (SDStringObject)_accessLayer.GetSDObject(SDObjectNo.SelectedMaterial);
            SDNumericObject sdn_DC_Rho1 = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.UserResisMaterial);
            SDNumericObject sdn_DC_Cross1 = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.DCCrossSelection);
            SDNumericObject sdn_DC_Len1 = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.DCCond_Len);
            if (anzWechselrichterFuerAnlage.Value != null)
            {
                projectInfo.UserValues.DCMaterial = new string[anzWechselrichterFuerAnlage.Value.GetrennteEingaenge];
                projectInfo.UserValues.DCspecResistance = new double[anzWechselrichterFuerAnlage.Value.GetrennteEingaenge];
                projectInfo.UserValues.DCCrossSelection = new double[anzWechselrichterFuerAnlage.Value.GetrennteEingaenge];
                projectInfo.UserValues.DCLength = new double[anzWechselrichterFuerAnlage.Value.GetrennteEingaenge];

                for (int i = 0; i < anzWechselrichterFuerAnlage.Value.GetrennteEingaenge; i++)
                {
                    projectInfo.UserValues.DCMaterial[i] = sds_DC_Mat1.ValueToString(i);
                    projectInfo.UserValues.DCspecResistance[i] = sdn_DC_Rho1.Value(i);
                    projectInfo.UserValues.DCCrossSelection[i] = sdn_DC_Cross1.Value(i);
                    projectInfo.UserValues.DCLength[i] = sdn_DC_Len1.Value(i);
                }
            }

            projectInfo.LayoutSettings.Logo = _accessLayer.ValueToString(SDObjectNo.PlotLogo, 0);
            projectInfo.LayoutSettings.Kommentar = _accessLayer.ValueToString(SDObjectNo.SDComment, 0);

            SDBoolObject individual = (SDBoolObject)_accessLayer.GetSDObject(SDObjectNo.UserLocation);
            projectInfo.LayoutSettings.IsUserLocation = individual[0];
            projectInfo.LayoutSettings.UserLocation = _accessLayer.ValueToString(SDObjectNo.UserLocationInfo, 0);

            SDStringObject clientInfoObj = (SDStringObject)_accessLayer.GetSDObject(SDObjectNo.UserInfoFirm);
            // Each user info list is copied element by element at its current count, so an empty
            // object gives an empty array, not null.
            projectInfo.LayoutSettings.ClientInfo = new string[clientInfoObj.Count];
            for (int i = 0; i < clientInfoObj.Count; i++)
            {
                projectInfo.LayoutSettings.ClientInfo[i] = clientInfoObj.ValueToString(i);
            }

            SDStringObject userInfoObj = (SDStringObject)_accessLayer.GetSDObject(SDObjectNo.UserInfoPvInstall);
            projectInfo.LayoutSettings.UserInfo = new string[userInfoObj.Count];
            for (int i = 0; i < userInfoObj.Count; i++)
            {
                projectInfo.LayoutSettings.UserInfo[i] = userInfoObj.ValueToString(i);
            }

            SDStringObject userInfoExtraObj = (SDStringObject)_accessLayer.GetSDObject(SDObjectNo.UserInfoVarious);
            projectInfo.LayoutSettings.UserInfoExtra = new string[userInfoExtraObj.Count];
            for (int i = 0; i < userInfoExtraObj.Count; i++)
            {
                projectInfo.LayoutSettings.UserInfoExtra[i] = userInfoExtraObj.ValueToString(i);
            }

            SDTableObject sdo2 = (SDTableObject)_accessLayer.GetSDObject(SDObjectNo.SelectedPrintResults);
            // Only the ObjectNo of each selected result is stored, and SetValues looks each one up
            // again on load.
            projectInfo.selectedPrintResults = new GUIPrintResults[sdo2.Count];
            for (int i = 0; i < sdo2.Count; i++)
            {
                ISDMultiObject obj = sdo2[i];
                projectInfo.selectedPrintResults[i].ObjectNo = obj.ObjectNo;
            }
        }

        /// <summary>
        /// Runs when ProjektFilePath changes. It clears ProjektName first. For a non-empty path, it
        /// gathers the state through GetValues and writes XML, and a successful write re-arms
        /// change tracking.
        /// </summary>
        private void SaveProject(object sender, SDEventArgs e)
        {
            _accessLayer.SetValue(SDObjectNo.ProjektName, 0, string.Empty);
            SDStringObject sdso = (SDStringObject)sender;

            // sender is the ProjektFilePath object. An empty value, as InitSd writes it, leaves
            // nothing to do beyond the cleared name.
            if (!string.IsNullOrEmpty(sdso.ValueToString(0)))
            {
                _projektInfo = new ProjektInfoLanbeTor();

                string path = _accessLayer.ValueToString(SDObjectNo.ProjektFilePath, 0);
                string helpFilePath = path;
                if (path.EndsWith(BinExtension))
                {
                    // A .bin path is saved under the new extension, and the new path is written
                    // back. Example: "roof.bin" becomes "roof.SDPR"; Replace changes every ".bin"
                    // in the string.
                    helpFilePath = path.Replace(BinExtension, NewExtension);
                    _accessLayer.SetValue(SDObjectNo.ProjektFilePath, 0, helpFilePath);
                }

                GetValues(_projektInfo);

                try
                {
                    Type t = _projektInfo.GetType();
                    global::System.Xml.Serialization.XmlSerializer serializer =
                        new global::System.Xml.Serialization.XmlSerializer(t);

                    // StreamWriter creates the file at helpFilePath or overwrites it.
                    StreamWriter writer =
                        new StreamWriter(helpFilePath);
                    serializer.Serialize(writer, _projektInfo);
                    writer.Close();

                    // Marks the file path invalid and clears _changed through RegisterEvents, so
                    // EqualProject reports true after a save.
                    _accessLayer.SetInvalid(SDObjectNo.ProjektFilePath);
                    RegisterEvents();
                }
                catch (Exception ex)
                {
                    // Any failure shows its message. _changed and the tracking handlers stay as
                    // they were, so EqualProject keeps reporting the state from before the save.
                    _accessLayer.SetValue(SDObjectNo.GeneralErrorMessage, 0, ex.Message);
                }
            }
        }
    }
}
