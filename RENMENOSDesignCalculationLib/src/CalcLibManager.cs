/*
 * Runs a background thread that checks a fixed table of CalcFuncHandler objects once per second
 * and starts any handler whose required inputs have all been reported available. Callers push
 * input values through SetObject. It marks every output that depends on that input as invalid,
 * passes the value to the shared LanbeTorCalculate instance, and reports the returned index as
 * available to all handlers. When a handler finishes, GetResult copies the computed fields into
 * the OutputValue array, raises SendResultCallback and reports the function's own index as
 * available, which can make dependent handlers ready. Results are read through the GetObject
 * overloads or through per-output event subscriptions.
 */
using System;
using System.Threading;
using RENMENO.SDesign.CalculationLib;
using RENMENO.SDesign.CalculationLib.Functions;
using RENMENO.SDesign.CalculationLib.Data;
using System.Diagnostics;

namespace RENMENO.SDesign.CalculationLib
{
    /// <summary>
    /// type of callback to get a calculated result
    /// </summary>
    public delegate void CalcResultAvailable(OutValIndex resultindex, int valueindex, bool valid);
}

namespace RENMENO.SDesign.Data
{
	public class CalcLibManager
	{
		#region private Variable
		/// <summary>
		/// Created in the constructor but not started; StartLow or StartNormal starts it, Suspend
		/// pauses it and Stop ends it.
		/// </summary>
		Thread _calcThread;
		/// <summary>
		/// Loop flag read by Calculate on each pass; Start sets it true and Stop clears it so the
		/// loop can end.
		/// </summary>
		Boolean _runCalculate;
		int _anlagenID;
		/// <summary>
		/// One OutputValue per OutValIndex, indexed by casting the enum to int; the array is sized
		/// and filled in InitResultValue.
		/// </summary>
		OutputValue[] _results;
		/// <summary>
		/// Handler table scanned in array order by Calculate and SetStatus; the order is fixed in
		/// InitCalcHandler.
		/// </summary>
		CalcFuncHandler[] _calcHandler;
		/// <summary>
		/// Raised with OutValIndex.ALL and a validity flag both when results arrive and when
		/// outputs are invalidated. It can be raised from the calculation thread, from asynchronous
		/// callbacks or from the thread that calls SetObject.
		/// </summary>
		public event CalcResultAvailable SendResultCallback;
		private object _lockObjectRun = new object();
		/// <summary>
		/// Serialises SetStatus, which runs from SetObject callers, from the calculation thread and
		/// from asynchronous end callbacks.
		/// </summary>
		private object _lockObjectSet = new object();
		/// <summary>
		/// Single calculation engine shared by every handler delegate, by SetObject and by
		/// CopyResult; all inputs and results live in its fields.
		/// </summary>
		LanbeTorCalculate _lanbeTorCalc = new LanbeTorCalculate();
		#endregion

		#region public function api
        /// <summary>
        /// Handlers and result slots must exist before the thread is created, because Calculate and
        /// SetObject index into both arrays.
        /// </summary>
        public CalcLibManager()
        {
            InitCalcHandler();
            InitResultValue();
			ThreadStart threadDelegate = new ThreadStart(Calculate);
			_calcThread = new Thread(threadDelegate);
			_calcThread.Name = "Berechnung-Thread";
            // The thread is not started here, so no handler runs until one of the Start methods is
            // called.
            _runCalculate = false;
        }

        /// <summary>
        /// start the thread with low priority
        /// </summary>
        public void StartLow()
        {
			// Priority is set before Start; on a thread that is already alive it only changes
			// scheduling, and Start then resumes it only if it is suspended.
			_calcThread.Priority = ThreadPriority.Lowest;
			Start();
        }
		/// <summary>
		/// start the thread with normal priority
		/// </summary>
		public void StartNormal()
		{
			Start();
		}

		private void Start()
		{
			// An alive thread is resumed only when its state is exactly Suspended; in any other
			// alive state this call does nothing.
			if (_calcThread.IsAlive)
			{
				if (_calcThread.ThreadState == System.Threading.ThreadState.Suspended)
				{
					// The flag is set before Resume so the loop condition holds as soon as the
					// thread continues.
					_runCalculate = true;
					_calcThread.Resume();
				}
			}
			else
			{
				_runCalculate = true;
				// Starts the first run of Calculate on the dedicated thread.
				_calcThread.Start();
			}
		}

