/*
 * Shows a page of design results. Numbers and descriptions come from an SDAccessLayer, and four
 * buttons raise public events. The constructor builds the controls and registers change handlers
 * with the access layer. It then calls ChangeLanguage, which writes the translated texts and
 * pushes the cabling-loss and topology values once. From then on, SetNewValue routes each numeric
 * change by its object number to one value label. SetNewDescription and SetImageAndDescription
 * refresh the inverter note captions and the topology picture. ShowPanel re-reads two values
 * directly before making the panel visible. Every method relies on the access layer, translator
 * and tool tip stored by the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.System;

namespace GUI1Main.Panel
{
    /// <summary>
    /// Beschreibt das UserControl fürs Ergebnisfenster. 
    /// </summary>
    public class ResultPanel : UserControl, ILanbeTorPanel
    {
        #region designer variables
        private System.ComponentModel.IContainer components = null;
        private Button btnErgVorschau;
        private Label lblErgGrafik;
        private Button btnErgLayout;
        private Button btnErgDruck;
        private Label lblErgNutzung;
        private Label headerPnlErgList0;
        private Label headerPnlErgList1;
        private Label headerPnlErgList2;
        private Label headerPnlErgList3;
        private Label lblPvGeneratorPeakPowerDesc;
        private Label lblTotalModulNumberDesc;
        private Label lblPvGeneratorAreaDesc;
        private Label lblInverterNumberDesc;
        private Label lblInverterMaxDCPowerDesc;
        private Label lblInverterMaxACPowerDesc;
        private Label lblInverterEffectivenessDesc;
        private Label lblPowerRatioDesc;
        private Label lblEnergyYieldYearlyDesc;
        private Label lblEnergyUsabilityDesc;
        private Label lblPerformanceRatioDesc;
        private Label lblEnergyYieldSpecDesc;
        private Label lblCablelossesDesc;
        private Label lblPvGeneratorPeakPower;
        private Label lblTotalModulNumber;
        private Label lblPvGeneratorArea;
        private Label lblInverterNumber;
        private Label lblInverterMaxDCPower;
        private Label lblInverterMaxACPower;
        private Label lblEnergyYieldYearly;
        private Label lblPowerRatio;
        private Label lblInverterEffectiveness;
        private Label lblEnergyUsability;
        private Label lblPerformanceRatio;
        private Label lblCablelosses;
        private Label lblEnergyYieldSpec;
        private TableLayoutPanel tableLayoutPanel2;
        private Button btnHelpDialog;
        #endregion

        #region private variables
        /// <summary>
        /// Source of every value, description, validity flag and trace message on this page, and
        /// the place where all change handlers are registered. It is set once in the constructor.
        /// </summary>
        private SDAccessLayer _sdAccessLayer;    // LanbeTorAccess
        private ITranslate _translator;          // zur Übersetzung der im Beipackzettel vorkommenden Texte
        /// <summary>
        /// This is a tool tip passed in from outside. ChangeLanguage attaches texts to this page's
        /// controls through it.
        /// </summary>
        private ToolTip _toolTip;                // ToolTip Control
        /// <summary>
        /// This is read and written only through PageIndex. Nothing else in this class looks at it.
        /// </summary>
        private ButtonColor _pageindex = ButtonColor.InAktivGrau;
        /// <summary>
        /// This is held only for the ChangeValues property. No code in this class reads or sets it
        /// otherwise.
        /// </summary>
        private bool _changeValues;
        #endregion

        #region designer functions

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei.
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen freigegeben werden sollen</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is only disposed on an explicit Dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs on both paths. WinForms disposes the child controls added to Controls
            // here, so the labels and buttons need no separate disposal.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all child controls at fixed pixel positions and wires the four button Click
        /// handlers. Value labels start as "---" and description labels start with a designer
        /// placeholder text; value events and ChangeLanguage replace both. Each description label's
        /// Tag holds the same SDObjectNo that SetNewValue uses for the value label beside it. For
        /// example, lblCablelossesDesc is tagged CablingLoss, and lblCablelosses is filled by the
        /// CablingLoss case.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultPanel));
            this.btnErgVorschau = new Button();
            this.lblErgGrafik = new Label();
            this.btnErgLayout = new Button();
            this.btnErgDruck = new Button();
            this.lblErgNutzung = new Label();
            this.headerPnlErgList0 = new Label();
            this.headerPnlErgList1 = new Label();
            this.headerPnlErgList2 = new Label();
            this.headerPnlErgList3 = new Label();
            this.lblPvGeneratorPeakPower = new Label();
            this.lblTotalModulNumber = new Label();
            this.lblPvGeneratorArea = new Label();
            this.lblInverterNumber = new Label();
            this.lblInverterMaxDCPower = new Label();
            this.lblInverterMaxACPower = new Label();
            this.lblEnergyYieldYearly = new Label();
            this.lblPowerRatio = new Label();
            this.lblInverterEffectiveness = new Label();
            this.lblEnergyUsability = new Label();
            this.lblPerformanceRatio = new Label();
            this.lblCablelosses = new Label();
            this.lblEnergyYieldSpec = new Label();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnHelpDialog = new Button();
            this.lblCablelossesDesc = new Label();
            this.lblEnergyYieldSpecDesc = new Label();
            this.lblPerformanceRatioDesc = new Label();
            this.lblEnergyUsabilityDesc = new Label();
            this.lblEnergyYieldYearlyDesc = new Label();
            this.lblPowerRatioDesc = new Label();
            this.lblInverterEffectivenessDesc = new Label();
            this.lblInverterMaxACPowerDesc = new Label();
            this.lblInverterMaxDCPowerDesc = new Label();
            this.lblInverterNumberDesc = new Label();
            this.lblPvGeneratorAreaDesc = new Label();
            this.lblTotalModulNumberDesc = new Label();
            this.lblPvGeneratorPeakPowerDesc = new Label();
            this.SuspendLayout();
            // 
            // btnErgVorschau
            // 
            this.btnErgVorschau.BackColor = Color.Transparent;
            this.btnErgVorschau.FlatStyle = FlatStyle.Popup;
            this.btnErgVorschau.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnErgVorschau.ForeColor = Color.White;
            this.btnErgVorschau.Location = new Point(54, 504);
            this.btnErgVorschau.Name = "btnErgVorschau";
            this.btnErgVorschau.Size = new Size(92, 22);
            this.btnErgVorschau.TabIndex = 7;
            this.btnErgVorschau.TextAlign = ContentAlignment.MiddleRight;
            this.btnErgVorschau.UseVisualStyleBackColor = false;
            this.btnErgVorschau.Click += new System.EventHandler(this.BtnErgVorschauClick);
            // 
            // lblErgGrafik
            // 
            this.lblErgGrafik.BackColor = Color.Transparent;
            this.lblErgGrafik.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblErgGrafik.ForeColor = Color.White;
            this.lblErgGrafik.Location = new Point(393, 97);
            this.lblErgGrafik.Name = "lblErgGrafik";
            this.lblErgGrafik.Size = new Size(298, 218);
            this.lblErgGrafik.TabIndex = 4;
            this.lblErgGrafik.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnErgLayout
            // 
            this.btnErgLayout.BackColor = Color.Transparent;
            this.btnErgLayout.FlatStyle = FlatStyle.Popup;
            this.btnErgLayout.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnErgLayout.ForeColor = Color.White;
            this.btnErgLayout.Location = new Point(152, 504);
            this.btnErgLayout.Name = "btnErgLayout";
            this.btnErgLayout.Size = new Size(112, 22);
            this.btnErgLayout.TabIndex = 6;
            this.btnErgLayout.UseVisualStyleBackColor = false;
            this.btnErgLayout.Click += new System.EventHandler(this.BtnErgLayoutClick);
            // 
            // btnErgDruck
            // 
            this.btnErgDruck.BackColor = Color.Transparent;
            this.btnErgDruck.FlatStyle = FlatStyle.Popup;
            this.btnErgDruck.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnErgDruck.ForeColor = Color.White;
            this.btnErgDruck.Location = new Point(272, 504);
            this.btnErgDruck.Name = "btnErgDruck";
            this.btnErgDruck.Size = new Size(80, 22);
            this.btnErgDruck.TabIndex = 5;
            this.btnErgDruck.TextAlign = ContentAlignment.MiddleRight;
            this.btnErgDruck.UseVisualStyleBackColor = false;
            this.btnErgDruck.Click += new System.EventHandler(this.BtnErgDruckClick);
            // 
            // lblErgNutzung
            // 
            this.lblErgNutzung.BackColor = Color.Transparent;
            this.lblErgNutzung.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblErgNutzung.ForeColor = SystemColors.ControlText;
            this.lblErgNutzung.Location = new Point(4, 544);
            this.lblErgNutzung.Name = "lblErgNutzung";
            this.lblErgNutzung.Size = new Size(740, 40);
            this.lblErgNutzung.TabIndex = 8;
            this.lblErgNutzung.Text = "Nutzungshinweise";
            this.lblErgNutzung.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // headerPnlErgList0
            // 
            this.headerPnlErgList0.BackColor = Color.Transparent;
            this.headerPnlErgList0.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headerPnlErgList0.ForeColor = Color.White;
            this.headerPnlErgList0.Location = new Point(65, 77);
            this.headerPnlErgList0.Name = "headerPnlErgList0";
            this.headerPnlErgList0.Size = new Size(250, 21);
            this.headerPnlErgList0.TabIndex = 9;
            this.headerPnlErgList0.Text = "headerPnlErgList0";
            // 
            // headerPnlErgList1
            // 
            this.headerPnlErgList1.BackColor = Color.Transparent;
            this.headerPnlErgList1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headerPnlErgList1.ForeColor = Color.White;
            this.headerPnlErgList1.Location = new Point(65, 252);
            this.headerPnlErgList1.Name = "headerPnlErgList1";
            this.headerPnlErgList1.Size = new Size(250, 21);
            this.headerPnlErgList1.TabIndex = 10;
            this.headerPnlErgList1.Text = "headerPnlErgList1";
            // 
            // headerPnlErgList2
            // 
            this.headerPnlErgList2.BackColor = Color.Transparent;
            this.headerPnlErgList2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headerPnlErgList2.ForeColor = Color.White;
            this.headerPnlErgList2.Location = new Point(405, 77);
            this.headerPnlErgList2.Name = "headerPnlErgList2";
            this.headerPnlErgList2.Size = new Size(250, 17);
            this.headerPnlErgList2.TabIndex = 11;
            this.headerPnlErgList2.Text = "headerPnlErgList2";
            // 
            // headerPnlErgList3
            // 
            this.headerPnlErgList3.BackColor = Color.Transparent;
            this.headerPnlErgList3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.headerPnlErgList3.ForeColor = Color.White;
            this.headerPnlErgList3.Location = new Point(405, 340);
            this.headerPnlErgList3.Name = "headerPnlErgList3";
            this.headerPnlErgList3.Size = new Size(250, 21);
            this.headerPnlErgList3.TabIndex = 12;
            this.headerPnlErgList3.Text = "headerPnlErgList3";
            // 
            // lblPvGeneratorPeakPower
            // 
            this.lblPvGeneratorPeakPower.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPvGeneratorPeakPower.Location = new Point(248, 100);
            this.lblPvGeneratorPeakPower.Name = "lblPvGeneratorPeakPower";
            this.lblPvGeneratorPeakPower.Size = new Size(100, 24);
            this.lblPvGeneratorPeakPower.TabIndex = 26;
            this.lblPvGeneratorPeakPower.Text = "---";
            this.lblPvGeneratorPeakPower.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblTotalModulNumber
            // 
            this.lblTotalModulNumber.BackColor = Color.FromArgb(238, 238, 238);
            this.lblTotalModulNumber.Location = new Point(248, 130);
            this.lblTotalModulNumber.Name = "lblTotalModulNumber";
            this.lblTotalModulNumber.Size = new Size(100, 24);
            this.lblTotalModulNumber.TabIndex = 27;
            this.lblTotalModulNumber.Text = "---";
            this.lblTotalModulNumber.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPvGeneratorArea
            // 
            this.lblPvGeneratorArea.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPvGeneratorArea.Location = new Point(248, 160);
            this.lblPvGeneratorArea.Name = "lblPvGeneratorArea";
            this.lblPvGeneratorArea.Size = new Size(100, 24);
            this.lblPvGeneratorArea.TabIndex = 28;
            this.lblPvGeneratorArea.Text = "---";
            this.lblPvGeneratorArea.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblInverterNumber
            // 
            this.lblInverterNumber.BackColor = Color.FromArgb(238, 238, 238);
            this.lblInverterNumber.Location = new Point(248, 274);
            this.lblInverterNumber.Name = "lblInverterNumber";
            this.lblInverterNumber.Size = new Size(100, 24);
            this.lblInverterNumber.TabIndex = 29;
            this.lblInverterNumber.Text = "---";
            this.lblInverterNumber.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblInverterMaxDCPower
            // 
            this.lblInverterMaxDCPower.BackColor = Color.FromArgb(238, 238, 238);
            this.lblInverterMaxDCPower.Location = new Point(248, 304);
            this.lblInverterMaxDCPower.Name = "lblInverterMaxDCPower";
            this.lblInverterMaxDCPower.Size = new Size(100, 24);
            this.lblInverterMaxDCPower.TabIndex = 30;
            this.lblInverterMaxDCPower.Text = "---";
            this.lblInverterMaxDCPower.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblInverterMaxACPower
            // 
            this.lblInverterMaxACPower.BackColor = Color.FromArgb(238, 238, 238);
            this.lblInverterMaxACPower.Location = new Point(248, 334);
            this.lblInverterMaxACPower.Name = "lblInverterMaxACPower";
            this.lblInverterMaxACPower.Size = new Size(100, 24);
            this.lblInverterMaxACPower.TabIndex = 31;
            this.lblInverterMaxACPower.Text = "---";
            this.lblInverterMaxACPower.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblEnergyYieldYearly
            // 
            this.lblEnergyYieldYearly.BackColor = Color.FromArgb(238, 238, 238);
            this.lblEnergyYieldYearly.Location = new Point(248, 424);
            this.lblEnergyYieldYearly.Name = "lblEnergyYieldYearly";
            this.lblEnergyYieldYearly.Size = new Size(100, 24);
            this.lblEnergyYieldYearly.TabIndex = 32;
            this.lblEnergyYieldYearly.Text = "---";
            this.lblEnergyYieldYearly.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPowerRatio
            // 
            this.lblPowerRatio.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPowerRatio.Location = new Point(248, 394);
            this.lblPowerRatio.Name = "lblPowerRatio";
            this.lblPowerRatio.Size = new Size(100, 24);
            this.lblPowerRatio.TabIndex = 33;
            this.lblPowerRatio.Text = "---";
            this.lblPowerRatio.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblInverterEffectiveness
            // 
            this.lblInverterEffectiveness.BackColor = Color.FromArgb(238, 238, 238);
            this.lblInverterEffectiveness.Location = new Point(248, 364);
            this.lblInverterEffectiveness.Name = "lblInverterEffectiveness";
            this.lblInverterEffectiveness.Size = new Size(100, 24);
            this.lblInverterEffectiveness.TabIndex = 34;
            this.lblInverterEffectiveness.Text = "---";
            this.lblInverterEffectiveness.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblEnergyUsability
            // 
            this.lblEnergyUsability.BackColor = Color.FromArgb(238, 238, 238);
            this.lblEnergyUsability.Location = new Point(584, 362);
            this.lblEnergyUsability.Name = "lblEnergyUsability";
            this.lblEnergyUsability.Size = new Size(100, 24);
            this.lblEnergyUsability.TabIndex = 35;
            this.lblEnergyUsability.Text = "---";
            this.lblEnergyUsability.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblPerformanceRatio
            // 
            this.lblPerformanceRatio.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPerformanceRatio.Location = new Point(584, 392);
            this.lblPerformanceRatio.Name = "lblPerformanceRatio";
            this.lblPerformanceRatio.Size = new Size(100, 24);
            this.lblPerformanceRatio.TabIndex = 36;
            this.lblPerformanceRatio.Text = "---";
            this.lblPerformanceRatio.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblCablelosses
            // 
            this.lblCablelosses.BackColor = Color.FromArgb(238, 238, 238);
            this.lblCablelosses.Location = new Point(584, 450);
            this.lblCablelosses.Name = "lblCablelosses";
            this.lblCablelosses.Size = new Size(100, 26);
            this.lblCablelosses.TabIndex = 37;
            this.lblCablelosses.Text = "---";
            this.lblCablelosses.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblEnergyYieldSpec
            // 
            this.lblEnergyYieldSpec.BackColor = Color.FromArgb(238, 238, 238);
            this.lblEnergyYieldSpec.Location = new Point(584, 423);
            this.lblEnergyYieldSpec.Name = "lblEnergyYieldSpec";
            this.lblEnergyYieldSpec.Size = new Size(100, 24);
            this.lblEnergyYieldSpec.TabIndex = 38;
            this.lblEnergyYieldSpec.Text = "---";
            this.lblEnergyYieldSpec.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tableLayoutPanel2.BackColor = Color.White;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 85.71429F));
            this.tableLayoutPanel2.Location = new Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new Size(200, 100);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // btnHelpDialog
            // 
            this.btnHelpDialog.BackColor = Color.Transparent;
            this.btnHelpDialog.BackgroundImage = ((Image)(resources.GetObject("btnHelpDialog.BackgroundImage")));
            this.btnHelpDialog.BackgroundImageLayout = ImageLayout.Center;
            this.btnHelpDialog.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnHelpDialog.Location = new Point(652, 123);
            this.btnHelpDialog.Name = "btnHelpDialog";
            this.btnHelpDialog.Size = new Size(32, 23);
            this.btnHelpDialog.TabIndex = 39;
            this.btnHelpDialog.UseVisualStyleBackColor = false;
            this.btnHelpDialog.Click += new System.EventHandler(this.BtnHelpDialogClick);
            // 
            // lblCablelossesDesc
            // 
            this.lblCablelossesDesc.BackColor = Color.FromArgb(238, 238, 238);
            this.lblCablelossesDesc.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblCablelossesDesc.Location = new Point(393, 450);
            this.lblCablelossesDesc.Name = "lblCablelossesDesc";
            this.lblCablelossesDesc.Size = new Size(186, 26);
            this.lblCablelossesDesc.TabIndex = 25;
            this.lblCablelossesDesc.Tag = SDObjectNo.CablingLoss;
            this.lblCablelossesDesc.Text = "lblPvGeneratorPeakPower";
            this.lblCablelossesDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblEnergyYieldSpecDesc
            // 
            this.lblEnergyYieldSpecDesc.BackColor = Color.FromArgb(238, 238, 238);
            this.lblEnergyYieldSpecDesc.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblEnergyYieldSpecDesc.Location = new Point(393, 420);
            this.lblEnergyYieldSpecDesc.Name = "lblEnergyYieldSpecDesc";
            this.lblEnergyYieldSpecDesc.Size = new Size(186, 26);
            this.lblEnergyYieldSpecDesc.TabIndex = 24;
            this.lblEnergyYieldSpecDesc.Tag = SDObjectNo.YieldSpecific;
            this.lblEnergyYieldSpecDesc.Text = "lblPvGeneratorPeakPower";
            this.lblEnergyYieldSpecDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblPerformanceRatioDesc
            // 
            this.lblPerformanceRatioDesc.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPerformanceRatioDesc.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblPerformanceRatioDesc.Location = new Point(393, 390);
            this.lblPerformanceRatioDesc.Name = "lblPerformanceRatioDesc";
            this.lblPerformanceRatioDesc.Size = new Size(186, 26);
            this.lblPerformanceRatioDesc.TabIndex = 23;
            this.lblPerformanceRatioDesc.Tag = SDObjectNo.PerformanceRatio;
            this.lblPerformanceRatioDesc.Text = "lblPvGeneratorPeakPower";
            this.lblPerformanceRatioDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblEnergyUsabilityDesc
            // 
            this.lblEnergyUsabilityDesc.BackColor = Color.FromArgb(238, 238, 238);
            this.lblEnergyUsabilityDesc.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblEnergyUsabilityDesc.Location = new Point(393, 360);
            this.lblEnergyUsabilityDesc.Name = "lblEnergyUsabilityDesc";
            this.lblEnergyUsabilityDesc.Size = new Size(186, 26);
            this.lblEnergyUsabilityDesc.TabIndex = 22;
            this.lblEnergyUsabilityDesc.Tag = SDObjectNo.StandaloneCoverage;
            this.lblEnergyUsabilityDesc.Text = "lblPvGeneratorPeakPower";
            this.lblEnergyUsabilityDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblEnergyYieldYearlyDesc
            // 
            this.lblEnergyYieldYearlyDesc.BackColor = Color.FromArgb(238, 238, 238);
            this.lblEnergyYieldYearlyDesc.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblEnergyYieldYearlyDesc.Location = new Point(57, 423);
            this.lblEnergyYieldYearlyDesc.Name = "lblEnergyYieldYearlyDesc";
            this.lblEnergyYieldYearlyDesc.Size = new Size(186, 26);
            this.lblEnergyYieldYearlyDesc.TabIndex = 21;
            this.lblEnergyYieldYearlyDesc.Tag = SDObjectNo.YieldYearProspect;
            this.lblEnergyYieldYearlyDesc.Text = "lblPvGeneratorPeakPower";
            this.lblEnergyYieldYearlyDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblPowerRatioDesc
            // 
            this.lblPowerRatioDesc.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPowerRatioDesc.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblPowerRatioDesc.Location = new Point(57, 392);
            this.lblPowerRatioDesc.Name = "lblPowerRatioDesc";
            this.lblPowerRatioDesc.Size = new Size(186, 26);
            this.lblPowerRatioDesc.TabIndex = 20;
            this.lblPowerRatioDesc.Tag = SDObjectNo.PowerRatio;
            this.lblPowerRatioDesc.Text = "lblPvGeneratorPeakPower";
            this.lblPowerRatioDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInverterEffectivenessDesc
            // 
            this.lblInverterEffectivenessDesc.BackColor = Color.FromArgb(238, 238, 238);
            this.lblInverterEffectivenessDesc.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblInverterEffectivenessDesc.Location = new Point(57, 362);
            this.lblInverterEffectivenessDesc.Name = "lblInverterEffectivenessDesc";
            this.lblInverterEffectivenessDesc.Size = new Size(186, 26);
            this.lblInverterEffectivenessDesc.TabIndex = 19;
            this.lblInverterEffectivenessDesc.Tag = SDObjectNo.CollabilityNoteInverter03;
            this.lblInverterEffectivenessDesc.Text = "lblPvGeneratorPeakPower";
            this.lblInverterEffectivenessDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInverterMaxACPowerDesc
            // 
            this.lblInverterMaxACPowerDesc.BackColor = Color.FromArgb(238, 238, 238);
            this.lblInverterMaxACPowerDesc.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblInverterMaxACPowerDesc.Location = new Point(57, 332);
            this.lblInverterMaxACPowerDesc.Name = "lblInverterMaxACPowerDesc";
            this.lblInverterMaxACPowerDesc.Size = new Size(186, 26);
            this.lblInverterMaxACPowerDesc.TabIndex = 18;
            this.lblInverterMaxACPowerDesc.Tag = SDObjectNo.CollabilityNoteInverter02;
            this.lblInverterMaxACPowerDesc.Text = "lblPvGeneratorPeakPower";
            this.lblInverterMaxACPowerDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInverterMaxDCPowerDesc
            // 
            this.lblInverterMaxDCPowerDesc.BackColor = Color.FromArgb(238, 238, 238);
            this.lblInverterMaxDCPowerDesc.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblInverterMaxDCPowerDesc.Location = new Point(57, 303);
            this.lblInverterMaxDCPowerDesc.Name = "lblInverterMaxDCPowerDesc";
            this.lblInverterMaxDCPowerDesc.Size = new Size(186, 26);
            this.lblInverterMaxDCPowerDesc.TabIndex = 17;
            this.lblInverterMaxDCPowerDesc.Tag = SDObjectNo.CollabilityNoteInverter01;
            this.lblInverterMaxDCPowerDesc.Text = "lblPvGeneratorPeakPower";
            this.lblInverterMaxDCPowerDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblInverterNumberDesc
            // 
            this.lblInverterNumberDesc.BackColor = Color.FromArgb(238, 238, 238);
            this.lblInverterNumberDesc.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblInverterNumberDesc.Location = new Point(57, 272);
            this.lblInverterNumberDesc.Name = "lblInverterNumberDesc";
            this.lblInverterNumberDesc.Size = new Size(186, 26);
            this.lblInverterNumberDesc.TabIndex = 16;
            this.lblInverterNumberDesc.Tag = SDObjectNo.InverterCount;
            this.lblInverterNumberDesc.Text = "lblPvGeneratorPeakPower";
            this.lblInverterNumberDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblPvGeneratorAreaDesc
            // 
            this.lblPvGeneratorAreaDesc.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPvGeneratorAreaDesc.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblPvGeneratorAreaDesc.Location = new Point(57, 159);
            this.lblPvGeneratorAreaDesc.Name = "lblPvGeneratorAreaDesc";
            this.lblPvGeneratorAreaDesc.Size = new Size(186, 26);
            this.lblPvGeneratorAreaDesc.TabIndex = 15;
            this.lblPvGeneratorAreaDesc.Tag = SDObjectNo.SolarModuleArea;
            this.lblPvGeneratorAreaDesc.Text = "lblPvGeneratorPeakPower";
            this.lblPvGeneratorAreaDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblTotalModulNumberDesc
            // 
            this.lblTotalModulNumberDesc.BackColor = Color.FromArgb(238, 238, 238);
            this.lblTotalModulNumberDesc.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblTotalModulNumberDesc.Location = new Point(57, 129);
            this.lblTotalModulNumberDesc.Name = "lblTotalModulNumberDesc";
            this.lblTotalModulNumberDesc.Size = new Size(186, 26);
            this.lblTotalModulNumberDesc.TabIndex = 14;
            this.lblTotalModulNumberDesc.Tag = SDObjectNo.TotalModuleCount;
            this.lblTotalModulNumberDesc.Text = "lblPvGeneratorPeakPower";
            this.lblTotalModulNumberDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblPvGeneratorPeakPowerDesc
            // 
            this.lblPvGeneratorPeakPowerDesc.BackColor = Color.FromArgb(238, 238, 238);
            this.lblPvGeneratorPeakPowerDesc.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblPvGeneratorPeakPowerDesc.Location = new Point(57, 99);
            this.lblPvGeneratorPeakPowerDesc.Name = "lblPvGeneratorPeakPowerDesc";
            this.lblPvGeneratorPeakPowerDesc.Size = new Size(186, 26);
            this.lblPvGeneratorPeakPowerDesc.TabIndex = 13;
            this.lblPvGeneratorPeakPowerDesc.Tag = SDObjectNo.PvPeakpower;
            this.lblPvGeneratorPeakPowerDesc.Text = "lblPvGeneratorPeakPower";
            this.lblPvGeneratorPeakPowerDesc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ResultPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.btnHelpDialog);
            this.Controls.Add(this.lblEnergyYieldSpec);
            this.Controls.Add(this.lblCablelosses);
            this.Controls.Add(this.lblPerformanceRatio);
            this.Controls.Add(this.lblEnergyUsability);
            this.Controls.Add(this.lblInverterEffectiveness);
            this.Controls.Add(this.lblPowerRatio);
            this.Controls.Add(this.lblEnergyYieldYearly);
            this.Controls.Add(this.lblInverterMaxACPower);
            this.Controls.Add(this.lblInverterMaxDCPower);
            this.Controls.Add(this.lblInverterNumber);
            this.Controls.Add(this.lblPvGeneratorArea);
            this.Controls.Add(this.lblTotalModulNumber);
            this.Controls.Add(this.lblPvGeneratorPeakPower);
            this.Controls.Add(this.lblCablelossesDesc);
            this.Controls.Add(this.lblEnergyYieldSpecDesc);
            this.Controls.Add(this.lblPerformanceRatioDesc);
            this.Controls.Add(this.lblEnergyUsabilityDesc);
            this.Controls.Add(this.lblEnergyYieldYearlyDesc);
            this.Controls.Add(this.lblPowerRatioDesc);
            this.Controls.Add(this.lblInverterEffectivenessDesc);
            this.Controls.Add(this.lblInverterMaxACPowerDesc);
            this.Controls.Add(this.lblInverterMaxDCPowerDesc);
            this.Controls.Add(this.lblInverterNumberDesc);
            this.Controls.Add(this.lblPvGeneratorAreaDesc);
            this.Controls.Add(this.lblTotalModulNumberDesc);
            this.Controls.Add(this.lblPvGeneratorPeakPowerDesc);
            this.Controls.Add(this.headerPnlErgList3);
            this.Controls.Add(this.headerPnlErgList2);
            this.Controls.Add(this.headerPnlErgList1);
            this.Controls.Add(this.headerPnlErgList0);
            this.Controls.Add(this.lblErgNutzung);
            this.Controls.Add(this.btnErgVorschau);
            this.Controls.Add(this.lblErgGrafik);
            this.Controls.Add(this.btnErgLayout);
            this.Controls.Add(this.btnErgDruck);
            this.Location = new Point(22, 104);
            this.Name = "ResultPanel";
            this.Size = new Size(748, 590);
            this.ResumeLayout(false);
        }

        #endregion

        #region private & delegate functions

        /// <summary>
        /// setzt eine neue Description in dem collabilityNote[.. Label
        /// </summary>
        /// <param name="sender">referenz zum geänderten objekt</param>
        /// <param name="e">eventArgs</param>
        private void SetNewDescription(object sender, SDEventArgs e)
        {
            // Only these two notes are registered for description changes. Any other object number
            // falls through and changes nothing.
            switch (e.ObjectNo)
            {
                // The event carries only the object number, so the current text is fetched from
                // the access layer each time instead of being taken from the event.
                case SDObjectNo.CollabilityNoteInverter01:
                    SDesignGlobal.SetValue(lblInverterMaxDCPowerDesc, _sdAccessLayer.GetDescription(SDObjectNo.CollabilityNoteInverter01));
                    break;
                case SDObjectNo.CollabilityNoteInverter02:
                    SDesignGlobal.SetValue(lblInverterMaxACPowerDesc, _sdAccessLayer.GetDescription(SDObjectNo.CollabilityNoteInverter02));
                    break;
            }
        }


        /// <summary>
        /// Diese Methode Zeigt das gewählte Inverter Bild und die zugehörige Bildbeschreibung an.
        /// </summary>
        /// <param name="sender">Referenz auf das geänderte Objekt.</param>
        /// <param name="e">Einige Eventargumente.</param>
        private void SetImageAndDescription(object sender, SDEventArgs e)
        {
            // ChangeLanguage passes the result of GetSDObject straight in. Any sender that is not
            // an SDEnumObject is ignored without error.
            if (sender is SDEnumObject)
            {
                // The sender is only type-checked. The value used comes from a fresh lookup of
                // InverterTopologySelImpgr, so the event path and the ChangeLanguage path read the
                // same object.
                SDEnumObject inverterTopology = (SDEnumObject) _sdAccessLayer.GetSDObject(SDObjectNo.InverterTopologySelImpgr);
                // A first element of -1 means no inverter topology is selected. In that case the
                // picture and caption keep whatever they showed before.
                if (inverterTopology.IsValid && inverterTopology[0] != -1)
                {
                    // Item aus der Liste mit allen Invertertopologien holen. So ist später auch sichergestellt, dass die Beschreibung passt.
                    SDStateItems item = SDesignGlobal.GetItem((SDProjectState) inverterTopology[0]);
                    // This catches any exception from loading the file or fetching the caption. A
                    // failure never reaches the caller; it is only reported as a trace message.
                    try
                    {
                        // Bild laden
                        this.lblErgGrafik.Image = Image.FromFile(SDesignGlobal.SdImagePath + item.InverterImage);
                        // Bild Beschreibung holen
                        SDesignGlobal.SetValue(this.lblErgGrafik, _sdAccessLayer.GetDescription(item.StateObject));
                    }
                    catch (Exception)
                    {
                        // Die Bilddatei konnte nicht geöffnet werden, weil es den Pfad nicht gibt. In diesem Fall wird eine Trace-Meldung erzeugt.
                        SDStringObject traceMess = (SDStringObject) _sdAccessLayer.GetSDObject(SDObjectNo.TraceMessage);
                        // The trace text is built from item 1 of the trace message object, filled
                        // with the image file name that could not be loaded.
                        _sdAccessLayer.SetValue(SDObjectNo.TraceMode, 0, traceMess.TranslateItem(1, item.InverterImage));
                    }
                }
            }
        }

        /// <summary>
        /// Mit dieser Methode werden die Textwerte neu gesetzt, die vom Ergebnisfenster angezeigt werden.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetNewValue(object sender, SDEventArgs e)
        {
            // Senders that are not numeric objects are ignored, so non-numeric data never
            // overwrites a value label.
            if (sender is SDNumericObject)
            {
                // The type test above guarantees this cast succeeds, so nenn is never null here.
                SDNumericObject nenn = sender as SDNumericObject;

                // This is the default label text: the value with zero decimals, a space, then the
                // object's own unit. For example, "24" and "m²" give "24 m²". Some cases below
                // replace it with a fixed unit.
                string value = nenn.ValueToString(0) + " " + nenn.Unit;

               // Any object number without a case below leaves every label unchanged.
               switch (e.ObjectNo)
                {
                    #region Modulauswahl Box
                    case SDObjectNo.PvPeakpower:                 // Nennleistung Solar Generator
                        // The input mode is read when the event arrives. A later change of
                        // InputMode alone does not reformat this label; only a new PvPeakpower
                        // event, or the ChangeLanguage path, does. ChangeLanguage only re-pushes
                        // CablingLoss, so in practice the new PvPeakpower event is needed.
                        SDEnumObject sys = (SDEnumObject)_sdAccessLayer.GetSDObject(SDObjectNo.InputMode);
                        // Only in stand-alone input mode is the nominal power converted to
                        // KiloWattPeak3. In every other mode it keeps the object's own unit.
                        if (sys[0] == (int)SDInputMode.StandAlone)
                            value = nenn.ValueToString(0, SDUnit.KiloWattPeak3) + " " + SDUnitText.Name(SDUnit.KiloWattPeak3);
                        SDesignGlobal.SetValue(lblPvGeneratorPeakPower, value);
                        break;

                    // Module count, area, inverter count, efficiency, power ratio, coverage,
                    // performance ratio and specific yield all use the default text unchanged.
                    case SDObjectNo.TotalModuleCount:             // Module
                        SDesignGlobal.SetValue(lblTotalModulNumber, value);
                        break;

                    case SDObjectNo.SolarModuleArea:              // Fläche
                        SDesignGlobal.SetValue(lblPvGeneratorArea, value);
                        break;

                    #endregion

                    #region Invertermengenauswahl Box

                    // ShowPanel writes this label too, with the same value-plus-unit format. Keep
                    // both places consistent.
                    case SDObjectNo.InverterCount:                // Inverter
                        SDesignGlobal.SetValue(lblInverterNumber, value);
                        break;

                    case SDObjectNo.CollabilityNoteInverter01:    // MaxInputPower
                        // The maximum DC and AC powers are always shown in Watt2, whatever the
                        // input mode.
                        value = nenn.ValueToString(0, SDUnit.Watt2) + " " + SDUnitText.Name(SDUnit.Watt2);
                        SDesignGlobal.SetValue(lblInverterMaxDCPower, value);
                        break;

                    // As with the DC note above, the AC value ignores the object's own unit and is
                    // always shown in Watt2.
                    case SDObjectNo.CollabilityNoteInverter02:    // MaxOutputPower
                        value = nenn.ValueToString(0, SDUnit.Watt2) + " " + SDUnitText.Name(SDUnit.Watt2);
                        SDesignGlobal.SetValue(lblInverterMaxACPower, value);
                        break;

                    case SDObjectNo.CollabilityNoteInverter03:    // Wirkungsgrad
                        SDesignGlobal.SetValue(lblInverterEffectiveness, value);
                        break;

                    case SDObjectNo.PowerRatio:                   // Leistungsverhältnis
                        SDesignGlobal.SetValue(lblPowerRatio, value);
                        break;

                    #endregion

                    #region Ergebnisausgabe Box

                    case SDObjectNo.YieldYearProspect:            // Jahresproduktion

                        // This reads the same InputMode object as the PvPeakpower case,
                        // separately, so each case sees the mode current at its own event.
                        SDEnumObject locUnitSys = (SDEnumObject)_sdAccessLayer.GetSDObject(SDObjectNo.InputMode);
                        // As with nominal power, the yearly yield is converted to
                        // KiloWattHourPerYear only in stand-alone input mode.
                        if (locUnitSys[0] == (int)SDInputMode.StandAlone)
                            value = nenn.ValueToString(0, SDUnit.KiloWattHourPerYear) + " " + SDUnitText.Name(SDUnit.KiloWattHourPerYear);
                        SDesignGlobal.SetValue(lblEnergyYieldYearly, value);
                        break;

                    case SDObjectNo.StandaloneCoverage:           // autarker Energieanteil
                        SDesignGlobal.SetValue(lblEnergyUsability, value);
                        break;

                    case SDObjectNo.PerformanceRatio:             // Performance Ratio
                        SDesignGlobal.SetValue(lblPerformanceRatio, value);
                        break;

                    case SDObjectNo.YieldSpecific:                // spezifischer Ertrag
                        SDesignGlobal.SetValue(lblEnergyYieldSpec, value);
                        break;

                    case SDObjectNo.CablingLoss:                  // Grid and line losses
                        // These flags are read at the moment of the call, not taken from the
                        // event. The label is therefore only correct if CablingLoss changes after
                        // the flags do, or if ShowPanel runs again.
                        SDBoolObject standAlone = (SDBoolObject)_sdAccessLayer.GetSDObject(SDObjectNo.AkkuOverwrite);
                        SDBoolObject dcSystem = (SDBoolObject)_sdAccessLayer.GetSDObject(SDObjectNo.StandaloneDcDesignOverwrite);
                        // The label shows translated text instead of a number only when both
                        // override flags are false. ShowPanel applies the same rule, so change
                        // both places together.
                        if (standAlone[0] == false && dcSystem[0] == false)
                            SDesignGlobal.SetValue(lblCablelosses, _translator.GetString("ErgList12Verkabelung"));
                        else
                            SDesignGlobal.SetValue(lblCablelosses, value);
                        // There is no default case. A CablingLoss event always ends with one of
                        // the two writes above.
                        break;
                    #endregion
                }
            }
        }


        /// <summary>
        /// The button itself is forwarded as sender, so subscribers cannot tell this page from the
        /// sender alone.
        /// </summary>
        private void BtnErgLayoutClick(object sender, System.EventArgs e)
        {
            // With no subscriber, clicking the button does nothing.
            if (ErgLayout != null)
                ErgLayout(sender, e);
        }

        private void BtnErgVorschauClick(object sender, System.EventArgs e)
        {
            // With no subscriber, the cursor is never changed and nothing happens.
            if (SdPreview != null)
            {
                // The wait cursor covers the time the handler runs synchronously. The cursor is
                // reset to the default afterwards, not to the cursor that was shown before.
                Cursor = Cursors.WaitCursor;
                // Unlike the other buttons, preview handlers receive the panel as sender, not the
                // button.
                SdPreview(this, e);
                // If a handler throws, this line is skipped and the wait cursor stays on the
                // panel.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// As with the layout button, the button is forwarded as sender.
        /// </summary>
        private void BtnErgDruckClick(object sender, System.EventArgs e)
        {
            // With no subscriber, printing does nothing.
            if (SdPrint != null)
                SdPrint(sender, e);
        }

        #endregion

        #region public & internal functions
        /// <summary>
        /// All three arguments are stored and used without checks. ChangeLanguage dereferences each
        /// of them before the constructor returns.
        /// </summary>
        public ResultPanel(SDAccessLayer accessLayer, ToolTip toolTip, ITranslate translate)
        {
            // This must run first, because the handlers registered below and ChangeLanguage write
            // into the labels it creates.
            InitializeComponent();

            _toolTip = toolTip;
            _sdAccessLayer = accessLayer;
            _translator = translate;
            // This repeats the field initializer, so PageIndex always starts as InAktivGrau.
            _pageindex = ButtonColor.InAktivGrau;

            // registrieren für die in diesem Fenster angezeigten ValueChange events
            _sdAccessLayer.RegisterValueHandler(SetImageAndDescription, SDObjectNo.InverterTopologySelImpgr, false, true);
            // Description changes are tracked only for the DC and AC notes. The efficiency label's
            // description is set only by the generic text pass.
            _sdAccessLayer.RegisterDescriptionHandler(SetNewDescription, SDObjectNo.CollabilityNoteInverter01);
            // These registrations share one handler with the value registrations for the same two
            // object numbers, but they go through a separate description channel.
            _sdAccessLayer.RegisterDescriptionHandler(SetNewDescription, SDObjectNo.CollabilityNoteInverter02);
            // Every result label is fed by the same handler, which tells them apart by the object
            // number in the event.
            _sdAccessLayer.RegisterValueHandler(SetNewValue, SDObjectNo.PvPeakpower, false, true);
            _sdAccessLayer.RegisterValueHandler(SetNewValue, SDObjectNo.TotalModuleCount, false, true);
            _sdAccessLayer.RegisterValueHandler(SetNewValue, SDObjectNo.SolarModuleArea, false, true);
            _sdAccessLayer.RegisterValueHandler(SetNewValue, SDObjectNo.InverterCount, false, true);
            _sdAccessLayer.RegisterValueHandler(SetNewValue, SDObjectNo.CollabilityNoteInverter01, false, true);
            _sdAccessLayer.RegisterValueHandler(SetNewValue, SDObjectNo.CollabilityNoteInverter02, false, true);
            _sdAccessLayer.RegisterValueHandler(SetNewValue, SDObjectNo.CollabilityNoteInverter03, false, true);
            _sdAccessLayer.RegisterValueHandler(SetNewValue, SDObjectNo.PowerRatio, false, true);
            _sdAccessLayer.RegisterValueHandler(SetNewValue, SDObjectNo.YieldYearProspect, false, true);
            _sdAccessLayer.RegisterValueHandler(SetNewValue, SDObjectNo.StandaloneCoverage, false, true);
            _sdAccessLayer.RegisterValueHandler(SetNewValue, SDObjectNo.PerformanceRatio, false, true);
            _sdAccessLayer.RegisterValueHandler(SetNewValue, SDObjectNo.YieldSpecific, false, true);
            // The two override flags that also decide the cabling-loss text get no handler on this
            // page. Their changes show only after the next CablingLoss event, ChangeLanguage or
            // ShowPanel.
            _sdAccessLayer.RegisterValueHandler(SetNewValue, SDObjectNo.CablingLoss, false, true);

            // This must stay after the three fields are assigned, because ChangeLanguage uses the
            // access layer, the translator and the tool tip. It also fills the cabling-loss label
            // and the picture before any value change has arrived.
            ChangeLanguage();
        }

        /// <summary>
        /// Der stil des Buttons,der zu dieses Panels gehört
        /// </summary>
        public ButtonColor PageIndex
        {
            // This is plain storage. Setting it does not recolor anything on this page.
            get
            {
                return _pageindex;
            }
            set
            {
                _pageindex = value;
            }
        }

        #endregion

        #region events

        /// <summary>Wird ausgelöst, wenn der Benutzer die Informationen zum Layout sehen möchte.</summary>
        public event System.EventHandler ErgLayout;

        /// <summary>Wird ausgelöst, wenn der Benutzer den LanbeTor Report sehen möchte. </summary>
        public event System.EventHandler SdPreview;

        /// <summary>Wird ausgelöst, wenn der Benutzer den LanbeTor Report drucken möchte. </summary>
        public event System.EventHandler SdPrint;

        /// <summary>Wird ausgelöst, wenn der Benutzer die Hilfedatei für dieses Panel sehen möchte.</summary>
        public event System.EventHandler ShowHelpDialog;
        #endregion events

        #region ILanbeTorPanel member

        /// <summary>
        /// This reads the current inverter count and cabling loss directly instead of waiting for
        /// change events. The other labels keep the values from their last event.
        /// </summary>
        public void ShowPanel()
        {
            // Erfragen und setzen der richtigen Inverterzahl
            SDNumericObject inverterCount = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.InverterCount);
            // This uses the same format as the default text in SetNewValue, for example "3" and a
            // unit give "3 " followed by that unit.
            string inverter = inverterCount.ValueToString(0) + " " + inverterCount.Unit;
            SDesignGlobal.SetValue(lblInverterNumber, inverter);
            // Erfragen und setzen des verkablungsparameters
            SDNumericObject cablingLoss = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.CablingLoss);
            // These are the same two flags that the CablingLoss case in SetNewValue reads, fetched
            // again here at display time.
            SDBoolObject standAlone = (SDBoolObject)_sdAccessLayer.GetSDObject(SDObjectNo.AkkuOverwrite);
            SDBoolObject dcSystem = (SDBoolObject)_sdAccessLayer.GetSDObject(SDObjectNo.StandaloneDcDesignOverwrite);
            // The text for the cabling loss reuses the variable that held the inverter text.
            inverter = cablingLoss.ValueToString(0) + " " + cablingLoss.Unit;
            // The translated text wins only when both flags are false. If either flag is true, the
            // numeric cabling loss is shown.
            if (standAlone[0] == false && dcSystem[0] == false)
                SDesignGlobal.SetValue(lblCablelosses, _translator.GetString("ErgList12Verkabelung"));
            else
                SDesignGlobal.SetValue(lblCablelosses, inverter);

            // The panel becomes visible only after both labels are filled, so stale values are not
            // shown first.
            this.Visible = true;            // Nicht alle Controls müssen zwingend immer neu gesetzt werden.
        }

        /// <summary>
        /// This is plain storage. The class only stores the flag and exposes it through the
        /// interface.
        /// </summary>
        public bool ChangeValues
        {
            get { return _changeValues; }
            set { _changeValues = value; }
        }

        /// <summary>
        /// The result page has no input fields of its own, so nothing on it can be missing.
        /// </summary>
        public bool CheckMandatoryFields()
        {
            return true;
        }
        #endregion // ILanbeTorPanel member

        /// <summary>
        /// Re-applies all texts for the current language. It can run again after construction, but
        /// it needs the access layer, translator and tool tip to be set. The order matters: the
        /// generic passes first, then the pushed values, then the translator-based texts last, so
        /// later writes overwrite earlier ones on the same control.
        /// </summary>
        public void ChangeLanguage()
        {
            // The generic pass runs first. The dynamic texts below are then written on top of it.
            SDesignGlobal.SetControlText(this, _sdAccessLayer);
            // Tool tips for the whole control tree come from the access layer here. The three
            // buttons below get a second tool tip pass through the translator.
            SDesignGlobal.SetControlToolTip(this, _toolTip, _sdAccessLayer);
            // Zum Setzen der Dynamischen Textfelder über die Kommentare - das reicht.
            SetNewValue(_sdAccessLayer.GetSDObject(SDObjectNo.CablingLoss), new SDEventArgs(SDObjectNo.CablingLoss, _sdAccessLayer.IsValid(SDObjectNo.CablingLoss)));
            // Only the cabling-loss label and the topology picture and caption are pushed again
            // here. Both carry translated text. The other value labels update only on their own
            // change events.
            SetImageAndDescription(_sdAccessLayer.GetSDObject(SDObjectNo.InverterTopologySelImpgr), new SDEventArgs(SDObjectNo.InverterTopologySelImpgr, _sdAccessLayer.IsValid(SDObjectNo.InverterTopologySelImpgr)));
            // Header Eigenschaften
            SDesignGlobal.SetControlText(headerPnlErgList0, _translator);
            // Headers, hint text and buttons are translated through the translator, not the access
            // layer.
            SDesignGlobal.SetControlText(headerPnlErgList1, _translator);
            // The headers get text only, with no tool tip.
            SDesignGlobal.SetControlText(headerPnlErgList2, _translator);
            SDesignGlobal.SetControlText(headerPnlErgList3, _translator);
            // The usage hint label gets text only, like the headers.
            SDesignGlobal.SetControlText(lblErgNutzung, _translator);
            // Each of the three buttons gets both its text and its tool tip from the translator.
            // The translator tool tip is set after the generic pass, so it is the one that stays.
            SDesignGlobal.SetControlText(btnErgDruck, _translator);
            SDesignGlobal.SetControlToolTip(btnErgDruck, _toolTip, _translator);
            SDesignGlobal.SetControlText(btnErgLayout, _translator);
            SDesignGlobal.SetControlToolTip(btnErgLayout, _toolTip, _translator);
            // The preview button is handled last, but no step here depends on the order of the
            // three buttons.
            SDesignGlobal.SetControlText(btnErgVorschau, _translator);
            SDesignGlobal.SetControlToolTip(btnErgVorschau, _toolTip, _translator);

        }
        #region events

        /// <summary>Ruft die Hilfe auf.</summary>
        private void BtnHelpDialogClick(object sender, System.EventArgs e)
        {
            // With no subscriber, the help button does nothing.
            if (ShowHelpDialog != null)
                ShowHelpDialog(sender, e);
        }

        #endregion events

    }

}
