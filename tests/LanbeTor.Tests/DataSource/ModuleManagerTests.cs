/*
 * Drives the module manager through reflection against the sample database and a fresh per-test
 * user folder. A manager is built in the constructor, and its public methods are found by name and
 * argument count and invoked, with TargetInvocationException unwrapped so that asserts see the
 * manager's own exception. The tests cover manufacturer, module and cell technology lookups, and
 * the user data path: saving a system module copies it and its manufacturer under user IDs into
 * user files, saving again updates it, and deleting removes it. They also cover an old user module
 * file being imported, the data versions, and a constructor failure when a module file is missing.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.Module;
using RENMENO.SDesign.Data.Settings;
using RENMENO.SDesign.Data.Source;
using RENMENO.SDesign.System.Location;
using Xunit;

namespace LanbeTor.Tests.DataSource
{
    /// <summary>
    /// ModuleManager (internal to its assembly, so reached by reflection) on the sample modules:
    /// Sonnenfeld Solar (1) makes modules 1 to 3, Nordlicht Photovoltaik (2) modules 4 (thin film,
    /// category 2) to 6.
    /// </summary>
    public class ModuleManagerTests : IDisposable
    {
        /// <summary>
        /// The type is fetched by its full name from the assembly that holds LocationManager, so it
        /// resolves to null if that name no longer exists there.
        /// </summary>
        static readonly Type ManagerType = typeof(LocationManager).Assembly.GetType("RENMENO.SDesign.System.Module.ModuleManager");
        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so every test gets
        /// its own user folder, and user files saved by one test are not seen by another.
        /// </summary>
        readonly SampleDb _db = new SampleDb();
        readonly object _man;

        public ModuleManagerTests()
        {
            _man = New(_db.Settings);
        }

        public void Dispose() { _db.Dispose(); }

        static object New(DatabaseSetting settings)
        {
            try { return Activator.CreateInstance(ManagerType, settings); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        object Call(string name, params object[] args) { return CallOn(_man, name, args); }

        /// <summary>
        /// Overloads are told apart only by parameter count, so GetModuleList with one and with two
        /// arguments resolve to different methods; two public overloads with the same count would
        /// make Single throw.
        /// </summary>
        static object CallOn(object man, string name, params object[] args)
        {
            try { return ManagerType.GetMethods().Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(man, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// The argument array is read back after Invoke so that, if the parameter is passed by
        /// reference, the object the method writes back is returned; the save must also report
        /// true.
        /// </summary>
        ModuleData Save(ModuleData data)
        {
            object[] args = { data };
            Assert.True((bool)ManagerType.GetMethod("UpdateUserModule").Invoke(_man, args));
            return (ModuleData)args[0];
        }

        ModuleData Module(int id) { return (ModuleData)Call("GetModuleData", id); }

        /// <summary>
        /// Keeps the order the list returns, so the asserts also check ordering.
        /// </summary>
        static int[] Ids(ModuleList list) { return list.Select(m => m.ModuleId).ToArray(); }

        [Fact]
        public void SystemManufacturersAndUserManufacturers()
        {
            var system = (ModuleManufacturerList)Call("GetModuleManufacturerList", false);
            Assert.Equal(new[] { "Sonnenfeld Solar", "Nordlicht Photovoltaik" }, system.Select(m => m.ManufacturerName));

            // Saving system module 5 creates a user copy of its manufacturer, Nordlicht
            // Photovoltaik, so the list including user data grows from 2 to 3, and that copy's
            // base ID points back to system manufacturer 2.
            Save(Module(5));
            var all = (ModuleManufacturerList)Call("GetModuleManufacturerList", true);
            Assert.Equal(3, all.Count);
            var user = all.Single(m => m.ManufacturerId >= GLOBAL.FIRSTUSERDATAID);
            Assert.Equal("Nordlicht Photovoltaik", user.ManufacturerName);
            Assert.Equal(2, user.ManufacturerBaseID);
        }

        [Fact]
        public void ModulesOfAManufacturerWithCategoryFilter()
        {
            Assert.Equal(new[] { 1, 2, 3 }, Ids((ModuleList)Call("GetModuleList", 1)));
            Assert.Equal(new[] { 4, 5, 6 }, Ids((ModuleList)Call("GetModuleList", 2)));
            // With a category as the second argument, manufacturer 2 yields only its thin-film
            // module 4 for category 2, and modules 5 and 6 for category 1.
            Assert.Equal(new[] { 4 }, Ids((ModuleList)Call("GetModuleList", 2, 2)));
            Assert.Equal(new[] { 5, 6 }, Ids((ModuleList)Call("GetModuleList", 2, 1)));
        }

        [Fact]
        public void OneModuleWithItsCellTechnology()
        {
            ModuleData m = Module(4);
            Assert.Equal("NL-100A", m.ModuleName);
            Assert.Equal(2, m.ManufacturerID);
            Assert.Equal(2, m.Kategorie);
            Assert.Equal(3, m.CellTechnology.CellTechnologyId);
            Assert.Equal("Amorphes Silizium (Dünnschicht)", m.CellTechnology.CellTechnologyName);
            Assert.Equal(2, m.CellTechnology.CalculationModel);
            Assert.Equal(1.7, m.CellTechnology.k0);
            Assert.True(m.IsDuennschicht());
            Assert.Equal(new[] { 1, 2, 3 }, ((CellTechnologyList)Call("GetCellTechnologyList", false)).Select(c => c.CellTechnologyId));
            // An unknown module ID gives null rather than an exception.
            Assert.Null(Module(99));
        }

        [Fact]
        public void UserModuleSavedChangedAndDeleted()
        {
            // Index 1 of the user data files is the module file and index 0 the manufacturer file;
            // neither exists until the first save.
            string userModules = _db.Settings.ModuleDBInfo.UserDataSourceFiles[1];
            Assert.False(File.Exists(userModules));

            ModuleData saved = Save(Module(2));
            Assert.True(File.Exists(userModules));
            Assert.True(saved.ModuleId >= GLOBAL.FIRSTUSERDATAID);
            Assert.True(saved.ManufacturerID >= GLOBAL.FIRSTUSERDATAID);
            // The new user manufacturer holds only the copied module, and it keeps the system
            // manufacturer's name.
            Assert.Equal(new[] { saved.ModuleId }, Ids((ModuleList)Call("GetModuleList", saved.ManufacturerID)));
            Assert.Equal("Sonnenfeld Solar", ((ModuleManufacturerData)Call("GetModuleManufacturerData", saved.ManufacturerID)).ManufacturerName);

            ModuleData copy = Module(saved.ModuleId);
            Func<ModuleData, object[]> values = x => new object[] { x.ModuleName, x.Nennleistung, x.MppSpannung, x.MppStrom, x.StcWirkungsgrad,
                x.TKMppSpannung, x.TKMppStromAbsolut, x.AnzahlZellenInModul, x.Laenge, x.Flaeche, x.Gewicht, x.Kategorie, x.MaterialID };
            Assert.Equal(values(Module(2)), values(copy));
            Assert.Equal("Polykristallin", copy.CellTechnology.CellTechnologyName);

            copy.ModuleName = "SF-245P";
            copy.Nennleistung = 245;
            // Saving a module that already has a user ID updates it in place instead of adding a
            // second copy.
            Assert.Equal(saved.ModuleId, Save(copy).ModuleId);
            ModuleData changed = Module(saved.ModuleId);
            Assert.Equal("SF-245P", changed.ModuleName);
            Assert.Equal(245, changed.Nennleistung);

            var adapter = (ModuleAdapterBase)ManagerType.GetProperty("ModuleAdapter").GetValue(_man);
            Assert.True(adapter.DeleteModuleData(changed));
            Assert.Null(Module(saved.ModuleId));
            Assert.Empty((ModuleList)Call("GetModuleList", saved.ManufacturerID));
            // Changing and deleting the copy leaves system module 2 at its original 240.
            Assert.Equal(240, Module(2).Nennleistung);

            // A manufacturer list the user source cannot write is not reported as saved.
            string makers = _db.Settings.ModuleDBInfo.UserDataSourceFiles[0];
            // Replacing the manufacturer file with a directory makes the write fail, which must
            // come back as false.
            File.Delete(makers);
            Directory.CreateDirectory(makers);
            Assert.False(adapter.UpdateModuleManufacturerData(new ModuleManufacturerList(0), "V1.56"));
        }

        // An older user database holds only modules, each naming its manufacturer; the import gives
        // each manufacturer one ID, also where its modules do not follow each other.
        [Fact]
        public void OldUserModulesAreImportedUnderTheirManufacturers()
        {
            string modules = _db.Settings.ModuleDBInfo.UserDataSourceFiles[1];
            Directory.CreateDirectory(Path.GetDirectoryName(modules));
            Func<string, string, string> module = (maker, name) =>
                "<Module><Hersteller>" + maker + "</Hersteller><Modulbezeichnung>" + name + "</Modulbezeichnung><Material>Polykristallin</Material></Module>";
            File.WriteAllText(modules, "<Module_Benutzer Version=\"V1.5\">" + module("Alpha", "A-1") + module("Beta", "B-1") + module("Alpha", "A-2") + "</Module_Benutzer>");

            // A second manager is built because the one from the constructor existed before the
            // old file was written.
            object man = New(_db.Settings);
            var makers = ((ModuleManufacturerList)CallOn(man, "GetModuleManufacturerList", true))
                .Where(m => m.ManufacturerId >= GLOBAL.FIRSTUSERDATAID).ToDictionary(m => m.ManufacturerName, m => m.ManufacturerId);
            Func<string, string[]> names = maker => ((ModuleList)CallOn(man, "GetModuleList", makers[maker])).Select(m => m.ModuleName).ToArray();
            // A-1 and A-2 end up under one Alpha ID even though B-1 lies between them in the file.
            Assert.Equal(new[] { "A-1", "A-2" }, names("Alpha"));
            Assert.Equal(new[] { "B-1" }, names("Beta"));
        }

        [Fact]
        public void DataVersions()
        {
            Assert.Equal(new[] { "Hersteller: 1.0", "Module: 1.0", "Zelltechnologien: 1.0" }, (string[])Call("GetDBVersion"));
        }

        [Fact]
        public void MissingModuleFileStopsTheManager()
        {
            // Pointing the module data file at a path in the empty user folder makes the
            // constructor throw a plain Exception with this message.
            _db.Settings.ModuleDBInfo.DataSourceFiles[1] = Path.Combine(_db.UserDir, "none.enc");
            Assert.Equal("Data source for module-adapter not found!", Assert.Throws<Exception>(() => New(_db.Settings)).Message);
        }
    }
}