        /// <summary>
        /// suspend the calculation thread
        /// </summary>
		public void Suspend()
		{
			// Only a thread whose state is exactly Running is suspended; other states are left as
			// they are.
			if (_calcThread.IsAlive)
				if (_calcThread.ThreadState == System.Threading.ThreadState.Running)
					_calcThread.Suspend();
		}
        /// <summary>
        /// destroys the calculation thread
        /// </summary>
		public void Stop()
		{
			// Clearing the flag first means the loop stops after its current pass if the abort
			// does not end it sooner.
			_runCalculate = false;

			// In .NET Framework, Abort on a suspended thread throws ThreadStateException, so a
			// suspended or suspend-requested thread is resumed first.
			if ((_calcThread.ThreadState & (System.Threading.ThreadState.Suspended | System.Threading.ThreadState.SuspendRequested)) != 0)
				_calcThread.Resume();

			// Abort raises ThreadAbortException inside Calculate, usually while it sleeps; Join
			// then blocks the caller until the thread has ended.
			_calcThread.Abort();
			if (_calcThread.IsAlive)
				_calcThread.Join();
		}

        /// <summary>
        /// register a event handler for the outputvalues
        /// </summary>
        /// <param name="handler">the handler to register</param>
        /// <param name="index">the handler gets a callback if the result of this index is available</param>
        /// <param name="once">once = true the handler gets only a callback if the calculation function is finished, else if the function is finished and the dependencie have changed</param>
        public void RegisterOutValHandler(EventHandler<CalcLibEventArgs> handler, OutValIndex index, Boolean once)
        {
            // The once flag selects which of the two events on the indexed OutputValue gets the
            // handler. The cast index must lie within the 45 result slots.
            Boolean IsOnce = once; 
            if(IsOnce)
                _results[(int)index].ResultOnceHandler +=handler;
            else
                _results[(int)index].ResultCyclicHandler += handler;
        }

        /// <summary>
        /// unregister a event handler for the outputvalues
        /// </summary>
        /// <param name="handler">the handler to unregister</param>
        /// <param name="index">the index of the registered handler</param>
        public void UnRegisterOutValHandler(EventHandler<CalcLibEventArgs> handler, OutValIndex index, Boolean once)
        {
            // The same flag must be passed as at registration; otherwise the handler is removed
            // from the other event and stays subscribed.
            Boolean IsOnce = once;
            if (IsOnce)
                _results[(int)index].ResultOnceHandler -= handler;
            else
                _results[(int)index].ResultCyclicHandler -= handler;
        }

        /// <summary>
        /// set the input values
        /// </summary>
        /// <param name="inputindex">the input variable to set</param>
        /// <param name="valueindex">the index in the array if the variable has more than one value</param>
        /// <param name="val">the value</param>
        /// <returns></returns>
		public Boolean SetObject(ValIndex inputindex, int valueindex, object val)
		{
			// Invalidation runs before the value reaches the engine, so outputs depending on this
			// input are marked invalid even if SetValue then throws.
			SetOutValInvalid(inputindex); //mark all dependencies as invalid
			// Defaults to the input itself; SetValue's return value replaces it and says which
			// index is now available.
			ValIndex possibleResult = inputindex;

			try
			{
				possibleResult = _lanbeTorCalc.SetValue(inputindex, valueindex, val);

			}
			catch (Exception e)
			{
				// Any engine exception is rethrown as ArgumentException carrying only the original
				// message, not the original exception.
				throw new ArgumentException("wrong value to set!!\n" + e.Message);
			}

			// UNKNOWN means nothing new is available, so no handler status changes and false is
			// returned.
			if (possibleResult != ValIndex.UNKNOWN)
			{
				// The inverter count is written straight into its output with CHECK_OK instead of
				// waiting for a handler to finish.
				if(possibleResult == ValIndex.Func5bAndNumberOfInv)
					_results[(int)OutValIndex.CALCNumberofInverters].SetValue(_lanbeTorCalc.S_Ergebnis.AnzahlDerWechselrichter, 0, Check.CHECK_OK, false);
                // For the string-count and module-count inputs, the loop below writes both
                // per-input results for each separate inverter input. For example, with two inputs
                // it sets slots 0 and 1 of both outputs.
                if (  (possibleResult == ValIndex.GUI_NumberOfStrings)
                    ||(possibleResult == ValIndex.GUI_NumberOfModules)
                    )
				for (int i = 0; i < _lanbeTorCalc.S_WR.GetrennteEingaenge; i++)
				{					
					_results[(int)OutValIndex.GUInumberOfStrings].SetValue(_lanbeTorCalc.S_Ergebnis.Multi[i].AnzahlStrings_berechnet, i, Check.CHECK_OK, false); 
					_results[(int)OutValIndex.GUInumberOfModulesperStrings].SetValue(_lanbeTorCalc.S_Ergebnis.Multi[i].AnzahlModuleproString_berechnet, i, Check.CHECK_OK, false); 
				}
				// Reports the returned index to every handler, so handlers that need it clear that
				// bit and may switch to RUN for the next pass of Calculate.
				SetStatus(possibleResult);
				return true;
			}
			return false;
		}

