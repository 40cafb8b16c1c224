using System;
using System.Collections;
using System.Collections.Generic;

namespace RENMENO.SDesign.Data.Inverter
{
    /// <summary>
    /// List of inverters with lookups by ID and by name.
    /// </summary>
    public class InverterList : List<InverterListData>
    {
        #region Constructor
        public InverterList()
        { }

        public InverterList(int capacity):base(capacity)
        {}
        #endregion

        #region Public Properties
        public InverterListData[] Items
        {
            get { return this.ToArray(); }
        }

        #endregion

        #region Operators
        /// <summary>
        /// Verbindet zwei InverterList-Objekte zu einer neuen Liste
        /// </summary>
        /// <param name="listA">Liste A (Wird immer zu erst eingefügt)</param>
        /// <param name="listB">Liste B</param>
        /// <returns></returns>
        public static InverterList operator+(InverterList listA, InverterList listB)
        {
            // The new list holds all of listA first, then listB; duplicates are kept and neither
            // operand is changed.
            InverterList result = new InverterList(listA.Items.Length + listB.Items.Length);
            result.AddRange(listA.Items);
            result.AddRange(listB.Items);
            
            return result;
        }

        #endregion

        #region Instance Methods
        /// <summary>
        /// Linear search returning the first entry with the ID, or null.
        /// </summary>
        public  InverterListData FindByID(int inverterID)
        {
            InverterListData InvModuleAusYE = null;

            foreach (InverterListData item in this)
            {
                if (item.InverterID == inverterID)
                {
                    InvModuleAusYE = (InverterListData)item;
                    break;
                }
            }

            return InvModuleAusYE;
        }

        /// <summary>
        /// Sorts a copy by name and searches it, so the list's own order is kept; with duplicate
        /// names any of them may be returned.
        /// </summary>
        public InverterListData FindByName(string inverterName) 
        {
            // comparer for the sort method
            SDInverterComparer comparer = new SDInverterComparer();

            // searching structure
            InverterListData searchStruct = new InverterListData();
            searchStruct.InverterName = inverterName;
            
            // search in copy of the original list
            InverterListData[] items = new InverterListData[this.Count];
            this.CopyTo(items);

            // sort the copied list
            Array.Sort<InverterListData>(items,comparer);
            
            // search and return the result
            int index = Array.BinarySearch<InverterListData>(items, searchStruct, comparer);
            // Null when no entry has the exact name; the comparison is culture-sensitive and
            // throws if any entry's name is null.
            if (index >= 0)
                return items[index];
            else
                return null;
        }
        #endregion

    }
    /// <summary>
    /// Diese Klasse vergleicht InverterListData Objekte anhand ihres Namens
    /// </summary>
    public class SDInverterComparer : IComparer<InverterListData>
    {
        #region IComparer<Module> Member

        public int Compare(InverterListData item1, InverterListData item2)
        {
            // Throws if either item or its InverterName is null.
            return item1.InverterName.CompareTo(item2.InverterName);
        }

        #endregion

    }
}
