/*
 * Exercises the PV step of the shared window by setting its combos, number fields, check boxes and
 * pictures as a user would. Each test then reads back both the controls and the numbered data
 * objects the window keeps in _accessLayer. Run starts every test from a new project in English on
 * the UI thread and fails it if any other modal dialog showed. Values the calculation thread
 * writes back are polled with Follows, and Settle follows every change made through the helpers.
 * The small helpers C, Sd, Nud, Set, Check, Pick and Items keep the lookups by control name and
 * object number short.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.Location;
using RENMENO.SDesign.Data.Module;
using RENMENO.SDesign.Data.ObjectList;
using Xunit;
using static LanbeTor.Tests.Window.WindowHarness;

namespace LanbeTor.Tests.Window
{
    /// <summary>
    /// The jobs of the PV step driven through its controls: location with weather, temperatures,
    /// tilt and azimuth, module choice and plant size; plus the checks the step makes.
    /// </summary>
    public class PvStepJobTests
    {
        /// <summary>
        /// Titles and texts of the dialogs the watcher closed; cleared after the new project, so
        /// only dialogs raised by the test itself count.
        /// </summary>
        static readonly List<string> Unexpected = new List<string>();

        // Runs the test on the UI thread from a new project (its unsaved-changes question answered
        // No); any other modal dialog that shows is closed and fails the test.
        static void Run(Action test)
        {
            OnUiThread(() =>
            {
                var timer = WatchModals(f =>
                {
                    Unexpected.Add(f.Text + ": " + BoxText(f));
                    // Every dialog is answered No, which also answers the unsaved-changes question
                    // that New may raise.
                    f.BeginInvoke((Action)(() => f.DialogResult = DialogResult.No));
                });
                try
                {
                    // English culture makes the combo items and system info texts match the
                    // English literals asserted below.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                    Call(_form, "MnuProjektNeuClick");
                    Settle();
                    Unexpected.Clear();
                    test();
                    // Settled once more so a dialog raised late by the test's last change is still
                    // counted.
                    Settle();
                    Assert.True(Unexpected.Count == 0, string.Join("\n", Unexpected));
                }
                finally { timer.Stop(); }
            });
        }

        static void Wait(Func<bool> done, int steps)
        {
            // Pumps messages in 50 ms steps until done holds or the steps run out, so the wait is
            // at most steps × 50 ms.
            for (int t = 0; t < steps && !done(); t++) { Application.DoEvents(); Thread.Sleep(50); }
        }

        // A value the calculation thread computes: waited for (5 s at most), then compared.
        static void Follows<T>(T expected, Func<T> actual)
        {
            Wait(() => expected.Equals(actual()), 100);
            // The last value is asserted, so a timeout reports the value actually reached.
            Assert.Equal(expected, actual());
        }

        static Control Pv => Field<Control>(_form, "_pvPanel");
        static T C<T>(string name) => Field<T>(Pv, name);
        /// <summary>
        /// Fetches an object by number and casts it to the expected type; a wrong type throws
        /// InvalidCastException.
        /// </summary>
        static T Sd<T>(int no) => (T)_accessLayer.GetSDObject((SDObjectNo)no);
        static decimal Nud(string name) => C<NumericUpDown>(name).Value;
        static void Set(string name, decimal value) { C<NumericUpDown>(name).Value = value; Settle(); }
        static void Check(string name, bool value) { C<CheckBox>(name).Checked = value; Settle(); }
        /// <summary>
        /// The first item is skipped; the lists the tests compare start at the second item.
        /// </summary>
        static string[] Items(string combo) => C<ComboBox>(combo).Items.Cast<object>().Skip(1).Select(x => x.ToString()).ToArray();
        /// <summary>
        /// Joins the non-null labels of the system panel's info array with newlines, so an assert
        /// can look for a manufacturer line followed by its module type.
        /// </summary>
        static string SystemInfo() => string.Join("\n", Field<Label[]>(Field<Control>(_form, "_systemPanel"), "_lblSystemInfo").Where(l => l != null).Select(l => l.Text));

        static void Pick(string combo, string text, Control panel = null)
        {
            // The assert refuses index 0 and a missing text (-1): the choice must be an item after
            // the first.
            int i = Field<ComboBox>(panel ?? Pv, combo).Items.Cast<object>().Select(x => x.ToString()).ToList().IndexOf(text);
            Assert.True(i > 0, combo + " lacks " + text);
            Select(panel ?? Pv, combo, i);
            Settle();
        }

        /// <summary>
        /// Region, country and city in that order, since each choice fills the next list.
        /// </summary>
        static void Location(string country, string city) { Pick("cmbPVRegion", "Europe"); Pick("cmbPVLand", country); Pick("cmbPVStadt", city); }

        // Presses the mouse on the picture, moves it through the given x positions, lets go and
        // moves on: the picture raises its mouse events as under the user's hand.
        static void Drag(string picture, params int[] xs)
        {
            PictureBox box = C<PictureBox>(picture);
            // The mouse handlers of Control are protected, so OnMouseDown, OnMouseMove and
            // OnMouseUp are invoked by reflection, always at y = 50.
            Action<string, int> raise = (what, x) => typeof(Control).GetMethod("OnMouse" + what, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, 50, 0) });
            raise("Down", xs[0]);
            foreach (int x in xs.Skip(1)) raise("Move", x);
            raise("Up", xs.Last()); raise("Move", xs.Last() + 50);
            Settle();
        }

        [Fact]
        public void LocationBringsItsWeatherAndOptimalTilt()
        {
            Run(() =>
            {
                Assert.Equal(new[] { "Europe", "North America" }, Items("cmbPVRegion"));
                Location("Germany", "Freiburg");
                Assert.Equal(new[] { "Germany", "Spain" }, Items("cmbPVLand"));
                Assert.Equal(new[] { "Freiburg" }, Items("cmbPVStadt"));
                // Object 111 holds the location's weather; kept to compare with the next city's
                // below.
                LocationWeatherData weather = Sd<SDDataBaseObject<LocationWeatherData>>(111).Value;
                Assert.Equal(48.0, Sd<SDDataBaseObject<LocationData>>(110).Value.Breitengrad);
                Assert.True(_accessLayer.IsValid((SDObjectNo)111) && weather.Global.Any(g => g > 0), "weather");
                // With the optimised box checked, the tilt field shows the location's tilt, 35
                // here.
                Assert.True(Nud("nudPVNeigung") == 35 && C<CheckBox>("chbPVNeigung").Checked, "optimal tilt");
                Assert.Contains("Germany; Freiburg", SystemInfo());

                Pick("cmbPVLand", "Spain"); Pick("cmbPVStadt", "Seville");
                // String table 3 holds the chosen city name.
                Assert.Equal("Seville", Sd<SDStringTable>(3)[0].Text);
                Assert.Equal(37.38, Sd<SDDataBaseObject<LocationData>>(110).Value.Breitengrad);
                // Different weather for the new city shows it was loaded again, not kept.
                Assert.NotEqual(weather.Global, Sd<SDDataBaseObject<LocationWeatherData>>(111).Value.Global);
                Assert.True(Nud("nudPVNeigung") == 31 && SystemInfo().Contains("Spain; Seville"), "Seville");

                Pick("cmbPVRegion", "North America"); Pick("cmbPVLand", "United States"); Pick("cmbPVStadt", "Phoenix");
                Assert.True(Nud("nudPVNeigung") == 29 && SystemInfo().Contains("United States; Phoenix"), "Phoenix");
            });
        }

        [Fact]
        public void TemperaturesTiltAzimuthAndTrackingByFieldCheckboxAndDrag()
        {
            Run(() =>
            {
                Location("Germany", "Freiburg");
                Check("btnPVDetails", true);
                foreach (var (box, value) in new[] { ("nudPVTempMin", -20), ("nudPVTempArbeit", 45), ("nudPVTempMax", 75) }) Set(box, value);
                // Objects 4, 6 and 7 receive the minimum, working and maximum temperatures.
                Assert.Equal(new[] { -20.0, 45, 75 }, new[] { 4, 6, 7 }.Select(n => Sd<SDNumericObject>(n).Value()));
                Assert.True(C<NumericUpDown>("nudPVTempMin").Visible, "temperature fields shown");
                Check("btnPVDetails", false);

                // Tilt: by field once the optimised box is cleared, by dragging right (up) and left.
                Check("chbPVNeigung", false);
                Set("nudPVNeigung", 20);
                Assert.True(Sd<SDNumericObject>(8).Value() == 20 && SystemInfo().Contains("Tilt angle: 20°") && C<PictureBox>("pcbPVNeigung").Image != null, "tilt");
                // A net drag from x 100 to 125, to the right, raises the tilt from 20 to 22.
                Drag("pcbPVNeigung", 100, 110, 120, 130, 125);
                Assert.True(Nud("nudPVNeigung") == 22 && Sd<SDNumericObject>(8).Value() == 22, "tilt dragged");
                // The optimised box brings back the location's tilt and locks field and drag.
                Check("chbPVNeigung", true);
                // Object 9 holds the optimised flag, and the tilt field is disabled.
                Assert.True(Nud("nudPVNeigung") == 35 && Sd<SDBoolObject>(9)[0] && !C<NumericUpDown>("nudPVNeigung").Enabled, "optimised");
                Drag("pcbPVNeigung", 100, 110);
                Assert.Equal(35, Nud("nudPVNeigung"));

                // Azimuth: by field and by dragging, left raises it.
                Set("nudPVAzimut", 15);
                Assert.True(Sd<SDNumericObject>(10).Value() == 15 && SystemInfo().Contains("Azimuth angle: 15°"), "azimuth");
                // A net drag from x 100 to 85, to the left, raises the azimuth from 15 to 16.
                Drag("pcbPVAzimut", 100, 90, 80, 85);
                Assert.True(Nud("nudPVAzimut") == 16 && Sd<SDNumericObject>(10).Value() == 16, "azimuth dragged");
                // Tracking locks field and drag.
                Check("chbPVAzimut", true);
                Assert.True(Sd<SDBoolObject>(11)[0] && !C<NumericUpDown>("nudPVAzimut").Enabled, "tracking");
                // While tracking is on, the drag leaves the stored 16, which is shown again once
                // tracking ends.
                Drag("pcbPVAzimut", 100, 90);
                Assert.True(Nud("nudPVAzimut") == 16 && SystemInfo().Contains("Azimuth angle: Tracking"), "tracking shown");
                Check("chbPVAzimut", false);
                Assert.True(!Sd<SDBoolObject>(11)[0] && SystemInfo().Contains("Azimuth angle: 16°"), "tracking off");
            });
        }

        [Fact]
        public void ManufacturerModuleTypeAndArchiveFilter()
        {
            Run(() =>
            {
                // The database manufacturers come first; user manufacturers of other tests may follow.
                Assert.Equal(new[] { "Sonnenfeld Solar", "Nordlicht Photovoltaik" }, Items("cmbPVHersteller").Take(2));
                Pick("cmbPVHersteller", "Nordlicht Photovoltaik");
                Assert.Equal(new[] { "NL-100A", "NL-250P", "NL-300M" }, Items("cmbPVModulTyp"));
                // "No archived modules" hides NL-100A, whose category lacks the current bit.
                Check("chbModArchiv", true);
                // Object 12 holds the archive filter, 1.0 while it is on.
                Assert.Equal(1.0, Sd<SDNumericObject>(12).Value());
                Assert.Equal(new[] { "NL-250P", "NL-300M" }, Items("cmbPVModulTyp"));
                Pick("cmbPVModulTyp", "NL-300M");
                // Object 118 holds the chosen module's data; its rated power of 300 also shows in
                // the system info.
                Assert.Equal(300, Sd<SDDataBaseObject<ModuleData>>(118).Value.Nennleistung);
                Assert.True(SystemInfo().Contains("Nordlicht Photovoltaik;\nNL-300M") && SystemInfo().Contains("Power: 300 Wp"), SystemInfo());
                Check("chbModArchiv", false);
                // Turning the filter off brings the hidden module back.
                Assert.Equal(new[] { "NL-100A", "NL-250P", "NL-300M" }, Items("cmbPVModulTyp"));

                Pick("cmbPVHersteller", "Sonnenfeld Solar");
                Assert.Equal(new[] { "SF-180M", "SF-240P", "SF-280M" }, Items("cmbPVModulTyp"));
                Pick("cmbPVModulTyp", "SF-240P");
                Assert.True(Sd<SDStringTable>(14)[0].Text == "SF-240P" && SystemInfo().Contains("Power: 240 Wp"), "SF-240P");
            });
        }

        [Fact]
        public void SizeByPowerOrByModuleCountTheOtherFollows()
        {
            Run(() =>
            {
                Location("Germany", "Freiburg");
                C<RadioButton>("rdbPVLeistung").Checked = true;
                // Sizing by power enables only the power field.
                Assert.True(C<NumericUpDown>("nudPVLeistung").Enabled && !C<NumericUpDown>("nudPVModule").Enabled);
                // The count follows the power once a module gives the power of one.
                Set("nudPVLeistung", 12);
                Pick("cmbPVHersteller", "Sonnenfeld Solar");
                Pick("cmbPVModulTyp", "SF-180M");
                // 12000 Wp / 180 Wp = 66.7 gives 67 modules, and below 10000 / 180 = 55.6 gives
                // 56.
                Follows(67m, () => Nud("nudPVModule"));
                Set("nudPVLeistung", 10);
                Follows(56m, () => Nud("nudPVModule"));
                // Object 23 is false while sizing by power and true while sizing by module count.
                Assert.False(Sd<SDBoolObject>(23)[0], "by power");
                C<RadioButton>("rdbPVModule").Checked = true;
                Assert.True(!C<NumericUpDown>("nudPVLeistung").Enabled && C<NumericUpDown>("nudPVModule").Enabled);
                Set("nudPVModule", 20);
                // 20 × 180 Wp = 3.6 kWp.
                Follows(3.6m, () => Nud("nudPVLeistung"));
                Assert.True(Sd<SDBoolObject>(23)[0], "by count");
                // Another module: the count stays, the power follows.
                Pick("cmbPVModulTyp", "SF-240P");
                Assert.Equal(20, Nud("nudPVModule"));
                // 20 × 240 Wp = 4.8 kWp.
                Follows(4.8m, () => Nud("nudPVLeistung"));
            });
        }

        [Fact]
        public void WithATwoInputInverterTiltAzimuthTrackingAndModuleGoToBothInputs()
        {
            Run(() =>
            {
                Location("Germany", "Freiburg");
                Pick("cmbPVHersteller", "Sonnenfeld Solar");
                Pick("cmbPVModulTyp", "SF-240P");
                // The inverter is chosen on the inverter step, then the PV step is shown again.
                Call(_form, "BtnWrPanelClick");
                Pick("cmbWRAuswahl", "Lumen 10000 TL3", Field<Control>(_form, "_checklisteInverterPanel"));
                Call(_form, "BtnPvPanelClick");
                Check("chbPVNeigung", false); Set("nudPVNeigung", 25); Set("nudPVAzimut", -30); Check("chbPVAzimut", true);
                Pick("cmbPVModulTyp", "SF-280M");
                // Value(i % 2) reads input 0 and then input 1 of each object: tilt (8) and azimuth
                // (10) must be equal on both inputs.
                Assert.Equal(new[] { 25.0, 25, -30, -30 }, new[] { 8, 8, 10, 10 }.Select((n, i) => Sd<SDNumericObject>(n).Value(i % 2)));
                // Objects 9 and 11 hold the optimised and tracking flags per input.
                Assert.Equal(new[] { false, false, true, true }, new[] { 9, 9, 11, 11 }.Select((n, i) => Sd<SDBoolObject>(n)[i % 2]));
                // Tables 14 and 16 hold the module type of the first and second input.
                Assert.Equal(new[] { "SF-280M", "SF-280M" }, new[] { 14, 16 }.Select(n => Sd<SDStringTable>(n)[0].Text));
            });
        }

        [Fact]
        public void OutOfRangeValuesAndTheInverterStepBeforeAModuleIsChosen()
        {
            Run(() =>
            {
                Location("Germany", "Freiburg");
                // Without a module the inverter step is not allowed.
                Call(_form, "BtnWrPanelClick");
                // Before a module is chosen the click leaves the PV step showing.
                Assert.True(Pv.Visible && !Field<Control>(_form, "_checklisteInverterPanel").Visible, "inverter step before a module");

                // A typed tilt beyond 90° is taken as 90°.
                Check("chbPVNeigung", false);
                // Text is set as typed input; the field limits it to its maximum, 90.
                C<NumericUpDown>("nudPVNeigung").Text = "120";
                Assert.Equal(90, Nud("nudPVNeigung"));
                Follows(90.0, () => Sd<SDNumericObject>(8).Value());

                Pick("cmbPVHersteller", "Sonnenfeld Solar");
                Pick("cmbPVModulTyp", "SF-280M");
                Follows(2.8m, () => Nud("nudPVLeistung"));
                // A plant too large for the kWp field is shown in MWp.
                Set("nudPVModule", 50000);
                // The power is shown before its unit: the unit is waited for.
                Follows("MWp", () => C<ComboBox>("cmbPVLeistung").Text);
                // 50000 × 280 Wp = 14000 kWp, shown as 14 with the unit MWp.
                Assert.Equal(14m, Nud("nudPVLeistung"));
                Call(_form, "BtnWrPanelClick");
                Assert.True(Field<Control>(_form, "_checklisteInverterPanel").Visible, "inverter step once a module is chosen");
                Call(_form, "BtnPvPanelClick");
            });
        }
    }
}
