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
        static readonly List<Form> Seen = new List<Form>();
        static readonly List<string> Unexpected = new List<string>();

        // Runs the test on the UI thread; a modal dialog that shows is closed and noted.
        static void Run(Action test)
        {
            OnUiThread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible && !Seen.Contains(x));
                    if (f == null) return;
                    Seen.Add(f);
                    Unexpected.Add(f.Text);
                    f.BeginInvoke((Action)(() => f.DialogResult = DialogResult.No));
                };
                timer.Start();
                try
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                    // New project; the unsaved-changes question is answered No.
                    Call(_form, "MnuProjektNeuClick");
                    Settle();
                    Unexpected.Clear();
                    test();
                    Settle();
                    Assert.True(Unexpected.Count == 0, string.Join("\n", Unexpected));
                }
                finally { timer.Stop(); }
            });
        }

        // Lets the calculation the last input started finish before the next step.
        static void Settle()
        {
            for (int t = 0; t < 20; t++) { Application.DoEvents(); Thread.Sleep(50); }
        }

        // A value the calculation thread computes: waited for (5 s at most), then compared.
        static void Follows<T>(T expected, Func<T> actual)
        {
            for (int t = 0; t < 100 && !expected.Equals(actual()); t++) { Application.DoEvents(); Thread.Sleep(50); }
            Assert.Equal(expected, actual());
        }

        static Control Pv => Field<Control>(_form, "_pvPanel");
        static T C<T>(string name) => Field<T>(Pv, name);
        static T Sd<T>(int no) => (T)_accessLayer.GetSDObject((SDObjectNo)no);
        static decimal Nud(string name) => C<NumericUpDown>(name).Value;
        static void Set(string name, decimal value) { C<NumericUpDown>(name).Value = value; Settle(); }
        static void Check(string name, bool value) { C<CheckBox>(name).Checked = value; Settle(); }

        static void Pick(string combo, string text)
        {
            ComboBox box = C<ComboBox>(combo);
            int i = box.Items.Cast<object>().Select(x => x.ToString()).ToList().IndexOf(text);
            Assert.True(i > 0, combo + " lacks " + text);
            Select(Pv, combo, i);
            Settle();
        }

        static string[] Items(string combo) => C<ComboBox>(combo).Items.Cast<object>().Skip(1).Select(x => x.ToString()).ToArray();

        static string SystemInfo() => string.Join("\n", Field<Label[]>(Field<Control>(_form, "_systemPanel"), "_lblSystemInfo").Where(l => l != null).Select(l => l.Text));

        // Presses the mouse on the picture, moves it through the given x positions, lets go and
        // moves on: the picture raises its mouse events as under the user's hand.
        static void Drag(string picture, params int[] xs)
        {
            PictureBox box = C<PictureBox>(picture);
            Action<string, int> raise = (what, x) => typeof(Control).GetMethod("OnMouse" + what, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, 50, 0) });
            raise("Down", xs[0]);
            foreach (int x in xs.Skip(1)) raise("Move", x);
            raise("Up", xs.Last());
            raise("Move", xs.Last() + 50);
            Settle();
        }

        static void Location(string country, string city)
        {
            Pick("cmbPVRegion", "Europe");
            Pick("cmbPVLand", country);
            Pick("cmbPVStadt", city);
        }

        [Fact]
        public void LocationBringsItsWeatherAndOptimalTilt()
        {
            Run(() =>
            {
                Assert.Equal(new[] { "Europe", "North America" }, Items("cmbPVRegion"));
                Pick("cmbPVRegion", "Europe");
                Assert.Equal(new[] { "Germany", "Spain" }, Items("cmbPVLand"));
                Pick("cmbPVLand", "Germany");
                Assert.Equal(new[] { "Freiburg" }, Items("cmbPVStadt"));
                Pick("cmbPVStadt", "Freiburg");
                LocationData freiburg = Sd<SDDataBaseObject<LocationData>>(110).Value;
                LocationWeatherData weather = Sd<SDDataBaseObject<LocationWeatherData>>(111).Value;
                Assert.Equal(48.0, freiburg.Breitengrad);
                Assert.True(_accessLayer.IsValid((SDObjectNo)111) && weather.Global.Length > 0 && weather.Global.Any(g => g > 0), "weather");
                Assert.Equal(35, Nud("nudPVNeigung"));
                Assert.True(C<CheckBox>("chbPVNeigung").Checked);
                Assert.Contains("Germany; Freiburg", SystemInfo());

                Pick("cmbPVLand", "Spain");
                Pick("cmbPVStadt", "Seville");
                Assert.Equal("Seville", Sd<SDStringTable>(3)[0].Text);
                Assert.Equal(37.38, Sd<SDDataBaseObject<LocationData>>(110).Value.Breitengrad);
                Assert.NotEqual(weather.Global, Sd<SDDataBaseObject<LocationWeatherData>>(111).Value.Global);
                Assert.Equal(31, Nud("nudPVNeigung"));
                Assert.Contains("Spain; Seville", SystemInfo());

                Pick("cmbPVRegion", "North America");
                Assert.Equal(new[] { "United States" }, Items("cmbPVLand"));
                Pick("cmbPVLand", "United States");
                Pick("cmbPVStadt", "Phoenix");
                Assert.Equal(29, Nud("nudPVNeigung"));
                Assert.Contains("United States; Phoenix", SystemInfo());
            });
        }

        [Fact]
        public void TemperaturesTiltAzimuthAndTrackingByFieldCheckboxAndDrag()
        {
            Run(() =>
            {
                Location("Germany", "Freiburg");
                Check("btnPVDetails", true);
                Assert.True(C<NumericUpDown>("nudPVTempMin").Visible);
                Set("nudPVTempMin", -20);
                Set("nudPVTempArbeit", 45);
                Set("nudPVTempMax", 75);
                Assert.Equal(new[] { -20.0, 45, 75 }, new[] { 4, 6, 7 }.Select(n => Sd<SDNumericObject>(n).Value()));
                Check("btnPVDetails", false);
                Assert.False(C<NumericUpDown>("nudPVTempMin").Visible);

                // Tilt: by field once the optimised box is cleared, by dragging right (up) and left.
                Check("chbPVNeigung", false);
                Assert.True(C<NumericUpDown>("nudPVNeigung").Enabled);
                Set("nudPVNeigung", 20);
                Assert.Equal(20.0, Sd<SDNumericObject>(8).Value());
                Assert.Contains("Tilt angle: 20°", SystemInfo());
                Assert.NotNull(C<PictureBox>("pcbPVNeigung").Image);
                Drag("pcbPVNeigung", 100, 110, 120, 130, 125);
                Assert.Equal(22, Nud("nudPVNeigung"));
                Assert.Equal(22.0, Sd<SDNumericObject>(8).Value());
                // The optimised box brings back the location's tilt and locks field and drag.
                Check("chbPVNeigung", true);
                Assert.Equal(35, Nud("nudPVNeigung"));
                Assert.True(Sd<SDBoolObject>(9)[0]);
                Assert.False(C<NumericUpDown>("nudPVNeigung").Enabled);
                Drag("pcbPVNeigung", 100, 110);
                Assert.Equal(35, Nud("nudPVNeigung"));

                // Azimuth: by field and by dragging, left raises it.
                Set("nudPVAzimut", 15);
                Assert.Equal(15.0, Sd<SDNumericObject>(10).Value());
                Assert.Contains("Azimuth angle: 15°", SystemInfo());
                Drag("pcbPVAzimut", 100, 90, 80, 85);
                Assert.Equal(16, Nud("nudPVAzimut"));
                Assert.Equal(16.0, Sd<SDNumericObject>(10).Value());
                // Tracking locks field and drag.
                Check("chbPVAzimut", true);
                Assert.True(Sd<SDBoolObject>(11)[0]);
                Assert.False(C<NumericUpDown>("nudPVAzimut").Enabled);
                Drag("pcbPVAzimut", 100, 90);
                Assert.Equal(16, Nud("nudPVAzimut"));
                Assert.Contains("Azimuth angle: Tracking", SystemInfo());
                Check("chbPVAzimut", false);
                Assert.False(Sd<SDBoolObject>(11)[0]);
                Assert.Contains("Azimuth angle: 16°", SystemInfo());
            });
        }

        [Fact]
        public void ManufacturerModuleTypeAndArchiveFilter()
        {
            Run(() =>
            {
                Assert.Equal(new[] { "Sonnenfeld Solar", "Nordlicht Photovoltaik" }, Items("cmbPVHersteller"));
                Pick("cmbPVHersteller", "Nordlicht Photovoltaik");
                Assert.Equal(new[] { "NL-100A", "NL-250P", "NL-300M" }, Items("cmbPVModulTyp"));
                // "No archived modules" hides NL-100A, whose category lacks the current bit.
                Check("chbModArchiv", true);
                Assert.Equal(1.0, Sd<SDNumericObject>(12).Value());
                Assert.Equal(new[] { "NL-250P", "NL-300M" }, Items("cmbPVModulTyp"));
                Pick("cmbPVModulTyp", "NL-300M");
                Assert.Equal(300, Sd<SDDataBaseObject<ModuleData>>(118).Value.Nennleistung);
                Assert.Contains("Nordlicht Photovoltaik", SystemInfo());
                Assert.Contains("Power: 300 Wp", SystemInfo());
                Check("chbModArchiv", false);
                Assert.Equal(new[] { "NL-100A", "NL-250P", "NL-300M" }, Items("cmbPVModulTyp"));

                Pick("cmbPVHersteller", "Sonnenfeld Solar");
                Assert.Equal(new[] { "SF-180M", "SF-240P", "SF-280M" }, Items("cmbPVModulTyp"));
                Pick("cmbPVModulTyp", "SF-240P");
                Assert.Equal("SF-240P", Sd<SDStringTable>(14)[0].Text);
                Assert.Contains("Power: 240 Wp", SystemInfo());
            });
        }

        [Fact]
        public void SizeByPowerOrByModuleCountTheOtherFollows()
        {
            Run(() =>
            {
                Location("Germany", "Freiburg");
                C<RadioButton>("rdbPVLeistung").Checked = true;
                Settle();
                Assert.True(C<NumericUpDown>("nudPVLeistung").Enabled && !C<NumericUpDown>("nudPVModule").Enabled);
                // The count follows the power once a module gives the power of one.
                Set("nudPVLeistung", 12);
                Pick("cmbPVHersteller", "Sonnenfeld Solar");
                Pick("cmbPVModulTyp", "SF-180M");
                Follows(67m, () => Nud("nudPVModule"));
                Set("nudPVLeistung", 10);
                Follows(56m, () => Nud("nudPVModule"));
                Assert.False(Sd<SDBoolObject>(23)[0]);

                C<RadioButton>("rdbPVModule").Checked = true;
                Settle();
                Assert.True(!C<NumericUpDown>("nudPVLeistung").Enabled && C<NumericUpDown>("nudPVModule").Enabled);
                Set("nudPVModule", 20);
                Follows(3.6m, () => Nud("nudPVLeistung"));
                Assert.True(Sd<SDBoolObject>(23)[0]);
                // Another module: the count stays, the power follows.
                Pick("cmbPVModulTyp", "SF-240P");
                Assert.Equal(20, Nud("nudPVModule"));
                Follows(4.8m, () => Nud("nudPVLeistung"));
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
                Assert.True(Pv.Visible);
                Assert.False(Field<Control>(_form, "_checklisteInverterPanel").Visible);

                // A typed tilt beyond 90° is taken as 90°.
                Check("chbPVNeigung", false);
                NumericUpDown tilt = C<NumericUpDown>("nudPVNeigung");
                tilt.Text = "120";
                Assert.Equal(90, tilt.Value);
                Settle();
                Assert.Equal(90.0, Sd<SDNumericObject>(8).Value());

                Pick("cmbPVHersteller", "Sonnenfeld Solar");
                Pick("cmbPVModulTyp", "SF-280M");
                // A plant too large for the kWp field is shown in MWp.
                Set("nudPVModule", 50000);
                Follows(14m, () => Nud("nudPVLeistung"));
                Assert.Equal("MWp", C<ComboBox>("cmbPVLeistung").Text);
                Call(_form, "BtnWrPanelClick");
                Assert.True(Field<Control>(_form, "_checklisteInverterPanel").Visible, "inverter step once a module is chosen");
                Call(_form, "BtnPvPanelClick");
            });
        }
    }
}
