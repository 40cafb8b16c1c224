using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using GUI1Main;
using GUI1Main.Panel;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.Data.Settings;
using RENMENO.SDesign.System;
using Xunit;

namespace LanbeTor.Tests.Window
{
    /// <summary>
    /// Builds the main window as Program.Main does, with the sample database beside the tests,
    /// once for all window tests, and runs their steps on one STA thread.
    /// </summary>
    internal static class WindowHarness
    {
        internal static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();
        internal static FormMain _form;
        internal static TranslateResource _tr;
        internal static SDAccessLayer _accessLayer;

        static WindowHarness()
        {
            var thread = new Thread(() => { foreach (Action a in Queue.GetConsumingEnumerable()) a(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        // Runs the action on the UI thread and hands its exception back to the test.
        internal static void OnUiThread(Action action)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            Queue.Add(() =>
            {
                try { if (_form == null) Build(); action(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            done.Wait();
            if (error != null) throw new Exception("on the UI thread", error);
        }

        internal static void Build()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The test host is not the exe, so the images are looked up beside the tests.
            SDesignGlobal.SdImagePath = Path.Combine(dir, "images") + Path.DirectorySeparatorChar;
            string userData = Path.Combine(Path.GetTempPath(), "LanbeTorTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(userData);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            _tr = new TranslateResource(new ResourceManager("GUI1Main.LocalText", typeof(FormMain).Assembly), "btnDemoText");
            _accessLayer = new SDAccessLayer(_tr);
            DatabaseSetting settings = XMLDatabaseSetting.DeSerialize(Path.Combine(dir, "dbConfig.xml"), dir, userData);
            var dbManager = new DBManager(_accessLayer, settings);
            var calculationManager = new CalculationManager(_accessLayer, settings);
            _form = new FormMain(_accessLayer, _tr);
            dbManager.Start();
            calculationManager.Start();
            _form.Show();
            Application.DoEvents();
            // Without a window manager the window is never activated; the intro it would show
            // first is answered here with "new project".
            Form intro = OpenModal(() => Call(_form, "FormMainActivated"), "btnIntroNeuProjekt");
            Assert.IsType<frmIntro>(intro);
            Assert.True(_form.Visible);
        }

        internal static T Field<T>(object o, string name)
        {
            FieldInfo field = o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.True(field != null, o.GetType().Name + " has no field " + name);
            return (T)field.GetValue(o);
        }

        internal static void Call(object o, string name, object sender = null)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new[] { sender ?? o, EventArgs.Empty });
            Application.DoEvents();
        }

        internal static void Select(object panel, string combo, int index)
        {
            ComboBox box = Field<ComboBox>(panel, combo);
            Assert.True(box.Items.Count > index, combo + " has " + box.Items.Count + " items");
            box.SelectedIndex = index;
            Application.DoEvents();
        }

        // Lets the calculation the last input started finish before the next step.
        internal static void Settle() { for (int t = 0; t < 20; t++) { Application.DoEvents(); Thread.Sleep(50); } }

        // The texts of a control's children, theirs included, depth first.
        internal static IEnumerable<string> Texts(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x.Text }.Concat(Texts(x)));

        // The texts a message box holds (its string fields), for a failure message or a check.
        internal static string BoxText(Form f) => string.Join("|", f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
            .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f)));

        // Starts a timer that hands each modal dialog that shows, once, to answer; the caller stops it.
        internal static System.Windows.Forms.Timer WatchModals(Action<Form> answer)
        {
            var seen = new List<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Visible && !seen.Contains(x));
                if (f == null) return;
                seen.Add(f);
                answer(f);
            };
            timer.Start();
            return timer;
        }

        // Opens a modal dialog through the given call, closes it (or clicks the named button) once
        // it shows and returns it.
        internal static Form OpenModal(Action open, string button = null)
        {
            Form shown = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal && f.Visible)
                    {
                        timer.Stop();
                        shown = f;
                        if (button == null) f.Close();
                        else Field<Button>(f, button).PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            open();
            timer.Stop();
            Assert.NotNull(shown);
            Assert.True(shown.Controls.Count > 0);
            return shown;
        }

        // Picks the first region, country, location, module and, on the inverter step, inverter.
        internal static void DesignSample()
        {
            var pv = Field<Control>(_form, "_pvPanel");
            var inverter = Field<Control>(_form, "_checklisteInverterPanel");
            if (Field<ComboBox>(inverter, "cmbWRAuswahl").SelectedIndex > 0)
            {
                Call(_form, "BtnWrPanelClick");
                return;
            }
            Select(pv, "cmbPVRegion", 1);
            Select(pv, "cmbPVLand", 1);
            Select(pv, "cmbPVStadt", 1);
            Select(pv, "cmbPVHersteller", 1);
            Select(pv, "cmbPVModulTyp", 1);
            Call(_form, "BtnWrPanelClick");
            Assert.True(inverter.Visible, "inverter step");
            Select(inverter, "cmbWRAuswahl", 1);
        }
    }
}
