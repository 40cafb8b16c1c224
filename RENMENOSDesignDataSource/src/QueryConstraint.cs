using System;


namespace RENMENO.SDesign.Data.Source
{
    /// <summary>
    /// QueryContraint - custom class providing constraints to query from the database.
    /// Each 'Nullable' property may be set to 'null' and are considered to be unused if they
    /// are not listed in the ValidConstraintValues.
    /// </summary>
    public class QueryConstraint
    {
        #region Fields
        private int[] _recordIds = null;
        private QueryConstraints _validConstraintValues = QueryConstraints.None;
        #endregion Fields
        #region Properties


        /// <summary>
        /// Values of 'DataSourceType' should not be used to constrain queries but to indicate the DataSource 
        /// of the actual query result ('Read' properties)
        /// </summary>
        public DataSourceTypes DataSources { get; set; }
        /// <summary>
        /// Values of 'DbVersion' should not be used to constrain queries but to indicate the 'Version' 
        /// of a database object ('Read' properties)
        /// </summary>
        public string MaxDbVersion { get; set; }
        /// <summary>
        /// Values of 'DbVersion' should not be used to constrain queries but to indicate the 'Version' 
        /// of a database object ('Read' properties)
        /// </summary>
        public string MinDbVersion { get; set; }

        /// <summary>
        /// Values of 'Flag' should not be used to constrain queries but to indicate the 'Flag' 
        /// of a database object ('Read' properties); used when specifying a query
        /// </summary>
        public DataRecordFlags RecordFlags { get; set; }
        /// <summary>
        /// The setter ignores null while RecordId is marked valid, so the IDs cannot be cleared
        /// while that constraint is active.
        /// </summary>
        public int[] RecordIds
        {
            get { return _recordIds; }
            set
            {
                if (value == null && IsValidConstraintValue(QueryConstraints.RecordId))
                {
                    // should not happen
                }
                else
                {
                    _recordIds = value;
                }
            }
        }

        public int[] UserIds { get; set; }
        public int[] CategoryIds { get; set; }

        public QueryConstraints ValidConstraintValues
        {
            get { return _validConstraintValues; }
            set
            {
                // The check runs on the old flags, before value is merged in. A RecordId flag set
                // in this same assignment does not get the one-element placeholder array.
                if (RecordIds == null && IsValidConstraintValue(QueryConstraints.RecordId))
                {
                    RecordIds = new int[1];
                }
                // Flags are only added, never removed. Assigning a value merges it with earlier
                // ones, so a constraint cannot be narrowed by assignment.
                _validConstraintValues |= value;
            }
        }
        #endregion Properties

        #region Custom Methods



        public bool IsValidConstraintValue(QueryConstraints constraintValue)
        {
            // True only when every bit of constraintValue is set. Asking about None is always
            // true.
            return (ValidConstraintValues & constraintValue) == (constraintValue);
        }

        public bool CheckForCategory(int categoryValue)
        {
            // Only CategoryIds[0] is used, as a bit mask. The match succeeds when all bits of
            // categoryValue are in it. For example, mask 0x6 matches 0x2 and 0x6 but not 0x1, and
            // a categoryValue of 0 always matches.
            bool result = (this.IsValidConstraintValue(QueryConstraints.Category) &&
                           this.CategoryIds != null && this.CategoryIds.Length > 0 &&
                            (categoryValue & this.CategoryIds[0]) == categoryValue);
            return result;
        }
        #endregion Custom Methods
    }
}
