using System;
using System.Text;
using System.Drawing;
using RENMENO.SDesign.Data;


using System.Windows.Forms;

using RENMENO.SDesign.System;

using RENMENO.SDesign.Data.ObjectList;

using RENMENO_ToolBox;

namespace GUI1Main
{
    class SDesignGlobal
    {
        /// <summary>
        /// This file name is only held here as a shared constant.
        /// </summary>
        public const string LocalTxt = "local.txt";


        // ***************************************************************************
        // Delegaten-Funktionen

        private static SDesignGlobal.SetNudMinimumDelegate setNudDel = delegate(RENMENONumericUpDownBox c, int i)
        {
            c.Minimum = i;
        };

        // in eine NumericUpDown
        private static SDesignGlobal.SetNumValueDelegate setNumValDel = delegate(RENMENONumericUpDownBox c, decimal d)
        {
            c.Value = d;
        };
        // Zeichenkette
        private static SDesignGlobal.SetValueDelegate   setValDel    = delegate(Control c, string s)
        {
            c.Text = s;
        };
        // eine Checkbox
        private static SDesignGlobal.SetBoolValueDelegate setBoolValDel = delegate(CheckBox c, bool b)
        {
            c.Checked = b;
        };
        // ein Combobox
        private static SDesignGlobal.SetCmbValueDelegate setCmbValDel = delegate(ComboBox c, double d)
        {
            c.SelectedItem = d;
        };

        private static SDesignGlobal.SetVisibleDelegate setVisibleDel = delegate(Control c, bool b)
        {
            c.Visible = b;
        };


        private delegate void SetNudMinimumDelegate(RENMENONumericUpDownBox c, int i);
        private delegate void SetNumValueDelegate( RENMENONumericUpDownBox c, decimal d);
        private delegate void SetValueDelegate(     Control c, string s);
        private delegate void SetBoolValueDelegate( CheckBox c, bool b);
        private delegate void SetCmbValueDelegate(  ComboBox c, double d);
        private delegate void SetVisibleDelegate(   Control c, bool b);


        // ***************************************************************************
        // Funktionen

        public static SDStateItems GetItem(SDProjectState state)
        {
            // This default is what callers get for any state missing from StateItem.
            SDStateItems si = new SDStateItems(SDProjectState.Undefined);
            // The loop does not stop at the first match, so if a state appeared twice the last
            // entry would win. When no entry matches, a fresh item built from
            // SDProjectState.Undefined is returned, never null.
            foreach (SDStateItems item in StateItem)
            {
                if (item.State == state)
                    si = item;
            }

            return si;
        }

        public static string AdjustPath(string Input)
        {
            // Each character that Windows forbids in a file name (\ / : * ? " < > |) becomes an
            // underscore, so "A/B:C" turns into "A_B_C". A null Input makes Regex.Replace throw.
            return System.Text.RegularExpressions.Regex.Replace(Input, @"[\\/:*?""<>|]", @"_");
        }

        public static  bool PruefeEingabeZeichen(char input)
        {
            // The leading false only lets each allowed case sit on its own line. Both '.' and ','
            // pass because the decimal separator depends on the culture. Passing a key does not
            // make the whole text a valid number, and PruefeZahlenFormatDouble checks that later.
            return (false
                    || Char.IsDigit(input)
                    || input == '.'
                    || input == ','
                    || input == 8   // Backspace
                    || input == 127 // Entf.-Taste
                   );
        }

        /// <summary>
        /// Prueft eine Zeichenkette auf Konvertierbarkeit in einen Double-Wert.
        /// input kann nach Konvertierung und Formatierung dann anschliessend verwendet werden
        /// </summary>
        /// <param name="input">Zeichenkette die in double konvertiert werden kann</param>
        /// <returns>True: Zeichenkette ist wandelbar, 
        /// False: Zeichenkette ist nicht in double wandelbar</returns>
        public static bool PruefeZahlenFormatDouble(ref string input)
        {
            bool result;
            try
            {
                // The text is parsed and then written back in the current culture's format, so
                // later code sees one normalised form. Under a culture with a comma separator,
                // "1,5" parses as 1.5 and is written back as "1,5". input is only changed when
                // parsing succeeds.
                input = double.Parse(input).ToString();
                result = true;
            }
            catch (Exception)
            {
                // Null, empty, non-numeric and out-of-range text all land here, and input keeps
                // its old value.
                result = false;
            }
            
            return result;
        }


