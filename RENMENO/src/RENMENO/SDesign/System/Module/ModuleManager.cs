/*
 * Serves photovoltaic module data from a system XML store and an optional user XML store. The
 * constructor builds the system adapter, attaches the user adapter as its SecondSource, and
 * imports an older user database when the user files are missing. Queries choose which store to
 * read from the record ID: IDs at or above GLOBAL.FIRSTUSERDATAID go to the user files and lower
 * IDs go to the filtered system files. UpdateUserModule writes user modules back through the same
 * adapter. ImportOldDB rebuilds user manufacturers and modules with fresh user IDs.
 */
using System;
using System.Linq;
using System.IO;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.Settings;
using RENMENO.SDesign.Data.Source;
using RENMENO.SDesign.Data.Module;
using RENMENO.SDesign.Data.Source.XML;


namespace RENMENO.SDesign.System.Module
{
    internal class ModuleManager : IModule
    {
        #region private members

        /// <summary>
        /// Set only in the constructor; the user store, when there is one, hangs off it as
        /// SecondSource.
        /// </summary>
        private ModuleAdapterBase _moduleAdapter;

        #endregion
        #region Constructor

        public ModuleManager(DatabaseSetting settings)
        {

            switch (settings.ModuleDBInfo.DataSourceTyp)
            {
                case DataSource.XML:
                    _moduleAdapter = new XMLModuleAdapter(DataSourceTypes.USE_XMLFILES_FILTERED, settings.ModuleDBInfo.DataSourceFiles);
                    break;
                default:
                    throw new ArgumentException("type " + settings.ModuleDBInfo.DataSourceTyp + " for module-adapter not possible!");
            }
            // The system data must exist before the user source is set up, or construction fails
            // here.
            if (!_moduleAdapter.ExistsDataSource())
                    throw new Exception("Data source for module-adapter not found!");
            // User DB
            switch (settings.ModuleDBInfo.UserDataSourceTyp)
            {
                case DataSource.None:
                    _moduleAdapter.SecondSource = null;
                break;
                case DataSource.XML:
                    _moduleAdapter.SecondSource = new XMLModuleAdapter(DataSourceTypes.USE_XMLFILES_USERDATA, settings.ModuleDBInfo.UserDataSourceFiles);
                    break;
                default:
                    throw new ArgumentException("type " + settings.ModuleDBInfo.UserDataSourceTyp + " for user-module-adapter not possible!");
            }
            // The import runs only when a user source is configured and its files do not exist
            // yet.
            if (_moduleAdapter.SecondSource != null && !_moduleAdapter.SecondSource.ExistsDataSource())
            {
                //** pruefen, ob es die alte Datenbank gibt, falls ja, dann importieren
                Console.WriteLine("evtl. alte User-DB importieren!!!!!");

                string importSource = string.Empty;
                // Index 1 of both file arrays is used, so each array needs at least two entries or
                // this throws IndexOutOfRangeException.
                if (File.Exists(settings.ModuleDBInfo.UserDataSourceFiles[1]))
                {
                    importSource = settings.ModuleDBInfo.UserDataSourceFiles[1];
                }
                else // Fall die 1.5.x userDB aus dem Installer im falschen Verzeichnis 
                {
                    // Fallback path: looks for a file with the user file's name inside the system
                    // data file's directory.
                    FileInfo fi = new FileInfo(settings.ModuleDBInfo.DataSourceFiles[1]); // ..\bin\RENMENO\
                    string backupPathStandardUserDB = fi.DirectoryName + "\\" + new FileInfo(settings.ModuleDBInfo.UserDataSourceFiles[1]).Name; // Bsp.: ..\bin\RENMENO\Data.Modules.user.xml
                   
                    if (File.Exists(backupPathStandardUserDB))
                    {
                        // anlegen des Verzeichnis im C:\\Users\\%userName%\\AppData\\Roaming\\
                        if (!Directory.Exists(Path.GetDirectoryName(settings.ModuleDBInfo.UserDataSourceFiles[1])))
                            Directory.CreateDirectory(Path.GetDirectoryName(settings.ModuleDBInfo.UserDataSourceFiles[1]));

                        // Copying without overwrite is possible here because this branch runs only
                        // when the user file at index 1 does not exist.
                        File.Copy(backupPathStandardUserDB, settings.ModuleDBInfo.UserDataSourceFiles[1]);
                      // In this case the import source is the file found next to the system data,
                      // not the new copy in the user directory.
                      importSource = backupPathStandardUserDB;
                    }
                }
                if (!string.IsNullOrEmpty(importSource))
                {
                    // The backup is overwritten if it already exists, so repeated imports keep
                    // only the latest copy.
                    File.Copy(importSource, importSource + ".backup", true);
                    // importieren
                    ImportOldDB();
                }
            // The result is discarded; the user source is checked again after the import, as
            // UpdateUserModule does after the first insert.
            _moduleAdapter.SecondSource.ExistsDataSource();
            }
        }        

