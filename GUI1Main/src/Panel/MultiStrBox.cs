/*
 * Edits one string group's settings: manufacturer and module type chosen from combo boxes,
 * inclination (0 to 90), azimuth (-180 to 180, the designer's decimal with the sign bit set),
 * number of strings and modules per string. A host fills the combo lists, sets minimums and values
 * through the write properties, and reads values back through the getters. Every control change
 * goes through a private handler that raises a matching public event with this control as sender
 * and empty arguments, so listeners read the new value from the properties and tell boxes apart by
 * Index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GUI1Main.Panel
{

    /// <summary>
    /// Beschreibung von MultiStrBox.
    /// </summary>
    public class MultiStrBox : UserControl
    {
        private System.ComponentModel.IContainer components;
        private RENMENO_ToolBox.RENMENONumericUpDownBox nudWR_MultiNeigung;
        private System.Windows.Forms.ComboBox cmbWR_MultiHersteller;
        private System.Windows.Forms.ComboBox cmbWR_MultiModulTyp;
        private System.Windows.Forms.Label lblWR_MultiHersteller;
        private System.Windows.Forms.Label lblWR_MultiModulTyp;
        private System.Windows.Forms.Label lblWR_MultiAzimut;
        private System.Windows.Forms.Label lblWR_MultiNeigung;
        private System.Windows.Forms.CheckBox chbWR_MultiAzimut;
        private System.Windows.Forms.CheckBox chbWR_MultiNeigung;
        private RENMENO_ToolBox.RENMENONumericUpDownBox nudWR_MultiAzimut;
        private System.Windows.Forms.Label lblWR_MultiAnzStrings;
        private RENMENO_ToolBox.RENMENONumericUpDownBox nudWR_MultiAnzStrings;
        private System.Windows.Forms.Label lblWR_MultiAnzModule;
        private RENMENO_ToolBox.RENMENONumericUpDownBox nudWR_MultiAnzModule;
        /// <summary>
        /// Identifies which group this box belongs to; it is only stored and returned here, so
        /// listeners can use it to tell the sender of an event apart.
        /// </summary>
        private int _index;
        /// <summary>
        /// Inclination copied into the inclination box when the optimized box is checked; it stays
        /// 0 until LocationInclination is set.
        /// </summary>
        private decimal _locationInclination;

        #region Ereginise

        // Erstelle ein neues Ereignis bei Herstellerwechsel
        public event EventHandler NewManufacturer;
        // Erstelle ein neues Ereignis bei Modultypwechsel
        public event EventHandler NewModuleType;
        // Erstelle ein neues Ereignis bei Neigungswechsel
        public event EventHandler NewInclination;
        // Erstelle ein neues Ereignis bei Optimierung der Neigung
        public event EventHandler NewIsOptimized;
        // Erstelle ein neues Ereignis bei Azimutwechsel
        public event EventHandler NewAzimuth;
        // Erstelle ein neues Ereignis bei Nachführung
        public event EventHandler NewIsTracking;
        // Erstelle ein neues Ereignis bei Stringanzahlwechsel
        public event EventHandler NewStringNumber;
        // Erstelle ein neues Ereignis bei Modulanzahlwechsel
        public event EventHandler NewModulePerString;

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nudWR_MultiNeigung = new RENMENO_ToolBox.RENMENONumericUpDownBox();
            this.cmbWR_MultiHersteller = new System.Windows.Forms.ComboBox();
            this.cmbWR_MultiModulTyp = new System.Windows.Forms.ComboBox();
            this.lblWR_MultiHersteller = new System.Windows.Forms.Label();
            this.lblWR_MultiModulTyp = new System.Windows.Forms.Label();
            this.lblWR_MultiAzimut = new System.Windows.Forms.Label();
            this.lblWR_MultiNeigung = new System.Windows.Forms.Label();
            this.chbWR_MultiAzimut = new System.Windows.Forms.CheckBox();
            this.chbWR_MultiNeigung = new System.Windows.Forms.CheckBox();
            this.nudWR_MultiAzimut = new RENMENO_ToolBox.RENMENONumericUpDownBox();
            this.lblWR_MultiAnzStrings = new System.Windows.Forms.Label();
            this.nudWR_MultiAnzStrings = new RENMENO_ToolBox.RENMENONumericUpDownBox();
            this.lblWR_MultiAnzModule = new System.Windows.Forms.Label();
            this.nudWR_MultiAnzModule = new RENMENO_ToolBox.RENMENONumericUpDownBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudWR_MultiNeigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWR_MultiAzimut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWR_MultiAnzStrings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWR_MultiAnzModule)).BeginInit();
            this.SuspendLayout();
            // 
            // nudWR_MultiNeigung
            // 
            this.nudWR_MultiNeigung.Location = new System.Drawing.Point(165, 65);
            this.nudWR_MultiNeigung.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.nudWR_MultiNeigung.Name = "nudWR_MultiNeigung";
            this.nudWR_MultiNeigung.Size = new System.Drawing.Size(50, 20);
            this.nudWR_MultiNeigung.TabIndex = 5;
            this.nudWR_MultiNeigung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudWR_MultiNeigung.ValueChanged += new System.EventHandler(this.NudWrMultiNeigungValueChanged);
            // 
            // cmbWR_MultiHersteller
            // 
            this.cmbWR_MultiHersteller.ItemHeight = 13;
            this.cmbWR_MultiHersteller.Location = new System.Drawing.Point(99, 4);
            this.cmbWR_MultiHersteller.Name = "cmbWR_MultiHersteller";
            this.cmbWR_MultiHersteller.Size = new System.Drawing.Size(116, 21);
            this.cmbWR_MultiHersteller.TabIndex = 1;
            this.cmbWR_MultiHersteller.SelectedIndexChanged += new System.EventHandler(this.CmbWrMultiHerstellerSelectedIndexChanged);
            // 
            // cmbWR_MultiModulTyp
            // 
            this.cmbWR_MultiModulTyp.ItemHeight = 13;
            this.cmbWR_MultiModulTyp.Location = new System.Drawing.Point(99, 34);
            this.cmbWR_MultiModulTyp.Name = "cmbWR_MultiModulTyp";
            this.cmbWR_MultiModulTyp.Size = new System.Drawing.Size(116, 21);
            this.cmbWR_MultiModulTyp.TabIndex = 3;
            this.cmbWR_MultiModulTyp.SelectedIndexChanged += new System.EventHandler(this.cmbWR_MultiModulTyp_SelectedIndexChanged);
            // 
            // lblWR_MultiHersteller
            // 
            this.lblWR_MultiHersteller.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lblWR_MultiHersteller.Location = new System.Drawing.Point(2, 0);
            this.lblWR_MultiHersteller.Name = "lblWR_MultiHersteller";
            this.lblWR_MultiHersteller.Size = new System.Drawing.Size(92, 27);
            this.lblWR_MultiHersteller.TabIndex = 0;
            this.lblWR_MultiHersteller.Text = "Hersteller";
            this.lblWR_MultiHersteller.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWR_MultiModulTyp
            // 
            this.lblWR_MultiModulTyp.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lblWR_MultiModulTyp.Location = new System.Drawing.Point(2, 30);
            this.lblWR_MultiModulTyp.Name = "lblWR_MultiModulTyp";
            this.lblWR_MultiModulTyp.Size = new System.Drawing.Size(92, 27);
            this.lblWR_MultiModulTyp.TabIndex = 2;
            this.lblWR_MultiModulTyp.Text = "Modul Typ";
            this.lblWR_MultiModulTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWR_MultiAzimut
            // 
            this.lblWR_MultiAzimut.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lblWR_MultiAzimut.Location = new System.Drawing.Point(2, 120);
            this.lblWR_MultiAzimut.Name = "lblWR_MultiAzimut";
            this.lblWR_MultiAzimut.Size = new System.Drawing.Size(160, 28);
            this.lblWR_MultiAzimut.TabIndex = 7;
            this.lblWR_MultiAzimut.Text = "Azimut";
            this.lblWR_MultiAzimut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWR_MultiNeigung
            // 
            this.lblWR_MultiNeigung.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lblWR_MultiNeigung.Location = new System.Drawing.Point(2, 60);
            this.lblWR_MultiNeigung.Name = "lblWR_MultiNeigung";
            this.lblWR_MultiNeigung.Size = new System.Drawing.Size(160, 27);
            this.lblWR_MultiNeigung.TabIndex = 4;
            this.lblWR_MultiNeigung.Text = "Neigung";
            this.lblWR_MultiNeigung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chbWR_MultiAzimut
            // 
            this.chbWR_MultiAzimut.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.chbWR_MultiAzimut.Location = new System.Drawing.Point(2, 154);
            this.chbWR_MultiAzimut.Name = "chbWR_MultiAzimut";
            this.chbWR_MultiAzimut.Size = new System.Drawing.Size(190, 22);
            this.chbWR_MultiAzimut.TabIndex = 9;
            this.chbWR_MultiAzimut.Text = "Nachführung";
            this.chbWR_MultiAzimut.UseVisualStyleBackColor = false;
            this.chbWR_MultiAzimut.CheckedChanged += new System.EventHandler(this.ChbWrMultiAzimutCheckedChanged);
            // 
            // chbWR_MultiNeigung
            // 
            this.chbWR_MultiNeigung.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.chbWR_MultiNeigung.Location = new System.Drawing.Point(2, 96);
            this.chbWR_MultiNeigung.Name = "chbWR_MultiNeigung";
            this.chbWR_MultiNeigung.Size = new System.Drawing.Size(190, 22);
            this.chbWR_MultiNeigung.TabIndex = 6;
            this.chbWR_MultiNeigung.Text = "optimiert";
            this.chbWR_MultiNeigung.UseVisualStyleBackColor = false;
            this.chbWR_MultiNeigung.CheckedChanged += new System.EventHandler(this.ChbWrMultiNeigungCheckedChanged);
            // 
            // nudWR_MultiAzimut
            // 
            this.nudWR_MultiAzimut.Location = new System.Drawing.Point(165, 125);
            this.nudWR_MultiAzimut.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudWR_MultiAzimut.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.nudWR_MultiAzimut.Name = "nudWR_MultiAzimut";
            this.nudWR_MultiAzimut.Size = new System.Drawing.Size(50, 20);
            this.nudWR_MultiAzimut.TabIndex = 8;
            this.nudWR_MultiAzimut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudWR_MultiAzimut.ValueChanged += new System.EventHandler(this.NudWrMultiAzimutValueChanged);
            // 
            // lblWR_MultiAnzStrings
            // 
            this.lblWR_MultiAnzStrings.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lblWR_MultiAnzStrings.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWR_MultiAnzStrings.Location = new System.Drawing.Point(2, 180);
            this.lblWR_MultiAnzStrings.Name = "lblWR_MultiAnzStrings";
            this.lblWR_MultiAnzStrings.Size = new System.Drawing.Size(160, 28);
            this.lblWR_MultiAnzStrings.TabIndex = 10;
            this.lblWR_MultiAnzStrings.Text = "Anzahl Strings";
            this.lblWR_MultiAnzStrings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudWR_MultiAnzStrings
            // 
            this.nudWR_MultiAnzStrings.Location = new System.Drawing.Point(165, 185);
            this.nudWR_MultiAnzStrings.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudWR_MultiAnzStrings.Name = "nudWR_MultiAnzStrings";
            this.nudWR_MultiAnzStrings.Size = new System.Drawing.Size(50, 20);
            this.nudWR_MultiAnzStrings.TabIndex = 11;
            this.nudWR_MultiAnzStrings.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudWR_MultiAnzStrings.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudWR_MultiAnzStrings.ValueChanged += new System.EventHandler(this.NudWrMultiAnzStringsValueChanged);
            // 
            // lblWR_MultiAnzModule
            // 
            this.lblWR_MultiAnzModule.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.lblWR_MultiAnzModule.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWR_MultiAnzModule.Location = new System.Drawing.Point(2, 210);
            this.lblWR_MultiAnzModule.Name = "lblWR_MultiAnzModule";
            this.lblWR_MultiAnzModule.Size = new System.Drawing.Size(163, 28);
            this.lblWR_MultiAnzModule.TabIndex = 12;
            this.lblWR_MultiAnzModule.Text = "Anz Module pro String";
            this.lblWR_MultiAnzModule.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudWR_MultiAnzModule
            // 
            this.nudWR_MultiAnzModule.Location = new System.Drawing.Point(165, 215);
            this.nudWR_MultiAnzModule.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudWR_MultiAnzModule.Name = "nudWR_MultiAnzModule";
            this.nudWR_MultiAnzModule.Size = new System.Drawing.Size(50, 20);
            this.nudWR_MultiAnzModule.TabIndex = 13;
            this.nudWR_MultiAnzModule.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudWR_MultiAnzModule.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudWR_MultiAnzModule.ValueChanged += new System.EventHandler(this.NudWrMultiAnzModuleValueChanged);
            // 
            // MultiStrBox
            // 
            this.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.Controls.Add(this.lblWR_MultiAnzStrings);
            this.Controls.Add(this.nudWR_MultiAnzStrings);
            this.Controls.Add(this.lblWR_MultiAnzModule);
            this.Controls.Add(this.nudWR_MultiAnzModule);
            this.Controls.Add(this.nudWR_MultiAzimut);
            this.Controls.Add(this.chbWR_MultiNeigung);
            this.Controls.Add(this.chbWR_MultiAzimut);
            this.Controls.Add(this.lblWR_MultiNeigung);
            this.Controls.Add(this.lblWR_MultiAzimut);
            this.Controls.Add(this.lblWR_MultiModulTyp);
            this.Controls.Add(this.lblWR_MultiHersteller);
            this.Controls.Add(this.cmbWR_MultiModulTyp);
            this.Controls.Add(this.cmbWR_MultiHersteller);
            this.Controls.Add(this.nudWR_MultiNeigung);
            this.Name = "MultiStrBox";
            this.Size = new System.Drawing.Size(217, 240);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MultiStrBoxPaint);
            ((System.ComponentModel.ISupportInitialize)(this.nudWR_MultiNeigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWR_MultiAzimut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWR_MultiAnzStrings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWR_MultiAnzModule)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Kontruktor des MultiStrBox

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public MultiStrBox()
        {
            // Builds the controls and wires each control event to its handler; no values are
            // loaded, so the count boxes start at 1 and the combo lists are empty until filled.
            InitializeComponent();
        }

        #endregion

        #region öffentliche Eigenschaften

        /// <summary>
        /// Diese Instanz ist einer bestimmten Wechselrichtereingruppe zugeordnet.
        /// Liefert / setzt den Index.
        /// </summary>
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// Setzt den Mindestwert der Eingabe Anzahl Strings
        /// </summary>
        public int NudStringMinimum
        {
            // Write-only; passes the minimum to the shared helper for the string count box.
            set { SDesignGlobal.SetNudMinimum(nudWR_MultiAnzStrings, value); }
        }
        /// <summary>
        /// Setzt den Mindestwert der Eingabe Module Pro String
        /// </summary>
        public int NudModulePerStringMinimum
        {
            set { SDesignGlobal.SetNudMinimum(nudWR_MultiAnzModule, value); }
        }
        /// <summary>
        /// Setzt die optimale Neigung des Anlagenstandortes.
        /// </summary>
        public decimal LocationInclination
        {
            // Only stores the value: it affects the next check of the optimized box and does not
            // update an inclination that is already optimized.
            set { _locationInclination = value; }
        }
        /// <summary>
        /// Setzt die Einträge des ComboBox Hersteller
        /// </summary>
        public object[] CmbHerstellerFill
        {
            set
            {
                // Replaces the whole list rather than merging; a null array makes AddRange throw.
                cmbWR_MultiHersteller.Items.Clear();
                cmbWR_MultiHersteller.Items.AddRange(value);
            }
        }
        /// <summary>
        /// Setzt die Einträge des ComboBox Module
        /// </summary>
        public object[] CmbModuleFill
        {
            set
            {
                cmbWR_MultiModulTyp.Items.Clear();
                // This control does not link the two lists; refilling the module list is left to
                // the caller, for example after NewManufacturer.
                cmbWR_MultiModulTyp.Items.AddRange(value);
            }
        }
        /// <summary>
        /// Gibt / setzt das Herstellerobjekt.
        /// </summary>
        public object Hersteller
        {
            // Returns null when nothing is selected.
            get { return cmbWR_MultiHersteller.SelectedItem; }
            set
            {
                // Any value that is not an SDStringTable throws on this cast.
                RENMENO.SDesign.Data.ObjectList.SDStringTable v = (RENMENO.SDesign.Data.ObjectList.SDStringTable)value;
                // Looks up the target in three steps: the table's first entry as an item of the
                // list, then a helper search with the whole table, then a helper search by that
                // entry's Text; a negative index means not found, and if all three fail the
                // current selection stays.
                if (cmbWR_MultiHersteller.Items.Contains(v[0]))
                {
                    cmbWR_MultiHersteller.SelectedItem = v[0];
                }
                else
                {
                    int ind = SDesignGlobal.CheckIDinCombobox(cmbWR_MultiHersteller, v);
                    if (ind >= 0)
                        cmbWR_MultiHersteller.SelectedIndex = ind;
                    else
                    {
                        ind = SDesignGlobal.CheckIDinCombobox(cmbWR_MultiHersteller, v[0].Text);
                        if (ind >= 0)
                            cmbWR_MultiHersteller.SelectedIndex = ind;
                    }
                }
            }
        }
        /// <summary>
        /// Gibt / setzt das Modulobjekt.
        /// </summary>
        public object Module
        {
            get { return cmbWR_MultiModulTyp.SelectedItem; }
            set
            {
                RENMENO.SDesign.Data.ObjectList.SDStringTable v = (RENMENO.SDesign.Data.ObjectList.SDStringTable)value;
                // Same first two steps as Hersteller, but without the Text search: if neither
                // finds the module, the first list entry is selected, or nothing changes when the
                // list is empty.
                if (cmbWR_MultiModulTyp.Items.Contains(v[0]))
                {
                    cmbWR_MultiModulTyp.SelectedItem = v[0];
                }
                else
                {
                    int ind = SDesignGlobal.CheckIDinCombobox(cmbWR_MultiModulTyp, v);
                    if (ind >= 0)
                        cmbWR_MultiModulTyp.SelectedIndex = ind;
                    else
                        if (cmbWR_MultiModulTyp.Items.Count > 0)
                            cmbWR_MultiModulTyp.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// Gibt / setzt die Neigung.
        /// </summary>
        public decimal Inclination
        {
            // Reads the box directly; writes go through the shared SetValue helper, as do all
            // value setters below.
            get { return nudWR_MultiNeigung.Value; }
            set { SDesignGlobal.SetValue(nudWR_MultiNeigung, value); }
        }
        /// <summary>
        /// Gibt / setzt Neigung optimiert.
        /// </summary>
        public bool IsOptimized
        {
            get { return chbWR_MultiNeigung.Checked; }
            set { SDesignGlobal.SetValue(chbWR_MultiNeigung, value); }
        }
        /// <summary>
        /// Gibt / setzt den Azimut.
        /// </summary>
        public decimal Azimuth
        {
            // The designer limits this box to -180 through 180, while the inclination box allows
            // at most 90.
            get { return nudWR_MultiAzimut.Value; }
            set { SDesignGlobal.SetValue(nudWR_MultiAzimut, value); }
        }
        /// <summary>
        /// Gibt / setzt Nachführung
        /// </summary>
        public bool IsTracking
        {
            get { return chbWR_MultiAzimut.Checked; }
            set { SDesignGlobal.SetValue(chbWR_MultiAzimut, value); }
        }
        /// <summary>
        /// Gibt / setzt die Anzahl Module pro String.
        /// </summary>
        public decimal ModulePerSting
        {
            get { return nudWR_MultiAnzModule.Value; }
            set { SDesignGlobal.SetValue(nudWR_MultiAnzModule, value); }
        }
        /// <summary>
        /// Gibt / setzt die Anzahl Stings.
        /// </summary>
        public decimal StringNumber
        {
            get { return nudWR_MultiAnzStrings.Value; }
            set { SDesignGlobal.SetValue(nudWR_MultiAnzStrings, value); }
        }

        #endregion

        private void MultiStrBoxPaint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawLine(new Pen(Color.White,2),0,29,240,29);
            e.Graphics.DrawLine(new Pen(Color.FromArgb(62,91,121),2), 0, 59,240, 59);
            e.Graphics.DrawLine(new Pen(Color.White, 2), 0, 89, 240, 89);
            e.Graphics.DrawLine(new Pen(Color.FromArgb(62, 91, 121), 2), 0, 119, 240, 119);
            e.Graphics.DrawLine(new Pen(Color.White, 2), 0, 149, 240, 149);

            e.Graphics.DrawLine(new Pen(Color.FromArgb(62, 91, 121), 2), 0, 179, 240, 179);

            e.Graphics.DrawLine(new Pen(Color.White, 2), 0, 209, 240, 209);

            e.Graphics.DrawLine(new Pen(Color.White, 2), 0, 239, 240, 239);
        }

        #region Eingabe verarbeiten

        /// <summary>
        /// Auswahlkästchen Neigung gecheckt/ungecheckt
        /// </summary>
        private void ChbWrMultiNeigungCheckedChanged(object sender, EventArgs e)
        {
            // While optimized, the inclination can't be typed in; unchecking re-enables it but
            // keeps the copied value.
            nudWR_MultiNeigung.Enabled = !chbWR_MultiNeigung.Checked;
            if (chbWR_MultiNeigung.Checked)
            {
                // Setting Value here runs the inclination handler first, so NewInclination can
                // fire before NewIsOptimized, and listeners of the latter already see the location
                // inclination.
                nudWR_MultiNeigung.Value = _locationInclination;
            }
            if (NewIsOptimized != null)
                NewIsOptimized(this, new EventArgs());
        }
        /// <summary>
        /// Auswahlkästchen Azimut gecheckt/ungecheckt
        /// </summary>
        private void ChbWrMultiAzimutCheckedChanged(object sender, EventArgs e)
        {
            // Tracking disables the azimuth box but keeps its value, so Azimuth still returns the
            // last entered number.
            nudWR_MultiAzimut.Enabled = !chbWR_MultiAzimut.Checked;
            if (NewIsTracking != null)
                NewIsTracking(this, new EventArgs());
        }
        /// <summary>
        /// Hersteller wechselt.
        /// </summary>
        private void CmbWrMultiHerstellerSelectedIndexChanged(object sender, EventArgs e)
        {
            // Raised only when at least one listener is subscribed; the same pattern holds in all
            // handlers below.
            if (NewManufacturer != null)
                NewManufacturer(this, new EventArgs());
        }
        /// <summary>
        /// Modultyp wechselt.
        /// </summary>
        private void cmbWR_MultiModulTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (NewModuleType != null)
                NewModuleType(this, new EventArgs());
        }
        /// <summary>
        /// Neigung wechselt.
        /// </summary>
        private void NudWrMultiNeigungValueChanged(object sender, EventArgs e)
        {
            if (NewInclination != null)
                NewInclination(this, new EventArgs());
        }
        /// <summary>
        /// Azimut wechselt.
        /// </summary>
        private void NudWrMultiAzimutValueChanged(object sender, EventArgs e)
        {
            if (NewAzimuth != null)
                NewAzimuth(this, new EventArgs());
        }
        /// <summary>
        /// Anzahl Strings wechselt.
        /// </summary>
        private void NudWrMultiAnzStringsValueChanged(object sender, EventArgs e)
        {
            // Carries no values; listeners read StringNumber from the sender.
            if (NewStringNumber != null)
                NewStringNumber(this, new EventArgs());
        }
        /// <summary>
        /// Anzahl Module pro String wechselt.
        /// </summary>
        private void NudWrMultiAnzModuleValueChanged(object sender, EventArgs e)
        {
            // Listeners read ModulePerSting from the sender; its lower bound is set through
            // NudModulePerStringMinimum.
            if (NewModulePerString != null)
                NewModulePerString(this, new EventArgs());
        }
        #endregion
    }
}
