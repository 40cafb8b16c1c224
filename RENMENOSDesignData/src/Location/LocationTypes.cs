using System;

namespace RENMENO.SDesign.Data.Location
{
    /// <summary>
    /// Enum for filterin locations, can be combinded using and-opertator (|)
    /// </summary>
    [Flags()]
    public enum LocationTypes : byte
    {
        UserLocation = 1,
        UserLocationNoCountry = 2,
        /// <summary>
        /// User locations with and without a country.
        /// </summary>
        UserLocationAll = 1 + 2, // 0b00000011

        RenmenoLocationInstalled = 4,
        RenmenoLocationNotInstalled = 8,
        RenmenoLocationToDownload = 16,
        /// <summary>
        /// Does not include RenmenoLocationToDownload.
        /// </summary>
        RenmenoLocationAll = 4 + 8, // 0b00001100

        /// <summary>
        /// User locations together with installed ones.
        /// </summary>
        SelectableLocation = 1 + 4 // 0b00000101
    }
}
