/*
 * Builds a help panel inside a WinForms control from help-text tables read through an
 * SDAccessLayer, choosing the table and the list style from the active page and the selected
 * project state. ChooseLayout is the single entry point: the constructor, both property setters,
 * ChangeLanguage and the access-layer callbacks all call it. It passes a two-entry layout array
 * and a table object to SetHelpText, which rebuilds maintableLayout with one nested
 * TableLayoutPanel per table entry, and FindLayout fills each nested panel with rows of labels.
 * SetRskAndTlText can then append extra panels below. Row, column and child-control changes on
 * panels go through wrappers that use Invoke whenever the panel reports InvokeRequired.
 */
namespace GUI1Main.Panel
{
    #region Using directives

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using RENMENO.SDesign.Data;
    using RENMENO.SDesign.System;
    using RENMENO.SDesign.Data.ObjectList;

    #endregion

    public class HelpTextLayout : UserControl
    {
        #region fields
        /// <summary>
        /// Outer single-column table that holds one nested panel per help-text block; its rows are
        /// rebuilt on every ChooseLayout call.
        /// </summary>
        private TableLayoutPanel maintableLayout;

        private SDAccessLayer _accessLayer;
        private ActivePage _activePage;
        /// <summary>
        /// Set only through RskAndTL; the extra RSK and TL block is appended only while this and
        /// _showRskAndTl are both true.
        /// </summary>
        private bool _isRskAndTl;
        /// <summary>
        /// Recomputed by ChooseLayout for each page: false for MultiString, ModuleEntry, ModuleEdit
        /// and Cabling, and true for every other page.
        /// </summary>
        private bool _showRskAndTl;
        /// <summary>
        /// Nested panels from the latest build, one per shown block; each call to SetHelpText or
        /// SetRskAndTlText replaces the array with new panels.
        /// </summary>
        private TableLayoutPanel[] _tableLayoutPanel;

        /// <summary>
        /// The delegate types below match the static helpers and anonymous methods assigned in the
        /// constructor, so the wrappers can pass them to Control.Invoke with an object array of
        /// arguments.
        /// </summary>
        private delegate void RefreshDelegate(TableLayoutPanel t);

        private delegate void RowStyleDelegate(TableLayoutPanel t, SizeType st);

        private delegate void SetControlDelegate(TableLayoutPanel t, Control c, int rowPos, int pos);

        private delegate void SetTableLayoutDelegate(TableLayoutPanel t, int Count);

        private delegate void SetColumnSpanDelegate(TableLayoutPanel t, Control c, int x);

        private delegate void CreateTableLayoutDelegat(TableLayoutPanel t);

        private delegate void ColumnCountDelegate(TableLayoutPanel t, int Count, ColumnStyle[] styles);

        /// <summary>
        /// Third argument is the column and fourth the row, matching
        /// TableLayoutControlCollection.Add(control, column, row).
        /// </summary>
        private SetControlDelegate setControlDel;
        /// <summary>
        /// Despite its name, this delegate suspends layout on the panel; TableLayoutRefresh and
        /// TableSuspend both invoke it.
        /// </summary>
        private RefreshDelegate refreshDel;
        private RefreshDelegate resumeDel;
        private SetTableLayoutDelegate setDel;
        private CreateTableLayoutDelegat createTabledel;
        private ColumnCountDelegate columnDel;
        private SetColumnSpanDelegate setColumnSpanDel;
        private RowStyleDelegate rowStyleDel;



        private IContainer components;
        
        #endregion

        #region constructors

