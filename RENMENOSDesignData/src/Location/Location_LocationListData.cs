/*
 * Holds location and region records and typed lists of location, region and country records. Each
 * list extends List<T> and adds three things: an array snapshot, a + operator that concatenates
 * two lists, and linear first-match lookups by id, name or code. The record classes upper-case
 * their codes when assigned and order themselves by numeric id through CompareTo. Their write-only
 * legacy setters forward to the current properties. Every list and record here reports the same
 * fixed LocationTypes value, RenmenoLocationAll, whatever data it holds.
 */
using System;
using System.Collections.Generic;

namespace RENMENO.SDesign.Data.Location
{
    /// <summary>
    /// Record for one location. CompareTo uses LocationID only, so sorting a list of these orders
    /// it by id, not by name or code.
    /// </summary>
    public class LocationListData : IComparable<LocationListData>
    {
        #region Fields
        /// <summary>
        /// Backing field for LocationCode. Once assigned, it holds the upper-case form of the given
        /// code.
        /// </summary>
        string _locationCode;
        #endregion

        #region Constructor
        public LocationListData ()
        {
        }        

        /// <summary>
        /// Assigns through the properties, so locationCode is upper-cased here too, and a null code
        /// throws from ToUpper.
        /// </summary>
        public LocationListData(int locationID, int countryID, string locationCode, string locationNational, string locationInternational)
        {
            LocationID = locationID;
            CountryID = countryID;
            LocationCode = locationCode;

            LocationNameNational = locationNational;
            LocationNameInternational = locationInternational;
        }      
        #endregion

        #region Public Properties
        /// <summary>
        /// Constant: every instance reports RenmenoLocationAll, whatever its data.
        /// </summary>
        public LocationTypes LocationType { get { return LocationTypes.RenmenoLocationAll; } }
        
        public int LocationID { get; set; }

        public int CountryID { get; set; }

        public string LocationCode
        {
            get
            {
                return _locationCode;
            }
            set
            {
                // Stores the upper-case form, so 'de' is kept as 'DE'.
                // LocationList.FindByLocationCode compares case-sensitively against this stored
                // value, so a search for 'de' finds nothing.
                _locationCode = value.ToUpper();
            }
        }

        public string LocationNameNational { get; set; }
        public string LocationNameInternational { get; set; }

        /// <summary>
        /// Old WCF declaration to support old scripts, declare LocationID to set a value
        /// </summary>
        public int ID { set { this.LocationID = value; } }
        
        /// <summary>
        /// Old WCF declaration to support old scripts, declare LocationNameNational to set a value
        /// </summary>
        public string LandDeutsch { set { this.LocationNameNational = value; } }

        /// <summary>
        /// Old WCF declaration to support old scripts, declare LocationNameInternational to set a value
        /// </summary>
        public string LandEnglisch { set { this.LocationNameInternational = value; } }

        #endregion

        #region IComparable<LandListAusYI> Member

        public int CompareTo(LocationListData other)
        {
            // Compares ids only: two records with the same LocationID compare as 0 even when their
            // names or codes differ.
            return LocationID.CompareTo(other.LocationID);
        }

        #endregion

        public override string ToString()
        {
            // The text form is the international name, which is null until that name is set.
            return LocationNameInternational;
        }
    }
    
    /// <summary>
    /// List of country records with the same snapshot, concatenation and first-match lookups as
    /// LocationList.
    /// </summary>
    public class CountryList : List<CountryListData>
    {
        #region Constructor
        public CountryList()
        {}

        public CountryList(int capacity): base(capacity)
        { }
        #endregion

        #region Public Properties
        /// <summary>
        /// Builds a new array on every read. Changes to the returned array do not reach the list,
        /// and reading it inside a loop copies the whole list each time.
        /// </summary>
        public CountryListData[] Items
        {
            get { return this.ToArray(); }
        }

        /// <summary>
        /// Received the enum, that is part of this list
        /// </summary>
        public LocationTypes LocationTypesInList
        {
            get { return LocationTypes.RenmenoLocationAll; }
        }
        #endregion

        #region Operators
        /// <summary>
        /// Verbindet zwei CountryList-Objekte zu einer neuen Liste
        /// </summary>
        /// <param name="listA">Liste A (Wird immer zu erst eingefügt)</param>
        /// <param name="listB">Liste B</param>
        /// <returns></returns>
        public static CountryList operator +(CountryList listA, CountryList listB)
        {
            // Capacity is preset to the combined count, so the two AddRange calls need no
            // regrowth. Neither operand is changed. Example: lists of 3 and 2 items give a new
            // list of 5, with listA's items at indices 0 to 2 and listB's at 3 and 4.
            CountryList result = new CountryList(listA.Items.Length + listB.Items.Length);
            
            result.AddRange(listA.Items);
            result.AddRange(listB.Items);

            return result;
        }
        #endregion

