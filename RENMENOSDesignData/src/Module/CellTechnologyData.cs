/*
 * Holds a cell technology's user, base technology, model number and three coefficients k0 to k2,
 * kept in one private three-slot array. The parameterless constructor creates the array at once,
 * while the other constructor leaves it to be created on the first write; reads before that return
 * -1.
 */
namespace RENMENO.SDesign.Data.Module
{
    public class CellTechnologyData : CellTechnologyListData
    {
        private double[] _calculationParams;

        public CellTechnologyData()
        {
            _calculationParams = new double[3];
        }

        /// <summary>
        /// Leaves the parameter array null, so k0, k1 and k2 each read -1 until one of them is set.
        /// </summary>
        public CellTechnologyData(int cellTechnologyId, string cellTechnologyName)
            : base(cellTechnologyId, cellTechnologyName)
        {
        }

        #region Properties

        public int UserId { get; set; }

        public CellTechnologyListData BaseCellTechnology { get; set; }
        public override int BaseCellTechnologyId { get; set; }
        public int CalculationModel { get; set; }

        public double k0
        {
            get
            {
                return GetParameter(0);
            }

            set
            {
                SetParameter(0, value);
            }
        }

        public double k1
        {
            get
            {
                return GetParameter(1);
            }

            set
            {
                SetParameter(1, value);
            }
        }

        public double k2
        {
            get
            {
                return GetParameter(2);
            }

            set
            {
                SetParameter(2, value);
            }
        }

        #endregion

        /// <summary>
        /// Returns -1 only while the array is unallocated; an allocated but unset slot reads 0.
        /// </summary>
        private double GetParameter(int index)
        {
            if (_calculationParams != null)
            {
                return _calculationParams[index];
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// All three slots are allocated on the first write, so setting k2 to 5 leaves k0 and k1
        /// reading 0 rather than -1.
        /// </summary>
        private void SetParameter(int index, double val)
        {
            if (_calculationParams == null)
            {
                _calculationParams = new double[3];
            }

            _calculationParams[index] = val;
        }
    }
}