        public HelpTextLayout(SDAccessLayer accessLayer)
        {
            // The delegates are assigned before InitializeComponent and the first ChooseLayout
            // call, because the wrappers used during that first build may invoke them.
            this.setControlDel = delegate(TableLayoutPanel t, Control c, int rowPos, int pos)
                { t.Controls.Add(c, rowPos, pos); };

            this.refreshDel = delegate(TableLayoutPanel t) { t.SuspendLayout(); };
            this.resumeDel = delegate(TableLayoutPanel t) { t.ResumeLayout(); };
            this.setDel = SetRowCount;
            this.createTabledel = CreateTableLayout;
            this.columnDel = SetColumnAndStyle;
            this.setColumnSpanDel = delegate(TableLayoutPanel t, Control c, int x) { t.SetColumnSpan(c, x); };
            this.rowStyleDel = SetRowStyles;

            this.InitializeComponent();

            this._accessLayer = accessLayer;

            // Any change of the selected project state triggers a rebuild, and the handler filters
            // on the sender type. The description handlers registered below fire only a rebuild
            // when the changed table is the one shown for the current state.
            this._accessLayer.RegisterValueHandler(SetNewHelptext, SDObjectNo.StateSelected, false, true);
            this._accessLayer.RegisterDescriptionHandler(DescriptionChanged, SDObjectNo.HelpTextState);
            this._accessLayer.RegisterDescriptionHandler(DescriptionChanged, SDObjectNo.HintStateSmall);
            this._accessLayer.RegisterDescriptionHandler(DescriptionChanged, SDObjectNo.HelpTextStateWithoutSI);
            this._accessLayer.RegisterDescriptionHandler(DescriptionChanged, SDObjectNo.HintStateWithoutSISmall);
            this._accessLayer.RegisterDescriptionHandler(DescriptionChanged, SDObjectNo.HelpTextStateWithoutBat);
            this._accessLayer.RegisterDescriptionHandler(DescriptionChanged, SDObjectNo.HintStateWithoutBatSmall);
            this._accessLayer.RegisterDescriptionHandler(DescriptionChanged, SDObjectNo.HelpTextMultistringEntryWithoutSI);
            this._accessLayer.RegisterDescriptionHandler(DescriptionChanged, SDObjectNo.HelpTextMultistringEntryList);
            this._accessLayer.RegisterDescriptionHandler(DescriptionChanged, SDObjectNo.HelpTextMultistringEntrySmall);
            this._accessLayer.RegisterDescriptionHandler(DescriptionChanged, SDObjectNo.HelpTextMultistringEntryWithoutSISmall);
            this._accessLayer.RegisterDescriptionHandler(DescriptionChanged, SDObjectNo.HelpTextMultistringEntryListSmall);

            // Builds the initial help text with the default page, before any setter has run.
            this.ChooseLayout();
        }
        #endregion

        #region properties


        /// <summary>
        /// Write-only. Rebuilding happens only when the value actually changes, so setting the same
        /// value twice does not rebuild the panels.
        /// </summary>
        public bool RskAndTL
        {
            set
            {
                if (this._isRskAndTl != value)
                {
                    this._isRskAndTl = value;
                    this.ChooseLayout();
                }
            }
        }
        /// <summary>
        /// Write-only. Unlike RskAndTL, it rebuilds on every assignment, even when the page is the
        /// same.
        /// </summary>
        public ActivePage ActPage
        {
            set
            {
                this._activePage = value;
                this.ChooseLayout();
            }
        }

        /// <summary>
        /// Exposes the outer table so callers can place or inspect it; its children are replaced
        /// whenever the help text is rebuilt.
        /// </summary>
        public TableLayoutPanel TableLayout
        {
            get { return this.maintableLayout; }
        }
        #endregion

        #region methods

        /// <summary>
        /// Rebuilding is enough for a language switch, because FindLayout reads Description and
        /// TranslateItems again from the table objects on every build.
        /// </summary>
        public void ChangeLanguage()
        {
            this.ChooseLayout();
        }

        private void SetNewHelptext(Object sender, SDEventArgs e)
        {
            // Only value changes raised by an SDEnumObject cause a rebuild; senders of other types
            // are ignored.
            if (sender is SDEnumObject)
            {
                this.ChooseLayout();
            }
        }

        private void DescriptionChanged(Object sender, SDEventArgs e)
        {
            if (sender is SDTableObject)
            {
                // Reads the currently selected state and maps it to its state items, so that only
                // a description change of the table tied to that state rebuilds the panel. Changes
                // to other registered tables are dropped here.
                SDEnumObject state = (SDEnumObject)this._accessLayer.GetSDObject(SDObjectNo.StateSelected);
                if (SDesignGlobal.GetItem((SDProjectState) state[0]).StateObject == e.ObjectNo)
                {
                    this.ChooseLayout();
                }
            }
        }

