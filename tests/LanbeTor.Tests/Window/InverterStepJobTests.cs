/*
 * UI tests for the inverter step that drive the panels through their controls and handlers and
 * check both the labels and the values in _accessLayer. Run gives every test the same start: a new
 * project, the sample design, and one string of 10 modules. While a test runs, a watcher records
 * the text of each modal box in Boxes and answers it with the current _reply. WaitFor pumps
 * messages until a recalculation shows up. The helpers below it read labels as numbers, set
 * NumericUpDown values, read stored values by object number and pick inverters by name. Each test
 * receives the inverter panel and goes through one area.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GUI1Main;
using GUI1Main.Panel;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.ObjectList;
using Xunit;
using static LanbeTor.Tests.Window.WindowHarness;

namespace LanbeTor.Tests.Window
{
    /// <summary>
    /// The inverter step: category filter and choice, counts with the checklist
    /// LEDs and states, grid voltage and reactive power, the multi-string inputs and the cabling,
    /// driven through the panels' own controls and handlers.
    /// </summary>
    public class InverterStepJobTests
    {
        /// <summary>
        /// Shared by all tests in the class, so Run clears it after setup. Each entry is the
        /// BoxText of one modal box, matched by Shown.
        /// </summary>
        static readonly List<string> Boxes = new List<string>();
        /// <summary>
        /// The answer given to the next modal box. None means the box is closed without setting a
        /// DialogResult.
        /// </summary>
        static DialogResult _reply = DialogResult.None;

        // Runs the test on the UI thread from a new project with the sample design; every modal
        // box that shows meanwhile is noted and answered (closed unless a reply is set).
        static void Run(Action<Control> test)
        {
            OnUiThread(() =>
            {
                // The reply is copied into r when the box appears, so a later change of _reply
                // does not affect a box that is already queued. BeginInvoke delays the close until
                // the box's own message loop runs. Setting DialogResult on a modal form closes it
                // with that result.
                var timer = WatchModals(f =>
                {
                    Boxes.Add(BoxText(f));
                    DialogResult r = _reply;
                    f.BeginInvoke((Action)(() => { if (r == DialogResult.None) f.Close(); else f.DialogResult = r; }));
                });
                try
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                    // New project, the unsaved-changes question answered with No.
                    _reply = DialogResult.No;
                    // This works only because _reply is No while the handler runs. It is reset to
                    // None right after.
                    Call(_form, "MnuProjektNeuClick");
                    Settle();
                    _reply = DialogResult.None;
                    DesignSample();
                    // PV size by number of modules, set anew (other tests change it): the
                    // calculation proposes one string of 10 modules.
                    var pv = Field<Control>(_form, "_pvPanel");
                    Field<RadioButton>(pv, "rdbPVModule").Checked = true;
                    // A NumericUpDown raises ValueChanged only when its value actually changes.
                    // Going through 11 first makes sure setting 10 triggers the calculation even
                    // if the box already shows 10.
                    Set(pv, "nudPVModule", 11);
                    Set(pv, "nudPVModule", 10);
                    // SDKabellaengeGS above 1 is taken as the sign that the DC cable proposal has
                    // been calculated. The cabling test relies on this.
                    Assert.True(WaitFor(() => Store(SDObjectNo.ModulesPerString) == 10 && Store(SDObjectNo.ModuleTotalnumber) == 10
                        && Store(SDObjectNo.SDKabellaengeGS) > 1), "sample design");
                    Settle();
                    // Boxes raised by the setup are dropped, so each test sees only its own boxes.
                    Boxes.Clear();
                    test(Field<Control>(_form, "_checklisteInverterPanel"));
                    Settle();
                }
                finally { timer.Stop(); _reply = DialogResult.None; }
                // The check for leftover boxes comes after the watcher has stopped. Any visible
                // modal form at this point means a box was never answered.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Modal && f.Visible);
            });
        }

        // Pumps the window's messages until the condition holds (bounded).
        static bool WaitFor(Func<bool> condition, int seconds = 20)
        {
            // Checks the condition, then handles pending messages and sleeps 50 ms, for up to the
            // time limit (about 400 rounds at 20 s). The result is evaluated once more at the end,
            // so a condition that becomes true in the last round still counts.
            for (var watch = Stopwatch.StartNew(); !condition() && watch.Elapsed.TotalSeconds < seconds; Thread.Sleep(50)) Application.DoEvents();
            return condition();
        }

        static string Text(object o, string control) => Field<Control>(o, control).Text;
        /// <summary>
        /// Only the text before the first space is parsed, so "6400.00 W" gives 6400. A label with
        /// no leading number makes double.Parse throw.
        /// </summary>
        static double Number(object o, string control) => double.Parse(Text(o, control).Split(' ')[0], CultureInfo.CurrentCulture);
        /// <summary>
        /// NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum and Maximum, so a
        /// value the box does not allow fails the test here.
        /// </summary>
        static decimal Set(object o, string box, decimal value) => Field<NumericUpDown>(o, box).Value = value;
        /// <summary>
        /// index picks the entry of a multi-valued object. The multi-string test reads the string
        /// inputs as indexes 0 to 2.
        /// </summary>
        static double Store(SDObjectNo no, int index = 0) => ((SDNumericObject)_accessLayer.GetSDObject(no)).Value(index);
        // The message box of the text list entry has been shown.
        static bool Shown(int fehlerTxt) => Boxes.Any(b => b.StartsWith(_tr.GetString("FehlerTxt" + fehlerTxt) + "|"));
        static string AcPower() => _accessLayer.ValueToString(SDObjectNo.InverterMaxACPower, 0);

        static void Choose(Control inverter, string name)
        {
            ComboBox list = Field<ComboBox>(inverter, "cmbWRAuswahl");
            // A name that is not in the list gives IndexOf -1, which clears the selection. The
            // Assert.Equal on the next line then fails with the missing name.
            list.SelectedIndex = list.Items.Cast<object>().Select(i => i.ToString()).ToList().IndexOf(name);
            Assert.Equal(name, list.Text);
            Settle();
        }

        [Fact]
        public void CategoryFilterNarrowsTheListAndTheChoiceShowsItsInfoBox()
        {
            Run(inverter =>
            {
                ComboBox list = Field<ComboBox>(inverter, "cmbWRAuswahl");
                // Skip(1) leaves out the first entry, the "no inverter" item. A full list
                // therefore has three names here.
                Func<string[]> names = () => list.Items.Cast<object>().Skip(1).Select(i => i.ToString()).ToArray();
                Assert.Equal(new[] { "Lumen 3000", "Lumen 5000 MS", "Lumen 10000 TL3" }, names());
                var category = Field<InverterCategorySelectionPanel>(inverter, "_inverterCategorySelectionPanel");
                CheckBox multi = Field<CheckBox>(category, "chbWRMultistringWR");
                // Cancel keeps the list; OK filters it to the multi-string inverters and starts
                // again from "no inverter".
                Call(inverter, "BtnKatClick");
                Assert.True(category.Visible && !list.Visible, "category panel");
                multi.Checked = true;
                Call(category, "BtnAbruchClick");
                Assert.True(!category.Visible && list.Visible && names().Length == 3, "cancel");
                Call(inverter, "BtnKatClick");
                // Cancel dropped the check made before it, so the category panel opens again
                // unticked.
                Assert.False(multi.Checked);
                multi.Checked = true;
                Call(category, "BtnOkClick");
                Assert.True(WaitFor(() => names().Length == 2), string.Join(",", names()));
                Assert.Equal(new[] { "Lumen 5000 MS", "Lumen 10000 TL3" }, names());
                Assert.True(!category.Visible && list.SelectedIndex == 0, "OK");
                // The OK filter sets bit 4 of the stored category value. Masking with 4 ignores
                // any other category bits.
                Assert.Equal(4, (int)Store(SDObjectNo.WI_ListWrTypCategory) & 4);
                // The trafo filters exclude each other.
                Call(inverter, "BtnKatClick");
                Field<CheckBox>(category, "chbWRTrafoWR").Checked = true;
                Field<CheckBox>(category, "chbWRTrafoloseWR").Checked = true;
                // Ticking the transformerless box cleared the transformer box. Both are then left
                // unticked so that the next OK shows all three inverters again.
                Assert.False(Field<CheckBox>(category, "chbWRTrafoWR").Checked);
                Field<CheckBox>(category, "chbWRTrafoloseWR").Checked = false;
                multi.Checked = false;
                Call(category, "BtnOkClick");
                Assert.True(WaitFor(() => names().Length == 3));
                Choose(inverter, "Lumen 3000");
                Control info = Field<Control>(inverter, "_inverterInfoBox");
                Assert.True(info.Visible && WaitFor(() => Text(info, "lblInverterInfo").StartsWith("Lumen 3000")), Text(info, "lblInverterInfo"));
                Assert.Contains("2750", Text(info, "lblInverterInfo"));
                Assert.NotNull(Field<PictureBox>(info, "pcbInverterInfo").Image);
                // Choosing an inverter is what enables the cabling tab. The no-inverter case in
                // the next test checks that it gets disabled again.
                Assert.True(Field<Control>(inverter, "lblWRVerkablg").Enabled, "cabling tab");
                Assert.Empty(Boxes);
            });
        }

        [Fact]
        public void CountsDriveTheChecklistLedsAndStateAndNoInverterLocksTheResultStep()
        {
            Run(inverter =>
            {
                Label color = Field<Label>(inverter, "lblProjectColor");
                Assert.True(WaitFor(() => color.BackColor == Color.LimeGreen), color.BackColor.ToString());
                int state = ((SDEnumObject)_accessLayer.GetSDObject(SDObjectNo.WI_ProjectState))[0];
                // WrOk is one bit of the stored project state. The test checks only that bit, not
                // the whole value.
                Assert.True((state & (int)SDProjectState.WrOk) > 0, state.ToString());
                // The state label shows the description of the state object that belongs to the
                // current enum value, so label and store must agree.
                Assert.Equal(_accessLayer.GetDescription(SDesignGlobal.GetItem((SDProjectState)state).StateObject), Text(inverter, "lblProjectState"));
                Assert.StartsWith("10", Text(inverter, "lbltotalModNumber"));
                Assert.Equal(_tr.GetString("CheckList0Text"), Text(inverter, "lblPvPeakpowerDesc"));
                // The LED image before the change is kept, so that it can be compared with the red
                // state later.
                int openLed = Field<Label>(inverter, "lblLEDStringOpenCircuitVoltage0").ImageIndex;
                // More modules per string: more power on the string and its voltages up.
                double power = Number(inverter, "lblStringPower0");
                Set(inverter, "numModulperString0", 11);
                Assert.True(WaitFor(() => Store(SDObjectNo.ModuleTotalnumber) == 11 && Text(inverter, "lbltotalModNumber").StartsWith("11")), "11 modules");
                Assert.True(WaitFor(() => Number(inverter, "lblStringPower0") > power), Text(inverter, "lblStringPower0"));
                Set(inverter, "numStringNumber0", 2);
                Assert.True(WaitFor(() => Store(SDObjectNo.ModuleTotalnumber) == 22), "2 strings");
                Set(inverter, "numInverterNumber", 2);
                // 6400 W is twice the 3200 W DC that the help test gives for one inverter. The DC
                // power label therefore scales with the inverter count.
                Assert.True(WaitFor(() => Text(inverter, "lblInverterMaxDCPower") == "6400.00 W"), Text(inverter, "lblInverterMaxDCPower"));
                Assert.Equal(2, Store(SDObjectNo.InverterNumber));
                // Too many modules per string: the open-circuit voltage LED and the state turn
                // red, and the hint says why.
                Set(inverter, "numInverterNumber", 1);
                Set(inverter, "numStringNumber0", 1);
                Set(inverter, "numModulperString0", 15);
                Assert.True(WaitFor(() => color.BackColor == Color.Red), color.BackColor.ToString());
                var open = (SDNumericObject)_accessLayer.GetSDObject(SDObjectNo.OpenCircuitStringVoltage);
                // The LED's ImageIndex is the integer value of the object's status for input 0.
                Assert.Equal((int)open.Status(0), Field<Label>(inverter, "lblLEDStringOpenCircuitVoltage0").ImageIndex);
                Assert.NotEqual(openLed, Field<Label>(inverter, "lblLEDStringOpenCircuitVoltage0").ImageIndex);
                Assert.True(WaitFor(() => Shown(33)), string.Join("\n", Boxes));
                // No inverter: the checklist empties, turns grey and the result step is locked.
                Field<ComboBox>(inverter, "cmbWRAuswahl").SelectedIndex = 0;
                Assert.True(WaitFor(() => color.BackColor == Color.LightGray), color.BackColor.ToString());
                Assert.Equal(string.Empty, Text(inverter, "lblProjectState"));
                Assert.False(Field<Control>(inverter, "lbltotalModNumber").Visible || Field<Control>(inverter, "lblWRVerkablg").Enabled);
                // An ImageIndex of 3 or lower on the result button is taken as the locked look.
                // The click after it must then leave the inverter step showing.
                Assert.True(Field<Label>(_form, "btnErgPanel").ImageIndex <= 3, "result step locked");
                Call(_form, "BtnErgPanelClick");
                Assert.True(inverter.Visible && !Field<Control>(_form, "_ergebnisResultPanel").Visible, "stays on the inverter step");
                // Selecting an inverter again should take the checklist out of grey.
                Choose(inverter, "Lumen 3000");
                Assert.True(WaitFor(() => color.BackColor != Color.LightGray), "inverter again");
            });
        }

        [Fact]
        public void HelpNamesAPowerRatioAboveTheLimitHighAndOneBelowItLow()
        {
            Run(inverter =>
            {
                var help = Field<Control>(_form, "_helpPanel");
                Call(_form, "HelpLabelClick");
                // 10 modules of 180 W on one inverter of 3200 W DC: 178 %, above the upper limit of 110 %.
                Assert.True(WaitFor(() => Texts(help).Contains("The power ratio is slightly high.")), string.Join("|", Texts(help)));
                // 3 strings of 8 modules: 4320 W, 74 %, below the lower limit of 85 %.
                Set(inverter, "numStringNumber0", 3);
                Set(inverter, "numModulperString0", 8);
                Assert.True(WaitFor(() => Texts(help).Contains("The power ratio is slightly low.")), string.Join("|", Texts(help)));
            });
        }

        [Fact]
        public void GridVoltageAndReactivePowerAreStoredAndShown()
        {
            Run(inverter =>
            {
                Choose(inverter, "Lumen 10000 TL3");
                ComboBox grid = Field<ComboBox>(inverter, "cmbGridVoltage");
                // The grid voltage list holds doubles, so the expected items are written as double
                // literals.
                Assert.Equal(new object[] { 220d, 230d, 240d, 277d }, grid.Items.Cast<object>());
                Assert.Equal(230, Store(SDObjectNo.GridVoltage));
                grid.SelectedIndex = 3;
                Assert.True(WaitFor(() => Store(SDObjectNo.GridVoltage) == 277));
                // A typed voltage is held to the inverter's working range (160 to 280 V).
                foreach (var (typed, kept) in new[] { ("300", 280), ("abc", 160), ("250", 250) })
                {
                    // Clearing the selection before typing means the text is read as a typed value
                    // and not as a list item. The handler is called directly because setting Text
                    // in code is treated here as leaving the box.
                    grid.SelectedIndex = -1;
                    grid.Text = typed;
                    Call(inverter, "CmbGridVoltageValueChanged", grid);
                    Assert.Equal((kept, kept.ToString()), ((int)Store(SDObjectNo.GridVoltage), grid.Text));
                }
                // The power factor replaces the AC power line; its sign follows the combo.
                NumericUpDown factor = Field<NumericUpDown>(inverter, "numBlindleistung");
                ComboBox sign = Field<ComboBox>(inverter, "cmbBlindleistung");
                Assert.True(factor.Visible && !Field<Control>(inverter, "lblInverterMaxACPower").Visible);
                Assert.Equal(0.8m, factor.Minimum);
                Assert.Equal(0, sign.SelectedIndex);
                factor.Value = 0.9m;
                // 9000 at factor 0.9 and 8500 at factor 0.85 both come to 10000 when divided by
                // the factor. The AC power shown is therefore proportional to the factor.
                Assert.True(WaitFor(() => AcPower() == "9000.00"), AcPower());
                Assert.Equal((0.9, 0), (Store(SDObjectNo.PowerFactor), sign.SelectedIndex));
                Assert.True(WaitFor(() => Shown(36)), string.Join("\n", Boxes));
                sign.SelectedIndex = 1;
                // Index 1 of the sign combo stores the factor as a negative number. The box itself
                // keeps showing the positive value, as the check below shows.
                Assert.True(WaitFor(() => Store(SDObjectNo.PowerFactor) == -0.9));
                factor.Value = 0.85m;
                Assert.True(WaitFor(() => AcPower() == "8500.00"), AcPower());
                Assert.Equal((-0.85, 1, 0.85m), (Store(SDObjectNo.PowerFactor), sign.SelectedIndex, factor.Value));
                // Another inverter starts again from factor 1 and shows the AC power line.
                Choose(inverter, "Lumen 3000");
                // Changing the inverter resets the stored factor to 1 and hides the factor box
                // again.
                Assert.Equal(1, Store(SDObjectNo.PowerFactor));
                Assert.True(!factor.Visible && Field<Control>(inverter, "lblInverterMaxACPower").Visible);
            });
        }

        [Fact]
        public void MultiStringTabShowsThreeOrTwoInputsAndTheChecklistFollows()
        {
            Run(inverter =>
            {
                Choose(inverter, "Lumen 5000 MS");
                // A single-phase inverter above 4.6 kVA gets its hint on unbalanced load.
                Assert.True(WaitFor(() => Shown(37)), string.Join("\n", Boxes));
                Assert.True(Field<Control>(inverter, "lblWRMulti").Visible, "multi-string tab");
                Call(inverter, "LblWrMultiClick");
                Control multi = Field<Control>(inverter, "_multiStringPanel");
                // One MultiStrBox per input. Index 0 is input A, which already holds the module
                // type of the sample design.
                MultiStrBox[] boxes = Field<MultiStrBox[]>(multi, "_multiStrBox");
                Assert.Equal(new[] { true, true, true }, boxes.Select(b => b.Visible));
                Assert.Equal("SF-180M", Text(boxes[0], "cmbWR_MultiModulTyp"));
                ComboBox typeB = Field<ComboBox>(boxes[1], "cmbWR_MultiModulTyp");
                Assert.Equal(3, typeB.Items.Count);
                typeB.SelectedIndex = 1;
                // Selecting a type for input B writes its name into the first row of the
                // CurrentModuleB table.
                Assert.True(WaitFor(() => ((SDStringTable)_accessLayer.GetSDObject(SDObjectNo.CurrentModuleB))[0].Text == typeB.Text), typeB.Text);
                // Modules on input B bring one string with them; C is set by strings.
                Set(boxes[1], "nudWR_MultiAnzModule", 8);
                // Setting only the module count on B raised its string count from 0 to 1.
                Assert.Equal(1, Field<NumericUpDown>(boxes[1], "nudWR_MultiAnzStrings").Value);
                Set(boxes[2], "nudWR_MultiAnzStrings", 1);
                Set(boxes[2], "nudWR_MultiAnzModule", 6);
                Assert.True(WaitFor(() => Store(SDObjectNo.ModuleTotalnumber) == 24), "10 + 8 + 6 modules");
                // The first three values are the string counts of inputs 0 to 2. The last three
                // are the modules per string.
                Assert.Equal(new[] { 1d, 1d, 1d, 10d, 8d, 6d }, new[] { 0, 1, 2 }.Select(i => Store(SDObjectNo.StringNumber, i))
                    .Concat(new[] { 0, 1, 2 }.Select(i => Store(SDObjectNo.ModulesPerString, i))));
                // The wide checklist shows all three inputs with the values from the tab.
                Call(inverter, "LblWrChecklistClick");
                // BtnMultiClick is called twice in this test. The first call opens the wide
                // checklist with all three inputs, and the second one closes it again.
                Call(inverter, "BtnMultiClick");
                Assert.True(WaitFor(() => Text(inverter, "lblStringPower2") != "0.00 W"), Text(inverter, "lblStringPower2"));
                Assert.True(Field<Control>(inverter, "lblStringPower2").Visible && Field<Control>(inverter, "lblStringPower1").Visible);
                Assert.Equal((8m, 6m), (Field<NumericUpDown>(inverter, "numModulperString1").Value, Field<NumericUpDown>(inverter, "numModulperString2").Value));
                // Input A has 10 modules per string and input C has 6, so A's string power must be
                // the larger one.
                Assert.True(Number(inverter, "lblStringPower0") > Number(inverter, "lblStringPower2"));
                Call(inverter, "BtnMultiClick");
                Choose(inverter, "Lumen 10000 TL3");
                Call(inverter, "LblWrMultiClick");
                // The three-phase inverter shows only two inputs. The same box array is used, with
                // the third box hidden and not removed.
                Assert.Equal(new[] { true, true, false }, boxes.Select(b => b.Visible));
                Call(inverter, "LblWrChecklistClick");
            });
        }

        [Fact]
        public void CablingValuesSwitchesAndResetToTheProposal()
        {
            Run(inverter =>
            {
                // The tab shows the DC proposal that is there when it opens.
                Assert.True(WaitFor(() => Store(SDObjectNo.SDKabellaengeGS) > 1), "DC proposal");
                Call(inverter, "LblWrVerkablgClick");
                Control cable = Field<Control>(inverter, "_cablingPanel");
                // The cabling tab takes the place of the checklist's panel1.
                Assert.True(cable.Visible && !((InverterPanel)inverter).panel1.Visible, "cabling tab");
                Assert.Equal("1 ~ 230 V", Text(cable, "lblImage"));
                Assert.True(WaitFor(() => Number(cable, "lblDCResistance") > 0 && Number(cable, "lblACResistance") > 0), "cable results");
                decimal dcLength = Field<NumericUpDown>(cable, "nudDCLength").Value, acLength = Field<NumericUpDown>(cable, "nudACLength").Value;
                double dc = Number(cable, "lblDCResistance"), ac = Number(cable, "lblACResistance");
                Set(cable, "nudDCLength", dcLength + 10);
                Set(cable, "nudACLength", acLength + 10);
                Assert.True(WaitFor(() => Number(cable, "lblDCResistance") > dc && Number(cable, "lblACResistance") > ac), "longer cables");
                dc = Number(cable, "lblDCResistance"); ac = Number(cable, "lblACResistance");
                Field<ComboBox>(cable, "cmbACCableMaterial").SelectedIndex = 1;
                // Choosing aluminium fills in its specific resistance of 0.0286. This raises the
                // AC resistance at the same length.
                Assert.Equal(("Al", 0.0286m), (Text(cable, "cmbACCableMaterial"), Field<NumericUpDown>(cable, "nudACSpecResistance").Value));
                Assert.True(WaitFor(() => Number(cable, "lblACResistance") > ac), "aluminium");
                Set(cable, "nudDCSpecResistance", 0.02m);
                Assert.True(WaitFor(() => Number(cable, "lblDCResistance") > dc), "resistivity");
                dc = Number(cable, "lblDCResistance");
                // Moving to the next cross-section entry lowers the DC resistance. This assumes
                // the list is ordered by growing cross-section.
                Field<ComboBox>(cable, "cmbDCCrossSection").SelectedIndex += 1;
                Assert.True(WaitFor(() => Number(cable, "lblDCResistance") < dc), "cross-section");
                // A typed cross-section counts when the box is left.
                Field<ComboBox>(cable, "cmbDCCrossSection").Text = "7";
                Call(cable, "CmbDcCrossSectionValueChanged");
                // The typed 7 is stored as is, even if it is not one of the list entries.
                Assert.Equal(7.0, Store(SDObjectNo.SDQueSchnittGS));
                // The switches take the cable losses into the yield.
                Assert.True(WaitFor(() => _accessLayer.IsValid(SDObjectNo.YieldYearProspect)), "yield");
                double yield = Store(SDObjectNo.YieldYearProspect);
                Field<CheckBox>(cable, "chbCalculationDC").Checked = true;
                Field<CheckBox>(cable, "chbCalculationAC").Checked = true;
                Assert.True(((SDBoolObject)_accessLayer.GetSDObject(SDObjectNo.SDOptionKabelDC))[0] && ((SDBoolObject)_accessLayer.GetSDObject(SDObjectNo.SDOptionKabelAC))[0]);
                Assert.True(WaitFor(() => _accessLayer.IsValid(SDObjectNo.YieldYearProspect) && Store(SDObjectNo.YieldYearProspect) < yield), "yield with cable losses");
                yield = Store(SDObjectNo.YieldYearProspect);
                Field<CheckBox>(cable, "chbCalculationDC").Checked = false;
                Field<CheckBox>(cable, "chbCalculationAC").Checked = false;
                Assert.True(WaitFor(() => _accessLayer.IsValid(SDObjectNo.YieldYearProspect) && Store(SDObjectNo.YieldYearProspect) > yield), "yield without");
                // The proposal comes back on reset.
                Field<Button>(cable, "btnVorschlagDC").PerformClick();
                Field<Button>(cable, "btnVorschlagAC").PerformClick();
                Assert.True(WaitFor(() => Field<NumericUpDown>(cable, "nudDCLength").Value == dcLength && Field<NumericUpDown>(cable, "nudACLength").Value == acLength), "lengths reset");
                Assert.Equal((double)dcLength, Store(SDObjectNo.SDKabellaengeGS));
                // The DC specific resistance, set to 0.02 above, comes back to 0.0178 with the
                // proposal. The cross-section is set back to a list entry, as the next check
                // shows.
                Assert.Equal(0.0178m, Field<NumericUpDown>(cable, "nudDCSpecResistance").Value);
                Assert.True(Field<ComboBox>(cable, "cmbDCCrossSection").SelectedIndex >= 0);
                Call(inverter, "LblWrChecklistClick");
                Assert.False(cable.Visible);
            });
        }
    }
}
