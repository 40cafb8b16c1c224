using System;
using System.Collections.Generic;
using RENMENO.SDesign.Data.Inverter;

namespace RENMENO.SDesign.Data.Source
{
    /// <summary>
    /// Base adapter for inverter data; an optional second source, with its own entries, is merged
    /// into the results.
    /// </summary>
    public abstract class InverterAdapterBase : AdapterBase
    {
        #region Abstract methods

        /// <summary>
        /// Gets the list of all inverters from the main datasource
        /// </summary>
        /// <returns></returns>
        protected abstract InverterList InverterListMainSource();

        /// <summary>
        /// Gets the list of all inverters from the main datasource
        /// </summary>
        /// <returns></returns>
        protected abstract InverterList InverterListMainSource(QueryConstraint constraint);

        /// <summary>
        /// Gets the properties of an inverter from the main datasource
        /// </summary>
        /// <param name="constraint">QueryConstraint to identify an unique inverter</param>
        /// <returns></returns>
        protected abstract InverterData InverterDataMainSource(QueryConstraint constraint);

        /// <summary>
        /// Gets the netlist of an inverter from the main datasource
        /// </summary>
        /// <param name="constraint">QueryConstraint to identify an unique inverter</param>
        /// <returns></returns>
        protected abstract Array NetListMainSource(QueryConstraint constraint);

        #endregion

        public InverterAdapterBase(DataSourceTypes sourceType) : base(sourceType)
        {
        }

        #region Properties

        /// <summary>
        /// Gets the second datasource
        /// </summary>
        public InverterAdapterBase SecondSource { get; private set; }

        #endregion

        public virtual InverterList GetInverterList()
        {
            if (this.SecondSource != null)
            {
                // Second source entries come first in the combined list, followed by the main
                // source entries.
                return this.SecondSource.GetInverterList() + this.InverterListMainSource();
            }
            else
            {
                return this.InverterListMainSource();
            }
        }

        /// <summary>
        /// Second source entries are always included; main source entries only when the adapter's
        /// type is among the requested DataSources.
        /// </summary>
        public virtual InverterList GetInverterList(QueryConstraint constraint)
        {
            InverterList retval = new InverterList();

            if (constraint == null)
            {
                throw new System.ArgumentNullException("constraint");
            }
            if (!constraint.IsValidConstraintValue(QueryConstraints.Category))
            {
                throw new System.ArgumentException("The QueryConstraints.Category has to be set in constraints.ValidConstraintValues!", "constraints.DataSources");
            }

            if (this.SecondSource != null)
            {
                InverterList temp = this.SecondSource.GetInverterList(constraint);
                // A null list from either source is skipped, so the result is never null, only
                // possibly empty.
                if (temp != null)
                {
                    retval.AddRange(temp);
                }
            }

            // SourceType and DataSources are flags; any shared bit admits this source.
            if ((this.SourceType & constraint.DataSources) != 0)
            {
                InverterList temp = this.InverterListMainSource(constraint);
                if (temp != null)
                {
                    retval.AddRange(temp);
                }
            }

            return retval;
        }

        public virtual InverterData GetInverterListData(QueryConstraint constraint)
        {
            // Only the main source is queried; the second source is never consulted for a single
            // inverter's data.
            InverterData retval = this.InverterDataMainSource(constraint);
            return retval;
        }

        public virtual Array GetNetList(QueryConstraint constraint)
        {
            Array retval = null;

            if (constraint == null)
            {
                throw new System.ArgumentNullException("constraint");
            }
            if (!constraint.IsValidConstraintValue(QueryConstraints.RecordId))
            {
                throw new System.ArgumentException("The QueryConstraints.RecordID has to be set in constraints.ValidConstraintValues!", "constraints.DataSources");
            }
            // Returns null when this source type is not requested or the source has no netlist;
            // the second source is not queried.
            if ((this.SourceType & constraint.DataSources) != 0)
            {
                Array temp = this.NetListMainSource(constraint);
                if (temp != null)
                {
                    retval = temp;
                }
            }

            return retval;
        }

        /// <summary>
        /// Verifies the datasource in general
        /// </summary>
        /// <returns></returns>
        override public DataSourceCheckResults CheckDataSource()
        {
            DataSourceCheckResults retval = DataSourceCheckResults.NoErrors;

            // Adds no checks of its own; the result matches the base check.
            retval |= base.CheckDataSource();            

            return retval;
        }
        
        /// <summary>
        /// Creats the datasource within the actual file location
        /// </summary>
        /// <param name="replaceExisting">When set to <c>True</c> existing datasource gets replaced</param>
        /// <returns></returns>
        override public bool CreateDataSource(bool replaceExisting)
        {
            // Reports success without creating anything, not even the source info table from the
            // base class.
            bool retval = true;

            return retval;
        }

        protected override bool InitializeDataSource()
        {
            // Always reports failure at this level.
            bool retval = false;

            return retval;
        }

        public bool SetSecondSource(InverterAdapterBase secondSource)
        {
            bool retval = false;

            // A source can be attached only once, and only when it passes IsValidSecondSource.
            if ((null == this.SecondSource) && this.IsValidSecondSource(secondSource))
            {
                // The attached source must not itself have a second source, so chains stay at most
                // two deep and recursive merges end.
                if (null == secondSource.SecondSource)
                {
                    this.SecondSource = secondSource;
                    retval = true;
                }
            }

            return retval;
        }

    }
}
