/*
 * Describes one module manufacturer by id, base id and name, sortable by id and shown by name.
 */
using System;

namespace RENMENO.SDesign.Data.Module
{
    public class ModuleManufacturerListData : IComparable<ModuleManufacturerListData>
    {
        public ModuleManufacturerListData()
        {
            // -1 marks no base id; the two-argument constructor sets it too.
            ManufacturerBaseID = -1;
        }

        public ModuleManufacturerListData(int manufacturerId, string manufacturerName)
        {
            ManufacturerId = manufacturerId;
            ManufacturerBaseID = -1;
            ManufacturerName = manufacturerName;
        }

        public ModuleManufacturerListData(int manufacturerId, int baseID, string manufacturerName)
        {
            ManufacturerId = manufacturerId;
            ManufacturerBaseID = baseID;
            ManufacturerName = manufacturerName;
        }

        /// <summary>
        /// Constant RenmenoModuleAll, independent of the instance's data.
        /// </summary>
        public ModuleTypes ManufacturerType
        {
            get { return ModuleTypes.RenmenoModuleAll; }
        }

        public int ManufacturerId { get; set; }

        public int ManufacturerBaseID { get; set; }

        public string ManufacturerName { get; set; }

        /// <summary>
        /// ID, Name and BaseID are write-only aliases that set ManufacturerId, ManufacturerName and
        /// ManufacturerBaseID.
        /// </summary>
        public int ID
        {
            set { ManufacturerId = value; }
        }

        public string Name
        {
            set { ManufacturerName = value; }
        }

        public int BaseID
        {
            set { ManufacturerBaseID = value; }
        }

        /// <summary>
        /// Orders by ManufacturerId alone, so entries with equal ids compare equal whatever their
        /// names.
        /// </summary>
        public int CompareTo(ModuleManufacturerListData other)
        {
            return ManufacturerId.CompareTo(other.ManufacturerId);
        }

        /// <summary>
        /// Returns the name, which stays null after the parameterless constructor until set.
        /// </summary>
        public override string ToString()
        {
            return ManufacturerName;
        }
    }
}
