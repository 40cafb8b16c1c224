using System;

namespace RENMENO.SDesign.Data.Module
{
    /// <summary>
    /// List entry for a cell technology; ordering uses CellTechnologyId only.
    /// </summary>
    public class CellTechnologyListData: IComparable<CellTechnologyListData>
    {
        #region Constructor
        public CellTechnologyListData ()
        {}

        public CellTechnologyListData(int cellTechnologyId, string cellTechnologyName)
        {
            CellTechnologyId = cellTechnologyId;
            CellTechnologyName = cellTechnologyName;
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Base cell technology of the module
        /// </summary>
        public virtual int BaseCellTechnologyId { get; set; }

        /// <summary>
        /// Base cell technology of the module
        /// </summary>
        public virtual string BaseCellTechnologyName { get; set; }

        public int CellTechnologyId { get; set; }

        public string CellTechnologyName { get; set; }

        /// <summary>
        /// Old WCF declaration to support old scripts, declare CellTechnologyId to set a value
        /// </summary>
        public int ID { set { this.CellTechnologyId = value; } }

        /// <summary>
        /// Old WCF declaration to support old scripts, declare CellTechnologyName to set a value
        /// </summary>
        public string Name { set { this.CellTechnologyName = value; } }

        #endregion

        #region IComparable<CellTechnologyListData> Member
        public int CompareTo(CellTechnologyListData other)
        {
            // A null other throws.
            return CellTechnologyId.CompareTo(other.CellTechnologyId);
        }

        #endregion

        public override string ToString()
        {
            return CellTechnologyName;
        }
    }
}
