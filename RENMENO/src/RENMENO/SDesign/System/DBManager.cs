using System;
using System.Collections.Generic;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.Data.Module;
using RENMENO.SDesign.Data.Location;
using RENMENO.SDesign.Data.Inverter;
using RENMENO.SDesign.Data.Settings;
using RENMENO.SDesign.System.Location;
using RENMENO.SDesign.System.Module;
using RENMENO.SDesign.System.Inverter;

namespace RENMENO.SDesign.System
{
    /// <summary>
    /// Keeps no selection state in fields: every handler reads the current selections again when it
    /// runs, either from its sender or through GetSDObject and IsValid on the access layer.
    /// </summary>
    public class DBManager
    {
        /// <summary>
        /// The shared store through which every value is read, written, invalidated and given
        /// description arguments.
        /// </summary>
        private SDAccessLayer _accessLayer = null;
        /// <summary>
        /// One manager per database, all created in the constructor from the same settings and not
        /// replaced anywhere below.
        /// </summary>
        private ModuleManager _moduleMan = null;
        private LocationManager _locationMan = null;
        private InverterManager _inverterMan = null;

        public DBManager(SDAccessLayer accessLayer, DatabaseSetting settings)
        {
            this._accessLayer = accessLayer;

            // The three managers get the same DatabaseSetting instance, so they all use the same
            // database configuration.
            this._moduleMan = new ModuleManager(settings);
            this._locationMan = new LocationManager(settings);
            this._inverterMan = new InverterManager(settings);

            // These two calls put the description arguments and the all-intern and all-user module
            // objects into their state for an inverter with neither multi-MPPT nor reactive power.
            // Reset repeats exactly these two calls.
            this.ToggleMultiString(false, 0, null);
            this.ToggleReactivePower(false);
        }

