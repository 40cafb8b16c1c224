/*
 * Checks InverterManager against the sample inverter database that SampleDb reads from the test
 * output folder, and checks that XMLDatabaseSetting.DeSerialize turned the configured file names
 * into absolute paths. Each test class builds its own SampleDb, so every test gets a fresh
 * per-user folder that Dispose deletes. The manager is built from the settings SampleDb has
 * already deserialized, so it works on the same absolute paths the second class checks.
 */
using System;
using System.IO;
using System.Linq;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.Inverter;
using RENMENO.SDesign.System.Inverter;
using Xunit;

namespace LanbeTor.Tests.DataSource
{
    /// <summary>
    /// InverterManager on the sample inverters: 1 (string, indoor, certified for country bits 1,
    /// 2 and 4), 2 (string, multi-string, transformerless; bits 1 and 2) and 3 (multi-string,
    /// transformerless, reactive power; bits 1, 2 and 4).
    /// </summary>
    public class InverterManagerTests : IDisposable
    {
        readonly SampleDb _db = new SampleDb();
        /// <summary>
        /// Assigned in the constructor body, which runs after the _db field initializer, so the
        /// settings are already read when the manager is built.
        /// </summary>
        readonly InverterManager _man;

        public InverterManagerTests() { _man = new InverterManager(_db.Settings); }

        public void Dispose() { _db.Dispose(); }

        /// <summary>
        /// The filter enum is passed as its int, so flags combined with | reach GetInverterList as
        /// one value; the ids keep the list's order.
        /// </summary>
        int[] Ids(int wrLandId, SDInverterCategory filter)
        {
            return _man.GetInverterList(wrLandId, (int)filter).Select(i => i.InverterID).ToArray();
        }

        [Fact]
        public void AllInverters()
        {
            Assert.Equal(new[] { "Lumen 3000", "Lumen 5000 MS", "Lumen 10000 TL3" }, _man.GetInverterList().Select(i => i.InverterName));
        }

        [Fact]
        public void InvertersFilteredByCountryAndCategory()
        {
            // With UseLocation alone the country bit decides: bit 2 is in the sets of all three
            // samples.
            Assert.Equal(new[] { 1, 2, 3 }, Ids(2, SDInverterCategory.UseLocation));
            // Bit 4 is missing from inverter 2's set (bits 1 and 2), so only 1 and 3 remain.
            Assert.Equal(new[] { 1, 3 }, Ids(4, SDInverterCategory.UseLocation));
            // Combined flags narrow further: of the bit-4 inverters 1 and 3, only 3 is
            // transformerless.
            Assert.Equal(new[] { 3 }, Ids(4, SDInverterCategory.UseLocation | SDInverterCategory.Trafolos));
            // Inverter 2 is listed although it lacks bit 4, so without UseLocation the country bit
            // does not filter.
            Assert.Equal(new[] { 2, 3 }, Ids(4, SDInverterCategory.Trafolos));
            Assert.Equal(new[] { 1, 2 }, Ids(4, SDInverterCategory.String));
            // No sample carries either category, so the result is an empty list.
            Assert.Empty(Ids(1, SDInverterCategory.Archiv | SDInverterCategory.SunnyCentral));
        }

        [Fact]
        public void OneInverterWithItsGridVoltages()
        {
            InverterData two = _man.GetInverterData(2);
            Assert.Equal("Lumen 5000 MS", two.InverterName);
            Assert.Equal(2070, two.KategorieCode);
            Assert.Equal(new[] { 12.0, 12, 12 }, two.MaxDcStrom);
            Assert.Equal(96.3, two.WirkungsgradEu);
            Assert.Equal(new[] { 220, 230, 240 }, two.NetzSpannungsWerte);

            InverterData three = _man.GetInverterData(3);
            // The array keeps three entries even where the third input's value is 0.
            Assert.Equal(new[] { 22.0, 11, 0 }, three.MaxDcStrom);
            Assert.Equal(0.8, three.VerschiebungsfaktorMin);
            Assert.Equal(new[] { 220, 230, 240, 277 }, three.NetzSpannungsWerte);

            // An id with no record gives null rather than an exception.
            Assert.Null(_man.GetInverterData(9));
        }

        [Fact]
        public void DataVersions()
        {
            // One "name: version" string for each table read, inverters first, then grids.
            Assert.Equal(new[] { "Wechselrichter: 1.0", "Netze: 1.0" }, _man.GetDBVersion());
        }
    }

    public class DatabaseSettingTests : IDisposable
    {
        readonly SampleDb _db = new SampleDb();

        public void Dispose() { _db.Dispose(); }

        [Fact]
        public void DeSerializeGivesAbsolutePaths()
        {
            // Relative data file names are combined with OutDir, the startupPath passed by
            // SampleDb; the module source lists more than one file.
            Assert.Equal(Path.Combine(SampleDb.OutDir, "Data/Modules.enc"), _db.Settings.ModuleDBInfo.DataSourceFiles[1]);
            Assert.Equal(Path.Combine(SampleDb.OutDir, "Data/Inverters.enc"), _db.Settings.InverterDBInfo.DataSourceFiles[0]);
            Assert.All(_db.Settings.LocationDBInfo.DataSourceFiles, f => Assert.True(File.Exists(f), f));

            string userModules = _db.Settings.ModuleDBInfo.UserDataSourceFiles[1];
            Assert.Equal(Path.Combine(_db.UserDir, "LanbeTor/Modules.user.xml"), userModules);
            // DeSerialize creates the folder of each user file, so it exists before anything is
            // written there.
            Assert.True(Directory.Exists(Path.GetDirectoryName(userModules)));

            // The weather entry is a prefix plus a suffix starting with ".", which MakeAbsolute
            // leaves as it is; a location's file is prefix + id + suffix, as W + 3 + .enc on the
            // next line.
            Assert.Equal(new[] { Path.Combine(SampleDb.OutDir, "Data/Weather/W"), ".enc" }, _db.Settings.WheaterDataInfo.DataSourceFiles);
            Assert.True(File.Exists(_db.Settings.WheaterDataInfo.DataSourceFiles[0] + "3.enc"));
            // The weather source has an empty user file list, so nothing is combined or created
            // for it.
            Assert.Empty(_db.Settings.WheaterDataInfo.UserDataSourceFiles);
        }
    }
}
