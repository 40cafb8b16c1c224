/*
 * A WinForms control that shows a summary of the planned system as a column of twenty stacked
 * labels: location, module types A, B and C, inclination and azimuth, string layout, and inverter.
 * The constructor builds the rows and registers handlers with SDAccessLayer; each handler re-reads
 * the objects it needs and rewrites fixed row indices. Row indices depend on the _isMulti and
 * _isStringC flags, which SetIsMultiString sets from the inverter before it repaints every other
 * section. SetModuleTypeAData ends by calling SetAzimuthInclination and SetModuleStrings, so those
 * rows are written after the module rows. Small buttons beside the rows open DataSheetDialog with
 * the inverter or module data.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using RENMENO.SDesign.Data;
using RENMENO.SDesign.System;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.Data.Inverter;

namespace GUI1Main.Panel
{
    public class SystemPanel : System.Windows.Forms.UserControl
    {
        #region Member

        private ToolTip _toolTip;
        /// <summary>
        /// Set from the inverter's IsMultiString category. When false, rows 9 to 11 are cleared and
        /// module A's data may spread over several rows.
        /// </summary>
        private bool _isMulti;
        private bool _isReactivePoxer;
        /// <summary>
        /// True only when the inverter reports exactly 3 in GetrennteEingaenge. It shifts most row
        /// indices up by one and moves the buttons to match.
        /// </summary>
        private bool _isStringC;
        /// <summary>
        /// Upper bound of the per-string loops in SetAzimuthInclination and SetModuleStrings. Those
        /// loops also stop at their three row slots, so a value above 3 still fills at most three
        /// rows.
        /// </summary>
        private int _inputStrings;

        private SDAccessLayer _sdAccessLayer;
        private ITranslate _translator;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnInverter;
        private System.Windows.Forms.Button btnModuleC;
        private System.Windows.Forms.Button btnModuleB;
        private System.Windows.Forms.Button btnModuleA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// Row N sits at y = 2 + 28·N, so the index is the visual row that every handler addresses.
        /// The labels are created in CreateSystemPanel; until then the slots are null.
        /// </summary>
        private Label[] _lblSystemInfo = new Label[20];
        
        #endregion

        #region Konstruktor

        public SystemPanel(SDAccessLayer accessLayer, ITranslate translate)
        {
            // In WinForms z-order, controls added earlier sit in front. The designer adds the
            // buttons and their backing labels here, before CreateSystemPanel adds the rows, so
            // they draw above the row labels.
            InitializeComponent();

            _sdAccessLayer = accessLayer;
            _translator = translate;

            _toolTip = new ToolTip();
            _toolTip.AutoPopDelay = 30000;
            
            // This must run before anything below, since ChangeLanguage, the font changes and
            // DrawBlankLine all index into _lblSystemInfo.
            CreateSystemPanel();

            //Unsichbar setzen - Dataellbtn
            this.btnInverter.Visible = false;
            // label2 is the backing label of btnModuleC and is hidden with it; SetModuleTooltip
            // later toggles the pair together.
            this.btnModuleC.Visible = false;
            this.btnModuleB.Visible = false;
            this.btnModuleA.Visible = false;
            this.label2.Visible = false;

            // Fills the rows once from the current object values, so the panel has content before
            // any change event arrives.
            ChangeLanguage();

            // In the default layout, rows 0, 3 and 12 are section headers: location, module A and
            // inverter. Headers use the header font and are narrowed to 160 px, leaving room for a
            // button at x=163.
            _lblSystemInfo[0].Font = SDesignGlobal.HeaderHelpFont;
            _lblSystemInfo[3].Font = SDesignGlobal.HeaderHelpFont;
            _lblSystemInfo[3].Size = new Size(160, 26);
            _lblSystemInfo[12].Font = SDesignGlobal.HeaderHelpFont;
            _lblSystemInfo[12].Size = new Size(160, 26);

            DrawBlankLine(2);
            DrawBlankLine(9);
            DrawBlankLine(10);
            DrawBlankLine(11);

            // Several object numbers share one handler. Those handlers mostly ignore sender and
            // fetch every object they need from the access layer, so they behave the same
            // whichever registration triggered them.
            _sdAccessLayer.RegisterValueHandler(this.SetIsMultiString, SDObjectNo.IsMultistring);
            _sdAccessLayer.RegisterValueHandler(this.SetAzimuthInclination , SDObjectNo.Azimuth, false, true);
            _sdAccessLayer.RegisterValueHandler(this.SetAzimuthInclination, SDObjectNo.Inclination, false, true);
            _sdAccessLayer.RegisterValueHandler(this.SetAzimuthInclination , SDObjectNo.StringsAzimuth, false, true);

            _sdAccessLayer.RegisterValueHandler(this.SetLocation, SDObjectNo.LocationGroup);
            _sdAccessLayer.RegisterValueHandler(this.SetLocation, SDObjectNo.LocationIndex);
            _sdAccessLayer.RegisterValueHandler(this.SetModuleTypeAData, SDObjectNo.ModuleTypeA);
            _sdAccessLayer.RegisterValueHandler(this.SetModuleTypDataSheet, SDObjectNo.ModuleTypeB);
            _sdAccessLayer.RegisterValueHandler(this.SetModuleTypDataSheet, SDObjectNo.ModuleTypeC);
            _sdAccessLayer.RegisterValueHandler(this.SetModuleTooltip,SDObjectNo.ModuleTooltipA);
            _sdAccessLayer.RegisterValueHandler(this.SetModuleTooltip,SDObjectNo.ModuleTooltipB);
            _sdAccessLayer.RegisterValueHandler(this.SetModuleTooltip,SDObjectNo.ModuleTooltipC);
            _sdAccessLayer.RegisterValueHandler(this.SetInverterDataSheet, SDObjectNo.InverterTypeHead);
            _sdAccessLayer.RegisterValueHandler(this.SetInverterNumber, SDObjectNo.NumberOfInverter, false, true);
            _sdAccessLayer.RegisterValueHandler(this.SetInverterTooltip, SDObjectNo.InverterTooltip);
            _sdAccessLayer.RegisterValueHandler(this.SetModuleStrings, SDObjectNo.GUImodulesPerStringNumber, false, true);
            _sdAccessLayer.RegisterValueHandler(this.SetModuleStrings, SDObjectNo.GUIstringNumber, false, true);

            // Description changes go to separate handlers. For the inverter, the full data-sheet
            // repaint is reused.
            _sdAccessLayer.RegisterDescriptionHandler(this.SetModuleDescription, SDObjectNo.ModuleTypeA);
            _sdAccessLayer.RegisterDescriptionHandler(this.SetModuleDescription, SDObjectNo.ModuleTypeB);
            _sdAccessLayer.RegisterDescriptionHandler(this.SetModuleDescription, SDObjectNo.ModuleTypeC);
            _sdAccessLayer.RegisterDescriptionHandler(this.SetInvertDescrition, SDObjectNo.InverterTypeHead);
        }

        /// <summary>
        /// Calls the text-bearing handlers directly, with freshly fetched objects and SDEventArgs
        /// built from IsValid. SetInverterDataSheet takes validity from the object itself and
        /// ignores e, so the IsMultistring number passed there has no effect.
        /// </summary>
        public void ChangeLanguage()
        {
            SetInverterDataSheet(_sdAccessLayer.GetSDObject(SDObjectNo.InverterTypeHead), new SDEventArgs(SDObjectNo.IsMultistring, _sdAccessLayer.IsValid(SDObjectNo.IsMultistring)));
            SetLocation(_sdAccessLayer.GetSDObject(SDObjectNo.LocationGroup), new SDEventArgs(SDObjectNo.LocationGroup, _sdAccessLayer.IsValid(SDObjectNo.LocationGroup)));
            SetModuleTypeAData(_sdAccessLayer.GetSDObject(SDObjectNo.ModuleTypeA), new SDEventArgs(SDObjectNo.ModuleTypeA, _sdAccessLayer.IsValid(SDObjectNo.ModuleTypeA)));
            SetModuleTypDataSheet(_sdAccessLayer.GetSDObject(SDObjectNo.ModuleTypeB), new SDEventArgs(SDObjectNo.ModuleTypeB, _sdAccessLayer.IsValid(SDObjectNo.ModuleTypeB)));
            SetModuleTypDataSheet(_sdAccessLayer.GetSDObject(SDObjectNo.ModuleTypeC), new SDEventArgs(SDObjectNo.ModuleTypeC, _sdAccessLayer.IsValid(SDObjectNo.ModuleTypeC)));
        }

        #endregion 

        #region Changing handler


        /// <summary>
        /// Any description change rewrites the whole inverter section, because the header row holds
        /// that description.
        /// </summary>
        private void SetInvertDescrition(object sender, SDEventArgs e)
        {
            SetInverterDataSheet(sender, e);
        }

        private void SetInverterTooltip(Object sender, SDEventArgs e)
        {
            // The info button is offered only while the inverter tooltip object is valid.
            this.btnInverter.Visible = e.IsValid;
        }

        private void SetInverterDataSheet(Object sender, SDEventArgs e)
        {
            // Rows for the inverter header and its first data line: 12 and 13 by default, or 14
            // and 15 when rows 12 and 13 are taken by the third string.
            int[] cellNo = new int[] { 12, 13 };

            if (_isStringC)
            {
                cellNo = new int[] { 14, 15 };
            }

            // Any other sender type leaves the section unchanged.
            if (sender is SDTableObject)
            {
                SDTableObject dataObject = (SDTableObject)sender;
                String[] dataString = dataObject.ValueToString();

                if (dataObject.IsValid)
                {
                    _lblSystemInfo[cellNo[0]].Font = SDesignGlobal.HeaderHelpFont;
                    _lblSystemInfo[cellNo[0]].Size = new System.Drawing.Size(160, 26);

                    SDesignGlobal.SetValue(_lblSystemInfo[cellNo[0]], _sdAccessLayer.GetDescription (SDObjectNo.InverterTypeHead ));

                    // Each entry of ValueToString goes to its own row from cellNo[1] on. The entry
                    // count must stay within 20 − cellNo[1], so at most 7 entries by default.
                    for (int i = 0; i < dataString.Length; i++)
                    {
                        if (i == 0)
                        {
                            // The first line is prefixed with the inverter count. For example, a
                            // count of 2 gives "2 x <first entry>".
                            SDesignGlobal.SetValue(_lblSystemInfo[cellNo[1] + i], _sdAccessLayer.ValueToString (SDObjectNo.NumberOfInverter ,0) + " x " + dataString[i]);
                        }
                        else
                        {
                            SDesignGlobal.SetValue(_lblSystemInfo[cellNo[1] + i], dataString[i]);
                        }
                    }
                }
                else
                {
                    SDesignGlobal.SetValue(_lblSystemInfo[cellNo[0]], _sdAccessLayer.GetDescription( SDObjectNo.InverterTypeHead ));
                    SDesignGlobal.SetValue(_lblSystemInfo[cellNo[1]], _sdAccessLayer.GetInformation( SDObjectNo.InverterTypeHead ));

                    // Clears every row below the information line down to the end of the array,
                    // removing leftover data lines from an earlier valid inverter.
                    for (int i = cellNo[1] + 1; i < _lblSystemInfo.Length; i++)
                    {
                        DrawBlankLine(i);
                    }                
                }
            }
        }

        private void SetInverterNumber(Object sender, SDEventArgs e)
        {
            if (sender is SDNumericObject)
            {
                // This is the same row that SetInverterDataSheet prefixes with the count: 13 by
                // default, 15 with _isStringC.
                int cellNo = 13;

                if (_isStringC)
                {
                    cellNo = 15;
                }

                // The hard cast assumes the InverterTypeHead object is always an SDTableObject.
                SDTableObject dataObject = (SDTableObject)_sdAccessLayer.GetSDObject(SDObjectNo.InverterTypeHead);
                String[] dataString = dataObject.ValueToString();

                // With a count of 0 or an invalid inverter, nothing is written and the row keeps
                // its previous text.
                if (dataObject.IsValid & ((SDNumericObject)sender).Value(0) != 0)
                {
                    SDesignGlobal.SetValue(_lblSystemInfo[cellNo], ((SDNumericObject)sender).ValueToString(0) + " x " + dataString[0]);
                }
            }
        }

        private void SetModuleDescription(Object sender, SDEventArgs e)
        {
            // Rows for the module A and B headers. The C header always uses row 10, which is only
            // in use with _isStringC.
            int[] cellNo = new int[] { 3, 7 };
            if (_isStringC)
            {
                cellNo = new int[] { 2, 6 };
            }

            if (sender is SDTableObject)
            {
                SDTableObject dataObject = (SDTableObject)sender;
                // B is written only for multi-string inverters and C only in the three-input
                // layout; otherwise those rows are not theirs to touch.
                if (e.ObjectNo == SDObjectNo.ModuleTypeA)
                {
                    SDesignGlobal.SetValue(_lblSystemInfo[cellNo[0]], dataObject.Description);
                }
                else if (e.ObjectNo == SDObjectNo.ModuleTypeB & _isMulti)
                {
                    SDesignGlobal.SetValue(_lblSystemInfo[cellNo[1]], dataObject.Description);
                }
                else if (e.ObjectNo == SDObjectNo.ModuleTypeC & _isStringC)
                {
                    SDesignGlobal.SetValue(_lblSystemInfo[10], dataObject.Description);
                }
            }

        }

        private void SetModuleTooltip(Object sender, SDEventArgs e)
        {
            if (e.ObjectNo == SDObjectNo.ModuleTooltipA)
            {
                // Each module info button follows the validity of its own tooltip table.
                this.btnModuleA.Visible = e.IsValid;
            }
            else if (e.ObjectNo == SDObjectNo.ModuleTooltipB)
            {
                this.btnModuleB.Visible = e.IsValid;
            }
            else if (e.ObjectNo == SDObjectNo.ModuleTooltipC)
            {
                this.btnModuleC.Visible = e.IsValid;
                this.label2.Visible = e.IsValid;

            }
        }

        private void SetModuleTypDataSheet(Object sender, SDEventArgs e)
        {
            // Header and data rows for module B: 7 and 8 by default, or 6 and 7 with _isStringC.
            // Module C always uses rows 10 and 11.
            int[] cellNo = new int[] {7, 8};
            if (_isStringC)
            {
                cellNo = new int[] { 6, 7 };
            }

            if (sender is SDTableObject)
            {
                SDTableObject dataObject = (SDTableObject)sender;
                String[] dataString = dataObject.ValueToString();

                if (e.ObjectNo == SDObjectNo.ModuleTypeB & e.IsValid  & _isMulti)
                {
                    _lblSystemInfo[cellNo[0]].Font = SDesignGlobal.HeaderHelpFont;
                    _lblSystemInfo[cellNo[0]].Size = new System.Drawing.Size(160, 26);
                    SDesignGlobal.SetValue(_lblSystemInfo[cellNo[0]], dataObject.Description);
                    SDesignGlobal.SetValue(_lblSystemInfo[cellNo[1]], dataString[0]);
                }
                else if (e.ObjectNo == SDObjectNo.ModuleTypeC & e.IsValid  & _isStringC)
                {
                    _lblSystemInfo[10].Font = SDesignGlobal.HeaderHelpFont;
                    _lblSystemInfo[10].Size = new System.Drawing.Size(160, 26);
                    SDesignGlobal.SetValue(_lblSystemInfo[10], dataObject.Description);
                    SDesignGlobal.SetValue(_lblSystemInfo[11], dataString[0]);
                }
                else
                {
                    _lblSystemInfo[10].Font = SDesignGlobal.StandartFont;
                    _lblSystemInfo[10].Size = new System.Drawing.Size(206, 26);
                    DrawBlankLine(11);
                }
                // Module A is repainted after every B or C change, because its non-multi layout
                // writes into rows 7 to 11, which B and C also use.
                SetModuleTypeAData(_sdAccessLayer.GetSDObject(SDObjectNo.ModuleTypeA), new SDEventArgs(SDObjectNo.ModuleTypeA, _sdAccessLayer.IsValid(SDObjectNo.ModuleTypeA)));
            }
        }

        private void SetModuleTypeAData(Object sender, SDEventArgs e)
        {
            // Header and first data row for module A: 3 and 4 by default, or 2 and 3 with
            // _isStringC.
            int[] cellNo = new int[] { 3, 4 };
            if (_isStringC)
            {
                cellNo = new int[] { 2, 3 };
            }

            if (sender is SDTableObject)
            {
                SDTableObject dataObject = (SDTableObject)sender;
                String[] dataString = dataObject.ValueToString();

                // The header is set even when the object is invalid, so the row always shows which
                // module slot it describes.
                _lblSystemInfo[cellNo[0]].Font = SDesignGlobal.HeaderHelpFont;
                _lblSystemInfo[cellNo[0]].Size = new System.Drawing.Size(160, 26);

                SDesignGlobal.SetValue(_lblSystemInfo[cellNo[0]], dataObject.Description);
            
                if (e.IsValid)
                {
                    // With a single string, A's data lines fill consecutive rows. Rows 7 and 10
                    // are first reset from header style, because they may still be formatted as B
                    // or C headers.
                    if (!_isMulti)
                    {
                        _lblSystemInfo[7].Font = SDesignGlobal.StandartFont;
                        _lblSystemInfo[7].Size = new System.Drawing.Size(206, 26);
                        _lblSystemInfo[10].Font = SDesignGlobal.StandartFont;
                        _lblSystemInfo[10].Size = new System.Drawing.Size(206, 26);

                        for (int i = 0; i < dataString.Length; i++)
                        {
                            SDesignGlobal.SetValue(_lblSystemInfo[cellNo[1] + i], dataString[i]);
                        }
                    }
                    else
                    {
                        // For multi-string systems only the first entry is shown, because the rows
                        // below belong to the per-string lines and to B and C.
                        SDesignGlobal.SetValue(_lblSystemInfo[cellNo[1]], dataString[0]);
                    }
                }
                else
                {
                    SDesignGlobal.SetValue(_lblSystemInfo[cellNo[1]], dataObject.Information);
                    // Row 6 is cleared in both cases, and for single-string systems rows 7 to 11
                    // as well, so that no data from an earlier valid module remains.
                    DrawBlankLine(6);

                    if (!_isMulti)
                    {
                        DrawBlankLine(7);
                        DrawBlankLine(8);
                        DrawBlankLine(9);
                        DrawBlankLine(10);
                        DrawBlankLine(11);
                    }
                }

                // These run last on purpose. In the single-string case with A valid, they write
                // rows 8 and 9 on top of the data lines placed above.
                SetAzimuthInclination(sender, e);
                SetModuleStrings(sender, e);
            }
        }

        private void SetIsMultiString(Object sender, SDEventArgs e)
        {
            // A sender that is not an inverter object leaves the flags as they are, but the
            // repaint below still runs.
            if (sender is SDDataBaseObject<InverterData>)
            {
                if (e.IsValid)
                {
                    SDDataBaseObject<InverterData> inverter = (SDDataBaseObject<InverterData>)sender;
                    
                    // Multsitringsystem => Ja/Nein
                    _isMulti = inverter.Value.CheckForCategory(SDInverterCategory.IsMultiString);
                    _isReactivePoxer = inverter.Value.CheckForCategory(SDInverterCategory.OnlyReactivePower);

                    _inputStrings = inverter.Value.GetrennteEingaenge;

                    // Three inputs need a third per-string row, which uses rows 12 and 13. The
                    // inverter section therefore moves to 14 and 15, and the former header rows 3,
                    // 12 and 7 go back to standard style.
                    if (_inputStrings == 3)
                    {
                        _isStringC = true;

                        _lblSystemInfo[3].Font = SDesignGlobal.StandartFont;
                        _lblSystemInfo[3].Size = new Size(206, 26);
                        _lblSystemInfo[12].Font = SDesignGlobal.StandartFont;
                        _lblSystemInfo[12].Size = new Size(206, 26);

                        _lblSystemInfo[7].Font = SDesignGlobal.StandartFont;
                        _lblSystemInfo[7].Size = new Size(206, 26);
                        
                        // The buttons move up one row pitch. For example, btnModuleA goes from
                        // y=88 (row 3, y=86) to y=59 (row 2, y=58), and btnInverter goes from row
                        // 12 (y=338) to row 14 (y=394).
                        btnInverter.Location = new Point(163, 396);
                        label1.Location = new Point(155, 394);

                        btnModuleB.Location = new Point(163, 171);
                        label3.Location = new Point(155, 170);

                        btnModuleA.Location = new Point(163, 59);
                        label4.Location = new Point(155, 57);
                    }
                    else
                    {
                        _isStringC = false;
                        SetStyleforNoStringC();
                    }
                }
                else
                {
                    // With an invalid inverter, the panel falls back to the single-string layout.
                    // The three-input layout is undone only if it was active.
                    _isMulti = false;

                    if (_isStringC)
                    {
                        _isStringC = false;
                        SetStyleforNoStringC();
                    }
                }
            }

            if (!_isMulti)
            {
                DrawBlankLine(9);
                DrawBlankLine(10);
                DrawBlankLine(11);
            }

            // After the flags change, all dependent sections are repainted, because their row
            // indices may have shifted.
            SetAzimuthInclination(sender, e);

            SetModuleTypeAData(_sdAccessLayer.GetSDObject(SDObjectNo.ModuleTypeA), new SDEventArgs(SDObjectNo.ModuleTypeA, _sdAccessLayer.IsValid(SDObjectNo.ModuleTypeA)));
            SetModuleTypDataSheet(_sdAccessLayer.GetSDObject(SDObjectNo.ModuleTypeB), new SDEventArgs(SDObjectNo.ModuleTypeB, _sdAccessLayer.IsValid(SDObjectNo.ModuleTypeB)));
            SetModuleTypDataSheet(_sdAccessLayer.GetSDObject(SDObjectNo.ModuleTypeC), new SDEventArgs(SDObjectNo.ModuleTypeC, _sdAccessLayer.IsValid(SDObjectNo.ModuleTypeC)));
        }

        /// <summary>
        /// Restores the default layout. The buttons return to their designer positions beside rows
        /// 12, 7 and 3, and rows 2, 10 and 11 are cleared of content from the three-input layout.
        /// </summary>
        private void SetStyleforNoStringC()
        {
            _lblSystemInfo[2].Size = new Size(206, 26);

            _lblSystemInfo[14].Font = SDesignGlobal.StandartFont;
            _lblSystemInfo[14].Size = new Size(206, 26);
            _lblSystemInfo[6].Font = SDesignGlobal.StandartFont;
            _lblSystemInfo[6].Size = new Size(206, 26);
            _lblSystemInfo[10].Font = SDesignGlobal.StandartFont;
            _lblSystemInfo[10].Size = new Size(206, 26);

            DrawBlankLine(2);
            DrawBlankLine(10);
            DrawBlankLine(11);

            btnInverter.Location = new Point(163, 340);
            label1.Location = new Point(155, 338);

            btnModuleB.Location = new Point(163, 199);
            label3.Location = new Point(155, 198);

            btnModuleA.Location = new Point(163, 88);
            label4.Location = new Point(155, 86);
        }

        private void SetLocation(Object sender, SDEventArgs e)
        {


            // The variable locatoinIndex holds the LocationGroup object and locationGroup holds
            // LocationIndex. Both are read from the access layer, so sender and e are not used.
            SDStringTable locatoinIndex = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.LocationGroup);
            _lblSystemInfo[0].Text = _translator.GetString("lblPVStandortText");

            SDStringTable locationGroup = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.LocationIndex);
            SDListStringTableItem loc = locatoinIndex[0];

            // An ID of 0 in the first item, or an invalid object, shows the translated default
            // text instead of a location.
            if (loc.ID == 0 | !locatoinIndex.IsValid)
            {
                _lblSystemInfo[1].Text = _translator.GetString("strStartOrt");
                return;
            }

            // Row 1 reads "<LocationIndex text>; <LocationGroup text>", using the first item of
            // each table.
            _lblSystemInfo[1].Text = locationGroup[0].Text + "; " + locatoinIndex[0].Text;

        }

        private void SetAzimuthInclination(Object sender, SDEventArgs e)
        {
            // Row slots for strings 1 to 3. The third slot is row 12 in both layouts, which is why
            // the three-input layout moves the inverter header off row 12.
            int[] cellNo = new int[] { 5, 9, 12 };

            if (_isStringC)
            {
                cellNo = new int[] { 4, 8, 12 };
            }
   
            SDBoolObject xStringStrutur = (SDBoolObject)_sdAccessLayer.GetSDObject(SDObjectNo.StringsAzimuth);
            string[] dataString = new string[xStringStrutur.Count];

            // With an empty StringsAzimuth object, nothing is written, and these rows keep
            // whatever they held before.
            if (xStringStrutur.Count != 0)
            {
                SDNumericObject numerEingabe = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.Inclination);
                for (int i = 0; i < xStringStrutur.Count; i++)
                {
                    // A true flag for a string shows the StringsAzimuth description in place of a
                    // number. A false flag shows "<azimuth description>: <value of string
                    // i><unit>".
                    if (xStringStrutur[i])
                    {
                        dataString[i] = _sdAccessLayer.GetDescription(SDObjectNo.Azimuth) + ": " + _sdAccessLayer.GetDescription(SDObjectNo.StringsAzimuth );
                    }
                    else
                    {
                        dataString[i] = _sdAccessLayer.GetDescription(SDObjectNo.Azimuth) + ": " + _sdAccessLayer.ValueToString(SDObjectNo.Azimuth,i) + _sdAccessLayer.GetUnit(SDObjectNo.Azimuth);
                    }
                }

                if (!_isMulti)
                {
                    // For a single string with a valid module A, the line moves to row 8, below
                    // the module data lines written by SetModuleTypeAData.
                    if (_sdAccessLayer.IsValid(SDObjectNo.ModuleTypeA))
                    {
                        cellNo[0] = 8;
                    }
                    // One row holds two lines: the inclination of string 0, then after the newline
                    // the azimuth of string 0.
                    SDesignGlobal.SetValue(_lblSystemInfo[cellNo[0]],  _sdAccessLayer.GetDescription (SDObjectNo.Inclination ) + ": " + _sdAccessLayer.ValueToString (SDObjectNo.Inclination ,0) + _sdAccessLayer.GetUnit (SDObjectNo.Inclination ) + "\n" + dataString[0]);
                  
                }
                else
                {
                    for (int i = 0; i < _inputStrings; i++)
                    {
                        // Each string needs an azimuth entry, an inclination value and a row slot.
                        // For example, with _inputStrings 3 but only two inclination values, the
                        // third row is left unchanged.
                        if (i < dataString.Length & i < numerEingabe.Count & i < cellNo.Length)
                        {
                            SDesignGlobal.SetValue(_lblSystemInfo[cellNo[i]], _sdAccessLayer.GetDescription (SDObjectNo.Inclination ) + ": " + _sdAccessLayer.ValueToString (SDObjectNo.Inclination ,i) + _sdAccessLayer.GetUnit (SDObjectNo.Inclination ) + "\n" + dataString[i]);
                        }
                    }
                }
            }
        }

        private void SetModuleStrings(Object sender, SDEventArgs e)
        {
            // Row slots for the string counts of strings 1 to 3. Each sits one row below the
            // matching inclination row, and slot 13 in the three-input layout is free because the
            // inverter moved to 14 and 15.
            int[] cellNo = new int[] { 6, 10, 13 };

            if (_isStringC)
            {
                cellNo = new int[] { 5, 9, 13 };
            }

            SDNumericObject stringCount = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.GUIstringNumber);
            SDNumericObject modulesPerString = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.GUImodulesPerStringNumber);
            
            // This matches the row 8 shift in SetAzimuthInclination, so the string line follows
            // the inclination line at row 9.
            if (!_isMulti & _sdAccessLayer.IsValid(SDObjectNo.ModuleTypeA))
            {
                    cellNo[0] = 9;
            }

            if (_sdAccessLayer.IsValid(SDObjectNo.IsMultistring))
            {
                // Each line reads "<DruckTxt10 text>: <modules per string> x <string count>".
                // For example, values 2 and 12 give "…: 2 x 12".
                for (int i = 0; i < _inputStrings; i++)
                {
                    if (i < stringCount.Count & i < modulesPerString.Count & i < cellNo.Length)
                    {
                        SDesignGlobal.SetValue(_lblSystemInfo[cellNo[i]],_translator.GetString("DruckTxt10") + ": " + modulesPerString.ValueToString (i) + " x " + stringCount.ValueToString (i));
                    }
                }
            }
            else
            {
                // Without a valid inverter, only the first two slots are cleared. Slot 13 is left
                // alone because it is the inverter row by default.
                DrawBlankLine(cellNo[0]);
                DrawBlankLine(cellNo[1]);
            }
        }

        #endregion

        #region private Methoden

        private void CreateSystemPanel()
        {
            // Running y position of the next row. It starts at 2 and grows by 28 for each row, so
            // 26-px labels leave a 2-px gap. Row 19 ends at y=560, inside the panel's 568-px
            // height.
            int zeilenabstand = 2;

            // Layout is suspended while the twenty labels are configured and added in one AddRange
            // call.
            this.SuspendLayout();

            for (int i = 0; i < _lblSystemInfo.Length; i++)
            {
                _lblSystemInfo[i] = new System.Windows.Forms.Label();
                _lblSystemInfo[i].BackColor = Color.FromArgb(238, 238, 238);
                _lblSystemInfo[i].Location = new System.Drawing.Point(2, zeilenabstand);
                zeilenabstand += 28;
                _lblSystemInfo[i].Name = "lblSysInfo" + i;
                // This placeholder text stays visible only until ChangeLanguage or a handler
                // rewrites or clears the row.
                _lblSystemInfo[i].Text = "Test";
                _lblSystemInfo[i].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                _lblSystemInfo[i].Size = new System.Drawing.Size(206, 26);
                // Tag holds the row index, which matches the array index and the vertical slot.
                _lblSystemInfo[i].Tag = i;
            }

            this.Controls.AddRange(_lblSystemInfo);

            this.ResumeLayout();
            this.Visible = true;
        }

       /// <summary>
       /// Empties a row through SDesignGlobal.SetValue. zeileNo must be between 0 and 19.
       /// </summary>
       private void DrawBlankLine(int zeileNo)
        {
            SDesignGlobal.SetValue(_lblSystemInfo[zeileNo],String.Empty );
        }

        #endregion

        #region Button-Click

        private void BtnInverterClick(object sender, EventArgs e)
        {
            DataSheetDialog dialog = new DataSheetDialog(_translator);
            dialog.TitelText = _sdAccessLayer.GetDescription (SDObjectNo.InverterTypeHead );

            SDTableObject invTable = (SDTableObject)_sdAccessLayer.GetSDObject (SDObjectNo.InverterTooltip);

            // Entry 0 becomes the dialog header; entries from 1 on become the body lines.
            string[] dataText = invTable.ValueToString();
            string[] dataTable;

            // Body size: all entries but the header, plus 4 blank separators, minus entry 10
            // unless reactive power is set. For a table of 20 entries, that gives 19 − 1 + 4 = 22
            // = 20 + 2 slots without reactive power, or 23 with it.
            if (_isReactivePoxer)
            {
                dataTable = new String[dataText.Length + 3];
            }
            else
            {
                dataTable = new String[dataText.Length + 2];
            }

            dialog.HeaderText = dataText[0];

            int j = 0;
            for (int i = 1; i < dataText.Length; i++)
            {
                // Entry 10 is copied only for reactive-power inverters. The i++ then skips past
                // it, so the code below copies entry 11 in the same pass.
                if (i == 10)
                {
					if (_isReactivePoxer)
                    {
						dataTable[j] = dataText[i];
						j++;
					}
                    i++;
                }

                // A blank line is inserted before entries 7, 13, 15 and 16, splitting the sheet
                // into groups. j can run ahead of i because of these inserts.
                if (i == 7 || i == 13 || i == 15 || i == 16)
                {
                    dataTable[j] = String.Empty;
                    j++;
                }
                dataTable[j] = dataText[i];				
				j++;
            }
            dialog.DataText = dataTable;

            dialog.ShowDialog();
        }

        private void BtnModuleAClick(object sender, EventArgs e)
        {
            // Module A's button shows the tooltip table for A, titled with the module type A
            // description.
            SDTableObject moduleDataTable = (SDTableObject)_sdAccessLayer.GetSDObject (SDObjectNo.ModuleTooltipA);
            ModuleDataSheetDialog(moduleDataTable, _sdAccessLayer.GetDescription (SDObjectNo.ModuleTypeA ));
        }

        /// <summary>
        /// Builds a 28-line module sheet. With 29 entries, 25 are copied plus 3 blanks, which fills
        /// the 28 slots exactly.
        /// </summary>
        private void ModuleDataSheetDialog(SDTableObject data, string titel)
        {
            DataSheetDialog dialog = new DataSheetDialog(_translator);

            string[] dataText = data.ValueToString();
            string[] dataTable = new String[28];

            dialog.TitelText = titel;
            // Entries 0 and 1 are cast to string objects, and their first values form the header
            // "<entry 0>: <entry 1>".
            SDStringObject hersteller = (SDStringObject)data[0];
            SDStringObject typ = (SDStringObject)data[1];

            dialog.HeaderText = hersteller[0] + ": " + typ[0];

            int j = 0;
            // The last four entries are not copied as lines of their own; they appear only in
            // parentheses after entries 16 to 19.
            for (int i = 0; i < dataText.Length - 4; i++)
            {
                // The check is on the output index, so blank separators land at fixed output
                // positions 8, 16 and 22, whatever the input index is.
                if (j == 8 || j == 16 || j == 22)
                {
                    dataTable[j] = string.Empty;
                    ++j;
                }

                if (i == 16 || i == 17 || i == 18 || i == 19)
                {
                    // For example, entry 16 shows as "<entry 16> ( <entry 25> )". This needs at
                    // least 29 entries so that entry 19 can read entry 28.
                    dataTable[j] = dataText[i] + " ( " + dataText[i + 9] + " )";
                }
                else
                {
                    dataTable[j] = dataText[i];
                }
                j++;
            }

            dialog.DataText = dataTable;

            dialog.ShowDialog();
        }

        private void BtnModuleCClick(object sender, EventArgs e)
        {
            // Module C's button shows the C tooltip table, titled with the module type C
            // description.
            SDTableObject moduleDataTable = (SDTableObject)_sdAccessLayer.GetSDObject (SDObjectNo.ModuleTooltipC);
            ModuleDataSheetDialog(moduleDataTable, _sdAccessLayer.GetDescription ( SDObjectNo.ModuleTypeC ));
        }

        private void BtnModuleBClick(object sender, EventArgs e)
        {
            // Module B's button shows the B tooltip table, titled with the module type B
            // description.
            SDTableObject moduleDataTable = (SDTableObject)_sdAccessLayer.GetSDObject (SDObjectNo.ModuleTooltipB);
            ModuleDataSheetDialog(moduleDataTable, _sdAccessLayer.GetDescription (SDObjectNo.ModuleTypeB ));
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container when disposing. The row labels are
            // children in Controls and are disposed by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer places each button at x=163, over the right end of the 206-px rows, with a
        /// 50-px grey label behind it. Their default y positions line up with rows 3, 7, 10 and 12
        /// (y = 2 + 28·N), which SetStyleforNoStringC restores.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemPanel));
            this.btnInverter = new System.Windows.Forms.Button();
            this.btnModuleC = new System.Windows.Forms.Button();
            this.btnModuleB = new System.Windows.Forms.Button();
            this.btnModuleA = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnInverter
            // 
            this.btnInverter.BackColor = System.Drawing.Color.Transparent;
            this.btnInverter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInverter.Image = ((System.Drawing.Image)(resources.GetObject("btnInverter.Image")));
            this.btnInverter.Location = new System.Drawing.Point(163, 340);
            this.btnInverter.Name = "btnInverter";
            this.btnInverter.Size = new System.Drawing.Size(32, 24);
            this.btnInverter.TabIndex = 3;
            this.btnInverter.UseVisualStyleBackColor = false;
            this.btnInverter.Click += new System.EventHandler(this.BtnInverterClick);
            // 
            // btnModuleC
            // 
            this.btnModuleC.BackColor = System.Drawing.Color.Transparent;
            this.btnModuleC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModuleC.Image = ((System.Drawing.Image)(resources.GetObject("btnModuleC.Image")));
            this.btnModuleC.Location = new System.Drawing.Point(163, 283);
            this.btnModuleC.Name = "btnModuleC";
            this.btnModuleC.Size = new System.Drawing.Size(32, 23);
            this.btnModuleC.TabIndex = 2;
            this.btnModuleC.UseVisualStyleBackColor = false;
            this.btnModuleC.Click += new System.EventHandler(this.BtnModuleCClick);
            // 
            // btnModuleB
            // 
            this.btnModuleB.BackColor = System.Drawing.Color.Transparent;
            this.btnModuleB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModuleB.BackgroundImage")));
            this.btnModuleB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnModuleB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModuleB.Location = new System.Drawing.Point(163, 199);
            this.btnModuleB.Name = "btnModuleB";
            this.btnModuleB.Size = new System.Drawing.Size(32, 23);
            this.btnModuleB.TabIndex = 1;
            this.btnModuleB.UseVisualStyleBackColor = false;
            this.btnModuleB.Click += new System.EventHandler(this.BtnModuleBClick);
            // 
            // btnModuleA
            // 
            this.btnModuleA.BackColor = System.Drawing.Color.Transparent;
            this.btnModuleA.FlatAppearance.BorderSize = 0;
            this.btnModuleA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModuleA.Image = ((System.Drawing.Image)(resources.GetObject("btnModuleA.Image")));
            this.btnModuleA.Location = new System.Drawing.Point(163, 88);
            this.btnModuleA.Name = "btnModuleA";
            this.btnModuleA.Size = new System.Drawing.Size(32, 23);
            this.btnModuleA.TabIndex = 0;
            this.btnModuleA.UseVisualStyleBackColor = false;
            this.btnModuleA.Click += new System.EventHandler(this.BtnModuleAClick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.label1.Location = new System.Drawing.Point(155, 338);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 26);
            this.label1.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.label2.Location = new System.Drawing.Point(155, 282);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 26);
            this.label2.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.label3.Location = new System.Drawing.Point(155, 197);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 26);
            this.label3.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.label4.Location = new System.Drawing.Point(155, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 26);
            this.label4.TabIndex = 7;
            // 
            // SystemPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnModuleA);
            this.Controls.Add(this.btnModuleB);
            this.Controls.Add(this.btnModuleC);
            this.Controls.Add(this.btnInverter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Location = new System.Drawing.Point(785, 126);
            this.Name = "SystemPanel";
            this.Size = new System.Drawing.Size(207, 568);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
