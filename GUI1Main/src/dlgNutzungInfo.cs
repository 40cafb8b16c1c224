/*
 * Dialog that shows usage notes in a read-only scrolling text box. After the designer layout, the
 * translate object and tooltip are applied to the form's controls, and the single button closes
 * it.
 */
using RENMENO.SDesign.Data.ObjectList;
using System;
using System.Windows.Forms;

// =========================================

namespace GUI1Main
{
	/// <summary>
	/// Zeigt die Nutzungshinweise.
	/// </summary>
	public class dlgNutzungInfo : Form
	{
        private Button btnEnde;
        private TextBox lblNutzungshinweise;
		//--------------------------------------------------------------
		//--------------------------------------------------------------

		public dlgNutzungInfo(ToolTip toolTip, ITranslate translate)
		{
			InitializeComponent();

			// Must follow InitializeComponent, which creates the controls these calls are handed.
			SDesignGlobal.SetControlText(this, translate);
			SDesignGlobal.SetControlToolTip(this, toolTip, translate);
		}

		//--------------------------------------------------------------
		//--------------------------------------------------------------
		
		private void BtnEnde_Click(object sender, System.EventArgs e)
		{
			// btnEnde has no DialogResult and the form has no CancelButton, so Escape does not
			// close it; this handler and the window's close box are the ways out.
			this.Close();
		}

		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponent()
		{
            this.btnEnde = new System.Windows.Forms.Button();
            this.lblNutzungshinweise = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnEnde
            // 
            this.btnEnde.Location = new System.Drawing.Point(344, 336);
            this.btnEnde.Name = "btnEnde";
            this.btnEnde.Size = new System.Drawing.Size(112, 24);
            this.btnEnde.TabIndex = 0;
            this.btnEnde.Text = "schliessen";
            this.btnEnde.Click += new System.EventHandler(this.BtnEnde_Click);
            // 
            // lblNutzungshinweise
            // 
            this.lblNutzungshinweise.AcceptsReturn = true;
            this.lblNutzungshinweise.BackColor = System.Drawing.SystemColors.Control;
            this.lblNutzungshinweise.Location = new System.Drawing.Point(16, 16);
            this.lblNutzungshinweise.Multiline = true;
            this.lblNutzungshinweise.Name = "lblNutzungshinweise";
            this.lblNutzungshinweise.ReadOnly = true;
            this.lblNutzungshinweise.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.lblNutzungshinweise.Size = new System.Drawing.Size(440, 304);
            this.lblNutzungshinweise.TabIndex = 1;
            this.lblNutzungshinweise.Text = "Nutzungshinweise";
            // 
            // dlgNutzungInfo
            // 
            this.ClientSize = new System.Drawing.Size(474, 375);
            this.Controls.Add(this.lblNutzungshinweise);
            this.Controls.Add(this.btnEnde);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgNutzungInfo";
            this.ShowInTaskbar = false;
            this.Text = "Nutzungshinweise";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
//==========================================================
