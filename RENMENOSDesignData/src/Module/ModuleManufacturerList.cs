using System.Collections.Generic;

namespace RENMENO.SDesign.Data.Module
{
    /// <summary>
    /// List of ModuleManufacturerListData Objects
    /// </summary>
    public class ModuleManufacturerList : List<ModuleManufacturerListData>
    {
        public ModuleManufacturerList() { }

        public ModuleManufacturerList(int capacity) : base(capacity) { }

        private int _maxID = 0;

        /// <summary>
        /// As ModuleList.Add: a negative id is replaced by one past the highest id seen so far;
        /// returns the current maximum.
        /// </summary>
        public int Add(ModuleManufacturerData data)
        {
            if (data.ManufacturerId > _maxID)
            {
                _maxID = data.ManufacturerId;
            }
            else if (data.ManufacturerId < 0)
            {
                _maxID++;
                data.ManufacturerId = _maxID;
            }

            base.Add(data);

            return _maxID;
        }

        /// <summary>
        /// Exact, case-sensitive string match; returns the first entry found, or null.
        /// </summary>
        public ModuleManufacturerListData FindByName(string manufacturerName)
        {
            foreach (ModuleManufacturerListData data in this)
            {
                if (data.ManufacturerName == manufacturerName)
                {
                    return data;
                }
            }

            return null;
        }
    }
}
