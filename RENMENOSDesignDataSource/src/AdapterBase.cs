using System;

namespace RENMENO.SDesign.Data.Source
{
    /// <summary>
    /// Base class for datasource accessing operations
    /// </summary>
    public abstract class AdapterBase
    {
        #region Abstract methods

        /// <summary>
        /// Verifies access permissions for the datasource
        /// </summary>
        /// <param name="accessType">The required access</param>
        /// <returns><c>True</c> when the required permissions are given</returns>
        protected abstract bool AccessToDataSource(DataSourceAccess accessType);

        /// <summary>
        /// Creates a datasource table
        /// </summary>
        /// <param name="dataSourceTable">The table to create</param>
        /// <returns></returns>
        protected abstract bool CreateDataSourceTable(DataSourceTablesAll dataSourceTable);

        /// <summary>
        /// Verifies if data source exists
        /// </summary>
        /// <returns></returns>
        public abstract bool ExistsDataSource();

        /// <summary>
        /// Verifies if the data source/location file exists by ID
        /// </summary>
        /// <param name="id"> data source/location file ID</param>
        /// <returns></returns>
        public abstract bool ExistsDataSource(int id);

        /// <summary>
        /// Verifies if the provided identifier key exists in the source info table
        /// </summary>
        /// <param name="identifier">Identifier to verify</param>
        /// <returns><c>True</c> when the identifier exists</returns>
        protected abstract bool ExistsSourceInfoKey(string identifier);

        /// <summary>
        /// Verifies if the provided table exists in the datasource
        /// </summary>
        /// <param name="dataSourceTable">Name of the table to verify</param>
        /// <returns><c>True</c> when the table exists</returns>
        protected abstract bool ExistsDataSourceTable(DataSourceTablesAll dataSourceTable);

        /// <summary>
        /// Gets the value of the source information by a given key
        /// </summary>
        /// <param name="identifier">Key for the value</param>
        /// <returns>The value to the key or null if the key was not found</returns>
        public abstract string GetSourceInfoValue(string identifier);

        /// <summary>
        /// Inserts into the source information table a new key/value
        /// </summary>
        /// <param name="identifier">The key identifier</param>
        /// <param name="value">The value</param>
        /// <returns><c>True</c> when the new key/value was inserted</returns>
        protected abstract bool InsertSourceInfoValue(string identifier, string value);

        /// <summary>
        /// Verifies if the provided datasource is valid by checking the reference table and table attributes
        /// </summary>
        /// <returns><c>True</c> when the datasource is valid</returns>
        protected abstract bool IsValidDataSource();

        /// <summary>
        /// Try locking access to the datasource
        /// </summary>
        /// <returns><c>True</c> when successfully locked</returns>
        protected abstract bool LockDataSource();

        /// <summary>
        /// Tries unlocking the access to the datasource
        /// </summary>
        /// <returns><c>True</c> when successfully unlocked</returns>
        protected abstract bool UnlockDataSource();

        /// <summary>
        /// Updates the value to the given key in the source information table
        /// </summary>
        /// <param name="identifier">The key identifier</param>
        /// <param name="value">The new value</param>
        /// <returns><c>True</c> when the value was successfully updated</returns>
        protected abstract bool UpdateSourceInfoValue(string identifier, string value);

        #endregion

        /// <summary>
        /// Starts fully closed: no access, not accessible, not locked and not usable until
        /// CheckDataSource or InitializeDataSource runs the access checks.
        /// </summary>
        public AdapterBase(DataSourceTypes sourceType)
        {
            this.AccessType = DataSourceAccess.NotSet;
            this.IsAccessible = false;
            this.IsLocked = false;
            this.IsUsable = false;
            this.SourceType = sourceType;
        }

        #region Properties

        /// <summary>
        /// Gets the actual access permissions
        /// </summary>
        public DataSourceAccess AccessType { get; private set; }

        /// <summary>
        /// Gets whether the datasource is accessible
        /// </summary>
        protected bool IsAccessible { get; private set; }
        
        /// <summary>
        /// Gets whether the datasource is locked
        /// </summary>
        protected bool IsLocked { get; set; }
        
        /// <summary>
        /// Gets whether the datasource is usable based on all information that where verified
        /// </summary>
        public bool IsUsable { get; protected set; }

        /// <summary>
        /// Gets the schema state of the datasource
        /// </summary>
        public SchemaStatus SchemaState { get; protected set; }
        
        /// <summary>
        /// Gets the type of the datasource
        /// </summary>
        public DataSourceTypes SourceType { get; protected set; }

        #endregion