        /// <summary>
        /// Sets values to default inside the CalcLibMananger copy of the design
        /// </summary>
        public void ResetOutval()
        {
            // Resets exactly the three outputs that SetObject writes directly; other outputs are
            // not reset.
            _results[(int)OutValIndex.CALCNumberofInverters].Reset();
            _results[(int)OutValIndex.GUInumberOfModulesperStrings].Reset();
            _results[(int)OutValIndex.GUInumberOfStrings].Reset();
        }

        /// <summary>
        /// get a calculated result as object (only for the complex result value)
        /// </summary>
        /// <param name="index">index of value</param>
        /// <param name="outval">reference to the value</param>
        /// <returns></returns>
        public Boolean GetObject(OutValIndex index, ref object outval)
        {
            
            // Each GetObject overload forwards to the matching OutputValue.GetValue overload and
            // returns its result unchanged.
            return _results[(int)index].GetValue(ref outval);
        }

        /// <summary>
        /// get a calculated result (for complex results with more than one value)
        /// </summary>
        /// <param name="index">index of value</param>
        /// <param name="outvalindex">index in the array of the value</param>
        /// <param name="outval">reference to the value</param>
        /// <returns></returns>
        public Boolean GetObject(OutValIndex index, int outvalindex, ref double outval)
        {
            return _results[(int)index].GetValue(outvalindex, ref outval);
        }

        /// <summary>
        /// gets the string value of a result (only for device description, orientations ...)
        /// </summary>
        /// <param name="index">index of value</param>
        /// <param name="strOutval">reference to the value</param>
        /// <returns></returns>
        public Boolean GetObject(OutValIndex index, ref String strOutval)
        {
            return _results[(int)index].GetValue(ref strOutval);
        }
		#endregion

		#region private Method
		/// <summary>
		/// On each pass, every handler in RUN state first has its dependent outputs invalidated and
		/// is then run. Synchronous handlers finish inside Run and call GetResult on this thread.
		/// That can set later handlers in the same pass to RUN, so a chain can advance within one
		/// pass, while earlier handlers wait for the next pass.
		/// </summary>
		private void Calculate()
		{
			while (_runCalculate)
			{
				foreach (CalcFuncHandler handler in _calcHandler)
				{
                    if (handler != null)
                    {
                        // A handler reaches RUN once all its mask bits are cleared. The bits are
                        // never set again, so after that any later change to one of its inputs
                        // sets it to RUN and it recalculates.
                        if (handler.Status == CalcFuncStatus.RUN)
                        {
                            // Outputs derived from this function are marked invalid before it
                            // recalculates, so readers do not get stale values as valid during the
                            // run.
                            SetOutValInvalid(handler.Index);
                            // Run switches the handler to WAIT. If an input changes during an
                            // asynchronous run, the handler goes back to RUN, its end callback is
                            // skipped and it runs again on a later pass.
                            handler.Run();
                        }
                    }
				}
				// The one-second pause sets the delay between an input becoming available and a
				// ready handler starting.
				Thread.Sleep(1000);
			}
		}

		/// <summary>
		/// Called through CalcFuncEndDelegate by every handler. For the two asynchronous handlers
		/// it runs on the BeginInvoke callback thread, not on the calculation thread.
		/// </summary>
		private void GetResult(ValIndex index)
		{
			// Results are copied before listeners are told, so a listener reacting to the callback
			// reads the new values.
			CopyResult(index);
			// forward acquired event to the GUI
            if (SendResultCallback != null)
				SendResultCallback(OutValIndex.ALL, 0, true);

			// Reporting the finished function's index makes it an available input for dependent
			// handlers. This is how one calculation triggers the next.
			SetStatus(index);

		}

