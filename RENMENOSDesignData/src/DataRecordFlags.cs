using System;

namespace RENMENO.SDesign.Data
{
    /// <summary>
    /// Defines the visibility contraints of the record entry
    /// </summary>
    [Flags()]
    public enum DataRecordFlags : short
    {
        /// <summary>
        /// No flag - set empty filter
        /// </summary>
        None = 0,
        /// <summary>
        /// Record is visible
        /// </summary>
        Visible = 1,
        /// <summary>
        /// Record should be contained within User module file
        /// </summary>
        UserDefined = 2,
        IsPublished = Visible,
        PUBLISHED = Visible
    }
}