        /// <summary>
        /// Prueft eine Zeichenkette auf Konvertierbarkeit in einen Int32-Wert.
        /// input kann nach Konvertierung und Formatierung dann anschliessend verwendet werden
        /// </summary>
        /// <param name="input">Zeichenkette die in einen Int32 konvertiert werden kann</param>
        /// <returns>True: Zeichenkette ist umwandelbar, 
        /// False: Zeichenkette ist nicht in einen Int32 wandelbar</returns>
        public static bool PruefeZahlenFormatInt32(ref string input)
        {
            bool result;
            try
            {
                // A value beyond Int32 range, such as "3000000000", throws OverflowException and
                // gives false. Decimal text such as "1.5" also fails.
                input = Int32.Parse(input).ToString();
                result = true;
            }
            catch (Exception)
            {
                result = false;
            }

            return result;
        }


        public static void SetNudMinimum(RENMENONumericUpDownBox c, int i)
        {
            if (c.InvokeRequired)
            {
                // Control.Invoke blocks until the UI thread has run the delegate. If the UI thread
                // is itself waiting on this caller, the two will deadlock.
                c.Invoke(setNudDel, c, i);
            }
            else
            {
                c.Minimum = i;
            }
        }

        public static void SetValue(System.Windows.Forms.ComboBox c, double d)
        {
            // The item is only selected if the combo box already holds that exact double in boxed
            // form. A value that is not in the list leaves the selection unchanged. Items is read
            // on the calling thread.
            if (c.Items.Contains(d) == true)
            {
                if (c.InvokeRequired)
                {
                    c.Invoke(setCmbValDel, c, d);
                }
                else
                {
                    c.SelectedItem = d;
                }
            }
        }

        public static void SetValue(CheckBox c, bool b)
        {
            if (c.InvokeRequired)
            {
                c.Invoke(setBoolValDel, c, b);
            }
            else
            {
                c.Checked = b;
            }
        }

        public static void SetValue(RENMENONumericUpDownBox c, decimal d)
        {
            // A value outside Minimum..Maximum is silently ignored. Without this check, setting
            // Value would throw ArgumentOutOfRangeException. The bounds are read on the calling
            // thread before any marshalling.
            if ((d >= c.Minimum) && (d <= c.Maximum))
            {
                if (c.InvokeRequired)
                {
                    c.Invoke(setNumValDel, c, d);
                }
                else
                {
                    c.Value = d;
                }
            }
        }

        public static void SetValue(Control c, string s)
        {
            if (c.InvokeRequired)
            {
                c.Invoke(setValDel, c, s);
            }
            else
            {
                c.Text = s;
            }
        }

        public static void SetVisible(Control c, bool b)
        {
            // Unlike .NET, Mono asks no parent for InvokeRequired and runs Invoke on the calling thread
            // while the control has no handle: showing it from a worker would create it there.
            Control owner = c;
            while (!owner.IsHandleCreated && owner.Parent != null) owner = owner.Parent;
            if (owner.InvokeRequired)
            {
                owner.Invoke(setVisibleDel, c, b);
            }
            else
            {
                c.Visible = b;
            }
        }

        /// <summary>
        /// These are shared instances, so changing one at runtime affects every form that reads it
        /// afterwards.
        /// </summary>
        public static  Color SdGray = Color.FromArgb(238, 238, 238);
        public static  Color SdOrange = Color.FromArgb(254, 206, 10);
        public static  Color SdSchwarz = Color.FromArgb(54, 66, 89);

        // Programmname
        public static  string SdProgName = "LanbeTor";

        public static  string[] RenmenoWebSites = 
            {
                "http://www.vendor.example/",
                "http://www.vendor-america.example/en_US.html/",
                "http://www.vendor-australia.example",
                "http://www.vendor-china.example/",
                "http://www.vendor-benelux.example/",
                "http://www.vendor-czech.example/",
                "http://www.vendor-france.example/",
                "http://www.vendor-hellas.example/",
                "http://www.vendor-iberica.example/",
                "http://www.vendor-italia.example/",
                "http://www.vendor-korea.example/",
                "http://www.vendor-portugal.example/",
            };
        

        public static  string RenmenoDownLoadSeite = "http://www.vendor.example/solardownload";
        // Extension für die Files
        public static  string BINExtension = ".bin";
        /// <summary>
        /// This is the project file extension. BINExtension above is kept separately from it.
        /// </summary>
        public static  string NEWExtension = ".SDPR";