        /// <summary>
        /// Verifies the datasource in general
        /// </summary>
        /// <returns></returns>
        public virtual DataSourceCheckResults CheckDataSource()
        {
            // Results are flags; each failed check ORs in its own bit, so NoErrors means no check
            // failed.
            DataSourceCheckResults retval = DataSourceCheckResults.NoErrors;
            // Set optimistically here and cleared at the end when any error bit was collected.
            this.IsUsable = true;
            
            // Refreshes AccessType and IsAccessible first, because the table check below only
            // means something on a readable source.
            this.VerifyAccessPermissions();
            if (this.IsAccessible)
            {
                // The source info table is the one table every adapter needs; a readable source
                // without it counts as invalid, not inaccessible.
                if (!this.ExistsDataSourceTable(DataSourceTablesAll.ta_SourceInfo))
                {
                    retval |= DataSourceCheckResults.IsNotValid;
                }
            }
            else
            {
                // An inaccessible source skips the table check, so IsNotAccessible and IsNotValid
                // are never set together here.
                retval |= DataSourceCheckResults.IsNotAccessible;
            }

            // AND keeps a false that an override may already have set; usable only when no error
            // bit was added.
            this.IsUsable &= (retval == DataSourceCheckResults.NoErrors);

            return retval;
        }

        /// <summary>
        /// Converts a string value into a Int32. Needs to be a > 0 number to pass as valid record id. Any other value results in -1 for an invalid record id.
        /// </summary>
        /// <param name="value">string value with a number > 0 or anything else</param>
        /// <returns>recordId > 0 when valid, otherwise -1</returns>
        protected int ConvertToRecordId(string value)
        {
            int retval;
            try
            {
                // Convert.ToInt32 returns 0 for a null string and throws on non-numeric or
                // out-of-range text, e.g. "abc" or "3000000000".
                retval = Convert.ToInt32(value);
                // Zero and negative values are not record ids, so "0", "-5" and null all end as
                // -1.
                if (0 >= retval)
                {
                    retval = -1;
                }
            }
            catch
            {
                // Any parse failure maps to the same -1, so callers test only for -1 and never see
                // an exception.
                retval = -1;
            }

            return retval;
        }

        /// <summary>
        /// Creats the datasource within the actual file location
        /// </summary>
        /// <param name="replaceExisting">When set to <c>True</c> existing datasource gets replaced</param>
        /// <returns></returns>
        public virtual bool CreateDataSource(bool replaceExisting)
        {
            bool retval = true;

            //Verify if SourceInfo exists
            if (!this.ExistsDataSourceTable(DataSourceTablesAll.ta_SourceInfo))
            {
                // AND keeps the overall result false once any table creation fails;
                // replaceExisting is not used at this level.
                retval &= this.CreateDataSourceTable(DataSourceTablesAll.ta_SourceInfo);
            }

            return retval;
        }

        private DataSourceAccess GetAccessPermissions()
        {
            bool readAccess = false;
            DataSourceAccess retval = DataSourceAccess.NotSet;

            // Read and Write are tested separately and combined as flags, e.g. a read-only source
            // yields Read alone.
            if (this.AccessToDataSource(DataSourceAccess.Read))
            {
                retval |= DataSourceAccess.Read;
                readAccess = true;
            }

            if (this.AccessToDataSource(DataSourceAccess.Write))
            {
                retval |= DataSourceAccess.Write;
            }

            // Write access alone is not enough: without read access, or when the content fails
            // validation, all permissions drop to NotSet.
            if (!readAccess || !this.IsValidDataSource())
            {
                retval = DataSourceAccess.NotSet;
            } 
            
            return retval;
        }

        protected virtual bool InitializeDataSource()
        {
            bool retval = true;

            // Only refreshes the access state; always returns true whatever access was found.
            this.VerifyAccessPermissions();
            return retval;
        }

        /// <summary>
        /// Verifioes if the second source is a valid one for the main datasource
        /// </summary>
        /// <param name="secondSource">The datasource to verify</param>
        /// <returns><c>True</c> when the datasource matches the actual one and is able to be added to it as a second datasource</returns>
        protected virtual bool IsValidSecondSource(AdapterBase secondSource)
        {
            bool retval = false;

            // Only a user data source can be attached, and only to a main source of type
            // RenmenoData; null is rejected here so callers need not check.
            if ((secondSource != null) && 
                (this.SourceType == DataSourceTypes.RenmenoData) &&
                (secondSource.SourceType == DataSourceTypes.UserData))
            {
                retval = true;
            }

            return retval;
        }

        /// <summary>
        /// Writes the source version to the source info table
        /// </summary>
        /// <param name="identifier">The version key</param>
        /// <param name="value">The version value</param>
        /// <returns><c>True</c> when the version was updated</returns>
        public virtual bool SetSourceInfoValue(string identifier, string value)
        {
            bool retval = false;

            // Works as an upsert: existing keys are updated and missing keys inserted, so calling
            // it twice with one key leaves one entry.
            if (this.ExistsSourceInfoKey(identifier))
            {
                retval = this.UpdateSourceInfoValue(identifier, value);
            }
            else
            {
                retval = this.InsertSourceInfoValue(identifier, value);
            }

            return retval;
        }

        private void VerifyAccessPermissions()
        {
            // A missing source never calls the access checks and ends with NotSet.
            if (this.ExistsDataSource())
            {
                this.AccessType = this.GetAccessPermissions();
            }
            else
            {
                this.AccessType = DataSourceAccess.NotSet;
            }

            // Accessibility depends only on the Read flag; Write alone never makes the source
            // accessible.
            this.IsAccessible = ((this.AccessType & DataSourceAccess.Read) != 0);
        }
    }
}
