/*
 * Converts between a uint category bit mask and the inverter family and filter checkboxes. Each
 * checkbox carries its bit in Tag. Assigning CategoryCode runs EnterCategory to tick the boxes,
 * and reading it or clicking OK runs ChangeCategory to rebuild the mask. The host listens to
 * OkButton and CancelButton. The two transformer checkboxes are kept mutually exclusive by their
 * CheckedChanged handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RENMENO.SDesign.Data.ObjectList;

namespace GUI1Main.Panel
{
  /// <summary>
  /// Auswahl der Wechselrichter-Kategorie.
  /// </summary>
  public class InverterCategorySelectionPanel : UserControl
  {

    #region Private fields

    private System.ComponentModel.IContainer components;
    private Button btnCancel;
    private Button btnOK;
    private GroupBox grbWRFamilie;
    private CheckBox chbWRTriPower;
    private CheckBox chbWRSunnyBoy;
    private CheckBox chbWRSMiniCentral;
    private CheckBox chbWRSCentral;
    private GroupBox grbWRFilter;
    private CheckBox chbWRBlind;
    private CheckBox chbWROutdoor;
    private CheckBox chbWRIndoor;
    private CheckBox chbWRTrafoloseWR;
    private CheckBox chbWRLand;
    private CheckBox chbWRArchiv;
    private CheckBox chbWRMultistringWR;
    private CheckBox chbWRTrafoWR;
    /// <summary>
    /// Bit mask of the selected categories; it matches the checkboxes only right after
    /// EnterCategory or ChangeCategory has run.
    /// </summary>
    private uint _category;
    private ToolTip _toolTip;
    private ITranslate _translator;
    #endregion

    #region Public Events
    public event EventHandler OkButton;
    public event EventHandler CancelButton;
    #endregion

    #region Default Constructor

    public InverterCategorySelectionPanel(ToolTip toolTip, ITranslate translate)
    {
      InitializeComponent();
      _toolTip = toolTip;
      _translator = translate;

      // These uint tags replace the values InitializeComponent assigned, so this block must follow
      // it; EnterCategory and ChangeCategory cast every checkbox Tag to uint, and a checkbox
      // without a uint Tag would make that cast throw.
      chbWRLand.Tag = 1u;
      chbWRArchiv.Tag = 512u;
      chbWRBlind.Tag = 4096u;
      chbWRIndoor.Tag = 1024u;
      chbWRMultistringWR.Tag = 4u;
      chbWROutdoor.Tag = 2048u;
      chbWRSunnyBoy.Tag = 2u;
      chbWRSCentral.Tag = 256u;
      chbWRSMiniCentral.Tag = 128u;
      chbWRTrafoloseWR.Tag = 16u;
      chbWRTrafoWR.Tag = 8u;
      chbWRTriPower.Tag = 8192u;

      ChangeLanguage();
    }
    #endregion

    #region Methods ...

    #region Properties ...

    /// <summary>
    /// Kategorie-Code
    /// </summary>
    public uint CategoryCode
    {
      get
      {
        // Reading recomputes the mask from the checkboxes, so edits made since the last assignment
        // are included; for example Sunny Boy (2) plus trafolos (16) gives 18.
        ChangeCategory();
        return _category;
      }
      set
      {
        _category = value;
        // Checks each box whose bit is set and unchecks the rest; bits with no checkbox are lost
        // on the next read.
        EnterCategory();
      }
    }
    #endregion

    /// <summary>
    /// Change Language Texts
    /// </summary>
    public void ChangeLanguage()
    {
      SDesignGlobal.SetControlText(this, _translator);
      SDesignGlobal.SetControlToolTip(this, _toolTip, _translator);
    }

    #region EventHandler ...

    /// <summary>
    /// Kategoriecode anzeigen
    /// </summary>
    private void EnterCategory()
    {
      // Visits top-level checkboxes and the children of group boxes; the buttons match neither
      // case, and every child of a group box is cast to CheckBox.
      foreach (Control c in Controls)
      {
        if (c is GroupBox)
        {  // Gruppe?
          GroupBox gb = (GroupBox)c;
          foreach (CheckBox cb in gb.Controls)
          {
            // Setting Checked raises CheckedChanged, so a mask holding both 8 and 16 ends with
            // only trafolos checked, because that box comes after mit Trafo in the filter group
            // and unchecks it.
            cb.Checked = (((uint)cb.Tag & _category) != 0);
          }
        }
        else if (c is CheckBox)
        {  // eine Checkbox
          CheckBox cb = (CheckBox)c;
          cb.Checked = (((uint)cb.Tag & _category) != 0);
        }
      }
    }

    /// <summary>
    /// Kategoriecode ermitteln
    /// </summary>
    private void ChangeCategory()
    {
      // Starts from zero so unchecked boxes leave their bits cleared.
      _category = 0;
      foreach (Control c in Controls)
      {
        if (c is GroupBox)
        {  // Gruppe?
          GroupBox gb = (GroupBox)c;
          foreach (CheckBox cb in gb.Controls)
          {
            if (cb.Checked)
              _category |= (uint)cb.Tag;
          }
        }
        else if (c is CheckBox)
        {  // eine Checkbox
          CheckBox cb = (CheckBox)c;
          if (cb.Checked)
            _category |= (uint)cb.Tag;
        }
      }
    }

    /// <summary>
    /// OK-Button-Ereignisbehandlung
    /// </summary>
    private void BtnOkClick(object sender, EventArgs e)
    {
      // Refreshes _category before OkButton is raised; the event's sender is this panel, not the
      // button.
      ChangeCategory();
      if (OkButton != null)
      {
        OkButton(this, e);
      }
    }

    /// <summary>
    /// Abbruch-Button-Ereignisbehandlung
    /// </summary>
    private void BtnAbruchClick(object sender, EventArgs e)
    {
      if (CancelButton != null)
      {
        CancelButton(this, e);
      }
    }

    /// <summary>
    /// "mit Trafo" gewählt: "trafolos" abwählen
    /// </summary>
    private void ChbWrTrafoWrCheckedChanged(object sender, EventArgs e)
    {
      if (chbWRTrafoWR.Checked)
      {
        // Unchecking the other box raises its CheckedChanged too, but that handler does nothing
        // for an unchecked box, so the two handlers do not call each other endlessly.
        this.chbWRTrafoloseWR.Checked = false;
      }
    }

    /// <summary>
    /// "trafolos" gewählt: "mit Trafo" abwählen
    /// </summary>
    private void ChbWrTrafoloseWrCheckedChanged(object sender, EventArgs e)
    {
      if (chbWRTrafoloseWR.Checked)
      {
        this.chbWRTrafoWR.Checked = false;
      }
    }

    #endregion

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// </summary>
    private void InitializeComponent()
    {
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.grbWRFamilie = new System.Windows.Forms.GroupBox();
      this.chbWRTriPower = new System.Windows.Forms.CheckBox();
      this.chbWRSunnyBoy = new System.Windows.Forms.CheckBox();
      this.chbWRSMiniCentral = new System.Windows.Forms.CheckBox();
      this.chbWRSCentral = new System.Windows.Forms.CheckBox();
      this.chbWRMultistringWR = new System.Windows.Forms.CheckBox();
      this.grbWRFilter = new System.Windows.Forms.GroupBox();
      this.chbWRTrafoWR = new System.Windows.Forms.CheckBox();
      this.chbWRBlind = new System.Windows.Forms.CheckBox();
      this.chbWROutdoor = new System.Windows.Forms.CheckBox();
      this.chbWRIndoor = new System.Windows.Forms.CheckBox();
      this.chbWRTrafoloseWR = new System.Windows.Forms.CheckBox();
      this.chbWRLand = new System.Windows.Forms.CheckBox();
      this.chbWRArchiv = new System.Windows.Forms.CheckBox();
      this.grbWRFamilie.SuspendLayout();
      this.grbWRFilter.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnCancel
      // 
      this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
      this.btnCancel.Location = new System.Drawing.Point(153, 229);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(72, 24);
      this.btnCancel.TabIndex = 105;
      this.btnCancel.Text = "Abbrechen";
      this.btnCancel.UseVisualStyleBackColor = false;
      this.btnCancel.Click += new System.EventHandler(this.BtnAbruchClick);
      // 
      // btnOK
      // 
      this.btnOK.BackColor = System.Drawing.SystemColors.Control;
      this.btnOK.Location = new System.Drawing.Point(73, 229);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(72, 24);
      this.btnOK.TabIndex = 104;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = false;
      this.btnOK.Click += new System.EventHandler(this.BtnOkClick);
      // 
      // grbWRFamilie
      // 
      this.grbWRFamilie.Controls.Add(this.chbWRTriPower);
      this.grbWRFamilie.Controls.Add(this.chbWRSunnyBoy);
      this.grbWRFamilie.Controls.Add(this.chbWRSMiniCentral);
      this.grbWRFamilie.Controls.Add(this.chbWRSCentral);
      this.grbWRFamilie.Location = new System.Drawing.Point(3, 6);
      this.grbWRFamilie.Name = "grbWRFamilie";
      this.grbWRFamilie.Size = new System.Drawing.Size(292, 73);
      this.grbWRFamilie.TabIndex = 106;
      this.grbWRFamilie.TabStop = false;
      this.grbWRFamilie.Text = "RENMENO-Produktfamilien";
      // 
      // chbWRTriPower
      // 
      this.chbWRTriPower.Location = new System.Drawing.Point(157, 19);
      this.chbWRTriPower.Name = "chbWRTriPower";
      this.chbWRTriPower.Size = new System.Drawing.Size(130, 17);
      this.chbWRTriPower.TabIndex = 3;
      this.chbWRTriPower.Tag = "0";
      this.chbWRTriPower.Text = "Sunny Tripower";
      this.chbWRTriPower.UseVisualStyleBackColor = true;
      // 
      // chbWRSunnyBoy
      // 
      this.chbWRSunnyBoy.Location = new System.Drawing.Point(6, 19);
      this.chbWRSunnyBoy.Name = "chbWRSunnyBoy";
      this.chbWRSunnyBoy.Size = new System.Drawing.Size(130, 17);
      this.chbWRSunnyBoy.TabIndex = 2;
      this.chbWRSunnyBoy.Tag = "256";
      this.chbWRSunnyBoy.Text = "Sunny Boy";
      this.chbWRSunnyBoy.UseVisualStyleBackColor = true;
      // 
      // chbWRSMiniCentral
      // 
      this.chbWRSMiniCentral.Location = new System.Drawing.Point(6, 42);
      this.chbWRSMiniCentral.Name = "chbWRSMiniCentral";
      this.chbWRSMiniCentral.Size = new System.Drawing.Size(130, 17);
      this.chbWRSMiniCentral.TabIndex = 1;
      this.chbWRSMiniCentral.Tag = "128";
      this.chbWRSMiniCentral.Text = "Sunny Mini Central";
      this.chbWRSMiniCentral.UseVisualStyleBackColor = true;
      // 
      // chbWRSCentral
      // 
      this.chbWRSCentral.Location = new System.Drawing.Point(157, 42);
      this.chbWRSCentral.Name = "chbWRSCentral";
      this.chbWRSCentral.Size = new System.Drawing.Size(130, 17);
      this.chbWRSCentral.TabIndex = 0;
      this.chbWRSCentral.Tag = "2";
      this.chbWRSCentral.Text = "Sunny Central";
      this.chbWRSCentral.UseVisualStyleBackColor = true;
      // 
      // chbWRMultistringWR
      // 
      this.chbWRMultistringWR.Location = new System.Drawing.Point(157, 42);
      this.chbWRMultistringWR.Name = "chbWRMultistringWR";
      this.chbWRMultistringWR.Size = new System.Drawing.Size(130, 17);
      this.chbWRMultistringWR.TabIndex = 4;
      this.chbWRMultistringWR.Text = "Multi-String";
      this.chbWRMultistringWR.UseVisualStyleBackColor = true;
      // 
      // grbWRFilter
      // 
      this.grbWRFilter.Controls.Add(this.chbWRMultistringWR);
      this.grbWRFilter.Controls.Add(this.chbWRTrafoWR);
      this.grbWRFilter.Controls.Add(this.chbWRBlind);
      this.grbWRFilter.Controls.Add(this.chbWROutdoor);
      this.grbWRFilter.Controls.Add(this.chbWRIndoor);
      this.grbWRFilter.Controls.Add(this.chbWRTrafoloseWR);
      this.grbWRFilter.Location = new System.Drawing.Point(3, 85);
      this.grbWRFilter.Name = "grbWRFilter";
      this.grbWRFilter.Size = new System.Drawing.Size(292, 93);
      this.grbWRFilter.TabIndex = 107;
      this.grbWRFilter.TabStop = false;
      this.grbWRFilter.Text = "Filter";
      // 
      // chbWRTrafoWR
      // 
      this.chbWRTrafoWR.Location = new System.Drawing.Point(6, 19);
      this.chbWRTrafoWR.Name = "chbWRTrafoWR";
      this.chbWRTrafoWR.Size = new System.Drawing.Size(130, 17);
      this.chbWRTrafoWR.TabIndex = 4;
      this.chbWRTrafoWR.Text = "mit Trafo";
      this.chbWRTrafoWR.UseVisualStyleBackColor = true;
      this.chbWRTrafoWR.CheckedChanged += new System.EventHandler(this.ChbWrTrafoWrCheckedChanged);
      // 
      // chbWRBlind
      // 
      this.chbWRBlind.Location = new System.Drawing.Point(6, 42);
      this.chbWRBlind.Name = "chbWRBlind";
      this.chbWRBlind.Size = new System.Drawing.Size(130, 17);
      this.chbWRBlind.TabIndex = 3;
      this.chbWRBlind.Tag = "0";
      this.chbWRBlind.Text = "Bildleistung";
      this.chbWRBlind.UseVisualStyleBackColor = true;
      // 
      // chbWROutdoor
      // 
      this.chbWROutdoor.Location = new System.Drawing.Point(157, 65);
      this.chbWROutdoor.Name = "chbWROutdoor";
      this.chbWROutdoor.Size = new System.Drawing.Size(130, 17);
      this.chbWROutdoor.TabIndex = 2;
      this.chbWROutdoor.Tag = "2048";
      this.chbWROutdoor.Text = "outdoor";
      this.chbWROutdoor.UseVisualStyleBackColor = true;
      // 
      // chbWRIndoor
      // 
      this.chbWRIndoor.Location = new System.Drawing.Point(6, 65);
      this.chbWRIndoor.Name = "chbWRIndoor";
      this.chbWRIndoor.Size = new System.Drawing.Size(130, 17);
      this.chbWRIndoor.TabIndex = 1;
      this.chbWRIndoor.Tag = "1024";
      this.chbWRIndoor.Text = "indoor";
      this.chbWRIndoor.UseVisualStyleBackColor = true;
      // 
      // chbWRTrafoloseWR
      // 
      this.chbWRTrafoloseWR.Location = new System.Drawing.Point(157, 19);
      this.chbWRTrafoloseWR.Name = "chbWRTrafoloseWR";
      this.chbWRTrafoloseWR.Size = new System.Drawing.Size(130, 17);
      this.chbWRTrafoloseWR.TabIndex = 0;
      this.chbWRTrafoloseWR.Tag = "16";
      this.chbWRTrafoloseWR.Text = "trafolos";
      this.chbWRTrafoloseWR.UseVisualStyleBackColor = true;
      this.chbWRTrafoloseWR.CheckedChanged += new System.EventHandler(this.ChbWrTrafoloseWrCheckedChanged);
      // 
      // chbWRLand
      // 
      this.chbWRLand.Location = new System.Drawing.Point(9, 184);
      this.chbWRLand.Name = "chbWRLand";
      this.chbWRLand.Size = new System.Drawing.Size(260, 17);
      this.chbWRLand.TabIndex = 1;
      this.chbWRLand.Tag = "0";
      this.chbWRLand.Text = "Länderauswahl berücksichtigen";
      this.chbWRLand.UseVisualStyleBackColor = true;
      // 
      // chbWRArchiv
      // 
      this.chbWRArchiv.Location = new System.Drawing.Point(9, 207);
      this.chbWRArchiv.Name = "chbWRArchiv";
      this.chbWRArchiv.Size = new System.Drawing.Size(260, 17);
      this.chbWRArchiv.TabIndex = 0;
      this.chbWRArchiv.Tag = "512";
      this.chbWRArchiv.Text = "Archiv";
      this.chbWRArchiv.UseVisualStyleBackColor = true;
      // 
      // InverterCategorySelectionPanel
      // 
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Controls.Add(this.chbWRArchiv);
      this.Controls.Add(this.chbWRLand);
      this.Controls.Add(this.grbWRFilter);
      this.Controls.Add(this.grbWRFamilie);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Name = "InverterCategorySelectionPanel";
      this.Size = new System.Drawing.Size(298, 261);
      this.grbWRFamilie.ResumeLayout(false);
      this.grbWRFilter.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