        #region Instance Methods
        public CountryListData FindByID(int countryID)
        {
            CountryListData CResult = null;

            // Linear scan that stops at the first match. With duplicate ids the earliest entry
            // wins, and null comes back when the list is empty or no id matches.
            foreach (CountryListData item in this)
            {
                if (item.CountryID == countryID)
                {
                    CResult = (CountryListData)item;
                    break;
                }
            }

            return CResult;
        }

        public CountryListData FindByNationalName(string countryName)
        {
            CountryListData CResult = null;

            foreach (CountryListData item in this)
            {
                // String == is an ordinal, case-sensitive comparison, so 'Nord' does not match
                // 'nord'. A null argument matches the first entry whose name is null.
                if (item.CountryNameNational == countryName)
                {
                    CResult = (CountryListData)item;
                    break;
                }
            }

            return CResult;
        }

        public CountryListData FindByInternationalName(string countryName)
        {
            CountryListData CResult = null;

            foreach (CountryListData item in this)
            {
                if (item.CountryNameInternational == countryName)
                {
                    CResult = (CountryListData)item;
                    break;
                }
            }

            return CResult;
        }

        public CountryListData FindByCountryCode(string countryCode)
        {
            CountryListData CResult = null;

            foreach (CountryListData item in this)
            {
                if (item.CountryCode == countryCode)
                {
                    CResult = (CountryListData)item;
                    break;
                }
            }

            return CResult;
        }
        #endregion
    }

    /// <summary>
    /// List of region records. Lookups scan in list order and return the first match or null.
    /// </summary>
    public class RegionList : List<RegionListData>
    {
        #region Constructor
        public RegionList()
        { }

        public RegionList(int capacity): base(capacity)
        { }
        #endregion

        #region Public Properties
        /// <summary>
        /// Each read returns a fresh copy of the current contents.
        /// </summary>
        public RegionListData[] Items
        {
            get { return this.ToArray(); }
        }

        /// <summary>
        /// Received the enum, that is part of this list
        /// </summary>
        public LocationTypes LocationTypesInList
        {
            get 
            {
                return LocationTypes.RenmenoLocationAll;  
            }
        }

        #endregion

        #region Operators
        /// <summary>
        /// Verbindet zwei RegionList-Objekte zu einer neuen Liste
        /// </summary>
        /// <param name="listA">Liste A (Wird immer zu erst eingefügt)</param>
        /// <param name="listB">Liste B</param>
        /// <returns></returns>
        public static RegionList operator +(RegionList listA, RegionList listB)
        {
            // Same rule as the other + operators: a new list holding all of listA, then all of
            // listB. The RegionListData objects are shared by reference, not duplicated.
            RegionList result = new RegionList(listA.Items.Length + listB.Items.Length);
            
            result.AddRange(listA.Items);
            result.AddRange(listB.Items);

            return result;
        }
        #endregion

        #region Instance Methods
        public RegionListData FindByID(int regionID)
        {
            RegionListData RResult = null;

            // First match by RegionID. Null when nothing matches.
            foreach (RegionListData item in this)
            {
                if (item.RegionID == regionID)
                {
                    RResult = (RegionListData)item;
                    break;
                }
            }

            return RResult;
        }

        public RegionListData FindByNationalName(string regionName)
        {
            RegionListData RResult = null;

            foreach (RegionListData item in this)
            {
                // Exact, case-sensitive comparison against the stored national name.
                if (item.RegionNameNational == regionName)
                {
                    RResult = (RegionListData)item;
                    break;
                }
            }

            return RResult;
        }

        public RegionListData FindByInterNationalName(string regionName)
        {
            RegionListData RResult = null;

            foreach (RegionListData item in this)
            {
                if (item.RegionNameInternational == regionName)
                {
                    RResult = (RegionListData)item;
                    break;
                }
            }

            return RResult;
        }

        public RegionListData FindByRegionCode(string regionCode)
        {
            RegionListData RResult = null;

            foreach (RegionListData item in this)
            {
                // RegionCode is upper-cased when stored, so a regionCode that contains lower-case
                // letters never matches here.
                if (item.RegionCode == regionCode)
                {
                    RResult = (RegionListData)item;
                    break;
                }
            }

            return RResult;
        }
        #endregion
    }

    /// <summary>
    /// Record for one region. CompareTo orders by RegionID alone.
    /// </summary>
    public class RegionListData: IComparable<RegionListData>
    {
        #region Fields
        /// <summary>
        /// Backing field for RegionCode. Once assigned, it holds the upper-case form of the given
        /// code.
        /// </summary>
        string _regionCode;
        #endregion

