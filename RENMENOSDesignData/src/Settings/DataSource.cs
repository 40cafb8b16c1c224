namespace RENMENO.SDesign.Data.Settings
{
    /// <summary>
    /// Data source enumeration for design tool export
    /// </summary>
    public enum DataSource
    {
        /// <summary>
        /// State is unknown, not set
        /// </summary>
        UNKNOWN = -1,
        /// <summary>
        /// export is disabled
        /// </summary>
        NO = 0,
        /// <summary>
        /// Import/Export to/from XML data source
        /// </summary>
        XML = 1,
        /// <summary>
        /// These members carry no description of their own.
        /// </summary>
        MYSQL = 2,
        CSV = 3,
        BIN = 4,
        ODB = 5,
        OTHER = 6,
        None = NO,
        XMLData = CSV,
        XMLIndex = BIN
    }
}