        /// <summary>
        /// Appends one panel per entry of the HelpTextRSKAndTL table after the blocks SetHelpText
        /// has already added. It replaces _tableLayoutPanel, so afterwards the array holds only
        /// these appended panels.
        /// </summary>
        private void SetRskAndTlText()
        {
            SDTableObject tableObejct = (SDTableObject) this._accessLayer.GetSDObject(SDObjectNo.HelpTextRSKAndTL);

            // Both slots are noLayout, so each string entry becomes a header label followed by one
            // plain label per item.
            TextLayout[] layout = { TextLayout.noLayout, TextLayout.noLayout };

            this._tableLayoutPanel = new TableLayoutPanel[tableObejct.Count];

            for (int pos = 0; pos < this._tableLayoutPanel.Length; pos++)
            {
                this._tableLayoutPanel[pos] = new TableLayoutPanel();
                this.CreateTableLayoutPanel(this._tableLayoutPanel[pos]);
            }

            for (int i = 0; i < this._tableLayoutPanel.Length; i++)
            {
                if (tableObejct[i] is SDStringObject)
                {
                    SDStringObject stringObject = (SDStringObject)tableObejct[i];
                    // Entries that are not SDStringObject keep an empty panel, which is still
                    // added to the outer table below.
                    this.FindLayout(this._tableLayoutPanel[i], layout[i], stringObject);
                }
            }

            // Right after SetHelpText, the control count equals the number of help-text panels it
            // added. With 2 such panels, for example, the first appended panel goes to row 2.
            int position = this.maintableLayout.Controls.Count;

            for (int i = 0; i < this._tableLayoutPanel.Length; i++)
            {
                this.SetControls(this.maintableLayout, this._tableLayoutPanel[i], 0, position + i);
            }
        }

        // Setzt die Hilfetexte
        private void ChooseLayout()
        {
            TextLayout[] layout;
            SDTableObject tableObejct;

            // The state is read for every page, even where only the page-specific branches below
            // decide what is shown.
            SDEnumObject state = (SDEnumObject)this._accessLayer.GetSDObject(SDObjectNo.StateSelected);
            SDStateItems stateItems = SDesignGlobal.GetItem((SDProjectState)state[0]);

            // Each page branch picks a table object and a pair of layouts. Entry j of the table is
            // drawn with layout[j], so the chosen table is expected to have no more entries than
            // the layout array covers.
            if (this._activePage == ActivePage.MultiString)
            {
                layout = new[] { TextLayout.List, TextLayout.List };
                tableObejct = (SDTableObject)this._accessLayer.GetSDObject(SDObjectNo.HelpTextMultistringEntry);
                this._showRskAndTl = false;
            }
            else if (this._activePage == ActivePage.ModuleEntry)
            {
                layout = new[] { TextLayout.noLayout, TextLayout.noLayout };
                tableObejct = (SDTableObject)this._accessLayer.GetSDObject(SDObjectNo.HintModuleEntry);
                this._showRskAndTl = false;
            }
            else if (this._activePage == ActivePage.ModuleEdit)
            {
                layout = new[] { TextLayout.noLayout, TextLayout.noLayout };
                tableObejct = (SDTableObject)this._accessLayer.GetSDObject(SDObjectNo.HelpTextModuleEdit);
                this._showRskAndTl = false;
            }

            else if (this._activePage == ActivePage.Cabling)
            {
                layout = new[] { TextLayout.List, TextLayout.List };
                tableObejct = (SDTableObject)this._accessLayer.GetSDObject(SDObjectNo.HelpTextCableLayout);
                this._showRskAndTl = false;
            }
            else
            {
                // Project-entry pages: when no project state is selected yet, the first block is a
                // numbered list and the second a dash list. The SIEntry page shows the variant
                // with SI; every other page gets the WithoutSI table.
                if (((SDEnumObject)state)[0] == (int) SDProjectState.NotSelected)
                {
                    if (this._activePage == ActivePage.SIEntry)
                    {
                        layout = new[] { TextLayout.numberedList, TextLayout.List };
                        tableObejct = (SDTableObject)this._accessLayer.GetSDObject(SDObjectNo.HelpTextProjectEntry);
                    }
                    else
                    {
                        layout = new[] { TextLayout.numberedList, TextLayout.List };
                        tableObejct = (SDTableObject)this._accessLayer.GetSDObject(SDObjectNo.HelpTextProjectEntryWithoutSI);
                    }
                }
                else
                {
                    // For the two battery-and-module states, the second slot is mixedList, which
                    // merges table entries 1 and 2 into one panel. For example, a three-entry
                    // table then yields two panels.
                    if (((SDEnumObject)state)[0] == (int) SDProjectState.ButeryAndModuleWithoutSecCombiner ||
                        ((SDEnumObject)state)[0] == (int) SDProjectState.ButeryAndModuleWithSecCombiner)
                    {
                        layout = new[] { TextLayout.noLayout, TextLayout.mixedList };
                    }
                    else
                    {
                        layout = new[] { TextLayout.noLayout, TextLayout.List };
                    }

                    // Outside the NotSelected case the table comes from the state items, which is
                    // also the object DescriptionChanged compares against.
                    tableObejct = (SDTableObject)this._accessLayer.GetSDObject(stateItems.StateObject);
                }

                this._showRskAndTl = true;
            }

            // If GetSDObject gives null, the outer table keeps its previous contents, yet the RSK
            // and TL block below may still be appended to it.
            if (tableObejct != null)
            {
                this.SetHelpText(layout, tableObejct);
            }

            if (this._showRskAndTl && this._isRskAndTl)
            {
                this.SetRskAndTlText();
            }
        }

