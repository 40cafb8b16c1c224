/*
 * Welcome dialog that lets the user start a new project, open one, or quit, and tells the host
 * which through the ProjectNew and ProjectOpen events. A click raises the matching event if a
 * handler is attached and then closes the form, so the host's work runs while the dialog is still
 * shown. Hovering a button writes a translated hint into a label, and leaving clears it. On each
 * activation the primary monitor size is checked against a minimum before focus goes to the
 * new-project button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GUI1Main
{
  /// <summary>
  /// UI Formular zur Anzeige und Bedienung des LanbeTor Intro-Dialogs
  /// </summary>
  public class frmIntro : Form
  {
    #region Private Member
    /// <summary>
    /// Minimum primary monitor width and height in pixels, checked in FrmIntro_Activated.
    /// </summary>
    private const Int32 minMonitorSizeW = 1024;
    private const Int32 minMonitorSizeH = 768;
    private RENMENO.SDesign.Data.ObjectList.ITranslate _translator;
    #endregion
    #region Contructors/Destructor
    /// <summary>
    /// Konstruktor, mit einer Referenz auf den Übersetzer
    /// </summary>
    public frmIntro(RENMENO.SDesign.Data.ObjectList.ITranslate translate)
    {
      InitializeComponent();
      _translator = translate;
      SDesignGlobal.SetControlText(this, _translator);
      // Set after SetControlText so this value wins over whatever the translation step put in the
      // label.
      this.lblVersion.Text = "V1.56";
    }
    #endregion
    #region Public Events
    public event EventHandler ProjectOpen;
    public event EventHandler ProjectNew;
    #endregion

    #region private event methode

    /// <summary>
    /// Button close
    /// </summary>
    private void BtnClose_Click(object sender, EventArgs e)
    {
      Close();
    }

    /// <summary>
    /// Button new project
    /// </summary>
    private void BtnNeuProjekt_Click(object sender, EventArgs e)
    {
      if (ProjectNew != null)
      {
        // Passes the clicked button as sender, not the form.
        ProjectNew(sender, e);
      }
      Close();
    }

    /// <summary>
    /// Button Open project
    /// </summary>
    private void BtnProjektOeffnen_Click(object sender, EventArgs e)
    {
      // The wait cursor covers the time the ProjectOpen handlers run and is reset before the form
      // closes.
      Cursor = Cursors.WaitCursor;
      if (ProjectOpen != null)
      {
        ProjectOpen(sender, e);
      }
      Cursor = Cursors.Default;
      Close();
    }

    /// <summary>
    /// Button Open project
    /// </summary>
    private void BtnProjektOeffnen_MouseHover(object sender, EventArgs e)
    {
      // The hint appears in lblIntroTooltip rather than a ToolTip popup; _translator must be
      // non-null here.
      lblIntroTooltip.Text = _translator.GetString("btnIntroProjektOeffnenTooltip");
    }

    /// <summary>
    /// Button Open project
    /// </summary>
    private void BtnProjektOeffnen_MouseLeave(object sender, EventArgs e)
    {
      lblIntroTooltip.Text = String.Empty;
    }

    /// <summary>
    /// Button new project
    /// </summary>
    private void BtnNeuProjekt_MouseLeave(object sender, EventArgs e)
    {
      lblIntroTooltip.Text = String.Empty;
    }

    /// <summary>
    /// Button new project
    /// </summary>
    private void BtnNeuProjekt_MouseHover(object sender, EventArgs e)
    {
      lblIntroTooltip.Text = _translator.GetString("btnIntroNeuProjektTooltip");
    }

    /// <summary>
    /// Button Close
    /// </summary>
    private void BtnClose_MouseHover(object sender, EventArgs e)
    {
      lblIntroTooltip.Text = _translator.GetString("btnIntroCloseTooltip");
    }

    /// <summary>
    /// Button Close
    /// </summary>
    private void BtnClose_MouseLeave(object sender, EventArgs e)
    {
      lblIntroTooltip.Text = String.Empty;
    }

    /// <summary>
    /// Form Activated
    /// </summary>
    private void FrmIntro_Activated(object sender, EventArgs e)
    {
      Size monitorSize = SystemInformation.PrimaryMonitorSize;
      // Both dimensions must be below the minimum to stop: 800x600 is refused, but 1280x720 passes
      // because its width is not below 1024.
      if (monitorSize.Height < minMonitorSizeH && monitorSize.Width < minMonitorSizeW)
      {
        String warningText = "Falsche Bildschirmauflösung !!!!\nProgramm kann nicht ordnungsgemäß gestartet werden";
        MessageBox.Show(warningText, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        // Cancel is what a caller using ShowDialog gets back; return skips the focus step on the
        // closing form.
        this.DialogResult = DialogResult.Cancel;
        this.Close();
        return;
      }
      // Activated fires each time the form regains focus, so the size check and this focus move
      // repeat then too.
      this.btnIntroNeuProjekt.Focus();
    }
    #endregion

    #region Methods ...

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

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIntro));
      this.btnIntroClose = new System.Windows.Forms.Button();
      this.btnIntroNeuProjekt = new System.Windows.Forms.Button();
      this.btnIntroProjektOeffnen = new System.Windows.Forms.Button();
      this.pcbWellcome = new System.Windows.Forms.PictureBox();
      this.lblIntroTooltip = new System.Windows.Forms.Label();
      this.lblIntroHeader = new System.Windows.Forms.Label();
      this.lblVersion = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.pcbWellcome)).BeginInit();
      this.SuspendLayout();
      // 
      // btnIntroClose
      // 
      this.btnIntroClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnIntroClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnIntroClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnIntroClose.Location = new System.Drawing.Point(418, 416);
      this.btnIntroClose.Name = "btnIntroClose";
      this.btnIntroClose.Size = new System.Drawing.Size(120, 24);
      this.btnIntroClose.TabIndex = 2;
      this.btnIntroClose.Text = "Beenden";
      this.btnIntroClose.MouseLeave += new System.EventHandler(this.BtnClose_MouseLeave);
      this.btnIntroClose.Click += new System.EventHandler(this.BtnClose_Click);
      this.btnIntroClose.MouseHover += new System.EventHandler(this.BtnClose_MouseHover);
      // 
      // btnIntroNeuProjekt
      // 
      this.btnIntroNeuProjekt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnIntroNeuProjekt.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnIntroNeuProjekt.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnIntroNeuProjekt.Location = new System.Drawing.Point(159, 416);
      this.btnIntroNeuProjekt.Name = "btnIntroNeuProjekt";
      this.btnIntroNeuProjekt.Size = new System.Drawing.Size(120, 24);
      this.btnIntroNeuProjekt.TabIndex = 0;
      this.btnIntroNeuProjekt.Text = "Neues Projekt";
      this.btnIntroNeuProjekt.MouseLeave += new System.EventHandler(this.BtnNeuProjekt_MouseLeave);
      this.btnIntroNeuProjekt.Click += new System.EventHandler(this.BtnNeuProjekt_Click);
      this.btnIntroNeuProjekt.MouseHover += new System.EventHandler(this.BtnNeuProjekt_MouseHover);
      // 
      // btnIntroProjektOeffnen
      // 
      this.btnIntroProjektOeffnen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnIntroProjektOeffnen.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnIntroProjektOeffnen.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnIntroProjektOeffnen.Location = new System.Drawing.Point(24, 416);
      this.btnIntroProjektOeffnen.Name = "btnIntroProjektOeffnen";
      this.btnIntroProjektOeffnen.Size = new System.Drawing.Size(120, 24);
      this.btnIntroProjektOeffnen.TabIndex = 1;
      this.btnIntroProjektOeffnen.Text = "Projekt öffnen";
      this.btnIntroProjektOeffnen.MouseLeave += new System.EventHandler(this.BtnProjektOeffnen_MouseLeave);
      this.btnIntroProjektOeffnen.Click += new System.EventHandler(this.BtnProjektOeffnen_Click);
      this.btnIntroProjektOeffnen.MouseHover += new System.EventHandler(this.BtnProjektOeffnen_MouseHover);
      // 
      // pcbWellcome
      // 
      this.pcbWellcome.BackColor = System.Drawing.Color.White;
      this.pcbWellcome.Image = ((System.Drawing.Image)(resources.GetObject("pcbWellcome.Image")));
      this.pcbWellcome.Location = new System.Drawing.Point(24, 16);
      this.pcbWellcome.Name = "pcbWellcome";
      this.pcbWellcome.Size = new System.Drawing.Size(525, 392);
      this.pcbWellcome.TabIndex = 1;
      this.pcbWellcome.TabStop = false;
      // 
      // lblIntroTooltip
      // 
      this.lblIntroTooltip.BackColor = System.Drawing.Color.White;
      this.lblIntroTooltip.Location = new System.Drawing.Point(40, 344);
      this.lblIntroTooltip.Name = "lblIntroTooltip";
      this.lblIntroTooltip.Size = new System.Drawing.Size(296, 40);
      this.lblIntroTooltip.TabIndex = 8;
      // 
      // lblIntroHeader
      // 
      this.lblIntroHeader.BackColor = System.Drawing.Color.White;
      this.lblIntroHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblIntroHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(87)))), ((int)(((byte)(121)))));
      this.lblIntroHeader.Location = new System.Drawing.Point(48, 96);
      this.lblIntroHeader.Name = "lblIntroHeader";
      this.lblIntroHeader.Size = new System.Drawing.Size(480, 24);
      this.lblIntroHeader.TabIndex = 7;
      this.lblIntroHeader.Text = "In 3 Schritten ...";
      // 
      // lblVersion
      // 
      this.lblVersion.BackColor = System.Drawing.Color.White;
      this.lblVersion.Location = new System.Drawing.Point(328, 66);
      this.lblVersion.Name = "lblVersion";
      this.lblVersion.Size = new System.Drawing.Size(48, 16);
      this.lblVersion.TabIndex = 9;
      this.lblVersion.Text = "Version";
      this.lblVersion.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
      // 
      // frmIntro
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnIntroClose;
      this.ClientSize = new System.Drawing.Size(586, 471);
      this.Controls.Add(this.lblVersion);
      this.Controls.Add(this.lblIntroTooltip);
      this.Controls.Add(this.lblIntroHeader);
      this.Controls.Add(this.btnIntroClose);
      this.Controls.Add(this.btnIntroNeuProjekt);
      this.Controls.Add(this.btnIntroProjektOeffnen);
      this.Controls.Add(this.pcbWellcome);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(1024, 768);
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(592, 496);
      this.Name = "frmIntro";
      this.Text = "Willkommen ....";
      this.Activated += new System.EventHandler(this.FrmIntro_Activated);
      ((System.ComponentModel.ISupportInitialize)(this.pcbWellcome)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    #region Private fields
    private System.ComponentModel.IContainer components;
    private Button btnIntroClose;
    private Button btnIntroNeuProjekt;
    private Button btnIntroProjektOeffnen;
    private System.Windows.Forms.PictureBox pcbWellcome;
    private System.Windows.Forms.Label lblIntroTooltip;
    private System.Windows.Forms.Label lblIntroHeader;
    private System.Windows.Forms.Label lblVersion;
    #endregion
  }
}
