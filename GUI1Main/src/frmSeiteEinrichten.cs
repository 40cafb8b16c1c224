/*
 * Page-setup dialog that loads the letterhead, address, comment, logo, location and chosen result
 * values from SDAccessLayer in LoadValues, and writes them back in SaveValues. SaveValues runs
 * before each SdPreview or SdPrint event and on OK, so listeners read the current entries; Cancel
 * writes nothing. Two list boxes split the result objects between offered and chosen, and the
 * chosen list's order is the order stored.
 */
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.System;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GUI1Main
{
	/// <summary>
	/// Page setup of the result report: letterhead, address, comment, logo, location text and
	/// the result values to print, in their order. The values go to the objects that SdPrintData
	/// reads, on OK and before a preview or print is asked for.
	/// </summary>
	public class frmSeiteEinrichten : Form
	{
		private SDAccessLayer _sdAccessLayer;
		/// <summary>
		/// Kept even while chbLogo is unticked, so re-ticking restores the same logo; it is stored
		/// only while ticked.
		/// </summary>
		private string _logoName;

		private GroupBox grbAbsenderInfo;
		private Label lblBriefkopf;
		private TextBox txtBriefkopf;
		private Label lblAbsenderInfo;
		private TextBox txtBriefkopfExtra;
		private CheckBox chbLogo;
		private Button btnLogo;
		private PictureBox pcbLogo;
		private GroupBox grbAdressInfo;
		private TextBox txtAdresse;
		private GroupBox grbKommentar;
		private TextBox txtKommentar;
		private GroupBox grbStandort;
		private RadioButton rdbWetterdaten;
		private RadioButton rdbUserStandort;
		private TextBox txtStandort;
		private GroupBox grbWerte;
		private Label lblWerteVorhanden;
		private ListBox lsbQuelle;
		private Label lblWerteDruck;
		private ListBox lsbZielDruck;
		private Button btnEinsZiel;
		private Button btnAlleZiel;
		private Button btnEinsQuelle;
		private Button btnAlleQuelle;
		private Button btnEintragOben;
		private Button btnEintragUnten;
		private Label lblMessagePdf;
		private Button btnVorschau;
		private Button btnDruck;
		private Button btnOK;
		private Button btnCancel;

		public frmSeiteEinrichten(ToolTip toolTip, SDAccessLayer accessLayer, ITranslate translate)
		{
			InitializeComponent();
			_sdAccessLayer = accessLayer;

			SDesignGlobal.SetControlText(this, translate);
			SDesignGlobal.SetControlToolTip(this, toolTip, translate);
			LoadValues();
		}

		/// <summary>Raised with this dialog as sender after its values are stored.</summary>
		public event EventHandler SdPreview;
		/// <summary>
		/// Same contract as SdPreview, raised by the print button.
		/// </summary>
		public event EventHandler SdPrint;

		/// <summary>
		/// Result text of a PDF export started from here.
		/// </summary>
		public string MessagePdf
		{
			set { lblMessagePdf.Text = value; }
		}

		/// <summary>
		/// Text boxes show only values that are set; an unset one keeps the report's placeholder
		/// text until the user writes in its box.
		/// </summary>
		private void LoadValues()
		{
			txtBriefkopf.Lines = GetLines(SDObjectNo.UserInformation);
			txtBriefkopfExtra.Lines = GetLines(SDObjectNo.UserInformationExtra);
			txtAdresse.Lines = GetLines(SDObjectNo.ClientInformation);
			if (_sdAccessLayer.IsValid(SDObjectNo.Comment))
			{
				txtKommentar.Text = _sdAccessLayer.ValueToString(SDObjectNo.Comment, 0);
			}

			_logoName = _sdAccessLayer.ValueToString(SDObjectNo.LogoLastSel, 0);
			// A stored non-empty name ticks the logo box; an empty name means no logo.
			chbLogo.Checked = !string.IsNullOrEmpty(_logoName);
			ShowLogo();

			SDBoolObject userLocation = (SDBoolObject)_sdAccessLayer.GetSDObject(SDObjectNo.Location);
			// Exactly one radio ends up checked; setting rdbUserStandort also fires its handler,
			// which enables txtStandort.
			rdbUserStandort.Checked = userLocation[0];
			rdbWetterdaten.Checked = !userLocation[0];
			txtStandort.Text = _sdAccessLayer.ValueToString(SDObjectNo.LocationUser, 0);

			// Chosen values keep their order; every other result value is offered on the left.
			SDTableObject chosen = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.DesignResults);
			for (int i = 0; i < chosen.Count; i++)
			{
				lsbZielDruck.Items.Add(chosen[i]);
			}
			// Walks every ErgWertGUI value below MAX. Objects already chosen, or not found (null),
			// are skipped, so no object appears in both lists.
			for (ErgWertGUI erg = 0; erg < ErgWertGUI.MAX; erg++)
			{
				ISDMultiObject item = (ISDMultiObject)_sdAccessLayer.GetSDObject(erg);
				if (item != null && !lsbZielDruck.Items.Contains(item))
				{
					lsbQuelle.Items.Add(item);
				}
			}
		}

		private string[] GetLines(SDObjectNo no)
		{
			SDStringObject obj = (SDStringObject)_sdAccessLayer.GetSDObject(no);
			// An invalid object gives zero lines, leaving its box empty; a valid one with Count 3
			// gives three lines.
			string[] lines = new string[obj.IsValid ? obj.Count : 0];
			for (int i = 0; i < lines.Length; i++)
			{
				lines[i] = obj[i];
			}
			return lines;
		}

		private void SaveValues()
		{
			// Only edited boxes are written. Modified turns true only through user input, because
			// setting Lines in LoadValues leaves it false, so untouched unset values stay unset.
			if (txtBriefkopf.Modified)
				_sdAccessLayer.SetValue(SDObjectNo.UserInformation, txtBriefkopf.Lines);
			if (txtBriefkopfExtra.Modified)
				_sdAccessLayer.SetValue(SDObjectNo.UserInformationExtra, txtBriefkopfExtra.Lines);
			if (txtAdresse.Modified)
				_sdAccessLayer.SetValue(SDObjectNo.ClientInformation, txtAdresse.Lines);
			if (txtKommentar.Modified)
				_sdAccessLayer.SetValue(SDObjectNo.Comment, 0, txtKommentar.Text);

			// An unticked logo stores an empty name, which LoadValues reads back as no logo.
			_sdAccessLayer.SetValue(SDObjectNo.LogoLastSel, 0, chbLogo.Checked ? _logoName : string.Empty);
			_sdAccessLayer.SetValue(SDObjectNo.Location, 0, rdbUserStandort.Checked);
			_sdAccessLayer.SetValue(SDObjectNo.LocationUser, 0, txtStandort.Text);

			// Items are copied in display order, so the up and down moves decide the stored order.
			ISDMultiObject[] results = new ISDMultiObject[lsbZielDruck.Items.Count];
			lsbZielDruck.Items.CopyTo(results, 0);
			_sdAccessLayer.SetValue(SDObjectNo.DesignResults, results);
		}

		private void ShowLogo()
		{
			pcbLogo.Image = File.Exists(_logoName) ? Image.FromFile(_logoName) : null;
		}

		private void BtnLogo_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = "Bilder (*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png";
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				_logoName = dialog.FileName;
				// Choosing a file ticks the logo box at once.
				chbLogo.Checked = true;
				ShowLogo();
			}
		}

		private void RdbUserStandort_CheckedChanged(object sender, EventArgs e)
		{
			// txtStandort starts disabled in the designer and follows this radio button from then
			// on.
			txtStandort.Enabled = rdbUserStandort.Checked;
		}

		private static void MoveSelected(ListBox from, ListBox to)
		{
			object item = from.SelectedItem;
			if (item != null)
			{
				from.Items.Remove(item);
				to.Items.Add(item);
			}
		}

		private static void MoveAll(ListBox from, ListBox to)
		{
			foreach (object item in from.Items)
			{
				to.Items.Add(item);
			}
			// Cleared only after the loop, since removing from the list inside the foreach would
			// break the enumeration.
			from.Items.Clear();
		}

		private void BtnEinsZiel_Click(object sender, EventArgs e)		{ MoveSelected(lsbQuelle, lsbZielDruck); }
		private void BtnAlleZiel_Click(object sender, EventArgs e)		{ MoveAll(lsbQuelle, lsbZielDruck); }
		private void BtnEinsQuelle_Click(object sender, EventArgs e)	{ MoveSelected(lsbZielDruck, lsbQuelle); }
		private void BtnAlleQuelle_Click(object sender, EventArgs e)	{ MoveAll(lsbZielDruck, lsbQuelle); }

		/// <summary>
		/// Moves the chosen print value one place up (-1) or down (+1).
		/// </summary>
		private void MoveEntry(int step)
		{
			int index = lsbZielDruck.SelectedIndex;
			// With 4 entries and index 3, step +1 gives 4, which is not below Count, so nothing
			// moves; index 1 with step -1 moves the entry to 0.
			if (index >= 0 && index + step >= 0 && index + step < lsbZielDruck.Items.Count)
			{
				// Read before RemoveAt, which drops the selection.
				object item = lsbZielDruck.SelectedItem;
				lsbZielDruck.Items.RemoveAt(index);
				lsbZielDruck.Items.Insert(index + step, item);
				// Reselects the moved entry so repeated clicks keep moving the same one.
				lsbZielDruck.SelectedIndex = index + step;
			}
		}

		private void BtnEintragOben_Click(object sender, EventArgs e)	{ MoveEntry(-1); }
		private void BtnEintragUnten_Click(object sender, EventArgs e)	{ MoveEntry(1); }

		private void BtnVorschau_Click(object sender, EventArgs e)
		{
			SaveValues();
			// Without an attached handler, the click only saves.
			if (SdPreview != null)
				SdPreview(this, e);
		}

		private void BtnDruck_Click(object sender, EventArgs e)
		{
			SaveValues();
			if (SdPrint != null)
				SdPrint(this, e);
		}

		/// <summary>
		/// btnOK also carries DialogResult OK, so a modal ShowDialog closes anyway; Close covers
		/// modeless use.
		/// </summary>
		private void BtnOK_Click(object sender, EventArgs e)
		{
			SaveValues();
			this.Close();
		}

		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponent()
		{
            this.grbAbsenderInfo = new System.Windows.Forms.GroupBox();
            this.lblBriefkopf = new System.Windows.Forms.Label();
            this.txtBriefkopf = new System.Windows.Forms.TextBox();
            this.lblAbsenderInfo = new System.Windows.Forms.Label();
            this.txtBriefkopfExtra = new System.Windows.Forms.TextBox();
            this.chbLogo = new System.Windows.Forms.CheckBox();
            this.btnLogo = new System.Windows.Forms.Button();
            this.pcbLogo = new System.Windows.Forms.PictureBox();
            this.grbAdressInfo = new System.Windows.Forms.GroupBox();
            this.txtAdresse = new System.Windows.Forms.TextBox();
            this.grbKommentar = new System.Windows.Forms.GroupBox();
            this.txtKommentar = new System.Windows.Forms.TextBox();
            this.grbStandort = new System.Windows.Forms.GroupBox();
            this.rdbWetterdaten = new System.Windows.Forms.RadioButton();
            this.rdbUserStandort = new System.Windows.Forms.RadioButton();
            this.txtStandort = new System.Windows.Forms.TextBox();
            this.grbWerte = new System.Windows.Forms.GroupBox();
            this.lblWerteVorhanden = new System.Windows.Forms.Label();
            this.lsbQuelle = new System.Windows.Forms.ListBox();
            this.lblWerteDruck = new System.Windows.Forms.Label();
            this.lsbZielDruck = new System.Windows.Forms.ListBox();
            this.btnEinsZiel = new System.Windows.Forms.Button();
            this.btnAlleZiel = new System.Windows.Forms.Button();
            this.btnEinsQuelle = new System.Windows.Forms.Button();
            this.btnAlleQuelle = new System.Windows.Forms.Button();
            this.btnEintragOben = new System.Windows.Forms.Button();
            this.btnEintragUnten = new System.Windows.Forms.Button();
            this.lblMessagePdf = new System.Windows.Forms.Label();
            this.btnVorschau = new System.Windows.Forms.Button();
            this.btnDruck = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLogo)).BeginInit();
            this.grbAbsenderInfo.SuspendLayout();
            this.grbAdressInfo.SuspendLayout();
            this.grbKommentar.SuspendLayout();
            this.grbStandort.SuspendLayout();
            this.grbWerte.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBriefkopf
            // 
            this.lblBriefkopf.Location = new System.Drawing.Point(10, 20);
            this.lblBriefkopf.Name = "lblBriefkopf";
            this.lblBriefkopf.Size = new System.Drawing.Size(140, 16);
            this.lblBriefkopf.Text = "Briefkopf";
            // 
            // txtBriefkopf
            // 
            this.txtBriefkopf.Location = new System.Drawing.Point(10, 38);
            this.txtBriefkopf.Multiline = true;
            this.txtBriefkopf.Name = "txtBriefkopf";
            this.txtBriefkopf.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBriefkopf.Size = new System.Drawing.Size(140, 110);
            this.txtBriefkopf.TabIndex = 0;
            // 
            // lblAbsenderInfo
            // 
            this.lblAbsenderInfo.Location = new System.Drawing.Point(160, 20);
            this.lblAbsenderInfo.Name = "lblAbsenderInfo";
            this.lblAbsenderInfo.Size = new System.Drawing.Size(140, 16);
            this.lblAbsenderInfo.Text = "Verantwortlich";
            // 
            // txtBriefkopfExtra
            // 
            this.txtBriefkopfExtra.Location = new System.Drawing.Point(160, 38);
            this.txtBriefkopfExtra.Multiline = true;
            this.txtBriefkopfExtra.Name = "txtBriefkopfExtra";
            this.txtBriefkopfExtra.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBriefkopfExtra.Size = new System.Drawing.Size(140, 110);
            this.txtBriefkopfExtra.TabIndex = 1;
            // 
            // chbLogo
            // 
            this.chbLogo.Location = new System.Drawing.Point(10, 160);
            this.chbLogo.Name = "chbLogo";
            this.chbLogo.Size = new System.Drawing.Size(140, 20);
            this.chbLogo.TabIndex = 2;
            this.chbLogo.Text = "Logo drucken";
            // 
            // btnLogo
            // 
            this.btnLogo.Location = new System.Drawing.Point(10, 186);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.Size = new System.Drawing.Size(140, 24);
            this.btnLogo.TabIndex = 3;
            this.btnLogo.Text = "Logo wählen";
            this.btnLogo.Click += new System.EventHandler(this.BtnLogo_Click);
            // 
            // pcbLogo
            // 
            this.pcbLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbLogo.Location = new System.Drawing.Point(160, 160);
            this.pcbLogo.Name = "pcbLogo";
            this.pcbLogo.Size = new System.Drawing.Size(140, 56);
            this.pcbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbLogo.TabStop = false;
            // 
            // grbAbsenderInfo
            // 
            this.grbAbsenderInfo.Controls.Add(this.lblBriefkopf);
            this.grbAbsenderInfo.Controls.Add(this.txtBriefkopf);
            this.grbAbsenderInfo.Controls.Add(this.lblAbsenderInfo);
            this.grbAbsenderInfo.Controls.Add(this.txtBriefkopfExtra);
            this.grbAbsenderInfo.Controls.Add(this.chbLogo);
            this.grbAbsenderInfo.Controls.Add(this.btnLogo);
            this.grbAbsenderInfo.Controls.Add(this.pcbLogo);
            this.grbAbsenderInfo.Location = new System.Drawing.Point(12, 12);
            this.grbAbsenderInfo.Name = "grbAbsenderInfo";
            this.grbAbsenderInfo.Size = new System.Drawing.Size(310, 250);
            this.grbAbsenderInfo.TabIndex = 0;
            this.grbAbsenderInfo.Text = "Absender";
            // 
            // txtAdresse
            // 
            this.txtAdresse.Location = new System.Drawing.Point(10, 20);
            this.txtAdresse.Multiline = true;
            this.txtAdresse.Name = "txtAdresse";
            this.txtAdresse.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAdresse.Size = new System.Drawing.Size(294, 90);
            this.txtAdresse.TabIndex = 0;
            // 
            // grbAdressInfo
            // 
            this.grbAdressInfo.Controls.Add(this.txtAdresse);
            this.grbAdressInfo.Location = new System.Drawing.Point(334, 12);
            this.grbAdressInfo.Name = "grbAdressInfo";
            this.grbAdressInfo.Size = new System.Drawing.Size(314, 120);
            this.grbAdressInfo.TabIndex = 1;
            this.grbAdressInfo.Text = "Adresse";
            // 
            // txtKommentar
            // 
            this.txtKommentar.Location = new System.Drawing.Point(10, 20);
            this.txtKommentar.Multiline = true;
            this.txtKommentar.Name = "txtKommentar";
            this.txtKommentar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKommentar.Size = new System.Drawing.Size(294, 90);
            this.txtKommentar.TabIndex = 0;
            // 
            // grbKommentar
            // 
            this.grbKommentar.Controls.Add(this.txtKommentar);
            this.grbKommentar.Location = new System.Drawing.Point(334, 142);
            this.grbKommentar.Name = "grbKommentar";
            this.grbKommentar.Size = new System.Drawing.Size(314, 120);
            this.grbKommentar.TabIndex = 2;
            this.grbKommentar.Text = "Kommentar";
            // 
            // rdbWetterdaten
            // 
            this.rdbWetterdaten.Location = new System.Drawing.Point(10, 22);
            this.rdbWetterdaten.Name = "rdbWetterdaten";
            this.rdbWetterdaten.Size = new System.Drawing.Size(180, 20);
            this.rdbWetterdaten.TabIndex = 0;
            this.rdbWetterdaten.Text = "Standort der Wetterdaten";
            // 
            // rdbUserStandort
            // 
            this.rdbUserStandort.Location = new System.Drawing.Point(200, 22);
            this.rdbUserStandort.Name = "rdbUserStandort";
            this.rdbUserStandort.Size = new System.Drawing.Size(150, 20);
            this.rdbUserStandort.TabIndex = 1;
            this.rdbUserStandort.Text = "eigener Standort";
            this.rdbUserStandort.CheckedChanged += new System.EventHandler(this.RdbUserStandort_CheckedChanged);
            // 
            // txtStandort
            // 
            this.txtStandort.Enabled = false;
            this.txtStandort.Location = new System.Drawing.Point(360, 21);
            this.txtStandort.Name = "txtStandort";
            this.txtStandort.Size = new System.Drawing.Size(266, 20);
            this.txtStandort.TabIndex = 2;
            // 
            // grbStandort
            // 
            this.grbStandort.Controls.Add(this.rdbWetterdaten);
            this.grbStandort.Controls.Add(this.rdbUserStandort);
            this.grbStandort.Controls.Add(this.txtStandort);
            this.grbStandort.Location = new System.Drawing.Point(12, 272);
            this.grbStandort.Name = "grbStandort";
            this.grbStandort.Size = new System.Drawing.Size(636, 56);
            this.grbStandort.TabIndex = 3;
            this.grbStandort.Text = "Standort";
            // 
            // lblWerteVorhanden
            // 
            this.lblWerteVorhanden.Location = new System.Drawing.Point(10, 18);
            this.lblWerteVorhanden.Name = "lblWerteVorhanden";
            this.lblWerteVorhanden.Size = new System.Drawing.Size(250, 16);
            this.lblWerteVorhanden.Text = "vorhandene Werte";
            // 
            // lsbQuelle
            // 
            this.lsbQuelle.DisplayMember = "Description";
            this.lsbQuelle.Location = new System.Drawing.Point(10, 36);
            this.lsbQuelle.Name = "lsbQuelle";
            this.lsbQuelle.Size = new System.Drawing.Size(250, 147);
            this.lsbQuelle.TabIndex = 0;
            // 
            // btnEinsZiel
            // 
            this.btnEinsZiel.Location = new System.Drawing.Point(270, 44);
            this.btnEinsZiel.Name = "btnEinsZiel";
            this.btnEinsZiel.Size = new System.Drawing.Size(46, 24);
            this.btnEinsZiel.TabIndex = 1;
            this.btnEinsZiel.Text = ">";
            this.btnEinsZiel.Click += new System.EventHandler(this.BtnEinsZiel_Click);
            // 
            // btnAlleZiel
            // 
            this.btnAlleZiel.Location = new System.Drawing.Point(270, 74);
            this.btnAlleZiel.Name = "btnAlleZiel";
            this.btnAlleZiel.Size = new System.Drawing.Size(46, 24);
            this.btnAlleZiel.TabIndex = 2;
            this.btnAlleZiel.Text = ">>";
            this.btnAlleZiel.Click += new System.EventHandler(this.BtnAlleZiel_Click);
            // 
            // btnEinsQuelle
            // 
            this.btnEinsQuelle.Location = new System.Drawing.Point(270, 114);
            this.btnEinsQuelle.Name = "btnEinsQuelle";
            this.btnEinsQuelle.Size = new System.Drawing.Size(46, 24);
            this.btnEinsQuelle.TabIndex = 3;
            this.btnEinsQuelle.Text = "<";
            this.btnEinsQuelle.Click += new System.EventHandler(this.BtnEinsQuelle_Click);
            // 
            // btnAlleQuelle
            // 
            this.btnAlleQuelle.Location = new System.Drawing.Point(270, 144);
            this.btnAlleQuelle.Name = "btnAlleQuelle";
            this.btnAlleQuelle.Size = new System.Drawing.Size(46, 24);
            this.btnAlleQuelle.TabIndex = 4;
            this.btnAlleQuelle.Text = "<<";
            this.btnAlleQuelle.Click += new System.EventHandler(this.BtnAlleQuelle_Click);
            // 
            // lblWerteDruck
            // 
            this.lblWerteDruck.Location = new System.Drawing.Point(326, 18);
            this.lblWerteDruck.Name = "lblWerteDruck";
            this.lblWerteDruck.Size = new System.Drawing.Size(220, 16);
            this.lblWerteDruck.Text = "zu druckende Werte";
            // 
            // lsbZielDruck
            // 
            this.lsbZielDruck.DisplayMember = "Description";
            this.lsbZielDruck.Location = new System.Drawing.Point(326, 36);
            this.lsbZielDruck.Name = "lsbZielDruck";
            this.lsbZielDruck.Size = new System.Drawing.Size(220, 147);
            this.lsbZielDruck.TabIndex = 5;
            // 
            // btnEintragOben
            // 
            this.btnEintragOben.Location = new System.Drawing.Point(554, 74);
            this.btnEintragOben.Name = "btnEintragOben";
            this.btnEintragOben.Size = new System.Drawing.Size(72, 24);
            this.btnEintragOben.TabIndex = 6;
            this.btnEintragOben.Text = "nach oben";
            this.btnEintragOben.Click += new System.EventHandler(this.BtnEintragOben_Click);
            // 
            // btnEintragUnten
            // 
            this.btnEintragUnten.Location = new System.Drawing.Point(554, 114);
            this.btnEintragUnten.Name = "btnEintragUnten";
            this.btnEintragUnten.Size = new System.Drawing.Size(72, 24);
            this.btnEintragUnten.TabIndex = 7;
            this.btnEintragUnten.Text = "nach unten";
            this.btnEintragUnten.Click += new System.EventHandler(this.BtnEintragUnten_Click);
            // 
            // grbWerte
            // 
            this.grbWerte.Controls.Add(this.lblWerteVorhanden);
            this.grbWerte.Controls.Add(this.lsbQuelle);
            this.grbWerte.Controls.Add(this.btnEinsZiel);
            this.grbWerte.Controls.Add(this.btnAlleZiel);
            this.grbWerte.Controls.Add(this.btnEinsQuelle);
            this.grbWerte.Controls.Add(this.btnAlleQuelle);
            this.grbWerte.Controls.Add(this.lblWerteDruck);
            this.grbWerte.Controls.Add(this.lsbZielDruck);
            this.grbWerte.Controls.Add(this.btnEintragOben);
            this.grbWerte.Controls.Add(this.btnEintragUnten);
            this.grbWerte.Location = new System.Drawing.Point(12, 338);
            this.grbWerte.Name = "grbWerte";
            this.grbWerte.Size = new System.Drawing.Size(636, 196);
            this.grbWerte.TabIndex = 4;
            this.grbWerte.Text = "Ergebniswerte";
            // 
            // lblMessagePdf
            // 
            this.lblMessagePdf.Location = new System.Drawing.Point(12, 544);
            this.lblMessagePdf.Name = "lblMessagePdf";
            this.lblMessagePdf.Size = new System.Drawing.Size(300, 40);
            // 
            // btnVorschau
            // 
            this.btnVorschau.Location = new System.Drawing.Point(320, 552);
            this.btnVorschau.Name = "btnVorschau";
            this.btnVorschau.Size = new System.Drawing.Size(76, 24);
            this.btnVorschau.TabIndex = 5;
            this.btnVorschau.Text = "Vorschau";
            this.btnVorschau.Click += new System.EventHandler(this.BtnVorschau_Click);
            // 
            // btnDruck
            // 
            this.btnDruck.Location = new System.Drawing.Point(402, 552);
            this.btnDruck.Name = "btnDruck";
            this.btnDruck.Size = new System.Drawing.Size(76, 24);
            this.btnDruck.TabIndex = 6;
            this.btnDruck.Text = "Drucken";
            this.btnDruck.Click += new System.EventHandler(this.BtnDruck_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(484, 552);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(76, 24);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(566, 552);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 24);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Abbrechen";
            // 
            // frmSeiteEinrichten
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(660, 592);
            this.Controls.Add(this.grbAbsenderInfo);
            this.Controls.Add(this.grbAdressInfo);
            this.Controls.Add(this.grbKommentar);
            this.Controls.Add(this.grbStandort);
            this.Controls.Add(this.grbWerte);
            this.Controls.Add(this.lblMessagePdf);
            this.Controls.Add(this.btnVorschau);
            this.Controls.Add(this.btnDruck);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSeiteEinrichten";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seite einrichten";
            ((System.ComponentModel.ISupportInitialize)(this.pcbLogo)).EndInit();
            this.grbAbsenderInfo.ResumeLayout(false);
            this.grbAbsenderInfo.PerformLayout();
            this.grbAdressInfo.ResumeLayout(false);
            this.grbAdressInfo.PerformLayout();
            this.grbKommentar.ResumeLayout(false);
            this.grbKommentar.PerformLayout();
            this.grbStandort.ResumeLayout(false);
            this.grbStandort.PerformLayout();
            this.grbWerte.ResumeLayout(false);
            this.ResumeLayout(false);
		}
		#endregion
	}
}
