/*
 * Lets the user enter a new module record or edit the current one, and exchanges that data with
 * the SDAccessLayer. Each ModulEdit assignment clears the form; for an edit it then loads the
 * current module while _setValue holds back writes from absolute fields into percent fields. As
 * the user types, paired ValueChanged handlers keep each percent field and its absolute partner in
 * step and derive the efficiency from power and size. Save validates, completes half-filled pairs,
 * builds a ModuleData and writes it to GUIuserModulData; delete writes a record carrying only the
 * ID. Back, delete and a successful save raise ModBack.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.Data.Module;
using RENMENO.SDesign.System;
using RENMENO_ToolBox;

namespace GUI1Main.Panel
{
	/// <summary>
	/// Entry and edit form for one module record. Relative and absolute fields are kept in step by
	/// their ValueChanged handlers, and _setValue stops some of those handlers from writing back
	/// while a record loads.
	/// </summary>
	public class ModulEntryPanel : UserControl
	{
		private IContainer components;

		private Label lblModMPPSpg;

		private Button btnModLoeschen;

		private Button btnModZurueck;

		private Label lblModZellTechn;

		/// <summary>
		/// A drop-down list filled only by FillCmbModMaterial, so the user can pick but not type;
		/// CheckInput accepts the selection only when it is a string-table item.
		/// </summary>
		private ComboBox cmbModZellTechn;

		private Label lblModHersteller;

		private Label lblModTyp;

		private Label lblModPeakleistung;

		private RENMENONumericUpDownBox nudModPeakleistungStabil;

		private Label lblModMPPStrom;

		private Label lblModLeerlaufspg;

		private Label lblModKurzschlussstrom;

		private Label lblModSystemspg;

		private Label lblModTempkoef;

		private Label lblModTKLeerlaufspg;

		private Label lblModTKMppSpg;

		private Label lblModTKKurzschlusssstrom;

		private Label lblModLaenge;


		private Label lblModBreite;

		private Label lblModZellTechUeberschrift;

		private Label lblModEinheitTK1;

		private Label lblModEinheitTK2;

		/// <summary>
		/// Percent value of the open-circuit coefficient; its handler rewrites nudModTKLeermV, and
		/// the mV handler rewrites this field, so either one can be typed.
		/// </summary>
		private RENMENONumericUpDownBox nudModTKLeerC;

		private RENMENONumericUpDownBox nudModTKLeermV;

		/// <summary>
		/// Uses the default editable style, so a manufacturer name can be typed; CheckInput and
		/// GetValues compare Text with SelectedItem to tell a typed name from a picked entry.
		/// </summary>
		private ComboBox cmbModHersteller;

		private TextBox tbModTyp;

		/// <summary>
		/// Starts disabled and is filled by WirkungsgradStcCalculate or SetModulData; GetValues
		/// saves whatever value it shows.
		/// </summary>
		private RENMENONumericUpDownBox nudModWirkSTC;

		/// <summary>
		/// Has no ValueChanged handler, so editing this voltage leaves the dependent coefficient
		/// and tolerance pairs as they are until TkBerechnung and ToleranzBerechnung run at save.
		/// </summary>
		private RENMENONumericUpDownBox nudModMPPSpg;

		private RENMENONumericUpDownBox nudModMPPStrom;

		private RENMENONumericUpDownBox nudModLeerlaufspg;

		private RENMENONumericUpDownBox nudModKurzschlussstrom;

		private RENMENONumericUpDownBox nudModTKMPPSpgC;

		private RENMENONumericUpDownBox nudModTKMPPSpgmV;

		private RENMENONumericUpDownBox nudModTKKurzschlussstromC;

		private RENMENONumericUpDownBox nudModTKKurzschlussstrommV;

		private RENMENONumericUpDownBox nudModLaenge;

		private RENMENONumericUpDownBox nudModBreite;

		private RENMENONumericUpDownBox nudModZulSystemSpg;

		private Button btnModAendern;

		private Label lblModEinheitTK3;

		private Label lblModEinheitTK4;

		private Label lblModWirkSTC;

		private Label lblModHinweis;

		private Label lblModTolEinheit2;

		private Label lblModTolEinheit1;

		/// <summary>
		/// Each tolerance is a percent field (_P) beside an absolute partner (_V in volts, _A in
		/// amps); the percent handler fills the partner and the partner's handler fills the percent
		/// back.
		/// </summary>
		private RENMENONumericUpDownBox nudModTolMppSpg_P;

		private RENMENONumericUpDownBox nudModTolMppSpg_V;

		private RENMENONumericUpDownBox nudModTolLlspg_V;

		private RENMENONumericUpDownBox nudModTolLlspg_P;

		private RENMENONumericUpDownBox nudModTolKurzschl_A;

		private RENMENONumericUpDownBox nudModTolKurzschl_P;

		private RENMENONumericUpDownBox nudModTolMppStrom_A;

		private RENMENONumericUpDownBox nudModTolMppStrom_P;

		private Label lblModTolEinheit4;

		private Label lblModTolEinheit3;

		private Label lblModTolMppSpg;

		private Label lblModTolLeerlaufspg;

		private Label lblModTolKurzschl;

		private Label lblModTolMppStrom;

		private Label lblModDegrat;

		private Label lblModPflicht;

		/// <summary>
		/// Its CheckedChanged shows or hides the two grounding radios, and GetValues stores a
		/// grounding choice only while it is checked.
		/// </summary>
		private CheckBox chbRsk;

		private RadioButton rdbModErdungNeg;

		private RadioButton rdbModErdungPos;

		/// <summary>
		/// Written only by the ModulEdit setter; ChangeLanguage reads it to choose the save or
		/// change caption.
		/// </summary>
		private bool _modulEdit;

		/// <summary>
		/// Supplies the current module, manufacturer and cell-technology objects and receives saved
		/// and deleted records through GUIuserModulData.
		/// </summary>
		private SDAccessLayer _sdAccesslayer;

		private ITranslate _translator;

		/// <summary>
		/// True only while SetModulData runs; the handlers of the absolute fields (mV, V and A)
		/// check it before writing their percent partner, and TkBerechnung and ToleranzBerechnung
		/// do nothing while it is set.
		/// </summary>
		private bool _setValue;

		/// <summary>
		/// ID sent with both save and delete; SetModulData copies it from the loaded record.
		/// </summary>
		private int _modulID;

		/// <summary>
		/// Raised by back and delete at once and by save only after ModManipulation succeeds,
		/// passing the button's sender and event arguments.
		/// </summary>
		public event EventHandler ModBack;

		/// <summary>
		/// Write-only; each assignment rebuilds the whole form, so values typed earlier are
		/// discarded.
		/// </summary>
		public bool ModulEdit
		{
			set
			{
				_modulEdit = value;
				// Clear the form first so an edit starts from loaded values only and a new entry
				// starts from zeros and the first combo items.
				ResetValues();
				if (_modulEdit)
				{
					// Reads the current module object, so that object must already hold the record
					// to edit.
					SetModulData();
				}
				else
				{
					// -1 is the ID for a module that has not been saved yet; GetValues passes it
					// on unchanged.
					_modulID = -1;
					btnModLoeschen.Visible = false;
					btnModAendern.Text = _translator.GetString("btnModSpeichernText");
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		public ModulEntryPanel(SDAccessLayer accessLayer, ITranslate translate)
		{
			// Must run first, because every control field used below is created there.
			InitializeComponent();
			_sdAccesslayer = accessLayer;
			_translator = translate;
			base.Visible = false;
			rdbModErdungPos.Visible = false;
			rdbModErdungNeg.Visible = false;
			// These handlers refill the cell technology and manufacturer combos whenever those
			// objects change.
			_sdAccesslayer.RegisterValueHandler(new EventHandler<SDEventArgs>(FillCmbModMaterial), SDObjectNo.DATAcelltechnologyList, false, true);
			// Both handlers ignore senders that are not SDStringTable, so a list object of another
			// type leaves its combo unchanged.
			_sdAccesslayer.RegisterValueHandler(new EventHandler<SDEventArgs>(FillCmbModHersteller), SDObjectNo.DATAmoduleManufacturerList, false, true);
		}

		public void ChangeLanguage()
		{
			SDesignGlobal.SetControlText(this, _translator);
			// Refilling the manufacturer combo resets its selection to index 0, which also hides
			// the delete button.
			FillCmbModHersteller(_sdAccesslayer.GetSDObject(SDObjectNo.DATAmoduleManufacturerList), new SDEventArgs(SDObjectNo.DATAmoduleManufacturerList, _sdAccesslayer.IsValid(SDObjectNo.DATAmoduleManufacturerList)));
			// Set after SetControlText so the caption reflects new-entry or edit mode, whatever
			// text the translation step gave the button.
			if (_modulEdit)
			{
				btnModAendern.Text = _translator.GetString("btnModAendernText");
			}
			else
			{
				btnModAendern.Text = _translator.GetString("btnModSpeichernText");
			}
		}

		/// <summary>
		/// Loads the current module into the form. The delete button is shown only at the end,
		/// because setting the manufacturer and type earlier fires handlers that hide it.
		/// </summary>
		private void SetModulData()
		{
			ModuleData value = ((SDDataBaseObject<ModuleData>)_sdAccesslayer.GetSDObject(SDObjectNo.DATAcurrentModuleTypeDataA)).Value;
			// While this is set, the absolute-value handlers do not write back into the relative
			// fields. The relative handlers still fill the absolute fields from the loaded values.
			_setValue = true;
			// A negative result means the ID is not in the list; the combo then keeps the index 0
			// chosen by ResetValues in the ModulEdit setter.
			int index = SDesignGlobal.CheckIDinCombobox(cmbModZellTechn, value.MaterialID);
			if (index >= 0)
			{
				cmbModZellTechn.SelectedIndex = index;
			}
			index = SDesignGlobal.CheckIDinCombobox(cmbModHersteller, value.ManufacturerID);
			if (index >= 0)
			{
				cmbModHersteller.SelectedIndex = index;
			}
			else
			{
				// If the stored manufacturer ID is not in the list, fall back to the base ID of
				// the manufacturer object.
				ModuleManufacturerData manufacturer = ((SDDataBaseObject<ModuleManufacturerData>)_sdAccesslayer.GetSDObject(SDObjectNo.DATAcurrentManufacturerDataA)).Value;
				index = SDesignGlobal.CheckIDinCombobox(cmbModHersteller, manufacturer.ManufacturerBaseID);
				if (index >= 0)
				{
					cmbModHersteller.SelectedIndex = index;
				}
			}
			SDesignGlobal.SetValue(tbModTyp, value.ModuleName);
			// Saved so that both GetValues and the delete button send this record's ID.
			_modulID = value.ModuleId;
			SDesignGlobal.SetValue(nudModPeakleistungStabil, (decimal)value.Nennleistung);
			SDesignGlobal.SetValue(nudModMPPSpg, (decimal)value.MppSpannung);
			SDesignGlobal.SetValue(nudModMPPStrom, (decimal)value.MppStrom);
			SDesignGlobal.SetValue(nudModLeerlaufspg, (decimal)value.Leerlaufspannung);
			SDesignGlobal.SetValue(nudModKurzschlussstrom, (decimal)value.Kurzschlussstrom);
			SDesignGlobal.SetValue(nudModZulSystemSpg, (decimal)value.ZulaessigeSystemspannungModul);
			// If SetValue raises ValueChanged, the length and width set after this line make
			// WirkungsgradStcCalculate replace the stored efficiency with one derived from power
			// and area once both are positive.
			SDesignGlobal.SetValue(nudModWirkSTC, (decimal)value.StcWirkungsgrad);
			// No -999 check here, because GetValues stores TKLeerlaufspannung as it is and
			// TkBerechnung fills it from the mV value when only that was typed.
			SDesignGlobal.SetValue(nudModTKLeerC, (decimal)value.TKLeerlaufspannung);
			SDesignGlobal.SetValue(nudModLaenge, (decimal)value.Laenge);
			SDesignGlobal.SetValue(nudModBreite, (decimal)value.Breite);
			// The nominal values are written before the percent tolerances, so the percent
			// handlers find nonzero bases when they convert.
			SDesignGlobal.SetValue(nudModTolMppSpg_P, (decimal)value.Toleranz_MppSpg);
			SDesignGlobal.SetValue(nudModTolMppStrom_P, (decimal)value.Toleranz_MppStrom);
			SDesignGlobal.SetValue(nudModTolLlspg_P, (decimal)value.Toleranz_Leerlaufspg);
			SDesignGlobal.SetValue(nudModTolKurzschl_P, (decimal)value.Toleranz_Kurzschlussstrom);
			// GetValues saves an empty coefficient as -999, so -999 (and 0) load back as an empty
			// field.
			if (value.TKMppSpannung <= -999.0 || value.TKMppSpannung == 0.0)
			{
				SDesignGlobal.SetValue(nudModTKMPPSpgC, 0m);
			}
			else
			{
				SDesignGlobal.SetValue(nudModTKMPPSpgC, (decimal)value.TKMppSpannung);
			}
			if (value.TKKurzschlussstrom <= -999.0 || value.TKKurzschlussstrom == 0.0)
			{
				SDesignGlobal.SetValue(nudModTKKurzschlussstromC, 0m);
			}
			else
			{
				SDesignGlobal.SetValue(nudModTKKurzschlussstromC, (decimal)value.TKKurzschlussstrom);
			}
			// Kategorie bits: 2 is RSK, 4 is negative grounding, 8 is positive grounding.
			chbRsk.Checked = ((value.Kategorie & 2) == 2);
			rdbModErdungNeg.Checked = ((value.Kategorie & 4) == 4);
			rdbModErdungPos.Checked = ((value.Kategorie & 8) == 8);
			btnModLoeschen.Visible = true;
			btnModAendern.Text = _translator.GetString("btnModAendernText");
			lblModHinweis.Visible = false;
			// From here on, typing in an absolute field writes the percent field again.
			_setValue = false;
		}

		/// <summary>
		/// Hides the heading label above the cell-technology combo for every selection; the
		/// selected item is not inspected.
		/// </summary>
		private void CheckZellentyp()
		{
			lblModZellTechUeberschrift.Visible = false;
		}

		/// <summary>
		/// Leaves _modulID and the Enabled state of the efficiency field untouched; the ModulEdit
		/// setter sets the ID afterwards.
		/// </summary>
		private void ResetValues()
		{
			// Index 0 of the manufacturer combo counts as "nothing chosen" in CheckInput.
			cmbModZellTechn.SelectedIndex = 0;
			cmbModHersteller.SelectedIndex = 0;
			SDesignGlobal.SetValue(tbModTyp, string.Empty);
			SDesignGlobal.SetValue(nudModPeakleistungStabil, 0m);
			SDesignGlobal.SetValue(nudModMPPSpg, 0m);
			SDesignGlobal.SetValue(nudModMPPStrom, 0m);
			SDesignGlobal.SetValue(nudModLeerlaufspg, 0m);
			SDesignGlobal.SetValue(nudModKurzschlussstrom, 0m);
			SDesignGlobal.SetValue(nudModZulSystemSpg, 0m);
			SDesignGlobal.SetValue(nudModWirkSTC, 0m);
			SDesignGlobal.SetValue(nudModTKLeerC, 0m);
			SDesignGlobal.SetValue(nudModTKMPPSpgC, 0m);
			SDesignGlobal.SetValue(nudModTKKurzschlussstromC, 0m);
			SDesignGlobal.SetValue(nudModLaenge, 0m);
			SDesignGlobal.SetValue(nudModBreite, 0m);
			// With the nominal fields already zero, any percent handler that runs skips its
			// conversion, so each absolute partner is cleared by its own line below.
			SDesignGlobal.SetValue(nudModTolMppSpg_P, 0m);
			SDesignGlobal.SetValue(nudModTolMppStrom_P, 0m);
			SDesignGlobal.SetValue(nudModTolLlspg_P, 0m);
			SDesignGlobal.SetValue(nudModTolKurzschl_P, 0m);
			SDesignGlobal.SetValue(nudModTKKurzschlussstrommV, 0m);
			SDesignGlobal.SetValue(nudModTKLeermV, 0m);
			SDesignGlobal.SetValue(nudModTKMPPSpgmV, 0m);
			SDesignGlobal.SetValue(nudModTolKurzschl_A, 0m);
			SDesignGlobal.SetValue(nudModTolLlspg_V, 0m);
			SDesignGlobal.SetValue(nudModTolMppSpg_V, 0m);
			SDesignGlobal.SetValue(nudModTolMppStrom_A, 0m);
			chbRsk.Checked = false;
			rdbModErdungNeg.Checked = false;
			rdbModErdungPos.Checked = false;
			lblModHinweis.Visible = false;
			ResetColor();
		}

		private void CmbModZellTechnSelectedIndexChanged(object sender, EventArgs e)
		{
			// Runs on every selection change, including the move to index 0 when the list is
			// refilled.
			CheckZellentyp();
		}

		private void FillCmbModMaterial(object sender, SDEventArgs e)
		{
			// The sender is the registered list object; any other type leaves the combo as it is.
			if (sender is SDStringTable)
			{
				SDStringTable sDStringTable = (SDStringTable)sender;
				// Clearing drops the old selection, so the current choice is lost whenever the
				// list object changes.
				cmbModZellTechn.Items.Clear();
				foreach (SDListStringTableItem item in sDStringTable.ListItems(false))
				{
					cmbModZellTechn.Items.Add(item);
				}
				// Keeps the list from being empty so that SelectedIndex = 0 below is valid.
				if (cmbModZellTechn.Items.Count == 0)
				{
					// The placeholder is a plain string, so CheckInput rejects it and GetValues
					// never reaches its cast of this item.
					cmbModZellTechn.Items.Add(_translator.GetString("strKeinHersteller"));
				}
				cmbModZellTechn.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Called on list changes and from ChangeLanguage; each refill ends at index 0, so a
		/// manufacturer chosen before is dropped.
		/// </summary>
		private void FillCmbModHersteller(object sender, SDEventArgs e)
		{
			if (sender is SDStringTable)
			{
				SDStringTable sDStringTable = (SDStringTable)sender;
				cmbModHersteller.Items.Clear();
				foreach (SDListStringTableItem item in sDStringTable.ListItems(true))
				{
					// Only items with an ID above -GLOBAL.FIRSTUSERDATAID go into the list.
					if (item.ID > -GLOBAL.FIRSTUSERDATAID)
					{
						cmbModHersteller.Items.Add(item);
					}
				}
				cmbModHersteller.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Returns 0 if the input is valid, 1 if a required field is empty (marked red), or 100 if
		/// a plausibility check fails (marked yellow). ModManipulation refuses both 1 and 100.
		/// </summary>
		private int CheckInput()
		{
			// Checks do not return early, so every empty field gets marked in one pass; result
			// only moves from 0 to 1, or from 0 to 100 in the else branch.
			int result = 0;
			// Fetched once for the notice texts of both check groups.
			SDStringObject sDStringObject = (SDStringObject)_sdAccesslayer.GetSDObject(SDObjectNo.PROGErrorText);
			Color color = Color.FromArgb(255, 100, 100);
			Color color2 = Color.FromArgb(255, 255, 100);
			// Clears the marks and notice of the previous attempt before new ones are set.
			ResetColor();
			// Only a table item counts as a chosen cell technology; the placeholder text does not.
			if (!(cmbModZellTechn.SelectedItem is SDListStringTableItem))
			{
				cmbModZellTechn.BackColor = color;
				result = 1;
			}
			// Mono keeps the item selected while a name is typed over it; the typed text counts.
			if (cmbModHersteller.SelectedIndex == 0 && cmbModHersteller.Text == cmbModHersteller.SelectedItem.ToString())
			{
				cmbModHersteller.BackColor = color;
				result = 1;
			}
			if (tbModTyp.Text != null && tbModTyp.Text.Length == 0)
			{
				tbModTyp.BackColor = color;
				result = 1;
			}
			// Zero counts as empty for every numeric field checked here, matching the zeros
			// ResetValues writes.
			if (nudModPeakleistungStabil.Value == 0m)
			{
				nudModPeakleistungStabil.BackColor = color;
				result = 1;
			}
			if (nudModMPPSpg.Value == 0m)
			{
				nudModMPPSpg.BackColor = color;
				result = 1;
			}
			if (nudModMPPStrom.Value == 0m)
			{
				nudModMPPStrom.BackColor = color;
				result = 1;
			}
			if (nudModMPPStrom.Value == 0m)
			{
				nudModMPPStrom.BackColor = color;
				result = 1;
			}
			if (nudModLeerlaufspg.Value == 0m)
			{
				nudModLeerlaufspg.BackColor = color;
				result = 1;
			}
			if (nudModKurzschlussstrom.Value == 0m)
			{
				nudModKurzschlussstrom.BackColor = color;
				result = 1;
			}
			if (nudModZulSystemSpg.Value == 0m)
			{
				nudModZulSystemSpg.BackColor = color;
				result = 1;
			}
			// For this coefficient, either the relative or the absolute value is enough.
			if (nudModTKLeerC.Value == 0m && nudModTKLeermV.Value == 0m)
			{
				nudModTKLeerC.BackColor = color;
				nudModTKLeermV.BackColor = color;
				result = 1;
			}
			if (nudModLaenge.Value == 0m)
			{
				nudModLaenge.BackColor = color;
				result = 1;
			}
			if (nudModBreite.Value == 0m)
			{
				nudModBreite.BackColor = color;
				result = 1;
			}
			// A single notice covers all red fields; its text comes from the PROGErrorText object.
			if (result > 0)
			{
				lblModHinweis.BackColor = color;
				lblModHinweis.Text = sDStringObject.TranslateItem(10) + "\n";
				lblModHinweis.Visible = true;
			}
			else
			{
				// The plausibility checks run only once every required field is filled, so they
				// never divide by or compare against zero entries. The MPP voltage must be below
				// the open-circuit voltage, and the MPP current below the short-circuit current.
				if (nudModMPPSpg.Value >= nudModLeerlaufspg.Value)
				{
					nudModMPPSpg.BackColor = color2;
					nudModLeerlaufspg.BackColor = color2;
					lblModHinweis.BackColor = color2;
					lblModHinweis.Text = sDStringObject.TranslateItem(17) + "\n";
					lblModHinweis.Visible = true;
					result = 100;
				}
				// Both checks can fire; each marks its own pair, and the second writes the same
				// notice text again.
				if (nudModMPPStrom.Value >= nudModKurzschlussstrom.Value)
				{
					nudModMPPStrom.BackColor = color2;
					nudModKurzschlussstrom.BackColor = color2;
					lblModHinweis.BackColor = color2;
					lblModHinweis.Text = sDStringObject.TranslateItem(17) + "\n";
					lblModHinweis.Visible = true;
					result = 100;
				}
			}
			return result;
		}

		/// <summary>
		/// Puts the window background back on the manufacturer, type and numeric input fields and
		/// hides the notice.
		/// </summary>
		private void ResetColor()
		{
			lblModHinweis.Visible = false;
			cmbModHersteller.BackColor = SystemColors.Window;
			tbModTyp.BackColor = SystemColors.Window;
			nudModPeakleistungStabil.BackColor = SystemColors.Window;
			nudModMPPSpg.BackColor = SystemColors.Window;
			nudModMPPStrom.BackColor = SystemColors.Window;
			nudModLeerlaufspg.BackColor = SystemColors.Window;
			nudModKurzschlussstrom.BackColor = SystemColors.Window;
			nudModZulSystemSpg.BackColor = SystemColors.Window;
			nudModWirkSTC.BackColor = SystemColors.Window;
			nudModTKKurzschlussstromC.BackColor = SystemColors.Window;
			nudModTKKurzschlussstrommV.BackColor = SystemColors.Window;
			nudModTKLeerC.BackColor = SystemColors.Window;
			nudModTKLeermV.BackColor = SystemColors.Window;
			nudModLaenge.BackColor = SystemColors.Window;
			nudModBreite.BackColor = SystemColors.Window;
		}

		/// <summary>
		/// Once the manufacturer or type is changed, delete is offered no more. Only an unchanged
		/// loaded record can be deleted.
		/// </summary>
		private void CmbModHerstellerSelectedIndexChanged(object sender, EventArgs e)
		{
			btnModLoeschen.Visible = false;
		}

		private void TbModTypTextChanged(object sender, EventArgs e)
		{
			btnModLoeschen.Visible = false;
		}

		/// <summary>
		/// Computes the efficiency as Wp divided by the area in m², divided by 10. For example, 300
		/// Wp at 1650 x 992 mm gives 1.6368 m², then 183.28 W/m², then 18.33 %.
		/// </summary>
		private void WirkungsgradStcCalculate()
		{
			// Does nothing until power, length and width are all positive, so the division never
			// sees zero.
			if (nudModPeakleistungStabil.Value > 0m && nudModLaenge.Value > 0m && nudModBreite.Value > 0m)
			{
				decimal efficiency = nudModPeakleistungStabil.Value / (nudModLaenge.Value * nudModBreite.Value / 1000000m) / 10m;
				// Values above the control's Maximum (50) would throw on assignment, so they are
				// capped.
				if (efficiency > nudModWirkSTC.Maximum)
				{
					nudModWirkSTC.Value = nudModWirkSTC.Maximum;
				}
				else
				{
					// Rounded to two places to match the field's two decimals; for example 18.3284
					// becomes 18.33.
					nudModWirkSTC.Value = Math.Round(efficiency, 2);
				}
				// Once the efficiency is derived it stays read-only.
				nudModWirkSTC.Enabled = false;
			}
		}

		/// <summary>
		/// Power, length and width each trigger the recalculation; it takes effect on whichever
		/// change makes all three positive and on every change after that.
		/// </summary>
		private void NudModBreiteValueChanged(object sender, EventArgs e)
		{
			WirkungsgradStcCalculate();
		}

		private void NudModLaengeValueChanged(object sender, EventArgs e)
		{
			WirkungsgradStcCalculate();
		}

		private void NudModPeakleistungStabilValueChanged(object sender, EventArgs e)
		{
			WirkungsgradStcCalculate();
		}

		/// <summary>
		/// Before saving, fills in whichever side of each coefficient pair is missing. If only the
		/// absolute value is set, the relative one is derived from it; otherwise the relative value
		/// wins. The divisions rely on CheckInput having rejected zero voltages and currents.
		/// </summary>
		private void TkBerechnung()
		{
			// The pairs are handled one after another; each writes a field whose own handler then
			// recomputes the other side from the same numbers.
			if (!_setValue)
			{
				// The relative value is abs / 1000 * 100 / nominal, which is the inverse of abs =
				// rel * nominal * 10. For example, -0.30 %/°C at 37.5 V gives -112.5 mV/°C.
				if (nudModTKMPPSpgC.Value == 0m && nudModTKMPPSpgmV.Value != 0m)
				{
					nudModTKMPPSpgC.Value = nudModTKMPPSpgmV.Value / 1000m * 100m / nudModMPPSpg.Value;
				}
				else if (nudModTKMPPSpgC.Value != 0m)
				{
					// For example, -0.3 %/°C at 37.5 V gives -0.3 * 37500 / 100 = -112.5 mV/°C;
					// the mV handler then computes -0.3 again, so no further change follows.
					nudModTKMPPSpgmV.Value = nudModTKMPPSpgC.Value * (nudModMPPSpg.Value * 1000m) / 100m;
				}
				if (nudModTKLeerC.Value == 0m && nudModTKLeermV.Value != 0m)
				{
					nudModTKLeerC.Value = nudModTKLeermV.Value / 1000m * 100m / nudModLeerlaufspg.Value;
				}
				else if (nudModTKLeerC.Value != 0m)
				{
					nudModTKLeermV.Value = nudModTKLeerC.Value * (nudModLeerlaufspg.Value * 1000m) / 100m;
				}
				// The short-circuit pair uses the same factors, with the current in place of a
				// voltage.
				if (nudModTKKurzschlussstromC.Value == 0m && nudModTKKurzschlussstrommV.Value != 0m)
				{
					nudModTKKurzschlussstromC.Value = nudModTKKurzschlussstrommV.Value / 1000m * 100m / nudModKurzschlussstrom.Value;
				}
				else if (nudModTKKurzschlussstromC.Value != 0m)
				{
					nudModTKKurzschlussstrommV.Value = nudModTKKurzschlussstromC.Value * (nudModKurzschlussstrom.Value * 1000m) / 100m;
				}
			}
		}

		/// <summary>
		/// The C and mV handlers set each other. This stops once a recomputed value equals the
		/// current one, because ValueChanged fires only when the value changes.
		/// </summary>
		private void NudModTkmppSpgmVValueChanged(object sender, EventArgs e)
		{
			// Clamps the absolute value at -10 × voltage, which is -1 %/°C and matches the minimum
			// of the relative field.
			if (nudModMPPSpg.Value * -10m >= nudModTKMPPSpgmV.Value)
			{
				// For example, at 37.5 V the floor is -375 mV/°C, so -400 becomes -375. While the
				// voltage is 0 the floor is 0 and any entry snaps back to 0.
				nudModTKMPPSpgmV.Value = nudModMPPSpg.Value * -10m;
			}
			// Skipped while loading, so the stored relative value is not overwritten by a
			// recomputation.
			if (nudModMPPSpg.Value != 0m && !_setValue)
			{
				// The clamping assignment above re-enters this handler once; the inner call
				// computes the same percent value, so the result does not change.
				nudModTKMPPSpgC.Value = nudModTKMPPSpgmV.Value * 100m / (nudModMPPSpg.Value * 1000m);
			}
		}

		/// <summary>
		/// Skipped while the voltage is 0, so a percent value can be typed first and is converted
		/// only by a later coefficient change or by TkBerechnung at save.
		/// </summary>
		private void NudModTkmppSpgCValueChanged(object sender, EventArgs e)
		{
			if (nudModMPPSpg.Value != 0m)
			{
				nudModTKMPPSpgmV.Value = nudModTKMPPSpgC.Value * (nudModMPPSpg.Value * 1000m) / 100m;
			}
		}

		private void NudModTkLeerCValueChanged(object sender, EventArgs e)
		{
			// Uses the open-circuit voltage as the base; for example -0.3 %/°C at 45 V gives -135
			// mV/°C.
			if (nudModLeerlaufspg.Value != 0m)
			{
				nudModTKLeermV.Value = nudModTKLeerC.Value * (nudModLeerlaufspg.Value * 1000m) / 100m;
			}
		}

		private void NudModTkLeermVValueChanged(object sender, EventArgs e)
		{
			if (nudModLeerlaufspg.Value * -10m >= nudModTKLeermV.Value)
			{
				// Same floor rule as the MPP pair; at 45 V it is -450 mV/°C.
				nudModTKLeermV.Value = nudModLeerlaufspg.Value * -10m;
			}
			if (nudModLeerlaufspg.Value != 0m && !_setValue)
			{
				nudModTKLeerC.Value = nudModTKLeermV.Value * 100m / (nudModLeerlaufspg.Value * 1000m);
			}
		}

		private void NudModTkKurzschlussstromCValueChanged(object sender, EventArgs e)
		{
			if (nudModKurzschlussstrom.Value != 0m)
			{
				// For example, 0.05 %/°C at 9 A gives 0.05 * 9000 / 100 = 4.5.
				nudModTKKurzschlussstrommV.Value = nudModTKKurzschlussstromC.Value * (nudModKurzschlussstrom.Value * 1000m) / 100m;
			}
		}

		private void NudModTkKurzschlussstrommVValueChanged(object sender, EventArgs e)
		{
			// The short-circuit coefficient is non-negative. It is clamped at +10 × current, which
			// is +1 %/°C and matches the maximum of the relative field.
			if (nudModKurzschlussstrom.Value * 10m <= nudModTKKurzschlussstrommV.Value)
			{
				// At 9 A the ceiling is 90; while the current is 0 the ceiling is 0 and any entry
				// is set back to 0.
				nudModTKKurzschlussstrommV.Value = nudModKurzschlussstrom.Value * 10m;
			}
			if (nudModKurzschlussstrom.Value != 0m && !_setValue)
			{
				nudModTKKurzschlussstromC.Value = nudModTKKurzschlussstrommV.Value * 100m / (nudModKurzschlussstrom.Value * 1000m);
			}
		}

		/// <summary>
		/// Same rule as TkBerechnung, applied to the tolerances: absolute = percent × nominal /
		/// 100. For example, 3 % of 30.5 V gives 0.915 V.
		/// </summary>
		private void ToleranzBerechnung()
		{
			// Runs at save after CheckInput, so the nominal divisors are nonzero.
			if (!_setValue)
			{
				if (nudModTolMppSpg_P.Value == 0m && nudModTolMppSpg_V.Value != 0m)
				{
					// For example, 0.915 V at 30.5 V gives 0.915 * 100 / 30.5 = 3 %.
					nudModTolMppSpg_P.Value = nudModTolMppSpg_V.Value * 100m / nudModMPPSpg.Value;
				}
				else if (nudModTolMppSpg_P.Value != 0m)
				{
					nudModTolMppSpg_V.Value = nudModTolMppSpg_P.Value * nudModMPPSpg.Value / 100m;
				}
				if (nudModTolLlspg_P.Value == 0m && nudModTolLlspg_V.Value != 0m)
				{
					nudModTolLlspg_P.Value = nudModTolLlspg_V.Value * 100m / nudModLeerlaufspg.Value;
				}
				else if (nudModTolLlspg_P.Value != 0m)
				{
					nudModTolLlspg_V.Value = nudModTolLlspg_P.Value * nudModLeerlaufspg.Value / 100m;
				}
				if (nudModTolMppStrom_P.Value == 0m && nudModTolMppStrom_A.Value != 0m)
				{
					nudModTolMppStrom_P.Value = nudModTolMppStrom_A.Value * 100m / nudModMPPStrom.Value;
				}
				else if (nudModTolMppStrom_P.Value != 0m)
				{
					nudModTolMppStrom_A.Value = nudModTolMppStrom_P.Value * nudModMPPStrom.Value / 100m;
				}
				if (nudModTolKurzschl_P.Value == 0m && nudModTolKurzschl_A.Value != 0m)
				{
					nudModTolKurzschl_P.Value = nudModTolKurzschl_A.Value * 100m / nudModKurzschlussstrom.Value;
				}
				else if (nudModTolKurzschl_P.Value != 0m)
				{
					nudModTolKurzschl_A.Value = nudModTolKurzschl_P.Value * nudModKurzschlussstrom.Value / 100m;
				}
			}
		}

		/// <summary>
		/// Converts only while the nominal value is nonzero; otherwise the absolute field keeps its
		/// value until ToleranzBerechnung runs at save.
		/// </summary>
		private void NudModTolMppSpgPValueChanged(object sender, EventArgs e)
		{
			if (nudModMPPSpg.Value != 0m)
			{
				nudModTolMppSpg_V.Value = nudModTolMppSpg_P.Value * nudModMPPSpg.Value / 100m;
			}
		}

		private void NudModTolMppSpgVValueChanged(object sender, EventArgs e)
		{
			// An absolute tolerance can be at most the nominal value, which is 100 %.
			if (nudModMPPSpg.Value <= nudModTolMppSpg_V.Value)
			{
				// While the nominal value is 0 this bound is 0, so any absolute entry is set back
				// to 0; at 30.5 V an entry of 40 becomes 30.5, which is 100 %.
				nudModTolMppSpg_V.Value = nudModMPPSpg.Value;
			}
			if (nudModMPPSpg.Value != 0m && !_setValue)
			{
				nudModTolMppSpg_P.Value = nudModTolMppSpg_V.Value * 100m / nudModMPPSpg.Value;
			}
		}

		private void NudModTolLlspgPValueChanged(object sender, EventArgs e)
		{
			if (nudModLeerlaufspg.Value != 0m)
			{
				nudModTolLlspg_V.Value = nudModTolLlspg_P.Value * nudModLeerlaufspg.Value / 100m;
			}
		}

		/// <summary>
		/// Same clamp and back-conversion as the MPP voltage pair, against the open-circuit
		/// voltage.
		/// </summary>
		private void NudModTolLlspgVValueChanged(object sender, EventArgs e)
		{
			if (nudModLeerlaufspg.Value <= nudModTolLlspg_V.Value)
			{
				nudModTolLlspg_V.Value = nudModLeerlaufspg.Value;
			}
			if (nudModLeerlaufspg.Value != 0m && !_setValue)
			{
				nudModTolLlspg_P.Value = nudModTolLlspg_V.Value * 100m / nudModLeerlaufspg.Value;
			}
		}

		private void NudModTolMppStromPValueChanged(object sender, EventArgs e)
		{
			if (nudModMPPStrom.Value != 0m)
			{
				nudModTolMppStrom_A.Value = nudModTolMppStrom_P.Value * nudModMPPStrom.Value / 100m;
			}
		}

		/// <summary>
		/// Same rule with the MPP current as the base; 0.2 A at 8 A gives 2.5 %.
		/// </summary>
		private void NudModTolMppStromAValueChanged(object sender, EventArgs e)
		{
			if (nudModMPPStrom.Value <= nudModTolMppStrom_A.Value)
			{
				nudModTolMppStrom_A.Value = nudModMPPStrom.Value;
			}
			if (nudModMPPStrom.Value != 0m && !_setValue)
			{
				nudModTolMppStrom_P.Value = nudModTolMppStrom_A.Value * 100m / nudModMPPStrom.Value;
			}
		}

		private void NudModTolKurzschlPValueChanged(object sender, EventArgs e)
		{
			if (nudModKurzschlussstrom.Value != 0m)
			{
				nudModTolKurzschl_A.Value = nudModTolKurzschl_P.Value * nudModKurzschlussstrom.Value / 100m;
			}
		}

		/// <summary>
		/// Same rule with the short-circuit current as the base.
		/// </summary>
		private void NudModTolKurzschlAValueChanged(object sender, EventArgs e)
		{
			if (nudModKurzschlussstrom.Value <= nudModTolKurzschl_A.Value)
			{
				nudModTolKurzschl_A.Value = nudModKurzschlussstrom.Value;
			}
			if (nudModKurzschlussstrom.Value != 0m && !_setValue)
			{
				nudModTolKurzschl_P.Value = nudModTolKurzschl_A.Value * 100m / nudModKurzschlussstrom.Value;
			}
		}

		/// <summary>
		/// Returns false and leaves the form open with its markings while CheckInput reports any
		/// problem.
		/// </summary>
		private bool ModManipulation()
		{
			if (CheckInput() >= 1)
			{
				return false;
			}
			// Both completions must precede GetValues, which stores only percent tolerances and
			// both coefficient sides as they stand.
			ToleranzBerechnung();
			TkBerechnung();
			ModuleData values = GetValues();
			// Uses the same object as delete; a save carries the full record rather than only an
			// ID.
			_sdAccesslayer.SetValue(SDObjectNo.GUIuserModulData, values);
			return true;
		}

		/// <summary>
		/// Builds the record from the form. Only the relative tolerances are stored. Empty
		/// temperature coefficients are stored as -999, which SetModulData reads back as 0.
		/// </summary>
		private ModuleData GetValues()
		{
			ModuleData moduleData = new ModuleData();
			moduleData.ModuleId = _modulID;
			moduleData.ModuleName = tbModTyp.Text;
			// The manufacturer combo accepts free text. With no item selected, the ID is looked up
			// by the typed text.
			if (cmbModHersteller.SelectedItem != null && cmbModHersteller.Text == cmbModHersteller.SelectedItem.ToString())
			{
				// The cast holds because every item the fill method adds is a string-table item.
				moduleData.ManufacturerID = ((SDListStringTableItem)cmbModHersteller.SelectedItem).ID;
				moduleData.ManufacturerName = ((SDListStringTableItem)cmbModHersteller.SelectedItem).Text;
			}
			else
			{
				// Whatever CheckIDinCombobox returns for the typed text becomes ManufacturerID,
				// and the typed text becomes the name.
				int num = SDesignGlobal.CheckIDinCombobox(cmbModHersteller, cmbModHersteller.Text);
				moduleData.ManufacturerID = num;
				moduleData.ManufacturerName = cmbModHersteller.Text;
			}
			// The cast relies on CheckInput having rejected the placeholder string.
			moduleData.MaterialID = ((SDListStringTableItem)cmbModZellTechn.SelectedItem).ID;
			int num2;
			// Bit 1 is always set and bit 2 marks RSK. Grounding bits are stored only with RSK,
			// and negative wins if both are checked. The possible values are 1, 3, 7 and 11.
			if (chbRsk.Checked)
			{
				num2 = 3;
				if (rdbModErdungNeg.Checked)
				{
					num2 += 4;
				}
				else if (rdbModErdungPos.Checked)
				{
					num2 += 8;
				}
			}
			else
			{
				num2 = 1;
			}
			moduleData.Kategorie = num2;
			moduleData.Nennleistung = (double)nudModPeakleistungStabil.Value;
			moduleData.MppSpannung = (double)nudModMPPSpg.Value;
			moduleData.MppStrom = (double)nudModMPPStrom.Value;
			moduleData.Kurzschlussstrom = (double)nudModKurzschlussstrom.Value;
			moduleData.Leerlaufspannung = (double)nudModLeerlaufspg.Value;
			moduleData.StcWirkungsgrad = (double)nudModWirkSTC.Value;
			moduleData.ZulaessigeSystemspannungModul = (double)nudModZulSystemSpg.Value;
			moduleData.TKLeerlaufspannung = (double)nudModTKLeerC.Value;
			// The mV value is stored separately, with -999 for an empty field; the percent value
			// above is stored as it is.
			moduleData.TKLeerlaufspannungAbsolut = ((nudModTKLeermV.Value == 0m) ? (-999.0) : ((double)nudModTKLeermV.Value));
			// No field exists for the MPP current coefficient, so it is always stored as unset.
			moduleData.TKMppStrom = -999.0;
			moduleData.TKMppStromAbsolut = -999.0;
			moduleData.TKKurzschlussstrom = ((nudModTKKurzschlussstromC.Value == 0m) ? (-999.0) : ((double)nudModTKKurzschlussstromC.Value));
			moduleData.TKKurzschlussstromAbsolut = ((nudModTKKurzschlussstrommV.Value == 0m) ? (-999.0) : ((double)nudModTKKurzschlussstrommV.Value));
			moduleData.TKMppSpannung = ((nudModTKMPPSpgC.Value == 0m) ? (-999.0) : ((double)nudModTKMPPSpgC.Value));
			moduleData.TKMppSpannungAbsolut = ((nudModTKMPPSpgmV.Value == 0m) ? (-999.0) : ((double)nudModTKMPPSpgmV.Value));
			moduleData.Toleranz_MppSpg = (double)nudModTolMppSpg_P.Value;
			moduleData.Toleranz_MppStrom = (double)nudModTolMppStrom_P.Value;
			moduleData.Toleranz_Kurzschlussstrom = (double)nudModTolKurzschl_P.Value;
			moduleData.Toleranz_Leerlaufspg = (double)nudModTolLlspg_P.Value;
			moduleData.AnzahlZellenInModul = "---";
			moduleData.Laenge = (double)nudModLaenge.Value;
			moduleData.Breite = (double)nudModBreite.Value;
			// The lengths are in mm, so dividing by 1,000,000 gives m². For example, 1650 x 992
			// gives 1.6368.
			moduleData.Flaeche = (double)nudModLaenge.Value * (double)nudModBreite.Value / 1000000.0;
			moduleData.Gewicht = "---";
			return moduleData;
		}

		/// <summary>
		/// Unchecking only hides the radios; their Checked state remains, and GetValues ignores it
		/// while RSK is off.
		/// </summary>
		private void CbRskCheckedChanged(object sender, EventArgs e)
		{
			rdbModErdungPos.Visible = chbRsk.Checked;
			rdbModErdungNeg.Visible = chbRsk.Checked;
		}

		/// <summary>
		/// Delete sends a record through the same object as saving, but only ModuleId is set; every
		/// other field keeps its ModuleData default.
		/// </summary>
		private void BtnModLoeschenClick(object sender, EventArgs e)
		{
			// No confirmation is asked; the record with only the ID is sent and ModBack raised at
			// once.
			ModuleData value = new ModuleData
			{
				ModuleId = _modulID
			};
			_sdAccesslayer.SetValue(SDObjectNo.GUIuserModulData, value);
			if (this.ModBack != null)
			{
				this.ModBack(sender, e);
			}
		}

		/// <summary>
		/// Leaves the typed values in place; they are discarded on the next ModulEdit assignment.
		/// </summary>
		private void BtnModZurueckClick(object sender, EventArgs e)
		{
			if (this.ModBack != null)
			{
				this.ModBack(sender, e);
			}
		}

		/// <summary>
		/// Returns only after a successful save.
		/// </summary>
		private void BtnModAendernClick(object sender, EventArgs e)
		{
			if (ModManipulation() && this.ModBack != null)
			{
				this.ModBack(sender, e);
			}
		}

		/// <summary>
		/// In the decimal(int[]) arrays, bits 16-23 of the last element are the scale and the top
		/// bit is the sign. For example, {1,0,0,262144} is 0.0001, 65536 means one decimal place,
		/// and 1 with the sign bit is -1. This puts the relative voltage coefficients in the range
		/// -1..0.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(GUI1Main.Panel.ModulEntryPanel));
			this.btnModLoeschen = new System.Windows.Forms.Button();
			this.btnModZurueck = new System.Windows.Forms.Button();
			this.lblModZellTechn = new System.Windows.Forms.Label();
			this.cmbModZellTechn = new System.Windows.Forms.ComboBox();
			this.lblModHersteller = new System.Windows.Forms.Label();
			this.lblModTyp = new System.Windows.Forms.Label();
			this.lblModPeakleistung = new System.Windows.Forms.Label();
			this.nudModPeakleistungStabil = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.lblModMPPSpg = new System.Windows.Forms.Label();
			this.lblModMPPStrom = new System.Windows.Forms.Label();
			this.lblModLeerlaufspg = new System.Windows.Forms.Label();
			this.lblModKurzschlussstrom = new System.Windows.Forms.Label();
			this.lblModSystemspg = new System.Windows.Forms.Label();
			this.lblModWirkSTC = new System.Windows.Forms.Label();
			this.nudModZulSystemSpg = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.lblModTempkoef = new System.Windows.Forms.Label();
			this.lblModTKLeerlaufspg = new System.Windows.Forms.Label();
			this.lblModTKMppSpg = new System.Windows.Forms.Label();
			this.lblModTKKurzschlusssstrom = new System.Windows.Forms.Label();
			this.lblModLaenge = new System.Windows.Forms.Label();
			this.lblModBreite = new System.Windows.Forms.Label();
			this.lblModZellTechUeberschrift = new System.Windows.Forms.Label();
			this.lblModEinheitTK1 = new System.Windows.Forms.Label();
			this.lblModEinheitTK2 = new System.Windows.Forms.Label();
			this.nudModTKLeerC = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModTKLeermV = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.cmbModHersteller = new System.Windows.Forms.ComboBox();
			this.tbModTyp = new System.Windows.Forms.TextBox();
			this.nudModWirkSTC = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModMPPSpg = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModMPPStrom = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModLeerlaufspg = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModKurzschlussstrom = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModTKMPPSpgC = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModTKMPPSpgmV = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModTKKurzschlussstromC = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModTKKurzschlussstrommV = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModLaenge = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModBreite = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.lblModEinheitTK3 = new System.Windows.Forms.Label();
			this.btnModAendern = new System.Windows.Forms.Button();
			this.lblModEinheitTK4 = new System.Windows.Forms.Label();
			this.lblModHinweis = new System.Windows.Forms.Label();
			this.lblModTolMppSpg = new System.Windows.Forms.Label();
			this.lblModTolLeerlaufspg = new System.Windows.Forms.Label();
			this.lblModTolEinheit2 = new System.Windows.Forms.Label();
			this.lblModTolEinheit1 = new System.Windows.Forms.Label();
			this.nudModTolMppSpg_P = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModTolMppSpg_V = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModTolLlspg_V = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModTolLlspg_P = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModTolKurzschl_A = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModTolKurzschl_P = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModTolMppStrom_A = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.nudModTolMppStrom_P = new RENMENO_ToolBox.RENMENONumericUpDownBox();
			this.lblModTolEinheit4 = new System.Windows.Forms.Label();
			this.lblModTolEinheit3 = new System.Windows.Forms.Label();
			this.lblModTolKurzschl = new System.Windows.Forms.Label();
			this.lblModTolMppStrom = new System.Windows.Forms.Label();
			this.lblModDegrat = new System.Windows.Forms.Label();
			this.lblModPflicht = new System.Windows.Forms.Label();
			this.chbRsk = new System.Windows.Forms.CheckBox();
			this.rdbModErdungNeg = new System.Windows.Forms.RadioButton();
			this.rdbModErdungPos = new System.Windows.Forms.RadioButton();
			this.nudModPeakleistungStabil.BeginInit();
			this.nudModZulSystemSpg.BeginInit();
			this.nudModTKLeerC.BeginInit();
			this.nudModTKLeermV.BeginInit();
			this.nudModWirkSTC.BeginInit();
			this.nudModMPPSpg.BeginInit();
			this.nudModMPPStrom.BeginInit();
			this.nudModLeerlaufspg.BeginInit();
			this.nudModKurzschlussstrom.BeginInit();
			this.nudModTKMPPSpgC.BeginInit();
			this.nudModTKMPPSpgmV.BeginInit();
			this.nudModTKKurzschlussstromC.BeginInit();
			this.nudModTKKurzschlussstrommV.BeginInit();
			this.nudModLaenge.BeginInit();
			this.nudModBreite.BeginInit();
			this.nudModTolMppSpg_P.BeginInit();
			this.nudModTolMppSpg_V.BeginInit();
			this.nudModTolLlspg_V.BeginInit();
			this.nudModTolLlspg_P.BeginInit();
			this.nudModTolKurzschl_A.BeginInit();
			this.nudModTolKurzschl_P.BeginInit();
			this.nudModTolMppStrom_A.BeginInit();
			this.nudModTolMppStrom_P.BeginInit();
			base.SuspendLayout();
			this.btnModLoeschen.Location = new System.Drawing.Point(400, 552);
			this.btnModLoeschen.Name = "btnModLoeschen";
			this.btnModLoeschen.Size = new System.Drawing.Size(150, 21);
			this.btnModLoeschen.TabIndex = 62;
			this.btnModLoeschen.Text = "Löschen";
			this.btnModLoeschen.Click += new System.EventHandler(BtnModLoeschenClick);
			this.btnModZurueck.Location = new System.Drawing.Point(224, 552);
			this.btnModZurueck.Name = "btnModZurueck";
			this.btnModZurueck.Size = new System.Drawing.Size(150, 21);
			this.btnModZurueck.TabIndex = 61;
			this.btnModZurueck.Text = "Zurück";
			this.btnModZurueck.Click += new System.EventHandler(BtnModZurueckClick);
			this.lblModZellTechn.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModZellTechn.Location = new System.Drawing.Point(62, 69);
			this.lblModZellTechn.Name = "lblModZellTechn";
			this.lblModZellTechn.Size = new System.Drawing.Size(110, 26);
			this.lblModZellTechn.TabIndex = 1;
			this.lblModZellTechn.Text = "Zellentechnologie";
			this.lblModZellTechn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbModZellTechn.BackColor = System.Drawing.SystemColors.Window;
			this.cmbModZellTechn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbModZellTechn.Location = new System.Drawing.Point(180, 71);
			this.cmbModZellTechn.MaxDropDownItems = 20;
			this.cmbModZellTechn.Name = "cmbModZellTechn";
			this.cmbModZellTechn.Size = new System.Drawing.Size(170, 21);
			this.cmbModZellTechn.TabIndex = 2;
			this.cmbModZellTechn.SelectedIndexChanged += new System.EventHandler(CmbModZellTechnSelectedIndexChanged);
			this.lblModHersteller.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModHersteller.Location = new System.Drawing.Point(62, 99);
			this.lblModHersteller.Name = "lblModHersteller";
			this.lblModHersteller.Size = new System.Drawing.Size(110, 26);
			this.lblModHersteller.TabIndex = 3;
			this.lblModHersteller.Text = "Hersteller";
			this.lblModHersteller.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModTyp.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModTyp.Location = new System.Drawing.Point(62, 129);
			this.lblModTyp.Name = "lblModTyp";
			this.lblModTyp.Size = new System.Drawing.Size(110, 26);
			this.lblModTyp.TabIndex = 5;
			this.lblModTyp.Text = "Modultyp";
			this.lblModTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModPeakleistung.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModPeakleistung.Location = new System.Drawing.Point(62, 219);
			this.lblModPeakleistung.Name = "lblModPeakleistung";
			this.lblModPeakleistung.Size = new System.Drawing.Size(200, 26);
			this.lblModPeakleistung.TabIndex = 10;
			this.lblModPeakleistung.Text = "Peakleistung [Wp]";
			this.lblModPeakleistung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.nudModPeakleistungStabil.DecimalPlaces = 2;
			this.nudModPeakleistungStabil.Location = new System.Drawing.Point(270, 221);
			NumericUpDown numericUpDown = this.nudModPeakleistungStabil;
			int[] bits = new int[4];
			bits[0] = 100000;
			numericUpDown.Maximum = new decimal(bits);
			this.nudModPeakleistungStabil.Name = "nudModPeakleistungStabil";
			this.nudModPeakleistungStabil.Size = new System.Drawing.Size(80, 20);
			this.nudModPeakleistungStabil.TabIndex = 11;
			this.nudModPeakleistungStabil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModPeakleistungStabil.ValueChanged += new System.EventHandler(NudModPeakleistungStabilValueChanged);
			this.lblModMPPSpg.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModMPPSpg.Location = new System.Drawing.Point(62, 249);
			this.lblModMPPSpg.Name = "lblModMPPSpg";
			this.lblModMPPSpg.Size = new System.Drawing.Size(200, 26);
			this.lblModMPPSpg.TabIndex = 12;
			this.lblModMPPSpg.Text = "MPP-Spannung [V]";
			this.lblModMPPSpg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModMPPStrom.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModMPPStrom.Location = new System.Drawing.Point(62, 309);
			this.lblModMPPStrom.Name = "lblModMPPStrom";
			this.lblModMPPStrom.Size = new System.Drawing.Size(200, 26);
			this.lblModMPPStrom.TabIndex = 16;
			this.lblModMPPStrom.Text = "MPP-Strom [A]";
			this.lblModMPPStrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModLeerlaufspg.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModLeerlaufspg.Location = new System.Drawing.Point(62, 279);
			this.lblModLeerlaufspg.Name = "lblModLeerlaufspg";
			this.lblModLeerlaufspg.Size = new System.Drawing.Size(200, 26);
			this.lblModLeerlaufspg.TabIndex = 14;
			this.lblModLeerlaufspg.Text = "Leerlaufspannung [V]";
			this.lblModLeerlaufspg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModKurzschlussstrom.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModKurzschlussstrom.Location = new System.Drawing.Point(62, 338);
			this.lblModKurzschlussstrom.Name = "lblModKurzschlussstrom";
			this.lblModKurzschlussstrom.Size = new System.Drawing.Size(200, 26);
			this.lblModKurzschlussstrom.TabIndex = 18;
			this.lblModKurzschlussstrom.Text = "Kurzschlußstrom [A]";
			this.lblModKurzschlussstrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModSystemspg.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModSystemspg.Location = new System.Drawing.Point(64, 369);
			this.lblModSystemspg.Name = "lblModSystemspg";
			this.lblModSystemspg.Size = new System.Drawing.Size(200, 26);
			this.lblModSystemspg.TabIndex = 20;
			this.lblModSystemspg.Text = "Zulässige Systemspannung [V]";
			this.lblModSystemspg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModWirkSTC.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModWirkSTC.Location = new System.Drawing.Point(64, 458);
			this.lblModWirkSTC.Name = "lblModWirkSTC";
			this.lblModWirkSTC.Size = new System.Drawing.Size(200, 26);
			this.lblModWirkSTC.TabIndex = 26;
			this.lblModWirkSTC.Text = "Wirgungsgrad (STC) [%]";
			this.lblModWirkSTC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.nudModZulSystemSpg.Location = new System.Drawing.Point(270, 371);
			NumericUpDown numericUpDown2 = this.nudModZulSystemSpg;
			int[] array = new int[4];
			array[0] = 5000;
			numericUpDown2.Maximum = new decimal(array);
			this.nudModZulSystemSpg.Name = "nudModZulSystemSpg";
			this.nudModZulSystemSpg.Size = new System.Drawing.Size(80, 20);
			this.nudModZulSystemSpg.TabIndex = 21;
			this.nudModZulSystemSpg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lblModTempkoef.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModTempkoef.Location = new System.Drawing.Point(397, 69);
			this.lblModTempkoef.Name = "lblModTempkoef";
			this.lblModTempkoef.Size = new System.Drawing.Size(288, 26);
			this.lblModTempkoef.TabIndex = 29;
			this.lblModTempkoef.Text = "Temperaturkoeffizienten:";
			this.lblModTempkoef.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblModTKLeerlaufspg.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModTKLeerlaufspg.Location = new System.Drawing.Point(397, 159);
			this.lblModTKLeerlaufspg.Name = "lblModTKLeerlaufspg";
			this.lblModTKLeerlaufspg.Size = new System.Drawing.Size(120, 26);
			this.lblModTKLeerlaufspg.TabIndex = 35;
			this.lblModTKLeerlaufspg.Text = "Leerlaufspannung";
			this.lblModTKLeerlaufspg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModTKMppSpg.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModTKMppSpg.Location = new System.Drawing.Point(397, 129);
			this.lblModTKMppSpg.Name = "lblModTKMppSpg";
			this.lblModTKMppSpg.Size = new System.Drawing.Size(120, 26);
			this.lblModTKMppSpg.TabIndex = 32;
			this.lblModTKMppSpg.Text = "MPP-Spannung";
			this.lblModTKMppSpg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModTKKurzschlusssstrom.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModTKKurzschlusssstrom.Location = new System.Drawing.Point(397, 219);
			this.lblModTKKurzschlusssstrom.Name = "lblModTKKurzschlusssstrom";
			this.lblModTKKurzschlusssstrom.Size = new System.Drawing.Size(120, 26);
			this.lblModTKKurzschlusssstrom.TabIndex = 40;
			this.lblModTKKurzschlusssstrom.Text = "Kurzschlussstrom";
			this.lblModTKKurzschlusssstrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModLaenge.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModLaenge.Location = new System.Drawing.Point(64, 399);
			this.lblModLaenge.Name = "lblModLaenge";
			this.lblModLaenge.Size = new System.Drawing.Size(200, 26);
			this.lblModLaenge.TabIndex = 22;
			this.lblModLaenge.Text = "Länge [mm]";
			this.lblModLaenge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModBreite.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModBreite.Location = new System.Drawing.Point(64, 428);
			this.lblModBreite.Name = "lblModBreite";
			this.lblModBreite.Size = new System.Drawing.Size(200, 26);
			this.lblModBreite.TabIndex = 24;
			this.lblModBreite.Text = "Breite [mm]";
			this.lblModBreite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModZellTechUeberschrift.BackColor = System.Drawing.Color.Transparent;
			this.lblModZellTechUeberschrift.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.lblModZellTechUeberschrift.ForeColor = System.Drawing.Color.White;
			this.lblModZellTechUeberschrift.Location = new System.Drawing.Point(62, 44);
			this.lblModZellTechUeberschrift.Name = "lblModZellTechUeberschrift";
			this.lblModZellTechUeberschrift.Size = new System.Drawing.Size(288, 22);
			this.lblModZellTechUeberschrift.TabIndex = 0;
			this.lblModZellTechUeberschrift.Text = "Dünnschichtmodul";
			this.lblModZellTechUeberschrift.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblModEinheitTK1.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModEinheitTK1.Location = new System.Drawing.Point(515, 101);
			this.lblModEinheitTK1.Name = "lblModEinheitTK1";
			this.lblModEinheitTK1.Size = new System.Drawing.Size(84, 21);
			this.lblModEinheitTK1.TabIndex = 30;
			this.lblModEinheitTK1.Text = "[%/°C]";
			this.lblModEinheitTK1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblModEinheitTK2.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModEinheitTK2.Location = new System.Drawing.Point(595, 101);
			this.lblModEinheitTK2.Name = "lblModEinheitTK2";
			this.lblModEinheitTK2.Size = new System.Drawing.Size(84, 21);
			this.lblModEinheitTK2.TabIndex = 31;
			this.lblModEinheitTK2.Text = "[mV/°C]";
			this.lblModEinheitTK2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.nudModTKLeerC.DecimalPlaces = 4;
			NumericUpDown numericUpDown3 = this.nudModTKLeerC;
			int[] array2 = new int[4];
			array2[0] = 1;
			array2[3] = 262144;
			numericUpDown3.Increment = new decimal(array2);
			this.nudModTKLeerC.Location = new System.Drawing.Point(519, 161);
			NumericUpDown numericUpDown4 = this.nudModTKLeerC;
			int[] array3 = new int[4];
			numericUpDown4.Maximum = new decimal(array3);
			NumericUpDown numericUpDown5 = this.nudModTKLeerC;
			int[] array4 = new int[4];
			array4[0] = 1;
			array4[3] = -2147483648;
			numericUpDown5.Minimum = new decimal(array4);
			this.nudModTKLeerC.Name = "nudModTKLeerC";
			this.nudModTKLeerC.Size = new System.Drawing.Size(80, 20);
			this.nudModTKLeerC.TabIndex = 36;
			this.nudModTKLeerC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModTKLeerC.ValueChanged += new System.EventHandler(NudModTkLeerCValueChanged);
			this.nudModTKLeermV.DecimalPlaces = 1;
			NumericUpDown numericUpDown6 = this.nudModTKLeermV;
			int[] array5 = new int[4];
			array5[0] = 1;
			array5[3] = 65536;
			numericUpDown6.Increment = new decimal(array5);
			this.nudModTKLeermV.Location = new System.Drawing.Point(605, 161);
			NumericUpDown numericUpDown7 = this.nudModTKLeermV;
			int[] array6 = new int[4];
			numericUpDown7.Maximum = new decimal(array6);
			NumericUpDown numericUpDown8 = this.nudModTKLeermV;
			int[] array7 = new int[4];
			array7[0] = 10000;
			array7[3] = -2147483648;
			numericUpDown8.Minimum = new decimal(array7);
			this.nudModTKLeermV.Name = "nudModTKLeermV";
			this.nudModTKLeermV.Size = new System.Drawing.Size(80, 20);
			this.nudModTKLeermV.TabIndex = 37;
			this.nudModTKLeermV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModTKLeermV.ValueChanged += new System.EventHandler(NudModTkLeermVValueChanged);
			this.cmbModHersteller.Location = new System.Drawing.Point(180, 101);
			this.cmbModHersteller.Name = "cmbModHersteller";
			this.cmbModHersteller.Size = new System.Drawing.Size(170, 21);
			this.cmbModHersteller.TabIndex = 4;
			this.cmbModHersteller.SelectedIndexChanged += new System.EventHandler(CmbModHerstellerSelectedIndexChanged);
			this.tbModTyp.Location = new System.Drawing.Point(180, 131);
			this.tbModTyp.Name = "tbModTyp";
			this.tbModTyp.Size = new System.Drawing.Size(170, 20);
			this.tbModTyp.TabIndex = 6;
			this.tbModTyp.TextChanged += new System.EventHandler(TbModTypTextChanged);
			this.nudModWirkSTC.DecimalPlaces = 2;
			this.nudModWirkSTC.Enabled = false;
			this.nudModWirkSTC.Location = new System.Drawing.Point(270, 461);
			NumericUpDown numericUpDown9 = this.nudModWirkSTC;
			int[] array8 = new int[4];
			array8[0] = 50;
			numericUpDown9.Maximum = new decimal(array8);
			this.nudModWirkSTC.Name = "nudModWirkSTC";
			this.nudModWirkSTC.Size = new System.Drawing.Size(80, 20);
			this.nudModWirkSTC.TabIndex = 27;
			this.nudModWirkSTC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModMPPSpg.DecimalPlaces = 2;
			this.nudModMPPSpg.Location = new System.Drawing.Point(270, 251);
			NumericUpDown numericUpDown10 = this.nudModMPPSpg;
			int[] array9 = new int[4];
			array9[0] = 2000;
			numericUpDown10.Maximum = new decimal(array9);
			this.nudModMPPSpg.Name = "nudModMPPSpg";
			this.nudModMPPSpg.Size = new System.Drawing.Size(80, 20);
			this.nudModMPPSpg.TabIndex = 13;
			this.nudModMPPSpg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModMPPStrom.DecimalPlaces = 2;
			this.nudModMPPStrom.Location = new System.Drawing.Point(270, 311);
			this.nudModMPPStrom.Name = "nudModMPPStrom";
			this.nudModMPPStrom.Size = new System.Drawing.Size(80, 20);
			this.nudModMPPStrom.TabIndex = 17;
			this.nudModMPPStrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModLeerlaufspg.DecimalPlaces = 2;
			this.nudModLeerlaufspg.Location = new System.Drawing.Point(270, 281);
			NumericUpDown numericUpDown11 = this.nudModLeerlaufspg;
			int[] array10 = new int[4];
			array10[0] = 2000;
			numericUpDown11.Maximum = new decimal(array10);
			this.nudModLeerlaufspg.Name = "nudModLeerlaufspg";
			this.nudModLeerlaufspg.Size = new System.Drawing.Size(80, 20);
			this.nudModLeerlaufspg.TabIndex = 15;
			this.nudModLeerlaufspg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModKurzschlussstrom.DecimalPlaces = 2;
			this.nudModKurzschlussstrom.Location = new System.Drawing.Point(270, 341);
			this.nudModKurzschlussstrom.Name = "nudModKurzschlussstrom";
			this.nudModKurzschlussstrom.Size = new System.Drawing.Size(80, 20);
			this.nudModKurzschlussstrom.TabIndex = 19;
			this.nudModKurzschlussstrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModTKMPPSpgC.DecimalPlaces = 4;
			NumericUpDown numericUpDown12 = this.nudModTKMPPSpgC;
			int[] array11 = new int[4];
			array11[0] = 1;
			array11[3] = 262144;
			numericUpDown12.Increment = new decimal(array11);
			this.nudModTKMPPSpgC.Location = new System.Drawing.Point(519, 131);
			NumericUpDown numericUpDown13 = this.nudModTKMPPSpgC;
			int[] array12 = new int[4];
			numericUpDown13.Maximum = new decimal(array12);
			NumericUpDown numericUpDown14 = this.nudModTKMPPSpgC;
			int[] array13 = new int[4];
			array13[0] = 1;
			array13[3] = -2147483648;
			numericUpDown14.Minimum = new decimal(array13);
			this.nudModTKMPPSpgC.Name = "nudModTKMPPSpgC";
			this.nudModTKMPPSpgC.Size = new System.Drawing.Size(80, 20);
			this.nudModTKMPPSpgC.TabIndex = 33;
			this.nudModTKMPPSpgC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModTKMPPSpgC.ValueChanged += new System.EventHandler(NudModTkmppSpgCValueChanged);
			this.nudModTKMPPSpgmV.DecimalPlaces = 1;
			NumericUpDown numericUpDown15 = this.nudModTKMPPSpgmV;
			int[] array14 = new int[4];
			array14[0] = 1;
			array14[3] = 65536;
			numericUpDown15.Increment = new decimal(array14);
			this.nudModTKMPPSpgmV.Location = new System.Drawing.Point(605, 131);
			NumericUpDown numericUpDown16 = this.nudModTKMPPSpgmV;
			int[] array15 = new int[4];
			numericUpDown16.Maximum = new decimal(array15);
			NumericUpDown numericUpDown17 = this.nudModTKMPPSpgmV;
			int[] array16 = new int[4];
			array16[0] = 10000;
			array16[3] = -2147483648;
			numericUpDown17.Minimum = new decimal(array16);
			this.nudModTKMPPSpgmV.Name = "nudModTKMPPSpgmV";
			this.nudModTKMPPSpgmV.Size = new System.Drawing.Size(80, 20);
			this.nudModTKMPPSpgmV.TabIndex = 34;
			this.nudModTKMPPSpgmV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModTKMPPSpgmV.ValueChanged += new System.EventHandler(NudModTkmppSpgmVValueChanged);
			this.nudModTKKurzschlussstromC.DecimalPlaces = 4;
			NumericUpDown numericUpDown18 = this.nudModTKKurzschlussstromC;
			int[] array17 = new int[4];
			array17[0] = 1;
			array17[3] = 262144;
			numericUpDown18.Increment = new decimal(array17);
			this.nudModTKKurzschlussstromC.Location = new System.Drawing.Point(519, 221);
			NumericUpDown numericUpDown19 = this.nudModTKKurzschlussstromC;
			int[] array18 = new int[4];
			array18[0] = 1;
			numericUpDown19.Maximum = new decimal(array18);
			this.nudModTKKurzschlussstromC.Name = "nudModTKKurzschlussstromC";
			this.nudModTKKurzschlussstromC.Size = new System.Drawing.Size(80, 20);
			this.nudModTKKurzschlussstromC.TabIndex = 41;
			this.nudModTKKurzschlussstromC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModTKKurzschlussstromC.ValueChanged += new System.EventHandler(NudModTkKurzschlussstromCValueChanged);
			this.nudModTKKurzschlussstrommV.DecimalPlaces = 2;
			NumericUpDown numericUpDown20 = this.nudModTKKurzschlussstrommV;
			int[] array19 = new int[4];
			array19[0] = 1;
			array19[3] = 131072;
			numericUpDown20.Increment = new decimal(array19);
			this.nudModTKKurzschlussstrommV.Location = new System.Drawing.Point(605, 221);
			NumericUpDown numericUpDown21 = this.nudModTKKurzschlussstrommV;
			int[] array20 = new int[4];
			array20[0] = 5000;
			numericUpDown21.Maximum = new decimal(array20);
			this.nudModTKKurzschlussstrommV.Name = "nudModTKKurzschlussstrommV";
			this.nudModTKKurzschlussstrommV.Size = new System.Drawing.Size(80, 20);
			this.nudModTKKurzschlussstrommV.TabIndex = 42;
			this.nudModTKKurzschlussstrommV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModTKKurzschlussstrommV.ValueChanged += new System.EventHandler(NudModTkKurzschlussstrommVValueChanged);
			this.nudModLaenge.Location = new System.Drawing.Point(270, 401);
			NumericUpDown numericUpDown22 = this.nudModLaenge;
			int[] array21 = new int[4];
			array21[0] = 50000;
			numericUpDown22.Maximum = new decimal(array21);
			this.nudModLaenge.Name = "nudModLaenge";
			this.nudModLaenge.Size = new System.Drawing.Size(80, 20);
			this.nudModLaenge.TabIndex = 23;
			this.nudModLaenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModLaenge.ValueChanged += new System.EventHandler(NudModLaengeValueChanged);
			this.nudModBreite.Location = new System.Drawing.Point(270, 431);
			NumericUpDown numericUpDown23 = this.nudModBreite;
			int[] array22 = new int[4];
			array22[0] = 50000;
			numericUpDown23.Maximum = new decimal(array22);
			this.nudModBreite.Name = "nudModBreite";
			this.nudModBreite.Size = new System.Drawing.Size(80, 20);
			this.nudModBreite.TabIndex = 25;
			this.nudModBreite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModBreite.ValueChanged += new System.EventHandler(NudModBreiteValueChanged);
			this.lblModEinheitTK3.BackColor = System.Drawing.Color.Transparent;
			this.lblModEinheitTK3.Location = new System.Drawing.Point(595, 191);
			this.lblModEinheitTK3.Name = "lblModEinheitTK3";
			this.lblModEinheitTK3.Size = new System.Drawing.Size(84, 21);
			this.lblModEinheitTK3.TabIndex = 39;
			this.lblModEinheitTK3.Text = "[mA/°C]";
			this.lblModEinheitTK3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnModAendern.Location = new System.Drawing.Point(568, 552);
			this.btnModAendern.Name = "btnModAendern";
			this.btnModAendern.Size = new System.Drawing.Size(150, 21);
			this.btnModAendern.TabIndex = 63;
			this.btnModAendern.Text = "Änderung übernehmen";
			this.btnModAendern.Click += new System.EventHandler(BtnModAendernClick);
			this.lblModEinheitTK4.BackColor = System.Drawing.Color.Transparent;
			this.lblModEinheitTK4.Location = new System.Drawing.Point(515, 191);
			this.lblModEinheitTK4.Name = "lblModEinheitTK4";
			this.lblModEinheitTK4.Size = new System.Drawing.Size(84, 21);
			this.lblModEinheitTK4.TabIndex = 38;
			this.lblModEinheitTK4.Text = "[%/°C]";
			this.lblModEinheitTK4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblModHinweis.BackColor = System.Drawing.Color.Transparent;
			this.lblModHinweis.Location = new System.Drawing.Point(239, 515);
			this.lblModHinweis.Name = "lblModHinweis";
			this.lblModHinweis.Size = new System.Drawing.Size(270, 21);
			this.lblModHinweis.TabIndex = 28;
			this.lblModHinweis.Text = "Bitte füllen Sie alle markierten Felder aus.";
			this.lblModHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblModTolMppSpg.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModTolMppSpg.Location = new System.Drawing.Point(397, 308);
			this.lblModTolMppSpg.Name = "lblModTolMppSpg";
			this.lblModTolMppSpg.Size = new System.Drawing.Size(150, 26);
			this.lblModTolMppSpg.TabIndex = 46;
			this.lblModTolMppSpg.Text = "MPP-Spannung";
			this.lblModTolMppSpg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModTolLeerlaufspg.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModTolLeerlaufspg.Location = new System.Drawing.Point(397, 338);
			this.lblModTolLeerlaufspg.Name = "lblModTolLeerlaufspg";
			this.lblModTolLeerlaufspg.Size = new System.Drawing.Size(152, 26);
			this.lblModTolLeerlaufspg.TabIndex = 49;
			this.lblModTolLeerlaufspg.Text = "Leerlaufspannung";
			this.lblModTolLeerlaufspg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModTolEinheit2.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModTolEinheit2.Location = new System.Drawing.Point(616, 281);
			this.lblModTolEinheit2.Name = "lblModTolEinheit2";
			this.lblModTolEinheit2.Size = new System.Drawing.Size(69, 21);
			this.lblModTolEinheit2.TabIndex = 45;
			this.lblModTolEinheit2.Text = "[V]";
			this.lblModTolEinheit2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblModTolEinheit1.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModTolEinheit1.Location = new System.Drawing.Point(544, 281);
			this.lblModTolEinheit1.Name = "lblModTolEinheit1";
			this.lblModTolEinheit1.Size = new System.Drawing.Size(69, 21);
			this.lblModTolEinheit1.TabIndex = 44;
			this.lblModTolEinheit1.Text = "[%]";
			this.lblModTolEinheit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.nudModTolMppSpg_P.DecimalPlaces = 2;
			NumericUpDown numericUpDown24 = this.nudModTolMppSpg_P;
			int[] array23 = new int[4];
			array23[0] = 1;
			array23[3] = 131072;
			numericUpDown24.Increment = new decimal(array23);
			this.nudModTolMppSpg_P.Location = new System.Drawing.Point(550, 311);
			this.nudModTolMppSpg_P.Name = "nudModTolMppSpg_P";
			this.nudModTolMppSpg_P.Size = new System.Drawing.Size(65, 20);
			this.nudModTolMppSpg_P.TabIndex = 47;
			this.nudModTolMppSpg_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModTolMppSpg_P.ValueChanged += new System.EventHandler(NudModTolMppSpgPValueChanged);
			this.nudModTolMppSpg_V.DecimalPlaces = 1;
			NumericUpDown numericUpDown25 = this.nudModTolMppSpg_V;
			int[] array24 = new int[4];
			array24[0] = 1;
			array24[3] = 65536;
			numericUpDown25.Increment = new decimal(array24);
			this.nudModTolMppSpg_V.Location = new System.Drawing.Point(620, 311);
			NumericUpDown numericUpDown26 = this.nudModTolMppSpg_V;
			int[] array25 = new int[4];
			array25[0] = 2000;
			numericUpDown26.Maximum = new decimal(array25);
			this.nudModTolMppSpg_V.Name = "nudModTolMppSpg_V";
			this.nudModTolMppSpg_V.Size = new System.Drawing.Size(65, 20);
			this.nudModTolMppSpg_V.TabIndex = 48;
			this.nudModTolMppSpg_V.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModTolMppSpg_V.ValueChanged += new System.EventHandler(NudModTolMppSpgVValueChanged);
			this.nudModTolLlspg_V.DecimalPlaces = 1;
			NumericUpDown numericUpDown27 = this.nudModTolLlspg_V;
			int[] array26 = new int[4];
			array26[0] = 1;
			array26[3] = 65536;
			numericUpDown27.Increment = new decimal(array26);
			this.nudModTolLlspg_V.Location = new System.Drawing.Point(620, 341);
			NumericUpDown numericUpDown28 = this.nudModTolLlspg_V;
			int[] array27 = new int[4];
			array27[0] = 2000;
			numericUpDown28.Maximum = new decimal(array27);
			this.nudModTolLlspg_V.Name = "nudModTolLlspg_V";
			this.nudModTolLlspg_V.Size = new System.Drawing.Size(65, 20);
			this.nudModTolLlspg_V.TabIndex = 51;
			this.nudModTolLlspg_V.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModTolLlspg_V.ValueChanged += new System.EventHandler(NudModTolLlspgVValueChanged);
			this.nudModTolLlspg_P.DecimalPlaces = 2;
			NumericUpDown numericUpDown29 = this.nudModTolLlspg_P;
			int[] array28 = new int[4];
			array28[0] = 1;
			array28[3] = 131072;
			numericUpDown29.Increment = new decimal(array28);
			this.nudModTolLlspg_P.Location = new System.Drawing.Point(550, 341);
			this.nudModTolLlspg_P.Name = "nudModTolLlspg_P";
			this.nudModTolLlspg_P.Size = new System.Drawing.Size(65, 20);
			this.nudModTolLlspg_P.TabIndex = 50;
			this.nudModTolLlspg_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModTolLlspg_P.ValueChanged += new System.EventHandler(NudModTolLlspgPValueChanged);
			this.nudModTolKurzschl_A.DecimalPlaces = 2;
			NumericUpDown numericUpDown30 = this.nudModTolKurzschl_A;
			int[] array29 = new int[4];
			array29[0] = 1;
			array29[3] = 131072;
			numericUpDown30.Increment = new decimal(array29);
			this.nudModTolKurzschl_A.Location = new System.Drawing.Point(620, 431);
			this.nudModTolKurzschl_A.Name = "nudModTolKurzschl_A";
			this.nudModTolKurzschl_A.Size = new System.Drawing.Size(65, 20);
			this.nudModTolKurzschl_A.TabIndex = 59;
			this.nudModTolKurzschl_A.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModTolKurzschl_A.ValueChanged += new System.EventHandler(NudModTolKurzschlAValueChanged);
			this.nudModTolKurzschl_P.DecimalPlaces = 2;
			NumericUpDown numericUpDown31 = this.nudModTolKurzschl_P;
			int[] array30 = new int[4];
			array30[0] = 1;
			array30[3] = 131072;
			numericUpDown31.Increment = new decimal(array30);
			this.nudModTolKurzschl_P.Location = new System.Drawing.Point(550, 431);
			this.nudModTolKurzschl_P.Name = "nudModTolKurzschl_P";
			this.nudModTolKurzschl_P.Size = new System.Drawing.Size(65, 20);
			this.nudModTolKurzschl_P.TabIndex = 58;
			this.nudModTolKurzschl_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModTolKurzschl_P.ValueChanged += new System.EventHandler(NudModTolKurzschlPValueChanged);
			this.nudModTolMppStrom_A.DecimalPlaces = 2;
			NumericUpDown numericUpDown32 = this.nudModTolMppStrom_A;
			int[] array31 = new int[4];
			array31[0] = 1;
			array31[3] = 131072;
			numericUpDown32.Increment = new decimal(array31);
			this.nudModTolMppStrom_A.Location = new System.Drawing.Point(620, 401);
			this.nudModTolMppStrom_A.Name = "nudModTolMppStrom_A";
			this.nudModTolMppStrom_A.Size = new System.Drawing.Size(65, 20);
			this.nudModTolMppStrom_A.TabIndex = 56;
			this.nudModTolMppStrom_A.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModTolMppStrom_A.ValueChanged += new System.EventHandler(NudModTolMppStromAValueChanged);
			this.nudModTolMppStrom_P.DecimalPlaces = 2;
			NumericUpDown numericUpDown33 = this.nudModTolMppStrom_P;
			int[] array32 = new int[4];
			array32[0] = 1;
			array32[3] = 131072;
			numericUpDown33.Increment = new decimal(array32);
			this.nudModTolMppStrom_P.Location = new System.Drawing.Point(550, 401);
			this.nudModTolMppStrom_P.Name = "nudModTolMppStrom_P";
			this.nudModTolMppStrom_P.Size = new System.Drawing.Size(65, 20);
			this.nudModTolMppStrom_P.TabIndex = 55;
			this.nudModTolMppStrom_P.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudModTolMppStrom_P.ValueChanged += new System.EventHandler(NudModTolMppStromPValueChanged);
			this.lblModTolEinheit4.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModTolEinheit4.Location = new System.Drawing.Point(616, 371);
			this.lblModTolEinheit4.Name = "lblModTolEinheit4";
			this.lblModTolEinheit4.Size = new System.Drawing.Size(69, 21);
			this.lblModTolEinheit4.TabIndex = 53;
			this.lblModTolEinheit4.Text = "[A]";
			this.lblModTolEinheit4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblModTolEinheit3.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModTolEinheit3.Location = new System.Drawing.Point(547, 371);
			this.lblModTolEinheit3.Name = "lblModTolEinheit3";
			this.lblModTolEinheit3.Size = new System.Drawing.Size(69, 21);
			this.lblModTolEinheit3.TabIndex = 52;
			this.lblModTolEinheit3.Text = "[%]";
			this.lblModTolEinheit3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblModTolKurzschl.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModTolKurzschl.Location = new System.Drawing.Point(397, 429);
			this.lblModTolKurzschl.Name = "lblModTolKurzschl";
			this.lblModTolKurzschl.Size = new System.Drawing.Size(152, 26);
			this.lblModTolKurzschl.TabIndex = 57;
			this.lblModTolKurzschl.Text = "Kurzschlussstrom";
			this.lblModTolKurzschl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModTolMppStrom.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModTolMppStrom.Location = new System.Drawing.Point(397, 399);
			this.lblModTolMppStrom.Name = "lblModTolMppStrom";
			this.lblModTolMppStrom.Size = new System.Drawing.Size(150, 26);
			this.lblModTolMppStrom.TabIndex = 54;
			this.lblModTolMppStrom.Text = "MPP-Strom";
			this.lblModTolMppStrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblModDegrat.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModDegrat.Location = new System.Drawing.Point(397, 248);
			this.lblModDegrat.Name = "lblModDegrat";
			this.lblModDegrat.Size = new System.Drawing.Size(288, 26);
			this.lblModDegrat.TabIndex = 43;
			this.lblModDegrat.Text = "Degradationsalterung:";
			this.lblModDegrat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblModPflicht.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.lblModPflicht.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblModPflicht.Location = new System.Drawing.Point(520, 459);
			this.lblModPflicht.Name = "lblModPflicht";
			this.lblModPflicht.Size = new System.Drawing.Size(160, 26);
			this.lblModPflicht.TabIndex = 60;
			this.lblModPflicht.Text = "* Pflicht";
			this.lblModPflicht.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chbRsk.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.chbRsk.Location = new System.Drawing.Point(64, 161);
			this.chbRsk.Name = "chbRsk";
			this.chbRsk.Size = new System.Drawing.Size(288, 24);
			this.chbRsk.TabIndex = 7;
			this.chbRsk.Text = "RSK";
			this.chbRsk.UseVisualStyleBackColor = false;
			this.chbRsk.CheckedChanged += new System.EventHandler(CbRskCheckedChanged);
			this.rdbModErdungNeg.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.rdbModErdungNeg.Location = new System.Drawing.Point(208, 187);
			this.rdbModErdungNeg.Name = "rdbModErdungNeg";
			this.rdbModErdungNeg.Size = new System.Drawing.Size(128, 28);
			this.rdbModErdungNeg.TabIndex = 9;
			this.rdbModErdungNeg.Text = "negativ";
			this.rdbModErdungNeg.UseVisualStyleBackColor = false;
			this.rdbModErdungPos.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
			this.rdbModErdungPos.Location = new System.Drawing.Point(64, 187);
			this.rdbModErdungPos.Name = "rdbModErdungPos";
			this.rdbModErdungPos.Size = new System.Drawing.Size(128, 28);
			this.rdbModErdungPos.TabIndex = 8;
			this.rdbModErdungPos.Text = "positiv";
			this.rdbModErdungPos.UseVisualStyleBackColor = false;
			this.BackgroundImage = (System.Drawing.Image)resourceManager.GetObject("$this.BackgroundImage");
			base.Controls.Add(this.rdbModErdungPos);
			base.Controls.Add(this.rdbModErdungNeg);
			base.Controls.Add(this.chbRsk);
			base.Controls.Add(this.lblModPflicht);
			base.Controls.Add(this.lblModDegrat);
			base.Controls.Add(this.nudModTolKurzschl_A);
			base.Controls.Add(this.nudModTolKurzschl_P);
			base.Controls.Add(this.nudModTolMppStrom_A);
			base.Controls.Add(this.nudModTolMppStrom_P);
			base.Controls.Add(this.lblModTolEinheit4);
			base.Controls.Add(this.lblModTolEinheit3);
			base.Controls.Add(this.lblModTolKurzschl);
			base.Controls.Add(this.lblModTolMppStrom);
			base.Controls.Add(this.nudModTolLlspg_V);
			base.Controls.Add(this.nudModTolLlspg_P);
			base.Controls.Add(this.nudModTolMppSpg_V);
			base.Controls.Add(this.nudModTolMppSpg_P);
			base.Controls.Add(this.lblModTolEinheit2);
			base.Controls.Add(this.lblModTolEinheit1);
			base.Controls.Add(this.lblModTolLeerlaufspg);
			base.Controls.Add(this.lblModTolMppSpg);
			base.Controls.Add(this.lblModHinweis);
			base.Controls.Add(this.lblModEinheitTK4);
			base.Controls.Add(this.btnModAendern);
			base.Controls.Add(this.lblModEinheitTK3);
			base.Controls.Add(this.nudModBreite);
			base.Controls.Add(this.nudModLaenge);
			base.Controls.Add(this.nudModTKKurzschlussstrommV);
			base.Controls.Add(this.nudModTKKurzschlussstromC);
			base.Controls.Add(this.nudModTKMPPSpgmV);
			base.Controls.Add(this.nudModTKMPPSpgC);
			base.Controls.Add(this.nudModKurzschlussstrom);
			base.Controls.Add(this.nudModLeerlaufspg);
			base.Controls.Add(this.nudModMPPStrom);
			base.Controls.Add(this.nudModMPPSpg);
			base.Controls.Add(this.nudModWirkSTC);
			base.Controls.Add(this.tbModTyp);
			base.Controls.Add(this.cmbModHersteller);
			base.Controls.Add(this.nudModTKLeermV);
			base.Controls.Add(this.nudModTKLeerC);
			base.Controls.Add(this.lblModEinheitTK2);
			base.Controls.Add(this.lblModEinheitTK1);
			base.Controls.Add(this.lblModZellTechUeberschrift);
			base.Controls.Add(this.lblModBreite);
			base.Controls.Add(this.lblModLaenge);
			base.Controls.Add(this.lblModTKKurzschlusssstrom);
			base.Controls.Add(this.lblModTKMppSpg);
			base.Controls.Add(this.lblModTKLeerlaufspg);
			base.Controls.Add(this.lblModTempkoef);
			base.Controls.Add(this.nudModZulSystemSpg);
			base.Controls.Add(this.lblModWirkSTC);
			base.Controls.Add(this.lblModSystemspg);
			base.Controls.Add(this.lblModKurzschlussstrom);
			base.Controls.Add(this.lblModLeerlaufspg);
			base.Controls.Add(this.lblModMPPStrom);
			base.Controls.Add(this.lblModMPPSpg);
			base.Controls.Add(this.nudModPeakleistungStabil);
			base.Controls.Add(this.lblModPeakleistung);
			base.Controls.Add(this.lblModTyp);
			base.Controls.Add(this.lblModHersteller);
			base.Controls.Add(this.cmbModZellTechn);
			base.Controls.Add(this.lblModZellTechn);
			base.Controls.Add(this.btnModZurueck);
			base.Controls.Add(this.btnModLoeschen);
			this.Name = "ModulEntryPanel";
			base.Size = new System.Drawing.Size(748, 590);
			this.nudModPeakleistungStabil.EndInit();
			this.nudModZulSystemSpg.EndInit();
			this.nudModTKLeerC.EndInit();
			this.nudModTKLeermV.EndInit();
			this.nudModWirkSTC.EndInit();
			this.nudModMPPSpg.EndInit();
			this.nudModMPPStrom.EndInit();
			this.nudModLeerlaufspg.EndInit();
			this.nudModKurzschlussstrom.EndInit();
			this.nudModTKMPPSpgC.EndInit();
			this.nudModTKMPPSpgmV.EndInit();
			this.nudModTKKurzschlussstromC.EndInit();
			this.nudModTKKurzschlussstrommV.EndInit();
			this.nudModLaenge.EndInit();
			this.nudModBreite.EndInit();
			this.nudModTolMppSpg_P.EndInit();
			this.nudModTolMppSpg_V.EndInit();
			this.nudModTolLlspg_V.EndInit();
			this.nudModTolLlspg_P.EndInit();
			this.nudModTolKurzschl_A.EndInit();
			this.nudModTolKurzschl_P.EndInit();
			this.nudModTolMppStrom_A.EndInit();
			this.nudModTolMppStrom_P.EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