        // Passwort für die PDF-Seiten
        public static  string PdfPasswort = "PDF_PASSWORD_PLACEHOLDER";

        // Pfad: Handbuch
        public static  string StrHandbuchPfad = "manual";
        public static  string StrHandbuchFile = "Handbuch LanbeTor.pdf";


        // Standartschriftart für Überschriften
        public static  Font HeaderFont = new Font("Microsoft Sans Serif", 9, FontStyle.Bold);
        // Standartschriftart fuer Hilfe-Texte
        public static Font HeaderHelpFont = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
        // Standardschrifttart für Comboboxen, Textboxen, usw.
        public static  Font StandartFont = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);

        // Zuweisen der Status
        public static  SDStateItems[] StateItem = new SDStateItems[]{
            new SDStateItems(SDProjectState.ProjectNeedsUpdate,  "d1", SDObjectNo.SDCaption_SDProjectState_ProjectNeedsUpdate),   // Unbest
            new SDStateItems(SDProjectState.P_PlanningEasy,      "d1", SDObjectNo.SDCaption_SDProjectState_P_PlanningEasy),       // Easy
            new SDStateItems(SDProjectState.ProjectCompleted,    "d1", SDObjectNo.SDCaption_SDProjectState_ProjectCompleted),     // Fertig
            new SDStateItems(SDProjectState.PV_PlantDesigned,    "d2", SDObjectNo.SDCaption_SDProjectState_PV_PlantDesigned),     // PVGen
            new SDStateItems(SDProjectState.SP_SystemParti,      "d3", SDObjectNo.SDCaption_SDProjectState_SP_SystemParti),       // Eigenverbrauch
            new SDStateItems(SDProjectState.BACKUP_PowerSupply,  "d4", SDObjectNo.SDCaption_SDProjectState_BACKUP_PowerSupply),   // Notstrom
            new SDStateItems(SDProjectState.GRID_GridConnection, "d5", SDObjectNo.SDCaption_SDProjectState_GRID_GridConnection),  // Parallelbetrieb
            new SDStateItems(SDProjectState.GRID_ConnectionPack, "d6", SDObjectNo.SDCaption_SDProjectState_GRID_ConnectionPack),  // Parallelbetrieb + Eset
            new SDStateItems(SDProjectState.RES_RenewableSource, "d7", SDObjectNo.SDCaption_SDProjectState_RES_RenewableSource),   // WindGen
            new SDStateItems(SDProjectState.TiP_TechnicalPara  , "d8", SDObjectNo.SDCaption_SDProjectState_TiP_TechnicalPara),   // Techn.Para
            new SDStateItems(SDProjectState.CNF_Single,          "d9", SDObjectNo.SDCaption_SDProjectState_CNF_Single),           // Konfigurationsassistent
            new SDStateItems(SDProjectState.CNF_DevicesReplaced,  "d11", SDObjectNo.SDCaption_SDProjectState_CNF_DevicesReplaced),       //!! ueberschrieben mit ungenutztem Zustand !! Geraete ausgetauscht
            new SDStateItems(SDProjectState.DEMO_Cassette,        "d1", SDObjectNo.SDCaption_SDProjectState_DEMO_Cassette),           // DEMO Kassette
        };


        /// <summary>
        /// DER Pfad mit dem Bildern
        /// </summary>
        public static string SdImagePath = System.IO.Path.Combine(Application.StartupPath, "images") + System.IO.Path.DirectorySeparatorChar;
        // Benutzer-Ordner
        public static string OldUserDir = "user";


        // *****************************************************************************
        // Callbacks

        private delegate void SetTextCallback(Control c, string text);
       
        /// <summary>
        /// setzen den Text in allen controls
        /// </summary>
        /// <param name="c">Control</param>
        /// <param name="tr">ITranslate</param>
        public static void SetControlText(Control c, ITranslate tr)
        {
            // alle Controls
            foreach (Control child in c.Controls)
            {
                // setzen den Text in Controls
                SetControlText(child, tr);
            }


                // Name Tag finden und abholen
                string strTextTag = GetControlText(c.Name, tr);

                // den text gefunden 
                if (strTextTag != null)
                {
                    // check whether invoke is required or not
                    if (c.InvokeRequired == false)
                    {
                        // if not required then set the desired controls text property
                        c.Text = strTextTag;
                    }
                    else
                    {
                        // if required then create callback and use invoke method on the controls ccontrol
                        SetTextCallback stcb = new SetTextCallback(SetText);
                        // invoke the callback and pass the parameters to it
                        c.Invoke(stcb, c, strTextTag);
                    }
                }
        }

