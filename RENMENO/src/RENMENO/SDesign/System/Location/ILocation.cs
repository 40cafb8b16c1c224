/*
 * Declares lookups for regions, countries and locations. Each list can be fetched in full or
 * narrowed by a location type, and countries and locations can also be filtered by a region ID or
 * a country ID.
 */
using System;

using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.Location;
using RENMENO.SDesign.Data.Module;

namespace RENMENO.SDesign.System.Location
{
    internal interface ILocation
    {
        RegionList GetRegionList();
        RegionList GetRegionList(LocationTypes locationType);

        CountryList GetCountryList();
        CountryList GetCountryList(LocationTypes locationType);
        CountryList GetCountryList(Int32 regionID);

        LocationList GetLocationList();
        LocationList GetLocationList(LocationTypes locationType);
        LocationList GetLocationList(Int32 countryID);

    }
}