        /// <summary>
        /// Sets the column count, then replaces all column styles with the given ones in order. The
        /// styles array is expected to have one entry per column.
        /// </summary>
        static void SetColumnAndStyle(TableLayoutPanel t, int c, ColumnStyle[] styles)
        {
            t.ColumnCount = c;
            t.ColumnStyles.Clear();
            for (int i = 0; i < styles.Length; i++)
            {
                t.ColumnStyles.Insert(i, styles[i]);
            }
        }

        // setzt die Tablelayoutpanel aus den Übergebenen Layaouts
        private void SetHelpText(TextLayout[] layout, SDTableObject tableObject)
        {
            // Every mixedList slot consumes two table entries but produces one panel, so each one
            // lowers the panel count by one. For example, 3 entries with { noLayout, mixedList }
            // give 2 panels.
            int rowCount = tableObject.Count;

            foreach (TextLayout item in layout)
            {
                if (item == TextLayout.mixedList)
                {
                    rowCount--;
                }
            }

            // Clears and disposes everything currently in the outer table before the new panels
            // are created.
            this.SetRowTableLayout(this.maintableLayout, rowCount);
            this._tableLayoutPanel = new TableLayoutPanel[rowCount];
           
            for (int j = 0; j < this._tableLayoutPanel.Length; j++)
            {
                this._tableLayoutPanel[j] = new TableLayoutPanel();
                this.CreateTableLayoutPanel(this._tableLayoutPanel[j]);
            }

            for (int j = 0; j < this._tableLayoutPanel.Length; j++)
            {
                // Entries that are not SDStringObject leave their panel empty, but the panel is
                // still placed in its row.
                if (tableObject[j] is SDStringObject)
                {
                    SDStringObject stringObject = (SDStringObject)tableObject[j];

                    if (layout[j] != TextLayout.mixedList)
                    {
                        this.FindLayout(this._tableLayoutPanel[j], layout[j], stringObject);
                    }
                    else
                    {
                        // A mixedList slot reads the next table entry as well, so that entry must
                        // exist and be an SDStringObject.
                        SDStringObject stringObject2 = (SDStringObject)tableObject[j + 1];
                        this.FindLayout(this._tableLayoutPanel[j], stringObject, stringObject2);
                    }
                }
            }

            for (int i = 0; i < this._tableLayoutPanel.Length; i++)
            {
                // Panel i goes to column 0, row i of the outer table.
                this.SetControls(this.maintableLayout, this._tableLayoutPanel[i], 0, i);
            }
        }

