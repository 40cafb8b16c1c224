/*
 * Builds one adapter for location records and one for weather data from the database settings,
 * then answers region, country, location and weather queries by passing query constraints to them.
 * The constructor sets both adapters or throws, so every other method can assume they exist. The
 * ID-based queries share one constraint shape: local source, published records, the ID as the only
 * record ID. Location lists taken by country, and the text outline from GetDBInfo, keep only
 * locations for which the weather adapter reports a data source.
 */
using System;
using System.Collections.Generic;

using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.Settings;
using RENMENO.SDesign.Data.Source;
using RENMENO.SDesign.Data.Source.Location;
using RENMENO.SDesign.Data.Source.XML;
using RENMENO.SDesign.Data.Location;

namespace RENMENO.SDesign.System.Location
{
    public class LocationManager : ILocation
    {
        LocationAdapterBase _locationAdpater;
        WeatherDataAdapterBase _weatherAdapter;

        /// <summary>
        /// Chooses adapters from the source types in the settings: the location adapter accepts
        /// only XML, and for weather data XMLData selects the CSV adapter and XMLIndex selects the
        /// BIN adapter. Any other value throws ArgumentException, so no instance exists with an
        /// unset adapter.
        /// </summary>
        public LocationManager(DatabaseSetting settings)
        {
            switch (settings.LocationDBInfo.DataSourceTyp)
            {
                case DataSource.XML:
                _locationAdpater = new XMLLocationAdapter(DataSourceTypes.Local, settings.LocationDBInfo.DataSourceFiles);
                break;

                default:
                throw new ArgumentException ("type " + settings.LocationDBInfo.DataSourceTyp + " for location-adapter not possible!");
            }
            switch (settings.WheaterDataInfo.DataSourceTyp)
            {
                case DataSource.XMLData:
                    _weatherAdapter = new CSVWeatherDataAdapter(DataSourceTypes.Local, settings.WheaterDataInfo.DataSourceFiles);
                break;

                case DataSource.XMLIndex:
                    _weatherAdapter = new BINWeatherDataAdapter(DataSourceTypes.Local, settings.WheaterDataInfo.DataSourceFiles);
                break;

                default:
                    throw new ArgumentException("type " + settings.WheaterDataInfo.DataSourceTyp + " for wheather-data-adapter not possible!");
            }
        }

        /// <summary>
        /// Walks regions, then each region's countries, then each country's locations, and emits
        /// one line per entry formatted as "International (National)". Indentation of 0, 3 and 6
        /// spaces marks the level. For example, a region with one country and no locations that
        /// have weather data yields two lines.
        /// </summary>
        public string[] GetDBInfo()
        {
            List<string> infoList = new List<string>();
            RegionList regions = _locationAdpater.GetRegionList();
            foreach (RegionListData region in regions)
            {
                infoList.Add(region.RegionNameInternational + " (" + region.RegionNameNational + ")");
                CountryList countries = this.GetCountryList(region.RegionID);

                foreach (CountryListData country in countries)
                {
                    infoList.Add("   " + country.CountryNameInternational + " (" + country.CountryNameNational + ")");
                    LocationList locations = this.GetLocationList(country.CountryID);

                    foreach (LocationListData location in locations)
                    {
                        // Only locations with a weather data source are listed, so countries and
                        // regions can appear with nothing under them.
                        if (this._weatherAdapter.ExistsDataSource(location.LocationID))
                            infoList.Add("      " + location.LocationNameInternational + " (" + location.LocationNameNational + ")");
                    }
                }
            }

			// Returns null instead of an empty array when there are no regions at all, so callers
			// must check for null.
			if (infoList.Count > 0)
			{
				string[] infos = new string[infoList.Count];
				infoList.CopyTo(infos);
				return infos;
			}
			return null;
        }

        /// <summary>
        /// Always returns three entries in the fixed order region, country, loc, each being
        /// whatever the location adapter reports for that key.
        /// </summary>
        public string[] GetDBVersion()
        {
            string[] verstions = new string[3];

            verstions[0] = _locationAdpater.GetSourceInfoValue("region");
            verstions[1] = _locationAdpater.GetSourceInfoValue("country");
            verstions[2] = _locationAdpater.GetSourceInfoValue("loc");

            return verstions;
        }

