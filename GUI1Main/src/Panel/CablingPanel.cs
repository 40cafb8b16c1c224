/*
 * Lets the user edit DC and AC cable settings (material, specific resistance, length and
 * cross-section) and shows the voltage drop, resistance and power loss computed from them. Values
 * reach the controls through handlers registered on the SDAccessLayer in the constructor, and user
 * edits go back through SetValue or SetValueForTableItem. The DC side holds one value per separate
 * inverter input, and every DC read and write uses _activeString as that index; the string labels
 * switch it. Proposals from SDKabelAC and SDKabelGS overwrite the inputs until an edit differs
 * from the remembered default, and the _setToShow and _noChanges flags stop the panel's own
 * changes from being stored as edits. The panel starts hidden, and ShowPanel must run to show it
 * and load string A.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using RENMENO.SDesign.System;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.Data.Inverter;
using RENMENO_ToolBox;

namespace GUI1Main.Panel
{
    public class CablingPanel : UserControl
    {
        /// <summary>
        /// The member order gives the per-string index 0, 1, 2 used for every DC read and write.
        /// Reordering it swaps which inverter input each label edits.
        /// </summary>
        private enum ActiveString { StringA, StringB, StringC }

        /// <summary>
        /// Suffixes that ChangeLanguage appends to the DC and AC length label texts.
        /// </summary>
        private const string LDC = " (LDC)";
        private const string LAC = " (LAC)";

        /// <summary>
        /// Image list shared by all six status labels. A result's Status() value, cast to int, is
        /// used directly as the image index.
        /// </summary>
        private ImageList _imgageLED;
        private ToolTip _tooltip;
        /// <summary>
        /// Every data object this panel reads comes from here, and every edit is written back
        /// through it.
        /// </summary>
        private SDAccessLayer _sdAccessLayer;
        /// <summary>
        /// Used only for texts and tooltips of controls that are not set through the access layer.
        /// </summary>
        private ITranslate _translator;

        /// <summary>
        /// Selects which string's DC values the DC controls show and edit. ShowPanel and an
        /// inverter change both set it back to StringA.
        /// </summary>
        private ActiveString _activeString;

        /// <summary>
        /// Four labels per side, built by CreateCablePanel and filled by ChangeLanguage from the
        /// result tables' descriptions.
        /// </summary>
        private Label[] _lblDCResultDesc;
        private Label[] _lblACResultDesc;

        /// <summary>
        /// While true, new proposals from SDKabelAC overwrite the AC controls. Any user value
        /// differing from the remembered default sets it false.
        /// </summary>
        private bool _defaultValuesAC = true;
        /// <summary>
        /// Same rule for the DC side and SDKabelGS.
        /// </summary>
        private bool _defaultValuesDC = true;

        /// <summary>
        /// Last AC proposal values that passed the range or list checks in SetDefaultValuesAC. The
        /// AC edit handlers compare the control's value with these to decide whether the user has
        /// left the proposal.
        /// </summary>
        private string _defaultACMaterial;
        private decimal _defaultACResistance;
        private decimal _defaultACLegth;
        private double _defaultACcrossSection;
        /// <summary>
        /// Sized per string by SetDefaultValuesDC and null before the first call.
        /// </summary>
        private string[] _defaultDCMaterial;
        /// <summary>
        /// Per-string counterparts of the AC defaults. A length or cross-section of -1 marks a
        /// missing or negative proposal value.
        /// </summary>
        private decimal[] _defaultDCResistance;
        private decimal[] _defaultDCLength;
        private double[] _defaultDCcrossSection;

        /// <summary>
        /// Number of separate DC inputs of the current inverter. It sizes the per-string default
        /// arrays.
        /// </summary>
        private int _inverterStrings = 1;
        /// <summary>
        /// True while this panel itself sets the DC material or cross-section combo. Their change
        /// handlers then neither write back to the active string nor reset the resistivity to the
        /// material default.
        /// </summary>
        private bool _setToShow;
        /// <summary>
        /// True while the DC resistivity limits are being changed. Any ValueChanged raised by the
        /// new limits is then not written to the active string and does not clear _defaultValuesDC.
        /// </summary>
        private bool _noChanges;

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label lblVKHinweis1;
        private Label headerPnlVerkablg0;
        private Label headerPnlVerkablg1;
        private Label lblVerlustleistgP2;
        /// <summary>
        /// Single AC length, with a range of 1 to 10000 and one decimal set in InitializeComponent.
        /// </summary>
        private RENMENONumericUpDownBox nudACLength;
        private Label lblACLength;
        private Label lblQuerschnitt2;
        private Label lblACCrossSelection;
        private Label lblWiderstand2;
        private Label lblSpgAbfall2;
        private Label lblVerlustleistgW2;
        /// <summary>
        /// DropDownList style, so only list items can be picked. The items are the boxed doubles
        /// added in the constructor.
        /// </summary>
        private ComboBox cmbACCrossSection;
        private Label label1;
        /// <summary>
        /// Shows and edits the active string's length. Range and decimals match nudACLength.
        /// </summary>
        private RENMENONumericUpDownBox nudDCLength;
        private Label lblDCLength;
        private Label label4;
        private Label lblDCCrossSelection;
        private Label label7;
        private Label label10;
        private Label label11;
        /// <summary>
        /// Editable combo: the user may pick a list entry or type any number, which
        /// CmbDcCrossSectionValueChanged parses.
        /// </summary>
        private ComboBox cmbDCCrossSection;
        private CheckBox chbCalculationDC;
        /// <summary>
        /// The three string labels act as selector buttons. The active one is drawn black and the
        /// others gray.
        /// </summary>
        private Label lblStringA;
        private Label lblDCVoltageDrop;
        private Label lblDCResistance;
        private Label lblDCPowerLossW;
        private Label lblDCPowerLossP;
        private Label lblLEDResistanceDC;
        private Label lblLEDDCPowerLossW;
        private Label lblLEDDCPowerLossP;
        private Label lblACVoltageDrop;
        private Label lblACResistance;
        private Label lblACPowerLossW;
        private Label lblACPowerLossP;
        private Label lblLEDResistanceAC;
        private Label lblLEDACPowerLossW;
        private Label lblLEDACPowerLossP;
        private CheckBox chbCalculationAC;
        private Label lblDCCableMaterial;
        private Label lblDCSpecResistance;
        private ComboBox cmbDCCableMaterial;
        private Label lblACCableMaterial;
        private ComboBox cmbACCableMaterial;
        private Label lblACSpecResistance;
        private Label label23;
        private Label label24;
        private Label lblStringC;
        private Label lblStringB;
        private Label label27;
        private Label label28;
        private Label lblImage;
        /// <summary>
        /// CmbDcCableMaterialSelectedIndexChanged resets its Minimum and Maximum to the selected
        /// material's entries in GLOBAL.DefaultResistivity and GLOBAL.MaxResistivity.
        /// </summary>
        private RENMENONumericUpDownBox nudDCSpecResistance;
        private RENMENONumericUpDownBox nudACSpecResistance;
        /// <summary>
        /// The two proposal buttons re-enable default tracking for their side and reapply the
        /// current proposal.
        /// </summary>
        private Button btnVorschlagAC;
        private Button btnVorschlagDC;
        /// <summary>
        /// Shows the active string's DC voltage with its unit.
        /// </summary>
        private Label lblDCVoltage;

        public CablingPanel(ImageList imageList, SDAccessLayer accessLayer, ITranslate translate, ToolTip toolTip)
        {
            // These are stored first because ChangeLanguage, called below, reads _sdAccessLayer,
            // _translator and _tooltip.
            _imgageLED = imageList;
            _sdAccessLayer = accessLayer;
            _translator = translate;
            _tooltip = toolTip;

            // CreateCablePanel must run before ChangeLanguage, which fills the result description
            // labels it creates.
            InitializeComponent();
            CreateCablePanel();
            ChangeLanguage();

            // Items are boxed doubles. Later Contains calls and (double) casts of SelectedItem
            // work only with double values, not decimal or string.
            foreach (Double i in GLOBAL.CableCrossSection)
            {
                Double value = i;
                cmbDCCrossSection.Items.Add(value);
                cmbACCrossSection.Items.Add(value);
            }

            // The list order must match GLOBAL.DefaultResistivity and GLOBAL.MaxResistivity,
            // because SelectedIndex indexes those arrays.
            foreach (String i in GLOBAL.DefaultMaterial)
            {
                cmbDCCableMaterial.Items.Add(i);
                cmbACCableMaterial.Items.Add(i);
            }

            // All six status labels draw from the one image list passed in.
            lblLEDResistanceDC.ImageList = _imgageLED;
            lblLEDResistanceAC.ImageList = _imgageLED;
            lblLEDDCPowerLossW.ImageList = _imgageLED;
            lblLEDACPowerLossW.ImageList = _imgageLED;
            lblLEDDCPowerLossP.ImageList = _imgageLED;
            lblLEDACPowerLossP.ImageList = _imgageLED;

            // From here on, changes to these objects call back into the panel: inverter, both
            // result tables, both proposal tables, both options and the four AC inputs. The DC
            // inputs get no handler and are read on demand by ShowValuesForSelectedString.
            _sdAccessLayer.RegisterValueHandler(DisableStringButtons, SDObjectNo.SDUMR, false, true);
            _sdAccessLayer.RegisterValueHandler(SetACResultValues, SDObjectNo.SDKabelTabelleErgebnis, false, true);
            _sdAccessLayer.RegisterValueHandler(SetDCResultValues, SDObjectNo.SDKabelTabelleGS, false, true);
            _sdAccessLayer.RegisterValueHandler(NewACDefaultValues, SDObjectNo.SDKabelAC, false, true);
            _sdAccessLayer.RegisterValueHandler(NewDCDefaultValues, SDObjectNo.SDKabelGS, false, true);
            // One handler serves both options; SetIsRelevant tells them apart by e.ObjectNo.
            _sdAccessLayer.RegisterValueHandler(SetIsRelevant, SDObjectNo.SDOptionKabelAC, false, true);
            _sdAccessLayer.RegisterValueHandler(SetIsRelevant, SDObjectNo.SDOptionKabelDC, false, true);
            _sdAccessLayer.RegisterValueHandler(SetACCrossSelection, SDObjectNo.SDQueSchnittAC, false, true);
            _sdAccessLayer.RegisterValueHandler(SetACMaterial, SDObjectNo.SDKabelmaterialAC, false, true);
            _sdAccessLayer.RegisterValueHandler(SetACLength, SDObjectNo.SDKabellaengeAC, false, true);
            _sdAccessLayer.RegisterValueHandler(SetACResistance, SDObjectNo.SDSpezWiderstandAC, false, true);

            // Only string A is offered until DisableStringButtons receives the inverter's input
            // count.
            lblStringB.Visible = false;
            lblStringC.Visible = false;

            _activeString = ActiveString.StringA;

            // Hidden until ShowPanel is called.
            Visible = false;
        }

        /// <summary>
        /// The getter reports only the DC flag; the setter sets both sides.
        /// </summary>
        public bool UseDefaultValues
        {
            get
            {
                return _defaultValuesDC;
            }
            set
            {
                _defaultValuesAC = value;
                _defaultValuesDC = value;
            }
        }

        public void ShowPanel()
        {
            // The casts assume SDUNetzAWR is numeric and SDUMR holds inverter data. Any other type
            // throws InvalidCastException.
            SDNumericObject sd = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.SDUNetzAWR);
            SDDataBaseObject<InverterData> sdUmr = (SDDataBaseObject<InverterData>)_sdAccessLayer.GetSDObject(SDObjectNo.SDUMR);
            // Header reads phase count and grid voltage, e.g. "3 ~ 400 V".
            SDesignGlobal.SetValue(lblImage, sdUmr.Value.AnzahlPhasen + " ~ " + sd.ValueToString() + " " + sd.Unit);

            Visible = true;

            // Every showing starts again on string A.
            _activeString = ActiveString.StringA;
            lblStringA.ForeColor = Color.Black;
            lblStringB.ForeColor = Color.Gray;
            lblStringC.ForeColor = Color.Gray;

            // Loads string A's stored inputs, results and DC voltage into the DC controls.
            ShowValuesForSelectedString();
        }

        public void ChangeLanguage()
        {
            // Texts and tooltips come from the access layer first. The controls below that have no
            // data object are then set through _translator.
            SDesignGlobal.SetControlText(this, _sdAccessLayer);
            SDesignGlobal.SetControlToolTip(this, _tooltip, _sdAccessLayer);

            // The suffix is appended after translation so it follows the translated text.
            lblDCLength.Text = lblDCLength.Text + LDC;
            lblACLength.Text = lblACLength.Text + LAC;

            SDTableObject sdTable = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.SDKabelTabelleGS);
            // The table must hold no more than four entries, one per description label from
            // CreateCablePanel.
            for (int i = 0; i < sdTable.Count; i++)
            {
                SDNumericObject sd = (SDNumericObject)sdTable[i];
                SDesignGlobal.SetValue(_lblDCResultDesc[i], sd.Description);
            }

            // Same as for the DC table, for the AC result table and its four description labels.
            SDTableObject result = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.SDKabelTabelleErgebnis);
            for (int i = 0; i < result.Count; i++)
            {
                SDNumericObject sd = (SDNumericObject)result[i];
                SDesignGlobal.SetValue(_lblACResultDesc[i], sd.Description);
            }

            SDesignGlobal.SetControlText(lblVKHinweis1, _translator);
            SDesignGlobal.SetControlText(headerPnlVerkablg0, _translator);
            SDesignGlobal.SetControlText(headerPnlVerkablg1, _translator);
            SDesignGlobal.SetControlText(btnVorschlagDC, _translator);
            SDesignGlobal.SetControlToolTip(btnVorschlagDC, _tooltip, _translator);
            SDesignGlobal.SetControlText(btnVorschlagAC, _translator);
            SDesignGlobal.SetControlToolTip(btnVorschlagAC, _tooltip, _translator);

            // The string selector texts come from fixed translation keys rather than from data
            // objects.
            lblStringA.Text = _translator.GetString("KEY_StringA");
            lblStringB.Text = _translator.GetString("KEY_StringB");
            lblStringC.Text = _translator.GetString("KEY_StringC");
        }

        /// <summary>
        /// Builds the two columns of four gray description labels that sit to the left of the
        /// result values.
        /// </summary>
        private void CreateCablePanel()
        {
            // The DC column starts at x 57, y 378 and the AC column at x 393, y 348, with 30 px
            // per row. DC rows are thus at 378, 408, 438, 468, lining up with the DC value labels.
            int[] x = { 57, 393 };
            int[] y = { 378, 348 };
            int i_offset = 30;

            _lblACResultDesc = new Label[4];
            _lblDCResultDesc = new Label[4];

            // One loop fills both arrays, because both hold four labels.
            for (int i = 0; i < _lblACResultDesc.Length; i++)
            {
                // Labels for the result values
                _lblDCResultDesc[i] = new Label();
                _lblDCResultDesc[i].BackColor = SDesignGlobal.SdGray;
                _lblDCResultDesc[i].Size = new Size(180, 28);
                _lblDCResultDesc[i].Location = new Point(x[0], y[0]);
                _lblDCResultDesc[i].TextAlign = ContentAlignment.MiddleLeft;

                _lblACResultDesc[i] = new Label();
                _lblACResultDesc[i].BackColor = SDesignGlobal.SdGray;
                _lblACResultDesc[i].Size = new Size(180, 28);
                _lblACResultDesc[i].Location = new Point(x[1], y[1]);
                _lblACResultDesc[i].TextAlign = ContentAlignment.MiddleLeft;

                // The AC rows also step 30 px from 348, giving 348, 378, 408 and 438, next to the
                // AC value labels.
                y[0] += i_offset;
                y[1] += i_offset;
            }

            Controls.AddRange(_lblDCResultDesc);
            Controls.AddRange(_lblACResultDesc);
        }

        /// <summary>
        /// Table order is voltage drop, resistance, loss in W, loss in %. Voltage drop has no
        /// status light. Status values index the LED image list.
        /// </summary>
        private void SetACResultValues(Object sender, SDEventArgs e)
        {
            // Senders of any other type are ignored. Entries are read by position, so the table
            // must hold at least four numeric entries.
            if (sender is SDTableObject)
            {
                SDTableObject sd = (SDTableObject)sender;

                SDNumericObject voltageDrop = (SDNumericObject)sd[0];
                SDesignGlobal.SetValue(lblACVoltageDrop, voltageDrop.ValueToString());

                SDNumericObject resistance = (SDNumericObject)sd[1];
                SDesignGlobal.SetValue(lblACResistance, resistance.ValueToString());
                // The status enum's integer value picks the LED image for this row.
                lblLEDResistanceAC.ImageIndex = (int)resistance.Status();

                SDNumericObject powerLossW = (SDNumericObject)sd[2];
                SDesignGlobal.SetValue(lblACPowerLossW, powerLossW.ValueToString());
                lblLEDACPowerLossW.ImageIndex = (int)powerLossW.Status();

                SDNumericObject powerLossP = (SDNumericObject)sd[3];
                SDesignGlobal.SetValue(lblACPowerLossP, powerLossP.ValueToString());
                lblLEDACPowerLossP.ImageIndex = (int)powerLossP.Status();
            }
        }

        /// <summary>
        /// Shows only the entries of the string active when the event arrives. Other strings appear
        /// when selected.
        /// </summary>
        private void SetDCResultValues(Object sender, SDEventArgs e)
        {
            if (sender is SDTableObject)
            {
                SDTableObject sd = (SDTableObject)sender;

                // Each table entry holds one value per string, and the active string's index picks
                // the column. For example, with string B active, index 1 is read from all four
                // entries.
                int string_index = (int)_activeString;

                SDNumericObject voltageDrop = (SDNumericObject)sd[0];
                SDesignGlobal.SetValue(lblDCVoltageDrop, voltageDrop.ValueToString(string_index));

                SDNumericObject resistance = (SDNumericObject)sd[1];
                SDesignGlobal.SetValue(lblDCResistance, resistance.ValueToString(string_index));
                lblLEDResistanceDC.ImageIndex = (int)resistance.Status(string_index);

                SDNumericObject powerLossW = (SDNumericObject)sd[2];
                SDesignGlobal.SetValue(lblDCPowerLossW, powerLossW.ValueToString(string_index));
                lblLEDDCPowerLossW.ImageIndex = (int)powerLossW.Status(string_index);

                SDNumericObject powerLossP = (SDNumericObject)sd[3];
                SDesignGlobal.SetValue(lblDCPowerLossP, powerLossP.ValueToString(string_index));
                lblLEDDCPowerLossP.ImageIndex = (int)powerLossP.Status(string_index);
            }
        }

        /// <summary>
        /// Runs when the inverter changes. It always falls back to string A and shows only as many
        /// string labels as there are separate inputs. Counts other than 1 to 3 leave visibility
        /// untouched but are still stored as _inverterStrings.
        /// </summary>
        private void DisableStringButtons(Object sender, SDEventArgs e)
        {
            if (sender is SDDataBaseObject<InverterData>)
            {
                SDDataBaseObject<InverterData> sd = (SDDataBaseObject<InverterData>)sender;

                // Only A's color is set at this point; B and C are grayed in the 2 and 3 cases
                // below. The DC controls are not refreshed here.
                _activeString = ActiveString.StringA;
                lblStringA.ForeColor = Color.Black;

                // SetDefaultValuesDC sizes its default arrays from this count the next time it
                // runs.
                _inverterStrings = sd.Value.GetrennteEingaenge;

                if (sd.Value.GetrennteEingaenge == 1)
                {
                    lblStringB.Visible = false;
                    lblStringC.Visible = false;
                }

                if (sd.Value.GetrennteEingaenge == 2)
                {
                    lblStringB.ForeColor = Color.Gray;
                    lblStringB.Visible = true;
                    lblStringC.Visible = false;
                }

                if (sd.Value.GetrennteEingaenge == 3)
                {
                    lblStringB.ForeColor = Color.Gray;
                    lblStringB.Visible = true;
                    lblStringC.ForeColor = Color.Gray;
                    lblStringC.Visible = true;
                }
            }
        }

        /// <summary>
        /// Both proposal handlers ignore senders that are not tables and then read the proposal
        /// table again from the access layer instead of using the sender.
        /// </summary>
        private void NewACDefaultValues(Object sender, SDEventArgs e)
        {
            if (sender is SDTableObject)
            {
                SetDefaultValuesAC();
            }
        }

        private void NewDCDefaultValues(Object sender, SDEventArgs e)
        {
            if (sender is SDTableObject)
            {
                SetDefaultValuesDC();
            }
        }

        /// <summary>
        /// Does nothing once the user has changed an AC value away from its default. Each value is
        /// applied only if it fits the control's range or list. Otherwise the control and its
        /// remembered default stay as they were.
        /// </summary>
        private void SetDefaultValuesAC()
        {
            if (_defaultValuesAC)
            {
                // Column order of the table is 0 material, 1 resistivity, 2 length and 3
                // cross-section.
                SDTableObject sd = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.SDKabelAC);

                SDNumericObject resistance = (SDNumericObject)sd[1];
                // The resistivity is applied before the material, so it is checked against the
                // range the previous material left on nudACSpecResistance.
                if (resistance.Value() >= (double)nudACSpecResistance.Minimum
                    && resistance.Value() <= (double)nudACSpecResistance.Maximum)
                {
                    // The default is stored before the control is set. The ValueChanged raised by
                    // SetValue then compares equal and does not clear _defaultValuesAC.
                    _defaultACResistance = (decimal)resistance.Value();
                    SDesignGlobal.SetValue(nudACSpecResistance, (decimal)resistance.Value());
                }

                // Contains uses Equals, so the proposed name must match a list string exactly,
                // including case.
                if (cmbACCableMaterial.Items.Contains(sd.ValueToString(0)))
                {
                    _defaultACMaterial = sd.ValueToString(0);
                    SDesignGlobal.SetValue(cmbACCableMaterial, sd.ValueToString(0));
                }

                SDNumericObject length = (SDNumericObject)sd[2];
                if (length.Value() >= (double)nudACLength.Minimum
                        && length.Value() <= (double)nudACLength.Maximum)
                {
                    _defaultACLegth = (decimal)length.Value();
                    SDesignGlobal.SetValue(nudACLength, (decimal)length.Value());
                }

                SDNumericObject crossSelection = (SDNumericObject)sd[3];
                // The computed cross-section is mapped to a proposal and used only if that
                // proposal is in the list.
                double crossSection = GLOBAL.GetCrossSectionProposal(crossSelection.Value());
                // Contains compares boxed doubles, so the proposal must equal a list entry
                // exactly.
                if (cmbACCrossSection.Items.Contains(crossSection))
                {
                    _defaultACcrossSection = crossSection;
                    SDesignGlobal.SetValue(cmbACCrossSection, crossSection);
                }
            }
        }

        /// <summary>
        /// Applies the SDKabelGS proposal to every string and remembers it per string, so edits can
        /// be compared against it. It writes only to the data objects; the caller must refresh the
        /// controls.
        /// </summary>
        private void SetDefaultValuesDC()
        {
            if (_defaultValuesDC)
            {
                SDTableObject sd = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.SDKabelGS);
                // Column 0 is a string object and columns 1 to 3 are numeric, and each holds one
                // value per string.
                SDStringObject material = (SDStringObject)sd[0];
                SDNumericObject resistance = (SDNumericObject)sd[1];
                SDNumericObject length = (SDNumericObject)sd[2];
                SDNumericObject crossSelection = (SDNumericObject)sd[3];

                // Arrays are rebuilt with the current input count on every call, so entries for
                // strings no longer present are dropped.
                _defaultDCMaterial = new string[_inverterStrings];
                _defaultDCResistance = new decimal[_inverterStrings];
                _defaultDCLength = new decimal[_inverterStrings];
                Double[] ddCrossSelection = new Double[_inverterStrings];
                _defaultDCcrossSection = new Double[_inverterStrings];

                // Example with two inputs and proposed lengths 25 and 0: _defaultDCLength becomes
                // 25 and -1.
                for (int i = 0; i < _inverterStrings; i++)
                {
                    _defaultDCMaterial[i] = material.ValueToString(i);

                    // The resistance column may hold fewer entries than there are strings. Missing
                    // entries keep 0.
                    if (resistance.Count > i)
                    {
                        _defaultDCResistance[i] = (decimal)resistance.Value(i);
                    }

                    if (length.Value(i) > 0)
                    {
                        _defaultDCLength[i] = (decimal)length.Value(i);
                    }
                    else
                    {
                        // -1 marks a missing length. nudDCLength never goes below 1, so any later
                        // length edit differs from it and clears _defaultValuesDC.
                        _defaultDCLength[i] = -1;
                    }

                    if (crossSelection.Value(i) >= 0)
                    {
                        ddCrossSelection[i] = GLOBAL.GetCrossSectionProposal(crossSelection.Value(i));
                    }
                    else
                    {
                        // -1 marks a negative cross-section. It is also written to SDQueSchnittGS
                        // below and then fails the list lookup when shown.
                        ddCrossSelection[i] = -1;
                    }

                    _defaultDCcrossSection[i] = ddCrossSelection[i];
                }

                // Write to the per-string objects only after all default arrays are filled.
                for (int i = 0; i < _inverterStrings; i++)
                {
                    // The material, resistivity and length are written as read from the proposal.
                    // Only the cross-section is written as the mapped proposal or the -1 marker.
                    _sdAccessLayer.SetValue(SDObjectNo.SDKabelmaterialGS, i, material.ValueToString(i));
                    _sdAccessLayer.SetValue(SDObjectNo.SDSpezWiderstandGS, i, resistance.Value(i));
                    _sdAccessLayer.SetValue(SDObjectNo.SDKabellaengeGS, i, length.Value(i));
                    _sdAccessLayer.SetValue(SDObjectNo.SDQueSchnittGS, i, ddCrossSelection[i]);
                }
            }
        }

        private void SetIsRelevant(Object sender, SDEventArgs e)
        {
            if (sender is SDBoolObject)
            {
                SDBoolObject sd = (SDBoolObject)sender;
                // Only element 0 of the bool object is read. Setting Checked to a new value raises
                // CheckedChanged, which writes that value back to the same option.
                if (e.ObjectNo == SDObjectNo.SDOptionKabelAC)
                {
                    chbCalculationAC.Checked = sd[0];
                }
                else if (e.ObjectNo == SDObjectNo.SDOptionKabelDC)
                {
                    chbCalculationDC.Checked = sd[0];
                }
            }
        }

        /// <summary>
        /// The four AC setters each copy a single-valued AC object into its control without an
        /// index. The DC side has no such setters.
        /// </summary>
        private void SetACMaterial(Object sender, SDEventArgs e)
        {
            if (sender is SDStringObject)
            {
                SDStringObject sd = (SDStringObject)sender;
                SDesignGlobal.SetValue(cmbACCableMaterial, sd.ValueToString());
            }
        }

        private void SetACResistance(Object sender, SDEventArgs e)
        {
            if (sender is SDNumericObject)
            {
                SDNumericObject sd = (SDNumericObject)sender;
                SDesignGlobal.SetValue(nudACSpecResistance, (decimal)sd.Value());
            }
        }

        private void SetACLength(Object sender, SDEventArgs e)
        {
            if (sender is SDNumericObject)
            {
                SDNumericObject sd = (SDNumericObject)sender;
                SDesignGlobal.SetValue(nudACLength, (decimal)sd.Value());
            }
        }

        private void SetACCrossSelection(Object sender, SDEventArgs e)
        {
            if (sender is SDNumericObject)
            {
                SDNumericObject sd = (SDNumericObject)sender;
                SDesignGlobal.SetValue(cmbACCrossSection, sd.Value());
            }
        }

        /// <summary>
        /// Loads the active string's stored material, resistivity, length and cross-section into
        /// the DC controls, then its results and its DC voltage. A value the control cannot hold is
        /// skipped, so the control keeps showing the previous string's value.
        /// </summary>
        private void ShowValuesForSelectedString()
        {
            // Guarded so that showing a stored material does not overwrite the stored resistivity
            // with the material's default.
            _setToShow = true;
            SDStringObject material = (SDStringObject)_sdAccessLayer.GetSDObject(SDObjectNo.SDKabelmaterialGS);
            if (cmbDCCableMaterial.Items.Contains(material.ValueToString((int)_activeString)))
            {
                SDesignGlobal.SetValue(cmbDCCableMaterial, material.ValueToString((int)_activeString));
            }
            _setToShow = false;

            SDNumericObject resistance = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.SDSpezWiderstandGS);
            // The material step above has already moved the resistivity limits to the shown
            // material, so the stored value is checked against the new range.
            if (resistance.Value((int)_activeString) >= (double)nudDCSpecResistance.Minimum
                    && resistance.Value((int)_activeString) <= (double)nudDCSpecResistance.Maximum)
            {
                // No guard applies here. Any ValueChanged this raises writes the same value back
                // to the active string and compares it with that string's default.
                SDesignGlobal.SetValue(nudDCSpecResistance, (decimal)resistance.Value((int)_activeString));
            }

            SDNumericObject length = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.SDKabellaengeGS);
            // The upper bound is exclusive here, so a stored length equal to Maximum (10000) is
            // not shown.
            if (length.Value((int)_activeString) >= (double)nudDCLength.Minimum
                    && length.Value((int)_activeString) < (double)nudDCLength.Maximum)
            {
                // Same as the resistivity: a changed value is written back to the active string by
                // NudDcLengthValueChanged.
                SDesignGlobal.SetValue(nudDCLength, (decimal)length.Value((int)_activeString));
            }

            SDNumericObject cross = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.SDQueSchnittGS);
            if (cmbDCCrossSection.Items.Contains(cross.Value((int)_activeString)))
            {
                // Clearing the selection under _setToShow keeps the handler from parsing an empty
                // text. It also makes the following SetValue raise SelectedIndexChanged even when
                // the new string holds the same list index as the old one.
                _setToShow = true;
                cmbDCCrossSection.SelectedItem = null;
                _setToShow = false;
                SDesignGlobal.SetValue(cmbDCCrossSection, cross.Value((int)_activeString));
            }
            else
            {
                _setToShow = true;
                cmbDCCrossSection.SelectedItem = null;
                _setToShow = false;
                // A value not in the list is shown as free text. This covers the -1 marker written
                // by SetDefaultValuesDC.
                cmbDCCrossSection.Text = cross.ValueToString((int)_activeString);
            }

            SDTableObject sd = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.SDKabelTabelleGS);
            // Refresh the results for the newly active string right away instead of waiting for
            // the next table event.
            SetDCResultValues(sd, new SDEventArgs(SDObjectNo.SDKabelTabelleGS, true));

            // The DC voltage object also holds one value per string.
            SDNumericObject sdVoltage = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.SDSpannungDC);
            SDesignGlobal.SetValue(lblDCVoltage, sdVoltage.ValueToString((int)_activeString) + " " + sdVoltage.Unit);
        }

        /// <summary>
        /// Clicking the string that is already active does nothing, so the controls are not
        /// reloaded.
        /// </summary>
        private void LblStringAClick(Object sender, EventArgs e)
        {
            if (_activeString == ActiveString.StringA)
            {
                return;
            }
            // Move focus off the focused DC control before switching. Leaving it lets a typed but
            // unconfirmed value be committed while _activeString still points at the old string,
            // not the newly selected one.
            ChangeFocus();
            _activeString = ActiveString.StringA;
            lblStringA.ForeColor = Color.Black;
            lblStringB.ForeColor = Color.Gray;
            lblStringC.ForeColor = Color.Gray;

            ShowValuesForSelectedString();
        }

        /// <summary>
        /// Moves focus only when one of the three DC edit controls holds it.
        /// </summary>
        private void ChangeFocus()
        {
            if (nudDCLength.Focused)
            {
                // Focus moves to a neighbouring DC control. When cmbDCCrossSection loses focus it
                // raises Validated, which is wired to CmbDcCrossSectionValueChanged.
                cmbDCCrossSection.Focus();
            }
            else if (nudDCSpecResistance.Focused)
            {
                cmbDCCableMaterial.Focus();
            }
            else if (cmbDCCrossSection.Focused)
            {
                nudDCLength.Focus();
            }
        }

        /// <summary>
        /// Same sequence as LblStringAClick, for string B.
        /// </summary>
        private void LblStringBClick(Object sender, EventArgs e)
        {
            if (_activeString == ActiveString.StringB)
            {
                return;
            }
            ChangeFocus();
            _activeString = ActiveString.StringB;
            lblStringB.ForeColor = Color.Black;
            lblStringA.ForeColor = Color.Gray;
            lblStringC.ForeColor = Color.Gray;

            ShowValuesForSelectedString();
        }

        /// <summary>
        /// Same sequence as LblStringAClick, for string C.
        /// </summary>
        private void LblStringCClick(Object sender, EventArgs e)
        {
            if (_activeString == ActiveString.StringC)
            {
                return;
            }
            ChangeFocus();
            _activeString = ActiveString.StringC;
            lblStringC.ForeColor = Color.Black;
            lblStringA.ForeColor = Color.Gray;
            lblStringB.ForeColor = Color.Gray;

            ShowValuesForSelectedString();
        }

        /// <summary>
        /// With a list item selected, its value is stored. Otherwise the typed text is parsed.
        /// Above the largest list entry it snaps to that entry. Zero or less stores 0.1, so "0" or
        /// "-2" becomes 0.1. Unparsable text selects the first entry.
        /// </summary>
        private void CmbDcCrossSectionValueChanged(Object sender, EventArgs e)
        {
            // Wired to SelectedIndexChanged and Validated, and also called directly when Enter is
            // pressed in CmbDcCrossSectionKeyPress.
            if (!_setToShow)
            {
                // Mono keeps the item selected while a number is typed over it; the typed text counts.
                if (cmbDCCrossSection.SelectedItem != null && cmbDCCrossSection.Text == cmbDCCrossSection.SelectedItem.ToString())
                {
                    // SelectedItem can be cast to double because the constructor added every item
                    // as a boxed double.
                    _sdAccessLayer.SetValue(SDObjectNo.SDQueSchnittGS, (int)_activeString, (double)cmbDCCrossSection.SelectedItem);
                    // The default arrays are sized by the last SetDefaultValuesDC, so only compare
                    // when the active index lies inside them.
                    if ((_defaultDCcrossSection.Length > (int)_activeString) && (_defaultDCcrossSection[(int)_activeString] != (double)cmbDCCrossSection.SelectedItem))
                    {
                        _defaultValuesDC = false;
                    }
                }
                else
                {
                    try
                    {
                        // double.Parse uses the current culture, so the typed decimal separator
                        // must match it. For example, "2,5" reads as 2.5 only under a culture that
                        // uses a comma.
                        double selection = double.Parse(cmbDCCrossSection.Text);
                        // The largest list entry is the last one in GLOBAL.CableCrossSection.
                        if (selection > GLOBAL.CableCrossSection[GLOBAL.CableCrossSection.Length - 1])
                        {
                            // Setting SelectedItem re-enters this handler through
                            // SelectedIndexChanged, and that second pass stores the value.
                            cmbDCCrossSection.SelectedItem = GLOBAL.CableCrossSection[GLOBAL.CableCrossSection.Length - 1];
                        }
                        else if (selection <= 0)
                        {
                            // This path stores 0.1 without clearing _defaultValuesDC.
                            cmbDCCrossSection.Text = 0.1.ToString();
                            _sdAccessLayer.SetValue(SDObjectNo.SDQueSchnittGS, (int)_activeString, 0.1);
                        }
                        else
                        {
                            _sdAccessLayer.SetValue(SDObjectNo.SDQueSchnittGS, (int)_activeString, selection);
                            // A typed value inside the range counts as a user edit even when it
                            // equals the stored default, because no comparison is made here.
                            _defaultValuesDC = false;
                        }
                    }
                    catch (Exception)
                    {
                        // Empty or non-numeric text lands here. Selecting the first entry
                        // re-enters the handler, which stores it.
                        cmbDCCrossSection.SelectedItem = GLOBAL.CableCrossSection[0];
                    }
                }
            }
        }

        /// <summary>
        /// Also runs on Validated and on Enter. The list style means SelectedItem always comes from
        /// the list.
        /// </summary>
        private void CmbAcCrossSectionValueChanged(Object sender, EventArgs e)
        {
            // Returns when nothing is selected, for example before the first selection. This keeps
            // the double cast below from running on null.
            if (cmbACCrossSection.SelectedItem == null)
            {
                return;
            }
            // The AC side has one value, written at index 0.
            _sdAccessLayer.SetValue(SDObjectNo.SDQueSchnittAC, 0, (double)cmbACCrossSection.SelectedItem);
            if (_defaultACcrossSection != (double)cmbACCrossSection.SelectedItem)
            {
                _defaultValuesAC = false;
            }
        }

        private void NudAcLengthValueChanged(Object sender, EventArgs e)
        {
            _sdAccessLayer.SetValue(SDObjectNo.SDKabellaengeAC, 0, (double)nudACLength.Value);
            // SetDefaultValuesAC stores _defaultACLegth before it sets this control, so applying a
            // proposal compares equal here and keeps _defaultValuesAC true.
            if (_defaultACLegth != nudACLength.Value)
            {
                _defaultValuesAC = false;
            }
        }

        private void NudDcLengthValueChanged(Object sender, EventArgs e)
        {
            // The length is written to the active string's column. The length test below keeps an
            // index past the default arrays from being read.
            _sdAccessLayer.SetValue(SDObjectNo.SDKabellaengeGS, (int)_activeString, (double)nudDCLength.Value);
            if ((_defaultDCLength.Length > (int)_activeString) && (_defaultDCLength[(int)_activeString] != nudDCLength.Value))
            {
                _defaultValuesDC = false;
            }
        }

        private void NudAcSpecResistanceValueChanged(Object sender, EventArgs e)
        {
            _sdAccessLayer.SetValue(SDObjectNo.SDSpezWiderstandAC, 0, (double)nudACSpecResistance.Value);
            // This follows the same rule as the AC length, with _defaultACResistance stored before
            // the proposal is applied.
            if (_defaultACResistance != nudACSpecResistance.Value)
            {
                _defaultValuesAC = false;
            }
        }

        private void NudDcSpecResistanceValueChanged(Object sender, EventArgs e)
        {
            if (!_noChanges)
            {
                _sdAccessLayer.SetValue(SDObjectNo.SDSpezWiderstandGS, (int)_activeString, (double)nudDCSpecResistance.Value);

                // As with the length and cross-section, an index past the default arrays skips the
                // comparison.
                if ((_defaultDCResistance.Length > (int)_activeString) && (_defaultDCResistance[(int)_activeString] != nudDCSpecResistance.Value))
                {
                    _defaultValuesDC = false;
                }
            }
        }

        /// <summary>
        /// Re-enables default tracking and reapplies the current AC proposal.
        /// </summary>
        private void LblAcResetClick(Object sender, EventArgs e)
        {
            _defaultValuesAC = true;
            SetDefaultValuesAC();
        }

        /// <summary>
        /// SetDefaultValuesDC writes only to the data objects, so the active string is shown again
        /// afterwards.
        /// </summary>
        private void LblDcResetClick(Object sender, EventArgs e)
        {
            _defaultValuesDC = true;
            // Rebuilds all per-string defaults and writes them to the data objects before the
            // active string is redisplayed.
            SetDefaultValuesDC();
            ShowValuesForSelectedString();
        }

        private void ChbCalculationAcCheckedChanged(Object sender, EventArgs e)
        {
            // Index 0 of the option object. SetIsRelevant mirrors outside changes back into the
            // box.
            _sdAccessLayer.SetValue(SDObjectNo.SDOptionKabelAC, 0, chbCalculationAC.Checked);
        }

        private void ChbCalculationDcCheckedChanged(Object sender, EventArgs e)
        {
            // Same as the AC checkbox, for the DC option.
            _sdAccessLayer.SetValue(SDObjectNo.SDOptionKabelDC, 0, chbCalculationDC.Checked);
        }

        /// <summary>
        /// Writes the material to the active string and to column 0 of SDKabelGS, keeping the other
        /// strings' entries. It then adapts the resistivity range. When the choice departs from the
        /// default, or no defaults exist yet, it also resets the resistivity to the material's
        /// default.
        /// </summary>
        private void CmbDcCableMaterialSelectedIndexChanged(Object sender, EventArgs e)
        {
            // SelectedIndex indexes GLOBAL.DefaultResistivity and GLOBAL.MaxResistivity, because
            // the list was filled from GLOBAL.DefaultMaterial in that order.
            int i_Index = cmbDCCableMaterial.SelectedIndex;
            // The material goes first to the per-string material object and then into the proposal
            // table below.
            _sdAccessLayer.SetValue(SDObjectNo.SDKabelmaterialGS, (int)_activeString, (String)cmbDCCableMaterial.SelectedItem);

            SDTableObject sdTable = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.SDKabelGS);
            SDStringObject sdString = (SDStringObject)sdTable[0];
            // The whole column is copied, so SetValueForTableItem receives every string's
            // material. For example, with column values X, X and string B set to Y, the array
            // written is X, Y.
            String[] sValues = new String[sdString.Count];
            for (int i = 0; i < sValues.Length; i++)
            {
                sValues[i] = sdString.ValueToString(i);
            }
            sValues[(int)_activeString] = (String)cmbDCCableMaterial.SelectedItem;
            _sdAccessLayer.SetValueForTableItem(SDObjectNo.SDKabelGS, 0, sValues, null, true);

            // The limits change under _noChanges so a Value moved by them is not stored as a user
            // edit.
            _noChanges = true;
            // The new minimum is the material's default resistivity, so a reset to the default
            // below always falls inside the range.
            nudDCSpecResistance.Minimum = (decimal)GLOBAL.DefaultResistivity[i_Index];
            nudDCSpecResistance.Maximum = (decimal)GLOBAL.MaxResistivity[i_Index];
            _noChanges = false;

            // The else branch covers an active string that has no remembered default, for example
            // string C after the defaults were built for two inputs. There the resistivity is
            // reset whenever the panel is not just showing stored values.
            if ((_defaultDCMaterial.Length > (int)_activeString))
            {
                if (_defaultDCMaterial[(int)_activeString] != cmbDCCableMaterial.SelectedText & (! _setToShow))
                {
                    SDesignGlobal.SetValue(nudDCSpecResistance, (decimal)GLOBAL.DefaultResistivity[i_Index]);
                    // Column 1 of SDKabelGS holds the per-string resistivities.
                    SDNumericObject sdValues = (SDNumericObject)sdTable[1];
                    Double[] dValues = new double[sdValues.Count];
                    for (int i = 0; i < dValues.Length; i++)
                    {
                        dValues[i] = sdValues.Value(i);
                    }
                    // Only the active string's resistivity is replaced; the other columns are
                    // copied back unchanged.
                    dValues[(int)_activeString] = GLOBAL.DefaultResistivity[i_Index];
                    _sdAccessLayer.SetValueForTableItem(SDObjectNo.SDKabelGS, 1, dValues, null, true);
                }
            }
            else if (! _setToShow)
            {
                SDesignGlobal.SetValue(nudDCSpecResistance, (decimal)GLOBAL.DefaultResistivity[i_Index]);
                SDNumericObject sdValues = (SDNumericObject)sdTable[1];
                Double[] dValues = new double[sdValues.Count];
                for (int i = 0; i < dValues.Length; i++)
                {
                    dValues[i] = sdValues.Value(i);
                }
                dValues[(int)_activeString] = GLOBAL.DefaultResistivity[i_Index];
                _sdAccessLayer.SetValueForTableItem(SDObjectNo.SDKabelGS, 1, dValues, null, true);
            }
        }

        /// <summary>
        /// The material goes to both SDKabelmaterialAC and column 0 of SDKabelAC. Range and default
        /// resistivity change only when it differs from the remembered default material.
        /// </summary>
        private void CmbAcCableMaterialSelectedIndexChanged(Object sender, EventArgs e)
        {
            // The list order matches the GLOBAL resistivity arrays, as on the DC side.
            int i_Index = cmbACCableMaterial.SelectedIndex;
            _sdAccessLayer.SetValue(SDObjectNo.SDKabelmaterialAC, 0, (String)cmbACCableMaterial.SelectedItem);
            // The AC table holds a single value per column, so the item is written directly and no
            // array is built.
            _sdAccessLayer.SetValueForTableItem(SDObjectNo.SDKabelAC, 0, cmbACCableMaterial.SelectedItem, null, true);

            if (_defaultACMaterial != cmbACCableMaterial.SelectedText)
            {
                // The AC limits change without a guard. Any ValueChanged they raise runs through
                // NudAcSpecResistanceValueChanged like a user edit.
                nudACSpecResistance.Minimum = (decimal)GLOBAL.DefaultResistivity[i_Index];
                nudACSpecResistance.Maximum = (decimal)GLOBAL.MaxResistivity[i_Index];
                SDesignGlobal.SetValue(nudACSpecResistance, (decimal)GLOBAL.DefaultResistivity[i_Index]);
                
                // Column 1 of SDKabelAC also receives the material's default resistivity.
                _sdAccessLayer.SetValueForTableItem(SDObjectNo.SDKabelAC, 1, GLOBAL.DefaultResistivity[i_Index], null, true);
            }
        }

        private void CmbDcCrossSectionKeyPress(Object sender, KeyPressEventArgs e)
        {
            // Enter commits the typed cross-section at once. Other keys rejected by
            // PruefeEingabeZeichen are swallowed.
            if (e.KeyChar == '\r')
            {
                CmbDcCrossSectionValueChanged(sender, new EventArgs());
                return;
            }
            // A true Handled value stops the character from reaching the combo's text.
            e.Handled = !SDesignGlobal.PruefeEingabeZeichen(e.KeyChar);
        }

        private void cmbACCrossSection_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter commits the current selection at once through the same handler as
                // SelectedIndexChanged and Validated.
                CmbAcCrossSectionValueChanged(sender, new System.EventArgs());
                return;
            }

            e.Handled = !SDesignGlobal.PruefeEingabeZeichen(e.KeyChar);

            // The text is passed through PruefeZahlenFormatDouble after each key and written back.
            String zahl = cmbACCrossSection.Text;
            SDesignGlobal.PruefeZahlenFormatDouble(ref zahl);
            cmbACCrossSection.Text = zahl;
        }
        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned, so only base.Dispose runs, and it disposes the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CablingPanel));
            this.lblVKHinweis1 = new System.Windows.Forms.Label();
            this.headerPnlVerkablg0 = new System.Windows.Forms.Label();
            this.headerPnlVerkablg1 = new System.Windows.Forms.Label();
            this.lblVerlustleistgP2 = new System.Windows.Forms.Label();
            this.lblQuerschnitt2 = new System.Windows.Forms.Label();
            this.lblWiderstand2 = new System.Windows.Forms.Label();
            this.lblSpgAbfall2 = new System.Windows.Forms.Label();
            this.lblVerlustleistgW2 = new System.Windows.Forms.Label();
            this.cmbACCrossSection = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbDCCrossSection = new System.Windows.Forms.ComboBox();
            this.lblStringA = new System.Windows.Forms.Label();
            this.lblDCVoltageDrop = new System.Windows.Forms.Label();
            this.lblDCResistance = new System.Windows.Forms.Label();
            this.lblDCPowerLossW = new System.Windows.Forms.Label();
            this.lblDCPowerLossP = new System.Windows.Forms.Label();
            this.lblLEDResistanceDC = new System.Windows.Forms.Label();
            this.lblLEDDCPowerLossW = new System.Windows.Forms.Label();
            this.lblLEDDCPowerLossP = new System.Windows.Forms.Label();
            this.lblACVoltageDrop = new System.Windows.Forms.Label();
            this.lblACResistance = new System.Windows.Forms.Label();
            this.lblACPowerLossW = new System.Windows.Forms.Label();
            this.lblACPowerLossP = new System.Windows.Forms.Label();
            this.lblLEDResistanceAC = new System.Windows.Forms.Label();
            this.lblLEDACPowerLossW = new System.Windows.Forms.Label();
            this.lblLEDACPowerLossP = new System.Windows.Forms.Label();
            this.cmbDCCableMaterial = new System.Windows.Forms.ComboBox();
            this.cmbACCableMaterial = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblStringC = new System.Windows.Forms.Label();
            this.lblStringB = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblImage = new System.Windows.Forms.Label();
            this.btnVorschlagAC = new System.Windows.Forms.Button();
            this.btnVorschlagDC = new System.Windows.Forms.Button();
            this.lblACSpecResistance = new System.Windows.Forms.Label();
            this.lblACCableMaterial = new System.Windows.Forms.Label();
            this.lblDCSpecResistance = new System.Windows.Forms.Label();
            this.lblDCCableMaterial = new System.Windows.Forms.Label();
            this.chbCalculationAC = new System.Windows.Forms.CheckBox();
            this.chbCalculationDC = new System.Windows.Forms.CheckBox();
            this.lblDCLength = new System.Windows.Forms.Label();
            this.lblDCCrossSelection = new System.Windows.Forms.Label();
            this.lblACLength = new System.Windows.Forms.Label();
            this.lblACCrossSelection = new System.Windows.Forms.Label();
            this.lblDCVoltage = new System.Windows.Forms.Label();
            this.nudACSpecResistance = new RENMENO_ToolBox.RENMENONumericUpDownBox();
            this.nudDCSpecResistance = new RENMENO_ToolBox.RENMENONumericUpDownBox();
            this.nudDCLength = new RENMENO_ToolBox.RENMENONumericUpDownBox();
            this.nudACLength = new RENMENO_ToolBox.RENMENONumericUpDownBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudACSpecResistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDCSpecResistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDCLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudACLength)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVKHinweis1
            // 
            this.lblVKHinweis1.BackColor = System.Drawing.Color.Transparent;
            this.lblVKHinweis1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVKHinweis1.Location = new System.Drawing.Point(55, 511);
            this.lblVKHinweis1.Name = "lblVKHinweis1";
            this.lblVKHinweis1.Size = new System.Drawing.Size(638, 40);
            this.lblVKHinweis1.TabIndex = 30;
            this.lblVKHinweis1.Text = "Hinweis Verkabelung";
            this.lblVKHinweis1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // headerPnlVerkablg0
            // 
            this.headerPnlVerkablg0.BackColor = System.Drawing.Color.Transparent;
            this.headerPnlVerkablg0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerPnlVerkablg0.ForeColor = System.Drawing.Color.White;
            this.headerPnlVerkablg0.Location = new System.Drawing.Point(55, 180);
            this.headerPnlVerkablg0.Name = "headerPnlVerkablg0";
            this.headerPnlVerkablg0.Size = new System.Drawing.Size(286, 19);
            this.headerPnlVerkablg0.TabIndex = 3;
            this.headerPnlVerkablg0.Text = "headerPnlVerkablg0";
            // 
            // headerPnlVerkablg1
            // 
            this.headerPnlVerkablg1.BackColor = System.Drawing.Color.Transparent;
            this.headerPnlVerkablg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerPnlVerkablg1.ForeColor = System.Drawing.Color.White;
            this.headerPnlVerkablg1.Location = new System.Drawing.Point(393, 180);
            this.headerPnlVerkablg1.Name = "headerPnlVerkablg1";
            this.headerPnlVerkablg1.Size = new System.Drawing.Size(286, 19);
            this.headerPnlVerkablg1.TabIndex = 31;
            this.headerPnlVerkablg1.Text = "headerPnlVerkablg1";
            // 
            // lblVerlustleistgP2
            // 
            this.lblVerlustleistgP2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblVerlustleistgP2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerlustleistgP2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVerlustleistgP2.Location = new System.Drawing.Point(638, 438);
            this.lblVerlustleistgP2.Name = "lblVerlustleistgP2";
            this.lblVerlustleistgP2.Size = new System.Drawing.Size(16, 25);
            this.lblVerlustleistgP2.TabIndex = 53;
            this.lblVerlustleistgP2.Text = "%";
            this.lblVerlustleistgP2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblQuerschnitt2
            // 
            this.lblQuerschnitt2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblQuerschnitt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblQuerschnitt2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblQuerschnitt2.Location = new System.Drawing.Point(647, 318);
            this.lblQuerschnitt2.Name = "lblQuerschnitt2";
            this.lblQuerschnitt2.Size = new System.Drawing.Size(40, 25);
            this.lblQuerschnitt2.TabIndex = 43;
            this.lblQuerschnitt2.Text = "mm²";
            this.lblQuerschnitt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWiderstand2
            // 
            this.lblWiderstand2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblWiderstand2.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.lblWiderstand2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWiderstand2.Location = new System.Drawing.Point(638, 378);
            this.lblWiderstand2.Name = "lblWiderstand2";
            this.lblWiderstand2.Size = new System.Drawing.Size(16, 25);
            this.lblWiderstand2.TabIndex = 47;
            this.lblWiderstand2.Text = "W";
            this.lblWiderstand2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSpgAbfall2
            // 
            this.lblSpgAbfall2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblSpgAbfall2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpgAbfall2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSpgAbfall2.Location = new System.Drawing.Point(638, 348);
            this.lblSpgAbfall2.Name = "lblSpgAbfall2";
            this.lblSpgAbfall2.Size = new System.Drawing.Size(16, 25);
            this.lblSpgAbfall2.TabIndex = 45;
            this.lblSpgAbfall2.Text = "V";
            this.lblSpgAbfall2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVerlustleistgW2
            // 
            this.lblVerlustleistgW2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblVerlustleistgW2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerlustleistgW2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVerlustleistgW2.Location = new System.Drawing.Point(638, 408);
            this.lblVerlustleistgW2.Name = "lblVerlustleistgW2";
            this.lblVerlustleistgW2.Size = new System.Drawing.Size(16, 25);
            this.lblVerlustleistgW2.TabIndex = 49;
            this.lblVerlustleistgW2.Text = "W";
            this.lblVerlustleistgW2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbACCrossSection
            // 
            this.cmbACCrossSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbACCrossSection.ItemHeight = 13;
            this.cmbACCrossSection.Location = new System.Drawing.Point(586, 321);
            this.cmbACCrossSection.MaxDropDownItems = 12;
            this.cmbACCrossSection.Name = "cmbACCrossSection";
            this.cmbACCrossSection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbACCrossSection.Size = new System.Drawing.Size(60, 21);
            this.cmbACCrossSection.TabIndex = 42;
            this.cmbACCrossSection.SelectedIndexChanged += new System.EventHandler(this.CmbAcCrossSectionValueChanged);
            this.cmbACCrossSection.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbACCrossSection_KeyPress);
            this.cmbACCrossSection.Validated += new System.EventHandler(this.CmbAcCrossSectionValueChanged);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(303, 468);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 25);
            this.label1.TabIndex = 28;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(313, 348);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 26);
            this.label4.TabIndex = 18;
            this.label4.Text = "mm²";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.label7.Font = new System.Drawing.Font("Symbol", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(303, 408);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 25);
            this.label7.TabIndex = 22;
            this.label7.Text = "W";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(303, 378);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(40, 25);
            this.label10.TabIndex = 20;
            this.label10.Text = "mm²";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(303, 438);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(16, 25);
            this.label11.TabIndex = 25;
            this.label11.Text = "W";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbDCCrossSection
            // 
            this.cmbDCCrossSection.ItemHeight = 13;
            this.cmbDCCrossSection.Location = new System.Drawing.Point(252, 351);
            this.cmbDCCrossSection.MaxDropDownItems = 12;
            this.cmbDCCrossSection.Name = "cmbDCCrossSection";
            this.cmbDCCrossSection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbDCCrossSection.Size = new System.Drawing.Size(60, 21);
            this.cmbDCCrossSection.TabIndex = 17;
            this.cmbDCCrossSection.SelectedIndexChanged += new System.EventHandler(this.CmbDcCrossSectionValueChanged);
            this.cmbDCCrossSection.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CmbDcCrossSectionKeyPress);
            this.cmbDCCrossSection.Validated += new System.EventHandler(this.CmbDcCrossSectionValueChanged);
            // 
            // lblStringA
            // 
            this.lblStringA.BackColor = System.Drawing.Color.White;
            this.lblStringA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStringA.Image = ((System.Drawing.Image)(resources.GetObject("lblStringA.Image")));
            this.lblStringA.Location = new System.Drawing.Point(58, 228);
            this.lblStringA.Name = "lblStringA";
            this.lblStringA.Size = new System.Drawing.Size(96, 25);
            this.lblStringA.TabIndex = 5;
            this.lblStringA.Text = "Στοιχειοσειρά A";
            this.lblStringA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStringA.Click += new System.EventHandler(this.LblStringAClick);
            // 
            // lblDCVoltageDrop
            // 
            this.lblDCVoltageDrop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblDCVoltageDrop.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDCVoltageDrop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDCVoltageDrop.Location = new System.Drawing.Point(247, 378);
            this.lblDCVoltageDrop.Name = "lblDCVoltageDrop";
            this.lblDCVoltageDrop.Size = new System.Drawing.Size(50, 25);
            this.lblDCVoltageDrop.TabIndex = 19;
            this.lblDCVoltageDrop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDCResistance
            // 
            this.lblDCResistance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblDCResistance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDCResistance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDCResistance.Location = new System.Drawing.Point(247, 408);
            this.lblDCResistance.Name = "lblDCResistance";
            this.lblDCResistance.Size = new System.Drawing.Size(50, 25);
            this.lblDCResistance.TabIndex = 21;
            this.lblDCResistance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDCPowerLossW
            // 
            this.lblDCPowerLossW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblDCPowerLossW.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDCPowerLossW.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDCPowerLossW.Location = new System.Drawing.Point(247, 438);
            this.lblDCPowerLossW.Name = "lblDCPowerLossW";
            this.lblDCPowerLossW.Size = new System.Drawing.Size(50, 25);
            this.lblDCPowerLossW.TabIndex = 24;
            this.lblDCPowerLossW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDCPowerLossP
            // 
            this.lblDCPowerLossP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblDCPowerLossP.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDCPowerLossP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDCPowerLossP.Location = new System.Drawing.Point(247, 468);
            this.lblDCPowerLossP.Name = "lblDCPowerLossP";
            this.lblDCPowerLossP.Size = new System.Drawing.Size(50, 25);
            this.lblDCPowerLossP.TabIndex = 27;
            this.lblDCPowerLossP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLEDResistanceDC
            // 
            this.lblLEDResistanceDC.BackColor = System.Drawing.Color.Transparent;
            this.lblLEDResistanceDC.Location = new System.Drawing.Point(326, 415);
            this.lblLEDResistanceDC.Name = "lblLEDResistanceDC";
            this.lblLEDResistanceDC.Size = new System.Drawing.Size(15, 15);
            this.lblLEDResistanceDC.TabIndex = 23;
            // 
            // lblLEDDCPowerLossW
            // 
            this.lblLEDDCPowerLossW.BackColor = System.Drawing.Color.Transparent;
            this.lblLEDDCPowerLossW.Location = new System.Drawing.Point(326, 445);
            this.lblLEDDCPowerLossW.Name = "lblLEDDCPowerLossW";
            this.lblLEDDCPowerLossW.Size = new System.Drawing.Size(15, 15);
            this.lblLEDDCPowerLossW.TabIndex = 26;
            // 
            // lblLEDDCPowerLossP
            // 
            this.lblLEDDCPowerLossP.BackColor = System.Drawing.Color.Transparent;
            this.lblLEDDCPowerLossP.Location = new System.Drawing.Point(326, 475);
            this.lblLEDDCPowerLossP.Name = "lblLEDDCPowerLossP";
            this.lblLEDDCPowerLossP.Size = new System.Drawing.Size(15, 15);
            this.lblLEDDCPowerLossP.TabIndex = 29;
            // 
            // lblACVoltageDrop
            // 
            this.lblACVoltageDrop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblACVoltageDrop.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblACVoltageDrop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblACVoltageDrop.Location = new System.Drawing.Point(584, 348);
            this.lblACVoltageDrop.Name = "lblACVoltageDrop";
            this.lblACVoltageDrop.Size = new System.Drawing.Size(50, 25);
            this.lblACVoltageDrop.TabIndex = 44;
            this.lblACVoltageDrop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblACResistance
            // 
            this.lblACResistance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblACResistance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblACResistance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblACResistance.Location = new System.Drawing.Point(584, 379);
            this.lblACResistance.Name = "lblACResistance";
            this.lblACResistance.Size = new System.Drawing.Size(50, 25);
            this.lblACResistance.TabIndex = 46;
            this.lblACResistance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblACPowerLossW
            // 
            this.lblACPowerLossW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblACPowerLossW.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblACPowerLossW.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblACPowerLossW.Location = new System.Drawing.Point(584, 408);
            this.lblACPowerLossW.Name = "lblACPowerLossW";
            this.lblACPowerLossW.Size = new System.Drawing.Size(50, 25);
            this.lblACPowerLossW.TabIndex = 48;
            this.lblACPowerLossW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblACPowerLossP
            // 
            this.lblACPowerLossP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblACPowerLossP.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblACPowerLossP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblACPowerLossP.Location = new System.Drawing.Point(584, 438);
            this.lblACPowerLossP.Name = "lblACPowerLossP";
            this.lblACPowerLossP.Size = new System.Drawing.Size(50, 25);
            this.lblACPowerLossP.TabIndex = 52;
            this.lblACPowerLossP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLEDResistanceAC
            // 
            this.lblLEDResistanceAC.BackColor = System.Drawing.Color.Transparent;
            this.lblLEDResistanceAC.Location = new System.Drawing.Point(660, 385);
            this.lblLEDResistanceAC.Name = "lblLEDResistanceAC";
            this.lblLEDResistanceAC.Size = new System.Drawing.Size(15, 15);
            this.lblLEDResistanceAC.TabIndex = 50;
            // 
            // lblLEDACPowerLossW
            // 
            this.lblLEDACPowerLossW.BackColor = System.Drawing.Color.Transparent;
            this.lblLEDACPowerLossW.Location = new System.Drawing.Point(660, 415);
            this.lblLEDACPowerLossW.Name = "lblLEDACPowerLossW";
            this.lblLEDACPowerLossW.Size = new System.Drawing.Size(15, 15);
            this.lblLEDACPowerLossW.TabIndex = 51;
            // 
            // lblLEDACPowerLossP
            // 
            this.lblLEDACPowerLossP.BackColor = System.Drawing.Color.Transparent;
            this.lblLEDACPowerLossP.Location = new System.Drawing.Point(660, 445);
            this.lblLEDACPowerLossP.Name = "lblLEDACPowerLossP";
            this.lblLEDACPowerLossP.Size = new System.Drawing.Size(15, 15);
            this.lblLEDACPowerLossP.TabIndex = 54;
            // 
            // cmbDCCableMaterial
            // 
            this.cmbDCCableMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDCCableMaterial.ItemHeight = 13;
            this.cmbDCCableMaterial.Location = new System.Drawing.Point(252, 261);
            this.cmbDCCableMaterial.MaxDropDownItems = 12;
            this.cmbDCCableMaterial.Name = "cmbDCCableMaterial";
            this.cmbDCCableMaterial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbDCCableMaterial.Size = new System.Drawing.Size(60, 21);
            this.cmbDCCableMaterial.TabIndex = 9;
            this.cmbDCCableMaterial.SelectedIndexChanged += new System.EventHandler(this.CmbDcCableMaterialSelectedIndexChanged);
            // 
            // cmbACCableMaterial
            // 
            this.cmbACCableMaterial.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cmbACCableMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbACCableMaterial.ItemHeight = 13;
            this.cmbACCableMaterial.Location = new System.Drawing.Point(586, 231);
            this.cmbACCableMaterial.MaxDropDownItems = 12;
            this.cmbACCableMaterial.Name = "cmbACCableMaterial";
            this.cmbACCableMaterial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbACCableMaterial.Size = new System.Drawing.Size(60, 21);
            this.cmbACCableMaterial.TabIndex = 34;
            this.cmbACCableMaterial.SelectedIndexChanged += new System.EventHandler(this.CmbAcCableMaterialSelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(647, 289);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(40, 25);
            this.label23.TabIndex = 40;
            this.label23.Text = "m";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(313, 318);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 26);
            this.label24.TabIndex = 15;
            this.label24.Text = "m";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStringC
            // 
            this.lblStringC.BackColor = System.Drawing.Color.White;
            this.lblStringC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStringC.Image = ((System.Drawing.Image)(resources.GetObject("lblStringC.Image")));
            this.lblStringC.Location = new System.Drawing.Point(258, 229);
            this.lblStringC.Name = "lblStringC";
            this.lblStringC.Size = new System.Drawing.Size(96, 25);
            this.lblStringC.TabIndex = 7;
            this.lblStringC.Text = "Στοιχειοσειρά C";
            this.lblStringC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStringC.Click += new System.EventHandler(this.LblStringCClick);
            // 
            // lblStringB
            // 
            this.lblStringB.BackColor = System.Drawing.Color.White;
            this.lblStringB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStringB.Image = ((System.Drawing.Image)(resources.GetObject("lblStringB.Image")));
            this.lblStringB.Location = new System.Drawing.Point(158, 229);
            this.lblStringB.Name = "lblStringB";
            this.lblStringB.Size = new System.Drawing.Size(96, 25);
            this.lblStringB.TabIndex = 6;
            this.lblStringB.Text = "Στοιχειοσειρά B";
            this.lblStringB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblStringB.Click += new System.EventHandler(this.LblStringBClick);
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Image = ((System.Drawing.Image)(resources.GetObject("label27.Image")));
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(647, 258);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(40, 25);
            this.label27.TabIndex = 37;
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Image = ((System.Drawing.Image)(resources.GetObject("label28.Image")));
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(313, 287);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 26);
            this.label28.TabIndex = 12;
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblImage
            // 
            this.lblImage.BackColor = System.Drawing.Color.Transparent;
            this.lblImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImage.Location = new System.Drawing.Point(486, 50);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(125, 23);
            this.lblImage.TabIndex = 0;
            this.lblImage.Text = "3~400 V";
            this.lblImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnVorschlagAC
            // 
            this.btnVorschlagAC.BackColor = System.Drawing.Color.Transparent;
            this.btnVorschlagAC.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnVorschlagAC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btnVorschlagAC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnVorschlagAC.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnVorschlagAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVorschlagAC.ForeColor = System.Drawing.Color.Black;
            this.btnVorschlagAC.Location = new System.Drawing.Point(473, 122);
            this.btnVorschlagAC.Name = "btnVorschlagAC";
            this.btnVorschlagAC.Size = new System.Drawing.Size(137, 34);
            this.btnVorschlagAC.TabIndex = 2;
            this.btnVorschlagAC.Text = "Vorschlagswerte";
            this.btnVorschlagAC.UseVisualStyleBackColor = false;
            this.btnVorschlagAC.Click += new System.EventHandler(this.LblAcResetClick);
            // 
            // btnVorschlagDC
            // 
            this.btnVorschlagDC.BackColor = System.Drawing.Color.Transparent;
            this.btnVorschlagDC.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnVorschlagDC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.btnVorschlagDC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnVorschlagDC.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnVorschlagDC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVorschlagDC.ForeColor = System.Drawing.Color.Black;
            this.btnVorschlagDC.Location = new System.Drawing.Point(135, 122);
            this.btnVorschlagDC.Name = "btnVorschlagDC";
            this.btnVorschlagDC.Size = new System.Drawing.Size(137, 34);
            this.btnVorschlagDC.TabIndex = 1;
            this.btnVorschlagDC.Text = "Vorschlagswerte";
            this.btnVorschlagDC.UseVisualStyleBackColor = false;
            this.btnVorschlagDC.Click += new System.EventHandler(this.LblDcResetClick);
            // 
            // lblACSpecResistance
            // 
            this.lblACSpecResistance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblACSpecResistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblACSpecResistance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblACSpecResistance.Location = new System.Drawing.Point(393, 258);
            this.lblACSpecResistance.Name = "lblACSpecResistance";
            this.lblACSpecResistance.Size = new System.Drawing.Size(180, 27);
            this.lblACSpecResistance.TabIndex = 35;
            this.lblACSpecResistance.Tag = RENMENO.SDesign.Data.SDObjectNo.SDSpezWiderstandAC;
            this.lblACSpecResistance.Text = "spez. Widerstand";
            this.lblACSpecResistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblACCableMaterial
            // 
            this.lblACCableMaterial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblACCableMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblACCableMaterial.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblACCableMaterial.Location = new System.Drawing.Point(393, 228);
            this.lblACCableMaterial.Name = "lblACCableMaterial";
            this.lblACCableMaterial.Size = new System.Drawing.Size(180, 27);
            this.lblACCableMaterial.TabIndex = 33;
            this.lblACCableMaterial.Tag = RENMENO.SDesign.Data.SDObjectNo.SDKabelmaterialAC;
            this.lblACCableMaterial.Text = "Kabelmaterial";
            this.lblACCableMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDCSpecResistance
            // 
            this.lblDCSpecResistance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblDCSpecResistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDCSpecResistance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDCSpecResistance.Location = new System.Drawing.Point(57, 287);
            this.lblDCSpecResistance.Name = "lblDCSpecResistance";
            this.lblDCSpecResistance.Size = new System.Drawing.Size(180, 27);
            this.lblDCSpecResistance.TabIndex = 10;
            this.lblDCSpecResistance.Tag = RENMENO.SDesign.Data.SDObjectNo.SDSpezWiderstandGS;
            this.lblDCSpecResistance.Text = "spez. Widerstand";
            this.lblDCSpecResistance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDCCableMaterial
            // 
            this.lblDCCableMaterial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblDCCableMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDCCableMaterial.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDCCableMaterial.Location = new System.Drawing.Point(57, 257);
            this.lblDCCableMaterial.Name = "lblDCCableMaterial";
            this.lblDCCableMaterial.Size = new System.Drawing.Size(180, 27);
            this.lblDCCableMaterial.TabIndex = 8;
            this.lblDCCableMaterial.Tag = RENMENO.SDesign.Data.SDObjectNo.SDKabelmaterialGS;
            this.lblDCCableMaterial.Text = "Kabelmaterial";
            this.lblDCCableMaterial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chbCalculationAC
            // 
            this.chbCalculationAC.BackColor = System.Drawing.Color.Transparent;
            this.chbCalculationAC.Checked = true;
            this.chbCalculationAC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCalculationAC.Location = new System.Drawing.Point(397, 196);
            this.chbCalculationAC.Name = "chbCalculationAC";
            this.chbCalculationAC.Size = new System.Drawing.Size(290, 30);
            this.chbCalculationAC.TabIndex = 32;
            this.chbCalculationAC.Tag = RENMENO.SDesign.Data.SDObjectNo.SDOptionKabelAC;
            this.chbCalculationAC.Text = "für Endergebnis relevant";
            this.chbCalculationAC.UseVisualStyleBackColor = false;
            this.chbCalculationAC.CheckedChanged += new System.EventHandler(this.ChbCalculationAcCheckedChanged);
            // 
            // chbCalculationDC
            // 
            this.chbCalculationDC.BackColor = System.Drawing.Color.Transparent;
            this.chbCalculationDC.Checked = true;
            this.chbCalculationDC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbCalculationDC.Location = new System.Drawing.Point(63, 198);
            this.chbCalculationDC.Name = "chbCalculationDC";
            this.chbCalculationDC.Size = new System.Drawing.Size(290, 30);
            this.chbCalculationDC.TabIndex = 4;
            this.chbCalculationDC.Tag = RENMENO.SDesign.Data.SDObjectNo.SDOptionKabelDC;
            this.chbCalculationDC.Text = "für Endergebnis relevant";
            this.chbCalculationDC.UseVisualStyleBackColor = false;
            this.chbCalculationDC.CheckedChanged += new System.EventHandler(this.ChbCalculationDcCheckedChanged);
            // 
            // lblDCLength
            // 
            this.lblDCLength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblDCLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblDCLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDCLength.Location = new System.Drawing.Point(57, 317);
            this.lblDCLength.Name = "lblDCLength";
            this.lblDCLength.Size = new System.Drawing.Size(180, 27);
            this.lblDCLength.TabIndex = 13;
            this.lblDCLength.Tag = RENMENO.SDesign.Data.SDObjectNo.SDKabellaengeGS;
            this.lblDCLength.Text = "einfache Kabellänge";
            this.lblDCLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDCCrossSelection
            // 
            this.lblDCCrossSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblDCCrossSelection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDCCrossSelection.Location = new System.Drawing.Point(57, 348);
            this.lblDCCrossSelection.Name = "lblDCCrossSelection";
            this.lblDCCrossSelection.Size = new System.Drawing.Size(180, 27);
            this.lblDCCrossSelection.TabIndex = 16;
            this.lblDCCrossSelection.Tag = RENMENO.SDesign.Data.SDObjectNo.SDQueSchnittGS;
            this.lblDCCrossSelection.Text = "Leitungsquerschnitt";
            this.lblDCCrossSelection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblACLength
            // 
            this.lblACLength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblACLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblACLength.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblACLength.Location = new System.Drawing.Point(393, 288);
            this.lblACLength.Name = "lblACLength";
            this.lblACLength.Size = new System.Drawing.Size(180, 27);
            this.lblACLength.TabIndex = 38;
            this.lblACLength.Tag = RENMENO.SDesign.Data.SDObjectNo.SDKabellaengeAC;
            this.lblACLength.Text = "einfache Kabellänge";
            this.lblACLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblACCrossSelection
            // 
            this.lblACCrossSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.lblACCrossSelection.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblACCrossSelection.Location = new System.Drawing.Point(393, 318);
            this.lblACCrossSelection.Name = "lblACCrossSelection";
            this.lblACCrossSelection.Size = new System.Drawing.Size(180, 27);
            this.lblACCrossSelection.TabIndex = 41;
            this.lblACCrossSelection.Tag = RENMENO.SDesign.Data.SDObjectNo.SDQueSchnittAC;
            this.lblACCrossSelection.Text = "Leitungsquerschnitt";
            this.lblACCrossSelection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDCVoltage
            // 
            this.lblDCVoltage.BackColor = System.Drawing.Color.Transparent;
            this.lblDCVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDCVoltage.Location = new System.Drawing.Point(172, 39);
            this.lblDCVoltage.Name = "lblDCVoltage";
            this.lblDCVoltage.Size = new System.Drawing.Size(125, 23);
            this.lblDCVoltage.TabIndex = 55;
            this.lblDCVoltage.Text = "3~400 V";
            this.lblDCVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudACSpecResistance
            // 
            this.nudACSpecResistance.DecimalPlaces = 4;
            this.nudACSpecResistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudACSpecResistance.Location = new System.Drawing.Point(586, 262);
            this.nudACSpecResistance.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudACSpecResistance.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudACSpecResistance.Name = "nudACSpecResistance";
            this.nudACSpecResistance.Size = new System.Drawing.Size(60, 20);
            this.nudACSpecResistance.TabIndex = 36;
            this.nudACSpecResistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudACSpecResistance.Value = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudACSpecResistance.ValueChanged += new System.EventHandler(this.NudAcSpecResistanceValueChanged);
            // 
            // nudDCSpecResistance
            // 
            this.nudDCSpecResistance.DecimalPlaces = 4;
            this.nudDCSpecResistance.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudDCSpecResistance.Location = new System.Drawing.Point(252, 291);
            this.nudDCSpecResistance.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDCSpecResistance.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudDCSpecResistance.Name = "nudDCSpecResistance";
            this.nudDCSpecResistance.Size = new System.Drawing.Size(60, 20);
            this.nudDCSpecResistance.TabIndex = 11;
            this.nudDCSpecResistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDCSpecResistance.Value = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.nudDCSpecResistance.ValueChanged += new System.EventHandler(this.NudDcSpecResistanceValueChanged);
            // 
            // nudDCLength
            // 
            this.nudDCLength.DecimalPlaces = 1;
            this.nudDCLength.Location = new System.Drawing.Point(252, 321);
            this.nudDCLength.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudDCLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDCLength.Name = "nudDCLength";
            this.nudDCLength.Size = new System.Drawing.Size(60, 20);
            this.nudDCLength.TabIndex = 14;
            this.nudDCLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDCLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDCLength.ValueChanged += new System.EventHandler(this.NudDcLengthValueChanged);
            // 
            // nudACLength
            // 
            this.nudACLength.DecimalPlaces = 1;
            this.nudACLength.Location = new System.Drawing.Point(586, 291);
            this.nudACLength.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudACLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudACLength.Name = "nudACLength";
            this.nudACLength.Size = new System.Drawing.Size(60, 20);
            this.nudACLength.TabIndex = 39;
            this.nudACLength.Tag = 0;
            this.nudACLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudACLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudACLength.ValueChanged += new System.EventHandler(this.NudAcLengthValueChanged);
            // 
            // CablingPanel
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.lblDCVoltage);
            this.Controls.Add(this.btnVorschlagDC);
            this.Controls.Add(this.btnVorschlagAC);
            this.Controls.Add(this.nudACSpecResistance);
            this.Controls.Add(this.nudDCSpecResistance);
            this.Controls.Add(this.lblImage);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.lblStringB);
            this.Controls.Add(this.lblStringC);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.lblACSpecResistance);
            this.Controls.Add(this.cmbACCableMaterial);
            this.Controls.Add(this.lblACCableMaterial);
            this.Controls.Add(this.cmbDCCableMaterial);
            this.Controls.Add(this.lblDCSpecResistance);
            this.Controls.Add(this.lblDCCableMaterial);
            this.Controls.Add(this.chbCalculationAC);
            this.Controls.Add(this.lblLEDResistanceAC);
            this.Controls.Add(this.lblLEDACPowerLossW);
            this.Controls.Add(this.lblLEDACPowerLossP);
            this.Controls.Add(this.lblACVoltageDrop);
            this.Controls.Add(this.lblACResistance);
            this.Controls.Add(this.lblACPowerLossW);
            this.Controls.Add(this.lblACPowerLossP);
            this.Controls.Add(this.lblLEDResistanceDC);
            this.Controls.Add(this.lblLEDDCPowerLossW);
            this.Controls.Add(this.lblLEDDCPowerLossP);
            this.Controls.Add(this.lblDCVoltageDrop);
            this.Controls.Add(this.lblDCResistance);
            this.Controls.Add(this.lblDCPowerLossW);
            this.Controls.Add(this.lblDCPowerLossP);
            this.Controls.Add(this.lblStringA);
            this.Controls.Add(this.chbCalculationDC);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudDCLength);
            this.Controls.Add(this.lblDCLength);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblDCCrossSelection);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cmbDCCrossSection);
            this.Controls.Add(this.lblVerlustleistgP2);
            this.Controls.Add(this.nudACLength);
            this.Controls.Add(this.lblACLength);
            this.Controls.Add(this.lblQuerschnitt2);
            this.Controls.Add(this.lblACCrossSelection);
            this.Controls.Add(this.lblWiderstand2);
            this.Controls.Add(this.lblSpgAbfall2);
            this.Controls.Add(this.lblVerlustleistgW2);
            this.Controls.Add(this.cmbACCrossSection);
            this.Controls.Add(this.headerPnlVerkablg1);
            this.Controls.Add(this.headerPnlVerkablg0);
            this.Controls.Add(this.lblVKHinweis1);
            this.Location = new System.Drawing.Point(0, 30);
            this.Name = "CablingPanel";
            this.Size = new System.Drawing.Size(748, 560);
            ((System.ComponentModel.ISupportInitialize)(this.nudACSpecResistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDCSpecResistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDCLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudACLength)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
