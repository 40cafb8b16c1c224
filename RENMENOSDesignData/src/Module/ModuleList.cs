/*
 * Holds module entries, assigning ids to new entries through Add and offering concatenation and
 * first-match lookups by id or name.
 */
using System.Collections.Generic;

namespace RENMENO.SDesign.Data.Module
{
    /// <summary>
    /// List of ModuleListData Objects
    /// </summary>
    public class ModuleList : List<ModuleListData>
    {
        public ModuleList() { }

        public ModuleList(int capacity) : base(capacity) { }

        public ModuleListData[] Items
        {
            get
            {
                return ToArray();
            }
        }

        /// <summary>
        /// Always reports RenmenoModuleAll, whatever the list holds.
        /// </summary>
        public ModuleTypes ModuleTypesInList
        {
            get
            {
                return ModuleTypes.RenmenoModuleAll;
            }
        }

        /// <summary>
        /// Largest id seen by Add; base Add, AddRange and the + operator leave it unchanged, so a
        /// concatenated list starts at 0.
        /// </summary>
        private int _maxID = 0;

        /// <summary>
        /// A negative id gets the next number above the maximum, a larger id raises the maximum,
        /// and ids from 0 to the maximum stay as given. Returns the maximum, not the entry's id:
        /// with maximum 5, id -1 becomes 6 and returns 6; a later id 3 also returns 6.
        /// </summary>
        public int Add(ModuleData data)
        {
            if (data.ModuleId > _maxID)
            {
                _maxID = data.ModuleId;
            }
            else if (data.ModuleId < 0)
            {
                _maxID++;
                data.ModuleId = _maxID;
            }

            base.Add(data);

            return _maxID;
        }

        public static ModuleList operator +(ModuleList listA, ModuleList listB)
        {
            ModuleList total = new ModuleList(listA.Items.Length + listB.Items.Length);
            total.AddRange(listA.Items);
            total.AddRange(listB.Items);

            return total;
        }

        public ModuleListData FindByID(int moduleID)
        {
            ModuleListData result = null;

            foreach (ModuleListData data in this)
            {
                if (data.ModuleId == moduleID)
                {
                    result = data;
                    break;
                }
            }

            return result;
        }

        public ModuleListData FindByName(string moduleName)
        {
            ModuleListData result = null;

            foreach (ModuleListData data in this)
            {
                if (data.ModuleName == moduleName)
                {
                    result = data;
                    break;
                }
            }

            return result;
        }
    }
}
