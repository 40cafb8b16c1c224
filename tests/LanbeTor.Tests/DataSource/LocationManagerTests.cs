/*
 * Checks LocationManager on the sample location data: the region, country and location lists, one
 * location and one country record, a year of hourly weather read from the configured source and
 * from binary files, and angle data written and read back by the binary adapter. Every test builds
 * a fresh SampleDb, so changes a test makes to the settings or to its per-user folder stay within
 * that test. Managers are created through Manager(), so a test can change _db.Settings first and
 * then build a manager on them.
 */
using System;
using System.IO;
using System.Linq;
using RENMENO.SDesign.Data.Location;
using RENMENO.SDesign.Data.Source;
using RENMENO.SDesign.Data.Source.XML;
using RENMENO.SDesign.System.Location;
using Xunit;

namespace LanbeTor.Tests.DataSource
{
    /// <summary>
    /// LocationManager on the sample locations: Europe (1) holds Germany (1, Freiburg) and Spain
    /// (2, Sevilla), North America (2) the USA (3, Phoenix); each has a year of hourly weather.
    /// </summary>
    public class LocationManagerTests : IDisposable
    {
        readonly SampleDb _db = new SampleDb();

        public void Dispose() { _db.Dispose(); }

        /// <summary>
        /// A new manager on each call, built from the settings as they are at that moment.
        /// </summary>
        LocationManager Manager() { return new LocationManager(_db.Settings); }

        [Fact]
        public void RegionsCountriesAndLocations()
        {
            LocationManager man = Manager();
            Assert.Equal(new[] { "Europe", "North America" }, man.GetRegionList().Select(r => r.RegionNameInternational));

            // GetCountryList takes a region id and returns only that region's countries, each with
            // RegionID 1 here.
            CountryList europe = man.GetCountryList(1);
            Assert.Equal(new[] { 1, 2 }, europe.Select(c => c.CountryID));
            Assert.Equal(new[] { "Deutschland", "Spanien" }, europe.Select(c => c.CountryNameNational));
            Assert.All(europe, c => Assert.Equal(1, c.RegionID));

            // Country 1 has exactly one location; Single fails on any other count.
            LocationListData freiburg = man.GetLocationList(1).Single();
            Assert.Equal(1, freiburg.LocationID);
            Assert.Equal("Freiburg im Breisgau", freiburg.LocationNameNational);
            Assert.Equal("Freiburg", freiburg.LocationNameInternational);
        }

        [Fact]
        public void OneLocationAndItsCountry()
        {
            LocationData sevilla = Manager().GetLocationData(2);
            // Stadt and LocationNameInternational are separate fields, so the record can carry
            // both "Sevilla" and "Seville".
            Assert.Equal("Sevilla", sevilla.Stadt);
            Assert.Equal("Seville", sevilla.LocationNameInternational);
            Assert.Equal(2, sevilla.CountryID);
            Assert.Equal(37.38, sevilla.Breitengrad);
            Assert.Equal(-5.98, sevilla.Laengengrad);
            Assert.Equal(31, sevilla.OptimalerNeigungswinkel);
            // Delta_time is the minutes between weather records; 60 gives the hourly year
            // AssertYear expects.
            Assert.Equal(60, sevilla.Delta_time);
            Assert.Equal(95, sevilla.Nennleistungsverhaeltnis_von);

            CountryData usa = Manager().GetCountryData(3);
            Assert.Equal("United States", usa.CountryNameInternational);
            // WrLandID 4 is the country bit the inverter list is filtered with;
            // Default_Netzspannung is the country's grid voltage preset.
            Assert.Equal(4, usa.WrLandID);
            Assert.Equal(240, usa.Default_Netzspannung);
        }

        /// <summary>
        /// A full year has 365 x 24 = 8760 hourly records; the first, index 11 and the last record
        /// are checked field by field.
        /// </summary>
        static void AssertYear(LocationWeatherData w)
        {
            Assert.Equal(8760, w.Global.Length);
            Assert.Equal(new[] { 1, 1, 30, 0, 400 }, new[] { w.Monat[0], w.Tag[0], w.Minute[0], w.Global[0], w.Temp[0] });
            // Minute counts from midnight: record 11 is at 11 x 60 + 30 = 690, so records sit at
            // the middle of each hour, and the last, 1410 = 23 x 60 + 30, is on day 31 of month
            // 12.
            Assert.Equal(new[] { 1, 1, 690, 222000, 5300 }, new[] { w.Monat[11], w.Tag[11], w.Minute[11], w.Global[11], w.Temp[11] });
            Assert.Equal(new[] { 12, 31, 1410, 0, 1000 }, new[] { w.Monat[8759], w.Tag[8759], w.Minute[8759], w.Global[8759], w.Temp[8759] });
        }

