/*
 * Modal choice dialog for report output. The caller presets the PDF names, shows the dialog, and
 * after OK reads the tick and radio states through the read-only properties. UpdateEnabled keeps
 * panels and name boxes enabled in line with those states. It is wired to the CheckedChanged
 * events and called once in the constructor for the designer defaults.
 */
using RENMENO.SDesign.Data.ObjectList;
using System;
using System.Windows.Forms;

namespace GUI1Main
{
	/// <summary>
	/// Asks which reports to output and how: the result report printed or as PDF, the checklist
	/// as PDF. The PDF names come preset from the caller and can be changed here.
	/// </summary>
	public class frmPrintAssistant : Form
	{
		private System.ComponentModel.IContainer components;
		private ToolTip toolTip;
		private CheckBox chbErgebnis;
		private System.Windows.Forms.Panel pnlErgebnis;
		private RadioButton rdbErgebnisDruck;
		private RadioButton rdbErgebnisPDF;
		private TextBox txtErgebnisPdf;
		private CheckBox chbCheckliste;
		private System.Windows.Forms.Panel pnlCheckliste;
		private RadioButton rdbChecklisteDruck;
		private RadioButton rdbChecklistePDF;
		private TextBox txtChecklistePdf;
		private Button btnOK;
		private Button btnCancel;

		public frmPrintAssistant(ITranslate translate)
		{
			InitializeComponent();

			SDesignGlobal.SetControlText(this, translate);
			SDesignGlobal.SetControlToolTip(this, toolTip, translate);
			// The designer sets defaults before attaching handlers, so no event fires during
			// setup. This call sets the start state: the result panel is on with its name box off,
			// and the checklist panel is off.
			UpdateEnabled(this, EventArgs.Empty);
		}

		public string ErgebnisPdfName
		{
			get { return txtErgebnisPdf.Text; }
			set { txtErgebnisPdf.Text = value; }
		}

		public string ChecklistPdfName
		{
			get { return txtChecklistePdf.Text; }
			set { txtChecklistePdf.Text = value; }
		}

		public bool Ergebnis		{get{return chbErgebnis.Checked;}}
		public bool PrintErgebnis	{get{return rdbErgebnisDruck.Checked;}}
		/// <summary>
		/// Opposite of PrintErgebnis, since both radio buttons share pnlErgebnis.
		/// </summary>
		public bool PdfResult		{get{return rdbErgebnisPDF.Checked;}}
		public bool Checkliste		{get{return chbCheckliste.Checked;}}
		public bool PdfChecklist	{get{return rdbChecklistePDF.Checked;}}

