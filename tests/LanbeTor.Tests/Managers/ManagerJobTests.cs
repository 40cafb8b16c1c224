using System;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.Data.Settings;
using RENMENO.SDesign.System;
using Xunit;
using Xunit.Abstractions;

namespace LanbeTor.Tests.Managers
{
    /// <summary>
    /// The managers joined as Program.Main joins them, without the window: one SDAccessLayer,
    /// DBManager, CalculationManager and the ProjectManager FormMain creates, on the sample data.
    /// </summary>
    sealed class App : IDisposable
    {
        public readonly SDAccessLayer Al;
        public readonly ProjectManager Pm;
        public readonly string UserDir = Path.Combine(Path.GetTempPath(), "lt-" + Guid.NewGuid().ToString("N"));
        readonly CalculationManager _calc;

        public App()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            var tr = new TranslateResource(new ResourceManager("GUI1Main.LocalText", typeof(GUI1Main.FormMain).Assembly), "btnDemoText");
            Al = new SDAccessLayer(tr);
            DatabaseSetting settings = XMLDatabaseSetting.DeSerialize(Path.Combine(dir, "dbConfig.xml"), dir, UserDir);
            var db = new DBManager(Al, settings);
            _calc = new CalculationManager(Al, settings);
            Pm = new ProjectManager(Al);
            db.Start();
            _calc.Start();
            Al.SetValue(SDObjectNo.SDInitOn, 0, true);
        }

        public void Pick(SDObjectNo no, int id) => Al.SetValue(no, 0, new SDListStringTableItem { ID = id });
        public SDStringTable Table(SDObjectNo no) => (SDStringTable)Al.GetSDObject(no);
        public T Data<T>(SDObjectNo no) => ((SDDataBaseObject<T>)Al.GetSDObject(no)).Value;
        public double Num(SDObjectNo no, int i = 0) => ((SDObject)Al.GetSDObject(no)).Value(i);

        public static bool Until(Func<bool> ready, int seconds = 8)
        {
            for (int t = 0; t < seconds * 20; t++, Thread.Sleep(50))
                if (ready()) return true;
            return false;
        }

