/*
 * Drives the result step and what hangs off it: the result labels, the system overview's data
 * sheets, the help panel and dialog, the layout dialog, print preview, printing and PDF export.
 * Every test first calls ResultStep, which builds the sample design, sizes it at 12 modules and
 * passes through the inverter step, and Dispose returns the shared window to the PV step
 * afterwards. Dialogs watches the modal forms shown during one call, hands each to the next step
 * and keeps its text in Tag. WaitFor pumps messages with a time limit while the calculation
 * finishes. Expected values are read from the access layer and the window's message table rather
 * than written as fixed strings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GUI1Main;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.ObjectList;
using Xunit;
using static LanbeTor.Tests.Window.WindowHarness;

namespace LanbeTor.Tests.Window
{
    /// <summary>
    /// The results step, system overview and help, and the layout values, preview, print and
    /// PDF export, driven through the window's own controls and handlers.
    /// </summary>
    public class ResultPrintJobTests : IDisposable
    {
        // The window is shared: each test leaves it on the PV step.
        public void Dispose() => OnUiThread(() => Call(_form, "BtnPvPanelClick"));

        // Designs the sample system with 12 modules, waits for the yield and enters the result step.
        private static Control ResultStep()
        {
            // English culture so the labels and unit suffixes match the literals asserted.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            DesignSample();
            var pv = Field<Control>(_form, "_pvPanel");
            // Sizing by module count fixes the plant at 12 modules, whatever power the sample set.
            Field<RadioButton>(pv, "rdbPVModule").Checked = true;
            Field<NumericUpDown>(pv, "nudPVModule").Value = 12;
            // The yield object becomes valid once the calculation has finished, which the result
            // labels need; the wait is at most 30 s.
            Assert.True(WaitFor(() => _accessLayer.IsValid(SDObjectNo.YieldYearProspect)), "yield computed");
            Call(_form, "BtnWrPanelClick");
            // The result step opens once the inverter checks have passed (its button turns active).
            Assert.True(WaitFor(() => Field<Label>(_form, "btnErgPanel").ImageIndex > 3), "result step allowed");
            Call(_form, "BtnErgPanelClick");
            var result = Field<Control>(_form, "_ergebnisResultPanel");
            Assert.True(result.Visible, "result step");
            return result;
        }

        private static string Text(object o, string control) => Field<Control>(o, control).Text;

        // Pumps the window's messages until the condition holds (bounded).
        private static bool WaitFor(Func<bool> condition, int seconds = 30)
        {
            // Polls until the condition holds or the limit passes and returns its last value, so
            // callers assert on the result.
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condition();
        }

        // Runs open(); each modal dialog that shows meanwhile (also message boxes) is handed to the
        // next step in turn. Returns the dialogs, each with the text it showed.
        private static List<Form> Dialogs(Action open, params Action<Form>[] steps)
        {
            var shown = new List<Form>();
            var timer = WatchModals(f =>
            {
                // Dialogs beyond the number of steps are neither recorded nor handled.
                if (shown.Count >= steps.Length) return;
                shown.Add(f);
                // The box text goes into Tag before the step acts, so it stays readable after the
                // form closes.
                f.Tag = BoxText(f);
                // The n-th dialog gets steps[n - 1].
                steps[shown.Count - 1](f);
            });
            open();
            // Up to 10 s for dialogs that show after open returns; the count must then match the
            // steps exactly.
            WaitFor(() => shown.Count >= steps.Length, 10);
            timer.Stop();
            Assert.Equal(steps.Length, shown.Count);
            return shown;
        }

        private static void Close(Form f) => f.Close();
        /// <summary>
        /// Presses a named button of the dialog.
        /// </summary>
        private static Action<Form> Click(string button) => f => Field<Button>(f, button).PerformClick();

        [Fact]
        public void ResultStepShowsTheComputedValuesYieldAndState()
        {
            OnUiThread(() =>
            {
                Control result = ResultStep();
                foreach (string label in new[] { "lblPvGeneratorPeakPower", "lblTotalModulNumber", "lblPvGeneratorArea",
                    "lblInverterNumber", "lblInverterMaxDCPower", "lblInverterMaxACPower", "lblEnergyYieldYearly",
                    "lblPerformanceRatio", "lblEnergyYieldSpec" })
                {
                    // Each label must start with a digit; an empty text throws and a non-numeric
                    // one fails.
                    Assert.True(char.IsDigit(Text(result, label)[0]), label + ": " + Text(result, label));
                }
                // The label starts with the access layer's own text of the value, and the unit
                // follows.
                Assert.StartsWith(_accessLayer.ValueToString(SDObjectNo.YieldYearProspect, 0), Text(result, "lblEnergyYieldYearly"));
                Assert.StartsWith(_accessLayer.ValueToString(SDObjectNo.TotalModuleCount, 0), Text(result, "lblTotalModulNumber"));
                // Each value carries its own unit: a whole module count, m², kW, kWh and kWh/kWp.
                Assert.Matches("^[0-9]+ $", Text(result, "lblTotalModulNumber"));
                Assert.EndsWith(" m²", Text(result, "lblPvGeneratorArea"));
                Assert.EndsWith(" kW", Text(result, "lblPvGeneratorPeakPower"));
                Assert.EndsWith(" kWh", Text(result, "lblEnergyYieldYearly"));
                Assert.EndsWith(" kWh/kWp", Text(result, "lblEnergyYieldSpec"));
                // The state of the design shows as picture and caption.
                Label state = Field<Label>(result, "lblErgGrafik");
                Assert.NotNull(state.Image);
                Assert.False(string.IsNullOrEmpty(state.Text));
            });
        }

        [Fact]
        public void SystemOverviewOpensTheDataSheetsOfInverterAndModule()
        {
            OnUiThread(() =>
            {
                ResultStep();
                Call(_form, "SystemLabelClick");
                var system = Field<Control>(_form, "_systemPanel");
                Assert.True(system.Visible);
                // The inverter chosen on the inverter step must appear in some control of the
                // overview.
                string inverter = Field<ComboBox>(Field<Control>(_form, "_checklisteInverterPanel"), "cmbWRAuswahl").Text;
                Assert.Contains(system.Controls.Cast<Control>(), c => c.Text.Contains(inverter));
                Form sheet = Dialogs(() => Call(system, "BtnInverterClick"), Close)[0];
                Assert.Equal(inverter, Text(sheet, "lblHeader"));
                // More than five non-empty lines show that the sheet was filled with data.
                Assert.True(Field<TextBox>(sheet, "txtData").Lines.Count(l => l.Length > 0) > 5);
                string module = Field<ComboBox>(Field<Control>(_form, "_pvPanel"), "cmbPVModulTyp").Text;
                sheet = Dialogs(() => Call(system, "BtnModuleAClick"), Close)[0];
                Assert.Contains(module, Text(sheet, "lblHeader"));
                Assert.True(Field<TextBox>(sheet, "txtData").Lines.Count(l => l.Length > 0) > 5);
            });
        }

        [Fact]
        public void HelpPanelAndHelpDialogShowTheStateHelp()
        {
            OnUiThread(() =>
            {
                Control result = ResultStep();
                Call(_form, "HelpLabelClick");
                var help = Field<Control>(_form, "_helpPanel");
                Assert.True(help.Visible);
                // Texts of a single character are ignored; the dialog must show as many texts as
                // the panel.
                Func<Control, IEnumerable<string>> texts = c => Texts(c).Where(t => t.Length > 1);
                Assert.NotEmpty(texts(help));
                Call(result, "BtnHelpDialogClick");
                // The dialog is read from the window's field after the click and closed directly.
                Form dialog = Field<Form>(_form, "_helpDialog");
                Assert.True(dialog.Visible);
                Assert.Equal(texts(help).Count(), texts(dialog).Count());
                dialog.Close();
            });
        }

        [Fact]
        public void ChecklistPrintGivesThePeakPowerInItsOwnUnit()
        {
            OnUiThread(() =>
            {
                ResultStep();
                var table = (SDTableObject)_accessLayer.GetSDObject(SDObjectNo.CheckListResultTable);
                // The row of the checklist table whose object is the peak power; Single fails if
                // there is none or more than one.
                int row = Enumerable.Range(0, table.Count).Single(i => table[i].ObjectNo == SDObjectNo.PvPeakpower);
                // The print data for that row holds exactly one value: the peak power text with "
                // kW" added.
                Assert.Equal(_accessLayer.ValueToString(SDObjectNo.PvPeakpower, 0) + " kW",
                    new SdPrintData(_accessLayer, _tr).ChecklistenResults[row].wert.Single());
            });
        }

        [Fact]
        public void LayoutValuesAreKeptForThePrint()
        {
            OnUiThread(() =>
            {
                ResultStep();
                string comment = "Roof south " + Guid.NewGuid().ToString("N").Substring(0, 6);
                Dialogs(() => Call(_form, "MnuLayoutClick"), f =>
                {
                    TextBox box = Field<TextBox>(f, "txtKommentar");
                    box.Text = comment;
                    box.Modified = true;
                    // Moves every print item to the target list; the reopened dialog then shows
                    // them there and an empty source list.
                    Field<Button>(f, "btnAlleZiel").PerformClick();
                    Field<Button>(f, "btnOK").PerformClick();
                });
                Assert.Equal(comment, _accessLayer.ValueToString(SDObjectNo.Comment, 0));
                Form again = Dialogs(() => Call(_form, "MnuLayoutClick"), Close)[0];
                Assert.Equal(comment, Text(again, "txtKommentar"));
                Assert.True(Field<ListBox>(again, "lsbZielDruck").Items.Count > 5);
                Assert.Empty(Field<ListBox>(again, "lsbQuelle").Items);
                // The print data carries the comment as well.
                Assert.Contains(comment, new SdPrintData(_accessLayer, _tr).Kommentar);
            });
        }

        [Fact]
        public void PreviewShowsTheReportPage()
        {
            OnUiThread(() =>
            {
                ResultStep();
                int pages = 0;
                Dialogs(() => Call(_form, "MnuDruckVorschauClick"), f =>
                {
                    var preview = ((PrintPreviewDialog)f).PrintPreviewControl;
                    // Waits up to 20 s for the preview to hold pages and keeps the count for the
                    // assert after the dialog closes.
                    WaitFor(() => (pages = PreviewPages(preview)) > 0, 20);
                    f.Close();
                });
                Assert.Equal(1, pages);
            });
        }

        private static int PreviewPages(PrintPreviewControl preview)
        {
            // PrintPreviewControl keeps its pages in a private PreviewPageInfo array; the first
            // field of that type is read, and null means no page yet.
            FieldInfo field = typeof(PrintPreviewControl).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .First(x => x.FieldType == typeof(System.Drawing.Printing.PreviewPageInfo[]));
            var infos = (Array)field.GetValue(preview);
            return infos == null ? 0 : infos.Length;
        }

        [Fact]
        public void PrintLandsOnThePrinter()
        {
            OnUiThread(() =>
            {
                ResultStep();
                // The printer is expected to spool its output into a PDF folder under the Personal
                // folder; files already there are left out of the check.
                string spool = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");
                Directory.CreateDirectory(spool);
                var before = new HashSet<string>(Directory.GetFiles(spool));
                // Print assistant with "result, print" as preset, then the printer dialog.
                Dialogs(() => Call(_form, "MnuDruckenClick"), Click("btnOK"), f => ((Form)f).AcceptButton.PerformClick());
                // A new non-empty file within 60 s counts as the printed page.
                Assert.True(WaitFor(() => Directory.GetFiles(spool).Any(p => !before.Contains(p) && new FileInfo(p).Length > 0), 60), "printed page in " + spool);
            });
        }

        [Fact]
        public void ResultAndChecklistExportAsPdfAndOpenInTheViewer()
        {
            // A fresh folder for this test; the viewer log variable points into it before the
            // window starts the viewer.
            string dir = Path.Combine(Path.GetTempPath(), "LanbeTorPdf" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string log = Path.Combine(dir, "viewer.log");
            Environment.SetEnvironmentVariable("LANBETOR_VIEWER_LOG", log);
            string result = Path.Combine(dir, "result.pdf"), checklist = Path.Combine(dir, "checklist.pdf");
            OnUiThread(() =>
            {
                ResultStep();
                _accessLayer.SetValue(SDObjectNo.Comment, 0, "with notes");   // the report's notes box
                Dialogs(() => Call(_form, "MnuDruckenClick"), f =>
                {
                    var assistant = (frmPrintAssistant)f;
                    // The assistant's default checklist name ends with the language in parentheses
                    // and "_Checklist.pdf".
                    Assert.EndsWith("(en)_Checklist.pdf", assistant.ChecklistPdfName);
                    Field<RadioButton>(f, "rdbErgebnisPDF").Checked = true;
                    Field<CheckBox>(f, "chbCheckliste").Checked = true;
                    // Both names are set through the assistant's properties, so both PDFs land in
                    // the temp folder.
                    assistant.ErgebnisPdfName = result;
                    assistant.ChecklistPdfName = checklist;
                    Field<Button>(f, "btnOK").PerformClick();
                });
            });
            GC.Collect();   // the PDF writer leaves its file stream to the finalizer
            GC.WaitForPendingFinalizers();
            foreach (string pdf in new[] { result, checklist })
            {
                Assert.True(File.Exists(pdf), pdf);
                // Reads the file as text and keeps its first four characters, the PDF header.
                Assert.Equal("%PDF", new string(File.ReadAllText(pdf).Take(4).ToArray()));
                Assert.True(new FileInfo(pdf).Length > 1000);
            }
            // Up to 10 s for the checklist's path to reach the viewer log; the result PDF must be
            // there too, after the program name.
            Assert.True(SpinWait.SpinUntil(() => File.Exists(log) && File.ReadAllText(log).Contains(checklist), 10000), "viewer");
            Assert.Contains("AcroRd32.exe " + result, File.ReadAllText(log));
        }

        [Fact]
        public void PrintIsOfferedOnlyOnTheResultStepAndAPdfThatCannotBeWrittenIsReported()
        {
            OnUiThread(() =>
            {
                ResultStep();
                // The File menu's popup sets which print items are enabled, so it is raised before
                // each check.
                Call(_form, "MnuDateiPopup");
                Assert.True(Field<MenuItem>(_form, "mnuDrucken").Enabled);
                Call(_form, "BtnPvPanelClick");
                Call(_form, "MnuDateiPopup");
                Assert.False(Field<MenuItem>(_form, "mnuDrucken").Enabled || Field<MenuItem>(_form, "mnuDruckVorschau").Enabled || Field<MenuItem>(_form, "mnuLayout").Enabled);
                Call(_form, "BtnErgPanelClick");

                // A PDF into a folder that does not exist: the window reports message 25.
                string missing = Path.Combine(Path.GetTempPath(), "no-such-folder-" + Guid.NewGuid().ToString("N"), "r.pdf");
                // The first step puts the bad path into the assistant; the second closes the
                // message box that follows, whose text is checked.
                var shown = Dialogs(() => Call(_form, "MnuDruckenClick"), f =>
                {
                    Field<RadioButton>(f, "rdbErgebnisPDF").Checked = true;
                    ((frmPrintAssistant)f).ErgebnisPdfName = missing;
                    Field<Button>(f, "btnOK").PerformClick();
                }, Close);
                // Message 25 of the window's message table, in the current language.
                string expected = ((SDStringObject)_accessLayer.GetSDObject((SDObjectNo)2002)).TranslateItem(25);
                Assert.Contains(expected, (string)shown[1].Tag);
                Assert.False(File.Exists(missing));
            });
        }
    }
}