		private void SetStatus(ValIndex index)
		{
			// Each handler compares the index, used as a bit flag, with its own input mask;
			// handlers that do not need it ignore the call.
			lock (_lockObjectSet)
			{
				foreach (CalcFuncHandler handler in _calcHandler)
				{
					if (handler != null)
					{
						handler.SetValueAvailable((Int64)index);
					}
				}
			}
		}

		/// <summary>
		/// Invalidates each output that depends on this input and is still valid; outputs already
		/// invalid are skipped along with their cascade.
		/// </summary>
		private void SetOutValInvalid(ValIndex inputValue)
		{
			foreach (OutputValue val in _results)
			{
				if (val.DependOnInputVal(inputValue) && val.IsValid)
				{
					SetOutValInvalid(val.OwnIndex);
				}
			}
		}

		private void SetOutValInvalid(OutValIndex outIndex)
		{
			// Each invalidation raises its own ALL/false callback, so one input change can produce
			// several notifications.
			_results[(int)outIndex].IsValid = false;
			//inform the GUI
			if(SendResultCallback != null)
				SendResultCallback(OutValIndex.ALL, 0, false);
			

			// Follows the output's MakeOtherOutValInvalid list recursively, so invalidation
			// spreads to chained outputs regardless of their current validity.
			if (_results[(int)outIndex].MakeOtherOutValInvalid != null)
			{
				foreach (OutValIndex otherOut in _results[(int)outIndex].MakeOtherOutValInvalid)
				{
					SetOutValInvalid(otherOut);
				}
			}
		}

