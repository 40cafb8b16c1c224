using System;

namespace RENMENO.SDesign.Data.Source
{
    /// <summary>
    /// Flags enumeration containing the class's property names whose values should be used 
    /// to constrain database queries. Required since the Properties are of the Type 'Nullable' 
    /// and do not have a 'Default' value
    /// </summary>
    [FlagsAttribute()]
    public enum QueryConstraints
    {
        /// <summary>
        /// no query constraint
        /// </summary>
        None = 0,
        /// <summary>
        /// RecordIds should be considered 
        /// </summary>
        RecordId = 0x1,
        /// <summary>
        /// UserIds should be considered 
        /// </summary>
        UserId = 0x2,
        /// <summary>
        /// Category should be considered 
        /// </summary>
        Category = 0x4,
        /// <summary>
        /// Flag should be considered
        /// </summary>
        Flag = 0x8,
        /// <summary>
        /// DataSources should be considered 
        /// </summary>
        DataSourceType = 0x10,
        /// <summary>
        /// MinDbVersion should be considered 
        /// </summary>
        MinDbVersion = 0x20,
        /// <summary>
        /// MaxDbVersion should be considered 
        /// </summary>
        MaxDbVersion = 0x40,
        RecordID = RecordId, ById = RecordId, ModuleId = RecordId,
        CategoryId = Category, Country = Category, ModuleManufacturer = Category,
        RecordFlags = Flag,
        DataSource = DataSourceType, ByDataSource = DataSourceType, DataSourcType = DataSourceType, MaterialId = DataSourceType,
    }
}