		/// <summary>
		/// Choices of a report are open only while the report is ticked; a PDF name only while
		/// PDF is chosen.
		/// </summary>
		private void UpdateEnabled(object sender, EventArgs e)
		{
			pnlErgebnis.Enabled = chbErgebnis.Checked;
			// rdbErgebnisDruck needs no handler of its own: its change always comes with a change
			// of rdbErgebnisPDF in the same panel.
			txtErgebnisPdf.Enabled = rdbErgebnisPDF.Checked;
			pnlCheckliste.Enabled = chbCheckliste.Checked;
			txtChecklistePdf.Enabled = rdbChecklistePDF.Checked;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					// components owns the toolTip, so this also disposes the tooltip.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.chbErgebnis = new System.Windows.Forms.CheckBox();
            this.pnlErgebnis = new System.Windows.Forms.Panel();
            this.rdbErgebnisDruck = new System.Windows.Forms.RadioButton();
            this.rdbErgebnisPDF = new System.Windows.Forms.RadioButton();
            this.txtErgebnisPdf = new System.Windows.Forms.TextBox();
            this.chbCheckliste = new System.Windows.Forms.CheckBox();
            this.pnlCheckliste = new System.Windows.Forms.Panel();
            this.rdbChecklisteDruck = new System.Windows.Forms.RadioButton();
            this.rdbChecklistePDF = new System.Windows.Forms.RadioButton();
            this.txtChecklistePdf = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlErgebnis.SuspendLayout();
            this.pnlCheckliste.SuspendLayout();
            this.SuspendLayout();
            // 
            // chbErgebnis
            // 
            this.chbErgebnis.Checked = true;
            this.chbErgebnis.Location = new System.Drawing.Point(16, 16);
            this.chbErgebnis.Name = "chbErgebnis";
            this.chbErgebnis.Size = new System.Drawing.Size(400, 20);
            this.chbErgebnis.TabIndex = 0;
            this.chbErgebnis.Text = "Ergebnis";
            this.chbErgebnis.CheckedChanged += new System.EventHandler(this.UpdateEnabled);
            // 
            // rdbErgebnisDruck
            // 
            this.rdbErgebnisDruck.Checked = true;
            this.rdbErgebnisDruck.Location = new System.Drawing.Point(0, 0);
            this.rdbErgebnisDruck.Name = "rdbErgebnisDruck";
            this.rdbErgebnisDruck.Size = new System.Drawing.Size(380, 20);
            this.rdbErgebnisDruck.TabIndex = 0;
            this.rdbErgebnisDruck.Text = "drucken";
            // 
            // rdbErgebnisPDF
            // 
            this.rdbErgebnisPDF.Location = new System.Drawing.Point(0, 24);
            this.rdbErgebnisPDF.Name = "rdbErgebnisPDF";
            this.rdbErgebnisPDF.Size = new System.Drawing.Size(380, 20);
            this.rdbErgebnisPDF.TabIndex = 1;
            this.rdbErgebnisPDF.Text = "als PDF speichern";
            this.rdbErgebnisPDF.CheckedChanged += new System.EventHandler(this.UpdateEnabled);
            // 
            // txtErgebnisPdf
            // 
            this.txtErgebnisPdf.Location = new System.Drawing.Point(16, 48);
            this.txtErgebnisPdf.Name = "txtErgebnisPdf";
            this.txtErgebnisPdf.Size = new System.Drawing.Size(364, 20);
            this.txtErgebnisPdf.TabIndex = 2;
            // 
            // pnlErgebnis
            // 
            this.pnlErgebnis.Controls.Add(this.rdbErgebnisDruck);
            this.pnlErgebnis.Controls.Add(this.rdbErgebnisPDF);
            this.pnlErgebnis.Controls.Add(this.txtErgebnisPdf);
            this.pnlErgebnis.Location = new System.Drawing.Point(36, 40);
            this.pnlErgebnis.Name = "pnlErgebnis";
            this.pnlErgebnis.Size = new System.Drawing.Size(380, 72);
            this.pnlErgebnis.TabIndex = 1;
            // 
            // chbCheckliste
            // 
            this.chbCheckliste.Location = new System.Drawing.Point(16, 124);
            this.chbCheckliste.Name = "chbCheckliste";
            this.chbCheckliste.Size = new System.Drawing.Size(400, 20);
            this.chbCheckliste.TabIndex = 2;
            this.chbCheckliste.Text = "Checkliste";
            this.chbCheckliste.CheckedChanged += new System.EventHandler(this.UpdateEnabled);
            // 
            // rdbChecklisteDruck
            // 
            // The checklist exists only as PDF, so printing it cannot be chosen.
            this.rdbChecklisteDruck.Enabled = false;
            this.rdbChecklisteDruck.Location = new System.Drawing.Point(0, 0);
            this.rdbChecklisteDruck.Name = "rdbChecklisteDruck";
            this.rdbChecklisteDruck.Size = new System.Drawing.Size(380, 20);
            this.rdbChecklisteDruck.TabIndex = 0;
            this.rdbChecklisteDruck.Text = "drucken";
            // 
            // rdbChecklistePDF
            // 
            this.rdbChecklistePDF.Checked = true;
            this.rdbChecklistePDF.Location = new System.Drawing.Point(0, 24);
            this.rdbChecklistePDF.Name = "rdbChecklistePDF";
            this.rdbChecklistePDF.Size = new System.Drawing.Size(380, 20);
            this.rdbChecklistePDF.TabIndex = 1;
            this.rdbChecklistePDF.Text = "als PDF speichern";
            this.rdbChecklistePDF.CheckedChanged += new System.EventHandler(this.UpdateEnabled);
            // 
            // txtChecklistePdf
            // 
            this.txtChecklistePdf.Location = new System.Drawing.Point(16, 48);
            this.txtChecklistePdf.Name = "txtChecklistePdf";
            this.txtChecklistePdf.Size = new System.Drawing.Size(364, 20);
            this.txtChecklistePdf.TabIndex = 2;
            // 
            // pnlCheckliste
            // 
            this.pnlCheckliste.Controls.Add(this.rdbChecklisteDruck);
            this.pnlCheckliste.Controls.Add(this.rdbChecklistePDF);
            this.pnlCheckliste.Controls.Add(this.txtChecklistePdf);
            this.pnlCheckliste.Location = new System.Drawing.Point(36, 148);
            this.pnlCheckliste.Name = "pnlCheckliste";
            this.pnlCheckliste.Size = new System.Drawing.Size(380, 72);
            this.pnlCheckliste.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(184, 236);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(112, 24);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(304, 236);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 24);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Abbrechen";
            // 
            // frmPrintAssistant
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(432, 276);
            this.Controls.Add(this.chbErgebnis);
            this.Controls.Add(this.pnlErgebnis);
            this.Controls.Add(this.chbCheckliste);
            this.Controls.Add(this.pnlCheckliste);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintAssistant";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Druckassistent";
            this.pnlErgebnis.ResumeLayout(false);
            this.pnlErgebnis.PerformLayout();
            this.pnlCheckliste.ResumeLayout(false);
            this.pnlCheckliste.PerformLayout();
            this.ResumeLayout(false);
		}
		#endregion
	}
}
