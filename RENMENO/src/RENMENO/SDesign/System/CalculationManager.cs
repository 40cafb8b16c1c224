/*
 * Connects a value access layer to a calculation library in both directions. Handlers registered
 * on access-layer objects forward GUI and database values into the engine through SetObject, with
 * ConvertToValIndex choosing the engine slot and ConvertToValObject turning database records into
 * engine structs. One handler receives every engine output; it writes results back into
 * access-layer values, states, table items or description arguments, and drops them while
 * _calcIsStopped is set. Loading a project resets _projectInverterUserInput. CheckForProjectValue
 * then holds back three engine results until all three have arrived, copies the project table into
 * both sides and invalidates Project_ArrayNo.
 */
using System;
using System.Reflection;

using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.Settings;
using RENMENO.SDesign.Data.Location;
using RENMENO.SDesign.Data.Inverter;
using RENMENO.SDesign.Data.Module;
using RENMENO.SDesign.Data.ObjectList;
using RENMENO.SDesign.CalculationLib;
using RENMENO.SDesign.CalculationLib.Data;

namespace RENMENO.SDesign.System
{
    public class CalculationManager
    {
        /// <summary>
        /// Source of every input value, through the handlers registered in Init, and target of
        /// every engine result written by NewCalcValueHandler.
        /// </summary>
        SDAccessLayer _accessLayer;
        /// <summary>
        /// Calculation engine. Inputs reach it only through SetObject, and its outputs come back
        /// through NewCalcValueHandler.
        /// </summary>
        CalcLibManager _calcManager;
        /// <summary>
        /// While true, NewCalcValueHandler returns at once and every engine output is dropped. Stop
        /// sets it, Start clears it, and OpenProject sets it from the state of a string object.
        /// </summary>
        bool _calcIsStopped;
        /// <summary>
        /// ValIndex flags gathered by CheckForProjectValue. It starts as ValIndex.NO and is reset
        /// to 0 when a project array number arrives. Once it equals the three project flags
        /// combined, the project table is copied out.
        /// </summary>
        ValIndex _projectInverterUserInput;
        /// <summary>
        /// Highest index of column 2 of the Project_ArrayNo table; a column with four entries gives
        /// 3, and an empty one gives -1.
        /// </summary>
        int _projectLastInputIndex;

        /// <summary>
        /// The access-layer handlers are registered in Init before _calcManager is assigned, so
        /// they reach the engine only through the instance created on the next line.
        /// </summary>
        public CalculationManager(SDAccessLayer accessLayer, DatabaseSetting settings)
        {
            _accessLayer = accessLayer;
            this.Init();

            _calcManager = new CalcLibManager();

            // Routes engine outputs 0 through 44 to the one switch in NewCalcValueHandler. An
            // OutValIndex member above 44 gets no handler unless this bound is raised.
            for (int i = 0; i < 45; i++) 
            {
                _calcManager.RegisterOutValHandler(NewCalcValueHandler, (OutValIndex)i, false);
            }

            // No project flags are collected until NewProjectValueHandler resets this to 0.
            _projectInverterUserInput = ValIndex.NO;
        }

        // public methodes -------
        public void Start()
        {
            // The engine starts before the flag is cleared. If the manager was stopped, any output
            // raised during StartNormal is still dropped.
            _calcManager.StartNormal();
            _calcIsStopped = false;
        }

        public void Stop()
        {
            // The flag is set only after the engine stops, so outputs raised while Stop runs are
            // still written back.
            _calcManager.Stop();
            _calcIsStopped = true;
        }
        
