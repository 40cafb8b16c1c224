/*
 * Drives the PV step of the window that the shared harness builds, using reflection: it reads
 * private fields to reach panels and controls, calls their private click handlers and checks what
 * the panels show afterwards. Each test hands its steps to Run, which executes them on the harness
 * UI thread while a timer watches for modal dialogs, so a dialog that appears unasked fails the
 * test after its steps. Most tests start from Fresh or SaveNew, which reset the project and store
 * a user module under a random type name, so repeated runs against the same database do not
 * collide. Listed searches every manufacturer marked " (User)" for a module, and it changes the PV
 * selection while it searches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GUI1Main.Panel;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.ObjectList;
using Xunit;
using static LanbeTor.Tests.Window.WindowHarness;

namespace LanbeTor.Tests.Window
{
    /// <summary>
    /// The user module jobs of the PV step (new, edit, delete, back) and the entry checks of the
    /// module entry panel, driven through its controls and handlers.
    /// </summary>
    public class UserModuleJobTests
    {
        /// <summary>
        /// These are resolved again on each access: Pv from the form the harness built, Entry
        /// inside Pv, and Ctl reads controls from Entry.
        /// </summary>
        static Control Pv => Field<Control>(_form, "_pvPanel");
        static ModulEntryPanel Entry => Field<ModulEntryPanel>(Pv, "_modulEntryPanel");
        static T Ctl<T>(string name) => Field<T>(Entry, name);
        static ComboBox PvCombo(string name) => Field<ComboBox>(Pv, name);

        /// <summary>
        /// This list is shared by all tests. Run clears it at the start, and the dialog watcher
        /// fills it on the UI thread.
        /// </summary>
        static readonly List<string> Unexpected = new List<string>();
        /// <summary>
        /// The watcher reads this flag on each tick. It is set only around a call that is expected
        /// to ask a question, and Run's finally resets it so that a failed step cannot leave it
        /// set.
        /// </summary>
        static bool _answerNo;

        // Runs the test on the UI thread; a modal dialog that shows is answered No when that is
        // asked for, else noted and closed.
        static void Run(Action test)
        {
            OnUiThread(() =>
            {
                // The UI culture is fixed so that the texts compared below, such as "Select
                // module" and " (User)", come out in English.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                Unexpected.Clear();
                var timer = WatchModals(f =>
                {
                    // BeginInvoke delays setting the result until the dialog's own message loop
                    // runs. The early return keeps an expected question out of Unexpected.
                    if (_answerNo) { f.BeginInvoke((Action)(() => f.DialogResult = DialogResult.No)); return; }
                    Unexpected.Add(f.Text + ": " + BoxText(f));
                    f.BeginInvoke((Action)f.Close);
                });
                // The finally stops the timer even when a step throws; otherwise it would keep
                // ticking with this callback during the next test.
                try { test(); }
                finally { timer.Stop(); _answerNo = false; }
                // This check runs only after the steps succeed, so a stray dialog fails a test
                // whose own asserts all passed.
                Assert.Empty(Unexpected);
            });
        }

        // New project; the unsaved-changes question is answered with No.
        static void Fresh()
        {
            _answerNo = true;
            // This may ask about unsaved changes; the watcher answers No to that question.
            Call(_form, "MnuProjektNeuClick");
            _answerNo = false;
            Settle();
        }

        /// <summary>
        /// The handler name comes from the field name: for "btnModNeu", Substring(3) gives
        /// "ModNeu", which becomes "BtnModNeuClick". The button itself is passed as the sender.
        /// </summary>
        static void Click(object panel, string button) => Call(panel, "Btn" + button.Substring(3) + "Click", Field<Button>(panel, button));

        static void Num(string name, decimal value) => Ctl<NumericUpDown>(name).Value = value;

        // Opens the entry panel for a new module and fills the mandatory fields.
        static void FillNew(string type)
        {
            Click(Pv, "btnModNeu");
            Assert.True(Entry.Visible, "entry panel");
            // The delete button stays hidden for a module that does not exist yet.
            Assert.False(Ctl<Button>("btnModLoeschen").Visible);
            // Index 0 is the prompt item, so index 1 is the first real manufacturer.
            Ctl<ComboBox>("cmbModHersteller").SelectedIndex = 1;
            Ctl<TextBox>("tbModTyp").Text = type;
            // The values are consistent: MPP voltage 30 is below open-circuit voltage 37, and MPP
            // current 8 is below short-circuit current 8.5. The refusal test breaks exactly these
            // pairs.
            foreach (var (name, value) in new[] { ("nudModPeakleistungStabil", 250m), ("nudModMPPSpg", 30m), ("nudModMPPStrom", 8m),
                ("nudModLeerlaufspg", 37m), ("nudModKurzschlussstrom", 8.5m), ("nudModZulSystemSpg", 1000m), ("nudModTKLeerC", -0.3m),
                ("nudModLaenge", 1650m), ("nudModBreite", 990m) })
                Num(name, value);
        }

        static string[] Items(ComboBox box) => box.Items.Cast<object>().Select(x => x.ToString()).ToArray();

        // A new user module of the first manufacturer, saved and chosen in the PV step.
        static string SaveNew()
        {
            Fresh();
            // A six hex digit suffix keeps the type unique across runs on the same database.
            string type = "New-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            FillNew(type);
            string maker = Ctl<ComboBox>("cmbModHersteller").Text;
            Click(Entry, "btnModAendern");
            Settle();
            Assert.False(Entry.Visible, "back in the PV step");
            // A saved module's manufacturer shows in the PV step with " (User)" appended.
            Assert.Equal(maker + " (User)", PvCombo("cmbPVHersteller").Text);
            Assert.Equal(type, PvCombo("cmbPVModulTyp").Text);
            return type;
        }

        [Fact]
        public void NewModuleIsSavedAndShownInThePvStep()
        {
            Run(() =>
            {
                string type = SaveNew();
                Assert.True(Listed(type));

                // Coefficients typed in and left with Back do not carry over into the next new module.
                Click(Pv, "btnModNeu");
                Num("nudModTKMPPSpgC", -0.4m);
                Num("nudModTKKurzschlussstromC", 0.05m);
                Click(Entry, "btnModZurueck");
                Click(Pv, "btnModNeu");
                // After Back and a new entry, both coefficients are at zero again.
                Assert.Equal(new[] { 0m, 0m }, new[] { Ctl<NumericUpDown>("nudModTKMPPSpgC").Value, Ctl<NumericUpDown>("nudModTKKurzschlussstromC").Value });
                Click(Entry, "btnModZurueck");

                // A manufacturer typed in that is not in the list is added as a user manufacturer.
                string maker = "Maker-" + type;
                FillNew(type + "m");
                // This matches the filled values: 250 W / (1.650 m × 0.990 m) ≈ 153 W/m², which is
                // 15.3 % of 1000 W/m².
                Assert.Equal(15.3m, Ctl<NumericUpDown>("nudModWirkSTC").Value);
                // Typed into the box over "Select manufacturer" (Mono keeps that item selected).
                Ctl<ComboBox>("cmbModHersteller").SelectedIndex = 0;
                Ctl<ComboBox>("cmbModHersteller").Text = maker;
                Click(Entry, "btnModAendern");
                Settle();
                Assert.False(Entry.Visible, "saved");
                Assert.Equal(maker + " (User)", PvCombo("cmbPVHersteller").Text);
                // A new manufacturer lists only its one module after the prompt item.
                Assert.Equal(new[] { "Select module", type + "m" }, Items(PvCombo("cmbPVModulTyp")));
                Click(Pv, "btnModBearb");
                Assert.Equal(maker + " (User)", Ctl<ComboBox>("cmbModHersteller").Text);
                Assert.Equal(type + "m", Ctl<TextBox>("tbModTyp").Text);
                Click(Entry, "btnModZurueck");
            });
        }

        [Fact]
        public void EditChangesTheModuleAndBackLeavesItUnchanged()
        {
            Run(() =>
            {
                string type = SaveNew();
                // Picking a region, country and location lets the PV step compute the output shown
                // below.
                foreach (string combo in new[] { "cmbPVRegion", "cmbPVLand", "cmbPVStadt" })
                    Select(Pv, combo, 1);
                Field<NumericUpDown>(Pv, "nudPVModule").Value = 10;
                Settle();
                // 10 modules of 250 Wp.
                Assert.Equal(2.5m, Field<NumericUpDown>(Pv, "nudPVLeistung").Value);
                Assert.True(Field<Button>(Pv, "btnModBearb").Visible, "edit offered for a user module");
                Click(Pv, "btnModBearb");
                Assert.True(Entry.Visible);
                // The later steps are closed while a module is entered.
                Call(_form, "BtnWrPanelClick");
                Assert.True(Pv.Visible && Entry.Visible, "inverter step refused");
                Assert.Equal(type, Ctl<TextBox>("tbModTyp").Text);
                Assert.Equal(250m, Ctl<NumericUpDown>("nudModPeakleistungStabil").Value);
                Assert.Equal(-0.3m, Ctl<NumericUpDown>("nudModTKLeerC").Value);
                Assert.True(Ctl<Button>("btnModLoeschen").Visible, "delete offered");
                Num("nudModPeakleistungStabil", 260);
                Ctl<TextBox>("tbModTyp").Text = type + "b";
                Ctl<CheckBox>("chbRsk").Checked = true;
                Ctl<RadioButton>("rdbModErdungNeg").Checked = true;
                Click(Entry, "btnModAendern");
                Settle();
                Assert.False(Entry.Visible);
                Assert.Equal(type + "b", PvCombo("cmbPVModulTyp").Text);
                // Editing replaces the module; the old type name is gone from the list.
                Assert.DoesNotContain(type, Items(PvCombo("cmbPVModulTyp")));
                // 10 modules of 260 Wp.
                Assert.Equal(2.6m, Field<NumericUpDown>(Pv, "nudPVLeistung").Value);

                Click(Pv, "btnModBearb");
                Assert.Equal(type + "b", Ctl<TextBox>("tbModTyp").Text);
                Assert.Equal(260m, Ctl<NumericUpDown>("nudModPeakleistungStabil").Value);
                // The checkbox and grounding choice saved by the edit come back when the module is
                // opened again.
                Assert.True(Ctl<CheckBox>("chbRsk").Checked && Ctl<RadioButton>("rdbModErdungNeg").Checked && Ctl<RadioButton>("rdbModErdungNeg").Visible, "RSK, negative grounding");
                Num("nudModPeakleistungStabil", 270);
                // Back discards 270, so 260 is still stored.
                Click(Entry, "btnModZurueck");
                Assert.False(Entry.Visible);
                Click(Pv, "btnModBearb");
                Assert.Equal(260m, Ctl<NumericUpDown>("nudModPeakleistungStabil").Value);
                Click(Entry, "btnModZurueck");
                // The design goes on with the user module.
                Call(_form, "BtnWrPanelClick");
                Assert.True(Field<Control>(_form, "_checklisteInverterPanel").Visible, "inverter step");
                Call(_form, "BtnPvPanelClick");
            });
        }

        [Fact]
        public void DeleteTakesTheModuleOffTheList()
        {
            Run(() =>
            {
                string type = SaveNew();
                // These are snapshots taken before the delete, for comparison afterwards.
                string[] makers = Items(PvCombo("cmbPVHersteller"));
                string[] modules = Items(PvCombo("cmbPVModulTyp"));
                int maker = PvCombo("cmbPVHersteller").SelectedIndex;
                Click(Pv, "btnModBearb");
                Click(Entry, "btnModLoeschen");
                Settle();
                Assert.False(Entry.Visible);
                Assert.DoesNotContain(type, Items(PvCombo("cmbPVModulTyp")));
                // The manufacturer list is unchanged by the delete.
                Assert.Equal(makers, Items(PvCombo("cmbPVHersteller")));
                // The manufacturer is selected again so its module list reloads from the stored
                // data.
                Select(Pv, "cmbPVHersteller", maker);
                Settle();
                Assert.Equal(modules.Where(m => m != type), Items(PvCombo("cmbPVModulTyp")));
            });
        }

        // Whether the module list of any user manufacturer in the PV step holds the module.
        static bool Listed(string type)
        {
            // The PV manufacturer selection changes as this loops, and it stops at the first list
            // that holds the type.
            string[] makers = Items(PvCombo("cmbPVHersteller"));
            for (int i = 0; i < makers.Length; i++)
            {
                if (!makers[i].EndsWith(" (User)")) continue;
                Select(Pv, "cmbPVHersteller", i);
                Settle();
                if (Items(PvCombo("cmbPVModulTyp")).Contains(type)) return true;
            }
            return false;
        }

        /// <summary>
        /// This builds the expected hint: the translated item of that string object, followed by
        /// the newline the label text ends with.
        /// </summary>
        static string Hint(int item) => ((SDStringObject)_accessLayer.GetSDObject((SDObjectNo)2002)).TranslateItem(item) + "\n";

        [Fact]
        public void MissingFieldsAndImplausibleValuesAreRefusedAndBackSavesNothing()
        {
            Run(() =>
            {
                Fresh();
                string type = "Bad-" + Guid.NewGuid().ToString("N").Substring(0, 6);
                Click(Pv, "btnModNeu");
                Label hint = Ctl<Label>("lblModHinweis");
                // The save is attempted with nothing filled in.
                Click(Entry, "btnModAendern");
                Assert.True(Entry.Visible && hint.Visible, "not saved without the mandatory fields");
                Assert.Equal(Hint(10), hint.Text);
                Color red = Color.FromArgb(255, 100, 100), yellow = Color.FromArgb(255, 255, 100);
                // Each empty mandatory field turns red, and both temperature coefficient boxes
                // count.
                foreach (string field in new[] { "cmbModHersteller", "tbModTyp", "nudModPeakleistungStabil", "nudModMPPSpg", "nudModLaenge", "nudModTKLeerC", "nudModTKLeermV" })
                    Assert.Equal(red, Ctl<Control>(field).BackColor);

                FillNew(type);
                // 40 is above the open-circuit voltage of 37.
                Num("nudModMPPSpg", 40);
                Click(Entry, "btnModAendern");
                Assert.True(Entry.Visible, "MPP voltage above the open-circuit voltage refused");
                Assert.Equal(Hint(17), hint.Text);
                // The field that contradicts the entry turns yellow, while fields that are filled
                // in go back to the window colour.
                Assert.Equal(yellow, Ctl<Control>("nudModLeerlaufspg").BackColor);
                Assert.Equal(SystemColors.Window, Ctl<Control>("tbModTyp").BackColor);

                Num("nudModMPPSpg", 30);
                // The voltage is restored, and 9 is above the short-circuit current of 8.5.
                Num("nudModMPPStrom", 9);
                Click(Entry, "btnModAendern");
                Assert.True(Entry.Visible, "MPP current above the short-circuit current refused");
                Assert.Equal(yellow, Ctl<Control>("nudModKurzschlussstrom").BackColor);

                Click(Entry, "btnModZurueck");
                Assert.True(!Entry.Visible && Field<Control>(Pv, "panelPvMain").Visible, "back in the PV step");
                // Back after the refused saves stored nothing under any user manufacturer.
                Assert.False(Listed(type));
            });
        }
    }
}
