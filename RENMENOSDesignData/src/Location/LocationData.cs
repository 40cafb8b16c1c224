using System;

namespace RENMENO.SDesign.Data.Location
{
    /// <summary>
    /// List entry for a country; ordering uses CountryID only.
    /// </summary>
    public class CountryListData : IComparable<CountryListData>
    {
        public int CountryID { get; set; }

        public int RegionID { get; set; }

        public string CountryCode { get; set; }

        public string CountryNameNational { get; set; }

        public string CountryNameInternational { get; set; }

        /// <summary>
        /// Names of the data file, declare CountryID, RegionID and the country names to set a value
        /// </summary>
        public int ID { set { this.CountryID = value; } }

        public int Region_ID { set { this.RegionID = value; } }

        public string LandDeutsch { get { return this.CountryNameNational; } set { this.CountryNameNational = value; } }

        public string LandEnglisch { get { return this.CountryNameInternational; } set { this.CountryNameInternational = value; } }

        public int CompareTo(CountryListData other)
        {
            return CountryID.CompareTo(other.CountryID);
        }

        public override string ToString()
        {
            return CountryNameInternational;
        }
    }

    /// <summary>
    /// Full country data set.
    /// </summary>
    public class CountryData : CountryListData
    {
        /// <summary>
        /// The country as a bit of the inverters' CountryCode.
        /// </summary>
        public int WrLandID { get; set; }

        public double Default_Netzspannung { get; set; }
    }

    /// <summary>
    /// Full location data set with the values the yield calculation needs.
    /// </summary>
    public class LocationData : LocationListData
    {
        public int LandID { set { this.CountryID = value; } }

        public string StadtDeutsch { set { this.LocationNameNational = value; } }

        public string StadtEnglisch { set { this.LocationNameInternational = value; } }

        public string Stadt { get; set; }

        public string Land { get; set; }

        public double Breitengrad { get; set; }

        public double Laengengrad { get; set; }

        public double Laengengrad_Korrektur { get; set; }

        public double Faktor { get; set; }

        /// <summary>
        /// Minutes between two weather records.
        /// </summary>
        public int Delta_time { get; set; }

        public int Nennleistungsverhaeltnis_von { get; set; }

        public int Nennleistungsverhaeltnis_bis { get; set; }

        public double OptimalerNeigungswinkel { get; set; }

        public double Azimut_Vorgabe { get; set; }
    }

    /// <summary>
    /// Weather of a location: one entry a record in the arrays, or one record in the single values.
    /// </summary>
    public class LocationWeatherData
    {
        public int[] Monat { get; set; }

        public int[] Tag { get; set; }

        public int[] Minute { get; set; }

        public int[] Global { get; set; }

        public int[] Temp { get; set; }

        public int RadiationGlobalHorizontal { get; set; }

        public int Temperature { get; set; }
    }

    /// <summary>
    /// Sun angles of a location: the sunset hour angle of each day and one set a record.
    /// </summary>
    public class LocationAngleData
    {
        public double[] SunsetHourAngle { get; set; }

        public LocationAngleSingleDataSet[] LocationAngles { get; set; }

        public bool IsLocationAnglesFromFile { get; set; }

        /// <summary>
        /// Angle between the module's normal and the sun, one a record
        /// </summary>
        public double[] IncidenceAngle { get; set; }

        public bool IsIncidenceAngleFromFile { get; set; }
    }

    public class LocationAngleSingleDataSet
    {
        public double Omega { get; set; }

        public double Gamma { get; set; }

        public double Alpha { get; set; }
    }
}