        public static void SetControlText(Control c, SDAccessLayer al)
        {
            // Children are translated before their parent, depth first, so every nested control is
            // reached at any depth.
            foreach (Control child in c.Controls)
            {
                SetControlText(child, al);
            }

            string objText;
            // The "is" test already rejects null, so the null check is only there for readability.
            // Controls whose Tag is not an SDObjectNo are skipped, though their children were
            // still handled above.
            if (c.Tag != null && c.Tag is SDObjectNo)
            {
                objText = al.GetDescription((SDObjectNo)c.Tag);
                // A null description leaves the control's current text in place. An empty string,
                // however, would still overwrite it.
                if (objText != null)
                {
                    // check whether invoke is required or not
                    if (c.InvokeRequired == false)
                    {
                        // if not required then set the desired controls text property
                        c.Text = objText;
                    }
                    else
                    {
                        // if required then create callback and use invoke method on the controls ccontrol
                        SetTextCallback stcb = new SetTextCallback(SetText);
                        // invoke the callback and pass the parameters to it
                        c.Invoke(stcb, c, objText);
                    }
                }
            }
        }


        /// <summary>
        /// This callback carries the ToolTip object as well, because the marshalled call needs both
        /// the tooltip and the control.
        /// </summary>
        private delegate void SetToolTipCallback(ToolTip tp, Control c, string text);

        /// <summary>
        /// Toptips auf die Text-Steuereslemente setzen
        /// </summary>
        /// <param name="c">formular</param>
        /// <param name="tp">ToolTip-Steuereslement</param>
        /// <param name="tr">uebersetzungstabelle</param>
        public static void SetControlToolTip(Control c, ToolTip tp, ITranslate tr)
        {
            // alle Controls
            foreach (Control child in c.Controls)
            {
                // setzen den Text in Controls
                SetControlToolTip(child, tp, tr);
            }

            // den Tooltip abrufen
            string strTextTag = GetTooltip(c.Name, tr);

            // den text gefunden 
            if (!string.IsNullOrEmpty(strTextTag))
            {
                // das control hat Text
                if (!(c is System.Windows.Forms.Panel) && !( c is GroupBox))
                {
                    // mit Control invoke oder nicht?
                    if (c.InvokeRequired == true)
                    {
                        // if required then create callback and use invoke method on the controls control
                        SetToolTipCallback stcb = new SetToolTipCallback(SetToolTip);
                        // invoke the callback and pass the parameters to it
                        c.Invoke(stcb, tp, c, strTextTag);
                    }
                    else
                    {
                        // setzen das Tooltip
                        tp.SetToolTip(c, strTextTag);
                    }
                }
                // aktualisieren das Control
                foreach (Control control in c.Controls)
                {
                    // with invoke or not?
                    if (control.InvokeRequired == true)
                    {
                        // if required then create callback and use invoke method on the controls control
                        SetToolTipCallback stcb = new SetToolTipCallback(SetToolTip);
                        // invoke the callback and pass the parameters to it
                        control.Invoke(stcb, tp, control, strTextTag);
                    }
                    else
                    {
                        // setzen das Tooltip
                        tp.SetToolTip(control, strTextTag);
                    }
                }
            }
        }