        #endregion

        #region Properties
        public ModuleAdapterBase ModuleAdapter
        {
            get { return _moduleAdapter; }
        }
        #endregion


        #region public Methods

        public string[]GetDBVersion()
        {
            // Entries 0 to 2 hold the "manuf", "module" and "material" source info values, in that
            // order.
            string[] versionstring = new string[3];
            versionstring[0] = _moduleAdapter.GetSourceInfoValue("manuf");
            versionstring[1] = _moduleAdapter.GetSourceInfoValue("module");
            versionstring[2] = _moduleAdapter.GetSourceInfoValue("material");
            return  versionstring;
        }

        public bool CreateCellTechnology(CellTechnologyData newCellTechnologyData)
        {
            QueryConstraint q = new QueryConstraint()
            {
                DataSources = DataSourceTypes.USE_XMLFILES_USERDATA,
                ValidConstraintValues = QueryConstraints.DataSource
            };
            newCellTechnologyData.CellTechnologyId = -1;
            return false;
        }
    
        /// <summary>
        /// With includeUserData the query reads unfiltered XML files; without it, only the filtered
        /// system files.
        /// </summary>
        public CellTechnologyList GetCellTechnologyList(bool includeUserData)
        {
            QueryConstraint q = new QueryConstraint()
            {
                DataSources = includeUserData? DataSourceTypes.USE_XMLFILES_UNFILTERED : DataSourceTypes.USE_XMLFILES_FILTERED,
                RecordFlags = DataRecordFlags.PUBLISHED,
                ValidConstraintValues = QueryConstraints.MaterialId | QueryConstraints.DataSource | QueryConstraints.RecordFlags
            };
            return ModuleAdapter.GetCellTechnologyList(q);
        }
        public ModuleManufacturerList GetModuleManufacturerList(bool includeUserData)
        {
            QueryConstraint q1 = new QueryConstraint()
            {
                DataSources = (includeUserData ? DataSourceTypes.USE_XMLFILES_UNFILTERED : DataSourceTypes.USE_XMLFILES_FILTERED),
                RecordFlags = DataRecordFlags.PUBLISHED,
                ValidConstraintValues = QueryConstraints.MaterialId | QueryConstraints.DataSource | QueryConstraints.RecordFlags
            };
            return _moduleAdapter.GetModuleManufacturerList(q1);
        }
        public ModuleList GetModuleList(int manufacturerID)
        {
            // Example: if GLOBAL.FIRSTUSERDATAID is 10000, ID 10000 or higher reads the user files
            // and 9999 reads the system files.
            bool isUserData = manufacturerID >= GLOBAL.FIRSTUSERDATAID;
            QueryConstraint q1 = new QueryConstraint()
            {
                DataSources = isUserData ? DataSourceTypes.USE_XMLFILES_USERDATA : DataSourceTypes.USE_XMLFILES_FILTERED, 
                RecordFlags = DataRecordFlags.PUBLISHED,
                ValidConstraintValues = QueryConstraints.CategoryId | QueryConstraints.RecordFlags | QueryConstraints.DataSource,
                CategoryIds = new int[]{manufacturerID}
            };
            return _moduleAdapter.GetModuleList(q1);
        }