		private void InitCalcHandler()
		{
			// Fifteen slots, all filled below in the order Calculate will scan them. Each handler
			// gets an input bit mask, its own function index, an engine method and GetResult. The
			// Func0 and Func12 handlers also get an abort method, which makes them run
			// asynchronously.
			this._calcHandler = new CalcFuncHandler[15];

			// Post-incremented so each new handler takes the next free slot, starting at 0.
			int handlerIndex = 0;
			//Caculation of the maximum number of strings per max. DC voltage and the  possible maximum DC input current
            _calcHandler[handlerIndex++] = new CalcFuncHandler( 0x600000L
                                                              , ValIndex.Func13
                                                              , new CalcFuncDelegate(_lanbeTorCalc.CalcFunction13)
                                                              , new CalcFuncEndDelegate(GetResult)
			                                                  );

			//Calculation of the maximum number of modules per string
			_calcHandler[handlerIndex++] = new CalcFuncHandler( 0x400080L
                                                              , ValIndex.Func14
                                                              , new CalcFuncDelegate(_lanbeTorCalc.CalcFunction14)
                                                              , new CalcFuncEndDelegate(GetResult)
			                                                  );

			//check technology module type and temperature factor
            _calcHandler[handlerIndex++] = new CalcFuncHandler(0x200010L
                                                              , ValIndex.Func5a
                                                              , new CalcFuncDelegate(_lanbeTorCalc.CalcFunction5A)
                                                              , new CalcFuncEndDelegate(GetResult));

            //Calculation of the possible number of inverterꀀtype Solar Inverters Sunny Mini Central only
			_calcHandler[handlerIndex++] = new CalcFuncHandler(0x8700000L
                                                              , ValIndex.Func5bAndNumberOfInv
                                                              , new CalcFuncDelegate(_lanbeTorCalc.CalcFunction5B)
                                                              , new CalcFuncEndDelegate(GetResult));

			//Calculation of the PV Design Power
            _calcHandler[handlerIndex++] = new CalcFuncHandler(0x600008L
                                                              ,ValIndex.Func1
                                                              , new CalcFuncDelegate(_lanbeTorCalc.CalcFunction1)
                                                              , new CalcFuncEndDelegate(GetResult));
			
			//Calculation of optimal number of modules and number of multi string inverter connections
			_calcHandler[handlerIndex++] = new CalcFuncHandler(0x38600100L
															  , ValIndex.Func4AndNumberStringsModule
															  , new CalcFuncDelegate(_lanbeTorCalc.CalcFunction4)
                                                              , new CalcFuncEndDelegate(GetResult));

			// check DC Cable parameters
            _calcHandler[handlerIndex++] = new CalcFuncHandler(0x4000C0L
                                                              , ValIndex.Func3
                                                              , new CalcFuncDelegate(_lanbeTorCalc.CalcFunction3)
                                                              , new CalcFuncEndDelegate(GetResult));

			//Recalculate main DC inpu par
            _calcHandler[handlerIndex++] = new CalcFuncHandler(0xF4700700L
                                                              , ValIndex.Func6
                                                              , new CalcFuncDelegate(_lanbeTorCalc.CalcFunction6)
                                                              , new CalcFuncEndDelegate(GetResult));

			//DC cable sizing for Cable Length or Cross Sectionnal Area
			_calcHandler[handlerIndex++] = new CalcFuncHandler(0x8164600640L
															  , ValIndex.Func10AndDcCable
															  , new CalcFuncDelegate(_lanbeTorCalc.CalcFunction10DC)
                                                              , new CalcFuncEndDelegate(GetResult));

			//AC cable sizing for Cable Length or Cross Sectionnal Area
			_calcHandler[handlerIndex++] = new CalcFuncHandler(0x4164600640L
															  , ValIndex.Func10AndAcCable
															  , new CalcFuncDelegate(_lanbeTorCalc.CalcFunction10AC)
                                                              , new CalcFuncEndDelegate(GetResult));

			//Voltage Drop for DC cable Calculation
			_calcHandler[handlerIndex++] = new CalcFuncHandler(0x344607640L
															  , ValIndex.Func9DC
															  , new CalcFuncDelegate(_lanbeTorCalc.CalcFunction9DC)
                                                              , new CalcFuncEndDelegate(GetResult));

			//Voltage Drop for AC Cable calculation
			_calcHandler[handlerIndex++] = new CalcFuncHandler(0x944670640L
															  , ValIndex.Func9AC
															  , new CalcFuncDelegate(_lanbeTorCalc.CalcFunction9AC)
                                                              , new CalcFuncEndDelegate(GetResult));

			//Caculation: PV Generator Orientation (Tilt and Azimuth)
			_calcHandler[handlerIndex++] = new CalcFuncHandler(0x580007L
															  , ValIndex.Func0
															  , new CalcFuncDelegate(_lanbeTorCalc.CalcFunction0)
															  , new CalcFuncEndDelegate(GetResult)
															  , new CalcFuncDelegate(_lanbeTorCalc.AbortFunc0));

			//Caculation: PV Generator Design Temperatur
			_calcHandler[handlerIndex++] = new CalcFuncHandler(0x2E80000L
                                                                , ValIndex.Func12
                                                              , new CalcFuncDelegate(_lanbeTorCalc.CalcFunction12)
                                                              , new CalcFuncEndDelegate(GetResult)
															  , new CalcFuncDelegate(_lanbeTorCalc.AbortFunc12) 
															  );
			                                                  

			//Calculation of the overall Irradiance on the PV Panel (irradiance + tezperature)
			_calcHandler[handlerIndex++] = new CalcFuncHandler(0x1557708F00L
															  , ValIndex.Func8
															  , new CalcFuncDelegate(_lanbeTorCalc.CalcFunction8)
                                                              , new CalcFuncEndDelegate(GetResult));

		}

		private void InitResultValue()
		{
			// Forty-five slots, one per OutValIndex value that is used.
			_results = new OutputValue[45];

			for (int i = 0; i < _results.Length; i++)
			{
				// The loop first gives every slot a default OutputValue with true as the last
				// argument, so no slot stays null.
				_results[i] = new OutputValue((OutValIndex)i, 0, null, true);
			}

			// These seven entries replace the defaults from the loop with the same index and false
			// as the last argument. They must come after the loop, or the loop would overwrite
			// them.
			_results[(int)OutValIndex.CALCMaxDCVoltageAddInfo]= new OutputValue(OutValIndex.CALCMaxDCVoltageAddInfo      , 0, null, false);
			_results[(int)OutValIndex.CALCIsModuleNumberRoundedUp]= new OutputValue(OutValIndex.CALCIsModuleNumberRoundedUp      , 0, null, false);
			_results[(int)OutValIndex.CALCIsModuleNumberRoundedDown]= new OutputValue(OutValIndex.CALCIsModuleNumberRoundedDown      , 0, null, false);

			_results[(int)OutValIndex.CALCCableDefaultValuesDC] = new OutputValue(OutValIndex.CALCCableDefaultValuesDC, 0, null, false);
			_results[(int)OutValIndex.CALCCableDefaultValuesAC] = new OutputValue(OutValIndex.CALCCableDefaultValuesAC, 0, null, false);

			_results[(int)OutValIndex.GUImodulesPerStringMinMax] = new OutputValue(OutValIndex.GUImodulesPerStringMinMax, 0, null, false);

			_results[(int)OutValIndex.CALCProjectState] = new OutputValue(OutValIndex.CALCProjectState, 0, null, false);
		}

