/*
 * Wraps a HelpTextLayout built from the access layer in a tool window. ChangeLanguage sets the
 * title through the translator and then passes the call on to the layout.
 */
using System.Windows.Forms;
using GUI1Main.Panel;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.System;

namespace GUI1Main
{
	/// <summary>
	/// Modeless window with the help texts of the current project state. It is made once and
	/// only hidden when the user closes it, so it can be shown again.
	/// </summary>
	public class HelpDialog : Form
	{
		private HelpTextLayout helpTextLayout;
		private ITranslate _translator;

		public HelpDialog(SDAccessLayer accessLayer, ITranslate translate)
		{
			_translator = translate;
			helpTextLayout = new HelpTextLayout(accessLayer);
			InitializeComponent();
			// Runs after InitializeComponent, so the translated title replaces the fixed default
			// text set there.
			ChangeLanguage();
		}

		public bool RskAndTL
		{
			set { helpTextLayout.RskAndTL = value; }
		}

		public void ChangeLanguage()
		{
			this.Text = _translator.GetString("lblHelpText");
			helpTextLayout.ChangeLanguage();
		}

		private void HelpDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a close by the user is turned into a hide; for any other close reason the form
			// still closes.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				this.Hide();
			}
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// helpTextLayout
			// 
			this.helpTextLayout.Location = new System.Drawing.Point(3, 3);
			this.helpTextLayout.Name = "helpTextLayout";
			// 
			// HelpDialog
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(230, 470);
			this.Controls.Add(this.helpTextLayout);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "HelpDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Hilfe";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HelpDialog_FormClosing);
			this.ResumeLayout(false);
		}
	}
}
