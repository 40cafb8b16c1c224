/*
 * Binds the inverter checklist page to the shared SDAccessLayer store in both directions. The
 * constructor registers value, description and state handlers per SDObjectNo, and those handlers
 * push store values into labels, LEDs, combo boxes and up-down boxes. User edits go back through
 * SetValue, and guard flags and equality checks stop store-driven updates from being written
 * again. SetInverterData is the main path when the current inverter changes: it seeds added
 * inputs, decides how many of the three input columns show, and sets the Tripower, power factor
 * and grid voltage behaviour. Three tabs (checklist, cabling, multistring) are switched by
 * colouring the active tab label white, and a toggle widens the page from 748 to 970 pixels to
 * show inputs 1 and 2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.Inverter;
using RENMENO.SDesign.Data.Location;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.System;
using RENMENO_ToolBox;

namespace GUI1Main.Panel
{
	#region InverterPanel

    /// <summary>
    /// The inverter page. User edits go into the shared store, and store values come back through
    /// the registered handlers. Guard flags stop those values from being written again.
    /// </summary>
    public class InverterPanel : UserControl, ILanbeTorPanel
    {
        #region Attribute

        /// <summary>
        /// Designer container that owns imgLED; it is disposed in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Shared tooltip passed in by the caller. SetTriPowerTooltip and ChangeLanguage overwrite
        /// entries on it.
        /// </summary>
        private ToolTip _toolTip;

        /// <summary>
        /// Opens the category selection panel in place of the inverter combo; see BtnKatClick.
        /// </summary>
        private Button btnKat;
        /// <summary>
        /// Toggles the narrow and wide checklist page; only visible for multistring inverters.
        /// </summary>
        private Button btnMulti;

        /// <summary>
        /// The three tab labels; a white BackColor marks the active tab, and each click handler
        /// returns early when its own tab is already white.
        /// </summary>
        private ExtLabel lblWRMulti;
        private ExtLabel lblWRChecklist;
        private ExtLabel lblWRVerkablg;

        private Label headerPnlChecklist1;
        private Label headerPnlChecklist2;
        private Label lblButton;
        private Label lblChkMultiHinweis1;
        private Label lblChkMultiHinweis2;
        private Label lblChkMultiHinweis3;
        private Label lblChkMultiHinweis4;
        private Label lblHinweisModulanzahl;
        private Label lblWRAuswahl;
        /// <summary>
        /// Inverter list from WI_ListWrTyp. Index 0 is the none option, which CheckMandatoryFields
        /// and CmbWrAuswahlSelectedIndexChanged treat as no selection.
        /// </summary>
        private ComboBox cmbWRAuswahl;
           
        /// <summary>
        /// Designer range is 1 to 50000; the value is mirrored to InverterNumber.
        /// </summary>
        private RENMENONumericUpDownBox numInverterNumber;
        private Label lblInverterNumber;
             
        /// <summary>
        /// Per-input boxes; each Tag holds its input index 0, 1 or 2 as an int, which the
        /// ValueChanged handlers cast and pass as the store index.
        /// </summary>
        private RENMENONumericUpDownBox numStringNumber0;
        private RENMENONumericUpDownBox numModulperString0;
        private RENMENONumericUpDownBox numStringNumber1;
        private RENMENONumericUpDownBox numModulperString1;
        private RENMENONumericUpDownBox numStringNumber2;
        private RENMENONumericUpDownBox numModulperString2;

        private Label lblStringNumber;
        private Label lblModulperString;
        private Label lbltotalModNumber;
        private Label lbltotalModNumberDesc;
        /// <summary>
        /// Editable combo of boxed doubles filled from the inverter's grid voltage list; typed text
        /// is parsed and clamped in CmbGridVoltageValueChanged.
        /// </summary>
        private ComboBox cmbGridVoltage;
        private Label lblgridVoltage;
        private Label lblInverterMaxACPowerDesc;
        private Label lblInverterMaxACPower;
        private Label lblBlindleistung;
        /// <summary>
        /// Magnitude of the power factor, 0 to 1 in steps of 0.01 with two decimals; its sign lives
        /// in cmbBlindleistung.
        /// </summary>
        private RENMENONumericUpDownBox numBlindleistung;
        private Label lblInverterMaxDCPowerDesc;
        private Label lblPvGeneratroAreaDesc;
        private Label lblPvPeakpowerDesc;
        private Label lblPvPeakpower;
        private Label lblLEDPowerRatio;
        private Label lblInverterMaxDCPower;
        private Label lblPvGeneratorArea;
        private Label lblMPPvoltageMaxTempDesc;
        private Label lblMPPvoltageDesignTemDesc;
        private Label lblMPPvoltageminTempDesc;
        private Label lblPowerProportionDesc;
        private Label lblStringPowerDesc;
        private Label lblPowerRatioDesc;
        private Label lblStringOpenCircuitVoltageDesc;
        private Label lblMPPMinVoltageDesc;
        private Label lblMaxDCCurrentDesc;
        private Label lblMaxDCVoltageDesc;
        private Label lblPvGeneratorMaxCurrentDesc;
        private Label lblMaxDCCurrent0;
        private Label lblPvGeneratorMaxCurrent0;
        private Label lblMaxDCVoltage0;
        private Label lblStringOpenCirciutVoltage0;
        private Label lblMPPMinVoltage0;
        private Label lblMPPvoltageMaxTemp0;
        private Label lblMPPvoltageDesignTemp0;
        private Label lblMPPvoltageMinTemp0;
        private Label lblPowerProportion0;
        private Label lblStringPower0;
        private Label lblPowerRatio;
        private Label lblLEDStringOpenCircuitVoltage0;
        private Label lblLEDMPPvoltageMaxTemp0;
        private Label lblLEDMPPvoltageDesignTemp0;
        private Label lblLEDMPPvoltageminTemp0;
        private Label lblLEDPvGeneratorMaxCurrent0;
        private Label lblLEDPvGeneratorMaxCurrent1;
        private Label lblLEDStringOpenCircuitVoltage1;
        private Label lblLEDMPPvoltageMaxTemp1;
        private Label lblLEDMPPvoltageDesignTemp1;
        private Label lblLEDMPPvoltageminTemp1;
        private Label lblMaxDCCurrent1;
        private Label lblPvGeneratorMaxCurrent1;
        private Label lblMaxDCVoltage1;
        private Label lblStringOpenCirciutVoltage1;
        private Label lblMPPMinVoltage1;
        private Label lblMPPvoltageMaxTemp1;
        private Label lblMPPvoltageDesignTemp1;
        private Label lblMPPvoltageMinTemp1;
        private Label lblPowerProportion1;
        private Label lblStringPower1;
        private Label lblProjectState;
        private Label lblLEDPvGeneratorMaxCurrent2;
        private Label lblLEDStringOpenCircuitVoltage2;
        private Label lblLEDMPPvoltageMaxTemp2;
        private Label lblLEDMPPvoltageDesignTemp2;
        private Label lblLEDMPPvoltageminTemp2;
        private Label lblMaxDCCurrent2;
        private Label lblPvGeneratorMaxCurrent2;
        private Label lblMaxDCVoltage2;
        private Label lblStringOpenCirciutVoltage2;
        private Label lblMPPMinVoltage2;
        private Label lblMPPvoltageMaxTemp2;
        private Label lblMPPvoltageDesignTemp2;
        private Label lblMPPvoltageMinTemp2;
        private Label lblPowerProportion2;
        private Label lblStringPower2;
        private Label label10;
        private Label lblProjectColor;

        /// <summary>
        /// Per-input label arrays built in CreateInverterPanel, each holding exactly three entries
        /// for inputs 0 to 2.
        /// </summary>
        private Label[] _lblStringPower;
        private Label[] _lblPowerProportion;
        private Label[] _lblMPPvoltageMinTemp;
        private Label[] _lblMPPvoltageMaxTemp;
        private Label[] _lblMPPvoltageDesignTemp;
        private Label[] _lblMPPminVolatge;
        private Label[] _lblStringopenCirciut;
        private Label[] _lblMaxDCVoltage;
        private Label[] _lblPvGeneratorMaxCurrent;
        private Label[] _lblMaxDCCurrent;
        /// <summary>
        /// Up-down box arrays, indexed the same way as the label arrays and by the boxes' Tag
        /// values.
        /// </summary>
        private RENMENONumericUpDownBox[] _numModuleperString;
        private RENMENONumericUpDownBox[] _numString;
        /// <summary>
        /// LED labels; their ImageIndex comes from the store status in SetState.
        /// </summary>
        private Label[] _ledMPPvoltageMinTemp;
        private Label[] _ledMPPvoltageDesignTemp;
        private Label[] _ledMPPvoltageMaxTemp;
        private Label[] _ledStringOpenCircuit;
        private Label[] _ledPvGeneratorMaxCurrent;
        /// <summary>
        /// Four LED images; SetState uses the status number directly as the image index.
        /// </summary>
        private ImageList imgLED;
        /// <summary>
        /// Hosts the checklist page. Its VisibleChanged event drives collapsing and restoring the
        /// wide multistring layout.
        /// </summary>
        public System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Sign selector with the items "+" (index 0, stored positive) and "-" (index 1, stored
        /// negative).
        /// </summary>
        private ComboBox cmbBlindleistung;
        private Button btnHelpDialog;

        /// <summary>
        /// Sub-pages created in the constructor: cabling and multistring are added to this control,
        /// while category selection and the info box sit inside panel1.
        /// </summary>
        private CablingPanel _cablingPanel;
        private InverterCategorySelectionPanel _inverterCategorySelectionPanel;
        private InverterInfoBox _inverterInfoBox;
        private MultiStringPanel _multiStringPanel;
        /// <summary>
        /// Every read and write of design values goes through this access layer.
        /// </summary>
        private SDAccessLayer _sdAccessLayer;
        private ITranslate _translator;

        /// <summary>
        /// Whether the current inverter is in the Multistring category; SetInverterData compares
        /// against it to detect a category change.
        /// </summary>
        private bool _multistring;
        /// <summary>
        /// True while the wide multistring page is open.
        /// </summary>
        private bool _multistringPageShowed;
        /// <summary>
        /// Remembers that the wide page was open when panel1 was hidden, so it can be reopened.
        /// </summary>
        private bool _flagMultistringPageShowed;
        /// <summary>
        /// Exposed through PageIndex; starts at InAktivGrau and is not changed elsewhere in this
        /// class.
        /// </summary>
        private ButtonColor _pageindex;
        /// <summary>
        /// Whether the current inverter allows a power factor setting. It decides between the power
        /// factor row and the AC power row, and whether SetArgsReactivPower acts.
        /// </summary>
        private bool _reactivePower;
        /// <summary>
        /// Whether the current inverter is in the Tripower category. It drives the string rule, the
        /// input 1 minimum and the string count tooltip.
        /// </summary>
        private bool _isTriPower;
        /// <summary>
        /// Written through OpenedProject and set back to false at the end of
        /// CopyValuesForMultistring.
        /// </summary>
        private bool _openedProject;
        /// <summary>
        /// Set while a stored value is pushed into a string or module box, so that box's
        /// ValueChanged handler does not write it back.
        /// </summary>
        private bool _isCalcValueString;
        /// <summary>
        /// Same role as _isCalcValueString for the module boxes; raised by SetModulePerString and
        /// around the minimum change in CheckTripowerForStrings.
        /// </summary>
        private bool _isCalcValueModulPerString;
        /// <summary>
        /// Set true by edits to the inverter number and grid voltage; read and reset through
        /// ChangeValues.
        /// </summary>
        private bool _changeValues;
		/// <summary>
		/// One-shot flags: each hint is shown at most once per panel instance.
		/// </summary>
		private bool _reactivePowerHint = true;
		/// <summary>
		/// Guards the REACTIVPOWERSC hint for IgnoredPhaseRange inverters, separately from
		/// _reactivePowerHint.
		/// </summary>
		private bool _reactivePowerHintSC = true;
		/// <summary>
		/// Guards the Tripower hint; ShowTripowerHint clears it whether the page or the multistring
		/// panel triggered it.
		/// </summary>
		private bool _isTripowerHint = true;
		/// <summary>
		/// Input count of the current inverter. It starts at 1, becomes 0 when no valid inverter is
		/// set, and decides how many columns ShowStringFields shows.
		/// </summary>
		private int _inverterInputStrings = 1;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Order matters here. CreateInverterPanel must run before HideAllStringFields and before
        /// any handler that indexes the column arrays. The access layer, translator, tooltip and
        /// both sub-panels must exist before ChangeLanguage, which uses them all.
        /// </summary>
        public InverterPanel( SDAccessLayer accessLayer, ToolTip toolTip, ITranslate translate )
		{
			// Creates panel1 and the designer controls, which must exist before the sub-panels are
			// added to panel1 below.
			InitializeComponent();

			// Placed inside panel1 near the inverter combo and kept hidden until BtnKatClick shows
			// it.
			_inverterCategorySelectionPanel = new InverterCategorySelectionPanel( toolTip, translate );
			_inverterCategorySelectionPanel.BackColor = Color.Transparent;
			_inverterCategorySelectionPanel.Location = new Point(56, 42);
			_inverterCategorySelectionPanel.CategoryCode = GLOBAL.UiWrKategorieStart;
			// Cancel restores the combo without touching the store, while Ok stores the chosen
			// category; see BtnKatCancel and BtnOkClick.
			_inverterCategorySelectionPanel.CancelButton += BtnKatCancel;
			_inverterCategorySelectionPanel.OkButton += BtnOkClick;
			_inverterCategorySelectionPanel.Visible = false;


			// Shows the inverter image and the data sheet or hint text built in
			// SetInverterImageText.
			_inverterInfoBox = new InverterInfoBox( toolTip );
			_inverterInfoBox.BackColor = Color.Transparent;
			_inverterInfoBox.Location = new Point( 56, 68 );
			_inverterInfoBox.Size = new Size(294, 198);
			_inverterInfoBox.TabIndex = 121;

			panel1.Controls.Add( _inverterCategorySelectionPanel );
			panel1.Controls.Add( _inverterInfoBox );

			// The column arrays are needed by HideAllStringFields below and by every per-input
			// handler.
			CreateInverterPanel();

			// The access layer is assigned before cmbBlindleistung.SelectedIndex is set, because
			// that assignment raises cmbBlindleistung_SelectedIndexChanged, which reads
			// PowerFactor from the store.
			_sdAccessLayer = accessLayer;
			_translator = translate;
			_toolTip = toolTip;

			// Hints start hidden; SetModuleRoundedNote and the layout methods decide later when
			// they appear.
			lblHinweisModulanzahl.Visible = false;
			lblChkMultiHinweis2.Visible = false;
            lblChkMultiHinweis4.Visible = false;
            lblChkMultiHinweis3.Visible = false;
			cmbBlindleistung.SelectedIndex = 0;

			// Starts with no general fields and no input columns, as if no inverter were chosen.
			ShowGeneralFields( false );
			HideAllStringFields();

			// The cabling page gets the same LED image list as this page.
			_cablingPanel = new CablingPanel( imgLED, _sdAccessLayer, _translator, _toolTip );
			Controls.Add( _cablingPanel );
			_cablingPanel.Visible = false;

			// The multistring page reports Tripower violations through ShowTripowerHint, which
			// shares the once-only flag with this page.
			_multiStringPanel = new MultiStringPanel( _sdAccessLayer, _translator );
			_multiStringPanel.ShowTripowerHint += TriPowerHint;
			Controls.Add( _multiStringPanel );
			_multiStringPanel.Visible = false;


			// Each registration ties one store object to a handler. Several handlers read the
			// store again instead of the sender, so they can also be called directly with
			// synthetic SDEventArgs.
			_sdAccessLayer.RegisterValueHandler( FillInverterList, SDObjectNo.WI_ListWrTyp, false, true );
			_sdAccessLayer.RegisterValueHandler( SetStringNumber, SDObjectNo.StringNumber, false, true );
			_sdAccessLayer.RegisterValueHandler( SetModulePerString, SDObjectNo.ModulesPerString, false, true );
			_sdAccessLayer.RegisterValueHandler( SetInverterNumber, SDObjectNo.InverterNumber, false, true );
			// SetCurrentInverter listens to both the current list item and the current inverter
			// ID, so the combo follows a change of either.
			_sdAccessLayer.RegisterValueHandler( SetCurrentInverter, SDObjectNo.WI_ListWrTypCurrent, false, true );
			_sdAccessLayer.RegisterValueHandler( SetCurrentInverter, SDObjectNo.WI_ListWrTypCurrentID, false, true );
			// WI_ListWrTypCurrentID also reaches SetCurrentInverter above and SetInverterImageText
			// below, so one inverter change runs three handlers.
			_sdAccessLayer.RegisterValueHandler( SetInverterData, SDObjectNo.WI_ListWrTypCurrentID, false, false );
			_sdAccessLayer.RegisterValueHandler( SetPowerfactor, SDObjectNo.PowerFactor, false , true );
			_sdAccessLayer.RegisterValueHandler( SetGridVoltage, SDObjectNo.GridVoltage, false, true );
			// Single-valued results go through SetSingleValue, which picks the label by ObjectNo.
			_sdAccessLayer.RegisterValueHandler( SetSingleValue, SDObjectNo.PvPeakpower, false, true );
            _sdAccessLayer.RegisterValueHandler(SetSingleValue, SDObjectNo.PvGeneratorArea, false, true);
            _sdAccessLayer.RegisterValueHandler( SetSingleValue, SDObjectNo.InverterMaxDCPower, false, true );
			_sdAccessLayer.RegisterValueHandler( SetSingleValue, SDObjectNo.InverterMaxACPower, false, true );
			_sdAccessLayer.RegisterValueHandler( SetSingleValue, SDObjectNo.ModuleTotalnumber, false, true );
			_sdAccessLayer.RegisterValueHandler( SetSingleValue, SDObjectNo.PowerRatio, false, true );
			// Per-input results go through SetMultiValue, which picks the column by e.Index.
			_sdAccessLayer.RegisterValueHandler( SetMultiValue, SDObjectNo.StringNominalPower, false, true ); 
			_sdAccessLayer.RegisterValueHandler( SetMultiValue, SDObjectNo.StringPerformanceRatio, false, true );
			_sdAccessLayer.RegisterValueHandler( SetMultiValue, SDObjectNo.MppVoltageMinTemp, false, true );
			_sdAccessLayer.RegisterValueHandler( SetMultiValue, SDObjectNo.MppVoltageDesignTemp, false, true );
			_sdAccessLayer.RegisterValueHandler( SetMultiValue, SDObjectNo.MppVoltageMaxTemp, false, true );
			_sdAccessLayer.RegisterValueHandler( SetMultiValue, SDObjectNo.MppVoltageMin, false, true );
			_sdAccessLayer.RegisterValueHandler( SetMultiValue, SDObjectNo.OpenCircuitStringVoltage, false, true );
			_sdAccessLayer.RegisterValueHandler( SetMultiValue, SDObjectNo.DcMaxOperVoltInputA, false, true );
			_sdAccessLayer.RegisterValueHandler( SetMultiValue, SDObjectNo.MaxPvGeneratorCurrent, false, true );
			_sdAccessLayer.RegisterValueHandler( SetMultiValue, SDObjectNo.MaxDcOperCurrInputA, false, true );

			// Description changes relabel the row captions; only the objects listed here get live
			// caption updates.
			_sdAccessLayer.RegisterDescriptionHandler( SetNewDescription, SDObjectNo.InverterMaxDCPower );
			_sdAccessLayer.RegisterDescriptionHandler( SetNewDescription, SDObjectNo.InverterMaxACPower );
			_sdAccessLayer.RegisterDescriptionHandler( SetNewDescription, SDObjectNo.MppVoltageMinTemp );
			_sdAccessLayer.RegisterDescriptionHandler( SetNewDescription, SDObjectNo.MppVoltageDesignTemp );
			_sdAccessLayer.RegisterDescriptionHandler( SetNewDescription, SDObjectNo.MppVoltageMaxTemp );
			_sdAccessLayer.RegisterDescriptionHandler( SetNewDescription, SDObjectNo.MppVoltageMin );
			_sdAccessLayer.RegisterDescriptionHandler( SetNewDescription, SDObjectNo.OpenCircuitStringVoltage );
			_sdAccessLayer.RegisterDescriptionHandler( SetNewDescription, SDObjectNo.DcMaxOperVoltInputA );
			_sdAccessLayer.RegisterDescriptionHandler( SetNewDescription, SDObjectNo.StringNumber );
			_sdAccessLayer.RegisterDescriptionHandler( SetNewDescription, SDObjectNo.ModulesPerString );

			// Status changes set LED images; PowerRatio has one LED, the others one per input.
			_sdAccessLayer.RegisterStateHandler( SetState, SDObjectNo.PowerRatio );
			_sdAccessLayer.RegisterStateHandler( SetState, SDObjectNo.MppVoltageMinTemp );
			_sdAccessLayer.RegisterStateHandler( SetState, SDObjectNo.MppVoltageDesignTemp );
			_sdAccessLayer.RegisterStateHandler( SetState, SDObjectNo.MppVoltageMaxTemp );
			_sdAccessLayer.RegisterStateHandler( SetState, SDObjectNo.OpenCircuitStringVoltage );
			_sdAccessLayer.RegisterStateHandler( SetState, SDObjectNo.MaxPvGeneratorCurrent );

			// Either rounding flag reruns SetModuleRoundedNote, which reads both flags again.
			_sdAccessLayer.RegisterValueHandler( SetModuleRoundedNote, SDObjectNo.TxtGeneratorRounded, false, true );
			_sdAccessLayer.RegisterValueHandler( SetModuleRoundedNote, SDObjectNo.TxtUpgradeRounded, false, true );

			// The info text depends on data sheet, inverter and country, so a change of any of
			// them rebuilds it.
			_sdAccessLayer.RegisterValueHandler( SetInverterImageText, SDObjectNo.WI_DataSheet, false, true );
			_sdAccessLayer.RegisterValueHandler( SetInverterImageText, SDObjectNo.WI_ListWrTypCurrentID, false, true );
			_sdAccessLayer.RegisterValueHandler( SetInverterImageText, SDObjectNo.GR_PopupList_Countries, false, true );
			_sdAccessLayer.RegisterDescriptionHandler( SetDataSheetDescription, SDObjectNo.WI_DataSheet );

			_sdAccessLayer.RegisterValueHandler( SetColorAndText, SDObjectNo.WI_ProjectState, false, true );

			_inverterCategorySelectionPanel.CategoryCode = GLOBAL.UiWrKategorieStart;
			// The category filter starts at GLOBAL.UiWrKategorieStart in both the selection panel
			// and the store.
			_sdAccessLayer.SetValue( SDObjectNo.WI_ListWrTypCategory, 0, GLOBAL.UiWrKategorieStart );
			// PageIndex starts in the inactive grey state.
			_pageindex = ButtonColor.InAktivGrau;

			// Sets all texts and tooltips; it also fills the inverter list and the state and info
			// text once.
			ChangeLanguage();

			// Both flags are still false here, so this sets the single-input layout with column 0
			// and hides the power factor row; SetInverterData below may change it.
			ShowMultiStringButton( _multistring );
			ShowBlindleistung( _reactivePower );
			// Applies the inverter already in the store once, so the page matches it from the
			// start.
			SetInverterData( _sdAccessLayer.GetSDObject( SDObjectNo.WI_ListWrTypCurrentID ), new SDEventArgs( SDObjectNo.WI_ListWrTypCurrentID, _sdAccessLayer.IsValid( SDObjectNo.WI_ListWrTypCurrentID ) ) );
		}
        #endregion
		#region Delegaten

		/// <summary>
		/// Raised by CheckMandatoryFields with a boxed bool as sender that says whether a real
		/// inverter is chosen.
		/// </summary>
		public event EventHandler _WRMandatoryFieldsOk;
		/// <summary>
		/// Raised after the multistring, cabling or checklist tab is activated by a click.
		/// </summary>
		public event EventHandler ShowMultiPanel;
		public event EventHandler ShowVerkablungPanel;
		public event EventHandler ShowWRPanel;
		/// <summary>
		/// Raised when the wide layout opens or closes. The sender is the clicked control, or a
		/// boxed bool when ShowMultiStringButton closes it.
		/// </summary>
		public event EventHandler ShowMultiChecklist;
		/// <summary>
		/// Forwarded from the help button, which SetColorAndText shows only when a project state is
		/// set.
		/// </summary>
		public event EventHandler ShowHelpDialog;

		#endregion
		#region Attribute Zugriff

		/// <summary>
		/// The setter changes only the flag, not the layout; BtnMultiClick and
		/// CloseMultiStringChecklist keep both in step themselves.
		/// </summary>
		public bool MultiStringPageShowed
		{
			get { return _multistringPageShowed; }
			set { _multistringPageShowed = value; }
		}

		/// <summary>
		/// Forwards to the cabling page; CopyValuesForMultistring copies cabling values only while
		/// this is false.
		/// </summary>
		public bool UseCableDefaultValues
		{
			set { _cablingPanel.UseDefaultValues = value; }
		}

		/// <summary>
		/// Write-only; CopyValuesForMultistring clears the field again.
		/// </summary>
		public bool OpenedProject
		{
			set { _openedProject = value; }
		}

		#endregion
		#region Hilfsfunktionen

        /// <summary>
        /// Groups the per-input controls into arrays indexed by input number 0 to 2. Handlers index
        /// them with e.Index or the box Tag, so this page shows at most three inputs.
        /// </summary>
        private void CreateInverterPanel()
        {
			// Each array lists inputs 0, 1 and 2 in that order, matching the Tag values 0 to 2 of
			// the up-down boxes.
			_lblStringPower				= new[] { lblStringPower0,                      lblStringPower1,                       lblStringPower2 };
			_lblPowerProportion			= new[] { lblPowerProportion0,                  lblPowerProportion1,                   lblPowerProportion2 };
			_lblMaxDCCurrent			= new[] { lblMaxDCCurrent0,                     lblMaxDCCurrent1,                      lblMaxDCCurrent2 };
			_lblMaxDCVoltage			= new[] { lblMaxDCVoltage0,                     lblMaxDCVoltage1,                      lblMaxDCVoltage2 };
			_lblMPPminVolatge			= new[] { lblMPPMinVoltage0,                    lblMPPMinVoltage1,                     lblMPPMinVoltage2 };
			_lblMPPvoltageDesignTemp	= new[] { lblMPPvoltageDesignTemp0,             lblMPPvoltageDesignTemp1,              lblMPPvoltageDesignTemp2 };
			_lblMPPvoltageMinTemp		= new[] { lblMPPvoltageMinTemp0,                lblMPPvoltageMinTemp1,                 lblMPPvoltageMinTemp2 };
			_lblMPPvoltageMaxTemp		= new[] { lblMPPvoltageMaxTemp0,                lblMPPvoltageMaxTemp1,                 lblMPPvoltageMaxTemp2 };
			_lblPvGeneratorMaxCurrent	= new[] { lblPvGeneratorMaxCurrent0,            lblPvGeneratorMaxCurrent1,             lblPvGeneratorMaxCurrent2 };
			_lblStringopenCirciut		= new[] { lblStringOpenCirciutVoltage0,         lblStringOpenCirciutVoltage1,          lblStringOpenCirciutVoltage2 };

			_numModuleperString			= new[] { numModulperString0,                   numModulperString1,                    numModulperString2 };
			_numString					= new[] { numStringNumber0,                     numStringNumber1,                      numStringNumber2 };
			_ledMPPvoltageMinTemp		= new[] { lblLEDMPPvoltageminTemp0,             lblLEDMPPvoltageminTemp1,              lblLEDMPPvoltageminTemp2 };
			_ledMPPvoltageDesignTemp	= new[] { lblLEDMPPvoltageDesignTemp0,          lblLEDMPPvoltageDesignTemp1,           lblLEDMPPvoltageDesignTemp2 };
			_ledMPPvoltageMaxTemp		= new[] { lblLEDMPPvoltageMaxTemp0,             lblLEDMPPvoltageMaxTemp1,              lblLEDMPPvoltageMaxTemp2 };
			_ledStringOpenCircuit		= new[] { lblLEDStringOpenCircuitVoltage0,      lblLEDStringOpenCircuitVoltage1,       lblLEDStringOpenCircuitVoltage2 };
            _ledPvGeneratorMaxCurrent   = new[] { lblLEDPvGeneratorMaxCurrent0,         lblLEDPvGeneratorMaxCurrent1,          lblLEDPvGeneratorMaxCurrent2 };
        }

		/// <summary>
		/// The state is a bit set, with -1 meaning no state. The bits are tested in the order WrOk,
		/// ErrLb, ErrUM, and the first set bit decides the colour, so a state carrying WrOk and an
		/// error bit shows green. A state with none of these bits keeps the previous colours and
		/// only updates the text. ErrUM also writes its text to ProjWiFullName.
		/// </summary>
		private void SetColorAndText( object sender, SDEventArgs e )
		{
            // Only a valid SDEnumObject changes the display; anything else leaves colours and text
            // as they are.
            if(sender is SDEnumObject && e.IsValid)
            {
				var projectObj = (SDEnumObject)sender;

                // currentItem is looked up before the -1 test but is used only when the state is
                // not -1.
                SDStateItems currentItem = SDesignGlobal.GetItem((SDProjectState)projectObj[0]);

                if (projectObj[0] == -1)
                {
                    // No state: grey bars, black tab text, hidden help button and an empty state
                    // text.
                    this.lblProjectColor.BackColor = System.Drawing.Color.LightGray;
                    this.lblProjectState.BackColor = System.Drawing.Color.LightGray;
                    this.lblWRChecklist.ForeColor = SDesignGlobal.SdSchwarz;
                    SDesignGlobal.SetVisible(this.btnHelpDialog, false);
                    this.lblProjectState.Text = string.Empty;
                }
                else if((projectObj[0] & (int)SDProjectState.WrOk) > 0)
                {
					this.lblProjectColor.BackColor = Color.LimeGreen;
					this.lblProjectState.BackColor = Color.LimeGreen;
                    this.lblWRChecklist.ForeColor = Color.LimeGreen;
                    SDesignGlobal.SetVisible(this.btnHelpDialog, true);
                    this.btnHelpDialog.BackColor = Color.LimeGreen;
                }
                else if ((projectObj[0] & (int)SDProjectState.ErrLb) > 0)
                {
					this.lblProjectColor.BackColor = SDesignGlobal.SdOrange;
					this.lblProjectState.BackColor = SDesignGlobal.SdOrange;
                    this.lblWRChecklist.ForeColor = SDesignGlobal.SdOrange;
                    SDesignGlobal.SetVisible(this.btnHelpDialog, true);
                    this.btnHelpDialog.BackColor = SDesignGlobal.SdOrange;
                }
                else if ((projectObj[0] & (int)SDProjectState.ErrUM) > 0)
                {
					this.lblProjectColor.BackColor = Color.Red;
					this.lblProjectState.BackColor = Color.Red;
                    this.lblWRChecklist.ForeColor = Color.Red;
                    SDesignGlobal.SetVisible(this.btnHelpDialog, true);
                    this.btnHelpDialog.BackColor = Color.Red;

					// ProjWiResBp provides translated messages; writing one to ProjWiFullName is
					// how this page passes a message on through the store.
					var excelTableObj = (SDStringObject)_sdAccessLayer.GetSDObject(SDObjectNo.ProjWiResBp);

					_sdAccessLayer.SetValue(SDObjectNo.ProjWiFullName, 0, excelTableObj.TranslateItem((int)EBasicProjUm.UM));
                }
                if (projectObj[0] != -1)
                    SDesignGlobal.SetValue(this.lblProjectState, _sdAccessLayer.GetDescription(currentItem.StateObject));
            }
		}

		/// <summary>
		/// Message priority: an inverter not certified for the chosen country shows the country
		/// hint, and an archived one shows the archive hint. Otherwise the data sheet lines appear,
		/// each followed by a line feed. Nothing changes unless both inverter and country are
		/// valid. The country name is German when the UI language is German, else English, and it
		/// replaces "{1}".
		/// </summary>
		private void SetInverterImageText(object sender, SDEventArgs e )
		{
			// All three objects are fetched before the validity check; the validity checks below
			// use the store, not these objects.
			var imageObject		= (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.WI_DataSheet);
			var	countryObject	= ((SDDataBaseObject<CountryData>)_sdAccessLayer.GetSDObject(SDObjectNo.GR_PopupList_Countries)).Value;
			var	inverterObject	= ((SDDataBaseObject<InverterData>)_sdAccessLayer.GetSDObject(SDObjectNo.WI_ListWrTypCurrentID)).Value;

			if (_sdAccessLayer.IsValid(SDObjectNo.WI_ListWrTypCurrentID) && _sdAccessLayer.IsValid(SDObjectNo.GR_PopupList_Countries))
			{
				if( !inverterObject.CheckForCertified( countryObject.WrLandID ) )
				{
					string country = countryObject.LandEnglisch;
					// Only the UI culture's two-letter code is tested, so any culture with
					// language "de" gets the German name.
					if (System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName == "de")
						country = countryObject.LandDeutsch;
					_inverterInfoBox.InverterInfoText = _translator.GetString("lblWRHinweis2Text").Replace("{1}", country);
					return;
				}

				if (inverterObject.CheckForCategory(SDInverterCategory.Archive))
				{
					_inverterInfoBox.InverterInfoText = _translator.GetString("lblAuswahltextArchiv");
					return;
				}

				// An invalid data sheet leaves the previously shown text in place.
				if (imageObject.IsValid)
				{
					var bldr = new StringBuilder();
					// Each data sheet entry becomes one line; a sheet with no entries gives an
					// empty text.
					for (var i = 0; i < imageObject.Count; i++)
					{
						bldr.Append(imageObject.ValueToString(i));
						bldr.Append("\n");
					}
					_inverterInfoBox.InverterInfoText = bldr.ToString();
				}
			}
		}

		/// <summary>
		/// A changed data sheet description rebuilds the whole info text; which part changed is not
		/// looked at.
		/// </summary>
		private void SetDataSheetDescription( object sender, SDEventArgs e )
		{
			SetInverterImageText( sender, e );
		}

		/// <summary>
		/// The generator rounding note wins over the upgrade note, and the label is hidden only
		/// when neither flag is set. Both flags are read afresh, whichever one raised the event.
		/// </summary>
		private void SetModuleRoundedNote( object sender, SDEventArgs e )
		{
			if( sender is SDBoolObject )
			{
				var genRounded	= (SDBoolObject)_sdAccessLayer.GetSDObject( SDObjectNo.TxtGeneratorRounded );
				var upRounded	= (SDBoolObject)_sdAccessLayer.GetSDObject( SDObjectNo.TxtUpgradeRounded );

				// The label shows the Description of the bool object that is set, not a separate
				// text.
				if( genRounded[0] )
				{
					SDesignGlobal.SetValue( lblHinweisModulanzahl, genRounded.Description );
					SDesignGlobal.SetVisible( lblHinweisModulanzahl, true );
				}
				else if( upRounded[0] )
				{
					SDesignGlobal.SetValue( lblHinweisModulanzahl, upRounded.Description );
					SDesignGlobal.SetVisible( lblHinweisModulanzahl, true );
				}
				else
					SDesignGlobal.SetVisible( lblHinweisModulanzahl, false );
			}
		}

		/// <summary>
		/// Maps each registered object to its caption label and reads the description from the
		/// store, not from the sender. Unlisted objects are ignored.
		/// </summary>
		private void SetNewDescription( object sender, SDEventArgs e )
		{
			switch( e.ObjectNo )
			{
				case SDObjectNo.InverterMaxDCPower:
					SDesignGlobal.SetValue( lblInverterMaxDCPowerDesc, _sdAccessLayer.GetDescription( SDObjectNo.InverterMaxDCPower ) );
					break;
				case SDObjectNo.InverterMaxACPower:
					SDesignGlobal.SetValue( lblInverterMaxACPowerDesc,	_sdAccessLayer.GetDescription( SDObjectNo.InverterMaxACPower ) );
					break;
				case SDObjectNo.MppVoltageMinTemp:
					SDesignGlobal.SetValue( lblMPPvoltageminTempDesc,	_sdAccessLayer.GetDescription( SDObjectNo.MppVoltageMinTemp ) );
					break;
				case SDObjectNo.MppVoltageDesignTemp:
					SDesignGlobal.SetValue( lblMPPvoltageDesignTemDesc,	_sdAccessLayer.GetDescription( SDObjectNo.MppVoltageDesignTemp ) );
					break;
				case SDObjectNo.MppVoltageMaxTemp:
					SDesignGlobal.SetValue( lblMPPvoltageMaxTempDesc,	_sdAccessLayer.GetDescription( SDObjectNo.MppVoltageMaxTemp ) );
					break;
				case SDObjectNo.MppVoltageMin:
					SDesignGlobal.SetValue( lblMPPMinVoltageDesc,		_sdAccessLayer.GetDescription( SDObjectNo.MppVoltageMin ) );
					break;
				case SDObjectNo.OpenCircuitStringVoltage:
					SDesignGlobal.SetValue( lblStringOpenCircuitVoltageDesc, _sdAccessLayer.GetDescription( SDObjectNo.OpenCircuitStringVoltage ) );
					break;
				case SDObjectNo.DcMaxOperVoltInputA:
					SDesignGlobal.SetValue( lblMaxDCVoltageDesc, _sdAccessLayer.GetDescription( SDObjectNo.DcMaxOperVoltInputA ) );
					break;
				case SDObjectNo.StringNumber:
					SDesignGlobal.SetValue( lblStringNumber, _sdAccessLayer.GetDescription( SDObjectNo.StringNumber ) );
					break;
				case SDObjectNo.ModulesPerString:
					SDesignGlobal.SetValue( lblModulperString, _sdAccessLayer.GetDescription( SDObjectNo.ModulesPerString ) );
					break;
				default:
					return;
			}
		}
		
		/// <summary>
		/// The status value is used directly as the image index into imgLED, which holds four
		/// images, so statuses 0 to 3 map to LED pictures.
		/// </summary>
		private void SetState( object sender, SDEventArgs e )
		{
			// Non-numeric senders are ignored. e.Index selects the column; PowerRatio always uses
			// status 0 and the single LED.
			if( sender is SDNumericObject )
			{
				var	obj = (SDNumericObject)sender;
				switch( e.ObjectNo )
				{
					case SDObjectNo.PowerRatio:
						lblLEDPowerRatio.ImageIndex = (int)obj.Status( 0 );
						break;
					case SDObjectNo.MppVoltageMinTemp:
						_ledMPPvoltageMinTemp[ e.Index ].ImageIndex = (int)obj.Status( e.Index );
						break;
					case SDObjectNo.MppVoltageDesignTemp:
						_ledMPPvoltageDesignTemp[ e.Index ].ImageIndex = (int)obj.Status( e.Index );
						break;
					case SDObjectNo.MppVoltageMaxTemp:
						_ledMPPvoltageMaxTemp[ e.Index ].ImageIndex = (int)obj.Status( e.Index );
						break;
					case SDObjectNo.OpenCircuitStringVoltage:
						_ledStringOpenCircuit[ e.Index ].ImageIndex = (int)obj.Status( e.Index );
						break;
					case SDObjectNo.MaxPvGeneratorCurrent:
						_ledPvGeneratorMaxCurrent[ e.Index ].ImageIndex = (int)obj.Status( e.Index );
						break;
				}
			}
		}
		
		/// <summary>
		/// Each value is shown with its own unit, with these exceptions: peak power is shown in kWp
		/// when ProjWiSysPerfU is 1, and inverter DC and AC power are always shown in W.
		/// </summary>
		private void SetSingleValue( object sender, SDEventArgs e )
		{
			if( sender is SDNumericObject )
			{
				var	obj			= (SDNumericObject)sender;
				// Default text is the value at index 0 plus the object's own unit; some cases
				// below replace it.
				var value		= obj.ValueToString( 0 ) + " " + obj.Unit;
				switch( e.ObjectNo )
				{
					case SDObjectNo.PvPeakpower:
						// ProjWiSysPerfU selects the display unit for peak power; any value other
						// than 1 keeps the object's own unit.
						var unit = (SDEnumObject)_sdAccessLayer.GetSDObject(SDObjectNo.ProjWiSysPerfU);
						if (unit[0] == 1)
						{
							value = obj.ValueToString(0, SDUnit.kWp) + " " + SDUnitText.Name(SDUnit.kWp);
						}
						SDesignGlobal.SetValue( lblPvPeakpower, value );
						break;
					case SDObjectNo.PvGeneratorArea:
						SDesignGlobal.SetValue( lblPvGeneratorArea, value );
						break;
					case SDObjectNo.InverterMaxDCPower:
						// The value is converted to W before formatting, so a store unit of kW
						// would show as its W equivalent.
						value = obj.ValueToString(0, SDUnit.W) + " " + SDUnitText.Name(SDUnit.W);
						SDesignGlobal.SetValue(lblInverterMaxDCPower, value);
						break;
					case SDObjectNo.InverterMaxACPower:
						value = obj.ValueToString(0, SDUnit.W) + " " + SDUnitText.Name(SDUnit.W);
						SDesignGlobal.SetValue( lblInverterMaxACPower, value );
						break;
					case SDObjectNo.ModuleTotalnumber:
						SDesignGlobal.SetValue( lbltotalModNumber, value );
						break;
					case SDObjectNo.PowerRatio:
						SDesignGlobal.SetValue( lblPowerRatio, value );
						break;
				}
			}
		}

		/// <summary>
		/// e.Index selects the input column, 0 to 2.
		/// </summary>
		private void SetMultiValue( object sender, SDEventArgs e )
		{
			if( sender is SDNumericObject )
			{
				var obj		= ( SDNumericObject )sender;
				// The text is formatted before the switch, so every case shows the value at
				// e.Index with the object's unit.
				var value	= obj.ValueToString( e.Index ) + " " + obj.Unit;
				switch( e.ObjectNo )
				{
					// ModuleTotalnumberMulti is not shown on this page.
					case SDObjectNo.ModuleTotalnumberMulti:
						break;
					case SDObjectNo.StringNominalPower:
						SDesignGlobal.SetValue( _lblStringPower[ e.Index ], value );
						break;
					case SDObjectNo.StringPerformanceRatio:
						SDesignGlobal.SetValue( _lblPowerProportion[ e.Index ], value );
						break;
					case SDObjectNo.MppVoltageMinTemp:
						SDesignGlobal.SetValue( _lblMPPvoltageMinTemp[ e.Index ], value );
						break;
					case SDObjectNo.MppVoltageDesignTemp:
						SDesignGlobal.SetValue( _lblMPPvoltageDesignTemp[ e.Index ], value );
						break;
					case SDObjectNo.MppVoltageMaxTemp:
						SDesignGlobal.SetValue( _lblMPPvoltageMaxTemp[ e.Index ], value );
						break;
					case SDObjectNo.MppVoltageMin:
						SDesignGlobal.SetValue( _lblMPPminVolatge[ e.Index ], value );
						break;
					case SDObjectNo.OpenCircuitStringVoltage:
						SDesignGlobal.SetValue( _lblStringopenCirciut[ e.Index ], value );
						break;
					case SDObjectNo.DcMaxOperVoltInputA:
						SDesignGlobal.SetValue( _lblMaxDCVoltage[ e.Index ], value );
						break;
					case SDObjectNo.MaxPvGeneratorCurrent:
						SDesignGlobal.SetValue( _lblPvGeneratorMaxCurrent[ e.Index ], value );
						break;
					case SDObjectNo.MaxDcOperCurrInputA:
						SDesignGlobal.SetValue( _lblMaxDCCurrent[ e.Index ], value );
						break;
				}
			}
		}

		/// <summary>
		/// Rebuilding the list drops the selection, so the current inverter is selected again
		/// straight after.
		/// </summary>
		private void FillInverterList( object sender, SDEventArgs e )
		{
			if( sender is SDStringTable )
			{
				// Clearing the items drops the selection; the list is refilled from the store
				// object, not from the sender.
				cmbWRAuswahl.Items.Clear();

				var list = ( SDStringTable )_sdAccessLayer.GetSDObject( SDObjectNo.WI_ListWrTyp );
				foreach( var i in list.ListItems( true ) )
					cmbWRAuswahl.Items.Add( i );

				var tableObj = ( SDStringTable )_sdAccessLayer.GetSDObject( SDObjectNo.WI_ListWrTypCurrent );
				// Calls SetCurrentInverter with synthetic arguments, since no store event follows
				// a list rebuild.
				SetCurrentInverter( tableObj, new SDEventArgs( SDObjectNo.WI_ListWrTypCurrent, _sdAccessLayer.IsValid( SDObjectNo.WI_ListWrTypCurrent ) ) );
			}
		}

		/// <summary>
		/// Applies a chosen inverter to the page: input count, multistring tab, Tripower tooltip,
		/// power factor fields, image, grid voltage list and power factor reset. Only a valid
		/// SDDataBaseObject&lt;InverterData&gt; takes this path; anything else resets the page.
		/// </summary>
		private void SetInverterData( object sender, SDEventArgs e )
		{
            // Invalid or non-inverter senders fall through to the reset branch below.
            if (sender is SDDataBaseObject<InverterData> && e.IsValid)
            {
                var inverterData = (SDDataBaseObject<InverterData>)sender;
                var inverterObj = inverterData.Value;
                // This must run before _inverterInputStrings takes the new count.
                // CopyValuesForMultistring compares the new count with the old one still held in
                // that field, and it copies input 0 settings only into inputs that are being
                // added. Moving from a one-input inverter to a three-input one (old 1, new 3)
                // fills inputs 1 and 2 from input 0. Going from 3 down to 2 copies nothing.
                CopyValuesForMultistring(inverterObj.GetrennteEingaenge);
                // Kept for the redraw test below, after the field has taken the new count.
                var oldInputStrings = _inverterInputStrings;
                _inverterInputStrings = inverterObj.GetrennteEingaenge;
                // A change of the multistring category rebuilds the tab and the string columns
                // through ShowMultiStringButton. Without such a change, single-input inverters
                // show their column directly. Multistring inverters are redrawn only when their
                // input count changed while the wide page is open.
                if (_multistring != inverterObj.CheckForCategory( SDInverterCategory.Multistring ) )
                {
					_multistring = inverterObj.CheckForCategory( SDInverterCategory.Multistring );
                    ShowMultiStringButton(_multistring);
                }
                else if (!_multistring)
                    ShowStringFields(true);
                else if ((oldInputStrings != _inverterInputStrings) & _multistringPageShowed)
                {
                    HideAllStringFields();
                    ShowStringFields(true);
                }
                // The category tests read the inverter record, so each flag is recomputed on every
                // valid change.
                _isTriPower = inverterObj.CheckForCategory( SDInverterCategory.Tripower );
                SetTriPowerTooltip();
                _reactivePower = inverterObj.CheckForCategory( SDInverterCategory.ReactivPowerPFRange );
                // The lower limit of the power factor box follows the inverter's smallest allowed
                // factor. The designer maximum of 1 stays.
                if (_reactivePower)
                {
					((RENMENONumericUpDownBox)numBlindleistung).Minimum = (decimal)inverterObj.VerschiebungsfaktorMin;
                }
                ShowBlindleistung(_reactivePower);

                // When CheckForSchieflast holds, the IgnoreItemDefaultPhaseRange text is written
                // to ProjWiFullName.
                if (inverterObj.CheckForSchieflast())
                {
					var tableObjOutput = (SDStringObject)_sdAccessLayer.GetSDObject(SDObjectNo.ProjWiResBp);

					_sdAccessLayer.SetValue(SDObjectNo.ProjWiFullName, 0, tableObjOutput.TranslateItem((int)EOutputSourceWarn.IgnoreItemDefaultPhaseRange));
                }
				// The image file name from the inverter record is joined to the global image
				// folder without a separator check.
				_inverterInfoBox.InverterInfoImage = SDesignGlobal.SdImagePath + inverterObj.Bild;

                // The voltage list is rebuilt from scratch for each inverter, so a list from the
                // previous type never remains.
                cmbGridVoltage.Items.Clear();
                for (var i = 0; i < inverterObj.NetzSpannungsWerte.Length; i++)
                {
                    // Added as double so that Contains and the (double) casts in
                    // CmbGridVoltageValueChanged match these items.
                    cmbGridVoltage.Items.Add((double)inverterObj.NetzSpannungsWerte[i]);
                }
                var countryObj = (SDDataBaseObject<CountryData>)_sdAccessLayer.GetSDObject(SDObjectNo.GR_PopupList_Countries);
                if (countryObj.Value != null)
                {
                    // The list holds boxed doubles, and Contains compares with Equals, so the
                    // country default must be cast to double; a boxed int of the same number would
                    // never match. When the default is not offered, the first listed voltage is
                    // taken. An empty list leaves nothing selected.
                    if (cmbGridVoltage.Items.Contains((double)countryObj.Value.Default_Netzspannung))
                        cmbGridVoltage.SelectedItem = (double)countryObj.Value.Default_Netzspannung;
                    else
                        if (cmbGridVoltage.Items.Count > 0)
                            cmbGridVoltage.SelectedIndex = 0;

                }

                // Every valid inverter change resets the stored power factor to 1, so a factor
                // chosen for the previous type is not carried over.
                _sdAccessLayer.SetValue(SDObjectNo.PowerFactor, 0, 1);
                if (_reactivePower)
                {
                    // The description arguments are refreshed directly, even if neither power
                    // factor control changes its value here.
                    SetArgsReactivPower("1");
                }
            }
            else
            {
                // No valid inverter: the page falls back to its empty state, with no string
                // columns, no multistring tab and no power factor fields. The project state is set
                // to not defined.
                _inverterInputStrings = 0;
                // Count 0 makes ShowStringFields show no columns at all.
                _multistring = false;
                _reactivePower = false;
                ShowMultiStringButton(_multistring);
                ShowBlindleistung(_reactivePower);

                ShowGeneralFields(false);
                HideAllStringFields();
				// NotDefined reaches SetColorAndText through the store like any other state.
				_sdAccessLayer.SetValue( SDObjectNo.WI_ProjectState, 0, SDProjectState.NotDefined );
            }
		}

		/// <summary>
		/// Seeds the extra inputs with the first input's values when the inverter gains inputs. A
		/// count of 1, or any count other than 2 or 3, copies nothing. Cabling values are copied
		/// only when the cabling page does not use its defaults, and only where the stored list is
		/// shorter than the new input count, so values already entered for later inputs survive.
		/// Every path ends by clearing _openedProject.
		/// </summary>
		private void CopyValuesForMultistring( int inputStrings )
		{
			// The new input count selects the case; _inverterInputStrings still holds the old
			// count here.
			switch( inputStrings )
			{
				case 1:
					break;
				case 2:
					if( _inverterInputStrings < 2 )
					{
						// Index 0 of each per-input object is the source for every copied input.
						var numStringObj = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.ModulesPerStringMulti1 );
						var checkBoxObj = (SDBoolObject)_sdAccessLayer.GetSDObject( SDObjectNo.NominalPower );
						var numStringObj2 = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.ModulesPerStringMulti0 );
						var checkBoxObj2 = (SDBoolObject)_sdAccessLayer.GetSDObject( SDObjectNo.ModulesPerStringVisibility );

						// The same four per-input settings are copied in the same order for each
						// added input.
						_sdAccessLayer.SetValue( SDObjectNo.ModulesPerStringMulti1, 1, numStringObj.Value( 0 ) );
						_sdAccessLayer.SetValue( SDObjectNo.NominalPower, 1, checkBoxObj[0] );
						_sdAccessLayer.SetValue( SDObjectNo.ModulesPerStringMulti0, 1, numStringObj2.Value( 0 ) );
						_sdAccessLayer.SetValue( SDObjectNo.ModulesPerStringVisibility, 1, checkBoxObj2[0] );

						// Cabling values are copied only when the cabling page is not on defaults.
						if( !_cablingPanel.UseDefaultValues )
						{
							var cableObj	 = (SDStringObject)_sdAccessLayer.GetSDObject( SDObjectNo.CableType );
							var	lineObj	 = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.StringLineLengMulti );
							var	lineArObj = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.StringLineLength );
							var	vDropObj = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.DcLosses );

							// A Count below 2 means no entry exists yet for input 1.
							if (cableObj.Count < 2)
								_sdAccessLayer.SetValue( SDObjectNo.CableType, 1, cableObj.ValueToString( 0 ) );
							if (lineObj.Count < 2)
								_sdAccessLayer.SetValue( SDObjectNo.StringLineLengMulti, 1, lineObj.Value( 0 ) );
							if (lineArObj.Count < 2)
								_sdAccessLayer.SetValue( SDObjectNo.StringLineLength, 1, lineArObj.Value( 0 ) );
							if (vDropObj.Count < 2)
								_sdAccessLayer.SetValue( SDObjectNo.DcLosses, 1, vDropObj.Value( 0 ) );
						}
					}
					break;
				case 3:
					// Going from two inputs to three also rewrites input 1 from input 0, not only
					// input 2.
					if( _inverterInputStrings < 3 )
					{
						var numStringObj = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.ModulesPerStringMulti1 );
						var checkBoxObj = (SDBoolObject)_sdAccessLayer.GetSDObject( SDObjectNo.NominalPower );
						var numStringObj2 = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.ModulesPerStringMulti0 );
						var checkBoxObj2 = (SDBoolObject)_sdAccessLayer.GetSDObject( SDObjectNo.ModulesPerStringVisibility );

						_sdAccessLayer.SetValue( SDObjectNo.ModulesPerStringMulti1, 1, numStringObj.Value( 0 ) );
						_sdAccessLayer.SetValue( SDObjectNo.NominalPower, 1, checkBoxObj[0] );
						_sdAccessLayer.SetValue( SDObjectNo.ModulesPerStringMulti0, 1, numStringObj2.Value( 0 ) );
						_sdAccessLayer.SetValue( SDObjectNo.ModulesPerStringVisibility, 1, checkBoxObj2[0] );

						_sdAccessLayer.SetValue( SDObjectNo.ModulesPerStringMulti1, 2, numStringObj.Value( 0 ) );
						_sdAccessLayer.SetValue( SDObjectNo.NominalPower, 2, checkBoxObj[0] );
						_sdAccessLayer.SetValue( SDObjectNo.ModulesPerStringMulti0, 2, numStringObj2.Value( 0 ) );
						_sdAccessLayer.SetValue( SDObjectNo.ModulesPerStringVisibility, 2, checkBoxObj2[0] );

						if( !_cablingPanel.UseDefaultValues )
						{
							var cableObj	 = (SDStringObject)_sdAccessLayer.GetSDObject( SDObjectNo.CableType );
							var	lineObj	 = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.StringLineLengMulti );
							var	lineArObj = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.StringLineLength );
							var	vDropObj = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.DcLosses );

							// For example, with two stored cable entries (Count 2) both index 1
							// and index 2 are written, so input 1 takes input 0's cable again.
							if( cableObj.Count < 3 )
							{
								_sdAccessLayer.SetValue( SDObjectNo.CableType, 1, cableObj.ValueToString( 0 ) );
								_sdAccessLayer.SetValue( SDObjectNo.CableType, 2, cableObj.ValueToString( 0 ) );
							}
							if( lineObj.Count < 3 )
							{
								_sdAccessLayer.SetValue( SDObjectNo.StringLineLengMulti, 1, lineObj.Value( 0 ) );
								_sdAccessLayer.SetValue( SDObjectNo.StringLineLengMulti, 2, lineObj.Value( 0 ) );
							}
							if( lineArObj.Count < 3 )
							{
								_sdAccessLayer.SetValue( SDObjectNo.StringLineLength, 1, lineArObj.Value( 0 ) );
								_sdAccessLayer.SetValue( SDObjectNo.StringLineLength, 2, lineArObj.Value( 0 ) );
							}
							if( vDropObj.Count < 3 )
							{
								_sdAccessLayer.SetValue( SDObjectNo.DcLosses, 1, vDropObj.Value( 0 ) );
								_sdAccessLayer.SetValue( SDObjectNo.DcLosses, 2, vDropObj.Value( 0 ) );
							}
						}
					}
					break;
			}
			// Runs after the switch, so it also applies to counts 1 and others.
			_openedProject = false;
		}

		/// <summary>
		/// Selection order: ID 0 selects the first entry, the none option. Otherwise an equal item
		/// in the list is selected, or else an entry with the same ID. If neither exists, the
		/// current inverter is not in the filtered list, and the category may be loosened for it
		/// below.
		/// </summary>
		private void SetCurrentInverter( object sender, SDEventArgs e )
		{
			// The handler reads the store, not the sender, so both registered objects lead to the
			// same steps.
			var tableObj = (SDStringTable)_sdAccessLayer.GetSDObject( SDObjectNo.WI_ListWrTypCurrent );

			// Only the first table entry is used as the current inverter.
			var current = tableObj[ 0 ];
			if( current.ID == 0 )
			{
				if( cmbWRAuswahl.Items.Count > 0 )
					cmbWRAuswahl.SelectedIndex = 0;
				return;
			}

			// Contains compares with the item's own Equals, so an equal but distinct item is
			// matched too.
			if( cmbWRAuswahl.Items.Contains( tableObj[ 0 ] ) )
			{
				cmbWRAuswahl.SelectedItem = tableObj[ 0 ];
				return;
			}

			// CheckIDinCombobox gives a negative index when no entry has that ID.
			var index = SDesignGlobal.CheckIDinCombobox( cmbWRAuswahl, tableObj );
			if( index >= 0 )
			{
				cmbWRAuswahl.SelectedIndex = index;
				return;
			}

			// The category fallback below runs only when the list item and the current inverter
			// record agree on the ID.
			var inverterObj		= ( SDDataBaseObject<InverterData> )_sdAccessLayer.GetSDObject( SDObjectNo.WI_ListWrTypCurrentID );
			var inverterObject	= inverterObj.Value;
			var countryObj		= ( SDDataBaseObject<CountryData> )_sdAccessLayer.GetSDObject( SDObjectNo.GR_PopupList_Countries );
			var categoryObj		= ( SDNumericObject )_sdAccessLayer.GetSDObject( SDObjectNo.WI_ListWrTypCategory );

			if( inverterObject != null )
			{
				if( current.ID == inverterObject.InverterID )
				{
					// The current inverter is not allowed for the selected country under the
					// current category, so the SparBySelectableAbroad flag is removed from the
					// stored category.
					if( !InverterData.CheckForCountryID( (int)categoryObj.Value(0), countryObj.Value.WrLandID, inverterObject.CountryCode ) )
					{
						// Subtracting the flag clears that bit only because the test just made
						// sure it is set.
						if ( ((int)categoryObj.Value(0) & (int)SDInverterCategory.SparBySelectableAbroad) == (int)SDInverterCategory.SparBySelectableAbroad)
						{
							// The category value is read again from the store object, not from a
							// copy taken earlier.
							var valToSet = (double)(categoryObj.Value(0) - (int)SDInverterCategory.SparBySelectableAbroad);
							_sdAccessLayer.SetValue(SDObjectNo.WI_ListWrTypCategory, 0, valToSet);
						}
					}
					// The current inverter is archived and the Archive flag is set in the
					// category, so that flag is removed from the stored category. Subtracting
					// clears it for the same reason as above.
					if (inverterObject.CheckForCategory(SDInverterCategory.Archive) && ((int)categoryObj.Value(0) & (int)SDInverterCategory.Archive) == (int)SDInverterCategory.Archive)
					{
						var valToSet = (double)(categoryObj.Value(0) - (int)SDInverterCategory.Archive);
						_sdAccessLayer.SetValue(SDObjectNo.WI_ListWrTypCategory, 0, valToSet);
					}
				}
			}
		}
		
		/// <summary>
		/// A stored voltage that is one of the listed values is selected. Any other value, such as
		/// a clamped free entry, is shown as text only.
		/// </summary>
		private void SetGridVoltage( object sender, SDEventArgs e )
		{
			// The non-short-circuit & evaluates both sides, but only a valid numeric sender
			// changes the combo.
			if( sender is SDNumericObject & e.IsValid)	
			{
				// The stored value is compared with the boxed doubles in the list.
				if( cmbGridVoltage.Items.Contains( ( (SDNumericObject)sender ).Value(0) ) )
				{
                    SDesignGlobal.SetValue(cmbGridVoltage, (((SDNumericObject)sender).Value(0)));
				}
				else
				{
                    // The number is written with the current culture's default double format.
                    cmbGridVoltage.Text = ((SDNumericObject)sender).Value(0).ToString();
				}
			}
		}

		private void SetInverterNumber( object sender, SDEventArgs e )
		{		
			if( sender is SDNumericObject )
			{
                // The box then raises NumInverterNumberValueChanged, which sees an equal value and
                // writes nothing.
                SDesignGlobal.SetValue(this.numInverterNumber, (decimal)((SDNumericObject)sender).Value(0));
			}
		}

		/// <summary>
		/// CheckTripowerForStrings runs inside the same guard, so minimum changes it makes to
		/// string boxes are not written back.
		/// </summary>
		private void SetStringNumber( object sender, SDEventArgs e )
		{
			if( sender is SDNumericObject )
			{
				// Guard is raised before the box changes, so NumStringNumberValueChanged skips its
				// store write.
				_isCalcValueString = true;

                // e.Index picks the box of the input whose stored count changed.
                SDesignGlobal.SetValue(this._numString[e.Index], (decimal)((SDNumericObject)sender).Value(e.Index));
				CheckTripowerForStrings();

				_isCalcValueString = false;
			}
		}

		private void SetModulePerString( object sender, SDEventArgs e )
		{
			if( sender is SDNumericObject )
			{
				// Same guard pattern as SetStringNumber, without a Tripower check.
				_isCalcValueModulPerString = true;
                SDesignGlobal.SetValue(this._numModuleperString[e.Index], (decimal)((SDNumericObject)sender).Value(e.Index));
				_isCalcValueModulPerString = false;
			}
		}
		
		/// <summary>
		/// The store keeps one signed factor; the combo shows the sign and the box the magnitude.
		/// Zero or a negative value selects index 1, so -0.95 shows index 1 and 0.95. A changed
		/// index raises cmbBlindleistung_SelectedIndexChanged. That handler rewrites the stored
		/// value only when its sign does not match the index, and here it already matches.
		/// </summary>
		private void SetPowerfactor( object sender, SDEventArgs e )
		{
			if( sender is SDNumericObject )
			{
				var obj = (SDNumericObject)sender;
				if( obj.Value(0) > 0 ) //inductive: positive value
				{
					cmbBlindleistung.SelectedIndex = 0;
					// The box shows the magnitude, for example 0.95 for a stored 0.95.
					SDesignGlobal.SetValue( numBlindleistung, (decimal)( obj.Value(0) ) );
				}
				else
				{
					cmbBlindleistung.SelectedIndex = 1;
					SDesignGlobal.SetValue( numBlindleistung, (decimal)( obj.Value(0) ) * -1 );
				}
			}
		}
		#endregion
		#region Eventhandler

		/// <summary>
		/// The selection is written before the page reacts. Index 0, the none option, disables the
		/// cabling tab. General fields are only shown here, never hidden.
		/// </summary>
		private void CmbWrAuswahlSelectedIndexChanged( object sender, EventArgs e )
		{
            // The selected list item is written as is, including the none option at index 0.
            _sdAccessLayer.SetValue(SDObjectNo.WI_ListWrTypCurrent, 0, (SDListStringTableItem)cmbWRAuswahl.SelectedItem);

			if( cmbWRAuswahl.SelectedIndex > 0 )	//item no 0 is the none-option
			{
				lblWRVerkablg.Enabled = true;
				ShowGeneralFields( true );
			}
			else
			{
				// Selecting the none option clears the image and text of the info box.
				_inverterInfoBox.Reset();
				lblWRVerkablg.Enabled = false;
			}

			_inverterInfoBox.Visible = true;
			// Each selection reports the mandatory state to listeners.
			CheckMandatoryFields();
		}

		private void NumStringNumberValueChanged( object sender, EventArgs e )
		{
			// _isCalcValueString is set while SetStringNumber pushes a stored value into a box, so
			// that change is not written back to the store. Tag holds the input index 0 to 2 as an
			// int.
			if( sender is RENMENONumericUpDownBox & !_isCalcValueString )
			{
				// Set when the Tripower rule applies; it then stops the normal string count write
				// below.
				var	flag	= false;
				var numStrObj = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.StringNumber );
				var numBox	= (RENMENONumericUpDownBox)sender;
				// Tripower rule: input 0 already stores at least two strings, the user raises its
				// box to three, and input 1 is empty. In that case the third string goes to input
				// 1 instead. Input 1 gets one string and takes input 0's module count if it had
				// none. Input 0's box is set back to 2, and no string count is written for input
				// 0. Example: A = 2 and B = 0, user steps A up to 3, result A = 2 and B = 1.
				if( _isTriPower && numStrObj.Value( 0 ) >= 2 && _numString[ 0 ].Value == 3 && numStrObj.Value( 1 ) == 0 )
				{
					flag = true;
                    SDesignGlobal.SetValue(_numString[1], 1);
					// The module count is read from the store, so input 1 gets input 0's stored
					// module count.
					var modulObj = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.ModulesPerString );
					if ( modulObj.Value( 1 ) == 0 )
						SDesignGlobal.SetValue( _numModuleperString[ 1 ], (decimal)modulObj.Value( 0 ) );
				}
				if( !flag )
					_sdAccessLayer.SetValue( SDObjectNo.StringNumber, (int)numBox.Tag, (double)numBox.Value );
				else
				{
					// Only the box that triggered the rule is set back. The hint appears at most
					// once per panel, because ShowTripowerHint clears _isTripowerHint.
					if ( (int)numBox.Tag == 0 )
					{
						SDesignGlobal.SetValue( _numString[ 0 ], 2 );
						if ( _isTripowerHint )
							ShowTripowerHint();
					}
				}
				
				// Only inputs 1 and 2 are coupled here.
				if( (int)numBox.Tag > 0 )	// first item not use this values
				{
					// Keeps strings and modules of inputs 1 and 2 consistent. Zero strings force
					// zero modules, and a non-zero string count with zero modules gets one module.
					// Input 0 is left out because its boxes have a minimum of 1.
					if( numBox.Value == 0 )
					{
						// Clearing modules alongside strings keeps an empty input at zero strings
						// and zero modules.
						_sdAccessLayer.SetValue( SDObjectNo.ModulesPerString, (int)numBox.Tag, 0 );
					}
					else
					{
						var modulObj = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.ModulesPerString );
						if ( modulObj.Value( (int)numBox.Tag ) == 0 )
							_sdAccessLayer.SetValue( SDObjectNo.ModulesPerString, (int)numBox.Tag, 1 );
					}
				}
			}
		}

		/// <summary>
		/// Called from SetStringNumber after each stored string count arrives, so input 1's
		/// minimums follow input 0's stored count.
		/// </summary>
		private void CheckTripowerForStrings()
		{
			// The store is read here, not the boxes, so the minimum follows stored values.
			var strObj = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.StringNumber);
			// For a Tripower inverter with more than two strings on input 0 and at least two
			// stored inputs, input 1 may not drop to zero strings or modules.
			if (_isTriPower && strObj.Value(0) > 2 && strObj.Count > 1)
			{
				SDesignGlobal.SetNudMinimum( numStringNumber1, 1 );
				// The module guard is raised around the minimum change, so a value moved by the
				// new minimum is not written back as a user edit. The string box needs no guard
				// here, because SetStringNumber already holds _isCalcValueString while it calls
				// this method.
				_isCalcValueModulPerString = true;
				SDesignGlobal.SetNudMinimum( numModulperString1, 1 );
				_isCalcValueModulPerString = false;
			}
			else
			{
				// Example: a Tripower inverter with input 0 at 2 strings, or any non-Tripower
				// inverter, lets input 1 go to zero again.
				SDesignGlobal.SetNudMinimum( numStringNumber1, 0 );
				SDesignGlobal.SetNudMinimum( numModulperString1, 0 );
			}
		}

		/// <summary>
		/// Raised by the multistring page and shows the same once-only hint.
		/// </summary>
		private void TriPowerHint( object sender, EventArgs e )
		{
			// The multistring page can raise this more than once, but the flag lets the hint
			// through only the first time.
			if (_isTripowerHint)
			{
				ShowTripowerHint();
			}
		}

		/// <summary>
		/// Writes the Tripower text to ProjWiFullName and blocks further hints for this panel.
		/// Callers check _isTripowerHint first.
		/// </summary>
		private void ShowTripowerHint()
		{
			// The message goes through ProjWiFullName like the other hints on this page.
			var excelTableObj = (SDStringObject)_sdAccessLayer.GetSDObject(SDObjectNo.ProjWiResBp);

			_sdAccessLayer.SetValue(SDObjectNo.ProjWiFullName, 0, excelTableObj.TranslateItem((int)EBasicProjUm.TRIPOWER));
			_isTripowerHint = false;
		}

		/// <summary>
		/// Tripower inverters replace the string count tooltip with the Tripower text; other
		/// inverters get the standard tooltip back.
		/// </summary>
		private void SetTriPowerTooltip()
		{
			if ( _isTriPower )
			{
				// The tooltip text is the translated Tripower message from ProjWiResBp.
				var excelTableObj = (SDStringObject)_sdAccessLayer.GetSDObject(SDObjectNo.ProjWiResBp);

				_toolTip.SetToolTip(lblStringNumber, excelTableObj.TranslateItem((int)EBasicProjUm.TRIPOWER));
			}
			else
			{
				// Restores the tooltip that SDesignGlobal derives for the label from the store.
				SDesignGlobal.SetControlToolTip( lblStringNumber, _toolTip, _sdAccessLayer );
			}
		}

		/// <summary>
		/// Writes only when the box differs from the store, so setting the box from
		/// SetInverterNumber does not write the same value back.
		/// </summary>
		private void NumInverterNumberValueChanged( object sender, EventArgs e )
		{
			// The stored value is a double, cast to decimal for the comparison with the box.
			var numObj = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.InverterNumber );
			if( numInverterNumber.Value != (decimal)numObj[ 0 ] )
			{
				_sdAccessLayer.SetValue( SDObjectNo.InverterNumber, 0, (double)numInverterNumber.Value );
				// Only a real change marks the page as changed.
				_changeValues = true;
			}
		}

		private void NumModulperStringValueChanged( object sender, EventArgs e )
		{
			// Edits pushed in by SetModulePerString are skipped through the guard flag.
			if( sender is RENMENONumericUpDownBox & !_isCalcValueModulPerString )
			{
				var numBox = (RENMENONumericUpDownBox)sender;
				// The module count is stored first, then the string count of the same input is
				// adjusted.
				_sdAccessLayer.SetValue( SDObjectNo.ModulesPerString, (int)numBox.Tag, (double)numBox.Value );

				if( (int)numBox.Tag > 0 )	// first item not use this values
				{
					// This mirrors the rule in NumStringNumberValueChanged. Zero modules clear the
					// string count of that input, and modules on an input without strings give it
					// one string.
					if( numBox.Value == 0 )
						_sdAccessLayer.SetValue( SDObjectNo.StringNumber, (int)numBox.Tag, 0 );
					else
					{
						var strObj = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.StringNumber );
						if ( strObj.Value( (int)numBox.Tag ) == 0 )
							_sdAccessLayer.SetValue( SDObjectNo.StringNumber, (int)numBox.Tag, 1 );
					}
				}
			}
		}
		
		/// <summary>
		/// Runs on SelectedIndexChanged, on Validated and on Enter, so a typed value is committed
		/// when focus leaves the box or Enter is pressed. Every path marks the page as changed.
		/// </summary>
		private void CmbGridVoltageValueChanged( object sender, EventArgs e )
		{
			var netObj = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.GridVoltage );
			// A selected list item takes the first branch; free text with no selected item takes
			// the parse branch.
			if( cmbGridVoltage.SelectedItem != null )
			{
				// Writes only when the value differs, so reselecting the stored voltage does not
				// write it again.
				if( (double)cmbGridVoltage.SelectedItem != netObj[ 0 ] )
				{
					_sdAccessLayer.SetValue( SDObjectNo.GridVoltage, 0, (double)cmbGridVoltage.SelectedItem );
				}
			}
			else
			{
				// Free text path: text that does not parse in the current culture becomes -1 and
				// is then raised to the lower end of the working range.
				double newValue;
				try
				{
					// double.Parse uses the current culture, so "230,5" is read as 230.5 under a
					// comma culture.
					newValue	= double.Parse( cmbGridVoltage.Text );
				}
				catch(Exception)
				{
					newValue	= -1;
				}
				// Convert.ToInt32 rounds to the nearest integer and sends halves to the even
				// neighbour, so "230.5" gives 230 and "231.5" gives 232.
				var	val			= Convert.ToInt32( newValue );
				// The working range comes from the current inverter record, read fresh on each
				// call.
				var	wrObj		= ( (SDDataBaseObject<InverterData>)_sdAccessLayer.GetSDObject( SDObjectNo.WI_ListWrTypCurrentID ) ).Value;
				// Clamps into the inverter's working range. With a range of 180 to 260, "300" is
				// stored as 260, and the box then shows 260.
				if( val < wrObj.ArbeitsbereichNetzspannungVon )
					val = (int)wrObj.ArbeitsbereichNetzspannungVon;
				else if( val > wrObj.ArbeitsbereichNetzspannungBis )
					val = (int)wrObj.ArbeitsbereichNetzspannungBis;

				// The clamped integer is stored and written back as text, so the box shows what
				// was stored.
				_sdAccessLayer.SetValue( SDObjectNo.GridVoltage, 0, val );
				cmbGridVoltage.Text	= val.ToString();
			}

			// The shown voltage with its unit, such as "230 V", becomes the argument of the MPP
			// minimum voltage description.
			var tmp = cmbGridVoltage.Text + " " + _sdAccessLayer.GetUnit(SDObjectNo.GridVoltage);
			// The argument is built from the box text, not from the stored value.
			_sdAccessLayer.SetArgsForDescription(SDObjectNo.MppVoltageMin, new[] { tmp });

			// Every call marks the page as changed, even when nothing was written.
			_changeValues = true;
		}

		/// <summary>
		/// Handles Enter as commit and filters other typed characters of the grid voltage box.
		/// </summary>
		private void CmbGridVoltageKeyPress( object sender, KeyPressEventArgs e )
		{
			// Enter commits at once and returns before the character filter, so it is never marked
			// handled here. Other keys are blocked unless PruefeEingabeZeichen accepts them.
			if( e.KeyChar == (char)13 )
			{
				CmbGridVoltageValueChanged( sender, new EventArgs() );
				return;
			}

			// Handled is true for characters PruefeEingabeZeichen rejects, which keeps them out of
			// the box.
			e.Handled = !SDesignGlobal.PruefeEingabeZeichen( e.KeyChar );
		}

		/// <summary>
		/// Stores the signed factor from the sign combo and the magnitude box, refreshes the
		/// description arguments and shows the once-only hints.
		/// </summary>
		private void NumBlindleistungValueChanged( object sender, EventArgs e )
		{
			string factor;

			// Example: "-" with 0.95 stores -0.95 and passes the text of -0.95 to the
			// descriptions.
			if (cmbBlindleistung.SelectedIndex == 1) //capacitive power
			{
				_sdAccessLayer.SetValue(SDObjectNo.PowerFactor, 0, (double)numBlindleistung.Value * -1);

				factor = (numBlindleistung.Value * -1).ToString();
			}
			else
			{
				_sdAccessLayer.SetValue(SDObjectNo.PowerFactor, 0, (double)numBlindleistung.Value);
				factor = numBlindleistung.Value.ToString();
			}
			// The text is formatted with the current culture, so the description shows the local
			// decimal separator.
			SetArgsReactivPower( factor );

			// A factor other than 1 shows a hint once per panel. Inverters in the
			// IgnoredPhaseRange category get the REACTIVPOWERSC text, all others REACTIVPOWER_STG,
			// and each hint has its own one-shot flag.
			if( numBlindleistung.Value != 1 )
			{
				// The category is read from the current inverter record at the time of the edit.
				var wrObject = ( (SDDataBaseObject<InverterData>)_sdAccessLayer.GetSDObject( SDObjectNo.WI_ListWrTypCurrentID ) ).Value;
				if( wrObject.CheckForCategory( SDInverterCategory.IgnoredPhaseRange ) )
				{
					if (_reactivePowerHintSC)
					{
						var excelTableObj = (SDStringObject)_sdAccessLayer.GetSDObject(SDObjectNo.ProjWiResBp);

						_sdAccessLayer.SetValue(SDObjectNo.ProjWiFullName, 0, excelTableObj.TranslateItem((int)EBasicProjUm.REACTIVPOWERSC));
						_reactivePowerHintSC = false;
					}
				}
				else
				{
					if (_reactivePowerHint)
					{
						var excelTableObj = (SDStringObject)_sdAccessLayer.GetSDObject(SDObjectNo.ProjWiResBp);

						_sdAccessLayer.SetValue(SDObjectNo.ProjWiFullName, 0, excelTableObj.TranslateItem((int)EBasicProjUm.REACTIVPOWER_STG));
						_reactivePowerHint = false;
					}

				}
			}
		}

		/// <summary>
		/// Acts only for inverters with the power factor category. The DC power description gets
		/// the power factor wildcard and the factor. The AC power description gets a phase angle
		/// key, the cos phi wildcard and the factor.
		/// </summary>
		private void SetArgsReactivPower( string factor )
		{
			if (_reactivePower)
			{
				// The DC power description gets two arguments: the power factor wildcard name and
				// the factor text.
				var argsMax = new[] { SDWildCardText.Name(SDWildCard.PowerFactor), factor };
				// Builds the key from the phase angle constant, then adds the cos phi wildcard and
				// the factor.
				var argsDesc = new[] { string.Format("KEY_{0}", SDResultInfo.PHASE_ANGLE), SDWildCardText.Name(SDWildCard.CosPhi), factor };

				_sdAccessLayer.SetArgsForDescription(SDObjectNo.InverterMaxDCPower, argsMax);
				_sdAccessLayer.SetArgsForDescription(SDObjectNo.InverterMaxACPower, argsDesc);
			}
		}

		/// <summary>
		/// The current inverter is reset to ID 0 before the new category is stored, so the
		/// selection starts from the none option under the new filter.
		/// </summary>
		private void BtnOkClick( object sender, EventArgs e )
		{
			// The selection panel hides first, then the store changes below update the list.
			_inverterCategorySelectionPanel.Visible = false;

			var item = new SDListStringTableItem();
			item.ID = 0;

			// Writing ID 0 makes SetCurrentInverter select the none option once the list is
			// rebuilt.
			_sdAccessLayer.SetValue( SDObjectNo.WI_ListWrTypCurrent, item );
			// The panel's CategoryCode becomes the new store filter.
			_sdAccessLayer.SetValue( SDObjectNo.WI_ListWrTypCategory, 0, _inverterCategorySelectionPanel.CategoryCode );

			// Returns the combo, category button and info box to view, as BtnKatCancel does.
			btnKat.Visible			= true;
			cmbWRAuswahl.Visible	= true;
			_inverterInfoBox.Show();
		}

        /// <summary>
        /// White marks the active tab, so clicking it again does nothing.
        /// </summary>
        private void LblWrVerkablgClick(object sender, EventArgs e)
        {
            if (lblWRVerkablg.BackColor == Color.White)
                return;

            // Hiding panel1 raises Panel1VisibleChanged, which collapses an open wide page and
            // remembers it.
            panel1.Visible = false;
            _multiStringPanel.Visible = false;

            // ShowPanel on the cabling page makes it visible; the tab colours are set afterwards.
            _cablingPanel.ShowPanel();
            lblWRVerkablg.BackColor = Color.White;
            lblWRChecklist.BackColor = SDesignGlobal.SdGray;
            lblWRMulti.BackColor = SDesignGlobal.SdGray;
            // Listeners are told only when the tab actually changed, because of the early return.
            if (ShowVerkablungPanel != null)
            {
                ShowVerkablungPanel(sender, e);
            }
        }

        private void LblWrChecklistClick(object sender, EventArgs e)
        {
            if (this.lblWRChecklist.BackColor == Color.White)
                return;
            this._cablingPanel.Visible = false;
            this._multiStringPanel.Visible = false;
            // Showing panel1 again raises Panel1VisibleChanged, which can reopen the wide page.
            this.panel1.Visible = true;
            this.lblWRVerkablg.BackColor = SDesignGlobal.SdGray;
            this.lblWRChecklist.BackColor = Color.White;
            this.lblWRMulti.BackColor = SDesignGlobal.SdGray;
            if (this.ShowWRPanel != null)
            {
                this.ShowWRPanel(sender, e);
            }
        }

        private void LblWrMultiClick(object sender, EventArgs e)
        {
            if (this.lblWRMulti.BackColor == System.Drawing.Color.White)
                return;
            this._cablingPanel.Visible = false;
            this.panel1.Visible = false;
            // The input count is passed before showing, so the multistring page shows matching
            // inputs.
            this._multiStringPanel.ShowMultiStringEingaenge( _inverterInputStrings );
            this._multiStringPanel.Visible = true;
            this.lblWRVerkablg.BackColor = SDesignGlobal.SdGray;
            this.lblWRChecklist.BackColor = SDesignGlobal.SdGray;
            this.lblWRMulti.BackColor = System.Drawing.Color.White;
            if (this.ShowMultiPanel != null)
            {
                this.ShowMultiPanel(sender, e);
            }
        }

        /// <summary>
        /// The selection panel starts from the category stored now, not from its own last value.
        /// </summary>
        private void BtnKatClick(object sender, EventArgs e)
        {
            this._inverterInfoBox.Visible = false;
            this.btnKat.Visible = false;
            this.cmbWRAuswahl.Visible = false;
            // The stored category is a double and is cast to uint for the selection panel.
            var catObj = (SDNumericObject)this._sdAccessLayer.GetSDObject(SDObjectNo.WI_ListWrTypCategory);
            this._inverterCategorySelectionPanel.CategoryCode = (uint)catObj[0];
            this._inverterCategorySelectionPanel.Visible = true;
        }

        private void BtnKatCancel(object sender, EventArgs e)
        {
            // Cancel leaves the stored category and the current inverter unchanged.
            this._inverterCategorySelectionPanel.Visible = false;
            this.btnKat.Visible = true;
            this.cmbWRAuswahl.Visible = true;
            this._inverterInfoBox.Visible = true;
        }

        /// <summary>
        /// Multistring inverters get the extra tab, and on the narrow page they show no string
        /// columns until the wide page is opened. Single-input inverters close the wide page, raise
        /// ShowMultiChecklist with the now false page flag as sender, and show their one column.
        /// </summary>
        private void ShowMultiStringButton(bool isMulti)
        {
            if (isMulti)
            {
                this.btnMulti.Visible = true;
                // The checklist tab moves left to make room for the multistring tab at x 548.
                this.lblWRChecklist.Location = new System.Drawing.Point(448, 0);
                this.lblWRMulti.Visible = true;
                this.lblWRMulti.Location = new System.Drawing.Point(548, 0);
                this.lblButton.Visible = false;

                this.lblChkMultiHinweis1.Visible = true;
                this.lblChkMultiHinweis4.Visible = true;

                // On the narrow page the input columns stay hidden until the wide page is opened.
                if (!this._multistringPageShowed)
                {
                    ShowStringFields(false);
                }

            }
            else
            {
                // Collapses to the narrow layout and hides every input column before column 0 is
                // shown again.
                CloseMultiStringChecklist();
                if (this.ShowMultiChecklist != null)
                {
                    // Raised with the page flag as sender, which CloseMultiStringChecklist has
                    // just set to false.
                    this.ShowMultiChecklist(this._multistringPageShowed, new EventArgs());
                }
                this.btnMulti.Visible = false;
                this.lblWRChecklist.Location = new System.Drawing.Point(548, 0);

                this.lblWRMulti.Visible = false;
                this.lblButton.Visible = true;

                this.lblChkMultiHinweis1.Visible = false;
                this.lblChkMultiHinweis4.Visible = false;


                // Shows the descriptions and the first _inverterInputStrings columns.
                ShowStringFields(true);
            }
        }

        /// <summary>
        /// The power factor controls and the AC power line share one row, so exactly one of them is
        /// visible.
        /// </summary>
        private void ShowBlindleistung(bool isBlindleistung)
        {
            // The sign combo is switched here as well, unlike in ShowGeneralFields.
            lblBlindleistung.Visible = isBlindleistung;
            numBlindleistung.Visible = isBlindleistung;
            cmbBlindleistung.Visible = isBlindleistung;

            lblInverterMaxACPowerDesc.Visible = !isBlindleistung;
            lblInverterMaxACPower.Visible = !isBlindleistung;
        }

        /// <summary>
        /// Shows or hides the left-hand general values. It is called with false at start-up and for
        /// an invalid inverter, and with true when a real inverter is chosen.
        /// </summary>
        private void ShowGeneralFields(bool isVisible)
        {
            lblPvPeakpower.Visible = isVisible;
            this.lblPvPeakpowerDesc.Visible = isVisible;
            this.lblPvGeneratroAreaDesc.Visible = isVisible;
            this.lblPvGeneratorArea.Visible = isVisible;
            this.lblInverterNumber.Visible = isVisible;
            this.numInverterNumber.Visible = isVisible;
            this.lblInverterMaxDCPowerDesc.Visible = isVisible;
            this.lblInverterMaxDCPower.Visible = isVisible;

            // Keeps the same either-or as ShowBlindleistung. The sign combo is not switched here.
            if (this._reactivePower)
            {
                lblBlindleistung.Visible = isVisible;
                numBlindleistung.Visible = isVisible;
            }
            else
            {
                lblInverterMaxACPowerDesc.Visible = isVisible;
                lblInverterMaxACPower.Visible = isVisible;
            }
            
            this.lblgridVoltage.Visible = isVisible;
            this.cmbGridVoltage.Visible = isVisible;
            // label10 is the "V" unit beside the grid voltage box; HideAllStringFields also hides
            // it.
            this.label10.Visible = isVisible;
            this.lbltotalModNumberDesc.Visible = isVisible;
            this.lbltotalModNumber.Visible = isVisible;
            this.lblPowerRatioDesc.Visible = isVisible;
            this.lblPowerRatio.Visible = isVisible;

            // The power ratio LED follows its value label.
            this.lblLEDPowerRatio.Visible = isVisible;
        }

        /// <summary>
        /// Expects an input count from 0 to 3. It switches the description labels and only the
        /// first _inverterInputStrings columns; with 0, only the descriptions change.
        /// </summary>
        private void ShowStringFields(bool isVisible)
        {
            // Layout is suspended so that many visibility changes apply in one pass.
            this.SuspendLayout();
            this.lblStringPowerDesc.Visible = isVisible;
            this.lblPowerProportionDesc.Visible = isVisible;
            this.lblMPPvoltageminTempDesc.Visible = isVisible;
            this.lblMPPvoltageDesignTemDesc.Visible = isVisible;
            this.lblMPPvoltageMaxTempDesc.Visible = isVisible;
            this.lblMPPMinVoltageDesc.Visible = isVisible;
            this.lblStringOpenCircuitVoltageDesc.Visible = isVisible;
            this.lblMaxDCVoltageDesc.Visible = isVisible;
            this.lblPvGeneratorMaxCurrentDesc.Visible = isVisible;
            this.lblMaxDCCurrentDesc.Visible = isVisible;
            this.lblModulperString.Visible = isVisible;
            this.lblStringNumber.Visible = isVisible;

            // Only the first N columns are touched. With N = 2, columns 0 and 1 change and column
            // 2 keeps its state, which is why SetInverterData hides all columns before a redraw.
            for (var i = 0; i < this._inverterInputStrings; i++)
            {
                this._lblStringPower[i].Visible = isVisible;
                this._lblPowerProportion[i].Visible = isVisible;
                this._lblMPPvoltageMinTemp[i].Visible = isVisible;
                this._ledMPPvoltageMinTemp[i].Visible = isVisible;
                this._lblMPPvoltageDesignTemp[i].Visible = isVisible;
                this._ledMPPvoltageDesignTemp[i].Visible = isVisible;
                this._lblMPPvoltageMaxTemp[i].Visible = isVisible;
                this._ledMPPvoltageMaxTemp[i].Visible = isVisible;
                this._lblMPPminVolatge[i].Visible = isVisible;
                this._lblStringopenCirciut[i].Visible = isVisible;
                this._ledStringOpenCircuit[i].Visible = isVisible;
                this._lblMaxDCVoltage[i].Visible = isVisible;
                this._lblPvGeneratorMaxCurrent[i].Visible = isVisible;
                this._ledPvGeneratorMaxCurrent[i].Visible = isVisible;
                this._lblMaxDCCurrent[i].Visible = isVisible;
                this._numModuleperString[i].Visible = isVisible;
                this._numString[i].Visible = isVisible;
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Hides all three columns regardless of the input count.
        /// </summary>
        private void HideAllStringFields()
        {
            this.SuspendLayout();
            this.lblStringPowerDesc.Visible = false;
            this.lblPowerProportionDesc.Visible = false;
            this.lblMPPvoltageminTempDesc.Visible = false;
            this.lblMPPvoltageDesignTemDesc.Visible = false;
            this.lblMPPvoltageMaxTempDesc.Visible = false;
            this.lblMPPMinVoltageDesc.Visible = false;
            this.lblStringOpenCircuitVoltageDesc.Visible = false;
            this.lblMaxDCVoltageDesc.Visible = false;
            this.lblPvGeneratorMaxCurrentDesc.Visible = false;
            this.lblMaxDCCurrentDesc.Visible = false;
            this.lblModulperString.Visible = false;
            this.lblStringNumber.Visible = false;
            // The grid voltage unit label is hidden here as well and only comes back with
            // ShowGeneralFields(true).
            this.label10.Visible = false;

            for (var i = 0; i < 3; i++)
            {
                this._lblStringPower[i].Visible = false;
                this._lblPowerProportion[i].Visible = false;
                this._lblMPPvoltageMinTemp[i].Visible = false;
                this._ledMPPvoltageMinTemp[i].Visible = false;
                this._lblMPPvoltageDesignTemp[i].Visible = false;
                this._ledMPPvoltageDesignTemp[i].Visible = false;
                this._lblMPPvoltageMaxTemp[i].Visible = false;
                this._ledMPPvoltageMaxTemp[i].Visible = false;
                this._lblMPPminVolatge[i].Visible = false;
                this._lblStringopenCirciut[i].Visible = false;
                this._ledStringOpenCircuit[i].Visible = false;
                this._lblMaxDCVoltage[i].Visible = false;
                this._lblPvGeneratorMaxCurrent[i].Visible = false;
                this._ledPvGeneratorMaxCurrent[i].Visible = false;
                this._lblMaxDCCurrent[i].Visible = false;
                this._numModuleperString[i].Visible = false;
                this._numString[i].Visible = false;
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Returns to the narrow 748-pixel layout. The wide layout of BtnMultiClick is 970 pixels,
        /// so columns 1 and 2 at x 696 and 806 fit. All string columns are hidden, so callers show
        /// them again as needed.
        /// </summary>
        private void CloseMultiStringChecklist()
        {
            this.HideAllStringFields();
            // Both panel1 and the control return to 748 by 590 pixels.
            this.panel1.Size = new System.Drawing.Size(748, 590);
            this.Size = new System.Drawing.Size(748, 590);
            this.lblProjectState.Width = 260;
            this.lblProjectColor.Width = 298;
            // The narrow layout uses background h6, the wide one h7.
            this.panel1.BackgroundImage = Resource.h6;
            this.btnMulti.Location = new System.Drawing.Point(664, 25);
            this.btnHelpDialog.Location = new System.Drawing.Point(656, 44);
            // The flag is cleared here, so every caller of this method leaves the wide page
            // closed.
            this._multistringPageShowed = false;
            this.lblChkMultiHinweis1.Location = new System.Drawing.Point(555, 24);
            this.lblChkMultiHinweis2.Location = new System.Drawing.Point(555, 24);
            this.lblChkMultiHinweis1.Visible = true;
            this.lblChkMultiHinweis4.Visible = true;
            this.lblChkMultiHinweis2.Visible = false;
            this.lblChkMultiHinweis3.Visible = false;
        }

        /// <summary>
        /// Toggles between the narrow and wide page. Layout is suspended, so the resize and moves
        /// apply in one pass. ShowMultiChecklist is raised after either change.
        /// </summary>
        private void BtnMultiClick(object sender, EventArgs e)
        {
            this.SuspendLayout();
            if (this._multistringPageShowed)
            {
                CloseMultiStringChecklist();
            }
            else
            {
                // Widens panel1 and the control to 970 pixels so that columns 1 and 2 fit.
                this.panel1.Size = new System.Drawing.Size(970, 590);
                this.Size = new System.Drawing.Size(970, 590);
                this.panel1.BackgroundImage = Resource.h7;
                this.lblProjectState.Width = 482;
                this.lblProjectColor.Width = 520;
                this.btnMulti.Location = new System.Drawing.Point(886, 25);
                this.btnHelpDialog.Location = new System.Drawing.Point(872, 44);
                this.lblChkMultiHinweis2.Location = new System.Drawing.Point(779, 24);
                this.lblChkMultiHinweis1.Visible = false;
                this.lblChkMultiHinweis4.Visible = false;
                this.lblChkMultiHinweis2.Visible = true;
                this.lblChkMultiHinweis3.Visible = true;
                // The flag is set before ShowStringFields, which shows all columns up to the input
                // count.
                this._multistringPageShowed = true;
                ShowStringFields(true);
            }
            this.ResumeLayout();
            // Listeners get the original sender, which may be the button, panel1 or this control.
            if (this.ShowMultiChecklist != null)
            {
                this.ShowMultiChecklist(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Stores and returns the button colour state; this class sets it only in the constructor.
        /// </summary>
        public ButtonColor PageIndex
        {
            get { return this._pageindex; }
            set { this._pageindex = value; }
        }

        /// <summary>
        /// Set true by user edits of inverter number and grid voltage; resetting it is left to the
        /// caller.
        /// </summary>
        public bool ChangeValues
        {
            get { return this._changeValues; }
            set { this._changeValues = value; }
        }
       
		#endregion
		#region Public Methoden

		/// <summary>
		/// Valid only when a real inverter is selected, index 0 being the none option. The result
		/// goes to listeners as a boxed bool sender and is also returned.
		/// </summary>
		public bool CheckMandatoryFields()
		{
			// The result depends only on the combo index, not on any other field.
			bool inverterValid = cmbWRAuswahl.SelectedIndex > 0;

			if (this._WRMandatoryFieldsOk != null)
			{
				this._WRMandatoryFieldsOk(inverterValid, new EventArgs());
			}

			return inverterValid;
		}

		/// <summary>
		/// Always returns to the checklist tab with both sub-pages hidden, then reports the
		/// mandatory state again.
		/// </summary>
		public void ShowPanel()
		{
			// Showing panel1 raises Panel1VisibleChanged, which can restore the wide page.
			panel1.Visible = true;
            this._cablingPanel.Visible = false;
            this._multiStringPanel.Visible = false;			    
            
            // The control becomes visible before the tab colours and mandatory state are set.
            Visible = true;
            lblWRChecklist.BackColor = Color.White;
            lblWRMulti.BackColor = SDesignGlobal.SdGray;
            lblWRVerkablg.BackColor = SDesignGlobal.SdGray;
			CheckMandatoryFields();
		}

		/// <summary>
		/// Re-runs the list, state and info text handlers on current data, so texts already on
		/// screen switch language as well.
		/// </summary>
		public void ChangeLanguage()
		{
			// The general pass sets texts and tooltips of the whole control tree through the
			// store.
			SDesignGlobal.SetControlText( this, _sdAccessLayer );
			SDesignGlobal.SetControlToolTip( this, _toolTip, _sdAccessLayer );

			// Sub-pages translate their own controls.
			_inverterCategorySelectionPanel.ChangeLanguage();
			_cablingPanel.ChangeLanguage();
			_multiStringPanel.ChangeLanguage();

			// These controls carry no SDObjectNo tag and are translated by key through the
			// translator.
			SDesignGlobal.SetControlText( lblWRAuswahl,		_translator );
			SDesignGlobal.SetControlText( headerPnlChecklist1, _translator );
			SDesignGlobal.SetControlText( headerPnlChecklist2, _translator );
			SDesignGlobal.SetControlText( lblWRChecklist,	_translator );
			SDesignGlobal.SetControlToolTip(lblWRChecklist, _toolTip, _translator);
			SDesignGlobal.SetControlText( lblWRVerkablg,	_translator );
			SDesignGlobal.SetControlToolTip(lblWRVerkablg, _toolTip, _translator);
			SDesignGlobal.SetControlText(lblWRMulti,		_translator);
			SDesignGlobal.SetControlToolTip(lblWRMulti, _toolTip, _translator);
			SDesignGlobal.SetControlText( lblChkMultiHinweis3, _translator );
			SDesignGlobal.SetControlText( lblChkMultiHinweis4, _translator );
			// The arrow is appended after translation and is not part of the translated text.
			SDesignGlobal.SetValue( lblChkMultiHinweis1, _translator.GetString("lblChkMultiHinweis1Text") + "→");

			// The info box tooltip is the store's information text for the data sheet.
			_inverterInfoBox.InverterInfoToolTip = _sdAccessLayer.GetInformation( SDObjectNo.WI_DataSheet );
			// Rebuilding the list also reselects the current inverter through SetCurrentInverter.
			FillInverterList( _sdAccessLayer.GetSDObject( SDObjectNo.WI_ListWrTyp ), new SDEventArgs( SDObjectNo.WI_ListWrTyp, _sdAccessLayer.IsValid( SDObjectNo.WI_ListWrTyp ) ) );
			SetColorAndText( _sdAccessLayer.GetSDObject( SDObjectNo.WI_ProjectState ), new SDEventArgs( SDObjectNo.WI_ProjectState, _sdAccessLayer.IsValid( SDObjectNo.WI_ProjectState ) ) );
			SetInverterImageText( _sdAccessLayer.GetSDObject(SDObjectNo.WI_DataSheet), new SDEventArgs(SDObjectNo.WI_DataSheet, _sdAccessLayer.IsValid(SDObjectNo.WI_DataSheet)));
			// The tooltip pass above replaced the Tripower tooltip, so it is applied again.
			SetTriPowerTooltip();
		}
		#endregion

        /// <summary>
        /// When panel1 is hidden with the wide page open, the page is collapsed and that fact is
        /// kept in _flagMultistringPageShowed. When panel1 is shown again, _multistringPageShowed
        /// is set to false so BtnMultiClick takes its opening branch and restores the wide page.
        /// </summary>
        private void Panel1VisibleChanged(object sender, EventArgs e)
        {
            if (!this.panel1.Visible)
            {
                // The wide page is collapsed only for a multistring inverter whose wide page is
                // open.
                if (this._multistring & this._multistringPageShowed)
                {
                    this._flagMultistringPageShowed = this._multistringPageShowed;
                    // With the page open, BtnMultiClick takes its closing branch.
                    BtnMultiClick(sender, e);
                }
            }
            else
            {
                if (this._flagMultistringPageShowed & this._multistring)
                {
                    // Sets the flag to false so BtnMultiClick opens the wide page again.
                    this._multistringPageShowed = !this._flagMultistringPageShowed;
                    BtnMultiClick(sender, e);
                }
            }

        }

        /// <summary>
        /// Hiding the whole panel runs the same collapse as hiding panel1.
        /// </summary>
        private void InverterPanelVisibleChanged(object sender, EventArgs e)
        {
            // Showing the whole control does nothing here; restoring happens through panel1's own
            // event.
            if (!this.Visible)
                this.Panel1VisibleChanged(sender, e);

        }

        /// <summary>
        /// Brings the sign of the stored factor in line with the combo: index 0 positive, index 1
        /// negative. It rewrites only when the sign differs, and refreshes the description
        /// arguments either way with the resulting text.
        /// </summary>
        private void cmbBlindleistung_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored factor is read before any change, and its text is the default argument.
            var reactivePwrObj = (SDNumericObject)_sdAccessLayer.GetSDObject( SDObjectNo.PowerFactor );
            var value = reactivePwrObj.ValueToString(0);

            if (cmbBlindleistung.SelectedIndex == 0) // inductive
            {
                if (reactivePwrObj.Value(0) < 0)
                {
                    // Example: stored -0.95 with "+" selected writes 0.95 and passes "0.95".
                    value = (reactivePwrObj.Value(0) * -1).ToString();
                    _sdAccessLayer.SetValue(SDObjectNo.PowerFactor, 0, reactivePwrObj.Value(0) * -1);
                }
            }
            else if (cmbBlindleistung.SelectedIndex == 1) // capacitive
            {
                if (reactivePwrObj.Value(0) > 0)
                {
                    // Example: stored 0.95 with "-" selected writes -0.95 and passes "-0.95".
                    value = (reactivePwrObj.Value(0) * -1).ToString();
                    _sdAccessLayer.SetValue(SDObjectNo.PowerFactor, 0, reactivePwrObj.Value(0) * -1);
                }
            }
            // Runs on every index change, and acts only for inverters with the power factor
            // category.
            SetArgsReactivPower(value);
        }

        private void BtnHelpDialogClick(object sender, EventArgs e)
        {
            // Only forwards the click; the help dialog itself is opened by listeners.
            if (this.ShowHelpDialog != null)
            {
                this.ShowHelpDialog(sender, e);
            }
        }

		#region Designer

		/// <summary>
		/// Disposes the designer container, and with it imgLED, before the base control is
		/// disposed.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit dispose, not from a finalizer.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			// The base call disposes child controls, including the sub-pages added in the
			// constructor.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the control tree. Tags carry meaning: each up-down box holds its input index as
		/// an int, and many caption labels hold an SDObjectNo. Only input 0's boxes have a minimum
		/// of 1, and the grid voltage box commits on both SelectedIndexChanged and Validated.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			var resources = new ComponentResourceManager( typeof( InverterPanel ) );
			this.panel1 = new System.Windows.Forms.Panel();
			this.label10 = new Label();
			this.btnHelpDialog = new Button();
			this.cmbBlindleistung = new ComboBox();
			this.lblLEDPvGeneratorMaxCurrent2 = new Label();
			this.imgLED = new ImageList( this.components );
			this.lblLEDStringOpenCircuitVoltage2 = new Label();
			this.lblLEDMPPvoltageMaxTemp2 = new Label();
			this.lblLEDMPPvoltageDesignTemp2 = new Label();
			this.lblLEDMPPvoltageminTemp2 = new Label();
			this.lblMaxDCCurrent2 = new Label();
			this.lblPvGeneratorMaxCurrent2 = new Label();
			this.lblMaxDCVoltage2 = new Label();
			this.lblStringOpenCirciutVoltage2 = new Label();
			this.lblMPPMinVoltage2 = new Label();
			this.lblMPPvoltageMaxTemp2 = new Label();
			this.lblMPPvoltageDesignTemp2 = new Label();
			this.lblMPPvoltageMinTemp2 = new Label();
			this.lblPowerProportion2 = new Label();
			this.lblStringPower2 = new Label();
			this.numStringNumber2 = new RENMENONumericUpDownBox();
			this.numModulperString2 = new RENMENONumericUpDownBox();
			this.lblProjectState = new Label();
			this.lblLEDPvGeneratorMaxCurrent1 = new Label();
			this.lblLEDStringOpenCircuitVoltage1 = new Label();
			this.lblLEDMPPvoltageMaxTemp1 = new Label();
			this.lblLEDMPPvoltageDesignTemp1 = new Label();
			this.lblLEDMPPvoltageminTemp1 = new Label();
			this.lblMaxDCCurrent1 = new Label();
			this.lblPvGeneratorMaxCurrent1 = new Label();
			this.lblMaxDCVoltage1 = new Label();
			this.lblStringOpenCirciutVoltage1 = new Label();
			this.lblMPPMinVoltage1 = new Label();
			this.lblMPPvoltageMaxTemp1 = new Label();
			this.lblMPPvoltageDesignTemp1 = new Label();
			this.lblMPPvoltageMinTemp1 = new Label();
			this.lblPowerProportion1 = new Label();
			this.lblStringPower1 = new Label();
			this.numStringNumber1 = new RENMENONumericUpDownBox();
			this.numModulperString1 = new RENMENONumericUpDownBox();
			this.lblLEDPvGeneratorMaxCurrent0 = new Label();
			this.lblLEDStringOpenCircuitVoltage0 = new Label();
			this.lblLEDMPPvoltageMaxTemp0 = new Label();
			this.lblLEDMPPvoltageDesignTemp0 = new Label();
			this.lblLEDMPPvoltageminTemp0 = new Label();
			this.lblMaxDCCurrent0 = new Label();
			this.lblPvGeneratorMaxCurrent0 = new Label();
			this.lblMaxDCVoltage0 = new Label();
			this.lblStringOpenCirciutVoltage0 = new Label();
			this.lblMPPMinVoltage0 = new Label();
			this.lblMPPvoltageMaxTemp0 = new Label();
			this.lblMPPvoltageDesignTemp0 = new Label();
			this.lblMPPvoltageMinTemp0 = new Label();
			this.lblPowerProportion0 = new Label();
			this.lblStringPower0 = new Label();
			this.lblPowerRatio = new Label();
			this.lblMaxDCCurrentDesc = new Label();
			this.lblMaxDCVoltageDesc = new Label();
			this.lblPvGeneratorMaxCurrentDesc = new Label();
			this.lblStringOpenCircuitVoltageDesc = new Label();
			this.lblMPPMinVoltageDesc = new Label();
			this.lblMPPvoltageMaxTempDesc = new Label();
			this.lblMPPvoltageDesignTemDesc = new Label();
			this.lblMPPvoltageminTempDesc = new Label();
			this.lblPowerProportionDesc = new Label();
			this.lblStringPowerDesc = new Label();
			this.lblPowerRatioDesc = new Label();
			this.lblInverterMaxDCPower = new Label();
			this.lblPvGeneratorArea = new Label();
			this.lblInverterMaxDCPowerDesc = new Label();
			this.lblPvGeneratroAreaDesc = new Label();
			this.lblPvPeakpowerDesc = new Label();
			this.lblPvPeakpower = new Label();
			this.lblLEDPowerRatio = new Label();
			this.lblBlindleistung = new Label();
			this.numBlindleistung = new RENMENONumericUpDownBox();
			this.lblInverterMaxACPower = new Label();
			this.lblInverterMaxACPowerDesc = new Label();
			this.cmbGridVoltage = new ComboBox();
			this.lblgridVoltage = new Label();
			this.lbltotalModNumber = new Label();
			this.lbltotalModNumberDesc = new Label();
			this.numStringNumber0 = new RENMENONumericUpDownBox();
			this.numModulperString0 = new RENMENONumericUpDownBox();
			this.lblStringNumber = new Label();
			this.lblModulperString = new Label();
			this.numInverterNumber = new RENMENONumericUpDownBox();
			this.lblInverterNumber = new Label();
			this.lblButton = new Label();
			this.headerPnlChecklist2 = new Label();
			this.headerPnlChecklist1 = new Label();
			this.lblWRAuswahl = new Label();
			this.cmbWRAuswahl = new ComboBox();
			this.lblChkMultiHinweis4 = new Label();
			this.lblChkMultiHinweis3 = new Label();
			this.lblChkMultiHinweis2 = new Label();
			this.lblChkMultiHinweis1 = new Label();
			this.lblHinweisModulanzahl = new Label();
			this.btnMulti = new Button();
			this.btnKat = new Button();
			this.lblProjectColor = new Label();
			this.lblWRChecklist = new ExtLabel();
			this.lblWRMulti = new ExtLabel();
			this.lblWRVerkablg = new ExtLabel();
			this.panel1.SuspendLayout();
			((ISupportInitialize)this.numStringNumber2).BeginInit();
			((ISupportInitialize)this.numModulperString2).BeginInit();
			((ISupportInitialize)this.numStringNumber1).BeginInit();
			((ISupportInitialize)this.numModulperString1).BeginInit();
			((ISupportInitialize)this.numBlindleistung).BeginInit();
			((ISupportInitialize)this.numStringNumber0).BeginInit();
			((ISupportInitialize)this.numModulperString0).BeginInit();
			((ISupportInitialize)this.numInverterNumber).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = Resource.h6;
			this.panel1.Controls.Add( this.lblChkMultiHinweis4 );
			this.panel1.Controls.Add( this.label10 );
			this.panel1.Controls.Add( this.btnHelpDialog );
			this.panel1.Controls.Add( this.cmbBlindleistung );
			this.panel1.Controls.Add( this.lblLEDPvGeneratorMaxCurrent2 );
			this.panel1.Controls.Add( this.lblLEDStringOpenCircuitVoltage2 );
			this.panel1.Controls.Add( this.lblLEDMPPvoltageMaxTemp2 );
			this.panel1.Controls.Add( this.lblLEDMPPvoltageDesignTemp2 );
			this.panel1.Controls.Add( this.lblLEDMPPvoltageminTemp2 );
			this.panel1.Controls.Add( this.lblMaxDCCurrent2 );
			this.panel1.Controls.Add( this.lblPvGeneratorMaxCurrent2 );
			this.panel1.Controls.Add( this.lblMaxDCVoltage2 );
			this.panel1.Controls.Add( this.lblStringOpenCirciutVoltage2 );
			this.panel1.Controls.Add( this.lblMPPMinVoltage2 );
			this.panel1.Controls.Add( this.lblMPPvoltageMaxTemp2 );
			this.panel1.Controls.Add( this.lblMPPvoltageDesignTemp2 );
			this.panel1.Controls.Add( this.lblMPPvoltageMinTemp2 );
			this.panel1.Controls.Add( this.lblPowerProportion2 );
			this.panel1.Controls.Add( this.lblStringPower2 );
			this.panel1.Controls.Add( this.numStringNumber2 );
			this.panel1.Controls.Add( this.numModulperString2 );
			this.panel1.Controls.Add( this.lblProjectState );
			this.panel1.Controls.Add( this.lblLEDPvGeneratorMaxCurrent1 );
			this.panel1.Controls.Add( this.lblLEDStringOpenCircuitVoltage1 );
			this.panel1.Controls.Add( this.lblLEDMPPvoltageMaxTemp1 );
			this.panel1.Controls.Add( this.lblLEDMPPvoltageDesignTemp1 );
			this.panel1.Controls.Add( this.lblLEDMPPvoltageminTemp1 );
			this.panel1.Controls.Add( this.lblMaxDCCurrent1 );
			this.panel1.Controls.Add( this.lblPvGeneratorMaxCurrent1 );
			this.panel1.Controls.Add( this.lblMaxDCVoltage1 );
			this.panel1.Controls.Add( this.lblStringOpenCirciutVoltage1 );
			this.panel1.Controls.Add( this.lblMPPMinVoltage1 );
			this.panel1.Controls.Add( this.lblMPPvoltageMaxTemp1 );
			this.panel1.Controls.Add( this.lblMPPvoltageDesignTemp1 );
			this.panel1.Controls.Add( this.lblMPPvoltageMinTemp1 );
			this.panel1.Controls.Add( this.lblPowerProportion1 );
			this.panel1.Controls.Add( this.lblStringPower1 );
			this.panel1.Controls.Add( this.numStringNumber1 );
			this.panel1.Controls.Add( this.numModulperString1 );
			this.panel1.Controls.Add( this.lblLEDPvGeneratorMaxCurrent0 );
			this.panel1.Controls.Add( this.lblLEDStringOpenCircuitVoltage0 );
			this.panel1.Controls.Add( this.lblLEDMPPvoltageMaxTemp0 );
			this.panel1.Controls.Add( this.lblLEDMPPvoltageDesignTemp0 );
			this.panel1.Controls.Add( this.lblLEDMPPvoltageminTemp0 );
			this.panel1.Controls.Add( this.lblMaxDCCurrent0 );
			this.panel1.Controls.Add( this.lblPvGeneratorMaxCurrent0 );
			this.panel1.Controls.Add( this.lblMaxDCVoltage0 );
			this.panel1.Controls.Add( this.lblStringOpenCirciutVoltage0 );
			this.panel1.Controls.Add( this.lblMPPMinVoltage0 );
			this.panel1.Controls.Add( this.lblMPPvoltageMaxTemp0 );
			this.panel1.Controls.Add( this.lblMPPvoltageDesignTemp0 );
			this.panel1.Controls.Add( this.lblMPPvoltageMinTemp0 );
			this.panel1.Controls.Add( this.lblPowerProportion0 );
			this.panel1.Controls.Add( this.lblStringPower0 );
			this.panel1.Controls.Add( this.lblPowerRatio );
			this.panel1.Controls.Add( this.lblMaxDCCurrentDesc );
			this.panel1.Controls.Add( this.lblMaxDCVoltageDesc );
			this.panel1.Controls.Add( this.lblPvGeneratorMaxCurrentDesc );
			this.panel1.Controls.Add( this.lblStringOpenCircuitVoltageDesc );
			this.panel1.Controls.Add( this.lblMPPvoltageMaxTempDesc );
			this.panel1.Controls.Add( this.lblMPPvoltageDesignTemDesc );
			this.panel1.Controls.Add( this.lblMPPvoltageminTempDesc );
			this.panel1.Controls.Add( this.lblPowerProportionDesc );
			this.panel1.Controls.Add( this.lblStringPowerDesc );
			this.panel1.Controls.Add( this.lblPowerRatioDesc );
			this.panel1.Controls.Add( this.lblInverterMaxDCPower );
			this.panel1.Controls.Add( this.lblPvGeneratorArea );
			this.panel1.Controls.Add( this.lblInverterMaxDCPowerDesc );
			this.panel1.Controls.Add( this.lblPvGeneratroAreaDesc );
			this.panel1.Controls.Add( this.lblPvPeakpowerDesc );
			this.panel1.Controls.Add( this.lblPvPeakpower );
			this.panel1.Controls.Add( this.lblLEDPowerRatio );
			this.panel1.Controls.Add( this.lblBlindleistung );
			this.panel1.Controls.Add( this.numBlindleistung );
			this.panel1.Controls.Add( this.lblInverterMaxACPower );
			this.panel1.Controls.Add( this.lblInverterMaxACPowerDesc );
			this.panel1.Controls.Add( this.cmbGridVoltage );
			this.panel1.Controls.Add( this.lblgridVoltage );
			this.panel1.Controls.Add( this.lbltotalModNumber );
			this.panel1.Controls.Add( this.lbltotalModNumberDesc );
			this.panel1.Controls.Add( this.numStringNumber0 );
			this.panel1.Controls.Add( this.numModulperString0 );
			this.panel1.Controls.Add( this.lblStringNumber );
			this.panel1.Controls.Add( this.lblModulperString );
			this.panel1.Controls.Add( this.numInverterNumber );
			this.panel1.Controls.Add( this.lblInverterNumber );
			this.panel1.Controls.Add( this.lblButton );
			this.panel1.Controls.Add( this.headerPnlChecklist2 );
			this.panel1.Controls.Add( this.headerPnlChecklist1 );
			this.panel1.Controls.Add( this.lblWRAuswahl );
			this.panel1.Controls.Add( this.cmbWRAuswahl );
			this.panel1.Controls.Add( this.lblChkMultiHinweis3 );
			this.panel1.Controls.Add( this.lblChkMultiHinweis2 );
			this.panel1.Controls.Add( this.lblChkMultiHinweis1 );
			this.panel1.Controls.Add( this.lblHinweisModulanzahl );
			this.panel1.Controls.Add( this.btnMulti );
			this.panel1.Controls.Add( this.btnKat );
			this.panel1.Controls.Add( this.lblProjectColor );
			this.panel1.Controls.Add( this.lblMPPMinVoltageDesc );
			this.panel1.Location = new Point( 0, 30 );
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size( 748, 560 );
			this.panel1.TabIndex = 0;
			this.panel1.VisibleChanged += new EventHandler( this.Panel1VisibleChanged );
			// 
			// label10
			// 
			this.label10.BackColor = Color.FromArgb( 238, 238, 238 );
			this.label10.Font = new Font( "Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0 );
			this.label10.ImeMode = ImeMode.NoControl;
			this.label10.Location = new Point( 332, 493 );
			this.label10.Name = "label10";
			this.label10.Size = new Size( 16, 25 );
			this.label10.TabIndex = 213;
			this.label10.Text = "V";
			this.label10.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// btnHelpDialog
			// 
			this.btnHelpDialog.BackColor = Color.Transparent;
			this.btnHelpDialog.FlatAppearance.BorderSize = 0;
			this.btnHelpDialog.Font = new Font( "Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			this.btnHelpDialog.Image = (Image)resources.GetObject( "btnHelpDialog.Image" );
			this.btnHelpDialog.Location = new Point( 656, 44 );
			this.btnHelpDialog.Name = "btnHelpDialog";
			this.btnHelpDialog.Size = new Size( 32, 23 );
			this.btnHelpDialog.TabIndex = 27;
			this.btnHelpDialog.UseVisualStyleBackColor = false;
			this.btnHelpDialog.Click += new EventHandler( this.BtnHelpDialogClick );
			// 
			// cmbBlindleistung
			// 
			this.cmbBlindleistung.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbBlindleistung.Font = new Font( "Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0 );
			this.cmbBlindleistung.FormattingEnabled = true;
			this.cmbBlindleistung.Items.AddRange( new object[] { "+", "-" } );
			this.cmbBlindleistung.Location = new Point( 250, 465 );
			this.cmbBlindleistung.Name = "cmbBlindleistung";
			this.cmbBlindleistung.Size = new Size( 38, 23 );
			this.cmbBlindleistung.TabIndex = 16;
			this.cmbBlindleistung.SelectedIndexChanged += new EventHandler( this.cmbBlindleistung_SelectedIndexChanged );
			// 
			// lblLEDPvGeneratorMaxCurrent2
			// 
			this.lblLEDPvGeneratorMaxCurrent2.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblLEDPvGeneratorMaxCurrent2.ImageList = this.imgLED;
			this.lblLEDPvGeneratorMaxCurrent2.Location = new Point( 883, 378 );
			this.lblLEDPvGeneratorMaxCurrent2.Name = "lblLEDPvGeneratorMaxCurrent2";
			this.lblLEDPvGeneratorMaxCurrent2.Size = new Size( 15, 15 );
			this.lblLEDPvGeneratorMaxCurrent2.TabIndex = 212;
			// 
			// imgLED
			// 
			this.imgLED.ImageStream = (ImageListStreamer)resources.GetObject( "imgLED.ImageStream" );
			this.imgLED.TransparentColor = Color.Transparent;
			this.imgLED.Images.SetKeyName( 0, "" );
			this.imgLED.Images.SetKeyName( 1, "" );
			this.imgLED.Images.SetKeyName( 2, "" );
			this.imgLED.Images.SetKeyName( 3, "" );
			// 
			// lblLEDStringOpenCircuitVoltage2
			// 
			this.lblLEDStringOpenCircuitVoltage2.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblLEDStringOpenCircuitVoltage2.ImageList = this.imgLED;
			this.lblLEDStringOpenCircuitVoltage2.Location = new Point( 883, 318 );
			this.lblLEDStringOpenCircuitVoltage2.Name = "lblLEDStringOpenCircuitVoltage2";
			this.lblLEDStringOpenCircuitVoltage2.Size = new Size( 15, 15 );
			this.lblLEDStringOpenCircuitVoltage2.TabIndex = 211;
			// 
			// lblLEDMPPvoltageMaxTemp2
			// 
			this.lblLEDMPPvoltageMaxTemp2.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblLEDMPPvoltageMaxTemp2.ImageList = this.imgLED;
			this.lblLEDMPPvoltageMaxTemp2.Location = new Point( 883, 258 );
			this.lblLEDMPPvoltageMaxTemp2.Name = "lblLEDMPPvoltageMaxTemp2";
			this.lblLEDMPPvoltageMaxTemp2.Size = new Size( 15, 15 );
			this.lblLEDMPPvoltageMaxTemp2.TabIndex = 210;
			// 
			// lblLEDMPPvoltageDesignTemp2
			// 
			this.lblLEDMPPvoltageDesignTemp2.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblLEDMPPvoltageDesignTemp2.ImageList = this.imgLED;
			this.lblLEDMPPvoltageDesignTemp2.Location = new Point( 883, 228 );
			this.lblLEDMPPvoltageDesignTemp2.Name = "lblLEDMPPvoltageDesignTemp2";
			this.lblLEDMPPvoltageDesignTemp2.Size = new Size( 15, 15 );
			this.lblLEDMPPvoltageDesignTemp2.TabIndex = 209;
			// 
			// lblLEDMPPvoltageminTemp2
			// 
			this.lblLEDMPPvoltageminTemp2.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblLEDMPPvoltageminTemp2.ImageList = this.imgLED;
			this.lblLEDMPPvoltageminTemp2.Location = new Point( 883, 198 );
			this.lblLEDMPPvoltageminTemp2.Name = "lblLEDMPPvoltageminTemp2";
			this.lblLEDMPPvoltageminTemp2.Size = new Size( 15, 15 );
			this.lblLEDMPPvoltageminTemp2.TabIndex = 208;
			// 
			// lblMaxDCCurrent2
			// 
			this.lblMaxDCCurrent2.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMaxDCCurrent2.Location = new Point( 806, 402 );
			this.lblMaxDCCurrent2.Name = "lblMaxDCCurrent2";
			this.lblMaxDCCurrent2.Size = new Size( 77, 26 );
			this.lblMaxDCCurrent2.TabIndex = 207;
			this.lblMaxDCCurrent2.Text = "-";
			this.lblMaxDCCurrent2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblPvGeneratorMaxCurrent2
			// 
			this.lblPvGeneratorMaxCurrent2.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblPvGeneratorMaxCurrent2.Location = new Point( 806, 372 );
			this.lblPvGeneratorMaxCurrent2.Name = "lblPvGeneratorMaxCurrent2";
			this.lblPvGeneratorMaxCurrent2.Size = new Size( 77, 26 );
			this.lblPvGeneratorMaxCurrent2.TabIndex = 206;
			this.lblPvGeneratorMaxCurrent2.Text = "-";
			this.lblPvGeneratorMaxCurrent2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblMaxDCVoltage2
			// 
			this.lblMaxDCVoltage2.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMaxDCVoltage2.Location = new Point( 806, 342 );
			this.lblMaxDCVoltage2.Name = "lblMaxDCVoltage2";
			this.lblMaxDCVoltage2.Size = new Size( 77, 26 );
			this.lblMaxDCVoltage2.TabIndex = 205;
			this.lblMaxDCVoltage2.Text = "-";
			this.lblMaxDCVoltage2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblStringOpenCirciutVoltage2
			// 
			this.lblStringOpenCirciutVoltage2.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblStringOpenCirciutVoltage2.Location = new Point( 806, 312 );
			this.lblStringOpenCirciutVoltage2.Name = "lblStringOpenCirciutVoltage2";
			this.lblStringOpenCirciutVoltage2.Size = new Size( 77, 26 );
			this.lblStringOpenCirciutVoltage2.TabIndex = 204;
			this.lblStringOpenCirciutVoltage2.Text = "-";
			this.lblStringOpenCirciutVoltage2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblMPPMinVoltage2
			// 
			this.lblMPPMinVoltage2.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMPPMinVoltage2.Location = new Point( 806, 282 );
			this.lblMPPMinVoltage2.Name = "lblMPPMinVoltage2";
			this.lblMPPMinVoltage2.Size = new Size( 77, 26 );
			this.lblMPPMinVoltage2.TabIndex = 203;
			this.lblMPPMinVoltage2.Text = "-";
			this.lblMPPMinVoltage2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblMPPvoltageMaxTemp2
			// 
			this.lblMPPvoltageMaxTemp2.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMPPvoltageMaxTemp2.Location = new Point( 806, 252 );
			this.lblMPPvoltageMaxTemp2.Name = "lblMPPvoltageMaxTemp2";
			this.lblMPPvoltageMaxTemp2.Size = new Size( 77, 26 );
			this.lblMPPvoltageMaxTemp2.TabIndex = 202;
			this.lblMPPvoltageMaxTemp2.Text = "-";
			this.lblMPPvoltageMaxTemp2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblMPPvoltageDesignTemp2
			// 
			this.lblMPPvoltageDesignTemp2.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMPPvoltageDesignTemp2.Location = new Point( 806, 222 );
			this.lblMPPvoltageDesignTemp2.Name = "lblMPPvoltageDesignTemp2";
			this.lblMPPvoltageDesignTemp2.Size = new Size( 77, 26 );
			this.lblMPPvoltageDesignTemp2.TabIndex = 201;
			this.lblMPPvoltageDesignTemp2.Text = "-";
			this.lblMPPvoltageDesignTemp2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblMPPvoltageMinTemp2
			// 
			this.lblMPPvoltageMinTemp2.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMPPvoltageMinTemp2.Location = new Point( 806, 192 );
			this.lblMPPvoltageMinTemp2.Name = "lblMPPvoltageMinTemp2";
			this.lblMPPvoltageMinTemp2.Size = new Size( 77, 26 );
			this.lblMPPvoltageMinTemp2.TabIndex = 200;
			this.lblMPPvoltageMinTemp2.Text = "-";
			this.lblMPPvoltageMinTemp2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblPowerProportion2
			// 
			this.lblPowerProportion2.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblPowerProportion2.Location = new Point( 806, 162 );
			this.lblPowerProportion2.Name = "lblPowerProportion2";
			this.lblPowerProportion2.Size = new Size( 77, 26 );
			this.lblPowerProportion2.TabIndex = 199;
			this.lblPowerProportion2.Text = "-";
			this.lblPowerProportion2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblStringPower2
			// 
			this.lblStringPower2.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblStringPower2.Location = new Point( 806, 132 );
			this.lblStringPower2.Name = "lblStringPower2";
			this.lblStringPower2.Size = new Size( 77, 26 );
			this.lblStringPower2.TabIndex = 198;
			this.lblStringPower2.Text = "-";
			this.lblStringPower2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// numStringNumber2
			// 
			this.numStringNumber2.Location = new Point( 819, 435 );
			this.numStringNumber2.Maximum = 10000m;
			this.numStringNumber2.Name = "numStringNumber2";
			this.numStringNumber2.Size = new Size( 83, 20 );
			this.numStringNumber2.TabIndex = 197;
			this.numStringNumber2.Tag = 2;
			this.numStringNumber2.TextAlign = HorizontalAlignment.Right;
			this.numStringNumber2.ValueChanged += new EventHandler( this.NumStringNumberValueChanged );
			// 
			// numModulperString2
			// 
			this.numModulperString2.Location = new Point( 819, 465 );
			this.numModulperString2.Maximum = 10000m;
			this.numModulperString2.Name = "numModulperString2";
			this.numModulperString2.Size = new Size( 83, 20 );
			this.numModulperString2.TabIndex = 196;
			this.numModulperString2.Tag = 2;
			this.numModulperString2.TextAlign = HorizontalAlignment.Right;
			this.numModulperString2.ValueChanged += new EventHandler( this.NumModulperStringValueChanged );
			// 
			// lblProjectState
			// 
			this.lblProjectState.BackColor = Color.Transparent;
			this.lblProjectState.Font = new Font( "Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			this.lblProjectState.ForeColor = Color.White;
			this.lblProjectState.Location = new Point( 393, 42 );
			this.lblProjectState.Name = "lblProjectState";
			this.lblProjectState.Size = new Size( 260, 28 );
			this.lblProjectState.TabIndex = 26;
			this.lblProjectState.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblLEDPvGeneratorMaxCurrent1
			// 
			this.lblLEDPvGeneratorMaxCurrent1.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblLEDPvGeneratorMaxCurrent1.ImageList = this.imgLED;
			this.lblLEDPvGeneratorMaxCurrent1.Location = new Point( 773, 378 );
			this.lblLEDPvGeneratorMaxCurrent1.Name = "lblLEDPvGeneratorMaxCurrent1";
			this.lblLEDPvGeneratorMaxCurrent1.Size = new Size( 15, 15 );
			this.lblLEDPvGeneratorMaxCurrent1.TabIndex = 194;
			// 
			// lblLEDStringOpenCircuitVoltage1
			// 
			this.lblLEDStringOpenCircuitVoltage1.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblLEDStringOpenCircuitVoltage1.ImageList = this.imgLED;
			this.lblLEDStringOpenCircuitVoltage1.Location = new Point( 773, 318 );
			this.lblLEDStringOpenCircuitVoltage1.Name = "lblLEDStringOpenCircuitVoltage1";
			this.lblLEDStringOpenCircuitVoltage1.Size = new Size( 15, 15 );
			this.lblLEDStringOpenCircuitVoltage1.TabIndex = 193;
			// 
			// lblLEDMPPvoltageMaxTemp1
			// 
			this.lblLEDMPPvoltageMaxTemp1.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblLEDMPPvoltageMaxTemp1.ImageList = this.imgLED;
			this.lblLEDMPPvoltageMaxTemp1.Location = new Point( 773, 258 );
			this.lblLEDMPPvoltageMaxTemp1.Name = "lblLEDMPPvoltageMaxTemp1";
			this.lblLEDMPPvoltageMaxTemp1.Size = new Size( 15, 15 );
			this.lblLEDMPPvoltageMaxTemp1.TabIndex = 192;
			// 
			// lblLEDMPPvoltageDesignTemp1
			// 
			this.lblLEDMPPvoltageDesignTemp1.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblLEDMPPvoltageDesignTemp1.ImageList = this.imgLED;
			this.lblLEDMPPvoltageDesignTemp1.Location = new Point( 773, 228 );
			this.lblLEDMPPvoltageDesignTemp1.Name = "lblLEDMPPvoltageDesignTemp1";
			this.lblLEDMPPvoltageDesignTemp1.Size = new Size( 15, 15 );
			this.lblLEDMPPvoltageDesignTemp1.TabIndex = 191;
			// 
			// lblLEDMPPvoltageminTemp1
			// 
			this.lblLEDMPPvoltageminTemp1.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblLEDMPPvoltageminTemp1.ImageList = this.imgLED;
			this.lblLEDMPPvoltageminTemp1.Location = new Point( 773, 198 );
			this.lblLEDMPPvoltageminTemp1.Name = "lblLEDMPPvoltageminTemp1";
			this.lblLEDMPPvoltageminTemp1.Size = new Size( 15, 15 );
			this.lblLEDMPPvoltageminTemp1.TabIndex = 190;
			// 
			// lblMaxDCCurrent1
			// 
			this.lblMaxDCCurrent1.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMaxDCCurrent1.Location = new Point( 696, 402 );
			this.lblMaxDCCurrent1.Name = "lblMaxDCCurrent1";
			this.lblMaxDCCurrent1.Size = new Size( 77, 26 );
			this.lblMaxDCCurrent1.TabIndex = 68;
			this.lblMaxDCCurrent1.Text = "-";
			this.lblMaxDCCurrent1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblPvGeneratorMaxCurrent1
			// 
			this.lblPvGeneratorMaxCurrent1.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblPvGeneratorMaxCurrent1.Location = new Point( 696, 372 );
			this.lblPvGeneratorMaxCurrent1.Name = "lblPvGeneratorMaxCurrent1";
			this.lblPvGeneratorMaxCurrent1.Size = new Size( 77, 26 );
			this.lblPvGeneratorMaxCurrent1.TabIndex = 65;
			this.lblPvGeneratorMaxCurrent1.Text = "-";
			this.lblPvGeneratorMaxCurrent1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblMaxDCVoltage1
			// 
			this.lblMaxDCVoltage1.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMaxDCVoltage1.Location = new Point( 696, 342 );
			this.lblMaxDCVoltage1.Name = "lblMaxDCVoltage1";
			this.lblMaxDCVoltage1.Size = new Size( 77, 26 );
			this.lblMaxDCVoltage1.TabIndex = 61;
			this.lblMaxDCVoltage1.Text = "-";
			this.lblMaxDCVoltage1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblStringOpenCirciutVoltage1
			// 
			this.lblStringOpenCirciutVoltage1.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblStringOpenCirciutVoltage1.Location = new Point( 696, 312 );
			this.lblStringOpenCirciutVoltage1.Name = "lblStringOpenCirciutVoltage1";
			this.lblStringOpenCirciutVoltage1.Size = new Size( 77, 26 );
			this.lblStringOpenCirciutVoltage1.TabIndex = 58;
			this.lblStringOpenCirciutVoltage1.Text = "-";
			this.lblStringOpenCirciutVoltage1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblMPPMinVoltage1
			// 
			this.lblMPPMinVoltage1.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMPPMinVoltage1.Location = new Point( 696, 282 );
			this.lblMPPMinVoltage1.Name = "lblMPPMinVoltage1";
			this.lblMPPMinVoltage1.Size = new Size( 77, 26 );
			this.lblMPPMinVoltage1.TabIndex = 54;
			this.lblMPPMinVoltage1.Text = "-";
			this.lblMPPMinVoltage1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblMPPvoltageMaxTemp1
			// 
			this.lblMPPvoltageMaxTemp1.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMPPvoltageMaxTemp1.Location = new Point( 696, 252 );
			this.lblMPPvoltageMaxTemp1.Name = "lblMPPvoltageMaxTemp1";
			this.lblMPPvoltageMaxTemp1.Size = new Size( 77, 26 );
			this.lblMPPvoltageMaxTemp1.TabIndex = 53;
			this.lblMPPvoltageMaxTemp1.Text = "-";
			this.lblMPPvoltageMaxTemp1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblMPPvoltageDesignTemp1
			// 
			this.lblMPPvoltageDesignTemp1.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMPPvoltageDesignTemp1.Location = new Point( 696, 222 );
			this.lblMPPvoltageDesignTemp1.Name = "lblMPPvoltageDesignTemp1";
			this.lblMPPvoltageDesignTemp1.Size = new Size( 77, 26 );
			this.lblMPPvoltageDesignTemp1.TabIndex = 46;
			this.lblMPPvoltageDesignTemp1.Text = "-";
			this.lblMPPvoltageDesignTemp1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblMPPvoltageMinTemp1
			// 
			this.lblMPPvoltageMinTemp1.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMPPvoltageMinTemp1.Location = new Point( 696, 192 );
			this.lblMPPvoltageMinTemp1.Name = "lblMPPvoltageMinTemp1";
			this.lblMPPvoltageMinTemp1.Size = new Size( 77, 26 );
			this.lblMPPvoltageMinTemp1.TabIndex = 42;
			this.lblMPPvoltageMinTemp1.Text = "-";
			this.lblMPPvoltageMinTemp1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblPowerProportion1
			// 
			this.lblPowerProportion1.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblPowerProportion1.Location = new Point( 696, 162 );
			this.lblPowerProportion1.Name = "lblPowerProportion1";
			this.lblPowerProportion1.Size = new Size( 77, 26 );
			this.lblPowerProportion1.TabIndex = 38;
			this.lblPowerProportion1.Text = "-";
			this.lblPowerProportion1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblStringPower1
			// 
			this.lblStringPower1.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblStringPower1.Location = new Point( 696, 132 );
			this.lblStringPower1.Name = "lblStringPower1";
			this.lblStringPower1.Size = new Size( 77, 26 );
			this.lblStringPower1.TabIndex = 35;
			this.lblStringPower1.Text = "-";
			this.lblStringPower1.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// numStringNumber1
			// 
			this.numStringNumber1.Location = new Point( 704, 435 );
			this.numStringNumber1.Maximum = 10000m;
			this.numStringNumber1.Name = "numStringNumber1";
			this.numStringNumber1.Size = new Size( 83, 20 );
			this.numStringNumber1.TabIndex = 71;
			this.numStringNumber1.Tag = 1;
			this.numStringNumber1.TextAlign = HorizontalAlignment.Right;
			this.numStringNumber1.ValueChanged += new EventHandler( this.NumStringNumberValueChanged );
			// 
			// numModulperString1
			// 
			this.numModulperString1.Location = new Point( 704, 465 );
			this.numModulperString1.Maximum = 10000m;
			this.numModulperString1.Name = "numModulperString1";
			this.numModulperString1.Size = new Size( 83, 20 );
			this.numModulperString1.TabIndex = 74;
			this.numModulperString1.Tag = 1;
			this.numModulperString1.TextAlign = HorizontalAlignment.Right;
			this.numModulperString1.ValueChanged += new EventHandler( this.NumModulperStringValueChanged );
			// 
			// lblLEDPvGeneratorMaxCurrent0
			// 
			this.lblLEDPvGeneratorMaxCurrent0.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblLEDPvGeneratorMaxCurrent0.ImageList = this.imgLED;
			this.lblLEDPvGeneratorMaxCurrent0.Location = new Point( 666, 378 );
			this.lblLEDPvGeneratorMaxCurrent0.Name = "lblLEDPvGeneratorMaxCurrent0";
			this.lblLEDPvGeneratorMaxCurrent0.Size = new Size( 15, 15 );
			this.lblLEDPvGeneratorMaxCurrent0.TabIndex = 64;
			// 
			// lblLEDStringOpenCircuitVoltage0
			// 
			this.lblLEDStringOpenCircuitVoltage0.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblLEDStringOpenCircuitVoltage0.ImageList = this.imgLED;
			this.lblLEDStringOpenCircuitVoltage0.Location = new Point( 666, 318 );
			this.lblLEDStringOpenCircuitVoltage0.Name = "lblLEDStringOpenCircuitVoltage0";
			this.lblLEDStringOpenCircuitVoltage0.Size = new Size( 15, 15 );
			this.lblLEDStringOpenCircuitVoltage0.TabIndex = 57;
			// 
			// lblLEDMPPvoltageMaxTemp0
			// 
			this.lblLEDMPPvoltageMaxTemp0.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblLEDMPPvoltageMaxTemp0.ImageList = this.imgLED;
			this.lblLEDMPPvoltageMaxTemp0.Location = new Point( 666, 258 );
			this.lblLEDMPPvoltageMaxTemp0.Name = "lblLEDMPPvoltageMaxTemp0";
			this.lblLEDMPPvoltageMaxTemp0.Size = new Size( 15, 15 );
			this.lblLEDMPPvoltageMaxTemp0.TabIndex = 52;
			// 
			// lblLEDMPPvoltageDesignTemp0
			// 
			this.lblLEDMPPvoltageDesignTemp0.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblLEDMPPvoltageDesignTemp0.ImageList = this.imgLED;
			this.lblLEDMPPvoltageDesignTemp0.Location = new Point( 666, 228 );
			this.lblLEDMPPvoltageDesignTemp0.Name = "lblLEDMPPvoltageDesignTemp0";
			this.lblLEDMPPvoltageDesignTemp0.Size = new Size( 15, 15 );
			this.lblLEDMPPvoltageDesignTemp0.TabIndex = 45;
			// 
			// lblLEDMPPvoltageminTemp0
			// 
			this.lblLEDMPPvoltageminTemp0.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblLEDMPPvoltageminTemp0.ImageList = this.imgLED;
			this.lblLEDMPPvoltageminTemp0.Location = new Point( 666, 198 );
			this.lblLEDMPPvoltageminTemp0.Name = "lblLEDMPPvoltageminTemp0";
			this.lblLEDMPPvoltageminTemp0.Size = new Size( 15, 15 );
			this.lblLEDMPPvoltageminTemp0.TabIndex = 41;
			// 
			// lblMaxDCCurrent0
			// 
			this.lblMaxDCCurrent0.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMaxDCCurrent0.Location = new Point( 589, 402 );
			this.lblMaxDCCurrent0.Name = "lblMaxDCCurrent0";
			this.lblMaxDCCurrent0.Size = new Size( 77, 26 );
			this.lblMaxDCCurrent0.TabIndex = 67;
			this.lblMaxDCCurrent0.Text = "-";
			this.lblMaxDCCurrent0.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblPvGeneratorMaxCurrent0
			// 
			this.lblPvGeneratorMaxCurrent0.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblPvGeneratorMaxCurrent0.Location = new Point( 589, 372 );
			this.lblPvGeneratorMaxCurrent0.Name = "lblPvGeneratorMaxCurrent0";
			this.lblPvGeneratorMaxCurrent0.Size = new Size( 77, 26 );
			this.lblPvGeneratorMaxCurrent0.TabIndex = 63;
			this.lblPvGeneratorMaxCurrent0.Text = "-";
			this.lblPvGeneratorMaxCurrent0.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblMaxDCVoltage0
			// 
			this.lblMaxDCVoltage0.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMaxDCVoltage0.Location = new Point( 589, 342 );
			this.lblMaxDCVoltage0.Name = "lblMaxDCVoltage0";
			this.lblMaxDCVoltage0.Size = new Size( 77, 26 );
			this.lblMaxDCVoltage0.TabIndex = 60;
			this.lblMaxDCVoltage0.Text = "-";
			this.lblMaxDCVoltage0.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblStringOpenCirciutVoltage0
			// 
			this.lblStringOpenCirciutVoltage0.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblStringOpenCirciutVoltage0.Location = new Point( 589, 312 );
			this.lblStringOpenCirciutVoltage0.Name = "lblStringOpenCirciutVoltage0";
			this.lblStringOpenCirciutVoltage0.Size = new Size( 77, 26 );
			this.lblStringOpenCirciutVoltage0.TabIndex = 56;
			this.lblStringOpenCirciutVoltage0.Text = "-";
			this.lblStringOpenCirciutVoltage0.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblMPPMinVoltage0
			// 
			this.lblMPPMinVoltage0.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMPPMinVoltage0.Location = new Point( 589, 282 );
			this.lblMPPMinVoltage0.Name = "lblMPPMinVoltage0";
			this.lblMPPMinVoltage0.Size = new Size( 77, 26 );
			this.lblMPPMinVoltage0.TabIndex = 51;
			this.lblMPPMinVoltage0.Text = "-";
			this.lblMPPMinVoltage0.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblMPPvoltageMaxTemp0
			// 
			this.lblMPPvoltageMaxTemp0.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMPPvoltageMaxTemp0.Location = new Point( 589, 252 );
			this.lblMPPvoltageMaxTemp0.Name = "lblMPPvoltageMaxTemp0";
			this.lblMPPvoltageMaxTemp0.Size = new Size( 77, 26 );
			this.lblMPPvoltageMaxTemp0.TabIndex = 50;
			this.lblMPPvoltageMaxTemp0.Text = "-";
			this.lblMPPvoltageMaxTemp0.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblMPPvoltageDesignTemp0
			// 
			this.lblMPPvoltageDesignTemp0.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMPPvoltageDesignTemp0.Location = new Point( 589, 222 );
			this.lblMPPvoltageDesignTemp0.Name = "lblMPPvoltageDesignTemp0";
			this.lblMPPvoltageDesignTemp0.Size = new Size( 77, 26 );
			this.lblMPPvoltageDesignTemp0.TabIndex = 44;
			this.lblMPPvoltageDesignTemp0.Text = "-";
			this.lblMPPvoltageDesignTemp0.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblMPPvoltageMinTemp0
			// 
			this.lblMPPvoltageMinTemp0.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMPPvoltageMinTemp0.Location = new Point( 589, 192 );
			this.lblMPPvoltageMinTemp0.Name = "lblMPPvoltageMinTemp0";
			this.lblMPPvoltageMinTemp0.Size = new Size( 77, 26 );
			this.lblMPPvoltageMinTemp0.TabIndex = 40;
			this.lblMPPvoltageMinTemp0.Text = "-";
			this.lblMPPvoltageMinTemp0.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblPowerProportion0
			// 
			this.lblPowerProportion0.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblPowerProportion0.Location = new Point( 589, 162 );
			this.lblPowerProportion0.Name = "lblPowerProportion0";
			this.lblPowerProportion0.Size = new Size( 77, 26 );
			this.lblPowerProportion0.TabIndex = 37;
			this.lblPowerProportion0.Text = "-";
			this.lblPowerProportion0.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblStringPower0
			// 
			this.lblStringPower0.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblStringPower0.Location = new Point( 593, 132 );
			this.lblStringPower0.Name = "lblStringPower0";
			this.lblStringPower0.Size = new Size( 77, 26 );
			this.lblStringPower0.TabIndex = 34;
			this.lblStringPower0.Text = "-";
			this.lblStringPower0.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblPowerRatio
			// 
			this.lblPowerRatio.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblPowerRatio.Location = new Point( 589, 102 );
			this.lblPowerRatio.Name = "lblPowerRatio";
			this.lblPowerRatio.Size = new Size( 77, 26 );
			this.lblPowerRatio.TabIndex = 31;
			this.lblPowerRatio.Text = "-";
			this.lblPowerRatio.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblMaxDCCurrentDesc
			// 
			this.lblMaxDCCurrentDesc.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMaxDCCurrentDesc.Location = new Point( 393, 402 );
			this.lblMaxDCCurrentDesc.Name = "lblMaxDCCurrentDesc";
			this.lblMaxDCCurrentDesc.Size = new Size( 186, 26 );
			this.lblMaxDCCurrentDesc.TabIndex = 66;
			this.lblMaxDCCurrentDesc.Tag = SDObjectNo.MaxDcOperCurrInputA;
			this.lblMaxDCCurrentDesc.Text = "lblMaxDCCurrentDesc";
			this.lblMaxDCCurrentDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblMaxDCVoltageDesc
			// 
			this.lblMaxDCVoltageDesc.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMaxDCVoltageDesc.Location = new Point( 393, 342 );
			this.lblMaxDCVoltageDesc.Name = "lblMaxDCVoltageDesc";
			this.lblMaxDCVoltageDesc.Size = new Size( 186, 26 );
			this.lblMaxDCVoltageDesc.TabIndex = 59;
			this.lblMaxDCVoltageDesc.Tag = SDObjectNo.DcMaxOperVoltInputA;
			this.lblMaxDCVoltageDesc.Text = "lblMaxDCVoltageDesc";
			this.lblMaxDCVoltageDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblPvGeneratorMaxCurrentDesc
			// 
			this.lblPvGeneratorMaxCurrentDesc.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblPvGeneratorMaxCurrentDesc.Location = new Point( 393, 372 );
			this.lblPvGeneratorMaxCurrentDesc.Name = "lblPvGeneratorMaxCurrentDesc";
			this.lblPvGeneratorMaxCurrentDesc.Size = new Size( 186, 26 );
			this.lblPvGeneratorMaxCurrentDesc.TabIndex = 62;
			this.lblPvGeneratorMaxCurrentDesc.Tag = SDObjectNo.MaxPvGeneratorCurrent;
			this.lblPvGeneratorMaxCurrentDesc.Text = "lblPvGeneratorMaxCurrentDesc";
			this.lblPvGeneratorMaxCurrentDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblStringOpenCircuitVoltageDesc
			// 
			this.lblStringOpenCircuitVoltageDesc.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblStringOpenCircuitVoltageDesc.Location = new Point( 393, 312 );
			this.lblStringOpenCircuitVoltageDesc.Name = "lblStringOpenCircuitVoltageDesc";
			this.lblStringOpenCircuitVoltageDesc.Size = new Size( 186, 26 );
			this.lblStringOpenCircuitVoltageDesc.TabIndex = 55;
			this.lblStringOpenCircuitVoltageDesc.Tag = SDObjectNo.OpenCircuitStringVoltage;
			this.lblStringOpenCircuitVoltageDesc.Text = "lblStringOpenCirciutVoltageDesc";
			this.lblStringOpenCircuitVoltageDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblMPPMinVoltageDesc
			// 
			this.lblMPPMinVoltageDesc.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMPPMinVoltageDesc.Location = new Point( 393, 282 );
			this.lblMPPMinVoltageDesc.Name = "lblMPPMinVoltageDesc";
			this.lblMPPMinVoltageDesc.Size = new Size( 186, 26 );
			this.lblMPPMinVoltageDesc.TabIndex = 48;
			this.lblMPPMinVoltageDesc.Tag = SDObjectNo.MppVoltageMin;
			this.lblMPPMinVoltageDesc.Text = "lblMPPMinVoltageDesc";
			this.lblMPPMinVoltageDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblMPPvoltageMaxTempDesc
			// 
			this.lblMPPvoltageMaxTempDesc.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMPPvoltageMaxTempDesc.Location = new Point( 393, 252 );
			this.lblMPPvoltageMaxTempDesc.Name = "lblMPPvoltageMaxTempDesc";
			this.lblMPPvoltageMaxTempDesc.Size = new Size( 186, 26 );
			this.lblMPPvoltageMaxTempDesc.TabIndex = 47;
			this.lblMPPvoltageMaxTempDesc.Tag = SDObjectNo.MppVoltageMaxTemp;
			this.lblMPPvoltageMaxTempDesc.Text = "lblMPPvoltageMaxTempDesc";
			this.lblMPPvoltageMaxTempDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblMPPvoltageDesignTemDesc
			// 
			this.lblMPPvoltageDesignTemDesc.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMPPvoltageDesignTemDesc.Location = new Point( 393, 222 );
			this.lblMPPvoltageDesignTemDesc.Name = "lblMPPvoltageDesignTemDesc";
			this.lblMPPvoltageDesignTemDesc.Size = new Size( 186, 26 );
			this.lblMPPvoltageDesignTemDesc.TabIndex = 43;
			this.lblMPPvoltageDesignTemDesc.Tag = SDObjectNo.MppVoltageDesignTemp;
			this.lblMPPvoltageDesignTemDesc.Text = "lblMPPvoltageDesignTemDesc";
			this.lblMPPvoltageDesignTemDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblMPPvoltageminTempDesc
			// 
			this.lblMPPvoltageminTempDesc.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblMPPvoltageminTempDesc.Location = new Point( 393, 192 );
			this.lblMPPvoltageminTempDesc.Name = "lblMPPvoltageminTempDesc";
			this.lblMPPvoltageminTempDesc.Size = new Size( 186, 26 );
			this.lblMPPvoltageminTempDesc.TabIndex = 39;
			this.lblMPPvoltageminTempDesc.Tag = SDObjectNo.MppVoltageMinTemp;
			this.lblMPPvoltageminTempDesc.Text = "lblMPPvoltageminTempDesc";
			this.lblMPPvoltageminTempDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblPowerProportionDesc
			// 
			this.lblPowerProportionDesc.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblPowerProportionDesc.Location = new Point( 393, 162 );
			this.lblPowerProportionDesc.Name = "lblPowerProportionDesc";
			this.lblPowerProportionDesc.Size = new Size( 186, 26 );
			this.lblPowerProportionDesc.TabIndex = 36;
			this.lblPowerProportionDesc.Tag = SDObjectNo.StringPerformanceRatio;
			this.lblPowerProportionDesc.Text = "lblPowerProportionDesc";
			this.lblPowerProportionDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblStringPowerDesc
			// 
			this.lblStringPowerDesc.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblStringPowerDesc.Location = new Point( 393, 132 );
			this.lblStringPowerDesc.Name = "lblStringPowerDesc";
			this.lblStringPowerDesc.Size = new Size( 186, 26 );
			this.lblStringPowerDesc.TabIndex = 33;
			this.lblStringPowerDesc.Tag = SDObjectNo.StringNominalPower;
			this.lblStringPowerDesc.Text = "lblStringPowerDesc";
			this.lblStringPowerDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblPowerRatioDesc
			// 
			this.lblPowerRatioDesc.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblPowerRatioDesc.Location = new Point( 393, 102 );
			this.lblPowerRatioDesc.Name = "lblPowerRatioDesc";
			this.lblPowerRatioDesc.Size = new Size( 186, 26 );
			this.lblPowerRatioDesc.TabIndex = 30;
			this.lblPowerRatioDesc.Tag = SDObjectNo.PowerRatio;
			this.lblPowerRatioDesc.Text = "lblPowerRatioDesc";
			this.lblPowerRatioDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblInverterMaxDCPower
			// 
			this.lblInverterMaxDCPower.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblInverterMaxDCPower.Location = new Point( 253, 432 );
			this.lblInverterMaxDCPower.Name = "lblInverterMaxDCPower";
			this.lblInverterMaxDCPower.Size = new Size( 77, 26 );
			this.lblInverterMaxDCPower.TabIndex = 12;
			this.lblInverterMaxDCPower.Text = "-";
			this.lblInverterMaxDCPower.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblPvGeneratorArea
			// 
			this.lblPvGeneratorArea.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblPvGeneratorArea.Location = new Point( 253, 372 );
			this.lblPvGeneratorArea.Name = "lblPvGeneratorArea";
			this.lblPvGeneratorArea.Size = new Size( 77, 26 );
			this.lblPvGeneratorArea.TabIndex = 8;
			this.lblPvGeneratorArea.Text = "-";
			this.lblPvGeneratorArea.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblInverterMaxDCPowerDesc
			// 
			this.lblInverterMaxDCPowerDesc.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblInverterMaxDCPowerDesc.Location = new Point( 57, 432 );
			this.lblInverterMaxDCPowerDesc.Name = "lblInverterMaxDCPowerDesc";
			this.lblInverterMaxDCPowerDesc.Size = new Size( 186, 26 );
			this.lblInverterMaxDCPowerDesc.TabIndex = 11;
			this.lblInverterMaxDCPowerDesc.Tag = SDObjectNo.InverterMaxDCPower;
			this.lblInverterMaxDCPowerDesc.Text = "-";
			this.lblInverterMaxDCPowerDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblPvGeneratroAreaDesc
			// 
			this.lblPvGeneratroAreaDesc.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblPvGeneratroAreaDesc.Location = new Point( 57, 372 );
			this.lblPvGeneratroAreaDesc.Name = "lblPvGeneratroAreaDesc";
			this.lblPvGeneratroAreaDesc.Size = new Size( 186, 26 );
			this.lblPvGeneratroAreaDesc.TabIndex = 7;
			this.lblPvGeneratroAreaDesc.Tag = SDObjectNo.PvGeneratorArea;
			this.lblPvGeneratroAreaDesc.Text = "-";
			this.lblPvGeneratroAreaDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblPvPeakpowerDesc
			// 
			this.lblPvPeakpowerDesc.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblPvPeakpowerDesc.Location = new Point( 57, 342 );
			this.lblPvPeakpowerDesc.Name = "lblPvPeakpowerDesc";
			this.lblPvPeakpowerDesc.Size = new Size( 186, 26 );
			this.lblPvPeakpowerDesc.TabIndex = 5;
			this.lblPvPeakpowerDesc.Tag = SDObjectNo.PvPeakpower;
			this.lblPvPeakpowerDesc.Text = "-";
			this.lblPvPeakpowerDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblPvPeakpower
			// 
			this.lblPvPeakpower.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblPvPeakpower.Location = new Point( 253, 342 );
			this.lblPvPeakpower.Name = "lblPvPeakpower";
			this.lblPvPeakpower.Size = new Size( 77, 26 );
			this.lblPvPeakpower.TabIndex = 6;
			this.lblPvPeakpower.Text = "-";
			this.lblPvPeakpower.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblLEDPowerRatio
			// 
			this.lblLEDPowerRatio.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblLEDPowerRatio.ImageList = this.imgLED;
			this.lblLEDPowerRatio.Location = new Point( 666, 108 );
			this.lblLEDPowerRatio.Name = "lblLEDPowerRatio";
			this.lblLEDPowerRatio.Size = new Size( 15, 15 );
			this.lblLEDPowerRatio.TabIndex = 32;
			// 
			// lblBlindleistung
			// 
			this.lblBlindleistung.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblBlindleistung.Location = new Point( 57, 462 );
			this.lblBlindleistung.Name = "lblBlindleistung";
			this.lblBlindleistung.Size = new Size( 186, 26 );
			this.lblBlindleistung.TabIndex = 13;
			this.lblBlindleistung.Tag = SDObjectNo.PowerFactor;
			this.lblBlindleistung.Text = "Blindleistung";
			this.lblBlindleistung.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// numBlindleistung
			// 
			this.numBlindleistung.DecimalPlaces = 2;
			this.numBlindleistung.Increment = 0.01m;
			this.numBlindleistung.Location = new Point( 295, 465 );
			this.numBlindleistung.Maximum = 1m;
			this.numBlindleistung.Name = "numBlindleistung";
			this.numBlindleistung.Size = new Size( 53, 20 );
			this.numBlindleistung.TabIndex = 19;
			this.numBlindleistung.TextAlign = HorizontalAlignment.Right;
			this.numBlindleistung.Value = 1m;
			this.numBlindleistung.ValueChanged += new EventHandler( this.NumBlindleistungValueChanged );
			// 
			// lblInverterMaxACPower
			// 
			this.lblInverterMaxACPower.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblInverterMaxACPower.Location = new Point( 253, 462 );
			this.lblInverterMaxACPower.Name = "lblInverterMaxACPower";
			this.lblInverterMaxACPower.Size = new Size( 77, 26 );
			this.lblInverterMaxACPower.TabIndex = 17;
			this.lblInverterMaxACPower.Text = "-";
			this.lblInverterMaxACPower.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblInverterMaxACPowerDesc
			// 
			this.lblInverterMaxACPowerDesc.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblInverterMaxACPowerDesc.Location = new Point( 58, 465 );
			this.lblInverterMaxACPowerDesc.Name = "lblInverterMaxACPowerDesc";
			this.lblInverterMaxACPowerDesc.Size = new Size( 186, 26 );
			this.lblInverterMaxACPowerDesc.TabIndex = 14;
			this.lblInverterMaxACPowerDesc.Tag = SDObjectNo.InverterMaxACPower;
			this.lblInverterMaxACPowerDesc.Text = "lblInverterMaxACPower";
			this.lblInverterMaxACPowerDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// cmbGridVoltage
			// 
			this.cmbGridVoltage.FormattingEnabled = true;
			this.cmbGridVoltage.Location = new Point( 250, 497 );
			this.cmbGridVoltage.Name = "cmbGridVoltage";
			this.cmbGridVoltage.RightToLeft = RightToLeft.Yes;
			this.cmbGridVoltage.Size = new Size( 77, 21 );
			this.cmbGridVoltage.TabIndex = 21;
			this.cmbGridVoltage.SelectedIndexChanged += new EventHandler( this.CmbGridVoltageValueChanged );
			this.cmbGridVoltage.KeyPress += new KeyPressEventHandler( this.CmbGridVoltageKeyPress );
			this.cmbGridVoltage.Validated += new EventHandler( this.CmbGridVoltageValueChanged );
			// 
			// lblgridVoltage
			// 
			this.lblgridVoltage.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblgridVoltage.Location = new Point( 57, 492 );
			this.lblgridVoltage.Name = "lblgridVoltage";
			this.lblgridVoltage.Size = new Size( 186, 26 );
			this.lblgridVoltage.TabIndex = 20;
			this.lblgridVoltage.Tag = SDObjectNo.GridVoltage;
			this.lblgridVoltage.Text = "-";
			this.lblgridVoltage.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbltotalModNumber
			// 
			this.lbltotalModNumber.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lbltotalModNumber.Location = new Point( 589, 72 );
			this.lbltotalModNumber.Name = "lbltotalModNumber";
			this.lbltotalModNumber.Size = new Size( 77, 26 );
			this.lbltotalModNumber.TabIndex = 29;
			this.lbltotalModNumber.Text = "-";
			this.lbltotalModNumber.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lbltotalModNumberDesc
			// 
			this.lbltotalModNumberDesc.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lbltotalModNumberDesc.Location = new Point( 393, 72 );
			this.lbltotalModNumberDesc.Name = "lbltotalModNumberDesc";
			this.lbltotalModNumberDesc.Size = new Size( 186, 26 );
			this.lbltotalModNumberDesc.TabIndex = 28;
			this.lbltotalModNumberDesc.Tag = SDObjectNo.ModuleTotalnumber;
			this.lbltotalModNumberDesc.Text = "-";
			this.lbltotalModNumberDesc.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// numStringNumber0
			// 
			this.numStringNumber0.Location = new Point( 589, 435 );
			this.numStringNumber0.Maximum = 10000m;
			this.numStringNumber0.Minimum = 1m;
			this.numStringNumber0.Name = "numStringNumber0";
			this.numStringNumber0.Size = new Size( 83, 20 );
			this.numStringNumber0.TabIndex = 70;
			this.numStringNumber0.Tag = 0;
			this.numStringNumber0.TextAlign = HorizontalAlignment.Right;
			this.numStringNumber0.Value = 1m;
			this.numStringNumber0.ValueChanged += new EventHandler( this.NumStringNumberValueChanged );
			// 
			// numModulperString0
			// 
			this.numModulperString0.Location = new Point( 589, 465 );
			this.numModulperString0.Maximum = 10000m;
			this.numModulperString0.Minimum = 1m;
			this.numModulperString0.Name = "numModulperString0";
			this.numModulperString0.Size = new Size( 83, 20 );
			this.numModulperString0.TabIndex = 73;
			this.numModulperString0.Tag = 0;
			this.numModulperString0.TextAlign = HorizontalAlignment.Right;
			this.numModulperString0.Value = 1m;
			this.numModulperString0.ValueChanged += new EventHandler( this.NumModulperStringValueChanged );
			// 
			// lblStringNumber
			// 
			this.lblStringNumber.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblStringNumber.Location = new Point( 393, 432 );
			this.lblStringNumber.Name = "lblStringNumber";
			this.lblStringNumber.Size = new Size( 186, 26 );
			this.lblStringNumber.TabIndex = 69;
			this.lblStringNumber.Tag = SDObjectNo.StringNumber;
			this.lblStringNumber.Text = "-";
			this.lblStringNumber.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblModulperString
			// 
			this.lblModulperString.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblModulperString.Location = new Point( 393, 462 );
			this.lblModulperString.Name = "lblModulperString";
			this.lblModulperString.Size = new Size( 186, 26 );
			this.lblModulperString.TabIndex = 72;
			this.lblModulperString.Tag = SDObjectNo.ModulesPerString;
			this.lblModulperString.Text = "-";
			this.lblModulperString.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// numInverterNumber
			// 
			this.numInverterNumber.Location = new Point( 250, 405 );
			this.numInverterNumber.Maximum = 50000m;
			this.numInverterNumber.Minimum = 1m;
			this.numInverterNumber.Name = "numInverterNumber";
			this.numInverterNumber.Size = new Size( 77, 20 );
			this.numInverterNumber.TabIndex = 10;
			this.numInverterNumber.TextAlign = HorizontalAlignment.Right;
			this.numInverterNumber.Value = 1m;
			this.numInverterNumber.ValueChanged += new EventHandler( this.NumInverterNumberValueChanged );
			// 
			// lblInverterNumber
			// 
			this.lblInverterNumber.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblInverterNumber.Location = new Point( 57, 402 );
			this.lblInverterNumber.Name = "lblInverterNumber";
			this.lblInverterNumber.Size = new Size( 186, 26 );
			this.lblInverterNumber.TabIndex = 9;
			this.lblInverterNumber.Tag = SDObjectNo.InverterNumber;
			this.lblInverterNumber.Text = "-";
			this.lblInverterNumber.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblButton
			// 
			this.lblButton.BackColor = Color.FromArgb( 72, 87, 121 );
			this.lblButton.Location = new Point( 672, 24 );
			this.lblButton.Name = "lblButton";
			this.lblButton.Size = new Size( 12, 17 );
			this.lblButton.TabIndex = 25;
			// 
			// headerPnlChecklist2
			// 
			this.headerPnlChecklist2.BackColor = Color.Transparent;
			this.headerPnlChecklist2.Font = new Font( "Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			this.headerPnlChecklist2.ForeColor = Color.White;
			this.headerPnlChecklist2.Location = new Point( 405, 23 );
			this.headerPnlChecklist2.Name = "headerPnlChecklist2";
			this.headerPnlChecklist2.Size = new Size( 190, 18 );
			this.headerPnlChecklist2.TabIndex = 22;
			this.headerPnlChecklist2.Text = "headerPnlChecklist2";
			// 
			// headerPnlChecklist1
			// 
			this.headerPnlChecklist1.BackColor = Color.Transparent;
			this.headerPnlChecklist1.Font = new Font( "Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			this.headerPnlChecklist1.ForeColor = Color.White;
			this.headerPnlChecklist1.Location = new Point( 65, 323 );
			this.headerPnlChecklist1.Name = "headerPnlChecklist1";
			this.headerPnlChecklist1.Size = new Size( 205, 21 );
			this.headerPnlChecklist1.TabIndex = 4;
			this.headerPnlChecklist1.Text = "headerPnlChecklist1";
			// 
			// lblWRAuswahl
			// 
			this.lblWRAuswahl.BackColor = Color.Transparent;
			this.lblWRAuswahl.Font = new Font( "Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			this.lblWRAuswahl.ForeColor = Color.White;
			this.lblWRAuswahl.ImeMode = ImeMode.NoControl;
			this.lblWRAuswahl.Location = new Point( 65, 21 );
			this.lblWRAuswahl.Name = "lblWRAuswahl";
			this.lblWRAuswahl.Size = new Size( 211, 21 );
			this.lblWRAuswahl.TabIndex = 1;
			this.lblWRAuswahl.Text = "Wechselrichtertyp";
			this.lblWRAuswahl.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// cmbWRAuswahl
			// 
			this.cmbWRAuswahl.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbWRAuswahl.DropDownWidth = 280;
			this.cmbWRAuswahl.ItemHeight = 13;
			this.cmbWRAuswahl.Location = new Point( 65, 47 );
			this.cmbWRAuswahl.MaxDropDownItems = 25;
			this.cmbWRAuswahl.Name = "cmbWRAuswahl";
			this.cmbWRAuswahl.Size = new Size( 280, 21 );
			this.cmbWRAuswahl.TabIndex = 2;
			this.cmbWRAuswahl.Tag = SDObjectNo.WI_ListWrTypCurrent;
			this.cmbWRAuswahl.SelectedIndexChanged += new EventHandler( this.CmbWrAuswahlSelectedIndexChanged );
			// 
			// lblChkMultiHinweis4
			// 
			this.lblChkMultiHinweis4.BackColor = Color.Transparent;
			this.lblChkMultiHinweis4.Font = new Font( "Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			this.lblChkMultiHinweis4.Location = new Point( 395, 254 );
			this.lblChkMultiHinweis4.Name = "lblChkMultiHinweis4";
			this.lblChkMultiHinweis4.Size = new Size( 294, 54 );
			this.lblChkMultiHinweis4.TabIndex = 49;
			this.lblChkMultiHinweis4.Text = "alle strings";
			this.lblChkMultiHinweis4.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblChkMultiHinweis3
			// 
			this.lblChkMultiHinweis3.BackColor = Color.Transparent;
			this.lblChkMultiHinweis3.Font = new Font( "Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			this.lblChkMultiHinweis3.ForeColor = SystemColors.ControlText;
			this.lblChkMultiHinweis3.Location = new Point( 395, 493 );
			this.lblChkMultiHinweis3.Name = "lblChkMultiHinweis3";
			this.lblChkMultiHinweis3.Size = new Size( 480, 40 );
			this.lblChkMultiHinweis3.TabIndex = 75;
			this.lblChkMultiHinweis3.Text = "Multi Info";
			this.lblChkMultiHinweis3.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblChkMultiHinweis2
			// 
			this.lblChkMultiHinweis2.BackColor = Color.Transparent;
			this.lblChkMultiHinweis2.Font = new Font( "Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			this.lblChkMultiHinweis2.ForeColor = Color.White;
			this.lblChkMultiHinweis2.Location = new Point( 522, 77 );
			this.lblChkMultiHinweis2.Name = "lblChkMultiHinweis2";
			this.lblChkMultiHinweis2.Size = new Size( 105, 17 );
			this.lblChkMultiHinweis2.TabIndex = 23;
			this.lblChkMultiHinweis2.Text = "---";
			this.lblChkMultiHinweis2.TextAlign = ContentAlignment.MiddleRight;
			// 
			// lblChkMultiHinweis1
			// 
			this.lblChkMultiHinweis1.BackColor = Color.Transparent;
			this.lblChkMultiHinweis1.Font = new Font( "Arial Unicode MS", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			this.lblChkMultiHinweis1.ForeColor = Color.White;
			this.lblChkMultiHinweis1.Location = new Point( 555, 24 );
			this.lblChkMultiHinweis1.Name = "lblChkMultiHinweis1";
			this.lblChkMultiHinweis1.Size = new Size( 105, 17 );
			this.lblChkMultiHinweis1.TabIndex = 31;
			this.lblChkMultiHinweis1.Text = "weitere S. -->";
			this.lblChkMultiHinweis1.TextAlign = ContentAlignment.MiddleRight;
			// 
			// lblHinweisModulanzahl
			// 
			this.lblHinweisModulanzahl.BackColor = Color.Transparent;
			this.lblHinweisModulanzahl.Font = new Font( "Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			this.lblHinweisModulanzahl.Location = new Point( 127, 4 );
			this.lblHinweisModulanzahl.Name = "lblHinweisModulanzahl";
			this.lblHinweisModulanzahl.Size = new Size( 500, 20 );
			this.lblHinweisModulanzahl.TabIndex = 0;
			this.lblHinweisModulanzahl.Text = "abgerundet";
			this.lblHinweisModulanzahl.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// btnMulti
			// 
			this.btnMulti.BackColor = Color.Transparent;
			this.btnMulti.Location = new Point( 668, 24 );
			this.btnMulti.Name = "btnMulti";
			this.btnMulti.Size = new Size( 20, 17 );
			this.btnMulti.TabIndex = 28;
			this.btnMulti.UseVisualStyleBackColor = false;
			this.btnMulti.Click += new EventHandler( this.BtnMultiClick );
			// 
			// btnKat
			// 
			this.btnKat.BackColor = SystemColors.Control;
			this.btnKat.Location = new Point( 130, 271 );
			this.btnKat.Name = "btnKat";
			this.btnKat.Size = new Size( 150, 24 );
			this.btnKat.TabIndex = 3;
			this.btnKat.Tag = SDObjectNo.WI_ListWrTypCategory;
			this.btnKat.Text = "Kat";
			this.btnKat.UseVisualStyleBackColor = false;
			this.btnKat.Click += new EventHandler( this.BtnKatClick );
			// 
			// lblProjectColor
			// 
			this.lblProjectColor.BackColor = Color.Transparent;
			this.lblProjectColor.Font = new Font( "Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0 );
			this.lblProjectColor.ForeColor = Color.White;
			this.lblProjectColor.Location = new Point( 392, 42 );
			this.lblProjectColor.Name = "lblProjectColor";
			this.lblProjectColor.Size = new Size( 298, 28 );
			this.lblProjectColor.TabIndex = 214;
			this.lblProjectColor.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblWRChecklist
			// 
			this.lblWRChecklist.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblWRChecklist.ColorBorder = Color.LightGray;
			this.lblWRChecklist.Font = new Font( "Arial", 9f, FontStyle.Bold );
			this.lblWRChecklist.ForeColor = Color.FromArgb( 54, 66, 89 );
			this.lblWRChecklist.ImageIndex = 1;
			this.lblWRChecklist.Location = new Point( 548, 0 );
			this.lblWRChecklist.Name = "lblWRChecklist";
			this.lblWRChecklist.Size = new Size( 100, 22 );
			this.lblWRChecklist.TabIndex = 2;
			this.lblWRChecklist.Text = "Wechselrichter";
			this.lblWRChecklist.TextAlign = ContentAlignment.MiddleCenter;
			this.lblWRChecklist.Click += new EventHandler( this.LblWrChecklistClick );
			// 
			// lblWRMulti
			// 
			this.lblWRMulti.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblWRMulti.ColorBorder = Color.LightGray;
			this.lblWRMulti.Font = new Font( "Arial", 9f, FontStyle.Bold );
			this.lblWRMulti.ForeColor = Color.FromArgb( 54, 66, 89 );
			this.lblWRMulti.Location = new Point( 455, 0 );
			this.lblWRMulti.Name = "lblWRMulti";
			this.lblWRMulti.Size = new Size( 100, 22 );
			this.lblWRMulti.TabIndex = 1;
			this.lblWRMulti.Text = "_multistring";
			this.lblWRMulti.TextAlign = ContentAlignment.MiddleCenter;
			this.lblWRMulti.Click += new EventHandler( this.LblWrMultiClick );
			// 
			// lblWRVerkablg
			// 
			this.lblWRVerkablg.BackColor = Color.FromArgb( 238, 238, 238 );
			this.lblWRVerkablg.ColorBorder = Color.LightGray;
			this.lblWRVerkablg.Font = new Font( "Arial", 9f, FontStyle.Bold );
			this.lblWRVerkablg.ForeColor = Color.FromArgb( 54, 66, 89 );
			this.lblWRVerkablg.Location = new Point( 645, 0 );
			this.lblWRVerkablg.Name = "lblWRVerkablg";
			this.lblWRVerkablg.Size = new Size( 100, 22 );
			this.lblWRVerkablg.TabIndex = 3;
			this.lblWRVerkablg.Text = "Verkabelung";
			this.lblWRVerkablg.TextAlign = ContentAlignment.MiddleCenter;
			this.lblWRVerkablg.Click += new EventHandler( this.LblWrVerkablgClick );
			// 
			// InverterPanel
			// 
			this.BackColor = Color.White;
			this.Controls.Add( this.lblWRChecklist );
			this.Controls.Add( this.lblWRMulti );
			this.Controls.Add( this.lblWRVerkablg );
			this.Controls.Add( this.panel1 );
			this.Location = new Point( 22, 104 );
			this.Name = "InverterPanel";
			this.Size = new Size( 748, 590 );
			this.VisibleChanged += new EventHandler( this.InverterPanelVisibleChanged );
			this.panel1.ResumeLayout( false );
			((ISupportInitialize)this.numStringNumber2).EndInit();
			((ISupportInitialize)this.numModulperString2).EndInit();
			((ISupportInitialize)this.numStringNumber1).EndInit();
			((ISupportInitialize)this.numModulperString1).EndInit();
			((ISupportInitialize)this.numBlindleistung).EndInit();
			((ISupportInitialize)this.numStringNumber0).EndInit();
			((ISupportInitialize)this.numModulperString0).EndInit();
			((ISupportInitialize)this.numInverterNumber).EndInit();
			this.ResumeLayout( false );
		}

		#endregion

	}
	#endregion
}