        public ModuleList GetModuleList(int manufacturerID, int category)
        {
            bool isUserData = manufacturerID >= GLOBAL.FIRSTUSERDATAID;
            // Manufacturer first, then category, in CategoryIds.
            QueryConstraint q1 = new QueryConstraint()
            {
                DataSources = isUserData ? DataSourceTypes.USE_XMLFILES_USERDATA : DataSourceTypes.USE_XMLFILES_FILTERED, 
                RecordFlags = DataRecordFlags.PUBLISHED,
                ValidConstraintValues = QueryConstraints.CategoryId | QueryConstraints.RecordFlags | QueryConstraints.DataSource,
                CategoryIds = new int[]{manufacturerID, category}
            };
            return _moduleAdapter.GetModuleList(q1);
        }

        /// <summary>
        /// Returns null when no published module matches; otherwise its CellTechnology is filled in
        /// before returning.
        /// </summary>
        public ModuleData GetModuleData(int moduleTypID)
        {
            bool isUserData = moduleTypID >= GLOBAL.FIRSTUSERDATAID;
            QueryConstraint q1 = new QueryConstraint()
            {
                DataSources = isUserData ? DataSourceTypes.USE_XMLFILES_USERDATA : DataSourceTypes.USE_XMLFILES_FILTERED, 
                RecordFlags = DataRecordFlags.PUBLISHED,
                ValidConstraintValues = QueryConstraints.RecordId | QueryConstraints.DataSource | QueryConstraints.RecordFlags,
                RecordIds = new int[]{moduleTypID}
            };
            ModuleData moduleData = _moduleAdapter.GetModuleData(q1);
            if (moduleData != null)
            {
                // Even a user module looks up its cell technology in the system data, keyed by its
                // MaterialID.
                QueryConstraint q2 = new QueryConstraint()
                {
                    DataSources = DataSourceTypes.USE_XMLFILES_FILTERED, // only system data
                    RecordFlags = DataRecordFlags.PUBLISHED,
                    ValidConstraintValues = QueryConstraints.RecordId | QueryConstraints.MaterialId,
                    RecordIds = new int[] { moduleData.MaterialID}
                };
                moduleData.CellTechnology = (CellTechnologyData)_moduleAdapter.GetCellTechnologyData(q2);
            } 
            return moduleData;
        }

        public ModuleManufacturerData GetModuleManufacturerData(int moduleManufacturerID)
        {
            // Uses the same ID threshold as the module queries to pick the user or system store.
            bool isUserData = moduleManufacturerID >= GLOBAL.FIRSTUSERDATAID;
            QueryConstraint q = new QueryConstraint()
            {
                DataSources = isUserData ? DataSourceTypes.USE_XMLFILES_USERDATA : DataSourceTypes.USE_XMLFILES_FILTERED,
                RecordFlags = DataRecordFlags.PUBLISHED,
                ValidConstraintValues = QueryConstraints.RecordId | QueryConstraints.DataSource | QueryConstraints.RecordFlags,
                RecordIds = new int[] { moduleManufacturerID }
            };
            ModuleManufacturerData manufacturerData = _moduleAdapter.GetModuleManufacturerData(q);

            return manufacturerData;
        }