        // Hilfsdiagramm wenn zwei Aufzählungenungen im Tablelayoutpanel angezeigt werden sollen
        private void FindLayout(TableLayoutPanel tableLayoutPanel1, SDStringObject stringObject1, SDStringObject stringObject2)
        {
            // Row 0 is for the header, followed by one row per item of the first list and then one
            // per item of the second. For example, 2 and 3 items give 6 rows: rows 1–2 are
            // numbered and rows 3–5 are dashed.
            this.SetRowTableLayout(tableLayoutPanel1, stringObject1.Count + stringObject2.Count + 1);
            // The three columns allow two indent levels: numbers sit in column 0, and dashes in
            // column 1 with their text in column 2.
            this.SetColumnCount(tableLayoutPanel1, 3, new[] { new ColumnStyle(SizeType.Percent, 12), new ColumnStyle(SizeType.AutoSize), new ColumnStyle(SizeType.Percent, 76) });

            // The first half of the array holds the marker labels and the second half, offset by
            // lenght, holds the text labels for the same rows.
            Label[] label = new Label[stringObject1.Count * 2];
            string[] itemText = stringObject1.TranslateItems();
            int lenght = stringObject1.Count;

            for (int i = 0; i < label.Length / 2; i++)
            {
                label[i] = new Label { AutoSize = true, Anchor = AnchorStyles.Top | AnchorStyles.Left, TextAlign = ContentAlignment.TopLeft };
                label[i + lenght] = new Label { AutoSize = true, Anchor = AnchorStyles.Top | AnchorStyles.Left, TextAlign = ContentAlignment.TopLeft };

                this.SetControls(tableLayoutPanel1, label[i], 0, i + 1);
                this.SetControls(tableLayoutPanel1, label[i + lenght], 1, i + 1);
                // Text of the numbered first list spans columns 1 and 2, so it is not squeezed
                // into the auto-sized middle column.
                this.SetTableLayoutColumnSpan(tableLayoutPanel1, label[i + lenght], 2);
            }

            // The header row stays empty when the first entry has no description.
            if (stringObject1.Description != string.Empty)
            {
                Label labelDescription = new Label
                {
                    AutoSize = true,
                    Font = SDesignGlobal.HeaderHelpFont,
                    Text = stringObject1.Description,
                    TextAlign = ContentAlignment.TopLeft,
                    Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right
                };

                this.SetControls(tableLayoutPanel1, labelDescription, 0, 0);
                this.SetTableLayoutColumnSpan(tableLayoutPanel1, labelDescription, 3);
            }

            for (int i = 0; i < stringObject1.Count; i++)
            {
                // Numbers start at 1, so item i is shown as "i+1.".
                SDesignGlobal.SetValue(label[i], (i + 1) + ".");
                SDesignGlobal.SetValue(label[i + lenght], itemText[i]);
            }

            // The array is reused for the second list, whose rows start directly after the last
            // row of the first list.
            label = new Label[stringObject2.Count * 2];
            itemText = stringObject2.TranslateItems();
            lenght = stringObject2.Count;

            for (int i = 0; i < label.Length / 2; i++)
            {
                label[i] = new Label { AutoSize = true, Anchor = AnchorStyles.Top | AnchorStyles.Left, TextAlign = ContentAlignment.TopLeft };
                label[i + lenght] = new Label { AutoSize = true, Anchor = AnchorStyles.Top | AnchorStyles.Left, TextAlign = ContentAlignment.TopLeft };

                this.SetControls(tableLayoutPanel1, label[i], 1, stringObject1.Count + i + 1);
                this.SetControls(tableLayoutPanel1, label[i + lenght], 2, stringObject1.Count + i + 1);
            }

            for (int i = 0; i < stringObject2.Count; i++)
            {
                SDesignGlobal.SetValue(label[i], "-");
                SDesignGlobal.SetValue(label[i + lenght], itemText[i]);
            }
        }