        public static void SetControlToolTip(Control c, ToolTip tp, SDAccessLayer accessLayer)
        {
            // As with the text version, tooltips are applied to children first. The loop further
            // down then sets the parent's tooltip on its direct children as well, so a child that
            // has its own entry is overwritten by its parent's tooltip.
            foreach (Control child in c.Controls)
            {
                SetControlToolTip(child, tp, accessLayer);
            }

            string tooltipTag;
            // Only controls tagged with an SDObjectNo get a tooltip here. Null or empty
            // information is skipped.
            if (c.Tag != null && c.Tag is SDObjectNo)
            {
                tooltipTag = accessLayer.GetInformation((SDObjectNo)c.Tag);
                if (!string.IsNullOrEmpty(tooltipTag))
                {
                    // das control hat Text
                    if (!(c is System.Windows.Forms.Panel) && !(c is GroupBox))
                    {
                        // mit Control invoke oder nicht?
                        if (c.InvokeRequired == true)
                        {
                            // if required then create callback and use invoke method on the controls control
                            SetToolTipCallback stcb = new SetToolTipCallback(SetToolTip);
                            // invoke the callback and pass the parameters to it
                            c.Invoke(stcb, tp, c, tooltipTag);
                        }
                        else
                        {
                            // setzen das Tooltip
                            tp.SetToolTip(c, tooltipTag);
                        }
                    }
                    // aktualisieren das Control
                    foreach (Control control in c.Controls)
                    {
                        // with invoke or not?
                        if (control.InvokeRequired == true)
                        {
                            // if required then create callback and use invoke method on the controls control
                            SetToolTipCallback stcb = new SetToolTipCallback(SetToolTip);
                            // invoke the callback and pass the parameters to it
                            control.Invoke(stcb, tp, control, tooltipTag);
                        }
                        else
                        {
                            // setzen das Tooltip
                            tp.SetToolTip(control, tooltipTag);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// finden den Text-Tag fuer das Control
        /// </summary>
        /// <param name="strControlName">controle name</param>
        /// <param name="tr">translator</param>
        /// <returns>text-Tag</returns>
        public static string GetControlText(string strControlName, ITranslate tr)
        {
            // A control with no name yields null, which leaves its text untouched, so no "Text"
            // lookup runs. A null name is not caught here and is passed to the translator as the
            // string "Text".
            if (strControlName == string.Empty)
                return null;

            // The translation key is the control name plus "Text". For a control named "btnOk",
            // the key is "btnOkText".
            return tr.GetString(strControlName + "Text");
        }

        /// <summary>
        /// finden den Tooltip-Text fuer das Control
        /// </summary>
        /// <param name="strControlName">controle name</param>
        /// <param name="tr">translator</param>
        /// <returns>text-Tooltip</returns>
        private static string GetTooltip(string strControlName, ITranslate tr)
        {
            if (strControlName == string.Empty)
                return null;

            // The key pattern is the same, with the suffix "Tooltip": "btnOk" becomes
            // "btnOkTooltip".
            return tr.GetString(strControlName + "Tooltip");
        }

        /// <summary>
        /// Zeichen Kette auf Control setzen
        /// </summary>
        /// <param name="c">control</param>
        /// <param name="text">zu setzen Text</param>
        private static void SetText(Control c, string text)
        {
            // This is the target used by the marshalled text callbacks in SetControlText. It runs
            // on the UI thread.
            c.Text = text;
        }
        /// <summary>
        /// zu setzen den Tooltip
        /// </summary>
        /// <param name="tp">tooltip</param>
        /// <param name="c">control</param>
        /// <param name="text">Text in tooltip</param>
        private static void SetToolTip(ToolTip tp, Control c, string text)
        {
            // This is the target of SetToolTipCallback, which runs on the thread that owns the
            // control.
            tp.SetToolTip(c, text);
        }

        
        /// <summary>
        /// pruefen ob ID in combobox existiert
        /// </summary>
        /// <param name="c">combox</param>
        /// <param name="stringTable">Stringtable</param>
        /// <returns>Position in der combobox, wenn -1 dann nicht gefunden</returns>
        public static int CheckIDinCombobox(ComboBox c, SDStringTable stringTable)
        {
            for (int i = 0; i < c.Items.Count; i++)
            {
                SDListStringTableItem item = (SDListStringTableItem)c.Items[i];
                // Only the first entry of stringTable is compared, so an empty table throws here
                // instead of returning -1. Every item in the combo box must be an
                // SDListStringTableItem, or the cast throws InvalidCastException.
                if (item.ID == stringTable[0].ID)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// pruefen ob ein ID in combobox existiert
        /// </summary>
        /// <param name="c">Combobox</param>
        /// <param name="ID">ID</param>
        /// <returns>Position in der combobox, wenn -1 dann nicht gefunden</returns>
        public static int CheckIDinCombobox(ComboBox c, int ID)
        {
            for (int i = 0; i < c.Items.Count; i++)
            {
                // This assumes the same item type as the overload above it. It returns the index
                // of the first match.
                if (((SDListStringTableItem)(c.Items[i])).ID == ID)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// pruefen ob der Name in der combobox existiert
        /// </summary>
        /// <param name="c">combobox</param>
        /// <param name="name">Name</param>
        /// <returns>Position in der combobox, wenn -1 dann nicht gefunden</returns>
        public static int CheckIDinCombobox(ComboBox c, string name)
        {
            for (int i = 0; i < c.Items.Count; i++)
            {
                // The comparison is ordinal and case-sensitive, and the first match wins.
                if (((SDListStringTableItem)c.Items[i]).Text == name)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
