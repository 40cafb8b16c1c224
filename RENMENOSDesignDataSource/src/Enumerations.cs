using System;

namespace RENMENO.SDesign.Data.Source
{
    /// <summary>
    /// Access types to be used with DataSources
    /// </summary>
    [FlagsAttribute()]
    public enum DataSourceAccess : byte
    {
        /// <summary>
        /// access has to be set by the client before accessing the datasource
        /// </summary>
        NotSet = 0x0,
        /// <summary>
        /// Read access
        /// </summary>
        Read = 0x1,
        /// <summary>
        /// Write access
        /// </summary>
        Write = 0x2,
        /// <summary>
        /// read (and write) access
        /// </summary>
        ReadWrite = Read | Write,
        ReadOnly = Read,
        WriteOnly = Write,
    }

    /// <summary>
    /// Error codes returned by the DataSource handlers when getting the necessary 
    /// data to access and query a datasource
    /// </summary>
    [FlagsAttribute()]
    public enum DataSourceCheckResults : ushort
    {
        /// <summary>
        /// No error returned by DataSource handler
        /// </summary>
        NoErrors = 0,
        /// <summary>
        /// indicates that the datasource is not accessible
        /// </summary>
        NotAccessible = 0x1,
        /// <summary>
        /// indicates that the datasource misses one or more datasource table(s)
        /// </summary>
        MissingTable = 0x2,
        /// <summary>
        /// indicates that the datasource misses one or more SourceInfo(s)
        /// </summary>
        MissingSourceInfo = 0x4,
        IsNotAccessible = NotAccessible,
        IsNotValid = MissingTable,
    }

    /// <summary>
    /// Datasource tables that have to be in each datasource file
    /// </summary>
    public enum DataSourceTablesAll : byte
    {
        ta_SourceInfo = 0
    }

    /// <summary>
    /// Datasource tables used by the ModuleDatasSource class
    /// </summary>
    public enum DataSourceTablesModule : byte
    {
        ta_CalculationModel = 0,
        ta_CellTechnology,
        ta_ModuleManufacturer,
        ta_Module,
    }

    /// <summary>
    /// types of the datasources
    /// </summary>
    [FlagsAttribute()]
    public enum DataSourceTypes : byte
    {
        /// <summary>
        /// These values are stored as a byte in SourceInfo and combined with bitwise AND against
        /// QueryConstraint.DataSources. Changing them breaks existing data sources and source
        /// matching.
        /// </summary>
        RenmenoData = 0x1,
        UserData = 0x2,
        /// <summary>
        /// Selects both sources. Subtracting one source's value from it, as
        /// GetModuleManufacturerList does, leaves the other.
        /// </summary>
        RenmenoAndUserData = RenmenoData | UserData,
        RENMENOStandard = RenmenoData,
        Local = RenmenoData,
        USE_XMLFILES_FILTERED = RenmenoData,
        USE_XMLFILES_USERDATA = UserData,
        USE_XMLFILES_UNFILTERED = RenmenoAndUserData,
    } // enum

    /// <summary>
    /// Result status after database schema check
    /// </summary>
    public enum SchemaStatus
    {
        UpToDate,
        OutOfDate,
        NoUpdateNeeded
    }

    /// <summary>
    /// Keys for access to record in Source Info table for Module datasource.
    /// </summary>
    public enum SourceInfoModule : byte
    {
        /// <summary>
        /// CreateDataSource writes one SourceInfo entry per name in this enum. Adding a member adds
        /// a stored key, and renaming a member changes the key used to look it up.
        /// </summary>
        VersionModules = 0,
        DataSourceTypeModules,   // DataSourceTypes
        CellTechnologyRenmenoDataFirstId,
        CellTechnologyUserDataFirstId,
        CellTechnologyRenmenoDataNextId,
        CellTechnologyUserDataNextId,
        ModuleManufacturerRenmenoDataFirstId,
        ModuleManufacturerUserDataFirstId,
        ModuleManufacturerRenmenoDataNextId,
        ModuleManufacturerUserDataNextId,
        ModuleRenmenoDataFirstId,
        ModuleUserDataFirstId,
        ModuleRenmenoDataNextId,
        ModuleUserDataNextId

    };
}
