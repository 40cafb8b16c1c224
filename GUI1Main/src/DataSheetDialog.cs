/*
 * Read-only data sheet dialog. The caller sets the title, header and lines through set-only
 * properties after construction, and the close button or Escape closes it.
 */
using RENMENO.SDesign.Data.ObjectList;
using System;
using System.Windows.Forms;

namespace GUI1Main
{
	/// <summary>
	/// Zeigt das Datenblatt eines Wechselrichters oder Moduls: Titel, Kopfzeile und eine Zeile je
	/// Datenwert.
	/// </summary>
	public class DataSheetDialog : Form
	{
        private Button btnEnde;
        private Label lblHeader;
        private TextBox txtData;

		public DataSheetDialog(ITranslate translate)
		{
			InitializeComponent();

			// Must follow InitializeComponent, which creates the controls this call is handed.
			SDesignGlobal.SetControlText(this, translate);
		}

		public string TitelText		{set{this.Text = value;}}
		public string HeaderText	{set{lblHeader.Text = value;}}
		/// <summary>
		/// Each element is one line; empty elements are blank separator lines.
		/// </summary>
		public string[] DataText	{set{txtData.Lines = value;}}

		private void BtnEnde_Click(object sender, System.EventArgs e)
		{
			// In a modal dialog the button's Cancel DialogResult already closes the form; this
			// call also closes it when it is shown modelessly.
			this.Close();
		}

		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponent()
		{
            this.btnEnde = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnEnde
            // 
            this.btnEnde.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEnde.Location = new System.Drawing.Point(344, 456);
            this.btnEnde.Name = "btnEnde";
            this.btnEnde.Size = new System.Drawing.Size(112, 24);
            this.btnEnde.TabIndex = 0;
            this.btnEnde.Text = "schliessen";
            this.btnEnde.Click += new System.EventHandler(this.BtnEnde_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Location = new System.Drawing.Point(16, 16);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(440, 20);
            this.lblHeader.TabIndex = 1;
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.SystemColors.Control;
            this.txtData.Location = new System.Drawing.Point(16, 44);
            this.txtData.Multiline = true;
            this.txtData.Name = "txtData";
            this.txtData.ReadOnly = true;
            this.txtData.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtData.Size = new System.Drawing.Size(440, 400);
            this.txtData.TabIndex = 2;
            this.txtData.WordWrap = false;
            // 
            // DataSheetDialog
            // 
            this.CancelButton = this.btnEnde;
            this.ClientSize = new System.Drawing.Size(474, 495);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.btnEnde);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataSheetDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
