/*
 * Gives one adapter for modules, module manufacturers and cell technologies, backed by a main
 * source and an optional second adapter. Each public query checks that the QueryConstraint marks
 * DataSourceType as valid. It then calls the abstract MainSource hooks only when this adapter is
 * usable and its SourceType shares a bit with constraints.DataSources, and calls the second
 * adapter through its own public method. Counts are summed, existence checks stop at the first
 * hit, lists are joined, and for single records the second source's non-null result replaces the
 * main one. Writes go only to the second adapter's hooks. CheckDataSource, CreateDataSource and
 * InitializeDataSource look after tables and SourceInfo keys, and read SourceType back from
 * storage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RENMENO.SDesign.Data.Module;

namespace RENMENO.SDesign.Data.Source
{
    public abstract class ModuleAdapterBase : AdapterBase
    {
        /// <summary>
        /// Set only through SetSecondSource, so once assigned it cannot be replaced or cleared
        /// through the property.
        /// </summary>
        private ModuleAdapterBase _secondSource = null;

        #region ctor
        /// <summary>
        /// SourceType starts as the value given here, but InitializeDataSource can replace it with
        /// the value stored under the DataSourceTypeModules key.
        /// </summary>
        public ModuleAdapterBase(DataSourceTypes sourceType)
            : base(sourceType)
        {
        }
        #endregion ctor

        #region SecondSource
        /// <summary>
        /// Assigning null does nothing, so an existing second source stays in place. A non-null
        /// value that SetSecondSource rejects raises ArgumentException.
        /// </summary>
        public ModuleAdapterBase SecondSource
        {
            get
            {
                return _secondSource;
            }
            set
            {
                if (value != null)
                {
                    if (!SetSecondSource(value as ModuleAdapterBase))
                    {
                        throw new ArgumentException("wrong DataSourceType for SecondSource in ModuleAdapterBase!!");
                    }
                }
            }
        }

        /// <summary>
        /// Accepts the candidate only when no second source is set yet, IsValidSecondSource
        /// approves it, and the candidate has no second source of its own at this moment. At
        /// assignment time this limits the chain to two adapters.
        /// </summary>
        private bool SetSecondSource(ModuleAdapterBase secondSource)
        {
            bool result = false;
            
            if (SecondSource == null && IsValidSecondSource(secondSource) && secondSource.SecondSource == null)
            {
                _secondSource = secondSource as ModuleAdapterBase;
                result = true;
            }
            
            return result;
        }
        #endregion SecondSource

        /// <summary>
        /// Counts through the second source as well.
        /// </summary>
        public virtual int GetModuleCount(QueryConstraint constraints)
        {
            return GetModuleCount(constraints, true);
        }

        /// <summary>
        /// The result is the second source's count plus this adapter's own count. For example, with
        /// a UserData main adapter, a RenmenoData second adapter and DataSources
        /// RenmenoAndUserData, both counts are added. With DataSources UserData, the second
        /// adapter's own type check leaves its share at 0.
        /// </summary>
        public virtual int GetModuleCount(QueryConstraint constraints, bool includeSecondSource)
        {
            int result = 0;

            if (constraints == null)
            {
                throw new ArgumentNullException("constraints");
            }
            // IsValidConstraintValue is true only when every bit of the requested flag is set in
            // ValidConstraintValues, so a constraint left at None fails here.
            if (!constraints.IsValidConstraintValue(QueryConstraints.DataSourceType))
            {
                throw new ArgumentException("The QueryConstraints.DataSourceType has to be set in constraints.ValidConstraintValues!");
            }

            // No type filter is applied at this point: the second adapter's own call checks its
            // IsUsable and SourceType and returns 0 when they do not match.
            if (includeSecondSource && SecondSource != null)
            {
                result += SecondSource.GetModuleCount(constraints);
            }

            // The main source adds its count only when it is usable and its SourceType shares a
            // bit with the requested DataSources. For example, a UserData adapter matches UserData
            // or RenmenoAndUserData, but not RenmenoData.
            if (IsUsable && ((SourceType & constraints.DataSources) != 0))
            {
                result += GetModuleCountMainSource(constraints);
            }

            return result;
        }

        public virtual int GetModuleManufacturerCount(QueryConstraint constraints)
        {
            return GetModuleManufacturerCount(constraints, true);
        }

        /// <summary>
        /// Same pattern as GetModuleCount: the second adapter's count plus the main count when this
        /// adapter is usable and its type matches.
        /// </summary>
        public virtual int GetModuleManufacturerCount(QueryConstraint constraints, bool includeSecondSource)
        {
            int result = 0;

            if (constraints == null)
            {
                throw new ArgumentNullException("constraints");
            }
            if (!constraints.IsValidConstraintValue(QueryConstraints.DataSourceType))
            {
                throw new ArgumentException("The QueryConstraints.DataSourceType has to be set in constraints.ValidConstraintValues!");
            }

            if (includeSecondSource && SecondSource != null)
            {
                result += SecondSource.GetModuleManufacturerCount(constraints);
            }

            if (IsUsable && ((SourceType & constraints.DataSources) != 0))
            {
                result += GetModuleManufacturerCountMainSource(constraints);
            }

            return result;
        }

        public int GetCellTechnologyCount(QueryConstraint constraints)
        {
            return GetCellTechnologyCount(constraints, true);
        }

        /// <summary>
        /// Same summing pattern as GetModuleCount, applied to cell technologies.
        /// </summary>
        public virtual int GetCellTechnologyCount(QueryConstraint constraints, bool includeSecondSource)
        {
            int result = 0;

            if (constraints == null)
            {
                throw new ArgumentNullException("constraints");
            }
            if (!constraints.IsValidConstraintValue(QueryConstraints.DataSourceType))
            {
                throw new ArgumentException("The QueryConstraints.DataSourcType has to be set in constraints.ValidConstraintValues!", "constraints.DataSources");
            }

            if (includeSecondSource && SecondSource != null)
            {
                result += SecondSource.GetCellTechnologyCount(constraints);
            }

            if (IsUsable && ((SourceType & constraints.DataSources) != 0))
            {
                result += GetCellTechnologyCountMainSource(constraints);
            }

            return result;
        }


        public bool ExistsModuleManufacturer(QueryConstraint constraints)
        {
            return ExistsModuleManufacturer(constraints, true);
        }
        /// <summary>
        /// Queries the main source first. The second adapter is asked only when the main source
        /// found nothing, so a hit in the main source skips the second query.
        /// </summary>
        public virtual bool ExistsModuleManufacturer(QueryConstraint constraints, bool includeSecondSource)
        {
            bool result = false;

            if (constraints == null)
            {
                throw new ArgumentNullException("constraints");
            }
            if (!constraints.IsValidConstraintValue(QueryConstraints.DataSourceType))
            {
                throw new ArgumentException("The QueryConstraints.DataSourceType has to be set in constraints.ValidConstraintValues!", "constraints.DataSources");
            }

            if (IsUsable && (SourceType & constraints.DataSources) != 0)
            {
                result = ExistsModuleManufacturerMainSource(constraints);
            }
            if (!result)
            {
                if (includeSecondSource && SecondSource != null)
                {
                    result = SecondSource.ExistsModuleManufacturer(constraints);
                }
            }

            return result;
        }

        public bool ExistsModule(QueryConstraint constraints)
        {
            return ExistsModule(constraints, true);
        }
        /// <summary>
        /// Same short-circuit as ExistsModuleManufacturer: the main source first, then the second
        /// adapter only on a miss.
        /// </summary>
        public virtual bool ExistsModule(QueryConstraint constraints, bool includeSecondSource)
        {
            bool result = false;

            if (constraints == null)
            {
                throw new ArgumentNullException("constraints");
            }
            if (!constraints.IsValidConstraintValue(QueryConstraints.DataSourceType))
            {
                throw new ArgumentException("The QueryConstraints.DataSourceType has to be set in constraints.ValidConstraintValues!", "constraints.DataSources");
            }

            if (IsUsable && (SourceType & constraints.DataSources) != 0)
            {
                result = ExistsModuleMainSource(constraints);
            }
            if (!result)
            {
                if (includeSecondSource && SecondSource != null)
                {
                    result = SecondSource.ExistsModule(constraints);
                }
            }

            return result;
        }

        public bool ExistsCellTechnology(QueryConstraint constraints)
        {
            return ExistsCellTechnology(constraints, true);
        }
        /// <summary>
        /// Same short-circuit order, applied to cell technologies.
        /// </summary>
        public virtual bool ExistsCellTechnology(QueryConstraint constraints, bool includeSecondSource)
        {
            bool result = false;

            if (constraints == null)
            {
                throw new ArgumentNullException("constraints");
            }
            if (!constraints.IsValidConstraintValue(QueryConstraints.DataSourceType))
            {
                throw new ArgumentException("The QueryConstraints.DataSourceType has to be set in constraints.ValidConstraintValues!", "constraints.DataSources");
            }

            if (IsUsable && (SourceType & constraints.DataSources) != 0)
            {
                result = ExistsCellTechnologyMainSource(constraints);
            }
            if (!result)
            {
                if (includeSecondSource && SecondSource != null)
                {
                    result = SecondSource.ExistsCellTechnology(constraints);
                }
            }

            return result;
        }

        /// <summary>
        /// By default existence means a count above zero. Subclasses can override these three
        /// methods with a more direct check.
        /// </summary>
        protected virtual bool ExistsModuleMainSource(QueryConstraint constraints)
        {
            return GetModuleCountMainSource(constraints) > 0;
        }
        protected virtual bool ExistsModuleManufacturerMainSource(QueryConstraint constraints)
        {
            return GetModuleManufacturerCountMainSource(constraints) > 0;
        }

        protected virtual bool ExistsCellTechnologyMainSource(QueryConstraint constraint)
        {
            return GetCellTechnologyCountMainSource(constraint) > 0;
        }

        #region methods for SecondSource
        /// <summary>
        /// Main-source records come first, then second-source records. The same constraint object
        /// is passed to the second adapter, so during that call it sees the reduced DataSources
        /// value.
        /// </summary>
        public virtual ModuleManufacturerList GetModuleManufacturerList(QueryConstraint constraint)
        {
            var result = new ModuleManufacturerList();
            if (constraint == null) throw new ArgumentNullException("constraint", "no constraint for GetModuleManufacturerList");
            if (!constraint.IsValidConstraintValue(QueryConstraints.DataSourceType))
            {
                throw new ArgumentException("The QueryConstraints.DataSourceType has to be set in constraints.ValidConstraintValues!", "constraint.DataSources");
            }

            // Keeps the caller's flags so they can be written back at the end.
            var requestedSources = constraint.DataSources;
            if (IsUsable && ((SourceType & constraint.DataSources) != 0))
            {
                result.AddRange(GetModuleManufacturerListMainSource(constraint));
                // The main source's type is removed from DataSources while the second source is
                // queried, so it cannot return the same records again. The caller's value is
                // restored afterwards.
                // For example, RenmenoAndUserData (3) without RenmenoData (1) leaves UserData (2).
                constraint.DataSources &= ~SourceType;// to avoid double results the source typ will be removed
            }
            // Tested against the possibly reduced flags. For example, if both adapters are
            // RenmenoData and the request is RenmenoData, the main source clears the bit to 0 and
            // the second adapter is skipped.
            if (SecondSource != null && ((SecondSource.SourceType & constraint.DataSources) != 0))
            {
                result.AddRange(SecondSource.GetModuleManufacturerList(constraint));
            }
            // The caller gets its original DataSources back whichever branches ran.
            constraint.DataSources = requestedSources;
            return result;
        }
        /// <summary>
        /// Uses fresh, empty constraints. ValidConstraintValues is None, so the checks in
        /// GetModuleList(QueryConstraint) would fail. That is why the second source is called
        /// through this parameterless overload, and the lists are joined with
        /// ModuleList's + operator.
        /// </summary>
        public ModuleList GetModuleList()
        {
            if (SecondSource != null)
            {
                // Second-source entries come before main-source entries. Neither IsUsable nor
                // SourceType is checked on this path.
                return SecondSource.GetModuleList() + GetModuleListMainSource(new QueryConstraint());
            }
            return GetModuleListMainSource(new QueryConstraint());

        }

        /// <summary>
        /// Also requires the Category flag. Second-source modules are added before main-source
        /// modules. Unlike GetModuleManufacturerList, DataSources is not reduced, so both adapters
        /// contribute when both types match.
        /// </summary>
        public virtual ModuleList GetModuleList(QueryConstraint constraint)
        {
            var result = new ModuleList();
            if (constraint == null) throw new ArgumentNullException("constraint", "no constraint for GetModuleList");
            if (!constraint.IsValidConstraintValue(QueryConstraints.DataSourceType))
            {
                throw new ArgumentException("The QueryConstraints.DataSourceType has to be set in constraints.ValidConstraintValues!", "constraints.DataSources");
            }
            if (!constraint.IsValidConstraintValue(QueryConstraints.Category))
            {
                throw new ArgumentException("The QueryConstraints.Category has to be set in constraint.ValidConstraintValues!", "constraint.DataSources");
            }

            // The second adapter's IsUsable is checked inside its own call. This line checks only
            // its type.
            if (SecondSource != null && ((SecondSource.SourceType & constraint.DataSources) != 0))
            {
                result.AddRange(SecondSource.GetModuleList(constraint));
            }
            if (IsUsable && ((SourceType & constraint.DataSources) != 0))
            {
                result.AddRange(GetModuleListMainSource(constraint));
            }
            return result;
        }

        /// <summary>
        /// Includes the second source.
        /// </summary>
        public CellTechnologyList GetCellTechnologyList(QueryConstraint constraint)
        {
            return GetCellTechnologyList(constraint, true);
        }
        /// <summary>
        /// Second-source entries are added before main-source entries. With includeSecondSource
        /// false, only the main source is used.
        /// </summary>
        public virtual CellTechnologyList GetCellTechnologyList(QueryConstraint constraint, bool includeSecondSource)
        {
            var result = new CellTechnologyList();
            if (constraint == null) throw new ArgumentNullException("constraint", "no constraint for CellTechnologyList");
            if (!constraint.IsValidConstraintValue(QueryConstraints.DataSourceType))
            {
                throw new ArgumentException("The QueryConstraints.DataSourceType has to be set in constraints.ValidConstraintValues!", "constraint.DataSources");
            }

            if (includeSecondSource && SecondSource != null && ((SecondSource.SourceType & constraint.DataSources) != 0))
            {
                // The second source is queried only when includeSecondSource is true and its
                // type matches.
                result.AddRange(SecondSource.GetCellTechnologyList(constraint));
            }
            if (IsUsable && ((SourceType & constraint.DataSources) != 0))
            {
                result.AddRange(GetCellTechnologyListMainSource(constraint));
            }
            return result;
        }

        /// <summary>
        /// If both sources return a record, the second adapter's record wins. A null from the
        /// second adapter keeps the main result, and null is returned when neither source matches.
        /// </summary>
        public virtual ModuleData GetModuleData(QueryConstraint constraint)
        {
            ModuleData result = null;

            if (constraint == null) throw new ArgumentNullException("constraint", "no constraint for CellTechnologyList");
            if (!constraint.IsValidConstraintValue(QueryConstraints.DataSourceType))
            {
                throw new ArgumentException("The QueryConstraints.DataSourceType has to be set in constraints.ValidConstraintValues!", "constraint.DataSources");
            }
            // list can contain data from RENMENO and User
            if (IsUsable && ((SourceType & constraint.DataSources) != 0))
            {
                result = GetModuleDataMainSource(constraint);
            }
            if (SecondSource != null && ((SecondSource.SourceType & constraint.DataSources) != 0))
            {
                var secondResult = SecondSource.GetModuleData(constraint);
                if (secondResult != null)
                {
                    result = secondResult;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns null when there is no second adapter. Otherwise it returns only the second
        /// adapter's full module list, and this adapter's own main source is never read.
        /// </summary>
        public virtual ModuleList GetModuleData()
        {
            ModuleList result = null;
            
            if (SecondSource != null)
            {
                result = SecondSource.GetModuleDataMainSource();
            }

            return result;
        }

        /// <summary>
        /// Writes go to the second adapter's storage. Without one, nothing is written and true is
        /// returned.
        /// </summary>
        public virtual bool UpdateModuleData(ModuleList list, string version)
        {
            bool result = false;

            if (SecondSource != null)
            {
                result = SecondSource.UpdateModuleDataMainSource(list, version);
            }
            else
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Same override rule as GetModuleData(QueryConstraint): a non-null second-source record
        /// replaces the main one.
        /// </summary>
        public virtual ModuleManufacturerData GetModuleManufacturerData(QueryConstraint constraint)
        {
            ModuleManufacturerData result = null;

            if (constraint == null) throw new ArgumentNullException("constraint", "no constraint for CellTechnologyList");
            if (!constraint.IsValidConstraintValue(QueryConstraints.DataSourceType))
            {
                throw new ArgumentException("The QueryConstraints.DataSourceType has to be set in constraints.ValidConstraintValues!", "constraint.DataSources");
            }
            // list can contain data from RENMENO and User
            if (IsUsable && ((SourceType & constraint.DataSources) != 0))
            {
                result = GetModuleManufacturerDataMainSource(constraint);
            }
            if (SecondSource != null && ((SecondSource.SourceType & constraint.DataSources) != 0))
            {
                var secondResult = SecondSource.GetModuleManufacturerData(constraint);
                if (secondResult != null)
                {
                    result = secondResult;
                }
            }

            return result;
        }

        /// <summary>
        /// Without a second adapter nothing is written and true is returned, with data unchanged.
        /// Otherwise, when data.ManufacturerID is below GLOBAL.FIRSTUSERDATAID, a manufacturer
        /// record is first inserted into the second adapter and its id is copied into data before
        /// the module update.
        /// </summary>
        public virtual bool UpdateModuleData(ref ModuleData data)
        {
            if (SecondSource != null)
            {
                bool success = true;
                if (data.ManufacturerID < GLOBAL.FIRSTUSERDATAID)
                {
                    // insert new module manufacturer
                    ModuleManufacturerData invmanufacturer = new ModuleManufacturerData() { ManufacturerName = data.ManufacturerName };
                    // A positive id below the threshold gets a new record with id -1 and
                    // ManufacturerBaseID set to the old id. For example, id 5 gives Id -1 and
                    // BaseID 5. An id of zero or less is passed on as the id, with BaseID -1.
                    if (data.ManufacturerID > 0)
                    {
                        // a RENMENO manufacturer record exists but the modified data are added in a new Manfacturer record -> update ManufacturerBaseID
                        invmanufacturer.ManufacturerId = -1;
                        invmanufacturer.ManufacturerBaseID = data.ManufacturerID;
                    }
                    else
                    {
                        invmanufacturer.ManufacturerId = data.ManufacturerID;
                        invmanufacturer.ManufacturerBaseID = -1;
                    }
                    success = SecondSource.InsertModuleManufacturerDataMainSource(ref invmanufacturer);
                    // Runs even when the insert failed. The module update is then skipped, because
                    // success is false.
                    data.ManufacturerID = invmanufacturer.ManufacturerId;
                }

                if (success)
                {
                    success = SecondSource.UpdateModuleDataMainSource(data);
                }
                return success;
            }

            return true;
        }

        /// <summary>
        /// Returns the second source's result, or true when there is no second source.
        /// </summary>
        public virtual bool UpdateModuleManufacturerData(ModuleManufacturerList list, string version)
        {
            if (SecondSource != null)
            {
                return SecondSource.UpdateModuleManufacturerDataMainSource(list, version);
            }

            return true;
        }

        /// <summary>
        /// Same manufacturer step as UpdateModuleData(ref ModuleData), then an insert instead of an
        /// update. data is passed by ref, so the hook can write values back into the caller's
        /// object.
        /// </summary>
        public virtual bool InsertModuleData(ref ModuleData data)
        {
            if (SecondSource != null)
            {
                bool success = true;
                if (data.ManufacturerID < GLOBAL.FIRSTUSERDATAID)
                {
                    // insert new module manufacturer
                    ModuleManufacturerData invmanufacturer = new ModuleManufacturerData() { ManufacturerName = data.ManufacturerName };
                    if (data.ManufacturerID > 0)
                    {
                        // a RENMENO manufacturer record exists but the modified data were added in a new Manfacturer record -> update ManufacturerBaseID
                        invmanufacturer.ManufacturerId = -1;
                        invmanufacturer.ManufacturerBaseID = data.ManufacturerID;
                    }
                    else
                    {
                        invmanufacturer.ManufacturerId = data.ManufacturerID;
                        invmanufacturer.ManufacturerBaseID = -1;
                    }
                    // ref lets the hook write the id it assigned back into invmanufacturer, and
                    // the next line copies that id into data.
                    success = SecondSource.InsertModuleManufacturerDataMainSource(ref invmanufacturer);
                    data.ManufacturerID = invmanufacturer.ManufacturerId;
                }

                if (success)
                {
                    success = SecondSource.InsertModuleDataMainSource(ref data);
                }
                return success;
            }

            return true;
        }

        public virtual bool DeleteModuleData(ModuleData data)
        {
            // Deletes only from the second adapter. Without one it reports success without
            // deleting anything.
            return (SecondSource != null) ? SecondSource.DeleteModuleDataMainSource(data) : true;
        }

        /// <summary>
        /// Unlike the other getters, this applies no constraint checks and no IsUsable or
        /// SourceType filter. The main source is preferred, and the second adapter is asked only
        /// when the main source returns null.
        /// </summary>
        public virtual CellTechnologyData GetCellTechnologyData(QueryConstraint constraints)
        {
            CellTechnologyData result = null;

            result = GetCellTechnologyDataMainSource(constraints);

            if (result == null && SecondSource != null)
            {
                result = SecondSource.GetCellTechnologyData(constraints);
            }

            return result;
        }
        #endregion methods for SecondSource

        #region abstract functions
        /// <summary>
        /// Storage-specific hooks that concrete adapters implement. The public methods above handle
        /// validation, source selection and merging, so these see only a single source.
        /// </summary>
        protected abstract int GetModuleManufacturerCountMainSource(QueryConstraint constraint);
        protected abstract int GetModuleCountMainSource(QueryConstraint constraint);
        protected abstract int GetCellTechnologyCountMainSource(QueryConstraint constraint);

        protected abstract ModuleManufacturerList GetModuleManufacturerListMainSource(QueryConstraint constraint);
        protected abstract ModuleList GetModuleListMainSource(QueryConstraint constraints);
        protected abstract CellTechnologyList GetCellTechnologyListMainSource(QueryConstraint constraints);

        protected abstract ModuleManufacturerData GetModuleManufacturerDataMainSource(QueryConstraint constraints);
        protected abstract ModuleData GetModuleDataMainSource(QueryConstraint constraint);
        protected abstract ModuleList GetModuleDataMainSource();
        protected abstract CellTechnologyData GetCellTechnologyDataMainSource(QueryConstraint constraint);

        // update functions
        protected abstract bool UpdateModuleManufacturerDataMainSource(ModuleManufacturerData moduleManufacturerData);
        protected abstract bool UpdateModuleManufacturerDataMainSource(ModuleManufacturerList list, string version);
        protected abstract bool InsertModuleManufacturerDataMainSource(ref ModuleManufacturerData moduleManufacturerData);

        protected abstract bool UpdateModuleDataMainSource(ModuleData moduleData);
        protected abstract bool UpdateModuleDataMainSource(ModuleList list, string version);
        protected abstract bool InsertModuleDataMainSource(ref ModuleData moduleData);
        protected abstract bool DeleteModuleDataMainSource(ModuleData moduleData);

        protected abstract bool UpdateCellTechnologyDataMainSource(CellTechnologyData cellTechnologyData);
        protected abstract bool InsertCellTechnologyDataMainSource(CellTechnologyData cellTechnologyData);

        protected abstract bool CreateDataSourceTable(DataSourceTablesModule dataSourceTable);
        protected abstract bool ExistsDataSourceTable(DataSourceTablesModule dataSourceTable);

        protected abstract int GetCalculationModelIdMainSource(string calculationModelName);
        #endregion abstract functions


        #region DataSource

        /// <summary>
        /// Starts from the base class's check. The flag results combine, so missing tables and
        /// missing SourceInfo keys can both be reported, for example MissingTable plus
        /// MissingSourceInfo gives 0x6.
        /// </summary>
        public override DataSourceCheckResults CheckDataSource()
        {
            DataSourceCheckResults results = DataSourceCheckResults.NoErrors;
            results |= base.CheckDataSource();
            // The table and key checks run only if the base check left the adapter usable. The key
            // check still runs after a missing table has already set IsUsable to false.
            if (IsUsable)
            {
                // Only these three tables are checked. ta_Module is created by CreateDataSource
                // but is not required here.
                if (!ExistsDataSourceTable(DataSourceTablesModule.ta_CalculationModel) ||
                        !ExistsDataSourceTable(DataSourceTablesModule.ta_CellTechnology) ||
                        !ExistsDataSourceTable(DataSourceTablesModule.ta_ModuleManufacturer))
                {
                    results |= DataSourceCheckResults.MissingTable;
                    IsUsable = false;
                }

                // Six keys are required: the type key, the version key, and the first-id keys for
                // cell technology and manufacturer. The NextId keys and the module first-id keys
                // are not checked.
                if (!ExistsSourceInfoKey(SourceInfoModule.DataSourceTypeModules.ToString()) ||
                    !ExistsSourceInfoKey(SourceInfoModule.CellTechnologyRenmenoDataFirstId.ToString()) ||
                    !ExistsSourceInfoKey(SourceInfoModule.CellTechnologyUserDataFirstId.ToString()) ||
                    !ExistsSourceInfoKey(SourceInfoModule.ModuleManufacturerRenmenoDataFirstId.ToString()) ||
                    !ExistsSourceInfoKey(SourceInfoModule.ModuleManufacturerUserDataFirstId.ToString()) ||
                    !ExistsSourceInfoKey(SourceInfoModule.VersionModules.ToString()))
                {
                    results |= DataSourceCheckResults.MissingSourceInfo;
                    IsUsable = false;

                }
            }

            return results;
        }

        /// <summary>
        /// Combines results with &amp;=, so a failure makes the result false while the remaining
        /// missing tables are still attempted. Tables that already exist are not recreated.
        /// </summary>
        public override bool CreateDataSource(bool replaceExisting)
        {
            bool result = true;
            result &= base.CreateDataSource(replaceExisting);
            if (!ExistsDataSourceTable(DataSourceTablesModule.ta_CalculationModel))
            {
                result &= CreateDataSourceTable(DataSourceTablesModule.ta_CalculationModel);
            }
            if (!ExistsDataSourceTable(DataSourceTablesModule.ta_CellTechnology))
            {
                result &= CreateDataSourceTable(DataSourceTablesModule.ta_CellTechnology);
            }
            if (!ExistsDataSourceTable(DataSourceTablesModule.ta_ModuleManufacturer))
            {
                result &= CreateDataSourceTable(DataSourceTablesModule.ta_ModuleManufacturer);
            }
            if (!ExistsDataSourceTable(DataSourceTablesModule.ta_Module))
            {
                result &= CreateDataSourceTable(DataSourceTablesModule.ta_Module);
            }

            // SourceInfo is written only if the base creation and every table creation succeeded.
            if (result)
            {
                // create sourceInfo
                foreach (var key in Enum.GetNames(typeof(SourceInfoModule)))
                {
                    string Value;
                    // The type key stores SourceType as a number, for example UserData becomes
                    // "2". InitializeDataSource parses that number back.
                    if (Enum.GetName(typeof(SourceInfoModule), SourceInfoModule.DataSourceTypeModules) == key)
                        Value = ((byte)SourceType).ToString();
                    else
                    {
                        Value = key;
                    }

                    // Existing keys keep their values unless replaceExisting is true.
                    if (replaceExisting || !ExistsSourceInfoKey(key))
                    {
                        SetSourceInfoValue(key, Value);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true only if base initialization succeeded, the source is accessible, the
        /// SourceInfo table exists and a valid type is stored there. On false, SourceType keeps its
        /// constructor value.
        /// </summary>
        protected override bool InitializeDataSource()
        {
            bool result = false;
            if (base.InitializeDataSource() && IsAccessible)
            {
                // fetch sourceInfo
                if (ExistsDataSourceTable(DataSourceTablesAll.ta_SourceInfo))
                {
                    string dataSourceType = GetSourceInfoValue(SourceInfoModule.DataSourceTypeModules.ToString());
                    byte dataSourceTypeAsByte = 0;
                    // Any conversion failure, such as non-numeric text or a value above 255, falls
                    // back to 0, which is rejected below.
                    try
                    {
                        dataSourceTypeAsByte = Convert.ToByte(dataSourceType);
                    }
                    catch
                    {
                        dataSourceTypeAsByte = 0;
                    }
                    // Only defined non-zero values pass, so 1, 2 and 3 are accepted, while 0 or an
                    // undefined value such as 4 leaves SourceType unchanged.
                    if (dataSourceTypeAsByte != 0 && Enum.IsDefined(typeof(DataSourceTypes), dataSourceTypeAsByte))
                    {
                        // Parsing the numeric string yields the same value that was checked with
                        // IsDefined. For example, "3" gives RenmenoAndUserData.
                        SourceType = (DataSourceTypes)Enum.Parse(typeof(DataSourceTypes), dataSourceType);
                        result = true;
                    }
                }
            }

            return result;
        }

        #endregion DataSource
    }
}