        #region ILocation members
        public RegionList GetRegionList()
        {
            return _locationAdpater.GetRegionList();
        }
        /// <summary>
        /// The location type argument is not passed on; the result is the same as for the
        /// parameterless overload, as with the other LocationTypes overloads below.
        /// </summary>
        public RegionList GetRegionList(LocationTypes locationType)
        {
            return _locationAdpater.GetRegionList();
        }
        public CountryList GetCountryList(int regionID)
        {
            // ById together with ByDataSource marks which constraint fields the adapter should
            // apply: the record IDs and the Local data source.
            QueryConstraint constraints = new QueryConstraint
            {
                DataSources = DataSourceTypes.Local,
                RecordFlags = DataRecordFlags.IsPublished,
                ValidConstraintValues = QueryConstraints.ById | QueryConstraints.ByDataSource
            };
            // The region ID is the only record ID, so the adapter returns the countries belonging
            // to that one region.
            constraints.RecordIds = new int[] { regionID };

            return _locationAdpater.GetCountryList(constraints);
        }
        public CountryList GetCountryList()
        {
            return _locationAdpater.GetCountryList();
        }
        public CountryList GetCountryList(LocationTypes locationType)
        {
            return _locationAdpater.GetCountryList();
        }
        public LocationList GetLocationList()
        {
            return _locationAdpater.GetLocationList();
        }
        public LocationList GetLocationList(LocationTypes locationType)
        {
            return _locationAdpater.GetLocationList();
        }
        /// <summary>
        /// Asks the adapter for the locations of the given country, then copies into a new list
        /// only those for which the weather adapter has a data source.
        /// </summary>
        public LocationList GetLocationList(int countryID)
        {
            QueryConstraint constraints = new QueryConstraint
            {
                DataSources = DataSourceTypes.Local,
                RecordFlags = DataRecordFlags.IsPublished,
                ValidConstraintValues = QueryConstraints.ById | QueryConstraints.ByDataSource
            };
            constraints.RecordIds = new int[] { countryID };

            LocationList locationList = new LocationList();
            foreach (LocationListData location in _locationAdpater.GetLocationList(constraints))
            {
                if (_weatherAdapter.ExistsDataSource(location.LocationID))
                    locationList.Add(location);
            }
            return locationList;
        }
        public LocationData GetLocationData(int locationID)
        {
		    QueryConstraint constraints = new QueryConstraint
            {
                DataSources = DataSourceTypes.Local,
                RecordFlags = DataRecordFlags.IsPublished,
                ValidConstraintValues = QueryConstraints.ById | QueryConstraints.ByDataSource
            };
            constraints.RecordIds = new int[] { locationID };

            LocationData	locationData = _locationAdpater.GetLocationData(constraints);
            return locationData;
        }
        public CountryData GetCountryData(int countryID)
        {
		    QueryConstraint constraints = new QueryConstraint
            {
                DataSources = DataSourceTypes.Local,
                RecordFlags = DataRecordFlags.IsPublished,
                ValidConstraintValues = QueryConstraints.ById | QueryConstraints.ByDataSource
            };
            constraints.RecordIds = new int[] { countryID };

            CountryData countryData = _locationAdpater.GetCountryData(constraints);
            return countryData;
        }
        /// <summary>
        /// Uses the same constraint as the other ID queries, but sends it to the weather adapter
        /// instead of the location adapter.
        /// </summary>
        public LocationWeatherData GetWheaterData(int locationID, int deltaTime)
        {   
            QueryConstraint constraints = new QueryConstraint
            {
                DataSources = DataSourceTypes.Local,
                RecordFlags = DataRecordFlags.IsPublished,
                ValidConstraintValues = QueryConstraints.ById | QueryConstraints.ByDataSource
            };
            constraints.RecordIds = new int[] { locationID };
            // The deltaTime value travels in the UserIds field as a one-element array next to the
            // location ID.
            constraints.UserIds = new int[] { deltaTime };

            LocationWeatherData weatherData = _weatherAdapter.GetLocationWeatherData(constraints);
            return weatherData;
        }
        #endregion
    }
}