        #region Constructor
        public RegionListData()
        {
        }

        public RegionListData(int regionID, string regionCode, string regionNational, string regionInternational)
        {
            RegionID = regionID;
            // Goes through the upper-casing setter, so the stored code is always the upper-case
            // form of regionCode.
            RegionCode = regionCode;

            RegionNameNational = regionNational;
            RegionNameInternational = regionInternational;
        }        
        #endregion

        #region Public Properties

        /// <summary>
        /// Receive the region type as enum
        /// </summary>
        public LocationTypes LocationTypesInRegion
        {
            // Constant: every region reports RenmenoLocationAll.
            get { return LocationTypes.RenmenoLocationAll; }
        }

        public int RegionID { get; set; }

        public string RegionCode
        {
            get
            {
                return _regionCode;
            }
            set
            {
                // Upper-cases on assignment, so 'by' is stored as 'BY'. Assigning null throws from
                // ToUpper.
                _regionCode = value.ToUpper();
            }
        }

        public string RegionNameNational { get; set; }
        public string RegionNameInternational { get; set; }

        /// <summary>
        /// Old WCF declaration to support old scripts, declare RegionID to set a value
        /// </summary>
        public int ID { set { this.RegionID = value; } }
        /// <summary>
        /// Old WCF declaration to support old scripts, declare RegionNameNational to set a value
        /// </summary>
        public string RegionDeutsch { set { this.RegionNameNational = value; } }

        /// <summary>
        /// Old WCF declaration to support old scripts, declare RegionNameInternational to set a value
        /// </summary>
        public string RegionEnglisch { set { this.RegionNameInternational = value; } }

        #endregion

        #region IComparable<LandListAusYI> Member

        public int CompareTo(RegionListData other)
        {
            // Ties on RegionID compare as 0 whatever the names are.
            return RegionID.CompareTo(other.RegionID);
        }

        #endregion

        public override string ToString()
        {
            // The text form is the international name, which is null until that name is set.
            return RegionNameInternational;
        }

    }

    /// <summary>
    /// List of location records with snapshot, concatenation and first-match lookups.
    /// </summary>
    public class LocationList : List<LocationListData>
    {
        #region Constructor
        public LocationList()
        {}

        public LocationList(int capacity) : base(capacity) 
        {}
        #endregion

        #region Public Properties
        public LocationListData[] Items
        {
            // A fresh array copy on each access.
            get { return this.ToArray(); }
        }

        /// <summary>
        /// Received the enum, that is part of this list
        /// </summary>
        public LocationTypes LocationTypesInList
        {
            get { return LocationTypes.RenmenoLocationAll; }
        }
        #endregion

        #region Operators
        /// <summary>
        /// Verbindet zwei LocationList-Objekte zu einer neuen Liste
        /// </summary>
        /// <param name="listA">Liste A (Wird immer zu erst eingefügt)</param>
        /// <param name="listB">Liste B</param>
        /// <returns></returns>
        public static LocationList operator +(LocationList listA, LocationList listB)
        {
            // Builds a new list in order listA then listB, sized to their combined count. The
            // LocationListData objects are shared by reference with both operands.
            LocationList result = new LocationList(listA.Items.Length + listB.Items.Length);
            
            result.AddRange(listA.Items);
            result.AddRange(listB.Items); 

            return result;
        }

        #endregion

        #region Instance Methods
        public LocationListData FindByID(int locationID)
        {
            LocationListData LResult = null;

            // First entry with a matching LocationID, or null.
            foreach (LocationListData item in this)
            {
                if (item.LocationID == locationID)
                {
                    LResult = (LocationListData)item;
                    break;
                }
            }

            return LResult;
        }

        public LocationListData FindByNationalName(string locationName)
        {
            LocationListData LResult = null;

            foreach (LocationListData item in this)
            {
                // Ordinal, case-sensitive match on the national name. The first of any duplicates
                // is returned.
                if (item.LocationNameNational == locationName)
                {
                    LResult = (LocationListData)item;
                    break;
                }
            }

            return LResult;
        }

        public LocationListData FindByInternationalName(string locationName)
        {
            LocationListData LResult = null;

            foreach (LocationListData item in this)
            {
                if (item.LocationNameInternational == locationName)
                {
                    LResult = (LocationListData)item;
                    break;
                }
            }

            return LResult;
        }

        public LocationListData FindByLocationCode(string locationCode)
        {
            LocationListData CResult = null;

            foreach (LocationListData item in this)
            {
                // Stored codes are upper case, so the caller must pass an upper-case locationCode
                // for this to match.
                if (item.LocationCode == locationCode)
                {
                    CResult = (LocationListData)item;
                    break;
                }
            }

            return CResult;
        }
        #endregion
    }
}
