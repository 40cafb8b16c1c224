/*
 * Holds cell technology entries as a plain list, with concatenation and first-match lookups by id
 * or name that scan the list in order.
 */
using System.Collections.Generic;

namespace RENMENO.SDesign.Data.Module
{
    /// <summary>
    /// List of CellTechnologies Objects
    /// </summary>
    public class CellTechnologyList : List<CellTechnologyListData>
    {
        public CellTechnologyList() { }

        public CellTechnologyList(int capacity) : base(capacity) { }

        /// <summary>
        /// Builds a new list holding every entry of listA, then every entry of listB; neither
        /// operand changes, and a null operand throws.
        /// </summary>
        public static CellTechnologyList operator +(CellTechnologyList listA, CellTechnologyList listB)
        {
            CellTechnologyList total = new CellTechnologyList(listA.Items.Length + listB.Items.Length);
            total.AddRange(listA.Items);
            total.AddRange(listB.Items);

            return total;
        }

        /// <summary>
        /// Each read copies the list into a new array, so changes to that array do not touch the
        /// list.
        /// </summary>
        public CellTechnologyListData[] Items
        {
            get
            {
                return ToArray();
            }
        }

        /// <summary>
        /// Returns the first entry with this id, or null when none matches or the list is empty.
        /// </summary>
        public CellTechnologyListData FindById(short cellTechnologyId)
        {
            CellTechnologyListData result = null;

            foreach (CellTechnologyListData data in this)
            {
                if (data.CellTechnologyId == cellTechnologyId)
                {
                    result = data;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Names compare with string ==, ordinal and case-sensitive; the first match in list order
        /// wins.
        /// </summary>
        public CellTechnologyListData FindByName(string cellTechnologyName)
        {
            CellTechnologyListData result = null;

            foreach (CellTechnologyListData data in this)
            {
                if (data.CellTechnologyName == cellTechnologyName)
                {
                    result = data;
                    break;
                }
            }

            return result;
        }
    }
}
