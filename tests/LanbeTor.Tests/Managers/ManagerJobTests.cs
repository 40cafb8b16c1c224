/*
 * Runs the managers together on the sample data and drives them only through SDAccessLayer object
 * numbers, as the panels would. App builds the access layer, DBManager, CalculationManager and
 * ProjectManager, starts the first two managers and then sets SDInitOn to begin a new project;
 * Dispose stops the calculation and deletes the per-user folder. A pick writes an ID into row 0 of
 * a selection table, after which the managers fill the dependent lists and data objects that the
 * tests read back. Lists and records are asserted right after the pick, while calculation results
 * are awaited with App.Until, which polls.
 */
using System;
using System.IO;
using System.Resources;
using System.Threading;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.Data.Settings;
using RENMENO.SDesign.System;
using Xunit;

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
        /// <summary>
        /// Per-user folder passed to DeSerialize, so user module files are written under this App's
        /// own folder.
        /// </summary>
        public readonly string UserDir = Path.Combine(Path.GetTempPath(), "lt-" + Guid.NewGuid().ToString("N"));
        readonly CalculationManager _calc;

        public App()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Texts are looked up in the LocalText resources of the GUI assembly.
            var tr = new TranslateResource(new ResourceManager("GUI1Main.LocalText", typeof(GUI1Main.FormMain).Assembly), "btnDemoText");
            Al = new SDAccessLayer(tr);
            DatabaseSetting settings = XMLDatabaseSetting.DeSerialize(Path.Combine(dir, "dbConfig.xml"), dir, UserDir);
            var db = new DBManager(Al, settings);
            _calc = new CalculationManager(Al, settings);
            Pm = new ProjectManager(Al);
            db.Start();
            _calc.Start();
            Al.SetValue(SDObjectNo.SDInitOn, 0, true);   // FormMain.NewProject when the window first shows
        }

        /// <summary>
        /// The picked item carries only an ID; its Text stays null.
        /// </summary>
        public void Pick(SDObjectNo no, int id) => Al.SetValue(no, 0, new SDListStringTableItem { ID = id });
        public SDStringTable Table(SDObjectNo no) => (SDStringTable)Al.GetSDObject(no);
        /// <summary>
        /// The cast throws if the object is not an SDDataBaseObject of T; Value stays null until a
        /// record was set.
        /// </summary>
        public T Data<T>(SDObjectNo no) => ((SDDataBaseObject<T>)Al.GetSDObject(no)).Value;
        /// <summary>
        /// Element i of the object's values, 0 by default.
        /// </summary>
        public double Num(SDObjectNo no, int i = 0) => ((SDObject)Al.GetSDObject(no)).Value(i);

        /// <summary>
        /// Checks ready, then sleeps 50 ms, up to seconds x 20 times: 8 seconds give 160 tries.
        /// False on timeout lets the caller's assert show its message.
        /// </summary>
        public static bool Until(Func<bool> ready, int seconds = 8)
        {
            for (int t = 0; t < seconds * 20; t++, Thread.Sleep(50))
                if (ready()) return true;
            return false;
        }

        public void Dispose()
        {
            // The calculation is stopped before the folder is removed; an IOException while
            // deleting is ignored.
            _calc.Stop();
            try { Directory.Delete(UserDir, true); } catch (IOException) { }
        }
    }

    public class ManagerJobTests
    {
        /// <summary>
        /// ListItems(false) leaves out the start entry in row 0, so this is the first real record;
        /// with no records, indexing [0] throws.
        /// </summary>
        static int First(App app, SDObjectNo list) => app.Table(list).ListItems(false)[0].ID;

        // Region, country and location as the location panel picks them.
        static void PickLocation(App app, int region = 1, int country = 1)
        {
            // GUI_COUNTRY_COMBOBOX_ALL takes the region id and GUI_LOCATION_COMBOBOX_ALL the
            // country id; each pick fills the list the next line reads.
            app.Pick(SDObjectNo.GUI_COUNTRY_COMBOBOX_ALL, region);
            app.Pick(SDObjectNo.GUI_LOCATION_COMBOBOX_ALL, country);
            app.Pick(SDObjectNo.GUI_LOCATION_COMBOBOX_SINGLE, First(app, SDObjectNo.GUI_LOCATION_COMBOBOX_LOCATION_NATIONAL));
        }

        static void PickModule(App app, int index = 0)
        {
            // The manufacturer is the first real entry of its list; the module is then picked by
            // index from that manufacturer's modules, start entry left out.
            app.Pick(SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_SINGLE_INTERN, First(app, SDObjectNo.GUI_MODULE_MANUFACTURER_COMBOBOX_ALL_EXTERN));
            app.Pick(SDObjectNo.GUI_MODULE_COMBOBOX_SINGLE_INTERN, app.Table(SDObjectNo.GUI_MODULE_LIST_SINGLE_INTERN).ListItems(false)[index].ID);
        }

        // A whole design as the panels set it: site, module, inverter with the country's grid
        // voltage and power factor 1, cable values, then the module count.
        static void Design(App app, double modules = 12)
        {
            PickLocation(app);
            PickModule(app);
            // The inverter list is read after the location picks, since it depends on the chosen
            // country.
            app.Pick(SDObjectNo.GUI_INVERTER_COMBOBOX_SINGLE, First(app, SDObjectNo.GUI_INVERTER_COMBOBOX_INVERTER));
            app.Al.SetValue(SDObjectNo.GridVoltage, 0, 230.0);
            app.Al.SetValue(SDObjectNo.PowerFactor, 0, 1.0);
            app.Al.SetValue(SDObjectNo.TiltAngle, 0, 30.0);
            app.Al.SetValue(SDObjectNo.SDKabellaengeGS, 0, 20.0);
            app.Al.SetValue(SDObjectNo.SDQueSchnittGS, 0, 4.0);
            app.Al.SetValue(SDObjectNo.SDKabellaengeAC, 0, 20.0);
            app.Al.SetValue(SDObjectNo.SDQueSchnittAC, 0, 6.0);
            app.Al.SetValueForTableItem(SDObjectNo.Generator_Size, 0, true, null, true);
            // The module count is set last; with the default 12 the design rounds to 10 modules,
            // as the sizing test shows.
            app.Al.SetValueForTableItem(SDObjectNo.Generator_Size, 1, modules, null, true);
        }

        /// <summary>
        /// ProjectState is read back as its text and parsed; Enum.Parse also accepts a comma list
        /// of names, so combined flags parse.
        /// </summary>
        static SDProjectState State(App app) => (SDProjectState)Enum.Parse(typeof(SDProjectState), app.Al.ValueToString(SDObjectNo.ProjectState, 0));

        /// <summary>
        /// A result counts only if the object is valid and its value is neither -999 nor NaN.
        /// </summary>
        static bool Has(App app, SDObjectNo no) => app.Al.IsValid(no) && app.Num(no) != -999 && !double.IsNaN(app.Num(no));

        [Fact]
        public void ChoosingRegionCountryAndLocationFillsCountryLocationAndWeather()
        {
            using (var app = new App())
            {
                PickLocation(app);
                // Picking region 1 fills the national country list with Europe's two countries.
                Assert.Equal(new[] { "Deutschland", "Spanien" }, Array.ConvertAll(app.Table(SDObjectNo.GUI_COUNTRY_COMBOBOX_ALL_NATIONAL).ListItems(false), i => i.Text));
                // Country 1's grid voltage preset of 230 reaches the country data object.
                Assert.Equal(230, app.Data<RENMENO.SDesign.Data.Location.CountryData>(SDObjectNo.GUI_OWN_LOCATION_COUNTRY_DATA_UPDATABLE).Default_Netzspannung);
                Assert.Equal(First(app, SDObjectNo.GUI_LOCATION_COMBOBOX_LOCATION_NATIONAL), app.Data<RENMENO.SDesign.Data.Location.LocationData>(SDObjectNo.Location_Data).LocationID);
                // The location pick itself loads the weather, a year of 8760 hourly records.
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
                // The module record matches the list text at index 1, the module that was picked.
                Assert.Equal(app.Table(SDObjectNo.GUI_MODULE_LIST_SINGLE_INTERN).ListItems(false)[1].Text, module.ModuleName);
                Assert.True(module.Nennleistung > 0);
                Assert.True(app.Al.IsValid(SDObjectNo.GUI_MODULE_TOOLTIP) && app.Al.IsValid(SDObjectNo.GUI_MODULE_SYSTEM_OVERVIEW));
                // The system overview text names the chosen module.
                Assert.Contains(module.ModuleName, app.Al.Text(SDObjectNo.GUI_MODULE_SYSTEM_OVERVIEW));
            }
        }

        [Fact]
        public void InverterListFollowsCountryAndCategoryAndChoiceFillsDataAndGridVoltages()
        {
            using (var app = new App())
            {
                // Germany (region 1, country 1) first, then the USA (region 2, country 3).
                app.Pick(SDObjectNo.GUI_COUNTRY_COMBOBOX_ALL, 1);
                app.Pick(SDObjectNo.GUI_LOCATION_COMBOBOX_ALL, 1);
                var germany = app.Table(SDObjectNo.GUI_INVERTER_COMBOBOX_INVERTER).ListItems(false);
                app.Pick(SDObjectNo.GUI_COUNTRY_COMBOBOX_ALL, 2);
                app.Pick(SDObjectNo.GUI_LOCATION_COMBOBOX_ALL, 3);   // USA
                var usa = app.Table(SDObjectNo.GUI_INVERTER_COMBOBOX_INVERTER).ListItems(false);
                // Setting the category object to 8 narrows the USA list.
                app.Al.SetValue(SDObjectNo.GUI_INVERTER_COMBOBOX_ALL, 0, 8.0);
                var narrowed = app.Table(SDObjectNo.GUI_INVERTER_COMBOBOX_INVERTER).ListItems(false);
                // Germany lists all three samples, the USA's country bit two, and the category
                // setting leaves one.
                Assert.Equal(new[] { 3, 2, 1 }, new[] { germany.Length, usa.Length, narrowed.Length });
                app.Pick(SDObjectNo.GUI_INVERTER_COMBOBOX_SINGLE, narrowed[0].ID);
                var inverter = app.Data<RENMENO.SDesign.Data.Inverter.InverterData>(SDObjectNo.GUI_OWN_INVERTER_UPDATABLE);
                Assert.Equal(narrowed[0].Text, inverter.InverterName);
                Assert.Equal("Lumen 3000", inverter.InverterName);
                // The USA's 240 V preset is among the chosen inverter's grid voltages.
                Assert.Contains(240.0, Array.ConvertAll(inverter.NetzSpannungsWerte, v => (double)v));
                Assert.True(app.Al.IsValid(SDObjectNo.GUI_INVERTER_TOOLTIP));
            }
        }
    
        [Fact]
        public void WithSizingSetTheResultObjectsGetValues()
        {
            using (var app = new App())
            {
                Design(app);
                // Yield and cable results come from the calculation later, so the test polls for
                // both.
                Assert.True(App.Until(() => Has(app, SDObjectNo.YieldYearProspect) && app.Al.IsValid(SDObjectNo.SDKabelTabelleErgebnis)), "yield did not arrive");
                // 12 x 180 / 1000 = 2.16, checked to 6 decimals.
                Assert.Equal(12 * 180 / 1000.0, app.Num(SDObjectNo.PvCompCharGenInstallPower), 6);           // design power back in kWp
                Assert.Equal(1, app.Num(SDObjectNo.InverterSelectedNumber));
                // The strings hold 10 modules in all, not the 12 requested.
                Assert.Equal(10, app.Num(SDObjectNo.StringLenght) * app.Num(SDObjectNo.StringNumber));
                Assert.True(app.Al.IsValid(SDObjectNo.TxtGeneratorRounded));                                 // 12 -> 10 modules
                Assert.InRange(app.Num(SDObjectNo.PowerRatio), 100, 250);
                // Together with the next line this demands MPP min ≤ MPP at max temperature ≤
                // design MPP ≤ MPP at min temperature ≤ open-circuit string voltage.
                Assert.InRange(app.Num(SDObjectNo.MppVoltageMaxTemp), app.Num(SDObjectNo.MppVoltageMin), app.Num(SDObjectNo.MppVoltageDesignTemp));
                Assert.InRange(app.Num(SDObjectNo.MppVoltageMinTemp), app.Num(SDObjectNo.MppVoltageDesignTemp), app.Num(SDObjectNo.OpenCircuitStringVoltage));
                Assert.InRange(app.Num(SDObjectNo.MaxPvGeneratorCurrent), 1, app.Num(SDObjectNo.MaxDcOperCurrInputA));
                double yearly = app.Num(SDObjectNo.YieldYearProspect), specific = app.Num(SDObjectNo.YieldSpecific);
                Assert.InRange(specific, 700, 1500);
                // Yearly yield must match specific yield times peak power within 2 %; specific
                // 1000 and peak 2 give 2000 ± 40.
                Assert.Equal(specific * app.Num(SDObjectNo.PvPeakpower), yearly, 0.02 * yearly);
                Assert.InRange(app.Num(SDObjectNo.PerformanceRatio), 60, 95);
                Assert.True(app.Al.IsValid(SDObjectNo.ProjectState));
                Assert.Equal(SDProjectState.P_PlanningEasy, State(app));
                // Modules-per-string range, cable results and the cable proposals reach their objects.
                string[] range = ((SDObject)app.Al.GetSDObject(SDObjectNo.ModulesPerString)).TextForDescription;
                // The range texts parse as integers and must enclose the 10 modules per string.
                Assert.InRange(10, int.Parse(range[0]), int.Parse(range[1]));
                Assert.NotNull(((SDObject)app.Al.GetSDObject(SDObjectNo.CALCMaxDCVoltage)).TextForDescription);
                var dc = (SDTableObject)app.Al.GetSDObject(SDObjectNo.SDKabelTabelleGS);
                // The DC cable table is valid and its first cell is a numeric object with a
                // positive value.
                Assert.True(dc.IsValid && ((SDNumericObject)dc[0]).Value(0) > 0);
                Assert.True(((SDNumericObject)((SDTableObject)app.Al.GetSDObject(SDObjectNo.SDKabelGS))[2]).Value(0) > 0);
            }
        }
    
        /// <summary>
        /// IDs in row 0 of the current location, module and inverter tables.
        /// </summary>
        static int[] Selections(App app) => new[] { app.Table(SDObjectNo.GUIcurrentLocation)[0].ID, app.Table(SDObjectNo.GUIcurrentModuleTypA)[0].ID, app.Table(SDObjectNo.GUIcurrentInverterType)[0].ID };

        [Fact]
        public void SavedProjectOpensWithTheSameSelectionsAndValuesAndNewProjectResetsThem()
        {
            using (var app = new App())
            {
                Design(app);
                // -15 differs from the new-project value of -10, so reopening shows it came from
                // the file.
                app.Al.SetValue(SDObjectNo.Temperature_min, 0, -15.0);
                Assert.True(App.Until(() => Has(app, SDObjectNo.YieldYearProspect)));
                int[] chosen = Selections(app);
                double yearly = app.Num(SDObjectNo.YieldYearProspect);
                string file = Path.Combine(app.UserDir, "p.SDPR");
                // Setting ProjektFilePath writes the project to that file.
                app.Al.SetValue(SDObjectNo.ProjektFilePath, 0, file);
                Assert.True(File.Exists(file));

                app.Al.SetValue(SDObjectNo.SDInitOn, 0, true);
                // After a new project, region and both manufacturer selections are back to ID 0.
                Assert.Equal(new[] { 0, 0, 0 }, new[] { app.Table(SDObjectNo.RegionSelected)[0].ID, app.Table(SDObjectNo.PvCompCharSelectedManufacturer)[0].ID, app.Table(SDObjectNo.InverterSelectedManufacturer)[0].ID });
                Assert.False(app.Al.IsValid(SDObjectNo.GUIcurrentLocation) || app.Al.IsValid(SDObjectNo.YieldYearProspect));
                // Temperature_min, TiltAngle and module count return to -10, 0 and 10.
                Assert.Equal(new[] { -10.0, 0.0, 10 }, new[] { app.Num(SDObjectNo.Temperature_min), app.Num(SDObjectNo.TiltAngle), app.Num(SDObjectNo.PvCompCharGenNumOfModules) });

                // Setting ProjektName to a path opens that project file.
                app.Al.SetValue(SDObjectNo.ProjektName, 0, file);
                Assert.Equal(chosen, Selections(app));
                // The values set before saving come back: -15, 30, 12 modules and 230 V.
                Assert.Equal(new[] { -15.0, 30.0, 12, 230 }, new[] { app.Num(SDObjectNo.Temperature_min), app.Num(SDObjectNo.TiltAngle), app.Num(SDObjectNo.PvCompCharGenNumOfModules), app.Num(SDObjectNo.GridVoltage) });
                // The yield is recomputed after opening and must be within 1 % of the saved run's.
                Assert.True(App.Until(() => Math.Abs(app.Num(SDObjectNo.YieldYearProspect) - yearly) < 0.01 * yearly), "yield after opening: " + app.Num(SDObjectNo.YieldYearProspect));
            }
        }
    
        /// <summary>
        /// Saves a user module by setting GUI_USER_MODULE_UPDATABLE to a full record that takes
        /// manufacturer and material from the currently picked module.
        /// </summary>
        static void SaveUserModule(App app)
        {
            PickModule(app);
            var current = app.Data<RENMENO.SDesign.Data.Module.ModuleData>(SDObjectNo.GUI_OWN_MODULE_UPDATABLE);
            // What the module entry form hands over: its fields under a new name.
            app.Al.SetValue(SDObjectNo.GUI_USER_MODULE_UPDATABLE, new RENMENO.SDesign.Data.Module.ModuleData
            {
                ModuleName = "Own 200", ManufacturerID = current.ManufacturerID, ManufacturerName = current.ManufacturerName, MaterialID = current.MaterialID,
                Kategorie = 1, Nennleistung = 200, MppSpannung = 30, MppStrom = 6.67, Kurzschlussstrom = 7.2, Leerlaufspannung = 37, StcWirkungsgrad = 15,
                ZulaessigeSystemspannungModul = 1000, TKLeerlaufspannung = -0.33, TKMppSpannung = -0.45, Laenge = 1580, Breite = 808, Flaeche = 1.28,
                AnzahlZellenInModul = "---", Gewicht = "---",
            });
        }

        [Fact]
        public void SavedUserModuleIsStoredAndItsUserManufacturerSelected()
        {
            using (var app = new App())
            {
                SaveUserModule(app);
                // Saving selects the user manufacturer, whose ID is the negated FIRSTUSERDATAID.
                Assert.Equal(-GLOBAL.FIRSTUSERDATAID, app.Table(SDObjectNo.GUICurrentModuleManufacturerA)[0].ID);
                // The module is written to LanbeTor/Modules.user.xml in the per-user folder, the
                // user file DatabaseSettingTests checks.
                Assert.Contains("<Modulbezeichnung>Own 200</Modulbezeichnung>", File.ReadAllText(Path.Combine(app.UserDir, "LanbeTor", "Modules.user.xml")));
            }
        }

        [Fact]
        public void SavedUserModuleShowsUpInTheUserList()
        {
            using (var app = new App())
            {
                SaveUserModule(app);
                // The new module shows in the module list with an ID of at least FIRSTUSERDATAID
                // and becomes the current module.
                Assert.Contains(app.Table(SDObjectNo.GUI_MODULE_LIST_SINGLE_INTERN).ListItems(false), i => i.Text == "Own 200" && i.ID >= GLOBAL.FIRSTUSERDATAID);
                Assert.Equal("Own 200", app.Data<RENMENO.SDesign.Data.Module.ModuleData>(SDObjectNo.GUI_OWN_MODULE_UPDATABLE).ModuleName);
            }
        }

        [Fact]
        public void OpeningAFileThatIsNoProjectShowsAnErrorAndKeepsNoName()
        {
            using (var app = new App())
            {
                string file = Path.Combine(app.UserDir, "notes.txt");
                File.WriteAllText(file, "no project");
                app.Al.SetValue(SDObjectNo.ProjektName, 0, file);
                // A file that is not a project sets a non-empty general error message and leaves
                // ProjektName empty.
                Assert.True(app.Al.IsValid(SDObjectNo.GeneralErrorMessage));
                Assert.NotEqual(string.Empty, app.Al.ValueToString(SDObjectNo.GeneralErrorMessage, 0));
                Assert.Equal(string.Empty, app.Al.ValueToString(SDObjectNo.ProjektName, 0));
            }
        }

        [Fact]
        public void DesignBreakingTheInverterVoltageLimitShowsItsErrorState()
        {
            using (var app = new App())
            {
                Design(app);
                Assert.True(App.Until(() => Has(app, SDObjectNo.YieldYearProspect)));
                // 16 modules in one string: 16 x 37.6 V open-circuit voltage at -10 °C exceeds the 500 V input limit.
                app.Al.SetValue(SDObjectNo.ModulesPerString, 0, 16.0);
                // Polls until the string voltage passes 500 V and the Error flag is set in the
                // project state; on timeout the message shows both.
                Assert.True(App.Until(() => app.Num(SDObjectNo.OpenCircuitStringVoltage) > 500 && (State(app) & SDProjectState.Error) != 0), State(app) + ", " + app.Num(SDObjectNo.OpenCircuitStringVoltage) + " V");
                // Expected 16 x 50 = 800 V, allowing 780 to 820 V.
                Assert.Equal(16 * 50.0, app.Num(SDObjectNo.OpenCircuitStringVoltage), 20.0);
                // The voltage object's element 0 carries the Error status itself.
                Assert.Equal(SDObjectState.Error, ((SDNumericObject)app.Al.GetSDObject(SDObjectNo.OpenCircuitStringVoltage)).Status(0));
            }
        }
    }
}