        public void Start()
        {
            // Each registration binds one handler to one object number. The handlers branch on
            // e.ObjectNo, so one handler can serve several numbers.
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewCountryListHandler), SDObjectNo.GUI_COUNTRY_COMBOBOX_ALL);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewLocationListHandler), SDObjectNo.GUI_LOCATION_COMBOBOX_ALL);
            // The location and module selections also get InvalidListHandler, which acts only when
            // the event reports the value as invalid. The two extra false arguments are passed on
            // to the access layer as given.
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.InvalidListHandler), SDObjectNo.GUI_LOCATION_COMBOBOX_ALL, false, false);
            // Changes to the country data record feed the inverter list, because
            // NewInverterListHandler takes the inverter region from CountryData.WrLandID.
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewInverterListHandler), SDObjectNo.GUI_OWN_LOCATION_COUNTRY_DATA_UPDATABLE);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewLocationHandler), SDObjectNo.GUI_LOCATION_COMBOBOX_SINGLE);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.InvalidListHandler), SDObjectNo.GUI_LOCATION_COMBOBOX_SINGLE, false, false);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewModuleListHandler), SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_SINGLE_INTERN);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.InvalidListHandler), SDObjectNo.GUI_MODULE_COMBOBOX_SINGLE_INTERN, false, false);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewModuleListHandler), SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_INTERN);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewModuleListHandler), SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_USER);
            // The cell technology filter arrives as a numeric object. It is routed to
            // NewModuleListHandler, whose numeric branch rebuilds the module list of every
            // manufacturer selection that is currently valid.
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewModuleListHandler), SDObjectNo.GUI_MODULE_COMBOBOX_CONDITIONS_CELLTECHNOLOGY);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewModuleTypHandler), SDObjectNo.GUI_MODULE_COMBOBOX_SINGLE_INTERN);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewModuleTypHandler), SDObjectNo.GUI_MODULE_COMBOBOX_ALL_INTERN);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewModuleTypHandler), SDObjectNo.GUI_MODULE_COMBOBOX_ALL_USER);
            // Edits to a user module go to NewUserModuleTypHandler. That handler refreshes the
            // manufacturer list and re-drives the single-intern selections.
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewUserModuleTypHandler), SDObjectNo.GUI_USER_MODULE_UPDATABLE);
            // GUI_INVERTER_COMBOBOX_ALL holds a number that NewInverterListHandler uses as the
            // cell technology filter for the inverter list.
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewInverterListHandler), SDObjectNo.GUI_INVERTER_COMBOBOX_ALL);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewInverterHandler), SDObjectNo.GUI_INVERTER_COMBOBOX_SINGLE);
            // The project text fields are resolved by name or ID into the GUI selections. The
            // country and location fields share one handler, and the manufacturer and module
            // fields share another.
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewProjectLocationHandler), SDObjectNo.PROJECT_LOCATION_COMBOBOX_ALL_COUNTRY_TEXTFIELD);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewProjectLocationHandler), SDObjectNo.PROJECT_LOCATION_COMBOBOX_ALL_LOCATION_TEXTFIELD);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewProjectModuleHandler), SDObjectNo.PROJECT_MODULE_COMBOBOX_ALL_MANUFACTURER_TEXTFIELD);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewProjectModuleHandler), SDObjectNo.PROJECT_MODULE_COMBOBOX_ALL_MODULE_TEXTFIELD);
            _accessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.NewProjectInverterHandler), SDObjectNo.PROJECT_INVERTER_COMBOBOX_ALL_TEXTFIELD);

            // The initial lists are written only after all handlers are bound.
            this.SetDBInfo();
            this.SetRegionList();
            this.SetModuleManufacturerList();
            this.SetCelltechnologyList();
        }

        public void Reset()
        {
            this.ToggleMultiString(false, 0, null);
            this.ToggleReactivePower(false);
        }

        /// <summary>
        /// The database name comes from the location manager alone. The version list joins the
        /// entries of all three managers.
        /// </summary>
        private void SetDBInfo()
        {
            this._accessLayer.SetValue(SDObjectNo.GUI_DATABASE_NAME, this._locationMan.GetDBInfo());

            // The capacity of 8 is only a starting size, and the list grows if the managers return
            // more entries. The order is always location, then module, then inverter versions.
            List<string> guiVersion = new List<string>(8);
            guiVersion.AddRange(this._locationMan.GetDBVersion());
            guiVersion.AddRange(this._moduleMan.GetDBVersion());
            guiVersion.AddRange(this._inverterMan.GetDBVersion());

            // The access layer is given a string array of exact length, copied from the list.
            string[] buffer = new string[guiVersion.Count];
            guiVersion.CopyTo(buffer);

            this._accessLayer.SetValue(SDObjectNo.GUI_DATABASE_VERSION, buffer);
        }

        /// <summary>
        /// Builds two parallel tables from one region list. Row i in both holds the same RegionID,
        /// with the national name in one table and the international name in the other, so the same
        /// row and ID appear in both.
        /// </summary>
        private void SetRegionList()
        {
            SDObjectNo regionNationalObjNo = SDObjectNo.GUI_REGION_COMBOBOX_ALL_NATIONAL;
            SDObjectNo regionInternationalObjNo = SDObjectNo.GUI_REGION_COMBOBOX_ALL_INTERNATIONAL;
            RegionList regionList = this._locationMan.GetRegionList();
            SDListStringTableItem[] regionNationalItems = new SDListStringTableItem[regionList.Count];
            SDListStringTableItem[] regionInternationalItems = new SDListStringTableItem[regionList.Count];

            for (int i = 0; i < regionList.Count; i++)
            {
                regionNationalItems[i] = new SDListStringTableItem() { ID = regionList[i].RegionID, Text = regionList[i].RegionNameNational };
                regionInternationalItems[i] = new SDListStringTableItem() { ID = regionList[i].RegionID, Text = regionList[i].RegionNameInternational };
            }

            this._accessLayer.SetValue(regionNationalObjNo, regionNationalItems);
            this._accessLayer.SetValue(regionInternationalObjNo, regionInternationalItems);
        }

        /// <summary>
        /// Fills GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_EXTERN. NewProjectModuleHandler and
        /// GetModuleData search this table by text. NewUserModuleTypHandler calls this method again
        /// when a user module's manufacturer changes.
        /// </summary>
        private void SetModuleManufacturerList()
        {
            SDObjectNo moduleManufacturerExternObjNo = SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_EXTERN;
            ModuleManufacturerList moduleManufacturerList = this._moduleMan.GetModuleManufacturerList(true);
            SDListStringTableItem[] manufacturerObjProperty = new SDListStringTableItem[moduleManufacturerList.Count];

            for (int i = 0; i < moduleManufacturerList.Count; i++)
            {
                // Manufacturer IDs at or above GLOBAL.FIRSTUSERDATAID mark user data, and their
                // names get GLOBAL.USERDATATEXT appended.
                bool isUserData = moduleManufacturerList[i].ManufacturerId >= GLOBAL.FIRSTUSERDATAID;
                // The ID is negated when ManufacturerBaseID is positive. For example, manufacturer
                // 42 with base ID 7 becomes -42, while manufacturer 42 with base ID 0 stays 42.
                // Readers of manufacturer rows turn negative IDs back into positive ones before
                // querying. The text search in NewProjectModuleHandler, however, only accepts
                // positive IDs.
                manufacturerObjProperty[i] = new SDListStringTableItem()
                {
                    ID = moduleManufacturerList[i].ManufacturerBaseID > 0 ? -1 * moduleManufacturerList[i].ManufacturerId : moduleManufacturerList[i].ManufacturerId,
                    Text = isUserData ? moduleManufacturerList[i].ManufacturerName + GLOBAL.USERDATATEXT : moduleManufacturerList[i].ManufacturerName
                };
            }

            this._accessLayer.SetValue(moduleManufacturerExternObjNo, manufacturerObjProperty);
        }

        /// <summary>
        /// Publishes the cell technology choices as rows of CellTechnologyId and
        /// CellTechnologyName.
        /// </summary>
        private void SetCelltechnologyList()
        {
            SDObjectNo cellListObjNo = SDObjectNo.GUI_CELLTECHNOLOGY_COMBOBOX_ALL;
            CellTechnologyList cellList = this._moduleMan.GetCellTechnologyList(false);
            SDListStringTableItem[] buffer = new SDListStringTableItem[cellList.Count];

            for (int i = 0; i < cellList.Count; i++)
            {
                buffer[i] = new SDListStringTableItem() { ID = cellList[i].CellTechnologyId, Text = cellList[i].CellTechnologyName };
            }

            this._accessLayer.SetValue(cellListObjNo, buffer);
        }


        /// <summary>
        /// Carries invalidation downstream. When a selection table becomes invalid, the objects
        /// derived from it are invalidated too, so no list or record built from the old selection
        /// stays valid. Object numbers other than the three cases below do nothing.
        /// </summary>
        private void InvalidListHandler(object sender, SDEventArgs e)
        {
            if (sender is SDStringTable && !e.IsValid)
            {
                switch (e.ObjectNo)
                {
                    case SDObjectNo.GUI_LOCATION_COMBOBOX_ALL: // invalide Mengen invalidieren
                        this._accessLayer.SetInvalid(SDObjectNo.GUI_LOCATION_COMBOBOX_LOCATION_NATIONAL);
                        this._accessLayer.SetInvalid(SDObjectNo.GUI_LOCATION_COMBOBOX_LOCATION_INTERNATIONAL);
                        this._accessLayer.SetInvalid(SDObjectNo.GUI_OWN_LOCATION_COUNTRY_DATA_UPDATABLE);
                        break;
                    // A cleared location selection removes the location record that
                    // NewLocationHandler writes.
                    case SDObjectNo.GUI_LOCATION_COMBOBOX_SINGLE:
                        this._accessLayer.SetInvalid(SDObjectNo.GUI_OWN_LOCATION_WEATHER_DATA_UPDATABLE);
                        break;
                    // A cleared single-intern module selection removes the module record, its
                    // system overview and its tooltip, which are the three objects
                    // NewModuleTypHandler fills for that selection.
                    case SDObjectNo.GUI_MODULE_COMBOBOX_SINGLE_INTERN:
                        this._accessLayer.SetInvalid(SDObjectNo.GUI_OWN_MODULE_UPDATABLE);
                        this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_SYSTEM_OVERVIEW);
                        this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_TOOLTIP);
                        break;
                }
            }
        }

        /// <summary>
        /// Reacts to the region selection, whose first row carries the chosen region ID.
        /// </summary>
        private void NewCountryListHandler(object sender, SDEventArgs e)
        {
            if (sender is SDStringTable && e.IsValid)
            {
                SDStringTable regionList = (SDStringTable)sender;
                SDObjectNo countryListNationalObjNo = SDObjectNo.GUI_COUNTRY_COMBOBOX_ALL_NATIONAL;
                SDObjectNo countryListInternationalObjNo = SDObjectNo.GUI_COUNTRY_COMBOBOX_ALL_INTERNATIONAL;

                // An ID of 0 or below means no region is chosen, so both country tables are
                // invalidated rather than left with an older region's countries. For example, ID 3
                // loads GetCountryList(3) into both tables with matching CountryIDs.
                if (regionList[0].ID > 0)
                {
                    CountryList countryList = this._locationMan.GetCountryList(regionList[0].ID);
                    SDListStringTableItem[] countryListNationalItems = new SDListStringTableItem[countryList.Count];
                    SDListStringTableItem[] countryListInternationalItems = new SDListStringTableItem[countryList.Count];

                    for (int i = 0; i < countryList.Count; i++)
                    {
                        countryListNationalItems[i] = new SDListStringTableItem() { ID = countryList[i].CountryID, Text = countryList[i].CountryNameNational };
                        countryListInternationalItems[i] = new SDListStringTableItem() { ID = countryList[i].CountryID, Text = countryList[i].CountryNameInternational };
                    }

                    this._accessLayer.SetValue(countryListNationalObjNo, countryListNationalItems);
                    this._accessLayer.SetValue(countryListInternationalObjNo, countryListInternationalItems);
                }
                else
                {
                    this._accessLayer.SetInvalid(countryListNationalObjNo);
                    this._accessLayer.SetInvalid(countryListInternationalObjNo);
                }
            }
        }

        /// <summary>
        /// Reacts to the country selection. Row 0 of the sender holds a country ID, which is used
        /// both for the country data record and for the location list.
        /// </summary>
        private void NewLocationListHandler(object sender, SDEventArgs e)
        {
            if (sender is SDStringTable && e.IsValid)
            {
                SDStringTable locationList = (SDStringTable)sender;
                SDObjectNo locationListNationalObjNo = SDObjectNo.GUI_LOCATION_COMBOBOX_LOCATION_NATIONAL;
                SDObjectNo locationListInternationalObjNo = SDObjectNo.GUI_LOCATION_COMBOBOX_LOCATION_INTERNATIONAL;

                if (locationList[0].ID > 0)
                {
                    // NewInverterListHandler and NewInverterHandler both read
                    // GUI_OWN_LOCATION_COUNTRY_DATA_UPDATABLE. When the database has no record, it
                    // is invalidated so a previous country's data does not remain.
                    CountryData countryData = this._locationMan.GetCountryData(locationList[0].ID);

                    if (countryData != null)
                        this._accessLayer.SetValue<CountryData>(SDObjectNo.GUI_OWN_LOCATION_COUNTRY_DATA_UPDATABLE, countryData);
                    else
                        this._accessLayer.SetInvalid(SDObjectNo.GUI_OWN_LOCATION_COUNTRY_DATA_UPDATABLE);

                    // The national and international tables share LocationIDs row by row, as the
                    // region and country tables do.
                    LocationList locList = this._locationMan.GetLocationList(locationList[0].ID);
                    SDListStringTableItem[] locationListNationalItems = new SDListStringTableItem[locList.Count];
                    SDListStringTableItem[] locationListInternationalItems = new SDListStringTableItem[locList.Count];

                    for (int i = 0; i < locList.Count; i++)
                    {
                        locationListNationalItems[i] = new SDListStringTableItem() { ID = locList[i].LocationID, Text = locList[i].LocationNameNational };
                        locationListInternationalItems[i] = new SDListStringTableItem() { ID = locList[i].LocationID, Text = locList[i].LocationNameInternational };
                    }

                    this._accessLayer.SetValue(locationListNationalObjNo, locationListNationalItems);
                    this._accessLayer.SetValue(locationListInternationalObjNo, locationListInternationalItems);
                }
                else
                {
                    // A country ID of 0 or below clears both location tables.
                    this._accessLayer.SetInvalid(locationListNationalObjNo);
                    this._accessLayer.SetInvalid(locationListInternationalObjNo);
                }
            }
        }

        /// <summary>
        /// Reacts to the single location selection by writing the location record and, when
        /// available, the weather data.
        /// </summary>
        private void NewLocationHandler(object sender, SDEventArgs e)
        {
            if (sender is SDStringTable && e.IsValid)
            {
                // The location record is invalidated before the lookups and written again below,
                // once the new data has been fetched.
                this._accessLayer.SetInvalid(SDObjectNo.GUI_OWN_LOCATION_WEATHER_DATA_UPDATABLE);

                SDStringTable listBuffer = (SDStringTable)sender;
                // The location data must be fetched first, because its Delta_time value is passed
                // to the weather lookup. The result is used without a null check.
                LocationData locationData = this._locationMan.GetLocationData(listBuffer[0].ID);
                LocationWeatherData weatherData = this._locationMan.GetWheaterData(listBuffer[0].ID, locationData.Delta_time);

                this._accessLayer.SetValue<LocationData>(SDObjectNo.GUI_OWN_LOCATION_WEATHER_DATA_UPDATABLE, locationData);

                // When there is no weather data and a real location (ID not 0) is selected, the
                // location's text is stored at PROJECT_ADD_INFO index 0. A selection with ID 0
                // leaves that info unchanged.
                if (weatherData != null)
                    this._accessLayer.SetValue<LocationWeatherData>(SDObjectNo.GUI_LOCATION_WEATHER_DATA, weatherData);
                else
                    if (listBuffer[0].ID != 0)
                        this._accessLayer.SetValue(SDObjectNo.PROJECT_ADD_INFO, 0, listBuffer[0].Text);
            }
        }

        /// <summary>
        /// Resolves the project location fields into the three GUI selections. The country field is
        /// a string and the location field is numeric; the guard accepts either sender type.
        /// </summary>
        private void NewProjectLocationHandler(object sender, SDEventArgs e)
        {
            if (sender is SDStringObject || sender is SDNumericObject)
            {
                if (e.IsValid)
                {
                    SDListStringTableItem regionBuffer = new SDListStringTableItem();
                    SDListStringTableItem countryBuffer = new SDListStringTableItem();
                    SDListStringTableItem locationBuffer = new SDListStringTableItem();

                    SDNumericObject numSender = null;
                    SDStringObject strSender = null;
                    LocationListData locData = null;
                    // All locations are loaded without a country filter, so a project location is
                    // found regardless of the current country selection.
                    LocationList locationList = this._locationMan.GetLocationList();

                    // The country text field's string is matched against the national names of the
                    // location list.
                    if (e.ObjectNo == SDObjectNo.PROJECT_LOCATION_COMBOBOX_ALL_COUNTRY_TEXTFIELD)
                    {
                        strSender = (SDStringObject)sender;
                        locData = locationList.FindByNationalName(strSender.ValueToString());
                    }

                    // The location text field holds a numeric location ID, cast to int before the
                    // lookup.
                    if (e.ObjectNo == SDObjectNo.PROJECT_LOCATION_COMBOBOX_ALL_LOCATION_TEXTFIELD)
                    {
                        numSender = (SDNumericObject)sender;
                        locData = locationList.FindByID((int)numSender.Value());
                    }

                    // For a location 17 in country 4 of region 2, the country selection gets 2,
                    // the location-all selection gets 4 and the single selection gets 17, each at
                    // index 0. Start binds these objects to NewCountryListHandler,
                    // NewLocationListHandler and NewLocationHandler, and they are written in that
                    // parent-to-child order. An unmatched value is stored at PROJECT_ADD_INFO
                    // index 0: the string sender's text, or else the numeric sender's value as
                    // text.
                    if (locData != null)
                    {
                        locationBuffer.ID = locData.LocationID;
                        countryBuffer.ID = locData.CountryID;

                        CountryData countryData = this._locationMan.GetCountryData(locData.CountryID);
                        // If the country has no record, the region item keeps the ID it was
                        // created with.
                        if (countryData != null)
                            regionBuffer.ID = countryData.RegionID;

                        this._accessLayer.SetValue(SDObjectNo.GUI_COUNTRY_COMBOBOX_ALL, 0, regionBuffer);
                        this._accessLayer.SetValue(SDObjectNo.GUI_LOCATION_COMBOBOX_ALL, 0, countryBuffer);
                        this._accessLayer.SetValue(SDObjectNo.GUI_LOCATION_COMBOBOX_SINGLE, 0, locationBuffer);
                    }
                    else
                        if (strSender != null)
                            this._accessLayer.SetValue(SDObjectNo.PROJECT_ADD_INFO, 0, strSender.ValueToString());
                        else
                            if (numSender != null)
                                this._accessLayer.SetValue(SDObjectNo.PROJECT_ADD_INFO, 0, numSender.ValueToString());
                }
            }
        }

        /// <summary>
        /// Has two entry paths. A manufacturer selection table rebuilds that selection's module
        /// list, and a numeric cell-technology change rebuilds the module lists of all three
        /// manufacturer selections.
        /// </summary>
        private void NewModuleListHandler(object sender, SDEventArgs e)
        {
            if (sender is SDStringTable && e.IsValid)
            {
                SDStringTable listBuffer = (SDStringTable)sender;
                // This is a placeholder target. Each branch below either replaces it or returns
                // before it is used.
                SDObjectNo regionModulManufacturerListObjNo = (SDObjectNo)(-1);
                // Takes the absolute value of the manufacturer ID, so a row stored as -42 queries
                // manufacturer 42.
                int manufacturerID = listBuffer[0].ID < 0 ? listBuffer[0].ID * -1 : listBuffer[0].ID;

                // Only the single-intern selection also publishes the manufacturer record, to
                // PROJECT_MODULE_MANUFACTURER_UPDATABLE. A missing record leaves that object as it
                // was.
                if (e.ObjectNo == SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_SINGLE_INTERN)
                {
                    regionModulManufacturerListObjNo = SDObjectNo.GUI_MODULE_LIST_SINGLE_INTERN;
                    if (manufacturerID > 0)
                    {
                        ModuleManufacturerData moduleManufacturer = this._moduleMan.GetModuleManufacturerData(manufacturerID);
                        if (moduleManufacturer != null)
                        {
                            this._accessLayer.SetValue<ModuleManufacturerData>(SDObjectNo.PROJECT_MODULE_MANUFACTURER_UPDATABLE, moduleManufacturer);
                        }
                    }
                }
                else
                    if (e.ObjectNo == SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_INTERN)
                        regionModulManufacturerListObjNo = SDObjectNo.GUI_MODULE_LIST_ALL_INTERN;
                    else
                        if (e.ObjectNo == SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_USER)
                            regionModulManufacturerListObjNo = SDObjectNo.GUI_MODULE_LIST_ALL_USER;
                        else
                            return;

                // The module list is filtered by the manufacturer and by the current cell
                // technology, which is read from the access layer and cast to SDNumericObject. For
                // example, manufacturer 42 with filter 5 calls GetModuleList(42, 5). An ID of 0
                // invalidates the target list.
                if (manufacturerID > 0)
                {
                    SDNumericObject cellTechitem = (SDNumericObject)this._accessLayer.GetSDObject(SDObjectNo.GUI_MODULE_COMBOBOX_CONDITIONS_CELLTECHNOLOGY);
                    ModuleList modulList = this._moduleMan.GetModuleList(manufacturerID, (int)cellTechitem.Value());
                    SDListStringTableItem[] regionInternationalItems = new SDListStringTableItem[modulList.Count];

                    for (int i = 0; i < modulList.Count; i++)
                    {
                        regionInternationalItems[i] = new SDListStringTableItem() { ID = modulList[i].ModuleId, Text = modulList[i].ModuleName };
                    }

                    this._accessLayer.SetValue(regionModulManufacturerListObjNo, regionInternationalItems);
                }
                else
                    this._accessLayer.SetInvalid(regionModulManufacturerListObjNo);
            }
            else
                if (sender is SDNumericObject & e.IsValid)
                {
                    // The new filter value applies to each of the three manufacturer selections.
                    // Selections that are invalid are skipped, and a valid selection whose ID is 0
                    // gets its module list invalidated.
                    int cellTech = (int)((SDNumericObject)sender).Value();

                    if (this._accessLayer.IsValid(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_SINGLE_INTERN))
                    {
                        SDStringTable baseItem = (SDStringTable)this._accessLayer.GetSDObject(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_SINGLE_INTERN);
                        int manuId = baseItem[0].ID < 0 ? baseItem[0].ID * -1 : baseItem[0].ID;

                        if (manuId > 0)
                        {
                            ModuleList modulList = this._moduleMan.GetModuleList(manuId, cellTech);
                            SDListStringTableItem[] regionInternationalItems = new SDListStringTableItem[modulList.Count];

                            for (int i = 0; i < modulList.Count; i++)
                            {
                                regionInternationalItems[i] = new SDListStringTableItem() { ID = modulList[i].ModuleId, Text = modulList[i].ModuleName };
                            }

                            this._accessLayer.SetValue(SDObjectNo.GUI_MODULE_LIST_SINGLE_INTERN, regionInternationalItems);
                        }
                        else
                            this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_LIST_SINGLE_INTERN);
                    }

                    if (this._accessLayer.IsValid(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_INTERN))
                    {
                        SDStringTable baseItem = (SDStringTable)this._accessLayer.GetSDObject(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_INTERN);
                        int manuId = baseItem[0].ID < 0 ? baseItem[0].ID * -1 : baseItem[0].ID;

                        if (manuId > 0)
                        {
                            ModuleList modulList = this._moduleMan.GetModuleList(manuId, cellTech);
                            SDListStringTableItem[] regionInternationalItems = new SDListStringTableItem[modulList.Count];

                            for (int i = 0; i < modulList.Count; i++)
                            {
                                regionInternationalItems[i] = new SDListStringTableItem() { ID = modulList[i].ModuleId, Text = modulList[i].ModuleName };
                            }

                            this._accessLayer.SetValue(SDObjectNo.GUI_MODULE_LIST_ALL_INTERN, regionInternationalItems);
                        }
                        else
                            this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_LIST_ALL_INTERN);
                    }

                    if (this._accessLayer.IsValid(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_USER))
                    {
                        SDStringTable baseItem = (SDStringTable)this._accessLayer.GetSDObject(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_USER);
                        int manuId = baseItem[0].ID < 0 ? baseItem[0].ID * -1 : baseItem[0].ID;

                        if (manuId > 0)
                        {
                            ModuleList modulList = this._moduleMan.GetModuleList(manuId, cellTech);
                            SDListStringTableItem[] regionInternationalItems = new SDListStringTableItem[modulList.Count];

                            for (int i = 0; i < modulList.Count; i++)
                            {
                                regionInternationalItems[i] = new SDListStringTableItem() { ID = modulList[i].ModuleId, Text = modulList[i].ModuleName };
                            }

                            this._accessLayer.SetValue(SDObjectNo.GUI_MODULE_LIST_ALL_USER, regionInternationalItems);
                        }
                        else
                            this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_LIST_ALL_USER);
                    }
                }
        }

        /// <summary>
        /// Maps a module selection to its four companion objects: the module record, the tooltip,
        /// the system overview and the manufacturer selection it belongs to. It then fills or
        /// clears the first three.
        /// </summary>
        private void NewModuleTypHandler(object sender, SDEventArgs e)
        {
            // These are placeholders. Every branch below assigns all four or returns.
            SDObjectNo moduleDataObjNo = (SDObjectNo)(-1);
            SDObjectNo tooltipObjNo = (SDObjectNo)(-1);
            SDObjectNo moduleSysOverviewObjNo = (SDObjectNo)(-1);
            SDObjectNo regionManuFactorListObjNo = (SDObjectNo)(-1);

            // Unknown object numbers return before the sender is inspected.
            if (e.ObjectNo == SDObjectNo.GUI_MODULE_COMBOBOX_SINGLE_INTERN)
            {
                moduleDataObjNo = SDObjectNo.GUI_OWN_MODULE_UPDATABLE;
                tooltipObjNo = SDObjectNo.GUI_MODULE_TOOLTIP;
                moduleSysOverviewObjNo = SDObjectNo.GUI_MODULE_SYSTEM_OVERVIEW;
                regionManuFactorListObjNo = SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_SINGLE_INTERN;
            }
            else
                if (e.ObjectNo == SDObjectNo.GUI_MODULE_COMBOBOX_ALL_INTERN)
                {
                    moduleDataObjNo = SDObjectNo.GUI_MODULE_DATA_INTERN;
                    tooltipObjNo = SDObjectNo.GUI_MODULE_TOOLTIP_ALL_INTERN;
                    moduleSysOverviewObjNo = SDObjectNo.GUI_MODULE_SYSTEM_OVERVIEW_ALL_INTERN;
                    regionManuFactorListObjNo = SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_INTERN;
                }
                else
                    if (e.ObjectNo == SDObjectNo.GUI_MODULE_COMBOBOX_ALL_USER)
                    {
                        moduleDataObjNo = SDObjectNo.GUI_MODULE_DATA_USER;
                        tooltipObjNo = SDObjectNo.GUI_MODULE_TOOLTIP_ALL_USER;
                        moduleSysOverviewObjNo = SDObjectNo.GUI_MODULE_SYSTEM_OVERVIEW_ALL_USER;
                        regionManuFactorListObjNo = SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_USER;
                    }
                    else
                        return;

            if (sender is SDStringTable && e.IsValid)
            {
                SDStringTable listBuffer = (SDStringTable)sender;
                // Row 0 of the sender holds the selected module ID.
                ModuleData moduleData = this._moduleMan.GetModuleData(listBuffer[0].ID);
                if (moduleData != null)
                {
                    // The module record gets its manufacturer name from row 0 of the matching
                    // manufacturer selection, read from the access layer.
                    if (this._accessLayer.IsValid(regionManuFactorListObjNo))
                        moduleData.ManufacturerName = ((SDStringTable)this._accessLayer.GetSDObject(regionManuFactorListObjNo))[0].Text;
                    else
                        // falls es das nicht geben sollte (nach Änderung der CellTechnology)
                        moduleData.ManufacturerName = string.Empty;

                    // The record is written first, and then the tooltip and overview value arrays
                    // taken from it.
                    this._accessLayer.SetValue<ModuleData>(moduleDataObjNo, moduleData);

                    // Tooltipps setzen
                    this._accessLayer.SetValue(tooltipObjNo, (object[])moduleData.ValuesForTooltip);

                    // Systemübersicht setzen
                    this._accessLayer.SetValue(moduleSysOverviewObjNo, (object[])moduleData.ValuesForSystemOverview);
                }
                else
                {
                    // When there is no module record, all three companion objects are invalidated
                    // together.
                    this._accessLayer.SetInvalid(moduleDataObjNo);
                    this._accessLayer.SetInvalid(tooltipObjNo);
                    this._accessLayer.SetInvalid(moduleSysOverviewObjNo);

                    // For a real selection (ID not 0), "manufacturer; module" is added to
                    // PROJECT_ADD_INFO index 1. An empty entry becomes "M; X", and a later one
                    // makes it "M; X\nN; Y".
                    if (listBuffer[0].ID != 0)
                    {
                        SDStringObject addObj = (SDStringObject)this._accessLayer.GetSDObject(SDObjectNo.PROJECT_ADD_INFO);
                        if (string.IsNullOrEmpty(addObj.ValueToString(1)))
                            this._accessLayer.SetValue(SDObjectNo.PROJECT_ADD_INFO, 1, ((SDStringTable)this._accessLayer.GetSDObject(regionManuFactorListObjNo))[0].Text + "; " + listBuffer[0].Text);
                        else
                            this._accessLayer.SetValue(SDObjectNo.PROJECT_ADD_INFO, 1, addObj.ValueToString(1) + "\n" + ((SDStringTable)this._accessLayer.GetSDObject(regionManuFactorListObjNo))[0].Text + "; " + listBuffer[0].Text);
                    }

                }
            }
        }

        /// <summary>
        /// Resolves the project manufacturer and module text fields into one of three selection
        /// pairs and runs only once both fields have text.
        /// </summary>
        private void NewProjectModuleHandler(object sender, SDEventArgs e)
        {
            SDObjectNo projectModuleObjNo = (SDObjectNo)(-1);
            SDObjectNo manufacturerObjNo = (SDObjectNo)(-1);

            // e.Index picks the pair: 0 is single intern, 1 is all intern and 2 is all user. Any
            // other index returns before either field is read.
            if (e.Index == 0)
            {
                projectModuleObjNo = SDObjectNo.GUI_MODULE_COMBOBOX_SINGLE_INTERN;
                manufacturerObjNo = SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_SINGLE_INTERN;
            }
            else
                if (e.Index == 1)
                {
                    projectModuleObjNo = SDObjectNo.GUI_MODULE_COMBOBOX_ALL_INTERN;
                    manufacturerObjNo = SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_INTERN;
                }
                else if (e.Index == 2)
                {
                    projectModuleObjNo = SDObjectNo.GUI_MODULE_COMBOBOX_ALL_USER;
                    manufacturerObjNo = SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_USER;
                }
                else
                    return;

            SDStringObject manuTbox = null;
            SDStringObject modulTbox = null;

            // The event for one field supplies that field as the sender, and the other field is
            // read from the access layer only if it is valid.
            if (e.ObjectNo == SDObjectNo.PROJECT_MODULE_COMBOBOX_ALL_MANUFACTURER_TEXTFIELD)
            {
                if (this._accessLayer.IsValid(SDObjectNo.PROJECT_MODULE_COMBOBOX_ALL_MODULE_TEXTFIELD))
                    modulTbox = (SDStringObject)this._accessLayer.GetSDObject(SDObjectNo.PROJECT_MODULE_COMBOBOX_ALL_MODULE_TEXTFIELD);

                manuTbox = (SDStringObject)sender;
            }
            else
                if (e.ObjectNo == SDObjectNo.PROJECT_MODULE_COMBOBOX_ALL_MODULE_TEXTFIELD)
                {
                    if (this._accessLayer.IsValid(SDObjectNo.PROJECT_MODULE_COMBOBOX_ALL_MANUFACTURER_TEXTFIELD))
                        manuTbox = (SDStringObject)this._accessLayer.GetSDObject(SDObjectNo.PROJECT_MODULE_COMBOBOX_ALL_MANUFACTURER_TEXTFIELD);

                    modulTbox = (SDStringObject)sender;
                }

            // Both fields must be non-null and have non-empty text at e.Index. A manufacturer
            // typed without a module, or a module without a manufacturer, does nothing.
            if (manuTbox != null && !string.IsNullOrEmpty(manuTbox.ValueToString(e.Index)) &&
                modulTbox != null && !string.IsNullOrEmpty(modulTbox.ValueToString(e.Index)))
            {
                SDListStringTableItem moduleBuffer = new SDListStringTableItem();

                // The search key carries the typed manufacturer text and a placeholder ID of -1.
                SDListStringTableItem manufacturerBuffer = new SDListStringTableItem()
                {
                    ID = -1,
                    Text = manuTbox.ValueToString(e.Index)
                };

                // The search runs over the manufacturer table that SetModuleManufacturerList
                // fills. Entries stored with a negated ID fail the positive-ID test and go to the
                // unresolved branch.
                SDStringTable manufacturerList = (SDStringTable)this._accessLayer.GetSDObject(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_EXTERN);
                SDListStringTableItem item = manufacturerList.Search(manufacturerBuffer, new SDStringTableComparer());

                if (item.ID > 0)
                {
                    // The module name is looked up only within the found manufacturer's full
                    // module list, with no cell technology filter.
                    ModuleList modulList = this._moduleMan.GetModuleList(item.ID);
                    if (modulList != null && modulList.Count > 0)
                    {
                        ModuleListData module = modulList.FindByName(modulTbox.ValueToString(e.Index));

                        if (module != null)
                        {
                            moduleBuffer.ID = module.ModuleId;
                            this._accessLayer.SetValue(projectModuleObjNo, moduleBuffer);
                        }
                        else
                        {
                            // An unknown module name is appended to PROJECT_ADD_INFO index 1 as
                            // "manufacturer; module", on a new line when the entry already has
                            // text.
                            SDStringObject addObj = (SDStringObject)this._accessLayer.GetSDObject(SDObjectNo.PROJECT_ADD_INFO);
                            if (string.IsNullOrEmpty(addObj.ValueToString(1)))
                                this._accessLayer.SetValue(SDObjectNo.PROJECT_ADD_INFO, 1, manuTbox.ValueToString(e.Index) + "; " + modulTbox.ValueToString(e.Index));
                            else
                                this._accessLayer.SetValue(SDObjectNo.PROJECT_ADD_INFO, 1, addObj.ValueToString(1) + "\n" + manuTbox.ValueToString(e.Index) + "; " + modulTbox.ValueToString(e.Index));
                        }
                    }

                    // The manufacturer selection is written whenever the manufacturer was found,
                    // even if the module name did not match or the module list was null or empty.
                    // It is written after any module value.
                    this._accessLayer.SetValue(manufacturerObjNo, item);
                }
                else
                {
                    // An unmatched manufacturer is recorded in the same "manufacturer; module"
                    // form at index 1.
                    SDStringObject addObj = (SDStringObject)this._accessLayer.GetSDObject(SDObjectNo.PROJECT_ADD_INFO);
                    if (string.IsNullOrEmpty(addObj.ValueToString(1)))
                        this._accessLayer.SetValue(SDObjectNo.PROJECT_ADD_INFO, 1, manuTbox.ValueToString(e.Index) + "; " + modulTbox.ValueToString(e.Index));
                    else
                        this._accessLayer.SetValue(SDObjectNo.PROJECT_ADD_INFO, 1, addObj.ValueToString(1) + "\n" + manuTbox.ValueToString(e.Index) + "; " + modulTbox.ValueToString(e.Index));
                }
            }
        }

        /// <summary>
        /// Applies a user module edit and re-drives the single-intern manufacturer and module
        /// selections with the stored result.
        /// </summary>
        private void NewUserModuleTypHandler(object sender, SDEventArgs e)
        {
            if (sender is SDDataBaseObject<ModuleData>)
            {
                // The single-intern manufacturer selection is cleared first. It stays invalid if
                // the update fails and the method returns early.
                this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_SINGLE_INTERN);
                Console.WriteLine(e.ObjectNo + "; " + sender.ToString());
                SDDataBaseObject<ModuleData> userModuleChanges = (SDDataBaseObject<ModuleData>)sender;
                ModuleData buffer = userModuleChanges.Value;
                // The old IDs are saved before the update, because UpdateUserModule receives the
                // record by ref and may replace its IDs.
                int oldModuleId = buffer.ModuleId;
                int oldManufacturerId = buffer.ManufacturerID;
                if (!this._moduleMan.UpdateUserModule(ref buffer))
                    return;

                // When the manufacturer changed, the manufacturer table is rebuilt before the new
                // selection is written, so the new manufacturer has a row in that table.
                if (oldManufacturerId != buffer.ManufacturerID)
                {
                    this.SetModuleManufacturerList();

                    // The sign depends on the old ID. For example, old 5 and new 1001 give -1001,
                    // while old 0 and new 1001 give 1001.
                    SDListStringTableItem manufacturerBuffer = new SDListStringTableItem()
                    {
                        ID = oldManufacturerId > 0 ? -1 * buffer.ManufacturerID : buffer.ManufacturerID,
                        Text = buffer.ManufacturerName
                    };

                    this._accessLayer.SetValue(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_SINGLE_INTERN, manufacturerBuffer);
                }
                else
                {
                    // When the manufacturer is unchanged, its positive ID is written as it is.
                    SDListStringTableItem manufacturerBuffer = new SDListStringTableItem()
                    {
                        ID = buffer.ManufacturerID,
                        Text = buffer.ManufacturerName
                    };

                    this._accessLayer.SetValue(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_SINGLE_INTERN, manufacturerBuffer);
                }

                // The module is re-driven only if it has a non-zero ID and a name. Otherwise
                // NewModuleListHandler is called directly to rebuild the module list for the
                // manufacturer selection.
                if (!(buffer.ModuleId == 0) & !string.IsNullOrEmpty(buffer.ModuleName))
                {
                    // A new module ID is written into the single-intern module selection. The same
                    // ID instead calls NewModuleTypHandler directly with that selection's current
                    // object and validity, so the record, tooltip and overview are refreshed from
                    // the updated data.
                    if (buffer.ModuleId != oldModuleId)
                    {
                        SDListStringTableItem moduleBuffer = new SDListStringTableItem()
                        {
                            ID = buffer.ModuleId,
                            Text = buffer.ModuleName
                        };

                        this._accessLayer.SetValue(SDObjectNo.GUI_MODULE_COMBOBOX_SINGLE_INTERN, moduleBuffer);
                    }
                    else
                        this.NewModuleTypHandler(this._accessLayer.GetSDObject(SDObjectNo.GUI_MODULE_COMBOBOX_SINGLE_INTERN), new SDEventArgs(SDObjectNo.GUI_MODULE_COMBOBOX_SINGLE_INTERN, this._accessLayer.IsValid(SDObjectNo.GUI_MODULE_COMBOBOX_SINGLE_INTERN)));
                }
                else
                    this.NewModuleListHandler(this._accessLayer.GetSDObject(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_SINGLE_INTERN), new SDEventArgs(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_SINGLE_INTERN, this._accessLayer.IsValid(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_SINGLE_INTERN)));
            }
        }

        /// <summary>
        /// Rebuilds the inverter list from two inputs, the country data record and the number in
        /// GUI_INVERTER_COMBOBOX_ALL. Whichever changed is the sender, and the other is read from
        /// the access layer.
        /// </summary>
        private void NewInverterListHandler(object sender, SDEventArgs e)
        {
            if (e.IsValid)
            {
                if (sender is SDNumericObject || sender is SDDataBaseObject<CountryData>)
                {
                    int regionId = 0;
                    int cellTechnology = 0;
                    SDDataBaseObject<CountryData> countryData = null;
                    SDNumericObject cellTechItem = null;

                    // Each trigger reads its partner only if that partner is valid.
                    if (e.ObjectNo == SDObjectNo.GUI_INVERTER_COMBOBOX_ALL)
                    {
                        if (this._accessLayer.IsValid(SDObjectNo.GUI_OWN_LOCATION_COUNTRY_DATA_UPDATABLE))
                            countryData = (SDDataBaseObject<CountryData>)this._accessLayer.GetSDObject(SDObjectNo.GUI_OWN_LOCATION_COUNTRY_DATA_UPDATABLE);

                        cellTechItem = (SDNumericObject)sender;
                    }
                    else
                        if (e.ObjectNo == SDObjectNo.GUI_OWN_LOCATION_COUNTRY_DATA_UPDATABLE)
                        {
                            if (this._accessLayer.IsValid(SDObjectNo.GUI_INVERTER_COMBOBOX_ALL))
                                cellTechItem = (SDNumericObject)this._accessLayer.GetSDObject(SDObjectNo.GUI_INVERTER_COMBOBOX_ALL);

                            countryData = (SDDataBaseObject<CountryData>)sender;
                        }


                    // A missing input keeps its default of 0. For example, with no valid country
                    // data and a filter of 2, the call is GetInverterList(0, 2).
                    if (countryData != null)
                        regionId = countryData.Value.WrLandID;

                    if (cellTechItem != null)
                        cellTechnology = (int)cellTechItem.Value();

                    SDObjectNo inverterObjNo = SDObjectNo.GUI_INVERTER_COMBOBOX_INVERTER;

                    InverterList inverterList = this._inverterMan.GetInverterList(regionId, cellTechnology);
                    SDListStringTableItem[] inverterItems = new SDListStringTableItem[inverterList.Count];

                    for (int i = 0; i < inverterList.Count; i++)
                    {
                        inverterItems[i] = new SDListStringTableItem() { ID = inverterList[i].InverterID, Text = inverterList[i].InverterName };
                    }

                    this._accessLayer.SetValue(inverterObjNo, inverterItems);
                }
            }
        }

        /// <summary>
        /// Loads the selected inverter, publishes its record and view values, and updates the
        /// multi-string, reactive-power and string-count description arguments based on what
        /// changed from the previous inverter.
        /// </summary>
        private void NewInverterHandler(object sender, SDEventArgs e)
        {
            if (sender is SDStringTable && e.IsValid)
            {
                // These hold the previous inverter's state, read before it is overwritten below.
                bool wasMultiPF = false;
                int oldEingang = 0;
                bool wasReactivePower = false;
                bool isNullID = false;

                InverterData invData;
                if (this._accessLayer.IsValid(SDObjectNo.GUI_OWN_INVERTER_UPDATABLE))
                {
                    invData = ((SDDataBaseObject<InverterData>)this._accessLayer.GetSDObject(SDObjectNo.GUI_OWN_INVERTER_UPDATABLE)).Value;
                    oldEingang = invData.GetrennteEingaenge;
                    wasMultiPF = InverterData.CheckForCategory(invData.KategorieCode, SDInverterCategory.Multi_MPPT_Tracker);
                    wasReactivePower = InverterData.CheckForCategory(invData.KategorieCode, SDInverterCategory.reactive_Power);
                }
                else
                    isNullID = true;

                SDStringTable listBuffer = (SDStringTable)sender;
                InverterData inverterItem = this._inverterMan.GetInverterData(listBuffer[0].ID);

                if (inverterItem != null)
                {
                    // The record's Netzspannung is replaced by the country's Default_Netzspannung
                    // whenever country data is valid.
                    if (this._accessLayer.IsValid(SDObjectNo.GUI_OWN_LOCATION_COUNTRY_DATA_UPDATABLE))
                    {
                        CountryData countryData = ((SDDataBaseObject<CountryData>)this._accessLayer.GetSDObject(SDObjectNo.GUI_OWN_LOCATION_COUNTRY_DATA_UPDATABLE)).Value;
                        inverterItem.Netzspannung = countryData.Default_Netzspannung;
                    }

                    this._accessLayer.SetValue<InverterData>(SDObjectNo.GUI_OWN_INVERTER_UPDATABLE, inverterItem);
                    this._accessLayer.SetValue(SDObjectNo.GUI_INVERTER_TOOLTIP, (object[])inverterItem.ValuesForTooltip);
                    this._accessLayer.SetValue(SDObjectNo.GUI_INVERTER_SYSTEM_OVERVIEW, (object[])inverterItem.ValuesForSystemOverview);
                    this._accessLayer.SetValue(SDObjectNo.GUI_INVERTER_SYSTEM_OVERVIEW_ALL, (object[])inverterItem.ValuesForSystemOverview);

                    // Multi-string handling is redone only when the multi-MPPT category or the
                    // number of separate inputs changed. For example, going from 2 inputs to 3
                    // triggers it even if both inverters are multi-MPPT.
                    if (inverterItem.CheckForCategory(SDInverterCategory.Multi_MPPT_Tracker) != wasMultiPF ||
                        inverterItem.GetrennteEingaenge != oldEingang)
                    {
                        // The current single-intern module, if valid, is handed on so the
                        // secondary module selections can be filled with it.
                        ModuleData moduleData = null;
                        if (this._accessLayer.IsValid(SDObjectNo.GUI_OWN_MODULE_UPDATABLE))
                        {
                            moduleData = ((SDDataBaseObject<ModuleData>)this._accessLayer.GetSDObject(SDObjectNo.GUI_OWN_MODULE_UPDATABLE)).Value;
                        }
                        this.ToggleMultiString(inverterItem.CheckForCategory(SDInverterCategory.Multi_MPPT_Tracker), inverterItem.GetrennteEingaenge, moduleData);
                    }

                    // Reactive-power arguments are set when that category changed or when there
                    // was no previous inverter.
                    if (inverterItem.CheckForCategory(SDInverterCategory.reactive_Power) != wasReactivePower || isNullID)
                    {
                        this.ToggleReactivePower(inverterItem.CheckForCategory(SDInverterCategory.reactive_Power));
                    }

                    // The string-count arguments are rebuilt for every inverter found.
                    this.SetCountStringInput(inverterItem);
                }
                else
                {
                    // When no inverter is found, its record and view objects are invalidated and
                    // multi-string is switched off. Reactive-power arguments are left as they
                    // were.
                    this._accessLayer.SetInvalid(SDObjectNo.GUI_OWN_INVERTER_UPDATABLE);
                    this._accessLayer.SetInvalid(SDObjectNo.GUI_INVERTER_TOOLTIP);
                    this._accessLayer.SetInvalid(SDObjectNo.GUI_INVERTER_SYSTEM_OVERVIEW);
                    this._accessLayer.SetInvalid(SDObjectNo.GUI_INVERTER_SYSTEM_OVERVIEW_ALL);

                    this.ToggleMultiString(false, 0, null);

                    // A real ID with no record puts the selection's text at PROJECT_ADD_INFO index
                    // 2.
                    if (listBuffer[0].ID != 0)
                    {
                        this._accessLayer.SetValue(SDObjectNo.PROJECT_ADD_INFO, 2, listBuffer[0].Text);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves a project inverter name into the single inverter selection.
        /// </summary>
        private void NewProjectInverterHandler(object sender, SDEventArgs e)
        {
            if (sender is SDStringObject && e.IsValid)
            {
                SDListStringTableItem inverter = new SDListStringTableItem();

                InverterList invList = this._inverterMan.GetInverterList();
                SDStringObject strObj = (SDStringObject)sender;

                // The name is searched over the full inverter list, with no region or cell
                // technology filter.
                InverterListData invData = invList.FindByName(strObj.ValueToString());
                if (invData != null)
                {
                    inverter.ID = invData.InverterID;
                }
                else
                {
                    // An unmatched name is recorded at PROJECT_ADD_INFO index 2.
                    this._accessLayer.SetValue(SDObjectNo.PROJECT_ADD_INFO, 2, strObj.ValueToString());
                }

                // The selection is written even when nothing matched, using the item without an ID
                // assigned from the list.
                this._accessLayer.SetValue(SDObjectNo.GUI_INVERTER_COMBOBOX_SINGLE, 0, inverter);
            }
        }

        /// <summary>
        /// Sets description arguments at argument index 1 of both inverter overviews. In the false
        /// case, it also sets the arguments of the two result objects.
        /// </summary>
        private void ToggleReactivePower(bool isReactivePower)
        {
            string[] addSystemArg;
            string[] addSysOverArg;

            if (isReactivePower)
            {
                // When enabled, both overviews get the wildcard name as their argument, and the
                // result objects are not touched.
                addSystemArg = new string[1] { SDWildCardText.Name(SDWildCard.cell_technology) };
                this._accessLayer.SetArgsForDescription(SDObjectNo.GUI_INVERTER_SYSTEM_OVERVIEW, 1, addSystemArg);
                this._accessLayer.SetArgsForDescription(SDObjectNo.GUI_INVERTER_SYSTEM_OVERVIEW_ALL, 1, addSystemArg);
            }
            else
            {
                // When disabled, the overview argument becomes empty. The under-excited result
                // gets one empty argument, and the over-excited result gets the power-factor key
                // and an empty one.
                addSystemArg = new string[1] { string.Empty };
                addSysOverArg = new string[2] { "KEY_" + SDResultInfo.PowerFactor1_0, string.Empty };

                this._accessLayer.SetArgsForDescription(SDObjectNo.RESULT_UNDERSRECTED_OPERATION, addSystemArg);
                this._accessLayer.SetArgsForDescription(SDObjectNo.RESULT_OVERRECTED_OPERATION, addSysOverArg);

                this._accessLayer.SetArgsForDescription(SDObjectNo.GUI_INVERTER_SYSTEM_OVERVIEW, 1, addSystemArg);
                this._accessLayer.SetArgsForDescription(SDObjectNo.GUI_INVERTER_SYSTEM_OVERVIEW_ALL, 1, addSystemArg);
            }
        }

        /// <summary>
        /// Builds the arguments for PROJECT_STRING_NUMBER_PARALLEL: slot 0 is the wildcard named by
        /// the input count, followed by one entry per input. For example, 2 inputs with values [3,
        /// -999] give [Name((SDWildCard)2), "3", "---"].
        /// </summary>
        private void SetCountStringInput(InverterData invData)
        {
            // MaxStringanzahlParallel must have at least GetrennteEingaenge entries, since one is
            // read per input.
            string[] countInput = new string[invData.GetrennteEingaenge + 1];

            countInput[0] = SDWildCardText.Name((SDWildCard)invData.GetrennteEingaenge);
            for (int i = 0; i < invData.GetrennteEingaenge; i++)
            {
                // Exactly -999 is written as "---". Other values use the "#" format, which shows a
                // whole number and gives an empty string for 0.
                if (invData.MaxStringanzahlParallel[i] == -999d)
                    countInput[i + 1] = "---";
                else
                    countInput[i + 1] = invData.MaxStringanzahlParallel[i].ToString("#");
            }

            this._accessLayer.SetArgsForDescription(SDObjectNo.PROJECT_STRING_NUMBER_PARALLEL, countInput);
        }

        /// <summary>
        /// Switches the multi-string state. When on, the module overviews get MPPT keys and the
        /// empty secondary module sets are seeded with moduleA. When off, both the all-intern and
        /// all-user sets are cleared.
        /// </summary>
        private void ToggleMultiString(bool isMultiString, int countInputs, ModuleData moduleA)
        {
            if (isMultiString)
            {
                // Each of the three module overviews gets its own key.
                string[] addEntry = new string[1] { "KEY_" + SDResultInfo.MPPT_String };
                string[] addOutput = new string[1] { "KEY_" + SDResultInfo.MPPT_Input };
                string[] addStrNumber = new string[1] { "KEY_" + SDResultInfo.MPPT_TB };

                this._accessLayer.SetArgsForDescription(SDObjectNo.GUI_MODULE_SYSTEM_OVERVIEW, addEntry);
                this._accessLayer.SetArgsForDescription(SDObjectNo.GUI_MODULE_SYSTEM_OVERVIEW_ALL_INTERN, addOutput);
                this._accessLayer.SetArgsForDescription(SDObjectNo.GUI_MODULE_SYSTEM_OVERVIEW_ALL_USER, addStrNumber);

                // Empty items are used if moduleA is null. The items are written below only when
                // moduleA is set.
                SDListStringTableItem manuUpdModule = new SDListStringTableItem();
                SDListStringTableItem moduleUpdModule = new SDListStringTableItem();

                if (moduleA != null)
                {
                    SDListStringTableItem manuBuff = new SDListStringTableItem() { ID = moduleA.ManufacturerID, Text = moduleA.ManufacturerName };
                    manuUpdModule = manuBuff;

                    SDListStringTableItem modulBuff = new SDListStringTableItem() { ID = moduleA.ModuleId, Text = moduleA.ModuleName };
                    moduleUpdModule = modulBuff;
                }

                // The all-intern pair is seeded only if its module record is not already valid, so
                // an existing choice is kept.
                if (!this._accessLayer.IsValid(SDObjectNo.GUI_MODULE_DATA_INTERN))
                {
                    if (moduleA != null)
                    {
                        this._accessLayer.SetValue(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_INTERN, manuUpdModule);
                        this._accessLayer.SetValue(SDObjectNo.GUI_MODULE_COMBOBOX_ALL_INTERN, moduleUpdModule);
                    }
                }

                // With fewer than 3 inputs, the all-user set is cleared entirely. For example, 2
                // inputs clear it, while 3 may seed it with moduleA.
                if (countInputs < 3)
                {
                    this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_USER);
                    this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_COMBOBOX_ALL_USER);
                    this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_DATA_USER);
                    this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_TOOLTIP_ALL_USER);
                    this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_SYSTEM_OVERVIEW_ALL_USER);
                }
                else
                {
                    // The all-user pair is seeded the same way, only when its record is not valid.
                    if (!this._accessLayer.IsValid(SDObjectNo.GUI_MODULE_DATA_USER))
                    {
                        if (moduleA != null)
                        {
                            this._accessLayer.SetValue(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_USER, manuUpdModule);
                            this._accessLayer.SetValue(SDObjectNo.GUI_MODULE_COMBOBOX_ALL_USER, moduleUpdModule);
                        }
                    }
                }
            }
            else
            {
                // When off, only the single overview's argument is cleared. The other two
                // overviews keep their arguments, while their objects are invalidated below.
                this._accessLayer.SetArgsForDescription(SDObjectNo.GUI_MODULE_SYSTEM_OVERVIEW, new string[1] { string.Empty });

                // All five all-intern objects are invalidated, and then all five all-user objects.
                this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_INTERN);
                this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_COMBOBOX_ALL_INTERN);
                this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_DATA_INTERN);
                this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_TOOLTIP_ALL_INTERN);
                this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_SYSTEM_OVERVIEW_ALL_INTERN);

                this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_USER);
                this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_COMBOBOX_ALL_USER);
                this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_DATA_USER);
                this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_TOOLTIP_ALL_USER);
                this._accessLayer.SetInvalid(SDObjectNo.GUI_MODULE_SYSTEM_OVERVIEW_ALL_USER);
            }
        }

        /// <summary>
        /// Looks up a module record by manufacturer text and module name, searching the same
        /// manufacturer table with the same search key as NewProjectModuleHandler.
        /// </summary>
        private ModuleData GetModuleData(string moduleManufacturer, string moduleTyp)
        {
            SDListStringTableItem manufacturerBuffer = new SDListStringTableItem()
            {
                ID = -1,
                Text = moduleManufacturer
            };

            SDStringTable manufacturerList = (SDStringTable)_accessLayer.GetSDObject(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_EXTERN);
            SDListStringTableItem item = manufacturerList.Search(manufacturerBuffer, new SDStringTableComparer());

            // A non-positive ID returns null, and so does a null or empty module list.
            if (item.ID > 0)
            {
                // Writes the search key and the found ID to the console.
                Console.WriteLine(manufacturerBuffer + " gefunden: Index = " + item.ID);
                ModuleList modulList = this._moduleMan.GetModuleList(item.ID);

                // The module is looked up by name within the manufacturer's full list, and its ID
                // is used to load the record.
                if (modulList != null && modulList.Count > 0)
                    return this._moduleMan.GetModuleData(modulList.FindByName(moduleTyp).ModuleId);
                else return null;
            }
            return null;
        }
    }
}