        public void Dispose()
        {
            _calc.Stop();
            try { Directory.Delete(UserDir, true); } catch (IOException) { }
        }
    }

    public class ManagerJobTests
    {
        static int First(App app, SDObjectNo list) => app.Table(list).ListItems(false)[0].ID;

        // Region, country and location as the location panel picks them.
        static void PickLocation(App app, int region = 1, int country = 1)
        {
            app.Pick(SDObjectNo.GUI_COUNTRY_COMBOBOX_ALL, region);
            app.Pick(SDObjectNo.GUI_LOCATION_COMBOBOX_ALL, country);
            app.Pick(SDObjectNo.GUI_LOCATION_COMBOBOX_SINGLE, First(app, SDObjectNo.GUI_LOCATION_COMBOBOX_LOCATION_NATIONAL));
        }

        static void PickModule(App app, int index = 0)
        {
            app.Pick(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_SINGLE_INTERN, First(app, SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_EXTERN));
            app.Pick(SDObjectNo.GUI_MODULE_COMBOBOX_SINGLE_INTERN, app.Table(SDObjectNo.GUI_MODULE_LIST_SINGLE_INTERN).ListItems(false)[index].ID);
        }

        // A whole design as the panels set it: site, module, inverter with the country's grid
        // voltage and power factor 1, cable values, then the module count.
        static void Design(App app, double modules = 12)
        {
            PickLocation(app);
            PickModule(app);
            app.Pick(SDObjectNo.GUI_INVERTER_COMBOBOX_SINGLE, First(app, SDObjectNo.GUI_INVERTER_COMBOBOX_INVERTER));
            app.Al.SetValue(SDObjectNo.GridVoltage, 0, 230.0);
            app.Al.SetValue(SDObjectNo.PowerFactor, 0, 1.0);
            app.Al.SetValue(SDObjectNo.TiltAngle, 0, 30.0);
            app.Al.SetValue(SDObjectNo.SDKabellaengeGS, 0, 20.0);
            app.Al.SetValue(SDObjectNo.SDQueSchnittGS, 0, 4.0);
            app.Al.SetValue(SDObjectNo.SDKabellaengeAC, 0, 20.0);
            app.Al.SetValue(SDObjectNo.SDQueSchnittAC, 0, 6.0);
            app.Al.SetValueForTableItem(SDObjectNo.Generator_Size, 0, true, null, true);
            app.Al.SetValueForTableItem(SDObjectNo.Generator_Size, 1, modules, null, true);
        }

        static bool Has(App app, SDObjectNo no) => app.Al.IsValid(no) && app.Num(no) != -999 && !double.IsNaN(app.Num(no));

        [Fact]
        public void ChoosingRegionCountryAndLocationFillsCountryLocationAndWeather()
        {
            using (var app = new App())
            {
                PickLocation(app);
                Assert.Equal(new[] { "Deutschland", "Spanien" }, Array.ConvertAll(app.Table(SDObjectNo.GUI_COUNTRY_COMBOBOX_ALL_NATIONAL).ListItems(false), i => i.Text));
                Assert.Equal(230, app.Data<RENMENO.SDesign.Data.Location.CountryData>(SDObjectNo.GUI_OWN_LOCATION_COUNTRY_DATA_UPDATABLE).Default_Netzspannung);
                Assert.Equal(First(app, SDObjectNo.GUI_LOCATION_COMBOBOX_LOCATION_NATIONAL), app.Data<RENMENO.SDesign.Data.Location.LocationData>(SDObjectNo.Location_Data).LocationID);
                Assert.True(app.Al.IsValid(SDObjectNo.Location_Weather_Data));
                Assert.Equal(8760, app.Data<RENMENO.SDesign.Data.Location.LocationWeatherData>(SDObjectNo.Location_Weather_Data).Global.Length);
            }
        }

        [Fact]
        public void ChoosingManufacturerAndModuleFillsDataTooltipAndOverview()
        {
            using (var app = new App())
            {
                PickModule(app, 1);
                var module = app.Data<RENMENO.SDesign.Data.Module.ModuleData>(SDObjectNo.GUI_OWN_MODULE_UPDATABLE);
                Assert.Equal(app.Table(SDObjectNo.GUI_MODULE_LIST_SINGLE_INTERN).ListItems(false)[1].Text, module.ModuleName);
                Assert.True(module.Nennleistung > 0);
                Assert.True(app.Al.IsValid(SDObjectNo.GUI_MODULE_TOOLTIP) && app.Al.IsValid(SDObjectNo.GUI_MODULE_SYSTEM_OVERVIEW));
                Assert.Contains(module.ModuleName, app.Al.Text(SDObjectNo.GUI_MODULE_SYSTEM_OVERVIEW));
            }
        }

        [Fact]
        public void InverterListFollowsCountryAndCategoryAndChoiceFillsDataAndGridVoltages()
        {
            using (var app = new App())
            {
                app.Pick(SDObjectNo.GUI_COUNTRY_COMBOBOX_ALL, 1);
                app.Pick(SDObjectNo.GUI_LOCATION_COMBOBOX_ALL, 1);
                var germany = app.Table(SDObjectNo.GUI_INVERTER_COMBOBOX_INVERTER).ListItems(false);
                app.Pick(SDObjectNo.GUI_COUNTRY_COMBOBOX_ALL, 2);
                app.Pick(SDObjectNo.GUI_LOCATION_COMBOBOX_ALL, 3);   // USA
                var usa = app.Table(SDObjectNo.GUI_INVERTER_COMBOBOX_INVERTER).ListItems(false);
                app.Al.SetValue(SDObjectNo.GUI_INVERTER_COMBOBOX_ALL, 0, 8.0);
                var narrowed = app.Table(SDObjectNo.GUI_INVERTER_COMBOBOX_INVERTER).ListItems(false);
                Assert.Equal(new[] { 3, 2, 1 }, new[] { germany.Length, usa.Length, narrowed.Length });
                app.Pick(SDObjectNo.GUI_INVERTER_COMBOBOX_SINGLE, narrowed[0].ID);
                var inverter = app.Data<RENMENO.SDesign.Data.Inverter.InverterData>(SDObjectNo.GUI_OWN_INVERTER_UPDATABLE);
                Assert.Equal(narrowed[0].Text, inverter.InverterName);
                Assert.Equal("Lumen 3000", inverter.InverterName);
                Assert.Contains(240.0, Array.ConvertAll(inverter.NetzSpannungsWerte, v => (double)v));
                Assert.True(app.Al.IsValid(SDObjectNo.GUI_INVERTER_TOOLTIP));
            }
        }
    }
}