        // private methodes -------
        private void Init()
        {
            // registre all handlers

            // Location
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Location_Latitude, false, true);
            // Each Location object goes through NewGUIValueHandler. ConvertToValIndex sends the
            // first three to slots 0–2 of GUI_Temperature and the next three to single engine
            // inputs.
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Location_Longitude, false, true);
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Location_Longitude_Correction, false, true);
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Location_Delta_Time, false, true);
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Location_Impedance_Factor, false, true);
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Location_Nominal_Power_From, false, true);

            // CustomerSetting
            _accessLayer.RegisterValueHandler(this.NewGUIGeneratorSizeHandler, SDObjectNo.Generator_Size, false, true);

            //Project Table
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Calculation_NumberOfDesigns, false, true);
            // These project-table objects are numeric inputs forwarded by NewGUIValueHandler.
            // Engine results for NumberOfDesigns, NumberOfInverter and NumberOfModuleStrings are
            // also intercepted by CheckForProjectValue.
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Rec_TypedInverterNo, false, true);
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.InverterArray_Allocation_NumberOfModuleStrings, false, true);
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.InverterArray_Allocation_NumberOfInverter, false, true);
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.InverterArray_Allocation_NumberOfModuleStrings, false, true);
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.InverterArray_Allocation_CountModulesInStrings, false, true);
            //-----------------------------
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Calculation_TransformerLossesXls, false, true);
            // Neither transformer-loss table has a case in ConvertToValIndex. NewGUIValueHandler
            // handles them in its table branch and names the engine slots GUI_CableDCDefault and
            // GUI_CableACDefault directly.
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Calculation_TransformerLosses, false, true);
            //-----------------------------
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Calculation_Arrays, false, true);
            // Calculation_Arrays and Calculation_Inverter have no case in ConvertToValIndex, so
            // they are forwarded with inputindex (ValIndex)(-1) and the event's own index.
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Calculation_Inverter, false, true);
            // The Inverter_Table_ModuleStrings objects map one-to-one onto the DC and AC cable
            // inputs in ConvertToValIndex.
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Inverter_Table_ModuleStrings_NumberOfInverter, false, true);
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Inverter_Table_ModuleStrings_ProposalInverter, false, true);
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Inverter_Table_ModuleStrings_NumberOfModuleStrings, false, true);
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Inverter_Table_ModuleStrings_ProposalModuleStrings, false, true);
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Inverter_Table_ModuleStrings_CountModulesInStrings, false, true);
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Inverter_Table_ModuleStrings_ProposalCountModulesInStrings, false, true);
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Inverter_Table_ModuleStrings_NumberOfStrings, false, true);
            _accessLayer.RegisterValueHandler(this.NewGUIValueHandler, SDObjectNo.Inverter_Table_ModuleStrings_ProposalStrings, false, true);
            //-----------------------------
            _accessLayer.RegisterValueHandler(this.NewDBValueHandler, SDObjectNo.Location_Weather_Data, false, true);
            // Database-backed objects go through NewDBValueHandler, which converts the whole
            // record into an engine struct instead of forwarding a single number.
            _accessLayer.RegisterValueHandler(this.NewDBValueHandler, SDObjectNo.Location_Data, false, true);
            //-----------------------------
            _accessLayer.RegisterValueHandler(this.NewDBValueHandler, SDObjectNo.Module_Productdata, false, true);
            // Module_Productdata, Module_Dataset and Module_CalculationParameters all become a
            // StructModule. They are kept apart only by slots 0, 1 and 2 of Module_Datensatz.
            _accessLayer.RegisterValueHandler(this.NewDBValueHandler, SDObjectNo.Module_Dataset, false, true);
            // Inverter_Data is registered once more below with NewInvalidDBValueHandler and a last
            // flag of false. That handler acts only when the event reports the value as invalid.
            _accessLayer.RegisterValueHandler(this.NewDBValueHandler, SDObjectNo.Module_CalculationParameters, false, true);
            //-----------------------------
            _accessLayer.RegisterValueHandler(this.NewDBValueHandler, SDObjectNo.Inverter_Data, false, true);
            //-----------------------------
            _accessLayer.RegisterValueHandler(this.NewProjectValueHandler, SDObjectNo.Project_ArrayNo, false, true);
            // if the inverter database is invalid, it will set a values to empty inverter
            _accessLayer.RegisterValueHandler(this.NewInvalidDBValueHandler, SDObjectNo.Inverter_Data, false, false);
        }

        /// <summary>
        /// Sets _calcIsStopped to true when the event is valid and the object's first value is a
        /// non-empty string, and to false in every other case.
        /// </summary>
        private void OpenProject(object sender, SDEventArgs e)
        {
            // The sender must be an SDStringObject; any other type throws InvalidCastException
            // here.
            SDStringObject obj = (SDStringObject)sender;

            // stop calc if the database is open
            if (e.IsValid && !string.IsNullOrEmpty(obj.ValueToString(0)))
                _calcIsStopped = true;
            else
                _calcIsStopped = false;
        }

        /// <summary>
        /// On an invalid inverter record, logs the object number and overwrites slot 0 of the
        /// engine's Wechselrichter_Datensatz with a newly constructed StructWR. A valid event does
        /// nothing here; NewDBValueHandler handles that case.
        /// </summary>
        private void NewInvalidDBValueHandler(object sender, SDEventArgs e)
        {
            if (!e.IsValid)
            {
                Console.WriteLine(e.ObjectNo + " ... ist ungueltig!!");
                _calcManager.SetObject(ValIndex.Wechselrichter_Datensatz, 0, new StructWR());
            }
        }

        private void NewProjectValueHandler(object sender, SDEventArgs e)
        {
            // Clearing the flags starts a new collection round in CheckForProjectValue, which
            // copies the table only after all three project results have come in.
            _projectInverterUserInput = 0;

            // Column 0 holds the number of designs, column 1 the per-row inverter counts and
            // column 2 the per-row string counts. CheckForProjectValue reads the same layout.
            SDTableObject arrayNo = (SDTableObject)_accessLayer.GetSDObject(SDObjectNo.Project_ArrayNo);

            // Calculation_NumberOfDesigns has NewGUIValueHandler registered. If SetValue raises
            // that handler, this value also reaches the engine as GUI_NumberOfInverter.
            _accessLayer.SetValue(SDObjectNo.Calculation_NumberOfDesigns, 0, ((SDNumericObject)arrayNo[0]).Value(0));
            // For example, a column 2 with 3 rows gives a last index of 2.
            _projectLastInputIndex = ((SDNumericObject)arrayNo[2]).Count - 1;

            // Outputs from the previous state are reset before the new project's results come back
            // through NewCalcValueHandler.
            _calcManager.ResetOutval();
        }

        /// <summary>
        /// Chooses how to read the changed value from the runtime type of the sender. Numeric
        /// objects pass Value(e.Index), bool objects pass their indexed item, and tables are
        /// forwarded only for the two transformer-loss objects. Other sender types and other tables
        /// send nothing.
        /// </summary>
        private void NewGUIValueHandler(object sender, SDEventArgs e)
        {
            ValIndex inputindex;
            int valueindex;
            // For table senders the index computed here is not used, because the table branch
            // names its engine slots itself.
            this.ConvertToValIndex(e, out inputindex, out valueindex);

            if (sender is SDNumericObject)
            {
                _calcManager.SetObject(inputindex, valueindex, ((SDNumericObject)sender).Value(e.Index));
            }
            else if (sender is SDBoolObject)
            {
                _calcManager.SetObject(inputindex, valueindex, ((SDBoolObject)sender)[e.Index]);
            }
            else if (sender is SDTableObject)
            {
                SDTableObject table = (SDTableObject)sender;

                if (e.ObjectNo == SDObjectNo.Calculation_TransformerLossesXls)
                {
                    // e.Index equal to table.Count also forwards the item. With a 4-item table, an
                    // event index of 4 forwards item 1 and, for the AC table, item 2 too.
                    if (e.Index == 1 || e.Index == table.Count)
                    {
                        SDNumericObject no = (SDNumericObject) table[1];
                        // Item 1 of the Xls table feeds slot 0 of GUI_CableDCDefault. Items 2 and
                        // 3 of this table are written from the CALCCableDefaultValuesDC output.
                        _calcManager.SetObject(ValIndex.GUI_CableDCDefault, 0, no.Value(0));
                    }
                }
                else if (e.ObjectNo == SDObjectNo.Calculation_TransformerLosses)
                {
                    if (e.Index == 1 || e.Index == table.Count)
                    {
                        // Item 1 goes to slot 0 and item 2 to slot 1 of GUI_CableACDefault. Items
                        // 2 and 3 of this table are filled from the CALCCableDefaultValuesAC
                        // output.
                        SDNumericObject no = (SDNumericObject) table[1];
                        _calcManager.SetObject(ValIndex.GUI_CableACDefault, 0, no.Value(0));
                    }

                    if (e.Index == 2 || e.Index == table.Count)
                    {
                        SDNumericObject no = (SDNumericObject) table[2];
                        _calcManager.SetObject(ValIndex.GUI_CableACDefault, 1, no.Value(0));
                    }
                }
            }
        }

        /// <summary>
        /// Sends whole database records to the engine. For an object number that neither converter
        /// knows, the index stays (ValIndex)(-1) and val stays null, and SetObject is still called
        /// with them.
        /// </summary>
        private void NewDBValueHandler(object sender, SDEventArgs e)
        {
            ValIndex inputindex;
            int valueindex;
            this.ConvertToValIndex(e, out inputindex, out valueindex);
            object val;
            this.ConvertToValObject(e.ObjectNo, sender, out val);
            _calcManager.SetObject(inputindex, valueindex, val);
        }

        /// <summary>
        /// Maps changes in the Generator_Size table onto Manuelle_Ertragsvorgabe. Index 0 sends the
        /// peak-power flag to slot 0. Index 1 sends the peak power only when the flag is set.
        /// Indexes 2 and 3 send the yield, converted to Kilo, only when it is clear. Index 4
        /// refreshes slot 1 with the flag and then the matching value. Invalid events and all other
        /// combinations send nothing.
        /// </summary>
        private void NewGUIGeneratorSizeHandler(object sender, SDEventArgs e)
        {
            if (e.IsValid)
            {
                // Table items are looked up by SDObjectNo rather than by position, so the checks
                // on e.Index and the items that are read are independent.
                SDTableObject now = (SDTableObject) sender;

                bool isPea = ((SDBoolObject)
                              now[SDObjectNo.Customer_Generator_IsPeakPower]
                             )[0];

                double value = 0.0;

                if (e.Index == 0)
                {
                    // Slot 0 receives a bool here but a double in the branches below, so the
                    // engine gets both kinds of value on the same slot.
                    _calcManager.SetObject(ValIndex.Manuelle_Ertragsvorgabe, 0, isPea);
                }
                else if ((e.Index == 1) && isPea)
                {
                    value = ((SDNumericObject) now[SDObjectNo.Customer_Generator_PeakPower]).Value(0);

                    _calcManager.SetObject(ValIndex.Manuelle_Ertragsvorgabe, 0, value);
                }
                else if (((e.Index == 2) || (e.Index == 3)) && (isPea == false))
                {
                    value = ((SDNumericObject) now[SDObjectNo.Customer_Generator_YieldValue]).Value(0);
                    // The unit is parsed from the enum object's text. A string that names no
                    // SDUnit member makes Enum.Parse throw ArgumentException.
                    SDUnit unit = (SDUnit) Enum.Parse(typeof (SDUnit),((SDEnumObject) now[SDObjectNo.Customer_Generator_YieldUnit]).ValueToString(0));
                    // The yield is converted from its selected unit into the Kilo unit before it
                    // is sent. GUIpeakpower in NewCalcValueHandler does the reverse conversion
                    // when writing back.
                    SDUnitText.ConvertTo(unit, SDUnit.Kilo, value, out value);

                    _calcManager.SetObject(ValIndex.Manuelle_Ertragsvorgabe, 0, value);
                }

                // This is a separate if, not part of the chain above, so index 4 runs regardless
                // of which earlier branch matched.
                if (e.Index == 4)
                {
                    int i = 1;
                    // Slot 1 first receives the flag and is then overwritten with the value, the
                    // same two steps slot 0 takes through indexes 0 to 3.
                    _calcManager.SetObject(ValIndex.Manuelle_Ertragsvorgabe, i, isPea);
                    if (isPea)
                    {
                        value = ((SDNumericObject)now[SDObjectNo.Customer_Generator_PeakPower]).Value(0);
                        _calcManager.SetObject(ValIndex.Manuelle_Ertragsvorgabe, i, value);
                    }
                    else
                    {
                        value = ((SDNumericObject)now[SDObjectNo.Customer_Generator_YieldValue]).Value(0);
                        SDUnit unit = (SDUnit)Enum.Parse(typeof(SDUnit), ((SDEnumObject)now[SDObjectNo.Customer_Generator_YieldUnit]).ValueToString(0));
                        SDUnitText.ConvertTo(unit, SDUnit.Kilo, value, out value);

                        _calcManager.SetObject(ValIndex.Manuelle_Ertragsvorgabe, i, value);
                    }
                }
            }
        }

        /// <summary>
        /// Handles every registered engine output. It parses the output's name into an SDObjectNo
        /// and reads a numeric value if there is one. The switch then turns known outputs into
        /// description arguments, table items or project states. All other numeric outputs are
        /// written as state and value after CheckForProjectValue allows it.
        /// </summary>
        private void NewCalcValueHandler(object sender, CalcLibEventArgs e)
        {
            if (_calcIsStopped) return;

            OutputValue val = (OutputValue) sender;
            // The output is mapped to the access layer by enum name. Every routed OutValIndex
            // needs an SDObjectNo member with the same name, otherwise Enum.Parse throws before
            // the switch.
            SDObjectNo no = (SDObjectNo) Enum.Parse(typeof (SDObjectNo), e.ValNo.ToString());

            // For non-numeric outputs d stays 0.0, and the cases below read the value as an object
            // instead.
            double d = 0.0;
            if (val.IsNumeric)
                val.GetValue(e.Index, ref d);

            switch (e.ValNo)
            {
                // Each radiation output becomes one description argument. The value is truncated
                // to an integer and the unit name is appended, so 812.7 gives "812" followed by
                // the unit text.
                case OutValIndex.Calculation_PowerPhotonGloabl :
                    
                    string u = SDUnitText.Name(SDUnit.Watt_per_sm);
                    string[] arg = new string[] {((int) d).ToString() + u};
                    _accessLayer.SetArgsForDescription(SDObjectNo.Calculation_PowerPhotonGloabloutput, arg);
                    
                    break;
                case OutValIndex.Calculation_PowerPhotonModuleTilted :
                    
                    string u1 = SDUnitText.Name(SDUnit.Watt_per_sm);
                    string[] arg1 = new string[] { ((int)d).ToString() + u1};
                    _accessLayer.SetArgsForDescription(SDObjectNo.Calculation_PowerPhotonModuleTiltedoutput, arg1);
                    
                    break;
                case OutValIndex.Calculation_PowerPhotonModuleModelTilted:
                   
                    string u2 = SDUnitText.Name(SDUnit.Watt_per_sm);
                    string[] arg2 = new string[] { ((int)d).ToString() + u2};
                    _accessLayer.SetArgsForDescription(SDObjectNo.Calculation_PowerPhotonModulModelTiltedoutput, arg2);
                    
                    break;
                case OutValIndex.Calculation_PowerPhotonModuleModelMounted:
                    string u3 = SDUnitText.Name(SDUnit.Watt_per_sm);
                    string[] arg3 = new string[] { ((int)d).ToString() + u3 };
                    _accessLayer.SetArgsForDescription(SDObjectNo.Calculation_PowerPhotonModulModelMountedoutput, arg3);
                    break;

                case OutValIndex.GUImoduleNumber:
                    // The engine's module number replaces item 1 of Generator_Size. Whether this
                    // raises NewGUIGeneratorSizeHandler again depends on the access layer.
                    _accessLayer.SetValueForTableItem(
                        SDObjectNo.Generator_Size, 1, d, null, true);
                    break;

                // The engine gives peak power in Kilo. It is converted into whatever unit the
                // table's YieldUnit currently shows before being written to item 2, and the -1.0
                // start value is always overwritten by the out parameter.
                case OutValIndex.GUIpeakpower :
                    SDEnumObject unit = (SDEnumObject)
                                        ((SDTableObject)
                                         _accessLayer.GetSDObject(SDObjectNo.Generator_Size))[
                                             SDObjectNo.Customer_Generator_YieldUnit];

                    SDUnit oldUnit =
                        (SDUnit)Enum.Parse(typeof(SDUnit), unit.ValueToString(0));

                    double value = -1.0;
                    SDUnitText.ConvertTo(SDUnit.Kilo, oldUnit, d, out value);

                    _accessLayer.SetValueForTableItem(
                        SDObjectNo.Generator_Size, 2, value, null, true);

                    break;
                case OutValIndex.GUImodulesPerStringMinMax:

                    object obj = null;
                    // Non-numeric outputs are read as an object. A null result leaves the
                    // description untouched, and anything other than int[] throws
                    // InvalidCastException.
                    val.GetValue(ref obj);
                    if (obj != null)
                    {
                        _accessLayer.SetArgsForDescription(SDObjectNo.InverterArray_Allocation_NumberOfInverter, (int[])obj);
                    }
                    break;

                case OutValIndex.CALCMaxDCVoltageAddInfo:
                    object objCZ = null;
                    val.GetValue(ref objCZ);
                    // Unlike the neighbouring cases there is no null check here, so this output
                    // must carry a non-null bool[].
                    bool[] isInBase = (bool[])objCZ;

                    string[] args = new string[isInBase.Length + 1];

                    // The first argument is the wildcard name for the entry count, followed by one
                    // key per entry. Three entries give (SDWildCard)3 plus three keys, four
                    // arguments in all.
                    args[0] = SDWildCardText.Name((SDWildCard)isInBase.Length);

                    for (int i = 0; i < isInBase.Length; i++)
                    {
                        // Each key is "KEY_" followed by the SDResultInfo name for whether that
                        // entry is in the base.
                        args[i + 1] = (isInBase[i]) ? "KEY_" + SDResultInfo.Result_ClimatezoneInBase : "KEY_" + SDResultInfo.Result_ClimatezoneNotInBase;
                    }

                    _accessLayer.SetArgsForDescription(SDObjectNo.Calculation_ClimatezoneCheck, args);
                    break;

                case OutValIndex.CALCCableDefaultValuesAC:
                    object objTLa = null;
                    val.GetValue(ref objTLa);
                    if (objTLa != null)
                    {
                        double[] tla = (double[])objTLa;
                        // The first two entries of the output become items 2 and 3 of the AC
                        // table. The final write of each group passes true and the earlier ones
                        // false, a pattern the other table cases follow too.
                        _accessLayer.SetValueForTableItem(SDObjectNo.Calculation_TransformerLosses, 2, ((double)tla[0]), null, false);
                        _accessLayer.SetValueForTableItem(SDObjectNo.Calculation_TransformerLosses, 3, ((double)tla[1]), null, true);
                    }
                    break;

                case OutValIndex.CALCCableDefaultValuesDC:
                    object objTL = null; 
                    val.GetValue(ref objTL);
                    if (objTL != null)
                    {
                        // Row 0 and row 1 of the matrix become column arrays. A 2×3 matrix gives
                        // two arrays of three values, written to items 2 and 3.
                        double[,] tl = (double[,])objTL;
                        double[] tl1 = new double[tl.GetLength(1)];
                        double[] tl2 = new double[tl.GetLength(1)];

                        for (int i = 0; i < tl1.Length; i++)
                        {
                            tl1[i] = (double)tl.GetValue(0, i);
                            tl2[i] = (double)tl.GetValue(1, i);
                        }

                        _accessLayer.SetValueForTableItem(SDObjectNo.Calculation_TransformerLossesXls, 2, tl1, null, false);
                        _accessLayer.SetValueForTableItem(SDObjectNo.Calculation_TransformerLossesXls, 3, tl2, null, true);
                    }
                    break;

                case OutValIndex.CALCCableResultsAC:
                    object objSC = null;
                    val.GetValue(ref objSC);
                    if (objSC != null)
                    {
                        SDObjectState[] sc11;
                        SDObjectState[] sc22;

                        // Entries 2 and 5 carry states stored as doubles, cast through int. For
                        // [230, 1.2, 1, 400, 2.5, 0], item 1 gets 1.2 with state 1, and items 2
                        // and 3 get 400 and 2.5 with state 0.
                        sc11 = new SDObjectState[1] { (SDObjectState)(int)((double[])objSC)[2] };

                        sc22 = new SDObjectState[1] { (SDObjectState)(int)((double[])objSC)[5] };

                        _accessLayer.SetValueForTableItem(SDObjectNo.Calculation_ScenarioParameterXls, 0, ((double[])objSC)[0], null, false);
                        _accessLayer.SetValueForTableItem(SDObjectNo.Calculation_ScenarioParameterXls, 1, ((double[])objSC)[1], sc11, false);
                        _accessLayer.SetValueForTableItem(SDObjectNo.Calculation_ScenarioParameterXls, 2, ((double[])objSC)[3], sc22, false);
                        _accessLayer.SetValueForTableItem(SDObjectNo.Calculation_ScenarioParameterXls, 3, ((double[])objSC)[4], sc22, true);
                    }
                    break;

                case OutValIndex.CALCCableResultsDC:
                    object objSC1 = null;
                    val.GetValue(ref objSC1);
                    if (objSC1 != null)
                    {
                        // Uses the same six-row layout as the AC case, applied to every column.
                        // Rows 0, 1, 3 and 4 are values, and rows 2 and 5 are the states for rows
                        // 1 and 3/4.
                        double[,] sc = (double[,])objSC1;
                        double[] sc1 = new double[sc.GetLength(1)];
                        SDObjectState[] sc11 = new SDObjectState[sc.GetLength(1)];
                        double[] sc2 = new double[sc.GetLength(1)];
                        SDObjectState[] sc22 = new SDObjectState[sc.GetLength(1)];
                        double[] sc3 = new double[sc.GetLength(1)];
                        double[] sc4 = new double[sc.GetLength(1)];

                        for (int i = 0; i < sc.GetLength(1); i++)
                        {
                            sc1[i] = (double)sc.GetValue(0, i);
                            sc2[i] = (double)sc.GetValue(1, i);
                            sc11[i] = (SDObjectState)(int)(double)sc.GetValue(2, i);
                            sc3[i] = (double)sc.GetValue(3, i);
                            sc4[i] = (double)sc.GetValue(4, i);
                            sc22[i] = (SDObjectState)(int)(double)sc.GetValue(5, i);
                        }

                        _accessLayer.SetValueForTableItem(SDObjectNo.InverterArray_ScenarioParameter, 0, sc1, null, false);
                        _accessLayer.SetValueForTableItem(SDObjectNo.InverterArray_ScenarioParameter, 1, sc2, sc11, false);
                        _accessLayer.SetValueForTableItem(SDObjectNo.InverterArray_ScenarioParameter, 2, sc3, sc22, false);
                        _accessLayer.SetValueForTableItem(SDObjectNo.InverterArray_ScenarioParameter, 3, sc4, sc22, true);
                    }
                    break;

                case OutValIndex.Calculation_Inputerror:

                    object o = null;
                    val.GetValue(ref o);
                    // Entry 0 is the project state, truncated to int. The remaining entries, if
                    // any, are arguments for that state's message.
                    double[] result = (double[])o;
                    SDProjectState state = (SDProjectState) Enum.ToObject(typeof(SDProjectState), (int)result[0]);
                    // The state is written to the SDObjectNo that matches this output's name,
                    // before any message arguments.
                    _accessLayer.SetValue(no, e.Index, state);

                    if (result.Length > 1)
                    {
                        string[] args1 = null;
                        // -1 marks that no message was chosen, so states without a case below set
                        // no arguments.
                        SDObjectNo msgNo = (SDObjectNo) (-1);

                        if (state == SDProjectState.Error_PVNotInRange)
                        {
                            // "0" rounds to a whole number, so 123.6 becomes "124". This branch
                            // reads result[1] and result[2] and so needs at least three entries.
                            args1 = new string[] { result[1].ToString("0"), result[2].ToString("0") };
                            msgNo = SDObjectNo.MSG_PVNotInRangeWithString;
                        }
                        else if (state == SDProjectState.Error_MppNotInRange)
                        {
                            args1 = new string[] { result[1].ToString("0") };
                            msgNo = SDObjectNo.MSG_MppNotInRangeWithString;
                        } 
                        else if (state == SDProjectState.Error_MaxStings) 
                        {
                            args1 = new string[] { result[1].ToString("0") };
                            msgNo = SDObjectNo.MSG_MaxStingsWithString;
                            
                        } 
                        else if (state == SDProjectState.Error_CountModulesInString)
                        {
                            // Needs four entries. Entry 1 is formatted as an SDResultInfo name, or
                            // as its number if it is undefined. "#.00" drops a leading zero, so
                            // 0.5 becomes ".50".
                            args1 = new string[] { "KEY_" + Enum.Format(typeof(SDResultInfo), (int)result[1], "g"), result[2].ToString("#.00"), "KEY_" + Enum.Format(typeof(SDResultInfo), (int)result[1],"g"), result[3].ToString("#.00") };
                            msgNo = SDObjectNo.MSG_CountModulesInStringWithString;
                        }

                        if (args1 != null && msgNo != (SDObjectNo) (-1))
                        {
                            _accessLayer.SetArgsForDescription(msgNo, 0, args1);
                        }
                    }

                    break;


                case OutValIndex.CALCIsModuleNumberRoundedUp:
                case OutValIndex.CALCIsModuleNumberRoundedDown:

                    object o1 = null;
                    val.GetValue(ref o1);
                    // Both rounding flags are written as bool, so the output must hold a boxed
                    // bool; null or another type throws on the cast.
                    _accessLayer.SetValue(no, e.Index, (bool)o1);
                    break;

                default :
                    // Non-numeric outputs without their own case are ignored here.
                    if (val.IsNumeric)
                    {
                        if (CheckForProjectValue(no, e.Index))
                        {
                            // The state is set before the value for the same item, using the
                            // engine's status cast to SDObjectState.
                            SDObjectState state2 = (SDObjectState)e.Status;

                            _accessLayer.SetState(no, e.Index, state2);
                            _accessLayer.SetValue(no, e.Index, d);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns false for the three project objects while Project_ArrayNo is valid, so their
        /// engine results are not written back. Each call records which of the three has arrived.
        /// Once all three flags are present, it copies the project table into the access layer and
        /// the engine and invalidates Project_ArrayNo. After that it returns true for everything
        /// until the next project arrives.
        /// </summary>
        private bool CheckForProjectValue(SDObjectNo no, int index)
        {
            bool ret = true;

            if (_accessLayer.IsValid(SDObjectNo.Project_ArrayNo))
            {
                if (no == SDObjectNo.InverterArray_Allocation_NumberOfInverter)
                {
                    _projectInverterUserInput |= ValIndex.Projekt_Feld_Anz_WR;
                    ret = false;
                }
                else if (no == SDObjectNo.InverterArray_Allocation_NumberOfModuleStrings)
                {
                    _projectInverterUserInput |= ValIndex.Projekt_Feld_Anz_Strings;
                    ret = false;
                }

                // A separate if rather than an else-if. The three object numbers differ, so at
                // most one flag is added per call.
                if (no == SDObjectNo.Calculation_NumberOfDesigns)
                {
                    _projectInverterUserInput |= ValIndex.Projekt_Feld_Anz;
                    ret = false;
                }
                // Exact equality: the copy runs only when the collected set holds exactly these
                // three flags, starting from the 0 set by NewProjectValueHandler.
                if (_projectInverterUserInput == (ValIndex.Projekt_Feld_Anz 
                                                 | ValIndex.Projekt_Feld_Anz_WR 
                                                 | ValIndex.Projekt_Feld_Anz_Strings
                                                 ))
                {
                    SDTableObject table = (SDTableObject)_accessLayer.GetSDObject(SDObjectNo.Project_ArrayNo);

                    _accessLayer.SetValue(SDObjectNo.Calculation_NumberOfDesigns, 0, ((SDNumericObject)table[0]).Value(0));
                    
                    // Column 2 sets the row count, so column 1 must have at least as many entries
                    // or Value(i) is read past its end.
                    int max = ((SDNumericObject)table[2]).Count;

                    for (int i = 0; i < max; i++)
                    {
                        // Per row, column 2 becomes the number of module strings and column 1 the
                        // number of inverters.
                        _accessLayer.SetValue(SDObjectNo.InverterArray_Allocation_NumberOfModuleStrings, i, ((SDNumericObject)table[2]).Value(i));
                        _accessLayer.SetValue(SDObjectNo.InverterArray_Allocation_NumberOfInverter, i, ((SDNumericObject)table[1]).Value(i));
                    }

                    for (int i = 0; i < max; i++)
                    {
                        // These engine slots are the same ones ConvertToValIndex uses for
                        // NumberOfModuleStrings and NumberOfInverter, so the engine receives what
                        // the GUI path would send.
                        _calcManager.SetObject(ValIndex.Projekt_Feld_Anz_Strings, i,
                            ((SDNumericObject)table[2]).Value(i));    
                        _calcManager.SetObject(ValIndex.GUI_NumberOfModules, i,
                            ((SDNumericObject)table[1]).Value(i));
                    }

                    // Invalidating the table ends the hold. Later results for the three objects
                    // fail the IsValid check and are written back normally.
                    _accessLayer.SetInvalid(SDObjectNo.Project_ArrayNo);
                }
            }

            return ret;
        }

        /// <summary>
        /// Defaults to (ValIndex)(-1) and the event's own index. Each case sets the engine input,
        /// and sets a fixed slot only where several objects share one input.
        /// </summary>
        private void ConvertToValIndex(SDEventArgs e, out ValIndex inputindex, out int valueindex)
        {
            inputindex = (ValIndex)(-1);
            valueindex = e.Index;

            switch (e.ObjectNo)
            {
                case SDObjectNo.Location_Latitude:
                    // The minimum, design and maximum temperatures share one engine input and are
                    // separated by slots 0, 1 and 2.
                    inputindex = ValIndex.GUI_Temperature;
                    valueindex = 0;
                    break;

                case SDObjectNo.Location_Longitude:
                    inputindex = ValIndex.GUI_Temperature;
                    valueindex = 1;
                    break;

                case SDObjectNo.Location_Longitude_Correction:
                    inputindex = ValIndex.GUI_Temperature;
                    valueindex = 2;
                    break;

                // Single-slot inputs keep e.Index as their slot.
                case SDObjectNo.Location_Delta_Time:
                    inputindex = ValIndex.GUI_Tilt;
                    break;

                case SDObjectNo.Location_Impedance_Factor:
                    inputindex = ValIndex.GUI_Azimuth;
                    break;

                case SDObjectNo.Location_Nominal_Power_From:
                    inputindex = ValIndex.GUI_Tracking;
                    break;

                case SDObjectNo.Calculation_NumberOfDesigns:
                    inputindex = ValIndex.GUI_NumberOfInverter;
                    break;
                
                case SDObjectNo.InverterArray_Allocation_NumberOfInverter:
                    inputindex = ValIndex.GUI_NumberOfModules;
                    break;

                case SDObjectNo.InverterArray_Allocation_NumberOfModuleStrings:
                    inputindex = ValIndex.Projekt_Feld_Anz_Strings;
                    break;

                case SDObjectNo.InverterArray_Allocation_CountModulesInStrings:
                    inputindex = ValIndex.GUI_PowerFactor;
                    break;

                case SDObjectNo.Rec_TypedInverterNo:
                        inputindex = ValIndex.GUI_GridVoltage;
                        break;                 

                case SDObjectNo.Inverter_Table_ModuleStrings_NumberOfInverter:
                        inputindex = ValIndex.GUI_CableDCResistivity;
                        break;

                case SDObjectNo.Inverter_Table_ModuleStrings_NumberOfModuleStrings:
                        inputindex = ValIndex.GUI_CableDCLength;
                        break;

                case SDObjectNo.Inverter_Table_ModuleStrings_CountModulesInStrings:
                        inputindex = ValIndex.GUI_CableDCCrossSection;
                        break;

                case SDObjectNo.Inverter_Table_ModuleStrings_NumberOfStrings:
                        inputindex = ValIndex.GUI_CableDCRelevant;
                        break;

                case SDObjectNo.Inverter_Table_ModuleStrings_ProposalInverter:
                        inputindex = ValIndex.GUI_CableACResistivity;
                        break;

                case SDObjectNo.Inverter_Table_ModuleStrings_ProposalModuleStrings:
                        inputindex = ValIndex.GUI_CableACLength;
                        break;

                case SDObjectNo.Inverter_Table_ModuleStrings_ProposalCountModulesInStrings:
                        inputindex = ValIndex.GUI_CableACCrossSection;
                        break;

                case SDObjectNo.Inverter_Table_ModuleStrings_ProposalStrings:
                        inputindex = ValIndex.GUI_CableACRelevant;
                        break;

                case SDObjectNo.Location_Weather_Data :
                        inputindex = ValIndex.Location_Wetterstation_PVGIS;
                        break;

                case SDObjectNo.Location_Data:
                        inputindex = ValIndex.Location_Data;
                        break;

                // The three module objects share Module_Datensatz and are kept apart only by slots
                // 0, 1 and 2.
                case SDObjectNo.Module_Productdata :
                        inputindex = ValIndex.Module_Datensatz;
                        valueindex = 0;
                        break;
                
                case SDObjectNo.Module_Dataset :
                        inputindex = ValIndex.Module_Datensatz;
                        valueindex = 1;
                        break;

                case SDObjectNo.Module_CalculationParameters:
                        inputindex = ValIndex.Module_Datensatz;
                        valueindex = 2;
                        break;

                // The inverter record keeps e.Index as its slot, while NewInvalidDBValueHandler
                // always writes its empty record to slot 0.
                case SDObjectNo.Inverter_Data:
                        inputindex = ValIndex.Wechselrichter_Datensatz;
                        break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Casts the sender to the database object type that belongs to the object number and
        /// converts its Value. A mismatched sender throws InvalidCastException, and object numbers
        /// without a case leave val null.
        /// </summary>
        private void ConvertToValObject(SDObjectNo no, object guiVal, out object val)
        {
            val = null;

            switch (no)
            {
                case SDObjectNo.Location_Weather_Data:
                     val = CopyWeatherDataToStructLocation(((SDDataBaseObject<LocationWeatherData>)
                            guiVal).Value);
                    break;

                case SDObjectNo.Location_Data:
                    val = CopyLocationDataToStructLocation(((SDDataBaseObject<LocationData>)
                           guiVal).Value);
                    break;

                case SDObjectNo.Module_Productdata:
                case SDObjectNo.Module_Dataset:
                case SDObjectNo.Module_CalculationParameters:
                    val = CopyModulDataToStructModule(((SDDataBaseObject<ModuleData>)
                           guiVal).Value);
                    break;


                case SDObjectNo.Inverter_Data:
                    val = CopyInverterDataToStructWR(((SDDataBaseObject<InverterData>)
                           guiVal).Value);
                    break;
            }
        }

        private StructWetter CopyWeatherDataToStructLocation(LocationWeatherData data)
        {
            StructWetter wetter = new StructWetter()
            {
                Minute = data.Minute,
                Monat = data.Monat,
                Tag = data.Tag,
                Global = data.Global,
                Temp = data.Temp,
            };

            return wetter;
        }

        private StructLocation CopyLocationDataToStructLocation(LocationData data)
        {
            // Copies property by property. The database LocationID goes into ID_XML.
            StructLocation std = new StructLocation()
            {
                ID_XML = data.LocationID,
                Stadt = data.Stadt,
                Land = data.Land,
                Breitengrad = data.Breitengrad,
                Laengengrad = data.Laengengrad,
                Laengengrad_Korrektur = data.Laengengrad_Korrektur,
                Faktor = data.Faktor,
                Delta_time = data.Delta_time,
                Nennleistungsverhaeltnis_von = data.Nennleistungsverhaeltnis_von,
                Nennleistungsverhaeltnis_bis = data.Nennleistungsverhaeltnis_bis,
            };

            return std;
        }

        private StructModule CopyModulDataToStructModule(ModuleData data)
        {
            // The cell-technology coefficients k0, k1 and k2 go into Es, Ukorr and Cr, and
            // CalculationModel is cast to SDCalculationModell. A record whose CellTechnology is
            // null throws NullReferenceException here.
            StructModule module = new StructModule()
            {
                Modulbezeichnung = data.ModuleName,
                ID = data.ModuleId,
                ModulLaenge = data.Laenge,
                ModulBreite = data.Breite,
                Nennleistung = data.Nennleistung,
                MppSpannung = data.MppSpannung,
                MppStrom = data.MppStrom,
                Kurzschlussstrom = data.Kurzschlussstrom,
                Leerlaufspannung = data.Leerlaufspannung,
                StcWirkungsgrad = data.StcWirkungsgrad,
                ZulaessigeSystemspannungModul = data.ZulaessigeSystemspannungModul,
                TemperaturkoeffizientLeerlaufspannung = data.TKLeerlaufspannung,
                TemperaturkoeffizientMppSpannung = data.TKMppSpannung,
                Toleranz_Leerlaufspg = data.Toleranz_Leerlaufspg,
                modulParameter = new StructSingleModulParameter()
                {
                    CalculationModell = (SDCalculationModell) data.CellTechnology.CalculationModel,
                    Material = data.CellTechnology.CellTechnologyName,
                    Es = data.CellTechnology.k0,
                    Ukorr = data.CellTechnology.k1,
                    Cr = data.CellTechnology.k2,
                },
                Kategorie = data.Kategorie,
            };

            return module;
        }

        private StructWR CopyInverterDataToStructWR(InverterData data)
        {
            // Copies the inverter record field by field into the engine struct. The boolean Is*
            // flags are derived from KategorieCode instead of being copied.
            StructWR structWR = new StructWR()
            {
                ID = data.InverterID,
                MaxDcLeistung = data.MaxDcLeistung,
                MaxDcSpannung = data.MaxDcSpannung,
                PVSpannungsbereichMppMin = data.PvSpannungsbereichMppMin,
                PVSpannungsbereichMppMax = data.PvSpannungsbereichMppMax,
                MaxDcStrom = data.MaxDcStrom,
                MaxDcStromKurzschluss = data.MaxDcStromKurzschluss,
                MaxAcLeistung = data.MaxAcLeistung,
                AcNennLeistung = data.AcNennleistung,
                ArbeitsbereichNetzspannungVon = data.ArbeitsbereichNetzspannungVon,
                ArbeitsbereichNetzspannungBis = data.ArbeitsbereichNetzspannungBis,
                MaxWirkungsgrad = data.MaxWirkungsgrad,
                WirkungsgradEu = data.WirkungsgradEu,
                WirkungsgradNen = data.WirkungsgradNen,
                k0 = data.k0,
                k1 = data.k1,
                k2 = data.k2,
                MinMppSpannungVon = data.MinMppSpannungVon,
                MinMppSpannungBis = data.MinMppSpannungBis,
                MaxMppSpannung = data.MaxMppSpannung,
                EigenverbrauchBeiBetrieb = data.EigenverbrauchBeiBetrieb,
                GetrennteEingaenge = data.GetrennteEingaenge,
                VerschiebungsfaktorMin = data.VerschiebungsfaktorMin,
                DCNennbetriebsspannung = data.DCNennbetriebsspannung,

                // read Parameter from Category "XX000000"
                IsBlindleistung = InverterData.CheckForCategory(data.KategorieCode, SDInverterCategory.Inverter_Category_Blind),
                IsMultistring = InverterData.CheckForCategory(data.KategorieCode, SDInverterCategory.Inverter_Category_Multistring),
                IsSunnyCentral = InverterData.CheckForCategory(data.KategorieCode, SDInverterCategory.Inverter_Category_MR),
                IsTrafolos = InverterData.CheckForCategory(data.KategorieCode, SDInverterCategory.Inverter_Category_Trafolos),
                IsTripower = InverterData.CheckForCategory(data.KategorieCode, SDInverterCategory.Inverter_Category_Tripower),
                AnzahlPhasen = data.AnzahlPhasen,

                DeltaNennleistungverhaeltnisVon = data.DeltaNennleistungsverhaeltnisVon,
                
            };

            return structWR;
        }

        /// <summary>
        /// Tries to fill each public field of targetItem from a member of sourceItem with the same
        /// name, copying only non-null values and writing trace lines to the console. A null target
        /// or source returns without doing anything.
        /// </summary>
        private static void CopyObject(Object targetItem, Object sourceItem)
        {
            if (targetItem == null || sourceItem == null) return;

            FieldInfo[] fields = targetItem.GetType().GetFields();
            MemberInfo[] source;

            foreach (FieldInfo item in fields)
            {
                // The lookup is by the target field's name. Any members found are checked one by
                // one below.
                source = sourceItem.GetType().GetMember(item.Name, MemberTypes.Property, BindingFlags.GetProperty);
                Console.WriteLine(" T: " + item.Name);
                foreach (MemberInfo member in source)
                {
                    if (member != null && member.MemberType == MemberTypes.Property)
                    {

                        PropertyInfo prop = (PropertyInfo)member;
						Console.WriteLine(" S: " + prop);
                            object vining = prop.GetValue(sourceItem, null);
                            if (vining != null)
                            {
                                // FieldInfo.SetValue throws ArgumentException if the source
                                // value's type cannot be assigned to the target field.
                                item.SetValue(targetItem, vining);
                            }
                    }
                    else if (member != null && member.MemberType == MemberTypes.Field)
                    {
                        FieldInfo prop = (FieldInfo)member;
						Console.WriteLine(" S: " + prop);
                            object vining = prop.GetValue(sourceItem);
                            if (vining != null)
                            {
                                item.SetValue(targetItem, vining);
                            }
                        
                    }
                }
            }
        }

        
    }
}
