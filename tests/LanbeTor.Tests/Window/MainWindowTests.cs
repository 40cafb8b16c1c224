/*
 * Smoke tests for the main window. They walk through every step, every inverter tab and both side
 * panels, and open each dialog once, all on the UI thread and against the shared _form. The sample
 * design is loaded partway through because the inverter tabs and the system panel's inverter and
 * module dialogs need a design to show.
 */
using System;
using System.Windows.Forms;
using GUI1Main;
using GUI1Main.Panel;
using Xunit;
using static LanbeTor.Tests.Window.WindowHarness;

namespace LanbeTor.Tests.Window
{
    /// <summary>
    /// The main window's steps and dialogs can be shown.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void StepsShow()
        {
            OnUiThread(() =>
            {
                Assert.True(_form.Visible);
                var pv = Field<Control>(_form, "_pvPanel");
                var inverter = Field<Control>(_form, "_checklisteInverterPanel");
                var result = Field<Control>(_form, "_ergebnisResultPanel");
                Call(_form, "BtnPvPanelClick");
                Assert.True(pv.Visible);

                // Loading the sample design leaves the PV step and opens the inverter checklist.
                DesignSample();
                Assert.False(pv.Visible);
                Assert.True(((InverterPanel)inverter).panel1.Visible, "checklist");
                Assert.NotNull(Field<PictureBox>(Field<Control>(inverter, "_inverterInfoBox"), "pcbInverterInfo").Image);

                Call(inverter, "LblWrMultiClick");
                Assert.True(Field<Control>(inverter, "_multiStringPanel").Visible, "multi-string tab");
                Call(inverter, "LblWrVerkablgClick");
                Assert.True(Field<Control>(inverter, "_cablingPanel").Visible, "cabling tab");
                Call(inverter, "LblWrChecklistClick");
                Assert.True(((InverterPanel)inverter).panel1.Visible, "checklist tab");

                Call(_form, "BtnErgPanelClick");
                Assert.True(result.Visible, "result step");

                Call(_form, "HelpLabelClick");
                Assert.True(Field<Control>(_form, "_helpPanel").Visible, "help");
                Call(_form, "SystemLabelClick");
                Assert.True(Field<Control>(_form, "_systemPanel").Visible, "system");

                Call(_form, "BtnPvPanelClick");
                Assert.True(pv.Visible);
            });
        }

        [Fact]
        public void DialogsOpenAndClose()
        {
            OnUiThread(() =>
            {
                // OpenModal wraps each call that shows a modal dialog.
                OpenModal(() => Call(_form, "MnuNutzungClick"));
                OpenModal(() => Call(_form, "MnuInfoClick"));
                OpenModal(() => Call(_form, "MnuLayoutClick"));
                OpenModal(() => new frmPrintAssistant(_tr).ShowDialog());
                DesignSample();
                var system = Field<Control>(_form, "_systemPanel");
                OpenModal(() => Call(system, "BtnInverterClick"));
                OpenModal(() => Call(system, "BtnModuleAClick"));

                // The help dialog is not modal. It is checked directly instead of through
                // OpenModal.
                Call(_form, "ShowHelpDialog");
                Form help = Field<Form>(_form, "_helpDialog");
                Assert.True(help.Visible && help.Controls.Count > 0);
                help.Close();
                Application.DoEvents();
                // Close only hides the help dialog. The instance stays in _helpDialog and is not
                // disposed, so it can be shown again.
                Assert.False(help.Visible || help.IsDisposed, "help dialog is only hidden");
            });
        }
    }
}
