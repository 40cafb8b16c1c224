/*
 * A WinForms panel that shows up to three string input boxes (A, B, C) and keeps them in step with
 * values held in an SDAccessLayer. The constructor builds the headers and boxes, applies
 * translations, and then registers handlers for data objects. Those handlers push incoming values
 * into the box chosen by the event's index. When the user edits a box, its events reach the New*
 * handlers, which write the value back to the access layer using the box's Index. The _isCalcValue
 * flags stop a value pushed in from the data side from being written straight back. A TriPower
 * flag, set from inverter data, raises box B's minimums and can move one string from A to B.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using RENMENO.SDesign.System;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.Data.Inverter;
using RENMENO.SDesign.Data.Location;



namespace GUI1Main.Panel
{
	public class MultiStringPanel : UserControl
	{
		/// <summary>
		/// X positions of the three header labels, one per box. Together with YHeader they place
		/// each label just above its box; the boxes start at y = 72.
		/// </summary>
		private readonly int[] XHeader = {33, 277, 521};
		private const int YHeader = 52;


		private readonly SDAccessLayer _sdAccessLayer;
		private readonly ITranslate _translator;

		/// <summary>
		/// Slot 0, 1 and 2 hold strings A, B and C. Each box's Index equals its slot, and the New*
		/// handlers pass that Index to SetValue as the element index.
		/// </summary>
		private readonly MultiStrBox[] _multiStrBox = new MultiStrBox[3];

		private readonly Label[] _header = new Label[3];


		/// <summary>
		/// _isCalcValueString and _isCalcValueModulePerString are true only while a value is being
		/// pushed into a box, so NewStringNumber and NewModulePerString ignore the change that push
		/// causes. _isTriPower is set by SetTripower from inverter data.
		/// </summary>
		private bool _changeValues, _isTriPower, _isCalcValueString, _isCalcValueModulePerString;

		private IContainer components;

		/// <summary>
		/// Raised by NewStringNumber when the TriPower rule keeps box A at two strings and moves a
		/// string to box B.
		/// </summary>
		public event EventHandler ShowTripowerHint;


		/// <summary>
		/// The order matters here. CreateMultiStringPanel must run before ChangeLanguage, which
		/// writes the header texts, and before the handlers are registered, because every handler
		/// indexes into _multiStrBox. No handler is registered for the current module of string A;
		/// that value is read on demand in ShowMultiStringEingaenge and FillModuleTypeA.
		/// </summary>
		public MultiStringPanel(SDAccessLayer accessLayer, ITranslate translate)
		{
			InitializeComponent();

			_sdAccessLayer = accessLayer;
			_translator = translate;

			CreateMultiStringPanel();

			ChangeLanguage();

            _sdAccessLayer.RegisterValueHandler(FillManufacturer, SDObjectNo.ManufacturerA, false, true);
            _sdAccessLayer.RegisterValueHandler(FillModuleTypeA, SDObjectNo.ModuleListA, false, true);
            _sdAccessLayer.RegisterValueHandler(FillModuleTypeB, SDObjectNo.ModuleListB, false, true);
            _sdAccessLayer.RegisterValueHandler(FillModuleTypeC, SDObjectNo.ModuleListC, false, true);

            _sdAccessLayer.RegisterValueHandler(SetCurrentManufacturerA, SDObjectNo.CurrentManufacturerA, false, true);
            _sdAccessLayer.RegisterValueHandler(SetCurrentManufacturerB, SDObjectNo.CurrentManufacturerB, false, true);
            _sdAccessLayer.RegisterValueHandler(SetCurrentManufacturerC, SDObjectNo.CurrentManufacturerC, false, true);

            _sdAccessLayer.RegisterValueHandler(SetCurrentModuleB, SDObjectNo.CurrentModuleB, false, true);
            _sdAccessLayer.RegisterValueHandler(SetCurrentModuleC, SDObjectNo.CurrentModuleC, false, true);

			_sdAccessLayer.RegisterValueHandler(SetInclination, SDObjectNo.Inclination, false, true);
			_sdAccessLayer.RegisterValueHandler(SetIsOptimized, SDObjectNo.IsOptimized, false, true);
			_sdAccessLayer.RegisterValueHandler(SetAzimuth, SDObjectNo.Azimuth, false, true);
			_sdAccessLayer.RegisterValueHandler(SetIsTracking, SDObjectNo.IsTracking, false, true);

			_sdAccessLayer.RegisterValueHandler(SetModulePerString, SDObjectNo.ModulePerString, false, true);
			_sdAccessLayer.RegisterValueHandler(SetStringNumber, SDObjectNo.StringNumber, false, true);
			_sdAccessLayer.RegisterValueHandler(SetOptimizedInclination, SDObjectNo.OptimalInclination, false, true);
			_sdAccessLayer.RegisterValueHandler(SetTripower, SDObjectNo.TriPower, false, true);
		}


		public bool ChangeValues
		{
			get { return _changeValues; }
			set { _changeValues = value; }
		}


		/// <summary>
		/// Applies the translator to the panel's controls, then sets the three header labels, which
		/// are created in code and so need their texts set here.
		/// </summary>
		public void ChangeLanguage()
		{
			SDesignGlobal.SetControlText(this, _translator);

			_header[0].Text = _translator.GetString("KEY_StringA");
			_header[1].Text = _translator.GetString("KEY_StringB");
			_header[2].Text = _translator.GetString("KEY_StringC");
    	}


		/// <summary>
		/// Hides all three boxes and then shows the first anzahlEingaenge of them. With 2, A and B
		/// are visible and C is hidden; with 0, all are hidden. A value above 3 would index past
		/// the array. Box A's module is then refreshed from the stored CurrentModuleA.
		/// </summary>
		public void ShowMultiStringEingaenge(int anzahlEingaenge)
		{
			_multiStrBox[0].Visible = false;
			_multiStrBox[1].Visible = false;
			_multiStrBox[2].Visible = false;
			for (int i = 0; i < anzahlEingaenge; i++)
			{
				_multiStrBox[i].Visible = true;
			}
			SDStringTable m_ModuleA;
			m_ModuleA = (SDStringTable)_sdAccessLayer.GetSDObject(SDObjectNo.CurrentModuleA);
			_multiStrBox[0].Module = m_ModuleA;
		}


		/// <summary>
		/// Senders that are not inverter database objects are ignored. The flag is read later by
		/// CheckTripowerForStrings and NewStringNumber.
		/// </summary>
		private void SetTripower(object sender, SDEventArgs e)
		{
			if (sender is SDDataBaseObject<InverterData>)
			{
				InverterData inv = ((SDDataBaseObject<InverterData>) sender).Value;
				_isTriPower = inv.CheckForCategory(SDInverterCategory.TriPower);
			}
		}


		private void SetOptimizedInclination(object sender, SDEventArgs e)
		{
			if (sender is SDDataBaseObject<LocationData>)
			{
				// The location's optimal inclination is copied into every box, whether or not the
				// box is visible.
				var optInclination = (decimal)((SDDataBaseObject<LocationData>) sender).Value.OptimalerNeigungswinkel;
				for (int i = 0; i < _multiStrBox.Length; i++)
				{
					_multiStrBox[i].LocationInclination = optInclination;
				}
			}
		}


		/// <summary>
		/// e.Index selects both the box and the element of the numeric object. The flag is held
		/// during the assignment and the TriPower check, so the box's change event does not write
		/// the same value back.
		/// </summary>
		private void SetStringNumber(object sender, SDEventArgs e)
		{
			if (sender is SDNumericObject)
			{
				_isCalcValueString = true;
				var stringNumber = (SDNumericObject)sender;
				_multiStrBox[e.Index].StringNumber = (decimal)stringNumber[e.Index];
				CheckTripowerForStrings();
				_isCalcValueString = false;
			}
		}


		/// <summary>
		/// Works like SetStringNumber, guarding the echo through _isCalcValueModulePerString, but
		/// it runs no TriPower check.
		/// </summary>
		private void SetModulePerString(object sender, SDEventArgs e)
		{
			if (sender is SDNumericObject)
			{
				_isCalcValueModulePerString = true;
				var stringNumber = (SDNumericObject)sender;
				_multiStrBox[e.Index].ModulePerSting = (decimal)stringNumber[e.Index];
				_isCalcValueModulePerString = false;
			}
		}


		private void SetAzimuth(object sender, SDEventArgs e)
		{
			if (sender is SDNumericObject)
			{
				var azimuth = (SDNumericObject)sender;
				_multiStrBox[e.Index].Azimuth = (decimal)azimuth[e.Index];
			}
		}


		private void SetIsTracking(object sender, SDEventArgs e)
		{
			if (sender is SDBoolObject)
			{
				var tracking = (SDBoolObject)sender;
				_multiStrBox[e.Index].IsTracking = tracking[e.Index];
			}
		}


		private void SetIsOptimized(object sender, SDEventArgs e)
		{
			if (sender is SDBoolObject)
			{
				var optimized = (SDBoolObject)sender;
				_multiStrBox[e.Index].IsOptimized = optimized[e.Index];
			}
		}


		private void SetInclination(object sender, SDEventArgs e)
		{
			if (sender is SDNumericObject)
			{
				var inclination = (SDNumericObject)sender;
				_multiStrBox[e.Index].Inclination = (decimal)inclination[e.Index];
			}
		}


		private void SetCurrentModuleA(object sender, SDEventArgs e)
		{
			if (sender is SDStringTable)
			{
				var sdObject = (SDStringTable)sender;
				_multiStrBox[0].Module = sdObject;
			}
		}


		/// <summary>
		/// Module B is applied only while manufacturer B is valid in the access layer; otherwise
		/// the box keeps its current module.
		/// </summary>
		private void SetCurrentModuleB(object sender, SDEventArgs e)
		{
			if (sender is SDStringTable)
			{
				var sdObject = (SDStringTable)sender;
				if (_sdAccessLayer.IsValid(SDObjectNo.CurrentManufacturerB))
				{
					_multiStrBox[1].Module = sdObject;
				}
			}
		}


		private void SetCurrentModuleC(object sender, SDEventArgs e)
		{
			if (sender is SDStringTable)
			{
				var sdObject = (SDStringTable)sender;
				if (_sdAccessLayer.IsValid(SDObjectNo.CurrentManufacturerC))
				{
					_multiStrBox[2].Module = sdObject;
				}
			}
		}


		private void SetCurrentManufacturerA(object sender, SDEventArgs e)
		{
			if (sender is SDStringTable)
			{
				var sdObject = (SDStringTable)sender;
				_multiStrBox[0].Hersteller = sdObject;
			}
		}


		private void SetCurrentManufacturerB(object sender, SDEventArgs e)
		{
			if (sender is SDStringTable)
			{
				var sdObject = (SDStringTable)sender;
				_multiStrBox[1].Hersteller = sdObject;
			}
		}


		private void SetCurrentManufacturerC(object sender, SDEventArgs e)
		{
			if (sender is SDStringTable)
			{
				var sdObject = (SDStringTable)sender;
				_multiStrBox[2].Hersteller = sdObject;
			}
		}


		/// <summary>
		/// Copies the table's items into an object array and gives the same manufacturer list to
		/// all three boxes, since all strings share one manufacturer table.
		/// </summary>
		private void FillManufacturer(object sender, SDEventArgs e)
		{
			if (sender is SDStringTable)
			{
				var sdObject = (SDStringTable)sender;
                var list = sdObject.ListItems(false);
                object[] items = new object[list.Length];
                for (int i = 0; i < list.Length; i++)
                {
                    items[i] = list[i];
                }
				for (int i = 0; i < _multiStrBox.Length; i++)
				{
                    _multiStrBox[i].CmbHerstellerFill = items;
				}
			}
		}


		private void FillModuleTypeA(object sender, SDEventArgs e)
		{
			if (sender is SDStringTable)
			{
				var sdObject = (SDStringTable)sender;
			    var list = sdObject.ListItems(false);
			    object[] items = new object[list.Length];
			    for (int i = 0; i < list.Length; i++)
			    {
			        items[i] = list[i];
			    }
                _multiStrBox[0].CmbModuleFill = items;
				// The current module for A is re-applied only while the panel is visible.
				if (Visible)
				{
					var m_ModuleA = (SDStringTable) _sdAccessLayer.GetSDObject(SDObjectNo.CurrentModuleA);
					_multiStrBox[0].Module = m_ModuleA;
				}
			}
		}


		private void FillModuleTypeB(object sender, SDEventArgs e)
		{
			if (sender is SDStringTable)
			{
				var sdObject = (SDStringTable)sender;
			    var list = sdObject.ListItems(false);
			    object[] items = new object[list.Length];
			    for (int i = 0; i < list.Length; i++)
			    {
			        items[i] = list[i];
			    }
                // After the combo box is refilled, the stored current module B is applied only if
                // it is valid.
                _multiStrBox[1].CmbModuleFill = items;
				SDStringTable m_ModuleB = (SDStringTable) _sdAccessLayer.GetSDObject(SDObjectNo.CurrentModuleB);
				if (m_ModuleB.IsValid)
				{
					_multiStrBox[1].Module = m_ModuleB;
				}
			}
		}


		private void FillModuleTypeC(object sender, SDEventArgs e)
		{
			if (sender is SDStringTable)
			{
				var sdObject = (SDStringTable)sender;
			    var list = sdObject.ListItems(false);
			    object[] items = new object[list.Length];
			    for (int i = 0; i < list.Length; i++)
			    {
			        items[i] = list[i];
			    }
                _multiStrBox[2].CmbModuleFill = items;
				SDStringTable m_ModuleC = (SDStringTable) _sdAccessLayer.GetSDObject(SDObjectNo.CurrentModuleC);
				if (m_ModuleC.IsValid)
				{
					_multiStrBox[2].Module = m_ModuleC;
				}
			}
		}



		private void NewInclination(object sender, EventArgs e)
		{
			var mS = (MultiStrBox) sender;
			_sdAccessLayer.SetValue(SDObjectNo.Inclination, mS.Index, (double)mS.Inclination);
		}



		private void NewIsOptimized(object sender, EventArgs e)
		{
			var mS = (MultiStrBox) sender;
			_sdAccessLayer.SetValue(SDObjectNo.IsOptimized, mS.Index, mS.IsOptimized);
		}


		private void NewAzimuth(object sender, EventArgs e)
		{
			var mS = (MultiStrBox) sender;
			_sdAccessLayer.SetValue(SDObjectNo.Azimuth, mS.Index, (double)mS.Azimuth);
		}


		private void NewIsTracking(object sender, EventArgs e)
		{
			var mS = (MultiStrBox) sender;
			_sdAccessLayer.SetValue(SDObjectNo.IsTracking, mS.Index, mS.IsTracking);
		}


		/// <summary>
		/// Writes the value back unless it came from SetModulePerString. For boxes B and C only,
		/// the string count is kept consistent. A zero module count sets the string count to 0. A
		/// non-zero count with zero strings sets the strings to 1. For example, setting B to 12
		/// modules while B has 0 strings stores StringNumber[1] = 1. Box A is left out because its
		/// minimums are fixed at 1.
		/// </summary>
		private void NewModulePerString(object sender, EventArgs e)
		{
			if (!_isCalcValueModulePerString)
			{
				var mS = (MultiStrBox)sender;
				_sdAccessLayer.SetValue(SDObjectNo.ModulePerString, mS.Index, (double)mS.ModulePerSting);
				if (mS.Index > 0)
				{
					if (mS.ModulePerSting == 0)
					{
						_sdAccessLayer.SetValue(SDObjectNo.StringNumber, mS.Index, 0d);
					}
					else
					{
						var stringNumber = (SDNumericObject) _sdAccessLayer.GetSDObject(SDObjectNo.StringNumber);
						if (stringNumber.Value(mS.Index) == 0)
						{
							_sdAccessLayer.SetValue(SDObjectNo.StringNumber, mS.Index, 1d);
						}
					}
				}
			}
		}


		/// <summary>
		/// With TriPower, more than two strings on A and at least two stored elements, box B must
		/// have at least one string and one module per string; otherwise B's minimums drop to 0.
		/// The flag is set while the minimum changes, so any NewModulePerString this triggers is
		/// not written back.
		/// </summary>
		private void CheckTripowerForStrings()
		{
			var stringNumber = (SDNumericObject)_sdAccessLayer.GetSDObject(SDObjectNo.StringNumber);
			if (_isTriPower && stringNumber.Value(0) > 2 && stringNumber.Count > 1)
			{
				_multiStrBox[1].NudStringMinimum = 1;
				_isCalcValueModulePerString = true;
				_multiStrBox[1].NudModulePerStringMinimum = 1;
				_isCalcValueModulePerString = false;
			}
			else
			{
				_multiStrBox[1].NudStringMinimum = 0;
				_multiStrBox[1].NudModulePerStringMinimum = 0;
			}
		}


		/// <summary>
		/// Handles a user change to a string count. The TriPower branch applies when the stored A
		/// count is at least 2, box A now shows 3 and the stored B count is 0. For example, with A
		/// stored at 2, raising A to 3 gives box B one string, copies A's modules per string into B
		/// if B has none, and resets box A to 2. The raised value is then not written, and the hint
		/// event fires. In every other case the new count is stored.
		/// </summary>
		private void NewStringNumber(object sender, EventArgs e)
		{
			if (!_isCalcValueString)
			{
				bool tripower2String = false;
				var mS = (MultiStrBox)sender;
				var stringNumber = (SDNumericObject) _sdAccessLayer.GetSDObject(SDObjectNo.StringNumber);
				if (_isTriPower & stringNumber.Value(0) >= 2 & _multiStrBox[0].StringNumber == 3
				    && stringNumber.Value(1) == 0)
				{
					tripower2String = true;
					_multiStrBox[1].StringNumber = 1;
					var modulePerString = (SDNumericObject)
					                      _sdAccessLayer.GetSDObject(SDObjectNo.ModulePerString);
					if (modulePerString.Value(1) == 0)
					{
						_multiStrBox[1].ModulePerSting = (decimal) modulePerString.Value(0);
					}
				}
				if (!tripower2String)
				{
					_sdAccessLayer.SetValue(SDObjectNo.StringNumber, mS.Index, (double)mS.StringNumber);
				}
				else
				{
					if (mS.Index == 0)
					{
						_multiStrBox[0].StringNumber = 2;
						if (ShowTripowerHint != null)
						{
							ShowTripowerHint(sender, e);
						}
					}
				}

				// For boxes B and C, zero strings clears the modules per string. A non-zero count
				// with no modules sets 1 module, which mirrors NewModulePerString.
				if (mS.Index > 0)
				{
					if (mS.StringNumber == 0)
					{
						_sdAccessLayer.SetValue(SDObjectNo.ModulePerString, mS.Index, 0d);
					}
					else
					{
						var stringNumber1 = (SDNumericObject) _sdAccessLayer.GetSDObject(SDObjectNo.ModulePerString);
						if (stringNumber1.Value(mS.Index) == 0)
						{
							_sdAccessLayer.SetValue(SDObjectNo.ModulePerString, mS.Index, 1d);
						}
					}
				}
			}
		}


		/// <summary>
		/// Maps the box index to the manufacturer object for A, B or C and stores the selection at
		/// element 0. Indexes outside 0 to 2 are ignored.
		/// </summary>
		private void NewManufacturer(object sender, EventArgs e)
		{
			var mS = (MultiStrBox) sender;
			if (mS.Index == 0)
			{
				_sdAccessLayer.SetValue(SDObjectNo.CurrentManufacturerA, 0, (SDListStringTableItem)mS.Hersteller);
			}
			else if (mS.Index == 1)
			{
				_sdAccessLayer.SetValue(SDObjectNo.CurrentManufacturerB, 0, (SDListStringTableItem)mS.Hersteller);
			}
			else if (mS.Index == 2)
			{
				_sdAccessLayer.SetValue(SDObjectNo.CurrentManufacturerC, 0, (SDListStringTableItem)mS.Hersteller);
			}
		}


		/// <summary>
		/// Same mapping as NewManufacturer, but for the selected module type.
		/// </summary>
		private void NewModuleType(object sender, EventArgs e)
		{
			var mS = (MultiStrBox) sender;
			if (mS.Index == 0)
			{
				_sdAccessLayer.SetValue(SDObjectNo.CurrentModuleA, 0, (SDListStringTableItem)mS.Module);
			}
			else if (mS.Index == 1)
			{
				_sdAccessLayer.SetValue(SDObjectNo.CurrentModuleB, 0, (SDListStringTableItem)mS.Module);
			}
			else if (mS.Index == 2)
			{
				_sdAccessLayer.SetValue(SDObjectNo.CurrentModuleC, 0, (SDListStringTableItem)mS.Module);
			}
		}

		/// <summary>
		/// Creates the three headers and boxes. The boxes sit 240 px apart, at x = 25, 265 and 505.
		/// Each box's edit events are wired to the New* handlers before the controls are added.
		/// </summary>
		private void CreateMultiStringPanel()
		{
			for (int i = 0; i < _header.Length; i++)
			{
				_header[i] = new Label {
				                       	Name = "headerPnlWRMulti" + i,
				                       	Size = new Size(205, 21),
				                       	BackColor = Color.Transparent,
				                       	ForeColor = Color.White,
				                       	Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((0))),
				                       	Location = new Point(XHeader[i], YHeader)
				                       };
			}

			for (int i = 0; i < _multiStrBox.Length; i++)
			{
				_multiStrBox[i] = new MultiStrBox {
				                                  	Location = new Point(25 + i * 240, 72),
				                                  	Index = i
				                                  };
				_multiStrBox[i].NewInclination += NewInclination;
				_multiStrBox[i].NewAzimuth += NewAzimuth;
				_multiStrBox[i].NewIsOptimized += NewIsOptimized;
				_multiStrBox[i].NewIsTracking += NewIsTracking;
				_multiStrBox[i].NewModulePerString += NewModulePerString;
				_multiStrBox[i].NewStringNumber += NewStringNumber;
				_multiStrBox[i].NewModuleType += NewModuleType;
				_multiStrBox[i].NewManufacturer += NewManufacturer;
			}
			Controls.AddRange(_header);
			Controls.AddRange(_multiStrBox);

			// Only box A gets fixed minimums of 1 string and 1 module per string. Box B's minimums
			// are set by CheckTripowerForStrings.
			_multiStrBox[0].NudStringMinimum = 1;
			_multiStrBox[0].NudModulePerStringMinimum = 1;
		}


		/// <summary>
		/// Disposes the component container when one exists, then lets the base class dispose the
		/// child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Sets the panel's fixed size, its position and a background image loaded from the form's
		/// resources, with layout suspended while these are applied.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new ComponentResourceManager(typeof(MultiStringPanel));
			SuspendLayout();
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
			Location = new Point(0, 30);
			Name = "MultiStringPanel";
			Size = new Size(748, 560);
			ResumeLayout(false);
		}
	}





}