        // Hilfsdiagramm
        private void FindLayout(TableLayoutPanel tableLayoutPanel, TextLayout layout, SDStringObject stringObject)
        {
            // Row 0 is the header, followed by one row per item.
            this.SetRowTableLayout(tableLayoutPanel, stringObject.Count + 1);

            // noLayout uses a single column with one label per row: the header in row 0 and item
            // texts below it. Here the header label is filled even when the description is empty.
            if (layout == TextLayout.noLayout)
            {
                this.SetColumnCount(tableLayoutPanel, 1, new[] { new ColumnStyle(SizeType.Absolute, 20) });
                Label[] label = new Label[stringObject.Count + 1];
                string[] itemText = stringObject.TranslateItems();

                for (int i = 0; i < label.Length; i++)
                {
                    label[i] = new Label { AutoSize = true, TextAlign = ContentAlignment.TopLeft };
                    label[i].Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    this.SetControls(tableLayoutPanel, label[i], 0, i);
                }

                label[0].TextAlign = ContentAlignment.TopLeft;
                label[0].Font = SDesignGlobal.HeaderHelpFont;
                label[0].Text = stringObject.Description;
                for (int i = 0; i < stringObject.Count; i++)
                {
                    label[i + 1].Text = itemText[i];
                }
            }
            else if (layout == TextLayout.List || layout == TextLayout.numberedList)
            {
                // Both list styles use a narrow 12% marker column and an 88% text column.
                this.SetColumnCount(tableLayoutPanel, 2, new[] { new ColumnStyle(SizeType.Percent, 12), new ColumnStyle(SizeType.Percent, 88) });

                // Markers sit in the first half of the array and texts in the second, offset by
                // lenght, so label[i] and label[i + lenght] share row i + 1.
                Label[] label = new Label[stringObject.Count * 2];
                string[] itemText = stringObject.TranslateItems();
                int lenght = stringObject.Count;

                for (int i = 0; i < label.Length / 2; i++)
                {
                    label[i] = new Label { AutoSize = true, Anchor = AnchorStyles.Top | AnchorStyles.Left, TextAlign = ContentAlignment.TopLeft };
                    label[i + lenght] = new Label { AutoSize = true, Anchor = AnchorStyles.Top | AnchorStyles.Left, TextAlign = ContentAlignment.TopLeft };

                    this.SetControls(tableLayoutPanel, label[i], 0, i + 1);
                    this.SetControls(tableLayoutPanel, label[i + lenght], 1, i + 1);
                }

                // The header spans both columns and is added only when the description is not
                // empty; otherwise row 0 stays empty.
                if (stringObject.Description != string.Empty)
                {
                    Label labelDescription = new Label
                    {
                        AutoSize = true,
                        Font = SDesignGlobal.HeaderHelpFont,
                        Text = stringObject.Description,
                        TextAlign = ContentAlignment.TopLeft,
                        Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right
                    };

                    this.SetControls(tableLayoutPanel, labelDescription, 0, 0);
                    this.SetTableLayoutColumnSpan(tableLayoutPanel, labelDescription, 2);
                }

                // numberedList shows "1.", "2." and so on in the marker column, while List shows
                // "-" for every item.
                if (layout == TextLayout.numberedList)
                {
                    for (int i = 0; i < stringObject.Count; i++)
                    {
                        SDesignGlobal.SetValue(label[i], (i + 1) + ".");
                        SDesignGlobal.SetValue(label[i + lenght], itemText[i]);
                    }
                }
                else
                {
                    for (int i = 0; i < stringObject.Count; i++)
                    {
                        SDesignGlobal.SetValue(label[i], "-");
                        SDesignGlobal.SetValue(label[i + lenght], itemText[i]);
                    }
                }
            }
        }

        // Methoden zum svhützen vor Laufzeitfehler
        private void TableLayoutRefresh(TableLayoutPanel t)
        {
            // Each wrapper below does the panel change directly on the owning thread, and
            // otherwise marshals the matching delegate through Invoke, which blocks until the UI
            // thread has run it.
            if (t.InvokeRequired)
            {
                t.Invoke(this.refreshDel, new object[] { t });
            }
            else
            {
                t.Refresh();
            }
        }

        private void TableSuspend(TableLayoutPanel t)
        {
            if (t.InvokeRequired)
            {
                t.Invoke(this.refreshDel, new object[] { t });
            }
            else
            {
                t.SuspendLayout();
            }
        }

        private void TableResume(TableLayoutPanel t)
        {
            if (t.InvokeRequired)
            {
                t.Invoke(this.resumeDel, new object[] { t });
            }
            else
            {
                t.ResumeLayout();
            }
        }

        private void SetRowTableLayout(TableLayoutPanel t, int Count)
        {
            if (t.InvokeRequired)
            {
                t.Invoke(this.setDel, new object[] { t, Count });
            }
            else
            {
                SetRowCount(t, Count);
            }
        }

        private void SetTableLayoutColumnSpan(TableLayoutPanel t, Control c, int x)
        {
            if (t.InvokeRequired)
            {
                t.Invoke(this.setColumnSpanDel, new object[] { t, c, x });
            }
            else
            {
                t.SetColumnSpan(c, x);
            }
        }