		/// <summary>
		/// Copies one finished function's fields from the engine into the output slots. Func13,
		/// Func14, Func3, Func0 and Func12 have no case, so their completion copies nothing and
		/// only advances dependent handlers.
		/// </summary>
		private void CopyResult(ValIndex index)
		{
			switch (index)
			{
				case ValIndex.Func1:
					_results[(int)OutValIndex.CALCModuleMinTemp          ].SetValue(_lanbeTorCalc.S_Ergebnis.ModuleMinTemp);
					_results[(int)OutValIndex.CALCModuleMinTempCorrected ].SetValue(_lanbeTorCalc.S_Ergebnis.ModuleMinTempKorrigiert);
					_results[(int)OutValIndex.CALCModuleDesignTemp       ].SetValue(_lanbeTorCalc.S_Ergebnis.ModuleDesignTemp);
					_results[(int)OutValIndex.CALCModuleMaxTemp          ].SetValue(_lanbeTorCalc.S_Ergebnis.ModuleMaxTemp);
					break;
				case ValIndex.Func5a:
					// Only the first module entry is checked. When the design is set by module
					// count the power is published, otherwise the module count.
					if(_lanbeTorCalc.S_Mod[0].Vorgabe_Auslegung == VorgabeAuslegung.V_Modulanzahl)
						_results[(int)OutValIndex.CALCDesignPowrStc ].SetValue(_lanbeTorCalc.S_Mod[0].Leistung);
					else
						_results[(int)OutValIndex.CALCnumberOfPVModulesDesign].SetValue(_lanbeTorCalc.S_Mod[0].Modulanzahl);
					break;
				case ValIndex.Func5bAndNumberOfInv:
					_results[(int)OutValIndex.CALCNumberofInverters].SetValue(_lanbeTorCalc.S_Ergebnis.AnzahlDerWechselrichter);
					break;
				case ValIndex.Func4:
				case ValIndex.Func4AndNumberStringsModule:
					_results[(int)OutValIndex.CALCnumberOfPVModules].SetValue(_lanbeTorCalc.S_Ergebnis.AnzahPVModulen_berechnet);
                    // Packs the range as a two-element array: element 0 is the minimum and element
                    // 1 the maximum modules per string.
                    int[] anzahlModuleProSting = { _lanbeTorCalc.S_Ergebnis.AnzahlModuleproStringMin, _lanbeTorCalc.S_Ergebnis.AnzahlModuleproStringMax };
					_results[(int)OutValIndex.GUImodulesPerStringMinMax].SetValue(anzahlModuleProSting);
					// The condition reduces to "flag set or first input". With three inputs and
					// AnzStringModuleIsFromCalcLib false only slot 0 is written; with it true,
					// slots 0, 1 and 2 are written.
					for (int i = 0; i < _lanbeTorCalc.S_WR.GetrennteEingaenge; i++)
						if (_lanbeTorCalc.S_Ergebnis.AnzStringModuleIsFromCalcLib || (!_lanbeTorCalc.S_Ergebnis.AnzStringModuleIsFromCalcLib && i == 0))
						{
							_results[(int)OutValIndex.GUInumberOfModulesperStrings].SetValue(_lanbeTorCalc.S_Ergebnis.Multi[i].AnzahlModuleproString_berechnet, i);
							_results[(int)OutValIndex.GUInumberOfStrings]           .SetValue(_lanbeTorCalc.S_Ergebnis.Multi[i].AnzahlStrings_berechnet, i);
						}
					break;
				case ValIndex.Func6:
					_results[(int)OutValIndex.CALCtotalPVGeneratorArea].SetValue(_lanbeTorCalc.S_Ergebnis.GesamtPVGenArea);
					_results[(int)OutValIndex.CALCNominalPVpower      ].SetValue(_lanbeTorCalc.S_Ergebnis.NennleistungPV);
					_results[(int)OutValIndex.CALCNominalPowerInvDC   ].SetValue(_lanbeTorCalc.S_Ergebnis.WR_GesamtDCPowerkW);
					_results[(int)OutValIndex.CALCNominalPowerInvAC   ].SetValue(_lanbeTorCalc.S_Ergebnis.WR_GesamtACPowerkW);
					_results[(int)OutValIndex.CALCnumberOfPVModules   ].SetValue(_lanbeTorCalc.S_Ergebnis.AnzahPVModulen_berechnet);
					// The ratio is stored in slot 0 together with its own check result.
					_results[(int)OutValIndex.CALCRatioInvPVpower     ].SetValue(_lanbeTorCalc.S_Ergebnis.Nennleistungsverhaeltnis, 0, _lanbeTorCalc.S_Ergebnis.Nennleistungsverhaeltnis_Check);

					// Sized by the number of separate inputs, filled inside the loop and stored as
					// a whole afterwards.
					bool[] isWRMaxSysVol = new bool[_lanbeTorCalc.S_WR.GetrennteEingaenge];
					for (int i = 0; i < _lanbeTorCalc.S_WR.GetrennteEingaenge; i++)
					{
						_results[(int)OutValIndex.CALCstringPower              ].SetValue(_lanbeTorCalc.S_Ergebnis.Multi[i].Stringleistung, i);
						_results[(int)OutValIndex.CALCLoadRatio                ].SetValue(_lanbeTorCalc.S_Ergebnis.Multi[i].LoadingRatio_Input, i);
						_results[(int)OutValIndex.CALCMPPVoltageStringAtMaxTemp].SetValue(_lanbeTorCalc.S_Ergebnis.Multi[i].StringMPPSpannungMin, i, _lanbeTorCalc.S_Ergebnis.Multi[i].StringMPPSpannungMin_Check);
						_results[(int)OutValIndex.CALCMPPVoltageStringAtDesignTemp].SetValue(_lanbeTorCalc.S_Ergebnis.Multi[i].StringMPPSpannungDesign, i, _lanbeTorCalc.S_Ergebnis.Multi[i].StringMPPSpannungDesign_Check);
						_results[(int)OutValIndex.CALCMPPVoltageStringAtMinTemp].SetValue(_lanbeTorCalc.S_Ergebnis.Multi[i].StringMPPSpannungMax, i, _lanbeTorCalc.S_Ergebnis.Multi[i].StringMPPSpannungMax_Check);
						// V_Inv_MPP_min is a single value and is copied into every input's slot.
						_results[(int)OutValIndex.CALCVoltageMinMPPTInput      ].SetValue(_lanbeTorCalc.S_Ergebnis.V_Inv_MPP_min, i);
						_results[(int)OutValIndex.CALCNoLoadVoltageString       ].SetValue(_lanbeTorCalc.S_Ergebnis.Multi[i].StringLeerlaufSpannungMax, i, _lanbeTorCalc.S_Ergebnis.Multi[i].StringLeerlaufSpannungMax_Check);
						_results[(int)OutValIndex.CALCMaxSystemVoltage         ].SetValue(_lanbeTorCalc.S_Ergebnis.Multi[i].Max_system_Spannung, i);
						isWRMaxSysVol[i]                                        = _lanbeTorCalc.S_Ergebnis.Multi[i].MaxSystemSpgIsWR;
						_results[(int)OutValIndex.CALCMaxPossibleCurrent        ].SetValue(_lanbeTorCalc.S_Ergebnis.Multi[i].MaxMoeglGeneratorstrom, i, _lanbeTorCalc.S_Ergebnis.Multi[i].MaxMoeglGeneratorstrom_Check);
						_results[(int)OutValIndex.CALCMaxCurrentInv            ].SetValue(_lanbeTorCalc.S_Ergebnis.Multi[i].MaxDcStromWR, i);
					}
					_results[(int)OutValIndex.CALCMaxDCVoltageAddInfo     ].SetValue(isWRMaxSysVol);
					_results[(int)OutValIndex.CALCIsModuleNumberRoundedUp ].SetValue(_lanbeTorCalc.S_Ergebnis.AnzahPVModulenAufgerundet);
					_results[(int)OutValIndex.CALCIsModuleNumberRoundedDown].SetValue(_lanbeTorCalc.S_Ergebnis.AnzahPVModulenAbgerundet);
					_results[(int)OutValIndex.CALCProjectState            ].SetValue(_lanbeTorCalc.S_Ergebnis.figureOutputValues);
					break;
				case ValIndex.Func8:
					_results[(int)OutValIndex.CALCEfficiencyInverterDC].SetValue(_lanbeTorCalc.S_Ergebnis.WR_Nutzungsgrad);
					_results[(int)OutValIndex.CALCEnergyFeedIn        ].SetValue(_lanbeTorCalc.S_Ergebnis.EnergyFeedIntoGrid);
					_results[(int)OutValIndex.CALCEnergyUtilization   ].SetValue(_lanbeTorCalc.S_Ergebnis.Energienutzungsfaktor);
					_results[(int)OutValIndex.CALCPerformanceRatio    ].SetValue(_lanbeTorCalc.S_Ergebnis.PerformanceRatio);
					_results[(int)OutValIndex.CALCEnergyYield         ].SetValue(_lanbeTorCalc.S_Ergebnis.Energieertrag);
					_results[(int)OutValIndex.CALCCableLosses         ].SetValue(_lanbeTorCalc.S_Ergebnis.Cablelosses);
					break;
				case ValIndex.Func10AC:
				case ValIndex.Func10AndAcCable:
					// Element 0 holds the proposed length and element 1 the proposed
					// cross-section.
					double[] resultAC = new double[2];
					resultAC[0] = _lanbeTorCalc.S_KabelAC.LengthProposal;
					resultAC[1] = _lanbeTorCalc.S_KabelAC.CrossSectionProposal;
					_results[(int)OutValIndex.CALCCableDefaultValuesAC].SetValue(resultAC);
					break;
				case ValIndex.Func9AC:
					// Six-element layout: drop, resistive loss, its check, power loss, its second
					// loss value, and that value's check. Check results are stored as their
					// integer codes, so CHECK_NOK becomes 2.0.
					double[] valuesAC = new double[6];
					valuesAC[0] = _lanbeTorCalc.S_KabelAC.V_Drop;
					valuesAC[1] = _lanbeTorCalc.S_KabelAC.R_Loss;
					valuesAC[2] = (int)_lanbeTorCalc.S_KabelAC.R_Loss_Check;
					valuesAC[3] = _lanbeTorCalc.S_KabelAC.P_Loss;
					valuesAC[4] = _lanbeTorCalc.S_KabelAC.PP_Loss;
					valuesAC[5] = (int)_lanbeTorCalc.S_KabelAC.PP_Loss_Check;
					_results[(int)OutValIndex.CALCQualityACCable].SetValue(valuesAC);
					break;
				case ValIndex.Func10DC:
				case ValIndex.Func10AndDcCable:
					// Row 0 holds proposed lengths and row 1 proposed cross-sections, with one
					// column per input; two inputs give a 2 by 2 array.
					double[,] resultsDC = new double[2, _lanbeTorCalc.S_WR.GetrennteEingaenge];
					for (int i = 0; i < _lanbeTorCalc.S_WR.GetrennteEingaenge; i++)
					{
						resultsDC[0, i] = _lanbeTorCalc.S_KabelDC[i].LengthProposal;
						resultsDC[1, i] = _lanbeTorCalc.S_KabelDC[i].CrossSectionProposal;
					}

					_results[(int)OutValIndex.CALCCableDefaultValuesDC].SetValue(resultsDC);
					break;
				case ValIndex.Func9DC:
					// Six rows per input, with the same row layout as the AC array except that row
					// 0 holds CrossSectionSum instead of a voltage drop.
					double[,] valuesDC = new double[6,_lanbeTorCalc.S_WR.GetrennteEingaenge];
					for (int i = 0; i < _lanbeTorCalc.S_WR.GetrennteEingaenge; i++)
					{
						valuesDC[0, i] = _lanbeTorCalc.S_KabelDC[i].CrossSectionSum;
						valuesDC[1, i] = _lanbeTorCalc.S_KabelDC[i].R_Loss;
						valuesDC[2, i] = (int)_lanbeTorCalc.S_KabelDC[i].R_Loss_Check;
						valuesDC[3, i] = _lanbeTorCalc.S_KabelDC[i].P_Loss;
						valuesDC[4, i] = _lanbeTorCalc.S_KabelDC[i].PP_Loss;
						valuesDC[5, i] = (int)_lanbeTorCalc.S_KabelDC[i].PP_Loss_Check;
					}
					_results[(int)OutValIndex.CALCQualityDCCable].SetValue(valuesDC);
					break;
				// Indices without a case leave all outputs unchanged.
				default:
					break;
			}
		}
		#endregion
	}
}