        /// <summary>
        /// Saves the user's module: a user module is updated, any other is inserted as a new user
        /// module. New IDs come back through data. A record without a name (the entry panel's
        /// delete sends only the ID) deletes the user module.
        /// </summary>
        public bool UpdateUserModule(ref ModuleData data)
        {
            if (string.IsNullOrEmpty(data.ModuleName))
                return _moduleAdapter.DeleteModuleData(data);
            // An ID below the user threshold is a system module, so it falls through and is
            // inserted as a copy rather than updated.
            if (data.ModuleId >= GLOBAL.FIRSTUSERDATAID)
                return _moduleAdapter.UpdateModuleData(ref data);

            // Setting the ID to -1 marks the record as new before the insert.
            data.ModuleId = -1;
            bool inserted = _moduleAdapter.InsertModuleData(ref data);
            // The first insert creates the user files; the user source is checked again so it is
            // read from now on, not only after a restart.
            if (_moduleAdapter.SecondSource != null)
                _moduleAdapter.SecondSource.ExistsDataSource();
            return inserted;
        }
        #endregion
     
    
        #region private Methods
        /// <summary>
        /// Rebuilds the user store from the older database. Returns true on success, and false when
        /// there are no modules, when a write fails or when any step throws.
        /// </summary>
        private bool ImportOldDB()
        {
            try
            {
                //  alte Datenbank einlesen
                //1 CellTechnologies

                const string oldDBversion = "V1.56";
                // The system cell technology list is loaded first because each imported module's
                // technology is matched to it by name.
                CellTechnologyList cellTechnologyList = GetCellTechnologyList(false);

                // 1. Module
                ModuleList moduleList = _moduleAdapter.GetModuleData();
                // A null list means there is nothing to import, and nothing is written.
                if (moduleList == null)
                    return false;

                // 2. Manufacturers
                ModuleManufacturerList manufacturerList = new ModuleManufacturerList(moduleList.Count);
                // manufactId vergeben
                int moduleId = GLOBAL.FIRSTUSERDATAID;
                // Module and manufacturer IDs are counted up separately, both starting at the
                // first user ID.
                int manufacturerId = GLOBAL.FIRSTUSERDATAID;
                for (int i = 0; i < moduleList.Count; i++)
                {
                    int currentManufacturerId = manufacturerId;

                    // Example: with a first user ID of F, modules by makers "A", "B", "A" get
                    // manufacturer IDs F, F+1 and then F again, because the second "A" is found by
                    // name.
                    if (manufacturerList.FindByName(moduleList.Items[i].ManufacturerName)== null)
                    {
                        ModuleManufacturerData m  = new ModuleManufacturerData()
                        {
                            ManufacturerName = moduleList.Items[i].ManufacturerName,
                            ManufacturerId = manufacturerId
                        };
                        // The system manufacturer list is reloaded for each new manufacturer name.
                        ModuleManufacturerList manufacturerListStandard = GetModuleManufacturerList(false);
                        for (int i2 = 0; i2 < manufacturerListStandard.Count; i2++)
                        {
                            // No break, so if several system manufacturers share the name, the
                            // last one's ID becomes BaseID.
                            if (m.ManufacturerName == manufacturerListStandard[i2].ManufacturerName)
                                m.BaseID = manufacturerListStandard[i2].ManufacturerId;
                        }
                        
                        manufacturerList.Add(m);
                        currentManufacturerId = manufacturerId;
                        manufacturerId ++;
                    }
                    else
                        currentManufacturerId = manufacturerList.FindByName(moduleList.Items[i].ManufacturerName).ManufacturerId;
                    moduleList.Items[i].ManufacturerID = currentManufacturerId;
                    // Only modules without an ID (0) receive a new user ID; modules that already
                    // have one keep it.
                    if (moduleList.Items[i].ModuleId == 0)
                    {
                        moduleList.Items[i].ModuleId = moduleId;
                        moduleId++;
                    }
                    ModuleData module = (ModuleData)moduleList.Items[i];
                    int cellTechnologyId = cellTechnologyList.FindByName(module.CellTechnology.CellTechnologyName).CellTechnologyId;
                    module.CellTechnology.CellTechnologyId = cellTechnologyId;
                    // MaterialID is set to the same value as the cell technology ID, which
                    // GetModuleData later uses to look up the technology.
                    module.MaterialID = cellTechnologyId;
                    moduleList.Items[i] = module;
                }
                // Modules are written first and held in a variable so the manufacturer write still
                // runs when the module write fails.
                bool modulesWritten = _moduleAdapter.UpdateModuleData(moduleList, oldDBversion);
                // Both writes carry the fixed version string, and the import counts as successful
                // only if both return true.
                return _moduleAdapter.UpdateModuleManufacturerData(manufacturerList, oldDBversion) && modulesWritten;
            }
            catch (Exception ex)
            {
                // Any exception, such as a module whose cell technology name is not in the system
                // list, is printed and the import reports false.
                Console.WriteLine(ex.Message);
                return false;
            }


        }
        #endregion
    }
}