        private void SetColumnCount(TableLayoutPanel t, int Count, ColumnStyle[] styles)
        {
            if (t.InvokeRequired)
            {
                t.Invoke(this.columnDel, new object[] { t, Count, styles });
            }
            else
            {
                SetColumnAndStyle(t, Count, styles);
            }
        }

        private void SetControls(TableLayoutPanel t, Control c, int rowPos, int Position)
        {
            if (t.InvokeRequired)
            {
                t.Invoke(this.setControlDel, new object[] { t, c, rowPos, Position });
            }
            else
            {
                t.Controls.Add(c, rowPos, Position);
            }
        }

        /// <summary>
        /// Controls are copied to an array first because Clear empties the collection, and removing
        /// a control does not dispose it. The old nested panels and labels are therefore disposed
        /// here explicitly. Afterwards, every row gets a fresh AutoSize style.
        /// </summary>
        private static void SetRowCount(TableLayoutPanel t, int Count)
        {
            Control[] oldControls = new Control[t.Controls.Count];
            t.Controls.CopyTo(oldControls, 0);
            t.Controls.Clear();
            foreach (Control oldControl in oldControls)
            {
                oldControl.Dispose();
            }

            t.RowStyles.Clear();
            t.RowCount = Count;
            for (int i = 0; i < t.RowCount; i++)
            {
                t.RowStyles.Insert(i, new RowStyle(SizeType.AutoSize));
            }
        }

        private void RowStyles(TableLayoutPanel t, SizeType sizeType)
        {
            if (t.InvokeRequired)
            {
                t.Invoke(this.rowStyleDel, new object[] { t, sizeType });
            }
            else
            {
                SetRowStyles(t, sizeType);
            }
        }

        /// <summary>
        /// Inserts one style per row in front of the existing ones without clearing them first,
        /// then repaints the panel.
        /// </summary>
        private static void SetRowStyles(TableLayoutPanel t, SizeType sizeType)
        {
            for (int i = 0; i < t.RowCount; i++)
            {
                t.RowStyles.Insert(i, new RowStyle(sizeType));
            }

            t.Refresh();
        }

        private void CreateTableLayoutPanel(TableLayoutPanel t)
        {
            if (t.InvokeRequired)
            {
                t.Invoke(this.createTabledel, new object[] { t });
            }
            else
            {
                CreateTableLayout(t);
            }
        }

        /// <summary>
        /// AutoSize lets a nested panel grow with its labels, and the anchors stretch it to the
        /// width of its cell.
        /// </summary>
        private static void CreateTableLayout(TableLayoutPanel tableLayoutPanel)
        {
            tableLayoutPanel.AutoSize = true;
            tableLayoutPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container only on explicit disposal. The rebuilt panels
        /// and labels are children of this control, so base.Dispose releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the white outer table at a fixed 204 by 460 size, with one full-width column.
        /// Its row count and row styles are replaced by SetRowCount during the first ChooseLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.maintableLayout = new TableLayoutPanel();

            this.SuspendLayout();

            this.maintableLayout.Anchor = ((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.maintableLayout.BackColor = Color.White;
            this.maintableLayout.ColumnCount = 1;
            this.maintableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.maintableLayout.Location = new Point(0, 0);
            this.maintableLayout.Name = "maintableLayout";
            this.maintableLayout.RowCount = 2;
            this.maintableLayout.RowStyles.Add(new RowStyle());
            this.maintableLayout.RowStyles.Add(new RowStyle());
            this.maintableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.maintableLayout.Size = new Size(204, 460);
            this.maintableLayout.TabIndex = 4;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;

            this.Controls.Add(this.maintableLayout);
            this.Name = "HelpTextLayout";
            this.Size = new Size(204, 460);

            this.ResumeLayout(false);
        }

        #region internal types

        /// <summary>
        /// noLayout is a header with plain lines, List puts a dash before each item, numberedList
        /// numbers them, and mixedList merges the current table entry with the next one into a
        /// numbered list followed by an indented dash list.
        /// </summary>
        private enum TextLayout
        {
            noLayout = 0, List = 1, numberedList = 2, mixedList = 3
        }
        #endregion
    }
}
