/*
 * Drives the main window's project jobs in the file menu, the start-up intro, exit, the help and
 * web menus and the language switch, calling the window's handlers by name on the shared window.
 * Run installs a modal watcher for the whole test. Answer queues one reply per expected dialog,
 * calls the handler, pumps messages until the queue drains, and fails if any dialog went
 * unanswered. FileName fills in a file dialog's name box, Reply sets a dialog result, and Temp
 * aims the window's data folder at a temp directory for this run. The static queue and lists are
 * shared between the watcher and Answer, so Answer only works inside Run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GUI1Main;
using RENMENO.SDesign.Data.ObjectList;
using Xunit;
using static LanbeTor.Tests.Window.WindowHarness;

namespace LanbeTor.Tests.Window
{
    /// <summary>
    /// The intro, the project jobs of the file menu and the language, help and web menus, driven
    /// through the window's handlers and answered dialogs.
    /// </summary>
    public class ProjectJobTests
    {
        /// <summary>
        /// One temp folder for the whole test process, named with a fresh GUID, so files and
        /// local.txt from earlier runs never show up here.
        /// </summary>
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "LanbeTorProjects" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Title of a project with no file; a saved or opened project appends its full path, which
        /// the asserts check as Title + path.
        /// </summary>
        const string Title = "LanbeTor; V1.56 ";

        /// <summary>
        /// Writes a private instance field of the window by name; a misspelled name makes GetField
        /// return null, and the call then throws NullReferenceException.
        /// </summary>
        static void Set(string name, object value) =>
            typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(_form, value);

        static string Temp(string name)
        {
            // Creating the folder is a no-op once it exists; both paths are set again on every
            // call, so each test that saves has the shared window aimed here whatever order the
            // tests run in.
            Directory.CreateDirectory(Dir);
            // local.txt of the tests goes here, not into the user's folder.
            Set("_sdApplicationDataPath", Dir);
            // TrimEnd('/') removes only forward slashes; a trailing backslash stays.
            Set("_sdApplicationPath", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));
            return Path.Combine(Dir, name);
        }

        /// <summary>
        /// Flattens the control tree depth first, each child followed by all its descendants; the
        /// root itself is left out.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// Replies waiting for the next modal dialogs; the watcher in Run takes them in order.
        /// </summary>
        static readonly Queue<Action<Form>> Pending = new Queue<Action<Form>>();
        /// <summary>
        /// Every dialog seen since the class was loaded; Answer remembers the count before its call
        /// and slices off only its own dialogs.
        /// </summary>
        static readonly List<Form> Seen = new List<Form>();
        /// <summary>
        /// Dialogs that arrived with no pending reply; cleared at the start of Run, and each Answer
        /// asserts it is empty.
        /// </summary>
        static readonly List<string> Unexpected = new List<string>();

        // Runs the test on the UI thread with a timer that answers each modal dialog that shows
        // with the next pending answer, and closes and notes any other.
        static void Run(Action test)
        {
            OnUiThread(() =>
            {
                Unexpected.Clear();
                var timer = WatchModals(f =>
                {
                    Seen.Add(f);
                    // Answered after the tick, so the timer goes on for a dialog the answer opens.
                    if (Pending.Count > 0) { Action<Form> a = Pending.Dequeue(); f.BeginInvoke((Action)(() => a(f))); }
                    else { Unexpected.Add(f.Text + ": " + BoxText(f)); f.BeginInvoke((Action)f.Close); }
                });
                // Pending is cleared in finally so replies left by a failed test cannot answer a
                // dialog in the next one; the watcher is stopped either way.
                try { test(); }
                finally { timer.Stop(); Pending.Clear(); }
            });
        }

        // Answers the modal dialogs the call opens, in turn, one answer each; a box that shows
        // later (an error raised on a worker thread) is waited for. Returns the dialogs shown.
        static List<Form> Answer(Action open, params Action<Form>[] answers)
        {
            int first = Seen.Count;
            foreach (var a in answers) Pending.Enqueue(a);
            // A modal dialog shown by open blocks this call inside ShowDialog while the watcher
            // answers it, so most replies are used before open returns.
            open();
            // Then at most 60 × 50 ms = 3 s of message pumping for dialogs that show later,
            // stopping as soon as every reply is used.
            for (int t = 0; t < 60 && Pending.Count > 0; t++) { Application.DoEvents(); Thread.Sleep(50); }
            // Unused replies are dropped so they cannot answer a dialog of a later call.
            Pending.Clear();
            // A dialog that came with no reply left fails here, listing its title and text.
            Assert.True(Unexpected.Count == 0, string.Join("\n", Unexpected));
            return Seen.Skip(first).ToList();
        }

        /// <summary>
        /// Setting DialogResult on a modal form ends its ShowDialog with that value.
        /// </summary>
        static Action<Form> Reply(DialogResult r) => f => f.DialogResult = r;

        // Types the path into the file dialog's name box and presses its Open or Save button; a
        // question about unsaved changes before it (a result may arrive late) is answered No.
        static Action<Form> FileName(string path) => f =>
        {
            // The name box is the first editable drop-down combo anywhere in the dialog's tree; a
            // message box has none.
            ComboBox name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
            if (name == null)
            {
                // No name box means this is the yes/no/cancel question shown before the file
                // dialog: the file-name answer goes back to the head of the queue ahead of the
                // remaining replies, and the question gets No, so the next dialog, the file
                // dialog, receives the path.
                Action<Form>[] rest = Pending.ToArray();
                Pending.Clear();
                foreach (Action<Form> a in new[] { FileName(path) }.Concat(rest)) Pending.Enqueue(a);
                f.DialogResult = DialogResult.No;
                return;
            }
            // Typing the path and then pressing the accept button lets the dialog check the name
            // and close.
            name.Text = path;
            ((Button)f.AcceptButton).PerformClick();
        };

        // New project, the unsaved-changes question answered with No.
        static void Fresh()
        {
            // If no question shows, the queued reply goes unused and Answer drops it after its
            // wait, so Fresh works with or without unsaved changes.
            Answer(() => Call(_form, "MnuProjektNeuClick"), Reply(DialogResult.No));
            Assert.Equal(Title, _form.Text);
        }

        static void Change()
        {
            // Lowering the minimum temperature by one marks the project as changed; the tests rely
            // on this to make New and Exit ask about saving.
            Field<NumericUpDown>(Field<Control>(_form, "_pvPanel"), "nudPVTempMin").Value -= 1;
            Settle();
        }

        // The location and module the PV step shows; a new project keeps the last location.
        static string Location() => Field<ComboBox>(Field<Control>(_form, "_pvPanel"), "cmbPVStadt").Text + "/" + Field<ComboBox>(Field<Control>(_form, "_pvPanel"), "cmbPVModulTyp").Text;

        [Fact]
        public void SaveSaveAsNewOpenAndRecentFilesWithTheTitleFollowing()
        {
            Run(() =>
            {
                // Both paths go through Temp, which also aims the window's data folder at Dir
                // before anything is saved.
                string a = Temp("a.SDPR"), b = Temp("b.SDPR");
                Fresh();
                DesignSample();
                Settle();
                string location = Location();
                // A non-empty reference value, so the later equality checks cannot pass on two
                // empty texts.
                Assert.NotEqual(string.Empty, location);
                // New before the first save: Yes, then Cancel in the Save As dialog keeps the project.
                Assert.Equal(2, Answer(() => Call(_form, "MnuProjektNeuClick"), Reply(DialogResult.Yes), Reply(DialogResult.Cancel)).Count);
                Assert.Equal(location, Location());
                // Save on a project without a file shows the file dialog, and the title then
                // carries the chosen path.
                Answer(() => Call(_form, "MnuProjektSpeichernClick"), FileName(a));
                Assert.True(File.Exists(a), "saved");
                Assert.Equal(Title + a, _form.Text);
                Answer(() => Call(_form, "MnuProjektSpUnterClick"), FileName(b));
                Assert.True(File.Exists(b), "saved as");
                Assert.Equal(Title + b, _form.Text);

                // New with unsaved changes: Cancel keeps the project, No drops it.
                Change();
                Assert.Single(Answer(() => Call(_form, "MnuProjektNeuClick"), Reply(DialogResult.Cancel)));
                Assert.Equal(Title + b, _form.Text);
                Assert.Single(Answer(() => Call(_form, "MnuProjektNeuClick"), Reply(DialogResult.No)));
                Assert.Equal(Title, _form.Text);
                // After New the shown location/module pair differs from the sample's, which lets
                // the reopen below show that the file brings it back.
                Assert.NotEqual(location, Location());

                Answer(() => Call(_form, "MnuProjektOeffnenClick"), FileName(a));
                Assert.Equal(Title + a, _form.Text);
                Assert.Equal(location, Location());

                // The recent list is filled when its menu pops up; the order a, b follows last
                // use, since a was opened after b was saved.
                MenuItem recent = Field<MenuItem>(_form, "mnuLastDocuments");
                Call(_form, "MnuLastDocumentsPopup", recent);
                Assert.Equal(new[] { a, b }, new[] { recent.MenuItems[0].Text, recent.MenuItems[1].Text });
                // Clicking an entry opens the file whose path is the entry's text.
                Call(_form, "MnuRecDocOeffnenClick", recent.MenuItems[1]);
                Assert.Equal(Title + b, _form.Text);
                Assert.Equal(location, Location());
            });
        }

        [Fact]
        public void IntroNewProjectOpenProjectAndClose()
        {
            Run(() =>
            {
                string a = Temp("intro.SDPR");
                Fresh();
                DesignSample();
                Settle();
                Answer(() => Call(_form, "MnuProjektSpUnterClick"), FileName(a));
                string location = Location();

                // Each activation below starts with this flag set, so each one shows the intro.
                Set("_showIntro", true);
                // The intro's New button starts a fresh project, giving the untitled title and the
                // PV step.
                var shown = Answer(() => Call(_form, "FormMainActivated"), f => Field<Button>(f, "btnIntroNeuProjekt").PerformClick());
                Assert.IsType<frmIntro>(shown.Single());
                Assert.True(_form.Visible);
                Assert.Equal(Title, _form.Text);
                Assert.True(Field<Control>(_form, "_pvPanel").Visible);

                Set("_showIntro", true);
                // Open project in the intro leads to the file dialog, answered with the path saved
                // above.
                shown = Answer(() => Call(_form, "FormMainActivated"), f => Field<Button>(f, "btnIntroProjektOeffnen").PerformClick(), FileName(a));
                Assert.IsType<frmIntro>(shown[0]);
                Assert.Equal(Title + a, _form.Text);
                Assert.Equal(location, Location());

                // Close in the intro closes the window; the test keeps it open.
                bool closing = false;
                // Cancelling FormClosing keeps the shared window alive for the other tests while
                // still recording that a close was asked for.
                FormClosingEventHandler keep = (s, e) => { closing = true; e.Cancel = true; };
                _form.FormClosing += keep;
                Set("_showIntro", true);
                Answer(() => Call(_form, "FormMainActivated"), f => Field<Button>(f, "btnIntroClose").PerformClick());
                _form.FormClosing -= keep;
                // The window is made visible again for the tests that follow.
                _form.Visible = true;
                Assert.True(closing, "intro close closes the window");
            });
        }

        [Fact]
        public void ExitAsksAboutUnsavedChangesAndKeepsTheRecentFiles()
        {
            Run(() =>
            {
                string a = Temp("exit.SDPR");
                Fresh();
                DesignSample();
                Settle();
                Answer(() => Call(_form, "MnuProjektSpUnterClick"), FileName(a));
                Change();
                bool closing = false;
                // closing becomes true only when no handler run before this one has cancelled the
                // close; the close is then cancelled anyway so the window survives.
                FormClosingEventHandler keep = (s, e) => { closing = !e.Cancel; e.Cancel = true; };
                _form.FormClosing += keep;
                try
                {
                    // local.txt is removed first, so the check after Cancel shows that Cancel
                    // writes nothing.
                    File.Delete(Path.Combine(Dir, "local.txt"));
                    Assert.Single(Answer(() => Call(_form, "MnuEndeClick"), Reply(DialogResult.Cancel)));
                    Assert.False(closing, "Cancel keeps the window");
                    Assert.False(File.Exists(Path.Combine(Dir, "local.txt")));
                    // The language stored at start stays when none was picked since.
                    File.WriteAllText(Path.Combine(Dir, "local.txt"), "de" + Environment.NewLine);
                    Set("_aktLanguageIndex", -1);
                    Assert.Single(Answer(() => Call(_form, "MnuEndeClick"), Reply(DialogResult.No)));
                    Assert.True(closing, "No closes the window");
                    // The first line still holds the stored language, and the saved project's path
                    // is among the lines as a recent entry.
                    Assert.Equal("de", File.ReadAllLines(Path.Combine(Dir, "local.txt"))[0]);
                    Assert.Contains(a, File.ReadAllLines(Path.Combine(Dir, "local.txt")));
                }
                finally { _form.FormClosing -= keep; }
            });
        }

        [Fact]
        public void MissingFileNoProjectAndIncompleteDesignShowTheirMessages()
        {
            Run(() =>
            {
                // gone is saved and then deleted to leave a stale recent entry; notes is a plain
                // text file, not a project.
                string gone = Temp("gone.SDPR"), notes = Temp("notes.txt");
                File.WriteAllText(notes, "no project");
                Fresh();
                // Saving needs the mandatory fields.
                Assert.Single(Answer(() => Call(_form, "MnuProjektSpeichernClick"), Reply(DialogResult.OK)));
                DesignSample();
                Settle();
                Answer(() => Call(_form, "MnuProjektSpUnterClick"), FileName(gone));
                File.Delete(gone);

                // The recent entry of a file deleted since.
                MenuItem recent = Field<MenuItem>(_form, "mnuLastDocuments");
                Call(_form, "MnuLastDocumentsPopup", recent);
                Assert.Equal(gone, recent.MenuItems[0].Text);
                // The missing file gives one message box naming its path, and the project stays
                // untitled.
                var box = Answer(() => Call(_form, "MnuRecDocOeffnenClick", recent.MenuItems[0]), Reply(DialogResult.OK));
                Assert.Contains(gone, BoxText(box.Single()));
                Assert.Equal(Title, _form.Text);

                box = Answer(() => Call(_form, "MnuProjektOeffnenClick"), FileName(notes), Reply(DialogResult.OK));
                // The expected text is read from the window's own message table, so the check
                // holds in the current language.
                SDStringObject messages = (SDStringObject)_accessLayer.GetSDObject((RENMENO.SDesign.Data.SDObjectNo)2002);
                Assert.Contains(messages.TranslateItem(13), BoxText(box.Last()));
                Assert.Equal(Title, _form.Text);
            });
        }

        static string Viewed(Action open)
        {
            // A new log name for each call, so a log left by an earlier launch cannot satisfy the
            // wait.
            string log = Temp("viewer" + Guid.NewGuid().ToString("N") + ".log");
            // The started program is expected to write its command line to the file this variable
            // names.
            Environment.SetEnvironmentVariable("LANBETOR_VIEWER_LOG", log);
            open();
            // Up to 100 × 50 ms = 5 s for the log to appear, then 100 ms more before it is read.
            for (int t = 0; t < 100 && !File.Exists(log); t++) Thread.Sleep(50);
            Thread.Sleep(100);
            Assert.True(File.Exists(log), "nothing started");
            return File.ReadAllText(log).Trim();
        }

        [Fact]
        public void ManualAndWebsitesOpenInTheHostPrograms()
        {
            Run(() =>
            {
                // Called for the paths it sets on the window.
                Temp("x");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                string manual = Viewed(() => Call(_form, "MnuHandbuchClick"));
                Assert.StartsWith("AcroRd32.exe ", manual);
                // The text after the program name must name an existing file whose name ends with
                // the manual's file name.
                Assert.True(File.Exists(manual.Substring("AcroRd32.exe ".Length)), manual);
                Assert.EndsWith(SDesignGlobal.StrHandbuchFile, manual);

                // The _us item maps to entry 1 of the web site list and the _de item to entry 0.
                Assert.Equal("IEXPLORE.EXE " + SDesignGlobal.RenmenoWebSites[1], Viewed(() => Call(_form, "MnuRenmenoClick", Field<MenuItem>(_form, "mnuRENMENO_us"))));
                Assert.Equal("IEXPLORE.EXE " + SDesignGlobal.RenmenoWebSites[0], Viewed(() => Call(_form, "MnuRenmenoClick", Field<MenuItem>(_form, "mnuRENMENO_de"))));
                Assert.Equal("IEXPLORE.EXE " + SDesignGlobal.RenmenoDownLoadSeite, Viewed(() => Call(_form, "MnuDownloadClick")));
            });
        }

        [Fact]
        public void AboutShowsTheDatabaseAndWeatherVersionsAndUsageNotesTheirText()
        {
            Run(() =>
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                // The answer closes the about box; its text boxes are read from the form object
                // after ShowDialog returns.
                Form about = Answer(() => Call(_form, "MnuInfoClick"), f => f.Close()).Single();
                foreach (var (box, no) in new[] { ("lblDBInfo", 101), ("lblWetterDBInfo", 102) })
                {
                    SDStringObject info = (SDStringObject)_accessLayer.GetSDObject((RENMENO.SDesign.Data.SDObjectNo)no);
                    // At least one entry with text, so the line comparison below cannot pass on
                    // two empty lists.
                    Assert.True(info.Count > 0 && info.ValueToString(0) != string.Empty, box);
                    // The text box must show exactly the object's entries, one per line and in
                    // order.
                    Assert.Equal(Enumerable.Range(0, info.Count).Select(i => info.ValueToString(i)), Field<TextBox>(about, box).Lines);
                }
                Form notes = Answer(() => Call(_form, "MnuNutzungClick"), f => f.Close()).Single();
                // The usage notes come from the resource lblNutzungshinweiseText in the current
                // culture.
                Assert.Equal(_tr.GetString("lblNutzungshinweiseText"), Field<TextBox>(notes, "lblNutzungshinweise").Text);
                Assert.False(string.IsNullOrEmpty(Field<TextBox>(notes, "lblNutzungshinweise").Text));
            });
        }

        // The named controls of the panel whose German and English texts differ show the current
        // language's text, none the other's.
        static void ShowsLanguage(Control panel, string lang)
        {
            // Reads the window assembly's LocalText resources directly, per culture, under each
            // control's name plus "Text".
            var resources = new System.Resources.ResourceManager("GUI1Main.LocalText", typeof(FormMain).Assembly);
            Func<Control, string, string> text = (c, l) => resources.GetString(c.Name + "Text", new CultureInfo(l));
            string other = lang == "de" ? "en" : "de";
            // Only controls with a name, an English resource, different German and English texts
            // and some shown text are checked; a word shared by both languages or an empty label
            // would prove nothing.
            Control[] texts = All(panel).Where(c => c.Name != string.Empty && text(c, "en") != null && text(c, "de") != text(c, "en") && c.Text != string.Empty).ToArray();
            // A control showing the other language's text fails; a text that matches neither
            // language passes.
            Assert.DoesNotContain(texts, c => c.Text == text(c, other));
        }

        [Fact]
        public void LanguageSwitchTurnsEveryPanelGermanAndBackToEnglish()
        {
            Run(() =>
            {
                Temp("x");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                DesignSample();
                Settle();
                MenuItem languages = Field<MenuItem>(_form, "mnuSprache");
                string[] panels = { "_pvPanel", "_checklisteInverterPanel", "_ergebnisResultPanel", "_systemPanel", "_helpPanel" };
                // Switching twice each way shows the switch works repeatedly, not only away from
                // the start language.
                foreach (string lang in new[] { "de", "en", "de", "en" })
                {
                    // The language menu is filled on popup, German first and English second, so
                    // index 0 picks German.
                    Call(_form, "MnuSprachePopup", languages);
                    Assert.Equal(new[] { "Deutsch", "English" }, languages.MenuItems.Cast<MenuItem>().Select(m => m.Text));
                    Call(_form, "MnuLanguageClick", languages.MenuItems[lang == "de" ? 0 : 1]);
                    Assert.Equal(lang, Thread.CurrentThread.CurrentUICulture.Name);
                    Assert.Equal(_tr.GetString("MenueText0"), _form.Menu.MenuItems[0].Text);
                    Assert.Equal(_tr.GetString("lblPVPanelText"), Field<Label>(_form, "lblPVPanel").Text);
                    foreach (string p in panels)
                        ShowsLanguage(Field<Control>(_form, p), lang);
                    // The region list is filled anew in the language; a new project before keeps it.
                    Assert.Equal(3, Field<ComboBox>(Field<Control>(_form, "_pvPanel"), "cmbPVRegion").Items.Count);
                }
                // The last switch was to English, so the thread does not keep German for the tests
                // that follow.
                Assert.NotEqual(new CultureInfo("de").Name, Thread.CurrentThread.CurrentUICulture.Name);
            });
        }
    }
}
