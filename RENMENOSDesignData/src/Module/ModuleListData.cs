using System;

namespace RENMENO.SDesign.Data.Module
{
    /// <summary>
    /// List entry for a module; ordering and equality for sorting use ModuleId only.
    /// </summary>
    public class ModuleListData : IComparable<ModuleListData>
    {
        #region Constructor
        public ModuleListData ()
        {}

        public ModuleListData(int moduleID, int manufacturerID, string moduleName, string manufacturerName)
        {
            ModuleId = moduleID;
            ManufacturerID = manufacturerID;
            ModuleName = moduleName;
            ManufacturerName = manufacturerName;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Always the same type for every entry.
        /// </summary>
        public ModuleTypes ModuleType { get { return ModuleTypes.RenmenoModuleAll; } }
        public int ModuleId { get; set; }

        public string ModuleName { get; set; }

        public int ManufacturerID { get; set; }
        
        public string ManufacturerName { get; set; }
        
        /// <summary>
        /// A user defined module is selectable for every user localy and results are never share with RENMENO.
        /// </summary>
        public bool IsUserModule { set; get; }

        /// <summary>
        /// Old WCF declaration to support old scripts, declare ModuleId to set a value
        /// </summary>
        public int ID { set { this.ModuleId = value; } }

        /// <summary>
        /// Old WCF declaration to support old scripts, declare ModuleName to set a value
        /// </summary>
        public string Modulbezeichnung { set { this.ModuleName = value; } }

        #endregion

        #region IComparable<ModuleListData> Member
        public int CompareTo(ModuleListData other)
        {
            // A null other throws.
            return ModuleId.CompareTo(other.ModuleId);
        }

        #endregion

        public override string ToString()
        {
            return ModuleName;
        }
    }
}
