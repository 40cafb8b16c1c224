/*
 * Shows a fixed-size information dialog with a logo, a close button and three read-only,
 * scrollable multiline text boxes for program, database and weather-data details. The constructor
 * builds the designer layout first and then passes the form to the translator and tooltip helpers,
 * which need the controls to exist. Callers fill the three text areas through write-only
 * properties, and the close button simply closes the form.
 */
using RENMENO.SDesign.Data.ObjectList;
using System;
using System.Drawing;
using System.Windows.Forms;

// =========================================

namespace GUI1Main
{
	/// <summary>
	/// Zusammendfassung für about.
	/// </summary>
	public class dlgHelpInfo : Form
	{
		private System.ComponentModel.IContainer components;
        private Button btnEnde;
        private TextBox lblWetterDBInfo;
        private Label lblWetter;
        private Label lblProgramm;
        private Label lblDatenbank;
        private TextBox lblDBInfo;
        private TextBox lblProgInfo;
        private PictureBox pcbRENMENO;
		//--------------------------------------------------------------
		//--------------------------------------------------------------

		public dlgHelpInfo(ToolTip toolTip, ITranslate translate)
		{
			InitializeComponent();

			// Runs after InitializeComponent so the translator finds every control already
			// created.
			SDesignGlobal.SetControlText(this, translate);
			SDesignGlobal.SetControlToolTip(this, toolTip, translate);
		}

		//--------------------------------------------------------------
		//--------------------------------------------------------------

		public string Programminfo	{set{lblProgInfo.Text = value;}}
		/// <summary>
		/// Assigning Lines replaces the designer's default text, one array element per displayed
		/// line.
		/// </summary>
		public string[] Datenbankinfo	{set{lblDBInfo.Lines = value;}}
		public string[] WetterDBinfo	{set{lblWetterDBInfo.Lines = value;}}

		//--------------------------------------------------------------
		//--------------------------------------------------------------
		
		private void BtnEnde_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		//--------------------------------------------------------------
		//--------------------------------------------------------------
		//--------------------------------------------------------------
		//--------------------------------------------------------------
		//--------------------------------------------------------------
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer.
			if( disposing )
			{
				// InitializeComponent never assigns components, so it can still be null here.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgHelpInfo));
            this.btnEnde = new System.Windows.Forms.Button();
            this.lblProgramm = new System.Windows.Forms.Label();
            this.lblDatenbank = new System.Windows.Forms.Label();
            this.lblWetterDBInfo = new System.Windows.Forms.TextBox();
            this.lblWetter = new System.Windows.Forms.Label();
            this.lblDBInfo = new System.Windows.Forms.TextBox();
            this.lblProgInfo = new System.Windows.Forms.TextBox();
            this.pcbRENMENO = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pcbRENMENO)).BeginInit();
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
            // lblProgramm
            // 
            this.lblProgramm.Location = new System.Drawing.Point(16, 24);
            this.lblProgramm.Name = "lblProgramm";
            this.lblProgramm.Size = new System.Drawing.Size(224, 16);
            this.lblProgramm.TabIndex = 1;
            this.lblProgramm.Text = "Programminfo";
            // 
            // lblDatenbank
            // 
            this.lblDatenbank.Location = new System.Drawing.Point(16, 200);
            this.lblDatenbank.Name = "lblDatenbank";
            this.lblDatenbank.Size = new System.Drawing.Size(200, 16);
            this.lblDatenbank.TabIndex = 1;
            this.lblDatenbank.Text = "Datenbankinfo";
            // 
            // lblWetterDBInfo
            // 
            this.lblWetterDBInfo.AcceptsReturn = true;
            this.lblWetterDBInfo.BackColor = System.Drawing.SystemColors.Control;
            this.lblWetterDBInfo.Location = new System.Drawing.Point(248, 224);
            this.lblWetterDBInfo.Multiline = true;
            this.lblWetterDBInfo.Name = "lblWetterDBInfo";
            this.lblWetterDBInfo.ReadOnly = true;
            this.lblWetterDBInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.lblWetterDBInfo.Size = new System.Drawing.Size(208, 100);
            this.lblWetterDBInfo.TabIndex = 2;
            this.lblWetterDBInfo.Text = "Standortdaten";
            // 
            // lblWetter
            // 
            this.lblWetter.Location = new System.Drawing.Point(248, 200);
            this.lblWetter.Name = "lblWetter";
            this.lblWetter.Size = new System.Drawing.Size(208, 16);
            this.lblWetter.TabIndex = 3;
            this.lblWetter.Text = "vorhandene Wetterdaten:";
            // 
            // lblDBInfo
            // 
            this.lblDBInfo.AcceptsReturn = true;
            this.lblDBInfo.BackColor = System.Drawing.SystemColors.Control;
            this.lblDBInfo.Location = new System.Drawing.Point(16, 224);
            this.lblDBInfo.Multiline = true;
            this.lblDBInfo.Name = "lblDBInfo";
            this.lblDBInfo.ReadOnly = true;
            this.lblDBInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.lblDBInfo.Size = new System.Drawing.Size(208, 100);
            this.lblDBInfo.TabIndex = 2;
            this.lblDBInfo.Text = "DB-Info";
            // 
            // lblProgInfo
            // 
            this.lblProgInfo.AcceptsReturn = true;
            this.lblProgInfo.BackColor = System.Drawing.SystemColors.Control;
            this.lblProgInfo.Location = new System.Drawing.Point(16, 48);
            this.lblProgInfo.Multiline = true;
            this.lblProgInfo.Name = "lblProgInfo";
            this.lblProgInfo.ReadOnly = true;
            this.lblProgInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.lblProgInfo.Size = new System.Drawing.Size(288, 136);
            this.lblProgInfo.TabIndex = 2;
            this.lblProgInfo.Text = "Programminfo";
            // 
            // pcbRENMENO
            // 
            this.pcbRENMENO.Image = ((System.Drawing.Image)(resources.GetObject("pcbRENMENO.Image")));
            this.pcbRENMENO.Location = new System.Drawing.Point(320, 48);
            this.pcbRENMENO.Name = "pcbRENMENO";
            this.pcbRENMENO.Size = new System.Drawing.Size(144, 136);
            this.pcbRENMENO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcbRENMENO.TabIndex = 4;
            this.pcbRENMENO.TabStop = false;
            // 
            // dlgHelpInfo
            // 
            this.ClientSize = new System.Drawing.Size(474, 375);
            this.Controls.Add(this.pcbRENMENO);
            this.Controls.Add(this.lblWetter);
            this.Controls.Add(this.lblWetterDBInfo);
            this.Controls.Add(this.lblDBInfo);
            this.Controls.Add(this.lblProgInfo);
            this.Controls.Add(this.lblProgramm);
            this.Controls.Add(this.btnEnde);
            this.Controls.Add(this.lblDatenbank);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgHelpInfo";
            this.ShowInTaskbar = false;
            this.Text = "about LanbeTor ...";
            ((System.ComponentModel.ISupportInitialize)(this.pcbRENMENO)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
//==========================================================
