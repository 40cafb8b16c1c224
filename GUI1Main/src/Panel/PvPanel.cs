/*
 * Implements the photovoltaic input page as a WinForms user control that mirrors design values
 * held in an SDAccessLayer store. The user picks region, country, location, module manufacturer
 * and type, tilt, azimuth, temperatures and generator size, and each choice is written into the
 * store. Callbacks registered in the constructor run when the store changes, refilling combo boxes
 * and resetting controls. The control handlers write a value back only when it differs from the
 * stored one, which keeps the two directions from echoing each other without end. The number of
 * separate inverter inputs decides whether tilt, azimuth, tracking, optimization and module type
 * are also copied into the second and third entries, and a module entry sub-panel can be swapped
 * in to create or edit modules.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.Data.Inverter;
using RENMENO.SDesign.Data.Location;


namespace GUI1Main.Panel
{

    #region PvPanel
    /// <summary>
    /// Fulfils ILanbeTorPanel through PageIndex, ChangeValues, CheckMandatoryFields, ShowPanel and
    /// ChangeLanguage. User edits set the ChangeValues flag, and the events at the end of the class
    /// report mandatory-field state and the showing and hiding of the module entry sub-panel.
    /// </summary>
    public class PvPanel : UserControl, ILanbeTorPanel
    {
        #region Deklarationen
        /// <summary>
        /// Tooltip supplied by the owner; ChangeLanguage rewrites the texts it shows for this
        /// panel's buttons and pictures.
        /// </summary>
        private ToolTip _toolTip;
        /// <summary>
        /// Gateway to all design data: reads go through GetSDObject, writes through SetValue,
        /// SetValueForTableItem and SetInvalid, and RegisterValueHandler routes store changes back
        /// into this panel.
        /// </summary>
        private RENMENO.SDesign.System.SDAccessLayer _sdAccessLayer;
        private ITranslate _translator;

        /// <summary>
        /// Sub-panel for entering or editing a module; it is added to this control, not to
        /// panelPvMain, so it can be shown while panelPvMain is hidden.
        /// </summary>
        private ModulEntryPanel _modulEntryPanel;

        /// <summary>
        /// Optimal tilt taken from the current location's data in SetLocationData; it is written
        /// back into nudPVNeigung and the store whenever the optimize check box becomes checked.
        /// </summary>
        private decimal _databaseInclination;
        /// <summary>
        /// Mouse X from the last MouseDown or MouseMove on the tilt picture; each move compares
        /// against it and then replaces it, so tilt changes by at most one degree per move event,
        /// whatever the distance moved.
        /// </summary>
        private int _startInclination;
        /// <summary>
        /// True only between a MouseDown and the following MouseUp or MouseLeave on the tilt
        /// picture; MouseMove changes the tilt only while it is set.
        /// </summary>
        private bool _mouseDownInclination;
        /// <summary>
        /// Same drag reference as _startInclination, but for the azimuth picture.
        /// </summary>
        private int _startAzimut;
        /// <summary>
        /// Drag state for the azimuth picture; it is also cleared when tracking is switched on, so
        /// a drag in progress stops at once.
        /// </summary>
        private bool _mouseDownAzimut;

        /// <summary>
        /// Backing value of PageIndex; the constructor starts it at ButtonColor.AktivRot.
        /// </summary>
        private ButtonColor pageindex;

        /// <summary>
        /// True when the UI language is not German. It selects the international region, country
        /// and location lists over the national ones and is recomputed in ChangeLanguage.
        /// </summary>
        private bool international;

        /// <summary>
        /// Dirty flag set by user edits of temperatures, tilt, azimuth, tracking and optimization
        /// that reached the store; it is exposed and reset through ChangeValues.
        /// </summary>
        private bool changeValues;
        /// <summary>
        /// Set only from outside through OpenedProject; while true, SetLocationData leaves the
        /// optimize and tracking check boxes as they are.
        /// </summary>
        private bool openedProject;
        /// <summary>
        /// Raised by SetCurrentModule while it moves the module combo itself, so that
        /// CmbPvModulTypSelectedIndexChanged skips copying the module into the B and C entries.
        /// </summary>
        private bool noChanges;

        /// <summary>
        /// Separate inverter inputs from the last inverter data callback, 0 when that data is
        /// invalid or not yet delivered. Only the values 2 and 3 turn on mirroring into further
        /// entries.
        /// </summary>
        private int inverterInputs;


        /// <summary>
        /// Signature used to marshal the peak-power unit selection onto the combo box's UI thread
        /// in SetValue.
        /// </summary>
        private delegate void SetCmbValueDelegateUnit(ComboBox c, SDPeakPowerUnit unit);
        /// <summary>
        /// Single shared instance that just assigns SelectedItem; SetValue passes it to
        /// Control.Invoke when called from another thread.
        /// </summary>
        private static SetCmbValueDelegateUnit setCmbValDelUnit = delegate(ComboBox a, SDPeakPowerUnit b) { a.SelectedItem = b; };

        #endregion

        #region Konstruktoren
        //Konstruktor für die Klasse PVPanel
        public PvPanel(RENMENO.SDesign.System.SDAccessLayer accessLayer, ToolTip toolTip, ITranslate translate)
        {
            // Assigned before anything else because the later constructor steps, such as setting
            // the tilt value or checking rdbPVModule, raise control handlers that read the store.
            _sdAccessLayer = accessLayer;

            // Builds the controls; the designer sets Values and Items before attaching the change
            // handlers, so building the controls raises none of them.
            InitializeComponent();

            _toolTip = toolTip;
            _translator = translate;
            // The entry panel shares this panel's store and translator; its ModBack event brings
            // the main view back.
            _modulEntryPanel = new ModulEntryPanel(_sdAccessLayer,_translator);
            _modulEntryPanel.ModBack += ModulPanelButtonBack;
            this.Controls.Add(_modulEntryPanel);


            // Swaps the designer's text items for the peak-power unit enum values before any unit
            // handler runs; later code casts SelectedItem to SDPeakPowerUnit and selects units by
            // index, and both depend on this.
            FillCmbPVLeistung();

            #region Temperatur-Überschreibbox im Panel unsichtbar machen
            // Temperature overrides start hidden; BtnPvDetailsCheckedChanged toggles exactly these
            // nine controls together.
            this.lblPVTempMin.Visible = false;
            this.lblPVTempMax.Visible = false;
            this.lblPVTempArbeit.Visible = false;
            this.nudPVTempMin.Visible = false;
            this.nudPVTempMax.Visible = false;
            this.nudPVTempArbeit.Visible = false;
            this.label1.Visible = false;
            this.label2.Visible = false;
            this.label10.Visible = false;
            #endregion

            // Replaces the designer value 90 and so raises NudPvNeigungValueChanged: the frame
            // index becomes 0/2-1 = -1, the picture is cleared, and the store is written if its
            // stored tilt differs from 0.
            nudPVNeigung.Value = 0;
            // Raises NudPvAzimutValueChanged as well: frame (0-1)/2+90 = 89.5, truncated to 89.
            nudPVAzimut.Value = 0;
            // The edit button stays hidden until a module whose ID is at or above
            // GLOBAL.FIRSTUSERDATAID is selected.
            btnModBearb.Visible = false;

            pageindex = ButtonColor.AktivRot;

            // Raises RdbAnlagenauslegungCheckedChanged, which sets the stored module-count flag to
            // true if needed and transfers nudPVModule into the generator size table.
            rdbPVModule.Checked = true;

            //gibt es überhaupt ein deutschsprachiges Paket (Datensatz)
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName != "de")
            {
                // Any UI culture except German counts as international.
                international = true;
            }
            else
            {
                international = false;
            }

            // Handler für RegionFill registrieren
            _sdAccessLayer.RegisterValueHandler(CmbPvRegionFill,SDObjectNo.DATAregionListNational,false,true);
            // Both region lists share one filler, and FillPvRegion picks the list to read from the
            // international flag, so it does not matter which list raised the change.
            _sdAccessLayer.RegisterValueHandler(CmbPvRegionFill,SDObjectNo.DATAregionListInternational,false,true);

            // Handler für LandFill registrieren
            _sdAccessLayer.RegisterValueHandler(CmbPvLandFill,SDObjectNo.DATAcountryListInternational,false,false);
            // As with regions, the country filler reads the list matching the current language
            // rather than the object that sent the change.
            _sdAccessLayer.RegisterValueHandler(CmbPvLandFill,SDObjectNo.DATAcountryListNational,false,false);

            // Handler für StadtFill registrieren
            _sdAccessLayer.RegisterValueHandler(CmbPvStadtFill,SDObjectNo.DATAlocationListInternational,false,false);
            _sdAccessLayer.RegisterValueHandler(CmbPvStadtFill,SDObjectNo.DATAlocationListNational,false,false);

            // These callbacks move the combo boxes when the current region, country or location
            // changes in the store from elsewhere.
            _sdAccessLayer.RegisterValueHandler(SetCurrentRegion, SDObjectNo.GUIcurrentRegion, false, true); // referenz Region;  ID_Reg_Actual  
            _sdAccessLayer.RegisterValueHandler(SetCurrentCountry, SDObjectNo.GUIcurrentCountry, false, true); // referenz Land;  ID_Cnty_Actual
            _sdAccessLayer.RegisterValueHandler(SetCurrentLocation,SDObjectNo.GUIcurrentLocation,false,true); // referenz Stadt;  ID_Loc_Actual

            // One handler serves all three temperatures; NewTemperature tells them apart by
            // e.ObjectNo.
            _sdAccessLayer.RegisterValueHandler(NewTemperature,SDObjectNo.GUIminTemperature,false,true); // referenz Temperatur min;  T_Min
            _sdAccessLayer.RegisterValueHandler(NewTemperature,SDObjectNo.GUIdesignTemperature,false,true); // referenz Temperatur Arbeit;  T_Dsgn
            _sdAccessLayer.RegisterValueHandler(NewTemperature,SDObjectNo.GUImaxTemperature,false,true); // referenz Temperatur Max;  T_Max
            // New location data resets the tilt and azimuth defaults and may reset the two check
            // boxes.
            _sdAccessLayer.RegisterValueHandler(SetLocationData,SDObjectNo.DATAcurrentLocationData,false,true);  //Referenz Location;  Loc_Data_Actual
            _sdAccessLayer.RegisterValueHandler(NewGeneratorSize,SDObjectNo.GUIGeneratorSize,false,true); // referenz Generator Size;  Size_Gen 

            _sdAccessLayer.RegisterValueHandler(NewManufacturerList, SDObjectNo.DATAmoduleManufacturerList, false, true); // referenz Manufacturer_List;  Manufact_List 
            // The module list callback also reselects the stored current module after refilling.
            _sdAccessLayer.RegisterValueHandler(NewModuleList, SDObjectNo.DATAmoduleTypeListA, false, false); // referenz Modulliste

            _sdAccessLayer.RegisterValueHandler(SetCurrentManufacturer, SDObjectNo.GUICurrentModuleManufacturerA, false, true);    // referenz Manufacturer_Current;  Manufact_Current
            _sdAccessLayer.RegisterValueHandler(SetCurrentModule, SDObjectNo.GUIcurrentModuleTypA, false, false);          // referenz Module_Current;  Module_Current
            // SetInclination is registered for both the numeric tilt and the bool optimize flag,
            // and decides which control to update from the sender's type; SetAzimuth does the same
            // for azimuth and tracking.
            _sdAccessLayer.RegisterValueHandler(SetInclination,SDObjectNo.GUIinclination,false,true); // referenz Neigung;  Slope
            _sdAccessLayer.RegisterValueHandler(SetInclination,SDObjectNo.GUIisOptimized,false,true); // referenz Neigung optimal;  Slope_Opt
            _sdAccessLayer.RegisterValueHandler(SetAzimuth,SDObjectNo.GUIazimuth,false,true); // referenz Azimut Drehung;  Spin 
            _sdAccessLayer.RegisterValueHandler(SetAzimuth,SDObjectNo.GUIisTracking,false,true); // referenz Azimut Nachführung;  Spin_Tracking
            _sdAccessLayer.RegisterValueHandler(SetModulCategory,SDObjectNo.GUImoduleCategory,false,true); // referenz Category;  Category

            //Moduländerung mit Wechselrichtereingang-Check
            _sdAccessLayer.RegisterValueHandler(InverterInputChanged, SDObjectNo.DATAcurrentInverterData, false, false);

            // Runs after all registrations: it sets the language flag again, fills every list and
            // selects the stored current items.
            ChangeLanguage();
        }

        #endregion

        #region Event-Handler für SD-Datenbank
        public bool OpenedProject
        {
            // Write-only; the value is read back only in SetLocationData.
            set { openedProject = value; }
        }

        //Methode die bei einer Änderung des Wechselrichters die Anzahl der getrennten Eingänge übernimmt
        private void InverterInputChanged(object sender, SDEventArgs e)
        {
            // Takes the input count only for valid inverter data; a different sender type or
            // invalid data falls back to 0.
            if ((sender is SDDataBaseObject<InverterData>) && e.IsValid)
            {
                SDDataBaseObject<InverterData> inv = (SDDataBaseObject<InverterData>)sender;
                InverterData data = inv.Value;
                inverterInputs = data.GetrennteEingaenge;
            }
            else
            {
                inverterInputs = 0;
            }
        }
        //Methode die bei einer Änderung der Regions-Liste aufgerufen wird und die Combobox für die Regionen füllt
        private void CmbPvRegionFill(object sender, SDEventArgs e)
        {
            // Checks only the sender type; validity of the list is checked inside FillPvRegion.
            if (sender is SDStringTable)
            {
                FillPvRegion();

                if (cmbPVRegion.Items.Count > 0)
                {
                    // Selecting the first entry raises CmbPvRegionSelectedIndexChanged, which
                    // stores it as the current region; entry 0 still fails CheckMandatoryFields.
                    cmbPVRegion.SelectedIndex = 0;
                }
            }
        }

        //Methode welche die Benutzeroberfläche für die Regionen refreshed
        private void FillPvRegion()
        {
            // Cleared first, so an invalid list leaves the combo box empty.
            cmbPVRegion.Items.Clear();
            SDStringTable regionList;
            if (international)
            {
                regionList = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.DATAregionListInternational);
            }
            else
            {
                regionList = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.DATAregionListNational);
            }

            if (regionList.IsValid)
            {
                // Items are added as SDListStringTableItem objects, so later Contains and
                // SelectedItem comparisons work on the same type as the store's current-item
                // tables.
                foreach (SDListStringTableItem item in regionList.ListItems(true))
                {
                    cmbPVRegion.Items.Add(item);
                }
            }
        }

        //Methode die bei einer Änderung der Länder-Liste aufgerufen wird und die Combobox für die Länder füllt
        private void CmbPvLandFill(object sender, SDEventArgs e)
        {
            // Clearing before the validity check means an invalid country list leaves the combo
            // box empty and the current country invalidated.
            cmbPVLand.Items.Clear();
            if ((sender is SDStringTable) & e.IsValid)
            {
                SDStringTable countryList;
                if (international)
                {
                    // Reads the list for the current language rather than casting the sender.
                    countryList = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.DATAcountryListInternational);
                }
                else
                {
                    countryList = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.DATAcountryListNational);
                }
                if (countryList != null)
                {
                    foreach (SDListStringTableItem item in countryList.ListItems(true))
                    {
                        cmbPVLand.Items.Add(item);
                    }
                }
                // Clearing dropped the selection, so the stored current country is reselected
                // through SetCurrentCountry; without a valid one, the first entry is selected and
                // thus written back.
                SDStringTable currentCountry=(SDStringTable) _sdAccessLayer.GetSDObject(SDObjectNo.GUIcurrentCountry);
                if (currentCountry.IsValid)
                {
                    SetCurrentCountry(currentCountry, new SDEventArgs(SDObjectNo.GUIcurrentCountry, currentCountry.IsValid));
                }
                else
                {
                    if (cmbPVLand.Items.Count > 0)
                    {
                        cmbPVLand.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                // With no usable list, the current country is marked invalid in the store.
                _sdAccessLayer.SetInvalid(SDObjectNo.GUIcurrentCountry);
            }
        }

        //Methode die bei einer Änderung des Loacation-Handlers aufgerufen wird und die Combobox für den Standort füllt
        private void CmbPvStadtFill(object sender, SDEventArgs e)
        {
            // Same flow as CmbPvLandFill, applied to locations and the current location.
            cmbPVStadt.Items.Clear();
            if ((sender is SDStringTable) & e.IsValid)
            {
                SDStringTable locationList;

                if (international)
                {
                    locationList = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.DATAlocationListInternational);
                }
                else
                {
                    locationList = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.DATAlocationListNational);
                }

                if (locationList != null)
                {
                    foreach (SDListStringTableItem item in locationList.ListItems(true))
                    {
                        cmbPVStadt.Items.Add(item);
                    }
                }
                // Restores the stored location after refilling, or defaults to the first entry
                // when none is stored.
                SDStringTable currentLocation = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.GUIcurrentLocation);
                if (currentLocation.IsValid)
                {
                    SetCurrentLocation(currentLocation, new SDEventArgs(SDObjectNo.GUIcurrentLocation, currentLocation.IsValid));
                }
                else
                {
                    if (cmbPVStadt.Items.Count > 0)
                    {
                        cmbPVStadt.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                // With no usable list, the current location is marked invalid in the store.
                _sdAccessLayer.SetInvalid(SDObjectNo.GUIcurrentLocation);
            }
        }

        //Methode die ausgeführt wird, falls die Combobox für die Regionen ein Aktions-Event aufruft
        private void CmbPvRegionSelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes only when something is selected, as happens after an empty or cleared list.
            if (cmbPVRegion.SelectedItem != null)
            {
                // Stores the selected item as the current region; then the mandatory-field check
                // runs and raises _PVMandatoryFieldsOk.
                _sdAccessLayer.SetValue(SDObjectNo.GUIcurrentRegion, (SDListStringTableItem)cmbPVRegion.SelectedItem);
                CheckMandatoryFields();
            }
        }

        //Methode die ausgeführt wird, falls die Combobox für die Länder ein Aktions-Event aufruft
        private void CmbPvLandSelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes the selection, which is null when nothing is selected, as the current
            // country, then re-evaluates the mandatory fields.
            _sdAccessLayer.SetValue(SDObjectNo.GUIcurrentCountry, (SDListStringTableItem)cmbPVLand.SelectedItem);
            CheckMandatoryFields();
        }

        //Methode die ausgeführt wird, falls die Combobox für den Standort ein Aktions-Event aufruft
        private void CmbPvStadtSelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as the country handler, for the current location.
            _sdAccessLayer.SetValue(SDObjectNo.GUIcurrentLocation, (SDListStringTableItem)cmbPVStadt.SelectedItem);
            CheckMandatoryFields();
        }

        //Methoede die bei einer Änderung der aktuellen Region ausgeführt wird, sie setzt den ausgewählten Wert in der Combobox und überprüft Pflichtfelder
        private void SetCurrentRegion(object sender, SDEventArgs e)
        {
            // Three-step match. The stored item is selected directly when the combo contains an
            // equal item. Otherwise SDesignGlobal.CheckIDinCombobox looks for an index by ID, and
            // if none is found (negative result) the first entry is used. Each selection raises
            // the combo's SelectedIndexChanged and writes back to the store.
            if (sender is SDStringTable)
            {
                SDStringTable stringTab = (SDStringTable)sender;


                if (cmbPVRegion.Items.Contains(stringTab[0]))
                {
                    cmbPVRegion.SelectedItem = stringTab[0];
                }
                else
                {
                    int idx = SDesignGlobal.CheckIDinCombobox(cmbPVRegion, stringTab);
                    if (idx >= 0)
                    {
                        cmbPVRegion.SelectedIndex = idx;
                    }
                    else
                    {
                        if (cmbPVRegion.Items.Count > 0)
                        {
                            cmbPVRegion.SelectedIndex = 0;
                        }
                    }
                }
            }
        }

        //Methoede die bei einer Änderung des aktuellen Landes ausgeführt wird, sie setzt den ausgewählten Wert in der Combobox und überprüft Pflichtfelder
        private void SetCurrentCountry(object sender, SDEventArgs e)
        {
            if (sender is SDStringTable)
            {
                SDStringTable stringTab = (SDStringTable)sender;

                // Same three-step match as SetCurrentRegion, applied to the country combo box.
                if (cmbPVLand.Items.Contains(stringTab[0]))
                {
                    cmbPVLand.SelectedItem = stringTab[0];

                }
                else
                {
                    int idx = SDesignGlobal.CheckIDinCombobox(cmbPVLand, stringTab);
                    if (idx >= 0)
                    {
                        cmbPVLand.SelectedIndex = idx;
                    }
                    else
                    {
                        if (cmbPVLand.Items.Count > 0)
                        {
                            cmbPVLand.SelectedIndex = 0;
                        }
                    }
                }
            }
        }

        //Methoede die bei einer Änderung des aktuellen Standortes ausgeführt wird, sie setzt den ausgewählten Wert in der Combobox und überprüft Pflichtfelder
        private void SetCurrentLocation(object sender, SDEventArgs e)
        {
            if (sender is SDStringTable)
            {
                SDStringTable stringTab = (SDStringTable)sender;

                // Same three-step match, applied to the location combo box.
                if (cmbPVStadt.Items.Contains(stringTab[0]))
                {
                    cmbPVStadt.SelectedItem = stringTab[0];
                }
                else
                {
                    int idx = SDesignGlobal.CheckIDinCombobox(cmbPVStadt, stringTab);
                    if (idx >= 0)
                    {
                        cmbPVStadt.SelectedIndex = idx;
                    }
                    else
                    {
                        if (cmbPVStadt.Items.Count > 0)
                        {
                            cmbPVStadt.SelectedIndex = 0;
                        }
                    }
                }
            }
        }

        //Methode die bei einer Änderung der Liste mit Modul-Herstellern aufgerufen wird und die Combobox für die Hersteller füllt
        private void NewManufacturerList(object sender, SDEventArgs e)
        {
            // Refilling clears the selection, so the stored current manufacturer is reapplied at
            // once with its current validity.
            if (sender is SDStringTable)
            {
                FillCmbHersteller();
                SetCurrentManufacturer(_sdAccessLayer.GetSDObject(SDObjectNo.GUICurrentModuleManufacturerA), new SDEventArgs(SDObjectNo.GUICurrentModuleManufacturerA, _sdAccessLayer.IsValid(SDObjectNo.GUICurrentModuleManufacturerA)));
            }
        }

        //Methode welche die Benutzeroberfläche für die Hersteller refreshed
        private void FillCmbHersteller()
        {
            // Unlike the region filler, this does not check the list's validity before listing it.
            cmbPVHersteller.Items.Clear();
            SDStringTable list = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.DATAmoduleManufacturerList);
            foreach (SDListStringTableItem item in list.ListItems(true))
            {
                cmbPVHersteller.Items.Add(item);
            }
        }

        //Methode die ausgeführt wird, falls die Combobox für die Hersteller ein Aktions-Event aufruft
        private void CmbPvHerstellerSelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the selection into entry 0 of manufacturer A.
            _sdAccessLayer.SetValue(SDObjectNo.GUICurrentModuleManufacturerA, 0, (SDListStringTableItem)cmbPVHersteller.SelectedItem);
            CheckMandatoryFields();
        }

        //Methode die bei einer Änderung der Liste mit allen Módulen aufgerufen wird und die Combobox für die Módule füllt
        private void NewModuleList(object sender, SDEventArgs e)
        {
            cmbPVModulTyp.Items.Clear();
            if ((sender is SDStringTable) & e.IsValid)
            {
                SDStringTable list = (SDStringTable)sender;
                foreach (SDListStringTableItem item in list.ListItems(true))
                {
                    cmbPVModulTyp.Items.Add(item);
                }
                SDStringTable currentModule = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.GUIcurrentModuleTypA);
                if (currentModule.IsValid)
                {
                    SetCurrentModule(currentModule, new SDEventArgs(SDObjectNo.GUIcurrentModuleTypA, _sdAccessLayer.IsValid(SDObjectNo.GUIcurrentModuleTypA)));
                }
                else
                {
                    if (cmbPVModulTyp.Items.Count > 0)
                    {
                        cmbPVModulTyp.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                _sdAccessLayer.SetInvalid(SDObjectNo.GUIcurrentModuleTypA);
            }
        }

        //Methode die ausgeführt wird, falls die Combobox für die Module ein Aktions-Event aufruft
        //ruft die Änderung im M_MPP-Panel auf
        private void CmbPvModulTypSelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the selected type into entry 0 of module type A before the copying below
            // reads it.
            _sdAccessLayer.SetValue(SDObjectNo.GUIcurrentModuleTypA, 0, (SDListStringTableItem)cmbPVModulTyp.SelectedItem);
            CheckMandatoryFields();

            // Shows the edit button only for module IDs at or above GLOBAL.FIRSTUSERDATAID; lower
            // IDs hide it.
            if (((SDListStringTableItem)this.cmbPVModulTyp.SelectedItem).ID >= GLOBAL.FIRSTUSERDATAID)
            {
                btnModBearb.Visible = true;
            }
            else
            {
                btnModBearb.Visible = false;
            }

            //das Auswählen des Moduls 0 würde sonst auch diese Funktion aufrufen -> veränderte Produktdaten
            if (!noChanges && this.cmbPVModulTyp.SelectedIndex != 0)
            {
                // With two inputs the A module is copied into B; with three, into B and C. The
                // manufacturer comes from the stored A entry, not from the combo box. Each target
                // is invalidated before it is set.
                if (inverterInputs == 2)
                {
                    //die Strings - hier nur ein String, da parallel, werden ungültig gesetzt
                    _sdAccessLayer.SetInvalid(SDObjectNo.GUIcurrentModuleTypB);

                    // Entry 0 of the stored manufacturer A is what gets copied as the manufacturer
                    // for the other inputs.
                    SDStringTable tmpSdstrg = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.GUICurrentModuleManufacturerA);
                    _sdAccessLayer.SetValue(SDObjectNo.GUICurrentModuleManufacturerB, 0, (SDListStringTableItem)tmpSdstrg[0]);
                    _sdAccessLayer.SetValue(SDObjectNo.GUIcurrentModuleTypB, 0, (SDListStringTableItem)this.cmbPVModulTyp.SelectedItem);
                }
                else if (inverterInputs == 3)
                {
                    // Both further entries are invalidated first, then filled with the same
                    // manufacturer and module.
                    _sdAccessLayer.SetInvalid(SDObjectNo.GUIcurrentModuleTypB);
                    _sdAccessLayer.SetInvalid(SDObjectNo.GUIcurrentModuleTypC);

                    SDStringTable tmpSdstrg = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.GUICurrentModuleManufacturerA);

                    _sdAccessLayer.SetValue(SDObjectNo.GUICurrentModuleManufacturerB, 0, (SDListStringTableItem)tmpSdstrg[0]);

                    _sdAccessLayer.SetValue(SDObjectNo.GUIcurrentModuleTypB, 0, (SDListStringTableItem)this.cmbPVModulTyp.SelectedItem);

                    _sdAccessLayer.SetValue(SDObjectNo.GUICurrentModuleManufacturerC, 0, (SDListStringTableItem)tmpSdstrg[0]);

                    _sdAccessLayer.SetValue(SDObjectNo.GUIcurrentModuleTypC, 0, (SDListStringTableItem)this.cmbPVModulTyp.SelectedItem);
                }
            }

        }
        //Methode die ausgeführt wird, falls die Checkbox für archivierte Module ein Aktions-Event aufruft, setzt auch Bits
        private void ChbModArchivCheckedChanged(object sender, EventArgs e)
        {
            // Bit 0 is set when the box is checked; the result is stored as a double, 1.0 or 0.0.
            uint category = 0;
            if (chbModArchiv.Checked)
            {
                category |= 1u;
            }
            _sdAccessLayer.SetValue(SDObjectNo.GUImoduleCategory, 0, Convert.ToDouble(category));
        }

        //Methoede die bei einer Änderung des aktuellen Herstellers ausgeführt wird, sie setzt den ausgewählten Wert in der Combobox und überprüft Pflichtfelder
        private void SetCurrentManufacturer(object sender, SDEventArgs e)
        {
            // Same three-step match as SetCurrentRegion, applied to the manufacturer combo box.
            if (sender is SDStringTable)
            {
                SDStringTable stringTab = (SDStringTable)sender;

                if (cmbPVHersteller.Items.Contains(stringTab[0]))
                {
                    cmbPVHersteller.SelectedItem = stringTab[0];
                }
                else
                {
                    int idx = SDesignGlobal.CheckIDinCombobox(cmbPVHersteller, stringTab);
                    if (idx >= 0)
                    {
                        cmbPVHersteller.SelectedIndex = idx;
                    }
                    else
                    {
                        if (cmbPVHersteller.Items.Count > 0)
                        {
                            cmbPVHersteller.SelectedIndex = 0;
                        }
                    }
                }
            }
        }

        //Methoede die bei einer Änderung des aktuellen Módules ausgeführt wird, sie setzt den ausgewählten Wert in der Combobox und überprüft Pflichtfelder
        private void SetCurrentModule(object sender, SDEventArgs e)
        {
            // Acts only on valid data. An invalid current module just hides the edit button.
            if ((sender is SDStringTable) & e.IsValid)
            {
                SDStringTable stringTab = (SDStringTable)sender;
                // Set before the selection changes and cleared afterwards, so the
                // SelectedIndexChanged raised here stores module A but does not copy it into B and
                // C.
                noChanges = true;
                if (cmbPVModulTyp.Items.Contains(stringTab[0]))
                {
                    cmbPVModulTyp.SelectedItem = stringTab[0];
                }
                else
                {
                    int idx = SDesignGlobal.CheckIDinCombobox(cmbPVModulTyp, stringTab);
                    if (idx >= 0)
                    {
                        cmbPVModulTyp.SelectedIndex = idx;
                    }
                    else
                    {
                        if (cmbPVModulTyp.Items.Count > 0)
                        {
                            cmbPVModulTyp.SelectedIndex = 0;
                        }
                    }
                }
                noChanges = false;
            }
            else
            {
                btnModBearb.Visible = false;
            }
        }

        //Methoede die bei einer Änderung der aktuellen Modultyperkennung ausgeführt wird
        //Ist die Kategorie 0, wird die CheckBox für den Modul-Archiv zurückgesetzt
       
        private void SetModulCategory(Object sender, SDEventArgs e)
        {
            // Only a category of 0 unchecks the box; a nonzero category leaves it as it is.
            if (sender is SDNumericObject)
            {
                SDNumericObject nObj = (SDNumericObject)sender;
                if (nObj.Value() == 0)
                {
                    chbModArchiv.Checked = false;
                }
            }
        }
        #endregion

        #region Temperatur Im Panel
        /// <summary>
        /// Toggles the nine temperature controls together and swaps the background image between h2
        /// (shown) and h1 (hidden).
        /// </summary>
        private void BtnPvDetailsCheckedChanged(object sender, EventArgs e)
        {
            this.lblPVTempMin.Visible = this.btnPVDetails.Checked;
            this.lblPVTempMax.Visible = this.btnPVDetails.Checked;
            this.lblPVTempArbeit.Visible = this.btnPVDetails.Checked;
            this.nudPVTempMin.Visible = this.btnPVDetails.Checked;
            this.nudPVTempMax.Visible = this.btnPVDetails.Checked;
            this.nudPVTempArbeit.Visible = this.btnPVDetails.Checked;
            this.label1.Visible = this.btnPVDetails.Checked;
            this.label2.Visible = this.btnPVDetails.Checked;
            this.label10.Visible = this.btnPVDetails.Checked;

            if (this.btnPVDetails.Checked)
            {
                this.panelPvMain.BackgroundImage = global::GUI1Main.Resource.h2;
            }
            else
            {
                this.panelPvMain.BackgroundImage = global::GUI1Main.Resource.h1;
            }
        }

        /// <summary>
        /// Writes only when the field differs from the stored value, so values set by
        /// NewTemperature are not written straight back.
        /// </summary>
        private void NudPvTempMinValueChanged(object sender, EventArgs e)
        {
            SDNumericObject tmp = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.GUIminTemperature);

            if (nudPVTempMin.Value != (decimal)tmp.Value())
            {
                _sdAccessLayer.SetValue(SDObjectNo.GUIminTemperature, 0, (double)nudPVTempMin.Value);
                changeValues = true;
            }
        }

        /// <summary>
        /// Same guarded write as the minimum temperature, for the design temperature.
        /// </summary>
        private void NudPvTempArbeitValueChanged(object sender, EventArgs e)
        {
            SDNumericObject tmp = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.GUIdesignTemperature);

            if (nudPVTempArbeit.Value != (decimal)tmp.Value())
            {
                _sdAccessLayer.SetValue(SDObjectNo.GUIdesignTemperature, 0, (double)nudPVTempArbeit.Value);
                changeValues = true;
            }
        }

        /// <summary>
        /// Same guarded write, for the maximum temperature.
        /// </summary>
        private void NudPvTempMaxValueChanged(object sender, EventArgs e)
        {
            SDNumericObject tmp = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.GUImaxTemperature);

            if (nudPVTempMax.Value != (decimal)tmp.Value())
            {
                _sdAccessLayer.SetValue(SDObjectNo.GUImaxTemperature, 0, (double)nudPVTempMax.Value);
                changeValues = true;
            }
        }

        /// <summary>
        /// Routes each stored temperature to its field by e.ObjectNo; other object numbers are
        /// ignored.
        /// </summary>
        private void NewTemperature(object sender, SDEventArgs e)
        {
            if (sender is SDNumericObject)
            {
                SDNumericObject nObj = (SDNumericObject)sender;

                if (e.ObjectNo == SDObjectNo.GUIminTemperature)
                {
                    SDesignGlobal.SetValue(nudPVTempMin, (decimal)nObj.Value());
                }
                else if (e.ObjectNo == SDObjectNo.GUIdesignTemperature)
                {
                    SDesignGlobal.SetValue(nudPVTempArbeit, (decimal)nObj.Value());
                }
                else if (e.ObjectNo == SDObjectNo.GUImaxTemperature)
                {
                    SDesignGlobal.SetValue(nudPVTempMax, (decimal)nObj.Value());
                }
            }
        }
        #endregion

        #region Azimut/Neiung
        /// <summary>
        /// Casts the sender without a type check, so it must be an
        /// SDDataBaseObject&lt;LocationData&gt;.
        /// </summary>
        private void SetLocationData(object sender, SDEventArgs e)
        {
            SDDataBaseObject<LocationData> dbobj = (SDDataBaseObject<LocationData>)sender;
            LocationData location = dbobj.Value;

            // Kept so that checking the optimize box later can restore the location's optimal
            // tilt.
            _databaseInclination = (decimal)location.OptimalerNeigungswinkel;   // dbobj_Location["OptimalerNeigungswinkel"]  ;
            // NumericUpDown.Value rejects values outside Minimum and Maximum, so the location's
            // tilt and azimuth must fall within the control ranges.
            nudPVNeigung.Value = _databaseInclination;
            nudPVAzimut.Value = (decimal)location.Azimut_Vorgabe;   // dbobj_Location["Azimut_Vorgabe"];
            // For a project that was not opened, the defaults are optimized tilt and no tracking;
            // setting the boxes raises their handlers, which write the flags.
            if (!openedProject)
            {
                chbPVNeigung.Checked = true;
                chbPVAzimut.Checked = false;
            }
        }

        /// <summary>
        /// Manual azimuth entry is disabled while tracking is on.
        /// </summary>
        private void ChbPvAzimutCheckedChanged(object sender, EventArgs e)
        {
            nudPVAzimut.Enabled = !(chbPVAzimut.Checked);

            //je nach Anzahl der Wechselrichtereingänge wird die Nachführung in bzw. auch in beiden Eingängen geändert

            SDBoolObject tmp = (SDBoolObject)_sdAccessLayer.GetSDObject(SDObjectNo.GUIisTracking);

            // Writes only on a difference. When SetAzimuth sets the box from the store, the values
            // already match and nothing is written back.
            if (chbPVAzimut.Checked != tmp[0])
            {
                _sdAccessLayer.SetValue(SDObjectNo.GUIisTracking, 0, chbPVAzimut.Checked);
                // Entry 0 is always written; with 2 inputs entry 1 gets the same flag, with 3
                // inputs entries 1 and 2.
                if (inverterInputs == 2)
                {
                    _sdAccessLayer.SetValue(SDObjectNo.GUIisTracking, 1, chbPVAzimut.Checked);
                }
                else if (inverterInputs == 3)
                {
                    _sdAccessLayer.SetValue(SDObjectNo.GUIisTracking, 1, chbPVAzimut.Checked);
                    _sdAccessLayer.SetValue(SDObjectNo.GUIisTracking, 2, chbPVAzimut.Checked);
                }
                changeValues = true;
            }
            
            if (chbPVAzimut.Checked)
            {
                //kann nicht per Drag bearbeitet werden
                _mouseDownAzimut = false;
            }            
        }

        /// <summary>
        /// Mirrors ChbPvAzimutCheckedChanged for the optimize flag, and also restores the
        /// location's optimal tilt when checked.
        /// </summary>
        private void ChbPvNeigungCheckedChanged(object sender, EventArgs e)
        {
            nudPVNeigung.Enabled = !(chbPVNeigung.Checked);

            //je nach Anzahl der Wechselrichtereingänge wird der Neigungswinkel in bzw. auch in beiden Eingängen geändert

            SDBoolObject tmp = (SDBoolObject)_sdAccessLayer.GetSDObject(SDObjectNo.GUIisOptimized);

            // Guarded write of the optimize flag, so values arriving from SetInclination are not
            // echoed back.
            if (chbPVNeigung.Checked != tmp[0])
            {
                _sdAccessLayer.SetValue(SDObjectNo.GUIisOptimized, 0, chbPVNeigung.Checked);
                if (inverterInputs == 2)
                {
                    _sdAccessLayer.SetValue(SDObjectNo.GUIisOptimized, 1, chbPVNeigung.Checked);
                }
                else if (inverterInputs == 3)
                {
                    _sdAccessLayer.SetValue(SDObjectNo.GUIisOptimized, 1, chbPVNeigung.Checked);
                    _sdAccessLayer.SetValue(SDObjectNo.GUIisOptimized, 2, chbPVNeigung.Checked);
                }
                changeValues = true;
            }
            
            if (chbPVNeigung.Checked)
            {
                // Setting the field raises NudPvNeigungValueChanged, which writes entry 0 (and
                // mirrors) if the stored tilt differs. The explicit write below then sets entry 0
                // again.
                nudPVNeigung.Value = _databaseInclination;
                _sdAccessLayer.SetValue(SDObjectNo.GUIinclination, 0, (double)_databaseInclination);
            }

        }

        #region Picturebox mit Animation der Module
        /// <summary>
        /// Extracts frame picNumber of a multi-frame resource image as a new bitmap. An index
        /// outside 0 to frame count minus 1 returns null, which clears the picture box. With 45
        /// frames, for example, 0 to 44 is valid.
        /// </summary>
        Image SetPicture(int picNumber, Image gifName)
        {
            Image img = null;

            try
            {
                Bitmap theGif = (Bitmap)gifName;
                // Frames are counted and selected in the image's first frame dimension.
                System.Drawing.Imaging.FrameDimension dimension = new System.Drawing.Imaging.FrameDimension(theGif.FrameDimensionsList[0]);
                int tcount = theGif.GetFrameCount(dimension);
                if (picNumber < 0 || picNumber > tcount - 1)
                    return null;
                // Changes the active frame of the resource bitmap itself, before that frame is
                // saved out.
                theGif.SelectActiveFrame(dimension, picNumber);
                System.IO.MemoryStream strm = new System.IO.MemoryStream();
                // Saving the active frame as BMP into a stream and loading it back gives an image
                // holding just that frame.
                theGif.Save(strm, System.Drawing.Imaging.ImageFormat.Bmp);
                strm.Position = 0;
                img = Image.FromStream(strm);
            }
            catch (Exception)
            {
                // Rethrows unchanged, keeping the original stack trace.
                throw;
            }

            return img;
        }

        /// <summary>
        /// The picture frame is tilt/2-1 with integer division: 30° gives frame 14, while 0° and 1°
        /// give -1, which clears the picture.
        /// </summary>
        private void NudPvNeigungValueChanged(object sender, EventArgs e)
        {
            pcbPVNeigung.Image = SetPicture((int)nudPVNeigung.Value / 2 - 1, global::GUI1Main.Resource.w1);

            SDNumericObject tmp = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.GUIinclination);

            // Guarded write; with 2 or 3 inverter inputs the same tilt is also written to entries
            // 1 and 2.
            if (nudPVNeigung.Value != (decimal)tmp[0])
            {
                _sdAccessLayer.SetValue(SDObjectNo.GUIinclination, 0, (double)nudPVNeigung.Value);
                if (inverterInputs == 2)
                {
                    _sdAccessLayer.SetValue(SDObjectNo.GUIinclination, 1, (double)nudPVNeigung.Value);
                }
                else if (inverterInputs == 3)
                {
                    _sdAccessLayer.SetValue(SDObjectNo.GUIinclination, 1, (double)nudPVNeigung.Value);
                    _sdAccessLayer.SetValue(SDObjectNo.GUIinclination, 2, (double)nudPVNeigung.Value);
                }
                changeValues = true;
            }
        }

        private void NudPvAzimutValueChanged(object sender, EventArgs e)
        {
            // The frame index is (azimuth-1)/2+90 in decimal, then truncated toward zero: 0 gives
            // 89.5 → 89, 180 gives 179.5 → 179, and -180 gives -0.5 → 0.
            pcbPVAzimut.Image = SetPicture((int)((nudPVAzimut.Value - 1) / 2 + 90), global::GUI1Main.Resource.w2);

            SDNumericObject tmp = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.GUIazimuth);

            // Guarded write of the azimuth, mirrored into entries 1 and 2 depending on
            // inverterInputs.
            if (nudPVAzimut.Value != (decimal)tmp[0])
            {
                _sdAccessLayer.SetValue(SDObjectNo.GUIazimuth, 0, (double)nudPVAzimut.Value);
                if (inverterInputs == 2)
                {
                    _sdAccessLayer.SetValue(SDObjectNo.GUIazimuth, 1, (double)nudPVAzimut.Value);
                }
                else if (inverterInputs == 3)
                {
                    _sdAccessLayer.SetValue(SDObjectNo.GUIazimuth, 1, (double)nudPVAzimut.Value);
                    _sdAccessLayer.SetValue(SDObjectNo.GUIazimuth, 2, (double)nudPVAzimut.Value);
                }
                changeValues = true;
            }

        }
        #endregion

        //Wert für AktuellerNeigungswinkel
        private void SetInclination(object sender, SDEventArgs e)
        {
            // A numeric sender carries the tilt for the field.
            if (sender is SDNumericObject)
            {
                SDesignGlobal.SetValue(nudPVNeigung, (decimal)((SDNumericObject)sender).Value());
            }
            // A bool sender carries the optimize flag; setting the box raises
            // ChbPvNeigungCheckedChanged, whose guard finds no difference.
            if (sender is SDBoolObject)
            {
                SDesignGlobal.SetValue(chbPVNeigung, ((SDBoolObject)sender)[0]);
            }
        }

        //Wert für Azimut
        private void SetAzimuth(object sender, SDEventArgs e)
        {
            // A numeric sender carries the azimuth value.
            if (sender is SDNumericObject)
            {
                SDNumericObject nObj = (SDNumericObject)sender;
                SDesignGlobal.SetValue(nudPVAzimut, (decimal)nObj.Value());
            }
            // A bool sender carries the tracking flag for the check box.
            if (sender is SDBoolObject)
            {
                SDBoolObject bObj = (SDBoolObject)sender;
                SDesignGlobal.SetValue(chbPVAzimut, bObj[0]);
            }
        }

        private void PcbPvNeigungMouseDown(object sender, MouseEventArgs e)
        {
            // Records where the drag starts; movement is measured from here.
            _startInclination = e.X;
            _mouseDownInclination = true;
        }

        private void PcbPvNeigungMouseLeave(object sender, EventArgs e)
        {
            // Leaving the picture ends the drag, so releasing the mouse outside it leaves no drag
            // hanging.
            _mouseDownInclination = false;
        }

        private void PcbPvNeigungMouseMove(object sender, MouseEventArgs e)
        {
            // Dragging is ignored while the tilt is optimized.
            if (_mouseDownInclination && !(chbPVNeigung.Checked))
            {
                // Moving left lowers the tilt and moving right raises it, one degree per move
                // event. The bound checks keep Value inside Minimum and Maximum, so the setter
                // cannot throw.
                if (e.X < _startInclination && nudPVNeigung.Value > nudPVNeigung.Minimum)
                {
                    //linke Maustaste wird bewegt und aktueller Wert ist noch gültig
                    nudPVNeigung.Value--;
                }
                if (e.X > _startInclination && nudPVNeigung.Value < nudPVNeigung.Maximum)
                {
                    //rechte Maustaste wird bewegt und aktueller Wert ist noch gültig
                    nudPVNeigung.Value++;
                }
                // The reference moves with the mouse, so the next step is measured from this
                // position.
                _startInclination = e.X;
            }
        }
        private void PcbPvNeigungMouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button ends the tilt drag.
            _mouseDownInclination = false;
        }

        private void PcbPvAzimutMouseDown(object sender, MouseEventArgs e)
        {
            // Records where the azimuth drag starts.
            _startAzimut = e.X;
            _mouseDownAzimut = true;

        }
        private void PcbPvAzimutMouseLeave(object sender, EventArgs e)
        {
            // Leaving the picture ends the azimuth drag.
            _mouseDownAzimut = false;
        }

        private void PcbPvAzimutMouseMove(object sender, MouseEventArgs e)
        {
            // Dragging is ignored while tracking is on.
            if (_mouseDownAzimut && !(chbPVAzimut.Checked))
            {
                // The direction is the reverse of the tilt picture: moving left raises the azimuth
                // and moving right lowers it.
                if (e.X < _startAzimut && nudPVAzimut.Value < nudPVAzimut.Maximum)
                {
                    //linke Maustaste wird bewegt und aktueller Wert ist noch gültig
                    nudPVAzimut.Value++;
                }
                if (e.X > _startAzimut && nudPVAzimut.Value > nudPVAzimut.Minimum)
                {
                    //rechte Maustaste wird bewegt und aktueller Wert ist noch gültig
                    nudPVAzimut.Value--;
                }
                // The reference moves with the mouse, as for the tilt drag.
                _startAzimut = e.X;
            }
        }

        private void PcbPvAzimutMouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button ends the azimuth drag.
            _mouseDownAzimut = false;
        }
        #endregion

        #region PV-Eingabe-Panel
        //Methode die ausgeführt wird, falls der Button "Modulbearbeiten" aufgerufen wird
        private void BtnModBearbClick(object sender, EventArgs e)
        {
            // Swaps to the entry panel in edit mode and notifies listeners through
            // _ModuleEntryShow.
            panelPvMain.Visible = false;
            _modulEntryPanel.ModulEdit = true;
            _modulEntryPanel.Visible = true;
            if (_ModuleEntryShow != null)
            {
                _ModuleEntryShow(sender, e);
            }
        }

        private void ModulPanelButtonBack(object sender, EventArgs e)
        {
            // Reached through the entry panel's ModBack event; it restores the main view and
            // raises _ModuleEntryHide.
            _modulEntryPanel.Visible = false;
            panelPvMain.Visible = true;

            if (_ModuleEntryHide != null)
            {
                _ModuleEntryHide(sender, e);
            }
        }

        //Methode die ausgeführt wird, falls der Button "neues Modul" aufgerufen wird
        private void BtnModNeuClick(object sender, EventArgs e)
        {
            // Same swap as editing, but with ModulEdit false, so the entry panel works on a new
            // module.
            panelPvMain.Visible = false;
            _modulEntryPanel.ModulEdit = false;
            _modulEntryPanel.Visible = true;
            if (_ModuleEntryShow != null)
            {
                _ModuleEntryShow(sender, e);
            }            
        }
        #endregion

        #region Leistung PV-Anlage
        private void RdbAnlagenauslegungCheckedChanged(object sender, EventArgs e)
        {
            // Only the input that belongs to the chosen mode stays editable; the unit combo
            // follows the power mode.
            nudPVModule.Enabled = rdbPVModule.Checked;
            nudPVLeistung.Enabled = rdbPVLeistung.Checked;

            cmbPVLeistung.Enabled = rdbPVLeistung.Checked;

            SDTableObject tmpsd = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.GUIGeneratorSize);
            // Table entry holding the mode flag: true means the size is given as a module count,
            // false as peak power.
            SDBoolObject tmpbObj_IsPVModuleCount = (SDBoolObject)tmpsd[SDObjectNo.GUIisPvModuleCount];

            // Sets entry 0 to the flag for the chosen mode, but only when the stored flag
            // disagrees.
            if (rdbPVLeistung.Checked)
            {
                //ist bei Eingabe PV-Module 'aktiviert'
                if (tmpbObj_IsPVModuleCount[0])
                {
                    //dann in Eingabe Leistung setzen
                    _sdAccessLayer.SetValueForTableItem(SDObjectNo.GUIGeneratorSize, 0, false, null, true);
                }
            }
            else if (rdbPVModule.Checked)
            {
                if (!tmpbObj_IsPVModuleCount[0])
                {
                    _sdAccessLayer.SetValueForTableItem(SDObjectNo.GUIGeneratorSize, 0, true, null, true);
                }
            }

            // Both radio buttons share this handler, so a switch raises it twice; only the call
            // for the button that became checked transfers the value, giving one transfer per
            // switch.
            if (((RadioButton)sender).Checked)
            {
                UebernehmeAnlagenauslegung();
            }
        }

        private void nudAnlagenauslegungValueChanged(object sender, EventArgs e)
        {
            // Handles both numeric fields; UebernehmeAnlagenauslegung writes only the field for
            // the active mode.
            UebernehmeAnlagenauslegung();
        }

        private void UebernehmeAnlagenauslegung()
        {
            // Wait cursor during the write, restored to Default at the end.
            this.Cursor = Cursors.WaitCursor;
            SDTableObject tmpsd = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.GUIGeneratorSize);
            // Power mode writes table entry 2 and module mode writes entry 1, each only when the
            // field differs from the stored value, so values set by NewGeneratorSize do not come
            // straight back.
            if (rdbPVLeistung.Checked)
            {
                SDNumericObject tmpObj_PVPow = (SDNumericObject)tmpsd[2];
                if (nudPVLeistung.Value != (decimal)tmpObj_PVPow.Value())
                {
                    _sdAccessLayer.SetValueForTableItem(SDObjectNo.GUIGeneratorSize, 2, nudPVLeistung.Value, null, true);
                }
            }
            else if (rdbPVModule.Checked)
            {
                SDNumericObject tmpObj_ModCount = (SDNumericObject)tmpsd[1];
                if (nudPVModule.Value != (decimal)tmpObj_ModCount.Value())
                {
                    _sdAccessLayer.SetValueForTableItem(SDObjectNo.GUIGeneratorSize, 1, nudPVModule.Value, null, true);
                }
            }
            this.Cursor = Cursors.Default;
        }

        //Methode die bei einer Aktion von außen die Anlagenauslegung verändert
        private void NewGeneratorSize(object sender, SDEventArgs e)
        {
            // Distinguishes a whole-table change from a change of one table entry by e.Index.
            if (sender is SDTableObject)
            {
                SDTableObject table = (SDTableObject)sender;

                if (e.Index == table.Count)  // Tabellen InvalidierungsObjekt (also 24 = Size_Gen)
                {
                    // On a whole-table change the mode flag picks which field to show. Checking
                    // the radio button raises RdbAnlagenauslegungCheckedChanged, whose guards find
                    // nothing new to write.
                    SDBoolObject tmpObj_isModCount = (SDBoolObject)table[SDObjectNo.GUIisPvModuleCount];

                    SDNumericObject tmpObj_ModCount; // Modulanzahlobjekt der Anlagendesigntabelle (wird noch mit Eintrag befüllt)
                    SDNumericObject tmpObj_PVPow;

                    if (tmpObj_isModCount[0])
                    {
                        tmpObj_ModCount = (SDNumericObject)table[SDObjectNo.GUImoduleNumber];
                        SDesignGlobal.SetValue(nudPVModule, (decimal)tmpObj_ModCount.Value());
                        rdbPVModule.Checked = true;
                    }
                    else
                    {
                        tmpObj_PVPow = (SDNumericObject)table[SDObjectNo.GUIpeakpower];
                        SDesignGlobal.SetValue(nudPVLeistung, (decimal)tmpObj_PVPow.Value());
                        rdbPVLeistung.Checked = true;
                    }

                    SDEnumObject tmpEnumObject = (SDEnumObject)table[SDObjectNo.GUIpeakpowerUnit];
                    // The unit is selected by the enum's integer value as an index, so the combo's
                    // items must be in GetEnumValues order, as FillCmbPVLeistung adds them.
                    cmbPVLeistung.SelectedIndex = tmpEnumObject[0];
                }


                else if (e.Index == 1) //die Position des SDObjects befindet sich in der Tabelle (also 0=IsPVModuleConut; 1=NumberPVModules; 2=SizePV)
                {
                    // Entry 1 changed: only the module count field is updated.
                    SDNumericObject tmpObj_ModCount = (SDNumericObject)table[SDObjectNo.GUImoduleNumber];
                    SDesignGlobal.SetValue(nudPVModule, (decimal)tmpObj_ModCount.Value());

                }
                else if (e.Index == 2)
                {
                    // Entry 2 changed: the power is shown, switching the unit when the value does
                    // not fit the field in its current unit.
                    SDNumericObject tmpObj_PVPow = (SDNumericObject)table[SDObjectNo.GUIpeakpower];
                    SDEnumObject tmpObj_PeakEnergy = (SDEnumObject)table[SDObjectNo.GUIpeakpowerUnit];

                    // Below the field's minimum while the unit index is 1: the value is converted
                    // from MW to kW and unit 0 is selected, so a small megawatt value becomes a
                    // larger kilowatt value that fits.
                    if ((decimal)tmpObj_PVPow.Value() < nudPVLeistung.Minimum && tmpObj_PeakEnergy[0] == 1)
                    {               //Leistung liegt unter eingestelltem Minimalwert und die Einheitenauswahl steht auf MWp
                        double tmpd;
                        RENMENO.SDesign.Data.SDUnitText.ConvertTo(SDUnit.MW, SDUnit.KW, tmpObj_PVPow.Value(),out tmpd);
                        SDesignGlobal.SetValue(nudPVLeistung, (decimal)tmpd);
                        SetValue(cmbPVLeistung, (SDPeakPowerUnit)0);
                    }
                    else if ((decimal)tmpObj_PVPow.Value() > nudPVLeistung.Maximum && tmpObj_PeakEnergy[0] == 0)
                    {               //Leitung liegt über eingestelltem Maximalwert und die Einheitenauswahl steht auf kWp
                        // Above the field's maximum while the unit index is 0: the value is
                        // converted from kW to MW and unit 1 is selected.
                        double tmpd;
                        RENMENO.SDesign.Data.SDUnitText.ConvertTo(SDUnit.KW, SDUnit.MW, tmpObj_PVPow.Value(), out tmpd);
                        SDesignGlobal.SetValue(nudPVLeistung, (decimal)tmpd);
                        SetValue(cmbPVLeistung, (SDPeakPowerUnit)1);
                    }
                    else
                    {               //ansonsten den gesetzten Wert übernehmen
                        // When it fits, the stored value is shown unchanged in its unit.
                        SDesignGlobal.SetValue(nudPVLeistung, (decimal)tmpObj_PVPow.Value());
                    }
                }
            }
        }

        // Invoke Methode welche die Combobox mit der Einheit neu setzt
        public void SetValue(ComboBox c, SDPeakPowerUnit u)
        {
            // Acts only when the combo contains that enum value, which is true once
            // FillCmbPVLeistung has run. Calls from other threads are marshalled through Invoke
            // with the shared delegate.
            if (c.Items.Contains(u))
            {
                if (c.InvokeRequired)
                {
                    c.Invoke(setCmbValDelUnit, c, u);
                }
                else
                {
                    c.SelectedItem = u;
                }
            }
        }

        //Methode die aufgerufen wird um die Leistung zu setzten falls sich diese von extern ändert
        private void NewNumberPeak(Object sender, SDEventArgs e)
        {
            // Values outside the field's Minimum and Maximum are ignored rather than passed to the
            // control.
            if (sender is SDNumericObject)
            {
                SDNumericObject nObj = ((SDNumericObject)sender);
                decimal newValue = (decimal)nObj.Value();
                if (newValue >= nudPVLeistung.Minimum & newValue <= nudPVLeistung.Maximum)
                {
                    SDesignGlobal.SetValue(nudPVLeistung, newValue);
                }
            }
        }
        //Methode die aufgerufen wird um die Anzahl Module zu setzten falls sich diese von extern ändern
        private void NewNumberModule(Object sender, SDEventArgs e)
        {
            // Same range guard as NewNumberPeak, for the module count field.
            if (sender is SDNumericObject)
            {
                SDNumericObject nObj = ((SDNumericObject)sender);
                decimal newValue = (decimal)nObj.Value();
                if (newValue >= nudPVModule.Minimum & newValue <= nudPVModule.Maximum)
                {
                    SDesignGlobal.SetValue(nudPVModule, newValue);
                }
            }
        }
        private void NewIsPvModuleCount(Object sender, SDEventArgs e)
        {
            // Checks the radio button that matches the stored mode flag; this raises
            // RdbAnlagenauslegungCheckedChanged.
            if (sender is SDBoolObject)
            {
                SDBoolObject bObj = ((SDBoolObject)sender);
                if (bObj[0])
                {
                    rdbPVModule.Checked = true;
                }
                else
                {
                    rdbPVLeistung.Checked = true;
                }
            }
        }

        private void FillCmbPVLeistung()
        {
            // Drops the designer's text items so that the combo holds only the unit enum values.
            cmbPVLeistung.Items.Clear();

            SDTableObject tmpsd = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.GUIGeneratorSize);    //GeneratorSize
            SDEnumObject tmpeObj = (SDEnumObject)tmpsd[SDObjectNo.GUIpeakpowerUnit];  //Peak_Unit
            // The enum's value order becomes the item order that the index-based unit selection
            // relies on.
            Array tmpa = tmpeObj.GetEnumValues();
            foreach (object tmpo in tmpa)
            {
                cmbPVLeistung.Items.Add(tmpo);
            }
        }

        //Methode die aus geführt wird wenn sich von außen die Einheit für die peak Leistung ändert
        private void SetPeakpowerUnit(Object sender, SDEventArgs e)
        {
            if (sender is SDEnumObject)
            {
                SDEnumObject eObj = ((SDEnumObject)sender);
                // Selects the unit by the enum's integer value as an index.
                cmbPVLeistung.SelectedIndex = eObj[0];
            }
        }

        private void CmbPvLeistungSelectedIndexChanged(object sender, EventArgs e)
        {
            SDTableObject tmpsd = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.GUIGeneratorSize);    //GeneratorSize
            SDEnumObject tmpObj_PeakUnit = (SDEnumObject)tmpsd[SDObjectNo.GUIpeakpowerUnit];     //Peak_Unit
            // Compares the selected unit's integer value with the stored one and writes table
            // entry 3 only on a difference, so selections made from the store are not echoed.
            if ((int)(SDPeakPowerUnit)cmbPVLeistung.SelectedItem != tmpObj_PeakUnit[0])
            {
                _sdAccessLayer.SetValueForTableItem(SDObjectNo.GUIGeneratorSize, 3, (SDPeakPowerUnit)cmbPVLeistung.SelectedItem, null, true);
            }
        }
        #endregion

        #region Interface Methoden
        public ButtonColor PageIndex
        {
            // Stored for the owner only; nothing in this panel reads it.
            get { return pageindex; }
            set { pageindex = value; }
        }

        public bool ChangeValues
        {
            get { return changeValues; }
            set
            {
                // Lets the owner clear the dirty flag, for example after the values have been
                // taken over.
                changeValues = value;
            }
        }

        //Funktion welche die Pflichtfelder in der PV-Auslegung überprüft
        public bool CheckMandatoryFields()
        {
            // Index 0 counts as nothing chosen: all five combos need an index of at least 1. A
            // region at index 0, for example, makes the result false even when everything else is
            // set.
            bool ok = cmbPVRegion.SelectedIndex > 0 && cmbPVLand.SelectedIndex > 0 && cmbPVStadt.SelectedIndex > 0 && cmbPVHersteller.SelectedIndex > 0 && cmbPVModulTyp.SelectedIndex > 0;
            // Listeners receive the result boxed as the sender, not as event data.
            if (_PVMandatoryFieldsOk != null)
                _PVMandatoryFieldsOk(ok, new EventArgs());

            return ok;
        }

        //Funktion welche das PV-Panel sichtbar macht
        public void ShowPanel()
        {
            // Always returns to the main view with the module entry sub-panel hidden.
            this.Visible = true;
            this.panelPvMain.Visible = true;
            _modulEntryPanel.Visible = false;
        }

        public void ChangeLanguage()
        {
            SDStringTable locationData;
            SDStringTable countryData;
            SDStringTable regionData;

            // Recomputes the language flag and picks the matching country and location lists
            // before anything is refilled.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName != "de")
            {
                international = true;

                countryData = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.DATAcountryListInternational);
                locationData = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.DATAlocationListInternational);
            }
            else
            {
                international = false;

                countryData = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.DATAcountryListNational);
                locationData = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.DATAlocationListNational);
            }
            // This is the current region selection, not the region list; it is used to reselect
            // after refilling.
            regionData = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.GUIcurrentRegion);

            // Refilling drops the selection, so the stored region is reapplied right after.
            FillPvRegion();
            SetCurrentRegion(regionData, new SDEventArgs(SDObjectNo.GUIcurrentRegion, regionData.IsValid));

            // Calls the fillers with event args built from each list's own ObjectNo and validity,
            // as if the store had raised the change.
            CmbPvLandFill(countryData, new SDEventArgs((SDObjectNo)countryData.ObjectNo, countryData.IsValid)); 
            CmbPvStadtFill(locationData, new SDEventArgs((SDObjectNo)locationData.ObjectNo, locationData.IsValid));

            FillCmbHersteller();

            // The manufacturer combo is refilled and reselected before the module list is rebuilt
            // from the stored type list A.
            SetCurrentManufacturer(_sdAccessLayer.GetSDObject(SDObjectNo.GUICurrentModuleManufacturerA), new SDEventArgs(SDObjectNo.GUICurrentModuleManufacturerA, _sdAccessLayer.IsValid(SDObjectNo.GUICurrentModuleManufacturerA)));
            NewModuleList(_sdAccessLayer.GetSDObject(SDObjectNo.DATAmoduleTypeListA), new SDEventArgs(SDObjectNo.DATAmoduleTypeListA, _sdAccessLayer.IsValid(SDObjectNo.DATAmoduleTypeListA)));

            // The captions below are assigned after these generic passes, so for those controls
            // the translator's strings are what remain.
            SDesignGlobal.SetControlText(this, _sdAccessLayer);
            SDesignGlobal.SetControlToolTip(this, _toolTip, _sdAccessLayer);

            lblPVStandort.Text = _translator.GetString("lblPVStandortText");
            lblPVTemperatur.Text = _translator.GetString("lblPVTemperaturText");
            lblPVNeigungswinkel.Text = _translator.GetString("lblPVNeigungswinkelText");
            lblPVAnlage.Text = _translator.GetString("lblPVAnlageText");
            lblPVAzimut.Text = _translator.GetString("lblPVAzimutText");
            lblPVModule.Text = _translator.GetString("lblPVModuleText");

            btnModNeu.Text = _translator.GetString("btnModNeuText");
            btnModBearb.Text = _translator.GetString("btnModBearbText");

            // Tooltips for the buttons and both drag pictures come from the translator keys.
            _toolTip.SetToolTip(btnPVDetails, _translator.GetString("btnPVDetailsTooltip"));
            _toolTip.SetToolTip(pcbPVNeigung, _translator.GetString("pcbPVNeigungTooltip"));
            _toolTip.SetToolTip(pcbPVAzimut, _translator.GetString("pcbPVAzimutTooltip"));
            _toolTip.SetToolTip(btnModNeu, _translator.GetString("btnModNeuTooltip"));
            _toolTip.SetToolTip(btnModBearb, _translator.GetString("btnModBearbTooltip"));

            // The sub-panel is translated last, along with this panel.
            _modulEntryPanel.ChangeLanguage();
        }

        /// <summary>
        /// Raised by CheckMandatoryFields with the boolean result as the sender.
        /// </summary>
        public event EventHandler _PVMandatoryFieldsOk;

        /// <summary>
        /// Raised when the edit or new-module button shows the module entry sub-panel;
        /// _ModuleEntryHide is raised when its back event returns.
        /// </summary>
        public event EventHandler _ModuleEntryShow;
        public event EventHandler _ModuleEntryHide;

        #endregion

        #region Komponenten-Designer
        /// <summary>
        /// Container disposed with this control when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RENMENO_ToolBox.RENMENONumericUpDownBox nudPVTempMin;
        private Label lblPVNeigung;
        private PictureBox pcbPVNeigung;
        private CheckBox btnPVDetails;
        private Label lblPVOrt;
        private Label lblPVLand;
        private RENMENO_ToolBox.RENMENONumericUpDownBox nudPVAzimut;
        private RENMENO_ToolBox.RENMENONumericUpDownBox nudPVNeigung;
        private CheckBox chbPVNeigung;
        private CheckBox chbPVAzimut;
        private Label lblPVModultyp;
        private Label lblPVHersteller;
        private ComboBox cmbPVModulTyp;
        private ComboBox cmbPVHersteller;
        private Label lblPVTempArbeit;
        private RENMENO_ToolBox.RENMENONumericUpDownBox nudPVTempArbeit;
        private Label lblPVTempMax;
        private Label lblPVTempMin;
        private RENMENO_ToolBox.RENMENONumericUpDownBox nudPVTempMax;
        private ComboBox cmbPVStadt;
        private ComboBox cmbPVLand;
        private RadioButton rdbPVLeistung;
        private RadioButton rdbPVModule;
        private PictureBox pcbPVAzimut;
        private Label lblPVModule;
        private Label lblPVStandort;
        private Label lblPVNeigungswinkel;
        private Label lblPVAzimut;
        private Label lblPVTemperatur;
        private Label lblPVAzimutwinkel;
        private Label lblPVAnlage;
        private RENMENO_ToolBox.RENMENONumericUpDownBox nudPVLeistung;
        private RENMENO_ToolBox.RENMENONumericUpDownBox nudPVModule;
        private Button btnModNeu;
        private Button btnModBearb;
        private CheckBox chbModArchiv;
        private System.Windows.Forms.Panel panelPvMain;
        private ComboBox cmbPVLeistung;
        private Label lblPVRegion;
        private ComboBox cmbPVRegion;
        private Label label2;
        private Label label1;
        private Label label10;
        private Label label3;
        private Label label4;

        /// <summary>
        /// Standard dispose: releases the component container on explicit dispose, then the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Values, ranges and combo items are set before the change handlers are
        /// attached, so building raises none of them. The temperature fields and their labels start
        /// hidden, and the power field uses two decimal places.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelPvMain = new System.Windows.Forms.Panel();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.label10 = new Label();
            this.cmbPVLeistung = new ComboBox();
            this.chbModArchiv = new CheckBox();
            this.btnModBearb = new Button();
            this.btnModNeu = new Button();
            this.nudPVTempMin = new RENMENO_ToolBox.RENMENONumericUpDownBox();
            this.lblPVNeigung = new Label();
            this.pcbPVNeigung = new PictureBox();
            this.btnPVDetails = new CheckBox();
            this.lblPVOrt = new Label();
            this.lblPVLand = new Label();
            this.nudPVAzimut = new RENMENO_ToolBox.RENMENONumericUpDownBox();
            this.nudPVNeigung = new RENMENO_ToolBox.RENMENONumericUpDownBox();
            this.chbPVNeigung = new CheckBox();
            this.chbPVAzimut = new CheckBox();
            this.lblPVModultyp = new Label();
            this.lblPVHersteller = new Label();
            this.cmbPVModulTyp = new ComboBox();
            this.cmbPVHersteller = new ComboBox();
            this.lblPVTempArbeit = new Label();
            this.nudPVTempArbeit = new RENMENO_ToolBox.RENMENONumericUpDownBox();
            this.lblPVTempMax = new Label();
            this.lblPVTempMin = new Label();
            this.nudPVTempMax = new RENMENO_ToolBox.RENMENONumericUpDownBox();
            this.cmbPVStadt = new ComboBox();
            this.cmbPVLand = new ComboBox();
            this.rdbPVLeistung = new RadioButton();
            this.rdbPVModule = new RadioButton();
            this.pcbPVAzimut = new PictureBox();
            this.lblPVModule = new Label();
            this.lblPVStandort = new Label();
            this.lblPVNeigungswinkel = new Label();
            this.lblPVAzimut = new Label();
            this.lblPVTemperatur = new Label();
            this.lblPVAzimutwinkel = new Label();
            this.lblPVAnlage = new Label();
            this.nudPVLeistung = new RENMENO_ToolBox.RENMENONumericUpDownBox();
            this.nudPVModule = new RENMENO_ToolBox.RENMENONumericUpDownBox();
            this.lblPVRegion = new Label();
            this.cmbPVRegion = new ComboBox();
            this.panelPvMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPVTempMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbPVNeigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPVAzimut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPVNeigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPVTempArbeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPVTempMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbPVAzimut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPVLeistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPVModule)).BeginInit();
            this.SuspendLayout();

            // panelPvMain
            this.panelPvMain.BackgroundImage = global::GUI1Main.Resource.h1;
            this.panelPvMain.Controls.Add(this.label4);
            this.panelPvMain.Controls.Add(this.label3);
            this.panelPvMain.Controls.Add(this.label2);
            this.panelPvMain.Controls.Add(this.label1);
            this.panelPvMain.Controls.Add(this.label10);
            this.panelPvMain.Controls.Add(this.cmbPVLeistung);
            this.panelPvMain.Controls.Add(this.chbModArchiv);
            this.panelPvMain.Controls.Add(this.btnModBearb);
            this.panelPvMain.Controls.Add(this.btnModNeu);
            this.panelPvMain.Controls.Add(this.nudPVTempMin);
            this.panelPvMain.Controls.Add(this.lblPVNeigung);
            this.panelPvMain.Controls.Add(this.pcbPVNeigung);
            this.panelPvMain.Controls.Add(this.btnPVDetails);
            this.panelPvMain.Controls.Add(this.lblPVOrt);
            this.panelPvMain.Controls.Add(this.lblPVLand);
            this.panelPvMain.Controls.Add(this.nudPVAzimut);
            this.panelPvMain.Controls.Add(this.nudPVNeigung);
            this.panelPvMain.Controls.Add(this.chbPVNeigung);
            this.panelPvMain.Controls.Add(this.chbPVAzimut);
            this.panelPvMain.Controls.Add(this.lblPVModultyp);
            this.panelPvMain.Controls.Add(this.lblPVHersteller);
            this.panelPvMain.Controls.Add(this.cmbPVModulTyp);
            this.panelPvMain.Controls.Add(this.cmbPVHersteller);
            this.panelPvMain.Controls.Add(this.lblPVTempArbeit);
            this.panelPvMain.Controls.Add(this.nudPVTempArbeit);
            this.panelPvMain.Controls.Add(this.lblPVTempMax);
            this.panelPvMain.Controls.Add(this.lblPVTempMin);
            this.panelPvMain.Controls.Add(this.nudPVTempMax);
            this.panelPvMain.Controls.Add(this.cmbPVStadt);
            this.panelPvMain.Controls.Add(this.cmbPVLand);
            this.panelPvMain.Controls.Add(this.rdbPVLeistung);
            this.panelPvMain.Controls.Add(this.rdbPVModule);
            this.panelPvMain.Controls.Add(this.pcbPVAzimut);
            this.panelPvMain.Controls.Add(this.lblPVModule);
            this.panelPvMain.Controls.Add(this.lblPVStandort);
            this.panelPvMain.Controls.Add(this.lblPVNeigungswinkel);
            this.panelPvMain.Controls.Add(this.lblPVAzimut);
            this.panelPvMain.Controls.Add(this.lblPVTemperatur);
            this.panelPvMain.Controls.Add(this.lblPVAzimutwinkel);
            this.panelPvMain.Controls.Add(this.lblPVAnlage);
            this.panelPvMain.Controls.Add(this.nudPVLeistung);
            this.panelPvMain.Controls.Add(this.nudPVModule);
            this.panelPvMain.Controls.Add(this.lblPVRegion);
            this.panelPvMain.Controls.Add(this.cmbPVRegion);
            this.panelPvMain.Location = new Point(0, 0);
            this.panelPvMain.Name = "panelPvMain";
            this.panelPvMain.Size = new Size(748, 590);
            this.panelPvMain.TabIndex = 0;

            // label4
            this.label4.BackColor = Color.FromArgb(238, 238, 238);
            this.label4.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ImeMode = ImeMode.NoControl;
            this.label4.Location = new Point(669, 341);
            this.label4.Name = "label4";
            this.label4.Size = new Size(18, 20);
            this.label4.TabIndex = 40;
            this.label4.Text = "°";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;

            // label3
            this.label3.BackColor = Color.FromArgb(238, 238, 238);
            this.label3.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ImeMode = ImeMode.NoControl;
            this.label3.Location = new Point(333, 342);
            this.label3.Name = "label3";
            this.label3.Size = new Size(18, 20);
            this.label3.TabIndex = 21;
            this.label3.Text = "°";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;

            // label2
            this.label2.BackColor = Color.FromArgb(238, 238, 238);
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(331, 260);
            this.label2.Name = "label2";
            this.label2.Size = new Size(23, 20);
            this.label2.TabIndex = 17;
            this.label2.Text = "°C";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;

            // label1
            this.label1.BackColor = Color.FromArgb(238, 238, 238);
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(331, 230);
            this.label1.Name = "label1";
            this.label1.Size = new Size(23, 20);
            this.label1.TabIndex = 14;
            this.label1.Text = "°C";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;

            // label10
            this.label10.BackColor = Color.FromArgb(238, 238, 238);
            this.label10.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ImeMode = ImeMode.NoControl;
            this.label10.Location = new Point(331, 200);
            this.label10.Name = "label10";
            this.label10.Size = new Size(23, 20);
            this.label10.TabIndex = 11;
            this.label10.Text = "°C";
            this.label10.TextAlign = ContentAlignment.MiddleLeft;

            // cmbPVLeistung
            this.cmbPVLeistung.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPVLeistung.ItemHeight = 13;
            this.cmbPVLeistung.Items.AddRange(new object[] { "kWp", "MWp" });
            this.cmbPVLeistung.Location = new Point(635, 259);
            this.cmbPVLeistung.MaxDropDownItems = 2;
            this.cmbPVLeistung.Name = "cmbPVLeistung";
            this.cmbPVLeistung.Size = new Size(50, 21);
            this.cmbPVLeistung.TabIndex = 36;
            this.cmbPVLeistung.SelectedIndexChanged += new EventHandler(this.CmbPvLeistungSelectedIndexChanged);

            // chbModArchiv
            this.chbModArchiv.BackColor = Color.FromArgb(238, 238, 238);
            this.chbModArchiv.ForeColor = Color.Black;
            this.chbModArchiv.Location = new Point(400, 72);
            this.chbModArchiv.Name = "chbModArchiv";
            this.chbModArchiv.Size = new Size(280, 24);
            this.chbModArchiv.TabIndex = 24;
            this.chbModArchiv.Tag = SDObjectNo.GUImoduleCategory;
            this.chbModArchiv.Text = "keine Archiv Module";
            this.chbModArchiv.UseVisualStyleBackColor = false;
            this.chbModArchiv.CheckedChanged += new EventHandler(this.ChbModArchivCheckedChanged);

            // btnModBearb
            this.btnModBearb.BackColor = SystemColors.Control;
            this.btnModBearb.Location = new Point(420, 160);
            this.btnModBearb.Name = "btnModBearb";
            this.btnModBearb.Size = new Size(100, 21);
            this.btnModBearb.TabIndex = 29;
            this.btnModBearb.Text = "Modul bearbeiten";
            this.btnModBearb.UseVisualStyleBackColor = false;
            this.btnModBearb.Click += new EventHandler(this.BtnModBearbClick);

            // btnModNeu
            this.btnModNeu.BackColor = SystemColors.Control;
            this.btnModNeu.Location = new Point(570, 160);
            this.btnModNeu.Name = "btnModNeu";
            this.btnModNeu.Size = new Size(100, 21);
            this.btnModNeu.TabIndex = 30;
            this.btnModNeu.Text = "Neues Modul";
            this.btnModNeu.UseVisualStyleBackColor = false;
            this.btnModNeu.Click += new EventHandler(this.BtnModNeuClick);

            // nudPVTempMin
            this.nudPVTempMin.Location = new Point(275, 200);
            this.nudPVTempMin.Maximum = new decimal(new int[] { 85, 0, 0, 0 });
            this.nudPVTempMin.Minimum = new decimal(new int[] { 40, 0, 0, int.MinValue });
            this.nudPVTempMin.Name = "nudPVTempMin";
            this.nudPVTempMin.Size = new Size(53, 20);
            this.nudPVTempMin.TabIndex = 10;
            this.nudPVTempMin.TextAlign = HorizontalAlignment.Right;
            this.nudPVTempMin.Visible = false;
            this.nudPVTempMin.ValueChanged += new EventHandler(this.NudPvTempMinValueChanged);

            // lblPVNeigung
            this.lblPVNeigung.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPVNeigung.ImeMode = ImeMode.NoControl;
            this.lblPVNeigung.Location = new Point(62, 344);
            this.lblPVNeigung.Name = "lblPVNeigung";
            this.lblPVNeigung.Size = new Size(200, 20);
            this.lblPVNeigung.TabIndex = 19;
            this.lblPVNeigung.Tag = SDObjectNo.GUIinclination;
            this.lblPVNeigung.Text = "Neigungswinkel";
            this.lblPVNeigung.TextAlign = ContentAlignment.MiddleLeft;

            // pcbPVNeigung
            this.pcbPVNeigung.BackColor = Color.Transparent;
            this.pcbPVNeigung.Location = new Point(102, 413);
            this.pcbPVNeigung.Name = "pcbPVNeigung";
            this.pcbPVNeigung.Size = new Size(201, 136);
            this.pcbPVNeigung.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pcbPVNeigung.TabIndex = 128;
            this.pcbPVNeigung.TabStop = false;
            this.pcbPVNeigung.MouseLeave += new EventHandler(this.PcbPvNeigungMouseLeave);
            this.pcbPVNeigung.MouseMove += new MouseEventHandler(this.PcbPvNeigungMouseMove);
            this.pcbPVNeigung.MouseDown += new MouseEventHandler(this.PcbPvNeigungMouseDown);
            this.pcbPVNeigung.MouseUp += new MouseEventHandler(this.PcbPvNeigungMouseUp);

            // btnPVDetails
            this.btnPVDetails.Appearance = Appearance.Button;
            this.btnPVDetails.BackColor = Color.Transparent;
            this.btnPVDetails.Location = new Point(330, 176);
            this.btnPVDetails.Name = "btnPVDetails";
            this.btnPVDetails.Size = new Size(20, 16);
            this.btnPVDetails.TabIndex = 8;
            this.btnPVDetails.UseVisualStyleBackColor = false;
            this.btnPVDetails.CheckedChanged += new EventHandler(this.BtnPvDetailsCheckedChanged);

            // lblPVOrt
            this.lblPVOrt.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPVOrt.ImeMode = ImeMode.NoControl;
            this.lblPVOrt.Location = new Point(62, 130);
            this.lblPVOrt.Name = "lblPVOrt";
            this.lblPVOrt.Size = new Size(72, 21);
            this.lblPVOrt.TabIndex = 5;
            this.lblPVOrt.Tag = SDObjectNo.GUIcurrentLocation;
            this.lblPVOrt.Text = "Ort";
            this.lblPVOrt.TextAlign = ContentAlignment.MiddleLeft;

            // lblPVLand
            this.lblPVLand.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPVLand.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblPVLand.ImeMode = ImeMode.NoControl;
            this.lblPVLand.Location = new Point(62, 100);
            this.lblPVLand.Name = "lblPVLand";
            this.lblPVLand.Size = new Size(72, 21);
            this.lblPVLand.TabIndex = 3;
            this.lblPVLand.Tag = SDObjectNo.GUIcurrentCountry;
            this.lblPVLand.Text = "Land";
            this.lblPVLand.TextAlign = ContentAlignment.MiddleLeft;

            // nudPVAzimut
            this.nudPVAzimut.Location = new Point(596, 344);
            this.nudPVAzimut.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.nudPVAzimut.Minimum = new decimal(new int[] { 180, 0, 0, int.MinValue });
            this.nudPVAzimut.Name = "nudPVAzimut";
            this.nudPVAzimut.Size = new Size(70, 20);
            this.nudPVAzimut.TabIndex = 39;
            this.nudPVAzimut.TextAlign = HorizontalAlignment.Right;
            this.nudPVAzimut.Value = new decimal(new int[] { 90, 0, 0, 0 });
            this.nudPVAzimut.ValueChanged += new EventHandler(this.NudPvAzimutValueChanged);

            // nudPVNeigung
            this.nudPVNeigung.Location = new Point(271, 344);
            this.nudPVNeigung.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.nudPVNeigung.Name = "nudPVNeigung";
            this.nudPVNeigung.Size = new Size(57, 20);
            this.nudPVNeigung.TabIndex = 20;
            this.nudPVNeigung.TextAlign = HorizontalAlignment.Right;
            this.nudPVNeigung.Value = new decimal(new int[] { 90, 0, 0, 0 });
            this.nudPVNeigung.ValueChanged += new EventHandler(this.NudPvNeigungValueChanged);

            // chbPVNeigung
            this.chbPVNeigung.BackColor = Color.FromArgb(238, 238, 238);
            this.chbPVNeigung.ImeMode = ImeMode.NoControl;
            this.chbPVNeigung.Location = new Point(62, 374);
            this.chbPVNeigung.Name = "chbPVNeigung";
            this.chbPVNeigung.Size = new Size(200, 21);
            this.chbPVNeigung.TabIndex = 22;
            this.chbPVNeigung.Tag = SDObjectNo.GUIisOptimized;
            this.chbPVNeigung.Text = "optimiert";
            this.chbPVNeigung.UseVisualStyleBackColor = false;
            this.chbPVNeigung.CheckedChanged += new EventHandler(this.ChbPvNeigungCheckedChanged);

            // chbPVAzimut
            this.chbPVAzimut.BackColor = Color.FromArgb(238, 238, 238);
            this.chbPVAzimut.ImeMode = ImeMode.NoControl;
            this.chbPVAzimut.Location = new Point(400, 374);
            this.chbPVAzimut.Name = "chbPVAzimut";
            this.chbPVAzimut.Size = new Size(146, 21);
            this.chbPVAzimut.TabIndex = 41;
            this.chbPVAzimut.Tag = SDObjectNo.GUIisTracking;
            this.chbPVAzimut.Text = "Nachführung";
            this.chbPVAzimut.UseVisualStyleBackColor = false;
            this.chbPVAzimut.CheckedChanged += new EventHandler(this.ChbPvAzimutCheckedChanged);

            // lblPVModultyp
            this.lblPVModultyp.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPVModultyp.ImeMode = ImeMode.NoControl;
            this.lblPVModultyp.Location = new Point(400, 130);
            this.lblPVModultyp.Name = "lblPVModultyp";
            this.lblPVModultyp.Size = new Size(105, 21);
            this.lblPVModultyp.TabIndex = 27;
            this.lblPVModultyp.Tag = SDObjectNo.GUIcurrentModuleTypA;
            this.lblPVModultyp.Text = "Typ";
            this.lblPVModultyp.TextAlign = ContentAlignment.MiddleLeft;

            // lblPVHersteller
            this.lblPVHersteller.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPVHersteller.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblPVHersteller.ImeMode = ImeMode.NoControl;
            this.lblPVHersteller.Location = new Point(400, 100);
            this.lblPVHersteller.Name = "lblPVHersteller";
            this.lblPVHersteller.Size = new Size(105, 21);
            this.lblPVHersteller.TabIndex = 25;
            this.lblPVHersteller.Tag = SDObjectNo.GUICurrentModuleManufacturerA;
            this.lblPVHersteller.Text = "Hersteller";
            this.lblPVHersteller.TextAlign = ContentAlignment.MiddleLeft;

            // cmbPVModulTyp
            this.cmbPVModulTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPVModulTyp.ItemHeight = 13;
            this.cmbPVModulTyp.Location = new Point(515, 130);
            this.cmbPVModulTyp.MaxDropDownItems = 20;
            this.cmbPVModulTyp.Name = "cmbPVModulTyp";
            this.cmbPVModulTyp.Size = new Size(170, 21);
            this.cmbPVModulTyp.TabIndex = 28;
            this.cmbPVModulTyp.SelectedIndexChanged += new EventHandler(this.CmbPvModulTypSelectedIndexChanged);

            // cmbPVHersteller
            this.cmbPVHersteller.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPVHersteller.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmbPVHersteller.ItemHeight = 13;
            this.cmbPVHersteller.Location = new Point(515, 100);
            this.cmbPVHersteller.MaxDropDownItems = 20;
            this.cmbPVHersteller.Name = "cmbPVHersteller";
            this.cmbPVHersteller.Size = new Size(170, 21);
            this.cmbPVHersteller.TabIndex = 26;
            this.cmbPVHersteller.SelectedIndexChanged += new EventHandler(this.CmbPvHerstellerSelectedIndexChanged);

            // lblPVTempArbeit
            this.lblPVTempArbeit.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPVTempArbeit.ImeMode = ImeMode.NoControl;
            this.lblPVTempArbeit.Location = new Point(62, 230);
            this.lblPVTempArbeit.Name = "lblPVTempArbeit";
            this.lblPVTempArbeit.Size = new Size(200, 20);
            this.lblPVTempArbeit.TabIndex = 12;
            this.lblPVTempArbeit.Tag = SDObjectNo.GUIdesignTemperature;
            this.lblPVTempArbeit.Text = "Auslegungstemperatur [°C]";
            this.lblPVTempArbeit.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPVTempArbeit.Visible = false;

            // nudPVTempArbeit
            this.nudPVTempArbeit.Location = new Point(275, 230);
            this.nudPVTempArbeit.Maximum = new decimal(new int[] { 85, 0, 0, 0 });
            this.nudPVTempArbeit.Minimum = new decimal(new int[] { 25, 0, 0, int.MinValue });
            this.nudPVTempArbeit.Name = "nudPVTempArbeit";
            this.nudPVTempArbeit.Size = new Size(53, 20);
            this.nudPVTempArbeit.TabIndex = 13;
            this.nudPVTempArbeit.TextAlign = HorizontalAlignment.Right;
            this.nudPVTempArbeit.Visible = false;
            this.nudPVTempArbeit.ValueChanged += new EventHandler(this.NudPvTempArbeitValueChanged);

            // lblPVTempMax
            this.lblPVTempMax.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPVTempMax.ImeMode = ImeMode.NoControl;
            this.lblPVTempMax.Location = new Point(62, 260);
            this.lblPVTempMax.Name = "lblPVTempMax";
            this.lblPVTempMax.Size = new Size(200, 20);
            this.lblPVTempMax.TabIndex = 15;
            this.lblPVTempMax.Tag = SDObjectNo.GUImaxTemperature;
            this.lblPVTempMax.Text = "Maximale Temp. [°C]";
            this.lblPVTempMax.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPVTempMax.Visible = false;

            // lblPVTempMin
            this.lblPVTempMin.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPVTempMin.ImeMode = ImeMode.NoControl;
            this.lblPVTempMin.Location = new Point(62, 200);
            this.lblPVTempMin.Name = "lblPVTempMin";
            this.lblPVTempMin.Size = new Size(200, 20);
            this.lblPVTempMin.TabIndex = 9;
            this.lblPVTempMin.Tag = SDObjectNo.GUIminTemperature;
            this.lblPVTempMin.Text = "Minimale Temp. [°C]";
            this.lblPVTempMin.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPVTempMin.Visible = false;

            // nudPVTempMax
            this.nudPVTempMax.Location = new Point(275, 260);
            this.nudPVTempMax.Maximum = new decimal(new int[] { 85, 0, 0, 0 });
            this.nudPVTempMax.Minimum = new decimal(new int[] { 25, 0, 0, int.MinValue });
            this.nudPVTempMax.Name = "nudPVTempMax";
            this.nudPVTempMax.Size = new Size(53, 20);
            this.nudPVTempMax.TabIndex = 16;
            this.nudPVTempMax.TextAlign = HorizontalAlignment.Right;
            this.nudPVTempMax.Visible = false;
            this.nudPVTempMax.ValueChanged += new EventHandler(this.NudPvTempMaxValueChanged);

            // cmbPVStadt
            this.cmbPVStadt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPVStadt.ItemHeight = 13;
            this.cmbPVStadt.Location = new Point(148, 130);
            this.cmbPVStadt.MaxDropDownItems = 25;
            this.cmbPVStadt.Name = "cmbPVStadt";
            this.cmbPVStadt.Size = new Size(200, 21);
            this.cmbPVStadt.TabIndex = 6;
            this.cmbPVStadt.SelectedIndexChanged += new EventHandler(this.CmbPvStadtSelectedIndexChanged);

            // cmbPVLand
            this.cmbPVLand.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPVLand.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmbPVLand.ItemHeight = 13;
            this.cmbPVLand.Location = new Point(148, 100);
            this.cmbPVLand.MaxDropDownItems = 25;
            this.cmbPVLand.Name = "cmbPVLand";
            this.cmbPVLand.Size = new Size(200, 21);
            this.cmbPVLand.TabIndex = 4;
            this.cmbPVLand.SelectedIndexChanged += new EventHandler(this.CmbPvLandSelectedIndexChanged);

            // rdbPVLeistung
            this.rdbPVLeistung.BackColor = Color.FromArgb(238, 238, 238);
            this.rdbPVLeistung.ImeMode = ImeMode.NoControl;
            this.rdbPVLeistung.Location = new Point(400, 256);
            this.rdbPVLeistung.Name = "rdbPVLeistung";
            this.rdbPVLeistung.Size = new Size(146, 21);
            this.rdbPVLeistung.TabIndex = 34;
            this.rdbPVLeistung.Tag = SDObjectNo.GUIpeakpower;
            this.rdbPVLeistung.Text = "Leistung [kW]:";
            this.rdbPVLeistung.UseVisualStyleBackColor = false;
            this.rdbPVLeistung.CheckedChanged += new EventHandler(this.RdbAnlagenauslegungCheckedChanged);

            // rdbPVModule
            this.rdbPVModule.BackColor = Color.FromArgb(238, 238, 238);
            this.rdbPVModule.ImeMode = ImeMode.NoControl;
            this.rdbPVModule.Location = new Point(400, 227);
            this.rdbPVModule.Name = "rdbPVModule";
            this.rdbPVModule.Size = new Size(146, 21);
            this.rdbPVModule.TabIndex = 32;
            this.rdbPVModule.Tag = SDObjectNo.GUImoduleNumber;
            this.rdbPVModule.Text = "Modulanzahl:";
            this.rdbPVModule.UseVisualStyleBackColor = false;
            this.rdbPVModule.CheckedChanged += new EventHandler(this.RdbAnlagenauslegungCheckedChanged);

            // pcbPVAzimut
            this.pcbPVAzimut.BackColor = Color.Transparent;
            this.pcbPVAzimut.Location = new Point(442, 413);
            this.pcbPVAzimut.Name = "pcbPVAzimut";
            this.pcbPVAzimut.Size = new Size(201, 138);
            this.pcbPVAzimut.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pcbPVAzimut.TabIndex = 129;
            this.pcbPVAzimut.TabStop = false;
            this.pcbPVAzimut.MouseLeave += new EventHandler(this.PcbPvAzimutMouseLeave);
            this.pcbPVAzimut.MouseMove += new MouseEventHandler(this.PcbPvAzimutMouseMove);
            this.pcbPVAzimut.MouseDown += new MouseEventHandler(this.PcbPvAzimutMouseDown);
            this.pcbPVAzimut.MouseUp += new MouseEventHandler(this.PcbPvAzimutMouseUp);

            // lblPVModule
            this.lblPVModule.BackColor = Color.Transparent;
            this.lblPVModule.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVModule.ForeColor = Color.White;
            this.lblPVModule.ImeMode = ImeMode.NoControl;
            this.lblPVModule.Location = new Point(410, 48);
            this.lblPVModule.Name = "lblPVModule";
            this.lblPVModule.Size = new Size(270, 21);
            this.lblPVModule.TabIndex = 23;
            this.lblPVModule.Text = "Module";

            // lblPVStandort
            this.lblPVStandort.BackColor = Color.Transparent;
            this.lblPVStandort.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVStandort.ForeColor = Color.White;
            this.lblPVStandort.ImeMode = ImeMode.NoControl;
            this.lblPVStandort.Location = new Point(70, 48);
            this.lblPVStandort.Name = "lblPVStandort";
            this.lblPVStandort.Size = new Size(270, 21);
            this.lblPVStandort.TabIndex = 0;
            this.lblPVStandort.Text = "Standort";

            // lblPVNeigungswinkel
            this.lblPVNeigungswinkel.BackColor = Color.Transparent;
            this.lblPVNeigungswinkel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVNeigungswinkel.ForeColor = Color.White;
            this.lblPVNeigungswinkel.ImeMode = ImeMode.NoControl;
            this.lblPVNeigungswinkel.Location = new Point(70, 321);
            this.lblPVNeigungswinkel.Name = "lblPVNeigungswinkel";
            this.lblPVNeigungswinkel.Size = new Size(270, 21);
            this.lblPVNeigungswinkel.TabIndex = 18;
            this.lblPVNeigungswinkel.Text = "Neigungswinkel";

            // lblPVAzimut
            this.lblPVAzimut.BackColor = Color.Transparent;
            this.lblPVAzimut.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVAzimut.ForeColor = Color.White;
            this.lblPVAzimut.ImeMode = ImeMode.NoControl;
            this.lblPVAzimut.Location = new Point(410, 321);
            this.lblPVAzimut.Name = "lblPVAzimut";
            this.lblPVAzimut.Size = new Size(270, 21);
            this.lblPVAzimut.TabIndex = 37;
            this.lblPVAzimut.Text = "Azimut";

            // lblPVTemperatur
            this.lblPVTemperatur.BackColor = Color.Transparent;
            this.lblPVTemperatur.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVTemperatur.ForeColor = Color.White;
            this.lblPVTemperatur.ImeMode = ImeMode.NoControl;
            this.lblPVTemperatur.Location = new Point(70, 176);
            this.lblPVTemperatur.Name = "lblPVTemperatur";
            this.lblPVTemperatur.Size = new Size(250, 18);
            this.lblPVTemperatur.TabIndex = 7;
            this.lblPVTemperatur.Text = "Temperaturen";

            // lblPVAzimutwinkel
            this.lblPVAzimutwinkel.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPVAzimutwinkel.ImeMode = ImeMode.NoControl;
            this.lblPVAzimutwinkel.Location = new Point(400, 344);
            this.lblPVAzimutwinkel.Name = "lblPVAzimutwinkel";
            this.lblPVAzimutwinkel.Size = new Size(146, 20);
            this.lblPVAzimutwinkel.TabIndex = 38;
            this.lblPVAzimutwinkel.Tag = SDObjectNo.GUIazimuth;
            this.lblPVAzimutwinkel.Text = "Azimutwinkel";
            this.lblPVAzimutwinkel.TextAlign = ContentAlignment.MiddleLeft;

            // lblPVAnlage
            this.lblPVAnlage.BackColor = Color.Transparent;
            this.lblPVAnlage.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPVAnlage.ForeColor = Color.White;
            this.lblPVAnlage.ImeMode = ImeMode.NoControl;
            this.lblPVAnlage.Location = new Point(410, 205);
            this.lblPVAnlage.Name = "lblPVAnlage";
            this.lblPVAnlage.Size = new Size(270, 22);
            this.lblPVAnlage.TabIndex = 31;
            this.lblPVAnlage.Text = "Anlagenauslegung";

            // nudPVLeistung
            this.nudPVLeistung.DecimalPlaces = 2;
            this.nudPVLeistung.ForeColor = SystemColors.WindowText;
            this.nudPVLeistung.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudPVLeistung.Location = new Point(565, 259);
            this.nudPVLeistung.Maximum = new decimal(new int[] { 99999, 0, 0, 65536 });
            this.nudPVLeistung.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudPVLeistung.Name = "nudPVLeistung";
            this.nudPVLeistung.Size = new Size(70, 20);
            this.nudPVLeistung.TabIndex = 35;
            this.nudPVLeistung.TextAlign = HorizontalAlignment.Right;
            this.nudPVLeistung.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudPVLeistung.ValueChanged += new EventHandler(this.nudAnlagenauslegungValueChanged);

            // nudPVModule
            this.nudPVModule.Location = new Point(615, 228);
            this.nudPVModule.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.nudPVModule.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPVModule.Name = "nudPVModule";
            this.nudPVModule.Size = new Size(70, 20);
            this.nudPVModule.TabIndex = 33;
            this.nudPVModule.TextAlign = HorizontalAlignment.Right;
            this.nudPVModule.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPVModule.ValueChanged += new EventHandler(this.nudAnlagenauslegungValueChanged);

            // lblPVRegion
            this.lblPVRegion.BackColor = Color.Transparent;
            this.lblPVRegion.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.lblPVRegion.ImeMode = ImeMode.NoControl;
            this.lblPVRegion.Location = new Point(62, 70);
            this.lblPVRegion.Name = "lblPVRegion";
            this.lblPVRegion.Size = new Size(80, 21);
            this.lblPVRegion.TabIndex = 1;
            this.lblPVRegion.Tag = SDObjectNo.GUIcurrentRegion;
            this.lblPVRegion.Text = "Region";
            this.lblPVRegion.TextAlign = ContentAlignment.MiddleLeft;

            // cmbPVRegion
            this.cmbPVRegion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPVRegion.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.cmbPVRegion.ItemHeight = 13;
            this.cmbPVRegion.Location = new Point(148, 70);
            this.cmbPVRegion.MaxDropDownItems = 25;
            this.cmbPVRegion.Name = "cmbPVRegion";
            this.cmbPVRegion.Size = new Size(200, 21);
            this.cmbPVRegion.TabIndex = 2;
            this.cmbPVRegion.SelectedIndexChanged += new EventHandler(this.CmbPvRegionSelectedIndexChanged);

            // PvPanel
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.panelPvMain);
            this.Location = new Point(22, 104);
            this.Name = "PvPanel";
            this.Size = new Size(748, 590);
            this.panelPvMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPVTempMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbPVNeigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPVAzimut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPVNeigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPVTempArbeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPVTempMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbPVAzimut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPVLeistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPVModule)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
    #endregion
}