        [Fact]
        public void WeatherFromCsv()
        {
            AssertYear(Manager().GetWheaterData(1, 60));
        }

        [Fact]
        public void WeatherFromBin()
        {
            LocationManager csv = Manager();
            // Changed after csv was built: the type becomes BIN and the suffix .bin, so bin reads
            // the same locations from binary files.
            _db.Settings.WheaterDataInfo.DataSourceTyp = RENMENO.SDesign.Data.Settings.DataSource.BIN;
            _db.Settings.WheaterDataInfo.DataSourceFiles[1] = ".bin";
            LocationManager bin = Manager();

            AssertYear(bin.GetWheaterData(1, 60));
            LocationWeatherData a = csv.GetWheaterData(3, 60), b = bin.GetWheaterData(3, 60);
            // Both sources must give location 3 the same radiation and temperature, element by
            // element.
            Assert.Equal(a.Global, b.Global);
            Assert.Equal(a.Temp, b.Temp);
            // Asking for 120 minutes gives 4380 records, half of the 8760 hourly ones.
            Assert.Equal(4380, bin.GetWheaterData(1, 120).Global.Length);
        }

        [Fact]
        public void BinAnglesSavedAndReadBack()
        {
            // The adapter is built directly with the relative names W and .bin; this test only
            // writes and reads the angle files under UserDir.
            var bin = new BINWeatherDataAdapter(DataSourceTypes.Local, new[] { "W", ".bin" })
            {
                LocationFile = Path.Combine(_db.UserDir, "L"), IncidenceAngleFile = Path.Combine(_db.UserDir, "I"), ResultSuffix = ".ang"
            };
            // The same constraint, record id 2, selects what is saved and what is read back.
            var q = new QueryConstraint { ValidConstraintValues = QueryConstraints.RecordId, RecordIds = new[] { 2 } };
            var angles = new LocationAngleData
            {
                SunsetHourAngle = Enumerable.Range(0, 365).Select(i => i / 100.0).ToArray(),
                LocationAngles = new[] { new LocationAngleSingleDataSet { Omega = 1, Gamma = 2, Alpha = 3 } },
                IncidenceAngle = new[] { 0.5, 0.25 },
            };
            bin.SaveLocationAnglesToFile(angles, q);

            LocationAngleData read = bin.GetLocationAngleData(q);
            // Both From-file flags are set on the data read back.
            Assert.True(read.IsLocationAnglesFromFile && read.IsIncidenceAngleFromFile);
            Assert.Equal(angles.SunsetHourAngle, read.SunsetHourAngle);
            Assert.Equal(3, read.LocationAngles.Single().Alpha);
            Assert.Equal(angles.IncidenceAngle, read.IncidenceAngle);
        }

        [Fact]
        public void LocationWithoutWeatherFile()
        {
            // Only location 1's weather file is copied into a new folder and the prefix points
            // there, so locations 2 and 3 have no weather file.
            string dir = Path.Combine(_db.UserDir, "Weather");
            Directory.CreateDirectory(dir);
            File.Copy(_db.Settings.WheaterDataInfo.DataSourceFiles[0] + "1.enc", Path.Combine(dir, "W1.enc"));
            _db.Settings.WheaterDataInfo.DataSourceFiles[0] = Path.Combine(dir, "W");
            LocationManager man = Manager();

            // Spain's only location lacks weather, so its list is empty and its weather is null.
            Assert.Empty(man.GetLocationList(2));
            Assert.Null(man.GetWheaterData(2, 60));
            // GetDBInfo lists international names with the national ones in brackets, indented
            // three spaces for a country and six for a location; only Freiburg remains as a
            // location.
            Assert.Equal(new[] { "Europe (Europa)", "   Germany (Deutschland)", "      Freiburg (Freiburg im Breisgau)", "   Spain (Spanien)", "North America (Nordamerika)", "   United States (USA)" }, man.GetDBInfo());
        }

        [Fact]
        public void DataVersions()
        {
            // One "name: version" string each for regions, countries and locations.
            Assert.Equal(new[] { "Regionen: 1.0", "Laender: 1.0", "Standorte: 1.0" }, Manager().GetDBVersion());
        }
    }
}
