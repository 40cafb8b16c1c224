/*
 * Runs the program's main window. Three work panels (PvPanel, InverterPanel, ResultPanel) are
 * shown one at a time behind image buttons, a side area swaps between SystemPanel and HelpPanel,
 * and menus cover projects, printing, PDF output, language and recent documents. Project work goes
 * through the shared SDAccessLayer: opening, saving, starting a new project and raising error or
 * info messages are all done by setting values on numbered objects, and the constructor registers
 * handlers so changes to those objects call back into this form. Each panel's PageIndex doubles as
 * the image index of its button, which sets both its look and whether it can be clicked. A
 * local.txt in the user's local application data folder keeps the interface language, recent
 * project paths and the last location ID; it is read in the constructor and rewritten when the
 * window closes.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GUI1Main;
using GUI1Main.Panel;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.Inverter;
using RENMENO.SDesign.Data.Module;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.System;

namespace GUI1Main
{
	/// <summary>
	/// Owns one instance of each panel and of the help dialog for its whole lifetime. _actPanel
	/// points to the work panel currently in front, and the navigation handlers keep that field,
	/// the panels' PageIndex values and the button images in step.
	/// </summary>
	public class FormMain : Form
	{
		/// <summary>
		/// Chains to the main constructor first, so all panels exist before NewProject runs. The
		/// intro is skipped and the filename is only stored; FormMainActivated opens it on the
		/// first activation, once the window is up.
		/// </summary>
		public FormMain(SDAccessLayer sdAccessLayer, ITranslate tr, string filename) : this(sdAccessLayer, tr)
		{
			this._showIntro = false;
			this.NewProject();
			this._mainParameterFile = filename;
		}

		/// <summary>
		/// Order matters here. local.txt is moved and read, and the UI culture settled, before any
		/// panel is built. The menu text table added by Init must exist before ChangeMenuLanguage
		/// runs at the end, and _recentDocs is allocated just before ReadLocalTxtForRecentDocs
		/// fills it.
		/// </summary>
		public FormMain(SDAccessLayer sdAccessLayer, ITranslate tr)
		{
			this._mainParameterFile = null;
			this._sdAccessLayer = sdAccessLayer;
			this._projectManager = new ProjectManager(this._sdAccessLayer);
			this._tr = tr;
			this._sdMainList = new SDObjectList(tr);
			this.InitializeComponent();
			this.Init(tr);
			this._sdApplicationPath = Application.StartupPath;
			// Settings go to the local application data folder, which is created if absent.
			// Project dialogs start from a folder under the user's documents until a recent
			// document replaces _lastUsedPath.
			this._sdApplicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\RENMENO\\LanbeTor";
			this._lastUsedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\RENMENO\\LanbeTor";
			if (!Directory.Exists(this._sdApplicationDataPath))
			{
				Directory.CreateDirectory(this._sdApplicationDataPath);
			}
			// A local.txt left in an older folder under the program directory is moved into the
			// data folder. File.Move throws if the target already exists; the exception is
			// swallowed, the old file stays, and the data-folder copy is the one read.
			string path = this._sdApplicationPath + "\\" + SDesignGlobal.OldUserDir + "\\local.txt";
			if (File.Exists(path))
			{
				try
				{
					File.Move(path, this._sdApplicationDataPath + "\\local.txt");
				}
				catch (Exception)
				{
				}
			}
			// When local.txt is missing, has an empty first line or names no valid culture, the
			// interface language follows the thread's formatting culture.
			if (!this.ReadLocalTxt())
			{
				Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
			}
			this._toolTip = new ToolTip();
			// Tooltips stay up for 10000 ms, that is 10 seconds, and show even when the form is
			// not active.
			this._toolTip.AutoPopDelay = 10000;
			this._toolTip.ShowAlways = true;
			this._messageBoxTitel = SDesignGlobal.SdProgName + "; V1.56";
			this._helpPanel = new HelpPanel(this._sdAccessLayer);
			this.Controls.Add(this._helpPanel);
			this._helpPanel.Visible = false;
			this._systemPanel = new SystemPanel(this._sdAccessLayer, this._tr);
			this.Controls.Add(this._systemPanel);
			this._systemPanel.Visible = true;
			this._pvPanel = new PvPanel(this._sdAccessLayer, this._toolTip, this._tr);
			// The PV panel reports mandatory-field changes, with a boxed bool as sender, and the
			// opening and closing of its module entry area.
			this._pvPanel._PVMandatoryFieldsOk += this.PvMandatoryFieldsChanged;
			this._pvPanel._ModuleEntryShow += this.ModuleEntryShow;
			this._pvPanel._ModuleEntryHide += this.ModuleEntryHide;
			this.Controls.Add(this._pvPanel);
			this._checklisteInverterPanel = new InverterPanel(this._sdAccessLayer, this._toolTip, this._tr);
			// The inverter panel reports its own mandatory-field state and which sub-page is
			// shown, and asks for the multi checklist layout or the help dialog.
			this._checklisteInverterPanel._WRMandatoryFieldsOk += (EventHandler)this.InverterMandatoryFieldsChanged;
			this._checklisteInverterPanel.ShowMultiPanel += this.MultiPanelShowed;
			this._checklisteInverterPanel.ShowVerkablungPanel += this.VerkablungPanelShowed;
			this._checklisteInverterPanel.ShowWRPanel += this.WRPanelShowed;
			this._checklisteInverterPanel.ShowMultiChecklist += (EventHandler)this.BtnMultiClick;
			this._checklisteInverterPanel.ShowHelpDialog += (EventHandler)this.ShowHelpDialog;
			this.Controls.Add(this._checklisteInverterPanel);
			this._ergebnisResultPanel = new ResultPanel(this._sdAccessLayer, this._toolTip, this._tr);
			// The result panel's layout, preview and print requests run the same handlers as the
			// matching File menu items.
			this._ergebnisResultPanel.ErgLayout += (EventHandler)this.MnuLayoutClick;
			this._ergebnisResultPanel.SdPreview += (EventHandler)this.MnuDruckVorschauClick;
			this._ergebnisResultPanel.SdPrint += (EventHandler)this.MnuDruckenClick;
			this._ergebnisResultPanel.ShowHelpDialog += (EventHandler)this.ShowHelpDialog;
			this._helpDialog = new HelpDialog(this._sdAccessLayer, this._tr);
			// Project open and project save both go to FormMainText, so the title bar and
			// _projectName follow whichever file was last opened or saved. Setting ObjErrorMessage
			// or ObjInfoMessage, from here or elsewhere, pops up a message box through these
			// handlers.
			this._sdAccessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.FormMainText), FormMain.ObjProjectOpen, false, true);
			this._sdAccessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.FormMainText), FormMain.ObjProjectSave, false, true);
			this._sdAccessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.ShowErrorMessage), FormMain.ObjErrorMessage, false, true);
			this._sdAccessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.ShowInfoMessage), FormMain.ObjInfoMessage, false, true);
			// A change to the inverter or to any of the three module slots reruns the check of
			// module categories against a TransformerLess inverter.
			this._sdAccessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.CheckDuennschichtRsKAndTLHandler), FormMain.ObjInverter, false, false);
			this._sdAccessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.CheckDuennschichtRsKAndTLHandler), FormMain.ObjModule1, false, false);
			this._sdAccessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.CheckDuennschichtRsKAndTLHandler), FormMain.ObjModule2, false, false);
			this._sdAccessLayer.RegisterValueHandler(new EventHandler<SDEventArgs>(this.CheckDuennschichtRsKAndTLHandler), FormMain.ObjModule3, false, false);
			this.Controls.Add(this._ergebnisResultPanel);
			// Ten slots, one per mnuRecDoc item; index 0 holds the most recent document.
			this._recentDocs = new string[10];
			this.ReadLocalTxtForRecentDocs();
			this.ChangeMenuLanguage();
			this._checklisteInverterPanel.ChangeLanguage();
		}
		/// <summary>
		/// Handles value events from the inverter and the three module objects. A valid module
		/// event checks only that module against the current inverter. A valid inverter event ORs
		/// the IsDuennschicht and RSK results over every valid module slot and checks them
		/// together. An invalid event of either kind clears RskAndTl on the help panel and help
		/// dialog. A valid module event while no valid inverter exists changes nothing.
		/// </summary>
		private void CheckDuennschichtRsKAndTLHandler(object sender, SDEventArgs e)
		{
			if (sender is SDDataBaseObject<ModuleData> && e.IsValid)
			{
				ModuleData moduleData = ((SDDataBaseObject<ModuleData>)sender).Value;
				if (this._sdAccessLayer.IsValid(FormMain.ObjInverter))
				{
					InverterData inverterData = ((SDDataBaseObject<InverterData>)this._sdAccessLayer.GetSDObject(FormMain.ObjInverter)).Value;
					this.CheckDuennschichtRsKAndTL(inverterData, moduleData);
					return;
				}
			}
			else
			{
				if (sender is SDDataBaseObject<InverterData> && e.IsValid)
				{
					InverterData inverterData = ((SDDataBaseObject<InverterData>)sender).Value;
					bool duennschicht = false;
					bool rsk = false;
					if (this._sdAccessLayer.IsValid(FormMain.ObjModule1))
					{
						ModuleData module1 = ((SDDataBaseObject<ModuleData>)this._sdAccessLayer.GetSDObject(FormMain.ObjModule1)).Value;
						// `&` evaluates both sides. A module whose ManufacturerID is 394 never
						// sets the IsDuennschicht flag, the same exception the single-module
						// overload applies. Example: module 1 IsDuennschicht from another
						// manufacturer and module 2 in category RSK give duennschicht = true and
						// rsk = true. With a TransformerLess inverter, the call below then raises
						// both the error and the info message.
						duennschicht |= (module1.IsDuennschicht() & module1.ManufacturerID != 394);
						rsk |= module1.CheckForCategory(SDModuleCategory.RSK);
					}
					if (this._sdAccessLayer.IsValid(FormMain.ObjModule2))
					{
						ModuleData module2 = ((SDDataBaseObject<ModuleData>)this._sdAccessLayer.GetSDObject(FormMain.ObjModule2)).Value;
						duennschicht |= (module2.IsDuennschicht() & module2.ManufacturerID != 394);
						rsk |= module2.CheckForCategory(SDModuleCategory.RSK);
					}
					if (this._sdAccessLayer.IsValid(FormMain.ObjModule3))
					{
						ModuleData module3 = ((SDDataBaseObject<ModuleData>)this._sdAccessLayer.GetSDObject(FormMain.ObjModule3)).Value;
						duennschicht |= (module3.IsDuennschicht() & module3.ManufacturerID != 394);
						rsk |= module3.CheckForCategory(SDModuleCategory.RSK);
					}
					this.CheckDuennschichtRsKAndTL(inverterData, duennschicht, rsk);
					return;
				}
				this._helpPanel.RskAndTl = false;
				this._helpDialog.RskAndTL = false;
			}
		}

		/// <summary>
		/// Checks one module against the inverter. An RSK module with a TransformerLess inverter
		/// sets message text 21 as an error and turns RskAndTl on; otherwise those flags are turned
		/// off. Independently, an IsDuennschicht module not from manufacturer 394 with a
		/// TransformerLess inverter sets text 9 as an info message, so both boxes can appear for
		/// one change.
		/// </summary>
		private void CheckDuennschichtRsKAndTL(InverterData inverterData, ModuleData moduleData)
		{
			if (moduleData.CheckForCategory(SDModuleCategory.RSK) & inverterData.CheckForCategory(SDInverterCategory.TransformerLess))
			{
				SDStringObject messages = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjMessageTexts);
				// Writing to ObjErrorMessage fires ShowErrorMessage, registered in the
				// constructor, which shows the box from a worker thread.
				this._sdAccessLayer.SetValue(FormMain.ObjErrorMessage, 0, messages.TranslateItem(21));
				this._helpPanel.RskAndTl = true;
				this._helpDialog.RskAndTL = true;
			}
			else
			{
				this._helpPanel.RskAndTl = false;
				this._helpDialog.RskAndTL = false;
			}
			if (moduleData.IsDuennschicht() & inverterData.CheckForCategory(SDInverterCategory.TransformerLess) & moduleData.ManufacturerID != 394)
			{
				SDStringObject messages = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjMessageTexts);
				this._sdAccessLayer.SetValue(FormMain.ObjInfoMessage, 0, messages.TranslateItem(9));
			}
		}

		/// <summary>
		/// Runs the same two checks as the module overload, but on flags already gathered over all
		/// modules; the caller has already applied the manufacturer 394 exception.
		/// </summary>
		private void CheckDuennschichtRsKAndTL(InverterData inverterData, bool duennschicht, bool RSK)
		{
			if (RSK & inverterData.CheckForCategory(SDInverterCategory.TransformerLess))
			{
				SDStringObject messages = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjMessageTexts);
				this._sdAccessLayer.SetValue(FormMain.ObjErrorMessage, 0, messages.TranslateItem(21));
				this._helpPanel.RskAndTl = true;
				this._helpDialog.RskAndTL = true;
			}
			else
			{
				this._helpPanel.RskAndTl = false;
				this._helpDialog.RskAndTL = false;
			}
			if (duennschicht & inverterData.CheckForCategory(SDInverterCategory.TransformerLess))
			{
				SDStringObject messages = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjMessageTexts);
				this._sdAccessLayer.SetValue(FormMain.ObjInfoMessage, 0, messages.TranslateItem(9));
			}
		}

		/// <summary>
		/// Each error text set on ObjErrorMessage starts its own worker thread to show it. This
		/// handler therefore returns to whoever set the text without waiting for the user to close
		/// the box.
		/// </summary>
		private void ShowErrorMessage(object sender, SDEventArgs e)
		{
			if (sender is SDStringObject)
			{
				this._demoThread = new Thread(new ThreadStart(this.ShowMessageError));
				this._demoThread.Start();
				this._sdAccessLayer.SetInvalid(FormMain.ObjErrorMessage);
			}
		}

		private void ShowMessageError()
		{
			// Runs on the worker thread. Invoke blocks until the box on the UI thread is closed,
			// so holding the lock makes a second message wait until the first is dismissed. Error
			// and info boxes share lockThis and queue behind each other.
			lock (this.lockThis)
			{
				SDStringObject msg = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjErrorMessage);
				string currMessage = msg.ValueToString(0);
				
				// MessageBox has to run on the UI thread, hence Invoke. MessageBoxIcon.Hand is the
				// error icon.
				this.Invoke((MethodInvoker)delegate
				{
					MessageBox.Show(currMessage, this._messageBoxTitel, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				});
			}
		}

		/// <summary>
		/// Same pattern as ShowErrorMessage, for ObjInfoMessage, sharing lockThis with it.
		/// </summary>
		private void ShowInfoMessage(object sender, SDEventArgs e)
		{
			if (sender is SDStringObject)
			{
				this._demoThread = new Thread(new ThreadStart(this.ShowMessageInfo));
				this._demoThread.Start();
				this._sdAccessLayer.SetInvalid(FormMain.ObjInfoMessage);
			}
		}

		private void ShowMessageInfo()
		{
			lock (this.lockThis)
			{
				SDStringObject msg = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjInfoMessage);
				string currMessage = msg.ValueToString(0);

				this.Invoke((MethodInvoker)delegate
				{
					// MessageBoxIcon.Asterisk is the information icon.
					MessageBox.Show(currMessage, this._messageBoxTitel, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				});
			}
		}

		/// <summary>
		/// Acts only while the inverter panel is in front; the sender is a boxed bool telling
		/// whether its mandatory fields are complete. Complete turns the inverter button AktivGruen
		/// and the result button InAktivGruen, which BtnErgPanelClick accepts. Incomplete sets
		/// AktivRot and InAktivGrau. If the inverter is already AktivGruen, the states are kept and
		/// the images are only refreshed.
		/// </summary>
		private void InverterMandatoryFieldsChanged(object sender, EventArgs e)
		{
			if (this._actPanel != this._checklisteInverterPanel)
			{
				return;
			}
			if ((bool)sender)
			{
				if (this._checklisteInverterPanel.PageIndex != ButtonColor.AktivGruen)
				{
					this._checklisteInverterPanel.PageIndex = ButtonColor.AktivGruen;
					this._ergebnisResultPanel.PageIndex = ButtonColor.InAktivGruen;
				}
			}
			else
			{
				this._checklisteInverterPanel.PageIndex = ButtonColor.AktivRot;
				this._ergebnisResultPanel.PageIndex = ButtonColor.InAktivGrau;
			}
			this.btnWRPanel.ImageIndex = (int)this._checklisteInverterPanel.PageIndex;
			this.btnErgPanel.ImageIndex = (int)this._ergebnisResultPanel.PageIndex;
		}
		/// <summary>
		/// Ignored while the inverter or result panel is in front. Going complete, and only when
		/// PvPanel is not already AktivGruen, it asks the inverter panel whether its own fields are
		/// complete. That decides whether inverter and result become InAktivGruen, or InAktivRot
		/// and InAktivGrau. Going incomplete sets PvPanel to AktivRot and greys out both other
		/// buttons with InAktivGrau.
		/// </summary>
		private void PvMandatoryFieldsChanged(object sender, EventArgs e)
		{
			if (this._actPanel == this._checklisteInverterPanel || this._actPanel == this._ergebnisResultPanel)
			{
				return;
			}
			if ((bool)sender)
			{
				if (this._pvPanel.PageIndex != ButtonColor.AktivGruen)
				{
					this._pvPanel.PageIndex = ButtonColor.AktivGruen;
					if (this._checklisteInverterPanel.CheckMandatoryFields())
					{
						this._checklisteInverterPanel.PageIndex = ButtonColor.InAktivGruen;
						this.btnWRPanel.ImageIndex = (int)this._checklisteInverterPanel.PageIndex;
						this._ergebnisResultPanel.PageIndex = ButtonColor.InAktivGruen;
						this.btnErgPanel.ImageIndex = (int)this._ergebnisResultPanel.PageIndex;
					}
					else
					{
						this._checklisteInverterPanel.PageIndex = ButtonColor.InAktivRot;
						this._ergebnisResultPanel.PageIndex = ButtonColor.InAktivGrau;
					}
				}
			}
			else
			{
				this._pvPanel.PageIndex = ButtonColor.AktivRot;
				this._checklisteInverterPanel.PageIndex = ButtonColor.InAktivGrau;
				this._ergebnisResultPanel.PageIndex = ButtonColor.InAktivGrau;
			}
			this.btnPVPanel.ImageIndex = (int)this._pvPanel.PageIndex;
			this.btnWRPanel.ImageIndex = (int)this._checklisteInverterPanel.PageIndex;
			this.btnErgPanel.ImageIndex = (int)this._ergebnisResultPanel.PageIndex;
		}
		/// <summary>
		/// While the multi-string page is shown, BtnMultiClick has hidden both side panels, so the
		/// help panel is only brought up when that page is not showing.
		/// </summary>
		private void WRPanelShowed(object sender, EventArgs e)
		{
			this._helpPanel.ActPage = ActivePage.Inverter;
			if (!this._checklisteInverterPanel.MultiStringPageShowed)
			{
				this.ShowHelpPanel();
			}
		}
		/// <summary>
		/// The cabling and multi-string pages select their help topic but keep the system overview
		/// in the side area.
		/// </summary>
		private void VerkablungPanelShowed(object sender, EventArgs e)
		{
			this._helpPanel.ActPage = ActivePage.Cabling;
			this.ShowSystemPanel();
		}
		private void MultiPanelShowed(object sender, EventArgs e)
		{
			this._helpPanel.ActPage = ActivePage.MultiString;
			this.ShowSystemPanel();
		}
		/// <summary>
		/// The module entry area has closed: restores the real inverter and result images from
		/// their PageIndex, undoing the image 3 that ModuleEntryShow set.
		/// </summary>
		private void ModuleEntryHide(object sender, EventArgs e)
		{
			this.btnWRPanel.ImageIndex = (int)this._checklisteInverterPanel.PageIndex;
			this.btnErgPanel.ImageIndex = (int)this._ergebnisResultPanel.PageIndex;
			this._helpPanel.ActPage = ActivePage.PV;
			this.ShowSystemPanel();
		}
		/// <summary>
		/// Forces both the inverter and result buttons to image 3, "inaktiv_grau" by key name. That
		/// makes BtnWrPanelClick and BtnErgPanelClick return at once, so neither panel can be
		/// opened while the module entry area is open. The stored PageIndex values are left for
		/// ModuleEntryHide.
		/// </summary>
		private void ModuleEntryShow(object sender, EventArgs e)
		{
			this.btnWRPanel.ImageIndex = 3;
			this.btnErgPanel.ImageIndex = 3;
			if (sender is Button)
			{
				Button button = (Button)sender;
				// A Button named "btnModNeu" selects the ModuleEntry help topic and any other
				// Button selects ModuleEdit. A sender that is not a Button leaves ActPage as it
				// was.
				if (button.Name == "btnModNeu")
				{
					this._helpPanel.ActPage = ActivePage.ModuleEntry;
				}
				else
				{
					this._helpPanel.ActPage = ActivePage.ModuleEdit;
				}
			}
			this.ShowHelpPanel();
		}
		/// <summary>
		/// Panel switch pattern shared by the three button handlers. By key name, each button image
		/// list holds three "aktiv" images at 0–2 and their "inaktiv" counterparts at 3–5. Adding 3
		/// to the outgoing panel's PageIndex and subtracting 3 from the incoming one therefore
		/// swaps active and inactive without changing colour. Example: result in front at image 1
		/// and PV at image 4 become 4 and 1.
		/// </summary>
		private void BtnPvPanelClick(object sender, EventArgs e)
		{
			if (this._actPanel == this._pvPanel)
			{
				return;
			}
			ILanbeTorPanel actPanel = this._actPanel;
			actPanel.PageIndex += 3;
			this._checklisteInverterPanel.Visible = false;
			this._ergebnisResultPanel.Visible = false;
			this.lblErgPanel.ForeColor = Color.Gray;
			this.lblPVPanel.ForeColor = Color.White;
			this.lblWRPanel.ForeColor = Color.Gray;
			PvPanel pvPanel = this._pvPanel;
			pvPanel.PageIndex -= 3;
			this.btnPVPanel.ImageIndex = (int)this._pvPanel.PageIndex;
			this.btnWRPanel.ImageIndex = (int)this._checklisteInverterPanel.PageIndex;
			this.btnErgPanel.ImageIndex = (int)this._ergebnisResultPanel.PageIndex;
			this._pvPanel.ShowPanel();
			this._actPanel = this._pvPanel;
			this._helpPanel.ActPage = ActivePage.PV;
			this.ShowSystemPanel();
		}
		/// <summary>
		/// Image 3 locks the inverter step, for example after ModuleEntryShow. Unlike the other two
		/// switches, _actPanel is set before ShowPanel. A mandatory-fields event raised while the
		/// panel is being shown thus already passes the _actPanel check in
		/// InverterMandatoryFieldsChanged.
		/// </summary>
		private void BtnWrPanelClick(object sender, EventArgs e)
		{
			if (this._actPanel == this._checklisteInverterPanel || this.btnWRPanel.ImageIndex == 3)
			{
				return;
			}
			ILanbeTorPanel actPanel = this._actPanel;
			actPanel.PageIndex += 3;
			this._pvPanel.Visible = false;
			this._ergebnisResultPanel.Visible = false;
			this.lblErgPanel.ForeColor = Color.Gray;
			this.lblPVPanel.ForeColor = Color.Gray;
			this.lblWRPanel.ForeColor = Color.White;
			InverterPanel inverterPanel = this._checklisteInverterPanel;
			inverterPanel.PageIndex -= 3;
			this.btnPVPanel.ImageIndex = (int)this._pvPanel.PageIndex;
			this.btnWRPanel.ImageIndex = (int)this._checklisteInverterPanel.PageIndex;
			this.btnErgPanel.ImageIndex = (int)this._ergebnisResultPanel.PageIndex;
			this._actPanel = this._checklisteInverterPanel;
			this._checklisteInverterPanel.ShowPanel();
			this._helpPanel.ActPage = ActivePage.Inverter;
			if (!this._checklisteInverterPanel.MultiStringPageShowed)
			{
				this.ShowHelpPanel();
			}
		}

		/// <summary>
		/// The result panel opens only from images 4 and 5, "inaktiv_gruen" or "inaktiv_orange" by
		/// key name. Any "aktiv" image, or the grey inactive image 3, makes the click return
		/// without switching.
		/// </summary>
		private void BtnErgPanelClick(object sender, EventArgs e)
		{
			if (this._actPanel == this._ergebnisResultPanel || this.btnErgPanel.ImageIndex <= 3)
			{
				return;
			}
			ILanbeTorPanel actPanel = this._actPanel;
			actPanel.PageIndex += 3;
			this._pvPanel.Visible = false;
			this._checklisteInverterPanel.Visible = false;
			this.lblPVPanel.ForeColor = Color.Gray;
			this.lblWRPanel.ForeColor = Color.Gray;
			this.lblErgPanel.ForeColor = Color.White;
			ResultPanel resultPanel = this._ergebnisResultPanel;
			resultPanel.PageIndex -= 3;
			this.btnPVPanel.ImageIndex = (int)this._pvPanel.PageIndex;
			this.btnWRPanel.ImageIndex = (int)this._checklisteInverterPanel.PageIndex;
			this.btnErgPanel.ImageIndex = (int)this._ergebnisResultPanel.PageIndex;
			this._ergebnisResultPanel.ShowPanel();
			this._actPanel = this._ergebnisResultPanel;
			this._helpPanel.ActPage = ActivePage.Results;
			this.ShowSystemPanel();
		}

		/// <summary>
		/// Raised by the inverter panel's ShowMultiChecklist; MultiStringPageShowed decides the
		/// layout. Off that page, the system panel and both side tabs return with the system tab
		/// selected. On it, the divider pnlHelpSysDel2 replaces the tabs and both side panels are
		/// hidden. Layout is suspended so the visibility changes are applied in one pass.
		/// </summary>
		private void BtnMultiClick(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.SuspendLayout();
			if (!this._checklisteInverterPanel.MultiStringPageShowed)
			{
				this.pnlHelpSysDel2.Visible = false;
				this._systemPanel.Visible = true;
				this.lblSystem.Visible = true;
				this.lblSystem.ImageIndex = 0;
				this.lblHelp.Visible = true;
				this.lblHelp.ImageIndex = 1;
				this._helpPanel.Visible = false;
			}
			else
			{
				this.pnlHelpSysDel2.Visible = true;
				this._systemPanel.Visible = false;
				this._helpPanel.Visible = false;
				this.lblSystem.Visible = false;
				this.lblHelp.Visible = false;
			}
			this.ResumeLayout();
			this.Cursor = Cursors.Default;
		}
		private void HelpLabelClick(object sender, EventArgs e)
		{
			this.ShowHelpPanel();
		}
		private void SystemLabelClick(object sender, EventArgs e)
		{
			this.ShowSystemPanel();
		}
		/// <summary>
		/// By key name, tab image 0 is the "aktiv" image and 1 the "inaktiv" one, so the label of
		/// the visible side panel is the highlighted one.
		/// </summary>
		private void ShowHelpPanel()
		{
			this._systemPanel.Visible = false;
			this.lblHelp.ImageIndex = 0;
			this.lblSystem.ImageIndex = 1;
			this._helpPanel.Visible = true;
		}
		/// <summary>
		/// Mirror of ShowHelpPanel. The two side panels share one area, so one is hidden before the
		/// other is shown.
		/// </summary>
		private void ShowSystemPanel()
		{
			this._helpPanel.Visible = false;
			this.lblHelp.ImageIndex = 1;
			this.lblSystem.ImageIndex = 0;
			this._systemPanel.Visible = true;
		}
		/// <summary>
		/// Copies every line of the database and weather database info objects into string arrays
		/// for the modal info dialog; an object with Count 0 gives an empty array.
		/// </summary>
		private void MnuInfoClick(object sender, EventArgs e)
		{
			dlgHelpInfo helpInfo = new dlgHelpInfo(this._toolTip, this._tr);
			SDStringObject databaseInfo = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjDatabaseInfo);
			SDStringObject weatherInfo = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjWeatherDatabaseInfo);
			string[] databaseLines = new string[databaseInfo.Count];
            int i;
            for (i = 0; i < databaseInfo.Count; i++)
			{
				databaseLines[i] = databaseInfo.ValueToString(i);
			}
			helpInfo.Datenbankinfo = databaseLines;
			string[] weatherLines = new string[weatherInfo.Count];
			for (int j = 0; j < weatherInfo.Count; j++)
			{
				weatherLines[j] = weatherInfo.ValueToString(j);
			}
			helpInfo.WetterDBinfo = weatherLines;
			helpInfo.ShowDialog();
		}
		private void MnuNutzungClick(object sender, EventArgs e)
		{
			dlgNutzungInfo nutzungInfo = new dlgNutzungInfo(this._toolTip, this._tr);
			nutzungInfo.ShowDialog();
		}
		private void MnuRenmenoClick(object sender, EventArgs e)
		{
			try
			{
				// The menu position selects the web address. Position 0, or any position past the
				// end of RenmenoWebSites, falls back to entry 0.
				int index = ((MenuItem)sender).Index;
				// Index is the item's position in its submenu. InitializeComponent gives the
				// twelve site items Index values 0 to 11 in the order they are added.
				string text = SDesignGlobal.RenmenoWebSites[0];
				if (index > 0 && index < SDesignGlobal.RenmenoWebSites.Length)
				{
					text = SDesignGlobal.RenmenoWebSites[index];
				}
				// Launches the browser executable named here with the address as its argument. Any
				// failure, including a missing executable, sets text 4 as an error message.
				Process.Start("IEXPLORE.EXE", text);
			}
			catch
			{
				SDStringObject messages = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjMessageTexts);
				this._sdAccessLayer.SetValue(FormMain.ObjErrorMessage, 0, messages.TranslateItem(4));
			}
		}
		/// <summary>
		/// Looks for the manual in a subfolder of StrHandbuchPfad named after the UI language: the
		/// two-letter code, except that en-US uses its full culture name. Example: de-AT gives
		/// "de", en-GB gives "en" and en-US gives "en-US". A missing localized file falls back to
		/// the one directly in StrHandbuchPfad. If that is missing too, text 20 is raised and
		/// nothing is launched.
		/// </summary>
		private void MnuHandbuchClick(object sender, EventArgs e)
		{
			// Declared outside the try so that the fallback launch in the catch can use the path
			// already built.
			string filename = string.Empty;
			try
			{
				CultureInfo currentUICulture = Thread.CurrentThread.CurrentUICulture;
				string text = currentUICulture.TwoLetterISOLanguageName;
				if (string.Equals(currentUICulture.Name, "en-us", StringComparison.OrdinalIgnoreCase))
				{
					text = currentUICulture.Name;
				}
				filename = Path.Combine(this._sdApplicationPath, SDesignGlobal.StrHandbuchPfad, text, SDesignGlobal.StrHandbuchFile);
				if (!File.Exists(filename))
				{
					filename = Path.Combine(this._sdApplicationPath, SDesignGlobal.StrHandbuchPfad, SDesignGlobal.StrHandbuchFile);
					if (!File.Exists(filename))
					{
						SDStringObject messages = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjMessageTexts);
						this._sdAccessLayer.SetValue(FormMain.ObjErrorMessage, 0, messages.TranslateItem(20));
						return;
					}
				}
				// The path is quoted so a path with spaces stays one argument. If this executable
				// cannot be started, the catch tries a second one, and text 3 is raised only when
				// both fail.
				Process.Start("AcroRd32.exe", "\"" + filename + "\"");
			}
			catch (Exception)
			{
				try
				{
					Process.Start("Acrobat.exe", "\"" + filename + "\"");
				}
				catch
				{
					SDStringObject messages = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjMessageTexts);
					this._sdAccessLayer.SetValue(FormMain.ObjErrorMessage, 0, messages.TranslateItem(3));
				}
			}
		}
		/// <summary>
		/// Close raises FormClosing, where FormMainClosing may still cancel it.
		/// </summary>
		private void MnuEndeClick(object sender, EventArgs e)
		{
			this.Close();
		}
		/// <summary>
		/// Runs each time the File menu opens; preview, print and layout are enabled only while the
		/// result panel is in front.
		/// </summary>
		private void MnuDateiPopup(object sender, EventArgs e)
		{
			if (this._actPanel == this._ergebnisResultPanel)
			{
				this.mnuDruckVorschau.Enabled = true;
				this.mnuDrucken.Enabled = true;
				this.mnuLayout.Enabled = true;
				return;
			}
			this.mnuDruckVorschau.Enabled = false;
			this.mnuDrucken.Enabled = false;
			this.mnuLayout.Enabled = false;
		}
		private void CreateLocalTxt()
		{
			try
			{
				string path = this._sdApplicationDataPath + "\\local.txt";
				string storedLanguage = string.Empty;
				// The old first line has to be read before FileMode.Create below empties the file.
				if (File.Exists(path))
				{
					using (StreamReader reader = new StreamReader(path))
					{
						storedLanguage = reader.ReadLine() ?? string.Empty;
					}
				}
				FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write);
				StreamWriter streamWriter = new StreamWriter(stream);
				if (streamWriter != null)
				{
					if (this._aktLanguageIndex >= 0 && this._aktLanguageIndex < this._menuLanguage.Count)
					{
						streamWriter.WriteLine(this._menuLanguage[this._aktLanguageIndex]);
					}
					else
					{
						streamWriter.WriteLine(storedLanguage);
					}
					// Writing stops at the first null slot, and empty strings are skipped.
					for (int i = 0; i < this._recentDocs.Length && this._recentDocs[i] != null; i++)
					{
						if (!(this._recentDocs[i] == string.Empty))
						{
							streamWriter.WriteLine(this._recentDocs[i]);
						}
					}
					if (this._sdAccessLayer.IsValid(FormMain.ObjLocation))
					{
						SDStringTable locationTable = (SDStringTable)this._sdAccessLayer.GetSDObject(FormMain.ObjLocation);
						SDListStringTableItem locationItem = locationTable[0];
						// An ID of 0 stands for no location and is left out, so
						// ReadLocalTxtForRecentDocs finds no number to take.
						if (locationItem.ID != 0)
						{
							streamWriter.WriteLine(locationTable[0].ID);
						}
					}
					streamWriter.Close();
				}
			}
			catch (Exception)
			{
			}
		}
		/// <summary>
		/// Moves newDocName to the front of the recent list. The scan stops at the first null slot
		/// or at an equal entry, compared with ==, so case-sensitive. An equal entry at i is
		/// removed by shifting slots 0..i-1 down one, and nothing drops out. Otherwise the whole
		/// array shifts down and the last slot falls off. Example: [a, b, c, null…] with c gives
		/// [c, a, b, null…]; with d it gives [d, a, b, c, null…].
		/// </summary>
		private void SetNewDoc(string newDocName)
		{
			int i;
			for (i = 0; i < this._recentDocs.Length; i++)
			{
				if (this._recentDocs[i] == null)
				{
					break;
				}
				if (this._recentDocs[i] == newDocName)
				{
					break;
				}
			}
			int num;
			if (i < this._recentDocs.Length)
			{
				if (this._recentDocs[i] == newDocName)
				{
					num = i;
					while (num > 0)
					{
						this._recentDocs[num] = this._recentDocs[num - 1];
						num--;
					}
					this._recentDocs[0] = newDocName;
					return;
				}
			}
			// Reached only for a name not yet in the list. Only this path moves _lastUsedPath to
			// the new document's folder; bringing an existing entry to the front leaves it
			// unchanged.
			num = this._recentDocs.Length - 1;
			while (num > 0)
			{
				this._recentDocs[num] = this._recentDocs[num - 1];
				num += -1;
			}
			this._recentDocs[0] = newDocName;
			this._lastUsedPath = Path.GetDirectoryName(this._recentDocs[0]);
		}
		/// <summary>
		/// Rebuilds the language submenu on every open from the program's subfolders that contain
		/// the resources assembly checked below. A folder whose name is no culture name makes
		/// CultureInfo throw an ArgumentException-derived exception, and that folder is skipped.
		/// _menuLanguage receives the folder names in the same order as the items, which
		/// MnuLanguageClick relies on. The designer's placeholder item is removed on the first
		/// open.
		/// </summary>
		private void MnuSprachePopup(object sender, EventArgs e)
		{
			DirectoryInfo directoryInfo = new DirectoryInfo(this._sdApplicationPath);
			DirectoryInfo[] directories = directoryInfo.GetDirectories();
			// Listed by name, as Windows gives them; Mono on Linux gives them in no set order.
			Array.Sort(directories, (a, b) => string.CompareOrdinal(a.Name, b.Name));
			this.mnuSprache.MenuItems.Clear();
			this._menuLanguage.Clear();
			DirectoryInfo[] array = directories;
			for (int i = 0; i < array.Length; i++)
			{
				DirectoryInfo languageDirectory = array[i];
				if (File.Exists(this._sdApplicationPath + "\\" + languageDirectory.Name + "\\LanbeTor.resources.dll"))
				{
					try
					{
						CultureInfo cultureInfo = new CultureInfo(languageDirectory.Name);
						// The native name is shown with its first letter upper-cased and the rest
						// lower-cased: "deutsch" becomes "Deutsch" and "English (United States)"
						// becomes "English (united states)".
						StringBuilder stringBuilder = new StringBuilder(cultureInfo.NativeName.Length);
						stringBuilder = stringBuilder.Append(cultureInfo.NativeName.Substring(0, 1).ToUpper());
						stringBuilder = stringBuilder.Append(cultureInfo.NativeName.Substring(1, cultureInfo.NativeName.Length - 1).ToLower());
						MenuItem menuItem = new MenuItem(stringBuilder.ToString(), new EventHandler(this.MnuLanguageClick));
						menuItem.RadioCheck = true;
						// Check mark rule: with en-US active, only the en-US item is checked.
						// Otherwise en-US is never checked, and every item whose two-letter
						// language matches the UI is. Under en-GB, a folder "en" is checked while
						// "en-US" is not.
						if (Thread.CurrentThread.CurrentUICulture.Name == "en-US")
						{
							menuItem.Checked = (cultureInfo.Name == "en-US");
						}
						else if (cultureInfo.Name == "en-US")
						{
							menuItem.Checked = false;
						}
						else
						{
							menuItem.Checked = (cultureInfo.TwoLetterISOLanguageName == Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
						}
						this.mnuSprache.MenuItems.Add(menuItem);
						this._menuLanguage.Add(languageDirectory.Name);
					}
					catch (ArgumentException)
					{
					}
				}
			}
		}
		/// <summary>
		/// Returns true only when local.txt exists and its first line is non-empty and names a
		/// culture CultureInfo accepts; the thread's UI culture is then set to it. Every failure,
		/// including an unknown culture name, is swallowed and gives false.
		/// </summary>
		private bool ReadLocalTxt()
		{
			bool result = false;
			string path = this._sdApplicationDataPath + "\\local.txt";
			if (!File.Exists(path))
			{
				return false;
			}
			try
			{
				FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read);
				StreamReader streamReader = new StreamReader(stream);
				if (streamReader != null)
				{
					string text = streamReader.ReadLine();
					streamReader.Close();
					if (!string.IsNullOrEmpty(text))
					{
						CultureInfo currentUICulture = new CultureInfo(text);
						Thread.CurrentThread.CurrentUICulture = currentUICulture;
						result = true;
					}
				}
			}
			catch (Exception)
			{
			}
			return result;
		}
		/// <summary>
		/// Skips the language line and reads the following lines in order. A line naming an
		/// existing file goes into _recentDocs at the loop index, a line that parses as an int
		/// becomes _lastLocation, and anything else is ignored. The index counts every line, so a
		/// file that no longer exists leaves a null slot in its place. The loop ends once ReadLine
		/// returns null.
		/// </summary>
		private void ReadLocalTxtForRecentDocs()
		{
			string path = this._sdApplicationDataPath + "\\local.txt";
			if (!File.Exists(path))
			{
				return;
			}
			try
			{
				FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read);
				StreamReader streamReader = new StreamReader(stream);
				if (streamReader != null)
				{
					string text = streamReader.ReadLine();
					for (int i = 0; i < this._recentDocs.Length + 1 && text != null; i++)
					{
						text = streamReader.ReadLine();
						if (File.Exists(text))
						{
							this._recentDocs[i] = text;
						}
						else
						{
							int lastLocation;
							if (int.TryParse(text, out lastLocation))
							{
								this._lastLocation = lastLocation;
							}
						}
					}
					streamReader.Close();
				}
			}
			catch (Exception)
			{
			}
			// Reached only when local.txt exists; _lastUsedPath then takes the folder of slot 0,
			// replacing the default set in the constructor.
			this._lastUsedPath = Path.GetDirectoryName(this._recentDocs[0]);
		}
		/// <summary>
		/// menuItem.Index is the clicked item's position, which MnuSprachePopup keeps aligned with
		/// _menuLanguage. After the UI culture changes, the menus, side panels, help dialog and the
		/// panel in front are re-texted, then BackgroundLanguage covers the two hidden panels. The
		/// stored index also picks the language line that CreateLocalTxt writes on closing.
		/// </summary>
		private void MnuLanguageClick(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			MenuItem menuItem = (MenuItem)sender;
			this._aktLanguageIndex = menuItem.Index;
			string name = this._menuLanguage[this._aktLanguageIndex].ToString();
			CultureInfo currentUICulture = new CultureInfo(name);
			Thread.CurrentThread.CurrentUICulture = currentUICulture;
			this.Cursor = Cursors.Default;
			this.ChangeMenuLanguage();
			this._systemPanel.ChangeLanguage();
			this._helpPanel.ChangeLanguage();
			this._helpDialog.ChangeLanguage();
			this._actPanel.ChangeLanguage();
			this.BackgroundLanguage();
		}
		/// <summary>
		/// Re-texts tab labels, tooltips and menus for the current UI culture. Top-level item i
		/// takes the Description of entry i of the table built in Init, and its subitem j takes
		/// TranslateItem(j). In Init each key list has one key more than its submenu has items: 13
		/// keys for the 12 mnuDatei items, and 5 for the 4 items of mnuDatenbank and of mnuHilfe.
		/// mnuSprache, filled by MnuSprachePopup, has a single key.
		/// </summary>
		private void ChangeMenuLanguage()
		{
			SDesignGlobal.SetControlText(this.lblPVPanel, this._tr);
            SDesignGlobal.SetControlText(this.lblWRPanel, this._tr);
            SDesignGlobal.SetControlText(this.lblErgPanel, this._tr);
            SDesignGlobal.SetControlText(this.lblSystem, this._tr);
            SDesignGlobal.SetControlText(this.lblHelp, this._tr);
			this._toolTip.SetToolTip(this.btnPVPanel, this._tr.GetString("lblPVPanelTooltip"));
			this._toolTip.SetToolTip(this.btnWRPanel, this._tr.GetString("btnWRPanelTooltip"));
			this._toolTip.SetToolTip(this.btnErgPanel, this._tr.GetString("lblErgPanelTooltip"));
			this._toolTip.SetToolTip(this.lblSystem, this._tr.GetString("lblSystemTooltip"));
			this._toolTip.SetToolTip(this.lblHelp, this._tr.GetString("lblHelpTooltip"));
			// ObjMainMenu is looked up in the form's own _sdMainList, not in the access layer.
			SDTableObject menuTable = (SDTableObject)this._sdMainList[FormMain.ObjMainMenu];
			for (int i = 0; i < this.mnuMain.MenuItems.Count; i++)
			{
				SDStringObject menuTexts = (SDStringObject)menuTable[i];
				MenuItem menuItem = this.mnuMain.MenuItems[i];
				menuItem.Text = menuTexts.Description;
				for (int j = 0; j < menuTexts.Count; j++)
				{
					menuItem.MenuItems[j].Text = menuTexts.TranslateItem(j);
				}
			}
		}
		/// <summary>
		/// Runs on each open of the recent submenu; an item whose slot has no path is hidden. A
		/// path of 80 characters or more is shown as its first 3 characters, "..." and its last 80
		/// characters, so a 120-character path appears as 86 characters.
		/// </summary>
		private void MnuLastDocumentsPopup(object sender, EventArgs e)
		{
			for (int i = 0; i < this.mnuLastDocuments.MenuItems.Count; i++)
			{
				if (!string.IsNullOrEmpty(this._recentDocs[i]))
				{
					int num = this._recentDocs[i].Length;
					if (num < FormMain.MaxCharRecentDocs)
					{
						this.mnuLastDocuments.MenuItems[i].Text = this._recentDocs[i];
					}
					else
					{
						this.mnuLastDocuments.MenuItems[i].Text = this._recentDocs[i].Substring(0, 3) + "..." + this._recentDocs[i].Substring(num - FormMain.MaxCharRecentDocs);
					}
					this.mnuLastDocuments.MenuItems[i].Visible = true;
				}
				else
				{
					this.mnuLastDocuments.MenuItems[i].Visible = false;
				}
			}
		}
		/// <summary>
		/// Offers to save the current project first and stops if the user aborts. The current
		/// location ID is taken before NewProject resets the data, so SelectLastLocation can carry
		/// it into the new project. An ID of 0 stores 0; with no valid location, the previous
		/// _lastLocation, possibly from local.txt, stays.
		/// </summary>
		private void MnuProjektNeuClick(object sender, EventArgs e)
		{
			if (this.SaveProjectBevoreDeleting())
			{
				return;
			}
			if (this._sdAccessLayer.IsValid(FormMain.ObjLocation))
			{
				SDStringTable locationTable = (SDStringTable)this._sdAccessLayer.GetSDObject(FormMain.ObjLocation);
				SDListStringTableItem locationItem = locationTable[0];
				if (locationItem.ID != 0)
				{
					this._lastLocation = locationTable[0].ID;
				}
				else
				{
					this._lastLocation = 0;
				}
			}
			this.NewProject();
			this.SelectLastLocation();
		}
		/// <summary>
		/// NewProject resets panels and data only after a file is picked, then ProjectOpen hands
		/// the filename to the access layer. Cancelling the dialog leaves the current project as it
		/// is.
		/// </summary>
		private void MnuProjektOeffnenClick(object sender, EventArgs e)
		{
			if (this.SaveProjectBevoreDeleting())
			{
				return;
			}
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = string.Concat(new string[]
			{
				"LanbeTor Project Files (*",
				SDesignGlobal.NEWExtension,
				"; *",
				SDesignGlobal.BINExtension,
				")|*",
				SDesignGlobal.NEWExtension,
				";*",
				SDesignGlobal.BINExtension,
				"|All files (*.*)|*.*"
			});
			openFileDialog.DefaultExt = SDesignGlobal.NEWExtension;
			openFileDialog.InitialDirectory = this._lastUsedPath;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				this.NewProject();
				this.ProjectOpen(openFileDialog.FileName);
			}
		}
		/// <summary>
		/// Returns true when the caller must abort. That happens on Cancel, or on Yes while
		/// mandatory fields are missing or when the Save As dialog is cancelled. No discards the
		/// changes and lets the caller go on.
		/// </summary>
		private bool SaveProjectBevoreDeleting()
		{
			// When EqualProject reports true, the caller goes on without a prompt.
			if (this._projectManager.EqualProject())
			{
				return false;
			}
			SDStringObject messages = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjMessageTexts);
			string text = messages.TranslateItem(30);
			bool result = false;
			DialogResult dialogResult = MessageBox.Show(text, this._messageBoxTitel, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (dialogResult == DialogResult.Yes)
			{
				// Answering Yes while mandatory fields are incomplete aborts; SpeichernMoeglich
				// refuses and shows its own message.
				if (this.SpeichernMoeglich())
				{
					if (!string.IsNullOrEmpty(this._projectName))
					{
						this._sdAccessLayer.SetValue(FormMain.ObjProjectSave, 0, this._projectName);
					}
					else
					{
						this.MnuProjektSpUnterClick(null, new EventArgs());
					}
					// FormMainText fills _projectName when ObjProjectSave receives a name. A name
					// still empty here means the Save As dialog was cancelled, so the caller
					// aborts.
					result = string.IsNullOrEmpty(this._projectName);
				}
				else
				{
					result = true;
				}
			}
			else if (dialogResult == DialogResult.No)
			{
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Raised from the intro dialog. The project is reset before the file dialog opens. On
		/// cancel, _showIntro is set again, so the next activation of the main window brings the
		/// intro back.
		/// </summary>
		private void IntroProjectOpen(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			this.NewProject();
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = string.Concat(new string[]
			{
				"LanbeTor Project Files (*",
				SDesignGlobal.NEWExtension,
				"; *",
				SDesignGlobal.BINExtension,
				")|*",
				SDesignGlobal.NEWExtension,
				";*",
				SDesignGlobal.BINExtension,
				"|All files (*.*)|*.*"
			});
			openFileDialog.DefaultExt = SDesignGlobal.NEWExtension;
			openFileDialog.InitialDirectory = this._lastUsedPath;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				this.Cursor = Cursors.WaitCursor;
				this.ProjectOpen(openFileDialog.FileName);
			}
			else
			{
				this._showIntro = true;
			}
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// The intro's new-project choice. _lastLocation here is whatever ReadLocalTxtForRecentDocs
		/// found, so the new project starts at the location stored in local.txt.
		/// </summary>
		private void NewIntroProject(object sender, EventArgs e)
		{
			this.NewProject();
			this.SelectLastLocation();
		}
		/// <summary>
		/// 0 means no location. Otherwise the ID goes to the project manager and, as a double, into
		/// ObjLastLocation.
		/// </summary>
		private void SelectLastLocation()
		{
			if (this._lastLocation != 0)
			{
				this._projectManager.LastUsedLocation = this._lastLocation;
				this._sdAccessLayer.SetValue(FormMain.ObjLastLocation, 0, (double)this._lastLocation);
			}
		}
		/// <summary>
		/// Puts the window into its start state. The access layer gets ObjNewProject = true,
		/// PvPanel is in front with AktivRot, and the other two buttons are InAktivGrau. The side
		/// area shows the system overview and the multi-string divider is hidden. The open paths
		/// call this before ProjectOpen.
		/// </summary>
		private void NewProject()
		{
			this._checklisteInverterPanel.Visible = false;
			this._checklisteInverterPanel.UseCableDefaultValues = true;
			this._checklisteInverterPanel.MultiStringPageShowed = false;
			this._ergebnisResultPanel.Visible = false;
			this._sdAccessLayer.SetValue(FormMain.ObjNewProject, 0, true);
			this.lblSystem.Visible = true;
			this.lblHelp.Visible = true;
			this.pnlHelpSysDel2.Visible = false;
			this.lblPVPanel.ForeColor = Color.White;
			this.lblWRPanel.ForeColor = Color.Gray;
			this.lblErgPanel.ForeColor = Color.Gray;
			this._pvPanel.PageIndex = ButtonColor.AktivRot;
			this._checklisteInverterPanel.PageIndex = ButtonColor.InAktivGrau;
			this._ergebnisResultPanel.PageIndex = ButtonColor.InAktivGrau;
			this.btnPVPanel.ImageIndex = (int)this._pvPanel.PageIndex;
			this.btnWRPanel.ImageIndex = (int)this._checklisteInverterPanel.PageIndex;
			this.btnErgPanel.ImageIndex = (int)this._ergebnisResultPanel.PageIndex;
			this._checklisteInverterPanel.ChangeValues = false;
			this._pvPanel.ChangeValues = false;
			this._pvPanel.ShowPanel();
			this._actPanel = this._pvPanel;
			this._helpPanel.ActPage = ActivePage.PV;
			this.ShowSystemPanel();
		}
		/// <summary>
		/// The inverter panel is told the values come from a file (no cable defaults,
		/// OpenedProject) before the access layer receives the filename. ObjNewProject is then
		/// cleared and the file moves to the front of the recent list. The ObjProjectOpen handler,
		/// FormMainText, takes the name for the title.
		/// </summary>
		private void ProjectOpen(string filename)
		{
			this._checklisteInverterPanel.UseCableDefaultValues = false;
			this._checklisteInverterPanel.OpenedProject = true;
			this._sdAccessLayer.SetValue(FormMain.ObjProjectOpen, 0, filename);
			this._sdAccessLayer.SetValue(FormMain.ObjNewProject, 0, false);
			this.SetNewDoc(filename);
		}
		/// <summary>
		/// The item's Index is its position in the recent submenu, which is the _recentDocs slot
		/// that MnuLastDocumentsPopup shows there.
		/// </summary>
		private void MnuRecDocOeffnenClick(object sender, EventArgs e)
		{
			if (this.SaveProjectBevoreDeleting())
			{
				return;
			}
			this.NewProject();
            MenuItem menuItem = (MenuItem)sender;
			this.ProjectOpen(this._recentDocs[menuItem.Index]);
		}
		/// <summary>
		/// Saving needs complete mandatory fields. An unnamed project asks for a file and adds it
		/// to the recent list. A named project is saved straight to _projectName with no dialog,
		/// and the recent list is left as it is.
		/// </summary>
		private void MnuProjektSpeichernClick(object sender, EventArgs e)
		{
			if (this.SpeichernMoeglich())
			{
				if (string.IsNullOrEmpty(this._projectName))
				{
					SaveFileDialog saveFileDialog = new SaveFileDialog();
					saveFileDialog.Filter = "LanbeTor Project Files (*" + SDesignGlobal.NEWExtension + ")|*" + SDesignGlobal.NEWExtension + "|All files (*.*)|*.*";
					saveFileDialog.DefaultExt = SDesignGlobal.NEWExtension;
					saveFileDialog.InitialDirectory = this._lastUsedPath + "\\";
					if (saveFileDialog.ShowDialog() != DialogResult.OK)
					{
						return;
					}
					this._sdAccessLayer.SetValue(FormMain.ObjProjectSave, 0, saveFileDialog.FileName);
					this.SetNewDoc(saveFileDialog.FileName);
					return;
				}
				else
				{
					this._sdAccessLayer.SetValue(FormMain.ObjProjectSave, 0, this._projectName);
				}
			}
		}
		/// <summary>
		/// Always asks for a file, even for a named project. The chosen file becomes _projectName
		/// through FormMainText and moves to the front of the recent list.
		/// </summary>
		private void MnuProjektSpUnterClick(object sender, EventArgs e)
		{
			if (this.SpeichernMoeglich())
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Filter = "LanbeTor Project Files (*" + SDesignGlobal.NEWExtension + ")|*" + SDesignGlobal.NEWExtension + "|All files (*.*)|*.*";
				saveFileDialog.DefaultExt = SDesignGlobal.NEWExtension;
				saveFileDialog.InitialDirectory = this._lastUsedPath + "\\";
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					this._sdAccessLayer.SetValue(FormMain.ObjProjectSave, 0, saveFileDialog.FileName);
					this.SetNewDoc(saveFileDialog.FileName);
				}
			}
		}
		/// <summary>
		/// Uses `&amp;`, so both panels run CheckMandatoryFields even when the first one fails. The
		/// warning, text 11, is shown directly with MessageBox rather than through ObjInfoMessage.
		/// </summary>
		private bool SpeichernMoeglich()
		{
			if (this._pvPanel.CheckMandatoryFields() & this._checklisteInverterPanel.CheckMandatoryFields())
			{
				return true;
			}
			SDStringObject messages = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjMessageTexts);
			MessageBox.Show(messages.TranslateItem(11), this._messageBoxTitel, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return false;
		}
		/// <summary>
		/// Same launch pattern as MnuRenmenoClick, for the download address, with the same fallback
		/// error text 4.
		/// </summary>
		private void MnuDownloadClick(object sender, EventArgs e)
		{
			try
			{
				Process.Start("IEXPLORE.EXE", SDesignGlobal.RenmenoDownLoadSeite);
			}
			catch
			{
				SDStringObject messages = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjMessageTexts);
				this._sdAccessLayer.SetValue(FormMain.ObjErrorMessage, 0, messages.TranslateItem(4));
			}
		}
		private void mnuXMLDBAktuell_Click(object sender, EventArgs e)
		{
		}
		private void mnuWetterDBAktuell_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Builds the default PDF path for the print assistant. For an unsaved project it takes the
		/// documents folder plus the project title (when ObjUseProjectTitle is set) or the location
		/// text, then "_" and the short date, with the name run through SDesignGlobal.AdjustPath.
		/// For a saved project it takes the project path unchanged, extension included. Then come
		/// the UI's two-letter code in brackets and "_Checklist.pdf" or ".pdf": base Roof under
		/// German gives "Roof_&lt;date&gt;(de).pdf".
		/// </summary>
		private string CreatePdfDefault(bool checkliste)
		{
			string text;
			if (string.IsNullOrEmpty(this._projectName))
			{
				SDBoolObject useProjectTitle = (SDBoolObject)this._sdAccessLayer.GetSDObject(FormMain.ObjUseProjectTitle);
				string baseName;
				if (useProjectTitle[0])
				{
					SDStringObject projectTitle = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjProjectTitle);
					baseName = projectTitle.ValueToString(0);
				}
				else
				{
					SDStringTable locationTable = (SDStringTable)this._sdAccessLayer.GetSDObject(FormMain.ObjLocation);
					baseName = locationTable[0].Text;
				}
				baseName = SDesignGlobal.AdjustPath(baseName + "_" + DateTime.Now.ToShortDateString());
				text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + baseName;
			}
			else
			{
				text = this._projectName;
			}
			text = text + "(" + Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName + ")";
			if (checkliste)
			{
				text += "_Checklist.pdf";
			}
			else
			{
				text += ".pdf";
			}
			return text;
		}
		/// <summary>
		/// Reached from the File menu, the result panel and the page setup dialog. The preview is
		/// shown only when the printer settings are valid, at 1024×768 and 100% zoom. AutoZoom is
		/// switched off on the dialog's inner PrintPreviewControl so the fixed Zoom applies.
		/// Without valid settings, text 19 is shown as an info message.
		/// </summary>
		private void MnuDruckVorschauClick(object sender, EventArgs e)
		{
			SdPrintData data = new SdPrintData(this._sdAccessLayer, this._tr);
            System.Drawing.Printing.PrintDocument printDocument = new SdPrintDoc(SDesignGlobal.SdImagePath, data);
			bool isValid = printDocument.PrinterSettings.IsValid;
			if (isValid)
			{
				this._sdppdPreview.Document = printDocument;
				this._sdppdPreview.Height = 768;
				this._sdppdPreview.Width = 1024;
				foreach (Control control in this._sdppdPreview.Controls)
				{
					if (control is PrintPreviewControl)
					{
						((PrintPreviewControl)control).AutoZoom = false;
						((PrintPreviewControl)control).Zoom = 1.0;
					}
				}
				this._sdppdPreview.ShowDialog();
				return;
			}
			SDStringObject messages = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjMessageTexts);
			this._sdAccessLayer.SetValue(FormMain.ObjInfoMessage, 0, messages.TranslateItem(19));
		}
		/// <summary>
		/// The help dialog is one modeless instance; a second request only brings it to the front.
		/// </summary>
		private void ShowHelpDialog(object sender, EventArgs e)
		{
			if (this._helpDialog.Visible)
			{
				this._helpDialog.BringToFront();
				return;
			}
			this._helpDialog.Show();
		}
		/// <summary>
		/// A plain PrintDocument is used to test for valid printer settings. The print assistant
		/// gets default PDF names. On OK, the result goes either to a PDF or, through the print
		/// dialog, to the printer, while the checklist is produced only as a PDF. The status texts
		/// are joined, result first, and handed back to the page setup dialog when it is the
		/// sender.
		/// </summary>
		private void MnuDruckenClick(object sender, EventArgs e)
		{
            System.Drawing.Printing.PrintDocument printDocument = new System.Drawing.Printing.PrintDocument();
			bool isValid = printDocument.PrinterSettings.IsValid;
            string text = string.Empty;
			if (isValid)
			{
				printDocument.PrinterSettings = this._sdprdPrint.PrinterSettings;
				frmPrintAssistant printAssistant = new frmPrintAssistant(this._tr);
				printAssistant.ChecklistPdfName = this.CreatePdfDefault(true);
				printAssistant.ErgebnisPdfName = this.CreatePdfDefault(false);
				DialogResult dialogResult = printAssistant.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					if (printAssistant.Ergebnis)
					{
						if (printAssistant.PdfResult)
						{
							text = this.PrintPdf(false, printAssistant.ErgebnisPdfName) + "\r\n";
						}
						else if (printAssistant.PrintErgebnis)
						{
							SdPrintDoc sdPrintDoc = new SdPrintDoc(SDesignGlobal.SdImagePath, new SdPrintData(this._sdAccessLayer, this._tr));
							this._sdprdPrint.Document = sdPrintDoc;
							if (this._sdprdPrint.ShowDialog() == DialogResult.OK)
							{
								sdPrintDoc.PrinterSettings = this._sdprdPrint.PrinterSettings;
								sdPrintDoc.Print();
							}
						}
					}
					if (printAssistant.Checkliste && printAssistant.PdfChecklist)
					{
						text += this.PrintPdf(true, printAssistant.ChecklistPdfName);
					}
					if (sender is frmSeiteEinrichten)
					{
						frmSeiteEinrichten pageSetup = (frmSeiteEinrichten)sender;
						pageSetup.MessagePdf = text;
						return;
					}
				}
			}
			else
			{
				SDStringObject messages = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjMessageTexts);
				this._sdAccessLayer.SetValue(FormMain.ObjInfoMessage, 0, messages.TranslateItem(19));
			}
		}
		/// <summary>
		/// The page setup dialog raises preview and print through the same handlers.
		/// MnuDruckenClick recognizes it as the sender and returns the PDF status text to it.
		/// </summary>
		private void MnuLayoutClick(object sender, EventArgs e)
		{
			frmSeiteEinrichten pageSetup = new frmSeiteEinrichten(this._toolTip, this._sdAccessLayer, this._tr);
			pageSetup.SdPreview += (EventHandler)this.MnuDruckVorschauClick;
			pageSetup.SdPrint += (EventHandler)this.MnuDruckenClick;
			pageSetup.ShowDialog();
		}
		/// <summary>
		/// Splits the target into folder and file name for SdPrintPdf, writes the checklist or
		/// result PDF and tries to open it. On success it returns the translated lblPDFInfoText
		/// with the current time and, on the next line, the path. A failed display returns
		/// ShowPdfDoc's errorText. An exception while writing sets text 25 as an error and also
		/// returns that text.
		/// </summary>
		private string PrintPdf(bool checkliste, string pdfPath)
		{
			string fileName = Path.GetFileName(pdfPath);
			string directoryName = Path.GetDirectoryName(pdfPath);
			SdPrintPdf sdPrintPdf;
			string text;
			SDStringObject messages;
			string result;
			try
			{
				sdPrintPdf = new SdPrintPdf(SDesignGlobal.SdImagePath, new SdPrintData(this._sdAccessLayer, this._tr), directoryName, fileName);
				if (checkliste)
				{
					sdPrintPdf.PrintChecklistePdf();
				}
				else
				{
					sdPrintPdf.PrintResultPdf();
				}
				if (this.ShowPdfDoc(pdfPath, out text))
				{
					result = this._tr.GetString("lblPDFInfoText") + " (" + DateTime.Now.ToString() + ")\r\n" + pdfPath;
				}
				else
				{
					result = text;
				}
				return result;
			}
			catch (Exception)
			{
				messages = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjMessageTexts);
				this._sdAccessLayer.SetValue(FormMain.ObjErrorMessage, 0, messages.TranslateItem(25));
				result = messages.TranslateItem(25);
			}
			return result;
		}
		/// <summary>
		/// errorText is only ever set to empty here, so the details reach the user through
		/// ObjErrorMessage. A missing file gives text 2 with the file name inserted; text 3 comes
		/// when neither viewer executable can be started.
		/// </summary>
		private bool ShowPdfDoc(string fileName, out string errorText)
		{
			bool result = true;
			errorText = string.Empty;
			try
			{
				if (!File.Exists(fileName))
				{
					result = false;
					SDStringObject messages = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjMessageTexts);
					this._sdAccessLayer.SetValue(FormMain.ObjErrorMessage, 0, messages.TranslateItem(2, new string[]
					{
						fileName
					}));
				}
				else
				{
					Process.Start("AcroRd32.exe", "\"" + fileName + "\"");
				}
			}
			catch (Exception)
			{
				try
				{
					Process.Start("Acrobat.exe", "\"" + fileName + "\"");
				}
				catch
				{
					result = false;
					SDStringObject messages = (SDStringObject)this._sdAccessLayer.GetSDObject(FormMain.ObjMessageTexts);
					this._sdAccessLayer.SetValue(FormMain.ObjErrorMessage, 0, messages.TranslateItem(3));
				}
			}
			return result;
		}
		/// <summary>
		/// Runs on every activation. Normally it only opens the file passed to the constructor,
		/// once, and then clears it. The first time, with _showIntro set, the window hides behind
		/// the modal intro dialog. Cancel closes the main window, still through FormMainClosing.
		/// Any other result shows and activates the window, which fires this handler again with
		/// _showIntro false unless IntroProjectOpen set it back.
		/// </summary>
		private void FormMainActivated(object sender, EventArgs e)
		{
			if (!this._showIntro)
			{
				if (this._mainParameterFile != null)
				{
					this.ProjectOpen(this._mainParameterFile);
					this._mainParameterFile = null;
				}
				return;
			}
			this._showIntro = false;
			this.Visible = false;
			frmIntro intro = new frmIntro(this._tr);
			intro.ProjectOpen += (EventHandler)this.IntroProjectOpen;
			intro.ProjectNew += (EventHandler)this.NewIntroProject;
			if (intro.ShowDialog() == DialogResult.Cancel)
			{
				this.Close();
				return;
			}
			this.Visible = true;
			this.Activate();
		}
		/// <summary>
		/// Closing is cancelled when the user aborts the save prompt; local.txt is written only
		/// when the close goes through.
		/// </summary>
		private void FormMainClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = this.SaveProjectBevoreDeleting();
			if (!e.Cancel)
			{
				this.CreateLocalTxt();
			}
		}
		/// <summary>
		/// Called for both ObjProjectOpen and ObjProjectSave. The first value becomes _projectName,
		/// which later decides between save and save-as, and the title shows program name and
		/// version followed by it.
		/// </summary>
		private void FormMainText(object sender, SDEventArgs e)
		{
			if (sender is SDStringObject)
			{
				SDStringObject projectNameObject = (SDStringObject)sender;
				this._projectName = projectNameObject.ValueToString(0);
				string text = SDesignGlobal.SdProgName + "; V1.56";
				text = text + " " + this._projectName;
				this.Text = text;
			}
		}
		/// <summary>
		/// The panel in front was already re-texted in MnuLanguageClick; this updates the other
		/// two, so each panel is translated once.
		/// </summary>
		private void BackgroundLanguage()
		{
			if (this._actPanel != this._pvPanel)
			{
				this._pvPanel.ChangeLanguage();
			}
			if (this._actPanel != this._checklisteInverterPanel)
			{
				this._checklisteInverterPanel.ChangeLanguage();
			}
			if (this._actPanel != this._ergebnisResultPanel)
			{
				this._ergebnisResultPanel.ChangeLanguage();
			}
		}
		/// <summary>
		/// Builds the translated main-menu texts: four string objects in the order of mnuMain's
		/// top-level items mnuDatei, mnuDatenbank, mnuSprache and mnuHilfe. They are wrapped in one
		/// table under ObjMainMenu in the form's own list, where ChangeMenuLanguage reads them.
		/// </summary>
		private void Init(ITranslate tr)
		{
			ISDMultiObject[] items = new ISDMultiObject[]
			{
				new SDStringObject(new string[]
				{
					"MenueText0",
					"MenueText000",
					"MenueText001",
					"MenueText002",
					"MenueText003",
					"MenueText004",
					"MenueText005",
					"MenueText006",
					"MenueText007",
					"MenueText008",
					"MenueText009",
					"MenueText010",
					"MenueText011"
				}, string.Empty, tr),
				new SDStringObject(new string[]
				{
					"MenueText1",
					"MenueText100",
					"MenueText101",
					"MenueText102",
					"MenueText103"
				}, string.Empty, tr),
				new SDStringObject("MenueText2", tr),
				new SDStringObject(new string[]
				{
					"MenueText3",
					"MenueText300",
					"MenueText301",
					"MenueText302",
					"MenueText303"
				}, string.Empty, tr)
			};
			SDObject[] devices = new SDObject[]
			{
				new SDTableObject(FormMain.ObjMainMenu, items, string.Empty, string.Empty, tr, string.Empty, string.Empty)
			};
			this._sdMainList.AddRange(devices);
		}
		/// <summary>
		/// Standard disposal of the components container, which owns the image lists and the main
		/// menu.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. MinimumSize and MaximumSize are both 1024×768, which fixes the window
		/// size. Each menu item's Index equals its position in its parent, which
		/// MnuRecDocOeffnenClick and MnuRenmenoClick use; in the site submenu, menuItem3 and
		/// menuItem1 sit at 4 and 5 and menuItem4 at 11. Each button image list holds six images,
		/// "aktiv" at 0–2 and "inaktiv" at 3–5.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.lblSystem = new System.Windows.Forms.Label();
			this._systemImageList = new System.Windows.Forms.ImageList(this.components);
			this.lblHelp = new System.Windows.Forms.Label();
			this._helpImageList = new System.Windows.Forms.ImageList(this.components);
			this.lblPVPanel = new System.Windows.Forms.Label();
			this.lblWRPanel = new System.Windows.Forms.Label();
			this.lblErgPanel = new System.Windows.Forms.Label();
			this.btnPVPanel = new System.Windows.Forms.Label();
			this._pvButtonImageList = new System.Windows.Forms.ImageList(this.components);
			this.btnWRPanel = new System.Windows.Forms.Label();
			this._wrButtonImageList = new System.Windows.Forms.ImageList(this.components);
			this.btnErgPanel = new System.Windows.Forms.Label();
			this._ergebisButtonImageList = new System.Windows.Forms.ImageList(this.components);
			this.pnlHelpSysDel2 = new System.Windows.Forms.Panel();
			this.mnuMain = new System.Windows.Forms.MainMenu(this.components);
			this.mnuDatei = new System.Windows.Forms.MenuItem();
			this.mnuProjektNeu = new System.Windows.Forms.MenuItem();
			this.mnuProjektOeffnen = new System.Windows.Forms.MenuItem();
			this.mnuProjektSpeichern = new System.Windows.Forms.MenuItem();
			this.mnuProjektSpUnter = new System.Windows.Forms.MenuItem();
			this.mnuDateiL1 = new System.Windows.Forms.MenuItem();
			this.mnuLayout = new System.Windows.Forms.MenuItem();
			this.mnuDruckVorschau = new System.Windows.Forms.MenuItem();
			this.mnuDrucken = new System.Windows.Forms.MenuItem();
			this.mnuDateiL2 = new System.Windows.Forms.MenuItem();
			this.mnuLastDocuments = new System.Windows.Forms.MenuItem();
			this.mnuRecDoc0 = new System.Windows.Forms.MenuItem();
			this.mnuRecDoc1 = new System.Windows.Forms.MenuItem();
			this.mnuRecDoc2 = new System.Windows.Forms.MenuItem();
			this.mnuRecDoc3 = new System.Windows.Forms.MenuItem();
			this.mnuRecDoc4 = new System.Windows.Forms.MenuItem();
			this.mnuRecDoc5 = new System.Windows.Forms.MenuItem();
			this.mnuRecDoc6 = new System.Windows.Forms.MenuItem();
			this.mnuRecDoc7 = new System.Windows.Forms.MenuItem();
			this.mnuRecDoc8 = new System.Windows.Forms.MenuItem();
			this.mnuRecDoc9 = new System.Windows.Forms.MenuItem();
			this.mnuDateiL3 = new System.Windows.Forms.MenuItem();
			this.mnuEnde = new System.Windows.Forms.MenuItem();
			this.mnuDatenbank = new System.Windows.Forms.MenuItem();
			this.mnuXMLDBAktuell = new System.Windows.Forms.MenuItem();
			this.mnuWetterDBAktuell = new System.Windows.Forms.MenuItem();
			this.mnuDBL1 = new System.Windows.Forms.MenuItem();
			this.mnuDownload = new System.Windows.Forms.MenuItem();
			this.mnuSprache = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.mnuHilfe = new System.Windows.Forms.MenuItem();
			this.mnuNutzung = new System.Windows.Forms.MenuItem();
			this.mnuHandbuch = new System.Windows.Forms.MenuItem();
			this.mnuInfo = new System.Windows.Forms.MenuItem();
			this.mnuRENMENO = new System.Windows.Forms.MenuItem();
			this.mnuRENMENO_de = new System.Windows.Forms.MenuItem();
			this.mnuRENMENO_us = new System.Windows.Forms.MenuItem();
			this.mnuRENMENO_au = new System.Windows.Forms.MenuItem();
			this.mnuRENMENO_cn = new System.Windows.Forms.MenuItem();
			this.mnuRENMENO_fr = new System.Windows.Forms.MenuItem();
			this.mnuRENMENO_gr = new System.Windows.Forms.MenuItem();
			this.mnuRENMENO_es = new System.Windows.Forms.MenuItem();
			this.mnuRENMENO_it = new System.Windows.Forms.MenuItem();
			this.mnuRENMENO_kr = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this._sdppdPreview = new System.Windows.Forms.PrintPreviewDialog();
			this._sdprdPrint = new System.Windows.Forms.PrintDialog();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.SuspendLayout();
			this.lblSystem.BackColor = System.Drawing.Color.Transparent;
			this.lblSystem.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSystem.ForeColor = System.Drawing.Color.FromArgb(54, 66, 89);
			this.lblSystem.ImageIndex = 0;
			this.lblSystem.ImageList = this._systemImageList;
			this.lblSystem.Location = new System.Drawing.Point(785, 104);
			this.lblSystem.Name = "lblSystem";
			this.lblSystem.Size = new System.Drawing.Size(154, 22);
			this.lblSystem.TabIndex = 11;
			this.lblSystem.Text = "Systemübersicht";
			this.lblSystem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSystem.Click += new System.EventHandler(this.SystemLabelClick);
			this._systemImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("_systemImageList.ImageStream");
			this._systemImageList.TransparentColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this._systemImageList.Images.SetKeyName(0, "sys_aktiv.bmp");
			this._systemImageList.Images.SetKeyName(1, "sys_inaktiv.bmp");
			this.lblHelp.BackColor = System.Drawing.Color.Transparent;
			this.lblHelp.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblHelp.ForeColor = System.Drawing.Color.FromArgb(54, 66, 89);
			this.lblHelp.ImageIndex = 1;
			this.lblHelp.ImageList = this._helpImageList;
			this.lblHelp.Location = new System.Drawing.Point(939, 104);
			this.lblHelp.Name = "lblHelp";
			this.lblHelp.Size = new System.Drawing.Size(53, 22);
			this.lblHelp.TabIndex = 12;
			this.lblHelp.Text = "Hilfe";
			this.lblHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblHelp.Click += new System.EventHandler(this.HelpLabelClick);
			this._helpImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("_helpImageList.ImageStream");
			this._helpImageList.TransparentColor = System.Drawing.Color.Transparent;
			this._helpImageList.Images.SetKeyName(0, "hilfe_aktiv.bmp");
			this._helpImageList.Images.SetKeyName(1, "hilfe_inaktiv.bmp");
			this.lblPVPanel.BackColor = System.Drawing.Color.Transparent;
			this.lblPVPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblPVPanel.ForeColor = System.Drawing.Color.White;
			this.lblPVPanel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblPVPanel.Location = new System.Drawing.Point(40, 30);
			this.lblPVPanel.Name = "lblPVPanel";
			this.lblPVPanel.Size = new System.Drawing.Size(112, 16);
			this.lblPVPanel.TabIndex = 13;
			this.lblPVPanel.Text = "PV-Anlage";
			this.lblPVPanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblWRPanel.BackColor = System.Drawing.Color.Transparent;
			this.lblWRPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblWRPanel.ForeColor = System.Drawing.Color.White;
			this.lblWRPanel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblWRPanel.Location = new System.Drawing.Point(168, 30);
			this.lblWRPanel.Name = "lblWRPanel";
			this.lblWRPanel.Size = new System.Drawing.Size(112, 16);
			this.lblWRPanel.TabIndex = 14;
			this.lblWRPanel.Text = "Wechselrichter";
			this.lblWRPanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblErgPanel.BackColor = System.Drawing.Color.Transparent;
			this.lblErgPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblErgPanel.ForeColor = System.Drawing.Color.White;
			this.lblErgPanel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblErgPanel.Location = new System.Drawing.Point(296, 30);
			this.lblErgPanel.Name = "lblErgPanel";
			this.lblErgPanel.Size = new System.Drawing.Size(112, 16);
			this.lblErgPanel.TabIndex = 15;
			this.lblErgPanel.Text = "Ergebnis";
			this.lblErgPanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnPVPanel.BackColor = System.Drawing.Color.Transparent;
			this.btnPVPanel.ImageIndex = 0;
			this.btnPVPanel.ImageList = this._pvButtonImageList;
			this.btnPVPanel.Location = new System.Drawing.Point(40, 47);
			this.btnPVPanel.Name = "btnPVPanel";
			this.btnPVPanel.Size = new System.Drawing.Size(121, 70);
			this.btnPVPanel.TabIndex = 16;
			this.btnPVPanel.Click += new System.EventHandler(this.BtnPvPanelClick);
			this._pvButtonImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("_pvButtonImageList.ImageStream");
			this._pvButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
			this._pvButtonImageList.Images.SetKeyName(0, "pv_aktiv_grau.bmp");
			this._pvButtonImageList.Images.SetKeyName(1, "pv_aktiv_gruen.bmp");
			this._pvButtonImageList.Images.SetKeyName(2, "pv_aktiv_orange.bmp");
			this._pvButtonImageList.Images.SetKeyName(3, "pv_inaktiv_grau.bmp");
			this._pvButtonImageList.Images.SetKeyName(4, "pv_inaktiv_gruen.bmp");
			this._pvButtonImageList.Images.SetKeyName(5, "pv_inaktiv_orange.bmp");
			this.btnWRPanel.ImageIndex = 0;
			this.btnWRPanel.ImageList = this._wrButtonImageList;
			this.btnWRPanel.Location = new System.Drawing.Point(168, 47);
			this.btnWRPanel.Name = "btnWRPanel";
			this.btnWRPanel.Size = new System.Drawing.Size(121, 70);
			this.btnWRPanel.TabIndex = 17;
			this.btnWRPanel.Click += new System.EventHandler(this.BtnWrPanelClick);
			this._wrButtonImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("_wrButtonImageList.ImageStream");
			this._wrButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
			this._wrButtonImageList.Images.SetKeyName(0, "inverter_aktiv_grau.bmp");
			this._wrButtonImageList.Images.SetKeyName(1, "inverter_aktiv_gruen.bmp");
			this._wrButtonImageList.Images.SetKeyName(2, "inverter_aktiv_orange.bmp");
			this._wrButtonImageList.Images.SetKeyName(3, "inverter_inaktiv_grau.bmp");
			this._wrButtonImageList.Images.SetKeyName(4, "inverter_inaktiv_gruen.bmp");
			this._wrButtonImageList.Images.SetKeyName(5, "inverter_inaktiv_orange.bmp");
			this.btnErgPanel.ImageIndex = 0;
			this.btnErgPanel.ImageList = this._ergebisButtonImageList;
			this.btnErgPanel.Location = new System.Drawing.Point(296, 47);
			this.btnErgPanel.Name = "btnErgPanel";
			this.btnErgPanel.Size = new System.Drawing.Size(121, 70);
			this.btnErgPanel.TabIndex = 18;
			this.btnErgPanel.Click += new System.EventHandler(this.BtnErgPanelClick);
			this._ergebisButtonImageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("_ergebisButtonImageList.ImageStream");
			this._ergebisButtonImageList.TransparentColor = System.Drawing.Color.Transparent;
			this._ergebisButtonImageList.Images.SetKeyName(0, "ergebnis_aktiv_grau.bmp");
			this._ergebisButtonImageList.Images.SetKeyName(1, "ergebnis_aktiv_gruen.bmp");
			this._ergebisButtonImageList.Images.SetKeyName(2, "ergebnis_aktiv_orange.bmp");
			this._ergebisButtonImageList.Images.SetKeyName(3, "ergebnis_inaktiv_grau.bmp");
			this._ergebisButtonImageList.Images.SetKeyName(4, "ergebnis_inaktiv_gruen.bmp");
			this._ergebisButtonImageList.Images.SetKeyName(5, "ergebnis_inaktiv_orange.bmp");
			this.pnlHelpSysDel2.BackColor = System.Drawing.Color.FromArgb(199, 200, 202);
			this.pnlHelpSysDel2.Location = new System.Drawing.Point(440, 96);
			this.pnlHelpSysDel2.Name = "pnlHelpSysDel2";
			this.pnlHelpSysDel2.Size = new System.Drawing.Size(536, 8);
			this.pnlHelpSysDel2.TabIndex = 19;
			this.pnlHelpSysDel2.Visible = false;
			this.mnuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.mnuDatei,
				this.mnuDatenbank,
				this.mnuSprache,
				this.mnuHilfe
			});
			this.mnuDatei.Index = 0;
			this.mnuDatei.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.mnuProjektNeu,
				this.mnuProjektOeffnen,
				this.mnuProjektSpeichern,
				this.mnuProjektSpUnter,
				this.mnuDateiL1,
				this.mnuLayout,
				this.mnuDruckVorschau,
				this.mnuDrucken,
				this.mnuDateiL2,
				this.mnuLastDocuments,
				this.mnuDateiL3,
				this.mnuEnde
			});
			this.mnuDatei.Text = "&Datei";
			this.mnuDatei.Popup += new System.EventHandler(this.MnuDateiPopup);
			this.mnuProjektNeu.Index = 0;
			this.mnuProjektNeu.Text = "neues Projekt";
			this.mnuProjektNeu.Click += new System.EventHandler(this.MnuProjektNeuClick);
			this.mnuProjektOeffnen.Index = 1;
			this.mnuProjektOeffnen.Text = "Projekt &öffnen";
			this.mnuProjektOeffnen.Click += new System.EventHandler(this.MnuProjektOeffnenClick);
			this.mnuProjektSpeichern.Index = 2;
			this.mnuProjektSpeichern.Text = "Projekt &speichern";
			this.mnuProjektSpeichern.Click += new System.EventHandler(this.MnuProjektSpeichernClick);
			this.mnuProjektSpUnter.Index = 3;
			this.mnuProjektSpUnter.Text = "Projekt speichern &unter...";
			this.mnuProjektSpUnter.Click += new System.EventHandler(this.MnuProjektSpUnterClick);
			this.mnuDateiL1.Index = 4;
			this.mnuDateiL1.Text = "-";
			this.mnuLayout.Index = 5;
			this.mnuLayout.Text = "Layoutwerte";
			this.mnuLayout.Click += new System.EventHandler(this.MnuLayoutClick);
			this.mnuDruckVorschau.Enabled = false;
			this.mnuDruckVorschau.Index = 6;
			this.mnuDruckVorschau.Text = "Seitenansicht";
			this.mnuDruckVorschau.Click += new System.EventHandler(this.MnuDruckVorschauClick);
			this.mnuDrucken.Enabled = false;
			this.mnuDrucken.Index = 7;
			this.mnuDrucken.Text = "Drucken";
			this.mnuDrucken.Click += new System.EventHandler(this.MnuDruckenClick);
			this.mnuDateiL2.Index = 8;
			this.mnuDateiL2.Text = "-";
			this.mnuLastDocuments.Index = 9;
			this.mnuLastDocuments.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.mnuRecDoc0,
				this.mnuRecDoc1,
				this.mnuRecDoc2,
				this.mnuRecDoc3,
				this.mnuRecDoc4,
				this.mnuRecDoc5,
				this.mnuRecDoc6,
				this.mnuRecDoc7,
				this.mnuRecDoc8,
				this.mnuRecDoc9
			});
			this.mnuLastDocuments.Text = "&zuletzt verwendet";
			this.mnuLastDocuments.Popup += new System.EventHandler(this.MnuLastDocumentsPopup);
			this.mnuRecDoc0.Index = 0;
			this.mnuRecDoc0.Text = "";
			this.mnuRecDoc0.Click += new System.EventHandler(this.MnuRecDocOeffnenClick);
			this.mnuRecDoc1.Index = 1;
			this.mnuRecDoc1.Text = "";
			this.mnuRecDoc1.Click += new System.EventHandler(this.MnuRecDocOeffnenClick);
			this.mnuRecDoc2.Index = 2;
			this.mnuRecDoc2.Text = "";
			this.mnuRecDoc2.Click += new System.EventHandler(this.MnuRecDocOeffnenClick);
			this.mnuRecDoc3.Index = 3;
			this.mnuRecDoc3.Text = "";
			this.mnuRecDoc3.Click += new System.EventHandler(this.MnuRecDocOeffnenClick);
			this.mnuRecDoc4.Index = 4;
			this.mnuRecDoc4.Text = "";
			this.mnuRecDoc4.Click += new System.EventHandler(this.MnuRecDocOeffnenClick);
			this.mnuRecDoc5.Index = 5;
			this.mnuRecDoc5.Text = "";
			this.mnuRecDoc5.Click += new System.EventHandler(this.MnuRecDocOeffnenClick);
			this.mnuRecDoc6.Index = 6;
			this.mnuRecDoc6.Text = "";
			this.mnuRecDoc6.Click += new System.EventHandler(this.MnuRecDocOeffnenClick);
			this.mnuRecDoc7.Index = 7;
			this.mnuRecDoc7.Text = "";
			this.mnuRecDoc7.Click += new System.EventHandler(this.MnuRecDocOeffnenClick);
			this.mnuRecDoc8.Index = 8;
			this.mnuRecDoc8.Text = "";
			this.mnuRecDoc8.Click += new System.EventHandler(this.MnuRecDocOeffnenClick);
			this.mnuRecDoc9.Index = 9;
			this.mnuRecDoc9.Text = "";
			this.mnuRecDoc9.Click += new System.EventHandler(this.MnuRecDocOeffnenClick);
			this.mnuDateiL3.Index = 10;
			this.mnuDateiL3.Text = "-";
			this.mnuEnde.Index = 11;
			this.mnuEnde.Text = "Ende";
			this.mnuEnde.Click += new System.EventHandler(this.MnuEndeClick);
			this.mnuDatenbank.Index = 1;
			this.mnuDatenbank.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.mnuXMLDBAktuell,
				this.mnuWetterDBAktuell,
				this.mnuDBL1,
				this.mnuDownload
			});
			this.mnuDatenbank.Text = "Daten&bank";
			this.mnuXMLDBAktuell.Index = 0;
			this.mnuXMLDBAktuell.Text = "Datenbank aktualisieren";
			this.mnuXMLDBAktuell.Click += new System.EventHandler(this.mnuXMLDBAktuell_Click);
			this.mnuWetterDBAktuell.Index = 1;
			this.mnuWetterDBAktuell.Text = "Wetterdaten aktualisieren";
			this.mnuWetterDBAktuell.Click += new System.EventHandler(this.mnuWetterDBAktuell_Click);
			this.mnuDBL1.Index = 2;
			this.mnuDBL1.Text = "-";
			this.mnuDownload.Index = 3;
			this.mnuDownload.Text = "Downloadseite aufrufen";
			this.mnuDownload.Click += new System.EventHandler(this.MnuDownloadClick);
			this.mnuSprache.Index = 2;
			this.mnuSprache.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.menuItem2
			});
			this.mnuSprache.Text = "Sprache";
			this.mnuSprache.Popup += new System.EventHandler(this.MnuSprachePopup);
			this.menuItem2.Checked = true;
			this.menuItem2.Index = 0;
			this.menuItem2.RadioCheck = true;
			this.menuItem2.Text = "deutsch";
			this.mnuHilfe.Index = 3;
			this.mnuHilfe.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.mnuNutzung,
				this.mnuHandbuch,
				this.mnuInfo,
				this.mnuRENMENO
			});
			this.mnuHilfe.Text = "Hilfe";
			this.mnuNutzung.Index = 0;
			this.mnuNutzung.Text = "Nutzungshinweise";
			this.mnuNutzung.Click += new System.EventHandler(this.MnuNutzungClick);
			this.mnuHandbuch.Index = 1;
			this.mnuHandbuch.Text = "Handbuch";
			this.mnuHandbuch.Click += new System.EventHandler(this.MnuHandbuchClick);
			this.mnuInfo.Index = 2;
			this.mnuInfo.Text = "Info";
			this.mnuInfo.Click += new System.EventHandler(this.MnuInfoClick);
			this.mnuRENMENO.Index = 3;
			this.mnuRENMENO.MenuItems.AddRange(new System.Windows.Forms.MenuItem[]
			{
				this.mnuRENMENO_de,
				this.mnuRENMENO_us,
				this.mnuRENMENO_au,
				this.mnuRENMENO_cn,
				this.menuItem3,
				this.menuItem1,
				this.mnuRENMENO_fr,
				this.mnuRENMENO_gr,
				this.mnuRENMENO_es,
				this.mnuRENMENO_it,
				this.mnuRENMENO_kr,
				this.menuItem4
			});
			this.mnuRENMENO.Text = "RENMENO im Internet";
			this.mnuRENMENO_de.Index = 0;
			this.mnuRENMENO_de.Text = "RENMENO Germany";
			this.mnuRENMENO_de.Click += new System.EventHandler(this.MnuRenmenoClick);
			this.mnuRENMENO_us.Index = 1;
			this.mnuRENMENO_us.Text = "RENMENO America";
			this.mnuRENMENO_us.Click += new System.EventHandler(this.MnuRenmenoClick);
			this.mnuRENMENO_au.Index = 2;
			this.mnuRENMENO_au.Text = "RENMENO Australia";
			this.mnuRENMENO_au.Click += new System.EventHandler(this.MnuRenmenoClick);
			this.mnuRENMENO_cn.Index = 3;
			this.mnuRENMENO_cn.Text = "RENMENO Beijing";
			this.mnuRENMENO_cn.Click += new System.EventHandler(this.MnuRenmenoClick);
			this.mnuRENMENO_fr.Index = 6;
			this.mnuRENMENO_fr.Text = "RENMENO France";
			this.mnuRENMENO_fr.Click += new System.EventHandler(this.MnuRenmenoClick);
			this.mnuRENMENO_gr.Index = 7;
			this.mnuRENMENO_gr.Text = "RENMENO Hellas";
			this.mnuRENMENO_gr.Click += new System.EventHandler(this.MnuRenmenoClick);
			this.mnuRENMENO_es.Index = 8;
			this.mnuRENMENO_es.Text = "RENMENO Iberica";
			this.mnuRENMENO_es.Click += new System.EventHandler(this.MnuRenmenoClick);
			this.mnuRENMENO_it.Index = 9;
			this.mnuRENMENO_it.Text = "RENMENO Italia";
			this.mnuRENMENO_it.Click += new System.EventHandler(this.MnuRenmenoClick);
			this.mnuRENMENO_kr.Index = 10;
			this.mnuRENMENO_kr.Text = "RENMENO Korea";
			this.mnuRENMENO_kr.Click += new System.EventHandler(this.MnuRenmenoClick);
			this.menuItem1.Index = 5;
			this.menuItem1.Text = "RENMENO Czech Republic";
			this.menuItem1.Click += new System.EventHandler(this.MnuRenmenoClick);
			this.menuItem3.Index = 4;
			this.menuItem3.Text = "RENMENO Benelux ";
			this.menuItem3.Click += new System.EventHandler(this.MnuRenmenoClick);
			this.menuItem4.Index = 11;
			this.menuItem4.Text = "RENMENO Portugal";
			this.menuItem4.Click += new System.EventHandler(this.MnuRenmenoClick);
			this._sdppdPreview.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._sdppdPreview.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._sdppdPreview.ClientSize = new System.Drawing.Size(400, 300);
			this._sdppdPreview.Enabled = true;
			this._sdppdPreview.Icon = (System.Drawing.Icon)resources.GetObject("_sdppdPreview.Icon");
			this._sdppdPreview.Name = "_sdppdPreview";
			this._sdppdPreview.Visible = false;
			this._sdprdPrint.UseEXDialog = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
			this.ClientSize = new System.Drawing.Size(1016, 741);
			this.Controls.Add(this.pnlHelpSysDel2);
			this.Controls.Add(this.btnWRPanel);
			this.Controls.Add(this.btnErgPanel);
			this.Controls.Add(this.btnPVPanel);
			this.Controls.Add(this.lblErgPanel);
			this.Controls.Add(this.lblWRPanel);
			this.Controls.Add(this.lblPVPanel);
			this.Controls.Add(this.lblHelp);
			this.Controls.Add(this.lblSystem);
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximumSize = new System.Drawing.Size(1024, 768);
			this.Menu = this.mnuMain;
			this.MinimumSize = new System.Drawing.Size(1024, 768);
			this.Name = "FormMain";
			this.Text = "LanbeTor";
			this.Activated += new System.EventHandler(this.FormMainActivated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMainClosing);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Recent-document paths at or above this length are shortened in the menu.
		/// </summary>
		private const int MaxCharRecentDocs = 80;
		private const int MaxRecentDocs = 10;
		/// <summary>
		/// Access-layer object numbers used by this form. ObjUseProjectTitle is read as the flag
		/// that picks the project title over the location text in CreatePdfDefault.
		/// </summary>
		private const SDObjectNo ObjLocation = SDObjectNo.GUIcurrentLocation;
		private const SDObjectNo ObjProjectOpen = SDObjectNo.GUIopenProjectFile;
		private const SDObjectNo ObjProjectSave = SDObjectNo.GUIsaveProjectFile;
		private const SDObjectNo ObjNewProject = SDObjectNo.GUIinitSD;
		private const SDObjectNo ObjUseProjectTitle = SDObjectNo.GUIisUserLocation;
		private const SDObjectNo ObjProjectTitle = SDObjectNo.GUIuserLocation;
		private const SDObjectNo ObjErrorMessage = SDObjectNo.GUIErrorMessage;
		private const SDObjectNo ObjInfoMessage = SDObjectNo.GUIInfoMessage;
		private const SDObjectNo ObjDatabaseInfo = SDObjectNo.DATAinfoVersionList;
		private const SDObjectNo ObjWeatherDatabaseInfo = SDObjectNo.DATAinfoLocationList;
		private const SDObjectNo ObjModule1 = SDObjectNo.DATAcurrentModuleTypeDataA;
		private const SDObjectNo ObjModule2 = SDObjectNo.DATAcurrentModuleTypeDataB;
		private const SDObjectNo ObjModule3 = SDObjectNo.DATAcurrentModuleTypeDataC;
		private const SDObjectNo ObjInverter = SDObjectNo.DATAcurrentInverterData;
		private const SDObjectNo ObjMessageTexts = SDObjectNo.PROGErrorText;
		private const SDObjectNo ObjLastLocation = SDObjectNo.ProjectLocationID;
		/// <summary>
		/// Used only as the key of the menu table in _sdMainList, not as an access-layer object.
		/// </summary>
		private const SDObjectNo ObjMainMenu = unchecked((SDObjectNo)(-1));
		/// <summary>
		/// Program folder; holds the language subfolders scanned by MnuSprachePopup and the manual
		/// folder.
		/// </summary>
		private string _sdApplicationPath;
		private string _sdApplicationDataPath;
		/// <summary>
		/// Start folder of the open and save dialogs; follows the newest recent document.
		/// </summary>
		private string _lastUsedPath;
		private SDAccessLayer _sdAccessLayer;
		private ProjectManager _projectManager;
		/// <summary>
		/// Null or empty until a project is opened or saved; decides whether saving needs a file
		/// dialog.
		/// </summary>
		private string _projectName;
		private ToolTip _toolTip;
		private string _messageBoxTitel;
		private HelpPanel _helpPanel;
		private SystemPanel _systemPanel;
		private PvPanel _pvPanel;
		private InverterPanel _checklisteInverterPanel;
		private ResultPanel _ergebnisResultPanel;
		/// <summary>
		/// Work panel currently in front; null until NewProject first runs.
		/// </summary>
		private ILanbeTorPanel _actPanel;
		/// <summary>
		/// Most recent first; null marks an unused slot.
		/// </summary>
		private string[] _recentDocs;
		/// <summary>
		/// Holds only the thread of the latest message box.
		/// </summary>
		private Thread _demoThread;
		private SDObjectList _sdMainList;
		private ITranslate _tr;
		private HelpDialog _helpDialog;
		/// <summary>
		/// File passed at startup; opened and cleared on the first activation.
		/// </summary>
		private string _mainParameterFile;
		/// <summary>
		/// Location ID carried into new projects; 0 means none.
		/// </summary>
		private int _lastLocation;
		private System.ComponentModel.IContainer components;
		private Label lblSystem;
		private Label lblHelp;
		private Label lblPVPanel;
		private Label lblWRPanel;
		private Label lblErgPanel;
		private ImageList _helpImageList;
		private ImageList _systemImageList;
		private Label btnPVPanel;
		private ImageList _pvButtonImageList;
		private Label btnWRPanel;
		private Label btnErgPanel;
		private ImageList _wrButtonImageList;
		private ImageList _ergebisButtonImageList;
		private System.Windows.Forms.Panel pnlHelpSysDel2;
		private MainMenu mnuMain;
		private MenuItem mnuDatei;
		private MenuItem mnuProjektNeu;
		private MenuItem mnuProjektOeffnen;
		private MenuItem mnuProjektSpeichern;
		private MenuItem mnuProjektSpUnter;
		private MenuItem mnuDateiL1;
		private MenuItem mnuLayout;
		private MenuItem mnuDruckVorschau;
		private MenuItem mnuDrucken;
		private MenuItem mnuDateiL2;
		private MenuItem mnuLastDocuments;
		private MenuItem mnuRecDoc0;
		private MenuItem mnuRecDoc1;
		private MenuItem mnuRecDoc2;
		private MenuItem mnuRecDoc3;
		private MenuItem mnuRecDoc4;
		private MenuItem mnuRecDoc5;
		private MenuItem mnuRecDoc6;
		private MenuItem mnuRecDoc7;
		private MenuItem mnuRecDoc8;
		private MenuItem mnuRecDoc9;
		private MenuItem mnuDateiL3;
		private MenuItem mnuEnde;
		private MenuItem mnuDatenbank;
		private MenuItem mnuXMLDBAktuell;
		private MenuItem mnuWetterDBAktuell;
		private MenuItem mnuDBL1;
		private MenuItem mnuDownload;
		private MenuItem mnuSprache;
		private MenuItem menuItem2;
		private MenuItem mnuHilfe;
		private MenuItem mnuNutzung;
		private MenuItem mnuHandbuch;
		private MenuItem mnuInfo;
		private MenuItem mnuRENMENO;
		private MenuItem mnuRENMENO_de;
		private MenuItem mnuRENMENO_us;
		private MenuItem mnuRENMENO_au;
		private MenuItem mnuRENMENO_cn;
		private MenuItem mnuRENMENO_fr;
		private MenuItem mnuRENMENO_gr;
		private MenuItem mnuRENMENO_es;
		private MenuItem mnuRENMENO_it;
		private MenuItem mnuRENMENO_kr;
		private PrintPreviewDialog _sdppdPreview;
		private PrintDialog _sdprdPrint;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		/// <summary>
		/// True until the intro has been shown; the filename constructor clears it.
		/// </summary>
		private bool _showIntro = true;
		/// <summary>
		/// Language folder names, index-aligned with the items of mnuSprache.
		/// </summary>
		private ArrayList _menuLanguage = new ArrayList(10);
		/// <summary>
		/// Stays -1 until a language is picked this session; while it does, CreateLocalTxt keeps
		/// the stored language line.
		/// </summary>
		private int _aktLanguageIndex = -1;
		private MenuItem menuItem1;
		private MenuItem menuItem3;
		private MenuItem menuItem4;
		/// <summary>
		/// Shared by both message-box workers, so only one box is pending at a time.
		/// </summary>
		private object lockThis = new object();
	}
}
