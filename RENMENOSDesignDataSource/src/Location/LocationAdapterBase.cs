using System;
using RENMENO.SDesign.Data.Location;

namespace RENMENO.SDesign.Data.Source.Location
{
    /// <summary>
    /// Base adapter for location datasource access operations
    /// </summary>
    public abstract class LocationAdapterBase : AdapterBase
    {
        #region Abstract methods

        protected abstract int CountRegionMainSource();

        protected abstract int CountCountryMainSource();

        protected abstract int CountLocationMainSource();

        protected abstract RegionList RegionListMainSource();
        
        protected abstract CountryList CountryListMainSource();

        protected abstract CountryList CountryListMainSource(QueryConstraint constraint);

        protected abstract CountryData CountryDataMainSource(QueryConstraint constraint);

        protected abstract LocationList LocationListMainSource();

        protected abstract LocationList LocationListMainSource(QueryConstraint constraint);

        protected abstract LocationData LocationDataMainSource(QueryConstraint constraint);
        
        #endregion


        /// <summary>
        /// Constructor for LocationAdapterBase
        /// </summary>
        /// <param name="sourceType">Source type of the adapter</param>
        protected LocationAdapterBase(DataSourceTypes sourceType) : base(sourceType)
        {
        }

        /// <summary>
        /// Gets the second datasource
        /// </summary>
        public LocationAdapterBase SecondSource { get; private set; }

        /// <summary>
        /// Gets the list of regions
        /// </summary>
        /// <returns>List of regions</returns>
        public virtual RegionList GetRegionList()
        {
            if (this.SecondSource != null)
            {
                // Second source regions come first, then the main source regions.
                return this.SecondSource.GetRegionList() + this.RegionListMainSource();
            }
            return this.RegionListMainSource();
        }

        /// <summary>
        /// Gets the amount of country currently in the source
        /// </summary>
        /// <returns>count of country</returns>
        public virtual int GetCountryCount()
        {
            if (this.SecondSource != null)
            {
                // The total counts both sources; the same country in both is counted twice.
                return this.SecondSource.GetCountryCount() + this.CountCountryMainSource();
            }
            return this.CountCountryMainSource();
        }

        /// <summary>
        /// Gets the list of countries
        /// </summary>
        /// <returns>List of countries</returns>
        public virtual CountryList GetCountryList()
        {
            if (this.SecondSource != null)
            {
                // Entries from both sources are joined with no removal of duplicates.
                return this.SecondSource.GetCountryList() + this.CountryListMainSource();
            }
            return this.CountryListMainSource();
        }

        /// <summary>
        /// Gets the list of countries for layout purpose
        /// </summary>
        /// <returns>List of countries in layout form</returns>
        public virtual CountryList GetCountryList(QueryConstraint constraint)
        {
            CountryList retval = new CountryList();

            if (constraint == null)
            {
                throw new System.ArgumentNullException("constraint");
            }
            // Requires a record id, unlike the inverter list, which requires a category.
            if (!constraint.IsValidConstraintValue(QueryConstraints.RecordId))
            {
                throw new System.ArgumentException("The QueryConstraints.RecordID has to be set in constraints.ValidConstraintValues!", "constraints.DataSources");
            }

            // The second source filters by its own SourceType against DataSources inside its call.
            if (this.SecondSource != null)
            {
                CountryList temp = this.SecondSource.GetCountryList(constraint);
                if (temp != null)
                {
                    retval.AddRange(temp);
                }
            }

            // Main source entries are added only when this adapter's type is among the requested
            // DataSources.
            if ((this.SourceType & constraint.DataSources) != 0)
            {
                CountryList temp = this.CountryListMainSource(constraint);
                // A null list is skipped, so the result is never null, only possibly empty.
                if (temp != null)
                {
                    retval.AddRange(temp);
                }
            }

            return retval;
        }

        /// <summary>
        /// Gets the country professional type data
        /// </summary>
        /// <returns>Country professional type data</returns>
        public virtual CountryData GetCountryData(QueryConstraint constraint)
        {
            // Only the main source is queried; country data held by the second source cannot be
            // found here.
            CountryData retval = this.CountryDataMainSource(constraint);
            return retval;
        }

        /// <summary>
        /// Gets the list of locations
        /// </summary>
        /// <returns>List of locations</returns>
        public virtual LocationList GetLocationList()
        {
            if (this.SecondSource != null)
            {
                // Second source locations come first, then the main source locations.
                return this.SecondSource.GetLocationList() + this.LocationListMainSource();
            }
            return this.LocationListMainSource();
        }

        /// <summary>
        /// Gets the list of locations for layout purpose
        /// </summary>
        /// <returns>List of locations in layout form</returns>
        public virtual LocationList GetLocationList(QueryConstraint constraint)
        {
            LocationList retval = new LocationList();

            if (constraint == null)
            {
                throw new System.ArgumentNullException("constraint");
            }
            if (!constraint.IsValidConstraintValue(QueryConstraints.RecordId))
            {
                throw new System.ArgumentException("The QueryConstraints.RecordID has to be set in constraints.ValidConstraintValues!", "constraints.DataSources");
            }

            if (this.SecondSource != null)
            {
                LocationList temp = this.SecondSource.GetLocationList(constraint);
                if (temp != null)
                {
                    retval.AddRange(temp);
                }
            }

            // Same filtering as in GetCountryList: second source entries first, then main ones
            // only when their type is requested.
            if ((this.SourceType & constraint.DataSources) != 0)
            {
                LocationList temp = this.LocationListMainSource(constraint);
                if (temp != null)
                {
                    retval.AddRange(temp);
                }
            }

            return retval;
        }

        /// <summary>
        /// Gets the location data by the given constraint
        /// </summary>
        /// <param name="constraint">Constraint to identify an unique location</param>
        /// <returns>Location data</returns>
        public virtual LocationData GetLocationData(QueryConstraint constraint)
        {
            // Only the main source is queried; the second source is not consulted for a single
            // location.
            LocationData retval = this.LocationDataMainSource(constraint);
            return retval;
        }

        /// <summary>
        /// Verifies the datasource in general
        /// </summary>
        /// <returns></returns>
        public override DataSourceCheckResults CheckDataSource()
        {
            DataSourceCheckResults retval = DataSourceCheckResults.NoErrors;

            retval |= base.CheckDataSource();

            return retval;
        }

        /// <summary>
        /// Creats the datasource within the actual file location
        /// </summary>
        /// <param name="replaceExisting">When set to <c>True</c> existing datasource gets replaced</param>
        /// <returns></returns>
        public override bool CreateDataSource(bool replaceExisting)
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

        public bool SetSecondSource(LocationAdapterBase secondSource)
        {
            bool retval = false;

            // A second source is attached at most once and must be a user data source under a
            // RenmenoData main source.
            if ((this.SecondSource == null) && this.IsValidSecondSource(secondSource))
            {
                // A source that already has its own second source is refused, keeping merge
                // recursion one level deep.
                if (secondSource.SecondSource == null)
                {
                    this.SecondSource = secondSource;
                    retval = true;
                }
            }

            return retval;
        }
    }
}
