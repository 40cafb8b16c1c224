using System;
using System.Collections;
using RENMENO.SDesign.CalculationLib.Data;

namespace RENMENO.SDesign.CalculationLib.Functions
{
    /// <summary>
    ///   Main class of the calculation library.
    /// </summary>
    public class LanbeTorCalculate
    {
        /// <summary>
        ///   private instance variable
        /// </summary>
        private StructLocation _location;

        // location data

        /// <summary>
        ///   private instance variable
        /// </summary>
        private StructWetter _wetter;

        // weather data

        /// <summary>
        ///   private instance variable
        /// </summary>
        private StructModule[] _mod;

        // module data

        /// <summary>
        ///   private instance variable
        /// </summary>
        private StructWR _wr;

        // inverter data

        /// <summary>
        ///   private instance variable
        /// </summary>
        private StructKabel[] _kabelDC;

        // cable data for DC

        /// <summary>
        ///   private instance variable
        /// </summary>
        private StructKabel _kabelAC;

        // cable data for AC

        /// <summary>
        ///   Class to store the angles for the sun
        /// </summary>
        private StructRadCalc _angles;

        // angles

        /// <summary>
        ///   private instance variable
        /// </summary>
        private MultiRadCalc[] _multiAngles;

        // angles multiinput

        /// <summary>
        ///   private instance variable
        /// </summary>
        private StructErgebnis _ergebnis;

        // final result of the calculation

        /// <summary>
        ///   private instance variable
        /// </summary>
        private bool _abortFunc0;

        /// <summary>
        ///   private instance variable
        /// </summary>
        private bool _abortFunc12;

        // flags for Abort()

        /// <summary>
        ///   private instance variable
        /// </summary>
        private bool _abortFunc8;

        /// <summary>
        ///   Abort Function 12 (CalcFunction12)
        /// </summary>
        public void AbortFunc12()
        {
            // Setting the flag only has an effect while help_Function_12 runs its per-step loop,
            // where it is checked once per step. CalcFunction12 clears it again at its start, so a
            // call made before CalcFunction12 begins is lost.
            _abortFunc12 = true;
        }

        /// <summary>
        ///   Calc Function 12
        /// </summary>
        public void CalcFunction12()
        {
            // Computes, for the inverter inputs up to GetrennteEingaenge, the per-step MPP
            // current, MPP voltage, module efficiency and module temperature from that input's
            // plane irradiance. It reads Rad_PV_surface written by CalcFunction0, and
            // ModuleKurzschlussstrom and LlSpg_inclTol written by CalcFunction13, so both must run
            // before it. Clearing the abort flag here means each run starts uninterrupted.
            _abortFunc12 = false;

            for (var i = 0; i < _wr.GetrennteEingaenge; i++)
            {
                // An input without plane irradiance ends the loop, so it and the inputs after it
                // keep their old results. When IsMultistring is false, calc_RadPvSurface fills
                // only input 0, and the loop then stops at input 1.
                if (_multiAngles[i].Rad_PV_surface == null || _multiAngles[i].Rad_PV_surface.Length == 0)
                {
                    break;
                }

                // With a zero short-circuit current the ratio MppStrom/ModuleKurzschlussstrom in
                // help_Function_12 is not finite, so the method returns here and leaves this input
                // and all later ones untouched.
                if (_ergebnis.Multi[i].ModuleKurzschlussstrom == 0)
                {
                    return;
                }

                // Results go straight into the input's MultiRadCalc entry through out parameters.
                // CalcFunction8 and calc_PVPowerNew later read Modul_coeff, I_0, I_MPP, V_MPP,
                // eta_PV and Temp_PV from there.
                help_Function_12(_mod[i], _multiAngles[i], _ergebnis.Multi[i].ModuleKurzschlussstrom,
                    out _multiAngles[i].Modul_coeff, out _multiAngles[i].I_0,
                    out _multiAngles[i].eta_PV_STC, out _multiAngles[i].I_MPP, out _multiAngles[i].V_MPP,
                    out _multiAngles[i].eta_PV, out _multiAngles[i].Temp_PV);
            }
        }

        /// <summary>
        ///   Ab hier hilffunktionen CalcFunction12
        /// </summary>
        internal void help_Function_12(
          StructModule s_Mod, MultiRadCalc s_MultiAngles,
          double ModuleKurzschlussstrom,
          out double modul_coeff, out double i_0, out double eta_PV_STC, out double[] i_MPP,
          out double[] v_MPP, out double[] eta_PV,
          out double[] temp_PV)
        {
            // tempRiseFactor is the irradiance-to-temperature rise factor in K per W/m². For example, 800
            // W/m² heats the module by 0.035*800 = 28 K above ambient.
            var current = 0.0;
            var tempRiseFactor = 0.035;
            // The output arrays are sized by the weather temperature series, not by the irradiance
            // series. CountMPP records that length so that CalcFunction8 can refuse to run once
            // the weather data has grown beyond it.
            i_MPP = new double[_wetter.Temp.Length];
            v_MPP = new double[_wetter.Temp.Length];
            eta_PV = new double[_wetter.Temp.Length];
            _ergebnis.CountMPP = _wetter.Temp.Length;
            temp_PV = new double[_wetter.Temp.Length];
            eta_PV_STC = 0.0;
            var photoCurrent = 0.0;
            var maxPower = 0.0;
            // The diode factor is fitted so that the curve passes through the datasheet MPP.
            // Example: Vmpp 30, Voc 37.5, Impp 8 and Isc 8.5 give (0.8 − 1)/ln(1 − 0.941) =
            // −0.2/−2.833 ≈ 0.0706. The same factor is reused for every time step.
            var idealityFactor = ((s_Mod.MppSpannung / s_Mod.LlSpg_inclTol) - 1.0) /
                       Math.Log(1.0 - (s_Mod.MppStrom / ModuleKurzschlussstrom));
            modul_coeff = idealityFactor;

            // The saturation term follows from the same MPP point. With the numbers above: 0.5 ·
            // exp(−30/(0.0706 · 37.5)) = 0.5 · exp(−11.33) ≈ 6e−6.
            i_0 = (ModuleKurzschlussstrom - s_Mod.MppStrom) *
                  Math.Exp(-1 * s_Mod.MppSpannung / (modul_coeff * s_Mod.LlSpg_inclTol));
            for (var i = 0; i < s_MultiAngles.Rad_PV_surface.Length; i++)
            {
                if (_abortFunc12)
                {
                    return;
                }

                // Irradiance steps beyond the temperature series have no output slot and are
                // skipped.
                if (i > i_MPP.Length - 1)
                {
                    continue;
                }

                // Steps with zero, negative or NaN irradiance get zero MPP values; the negated
                // comparison sends NaN down this branch as well. Temp_PV keeps 0 for these steps.
                if (!(s_MultiAngles.Rad_PV_surface[i] > 0))
                {
                    i_MPP[i] = 0;
                    v_MPP[i] = 0;
                    eta_PV[i] = 0;
                    continue;
                }

                i_MPP[i] = 0;
                v_MPP[i] = 0;
                double moduleTemp = 0.0;
                // -99.9 is the marker for an unknown STC efficiency. In that case 12 % is stored,
                // as the value is elsewhere used as a percentage divided by 100.
                if (s_Mod.StcWirkungsgrad == -99.9)
                {
                    s_Mod.StcWirkungsgrad = 12.0;
                }

                // fehlend
                if (i < _wetter.Temp.Length)
                {
                    // A temperature value of −99900 makes the estimate ignore the weather series:
                    // 25, plus 1 % of the irradiance, plus the part not converted at STC
                    // efficiency times the rise factor. Example: 800 irradiance and 15 %
                    // efficiency give 25 + 8 + 0.85 · 800 · 0.035 = 56.8.
                    if (_wetter.Temp[i] == -99900)
                    {
                        moduleTemp = 25.0 + (.01*s_MultiAngles.Rad_PV_surface[i]) +
                               ((1.0 - (s_Mod.StcWirkungsgrad/100))*
                                s_MultiAngles.Rad_PV_surface[i]*tempRiseFactor);
                    }
                    else
                    {
                        // Otherwise the stored temperature is divided by 1000 before the
                        // irradiance-driven rise is added. Example: 20000 and 800 irradiance give
                        // 20 + 28 = 48.
                        moduleTemp = (_wetter.Temp[i]/1000) + s_MultiAngles.Rad_PV_surface[i]*tempRiseFactor;
                    }
                }

                // eta_PV_STC ends up as the module's STC efficiency after the −99.9 substitution.
                // It is rewritten on every step with irradiance and stays 0 if no step has any.
                eta_PV_STC = s_Mod.StcWirkungsgrad;
                temp_PV[i] = moduleTemp;
                var openCircuitVoltage = 0.0;

                // The open-circuit voltage is shifted to module temperature, with the coefficient
                // in percent per degree relative to 25. Example: 40, −0.3 and a module temperature
                // of 55 give 40 · (1 − 0.003 · 30) = 36.4.
                openCircuitVoltage = s_Mod.LlSpg_inclTol*
                       (1.0 + ((s_Mod.TemperaturkoeffizientLeerlaufspannung/100)*(moduleTemp - 25.0)));
                // The photocurrent scales the short-circuit current linearly with irradiance; 500
                // gives half of ModuleKurzschlussstrom.
                photoCurrent = ModuleKurzschlussstrom*(s_MultiAngles.Rad_PV_surface[i]/1000.0);
                //// first loop, find maximum of MPP-Leistung
                for (var j = 1; j <= 50; j++)
                {
                    // The voltage sweeps from 1/50 to 50/50 of the temperature-corrected
                    // open-circuit voltage, and the current follows the diode equation with the
                    // factors fitted above.
                    var voltage = (openCircuitVoltage*j)/50.0;
                    current = photoCurrent - (i_0*(Math.Exp(voltage/(idealityFactor*openCircuitVoltage)) - 1.0));
                    // The sweep climbs the power curve. The first step whose power is not above
                    // the best so far ends the loop, so the result is the last rising point, with
                    // a resolution of one fiftieth of the open-circuit voltage.
                    if ((voltage*current) > maxPower)
                    {
                        maxPower = current*voltage;
                        i_MPP[i] = current;
                        v_MPP[i] = voltage;
                    }
                    else
                    {
                        // Setting the counter to 51 pushes it past 50 after the increment, so the
                        // loop condition fails; this works as a break.
                        j = 0x33;
                    }
                }

                // maxPower is declared outside the step loop. Without this reset, a later, weaker
                // step could never beat the previous step's maximum and would keep zero MPP
                // values.
                maxPower = 0.0;
                // Efficiency is MPP power divided by irradiance times module area, with
                // ModulBreite and ModulLaenge divided by 1000. Example: 250 at irradiance 1000
                // with dimensions 1000 and 1650 gives 250/(1000 · 1.65) ≈ 0.152.
                eta_PV[i] = i_MPP[i]*v_MPP[i];
                eta_PV[i] = eta_PV[i]/
                            ((s_MultiAngles.Rad_PV_surface[i]*(s_Mod.ModulBreite/1000.0))*
                             (s_Mod.ModulLaenge/1000.0));
            }
        }

        /// <summary>
        ///   Init - constructor:
        /// </summary>
        public LanbeTorCalculate()
        {
            // Three module, angle and DC cable slots are created up front, so SetValue and the
            // calc functions can index inputs 0 to 2 before any inverter is loaded. InitCalcLib
            // later replaces the Multi and _multiAngles arrays when an inverter sets
            // GetrennteEingaenge. _mod and _kabelDC stay at three entries, which bounds the input
            // indices used with them.
            _location = new StructLocation();
            _wetter = new StructWetter();
            _mod = new StructModule[3];
            _wr = new StructWR();
            _angles = new StructRadCalc();
            _multiAngles = new MultiRadCalc[3];
            _kabelDC = new StructKabel[3];
            _kabelAC = new StructKabel();
            _ergebnis = new StructErgebnis {Multi = new StructMultiErg[3]};
            // Both flags start true, so the first CalcFunction5B and CalcFunction4 runs compute
            // the inverter count and string layout themselves. SetValue clears them when the
            // caller supplies these figures.
            _ergebnis.AnzWRisFromCalcLib = true;
            _ergebnis.AnzStringModuleIsFromCalcLib = true;
        }

        /// <summary>
        ///   Getter/Setter for module data of string/Blatt A (for MPP-Tracker B set MPPtrackerB)
        ///   For three phase (tripower) systems this is for phase L1 (phase C set module for phase L2 and L3)
        /// </summary>
        public StructModule[] S_Mod
        {
            get { return _mod; }
            set { _mod = value; }
        }

        /// <summary>
        ///   Getter/Setter for inverter data
        ///   For three phase (tripower) systems this is for phase L1 (phase L2 and L3 will be generated automatically)
        /// </summary>
        public StructWR S_WR
        {
            get { return _wr; }
            set { _wr = value; }
        }

        /// <summary>
        ///   Getter/Setter for calculation results
        /// </summary>
        public StructErgebnis S_Ergebnis
        {
            get { return _ergebnis; }
        }

        /// <summary>
        ///   Getter/Setter for weather data
        /// </summary>
        public StructWetter S_Wetter
        {
            get { return _wetter; }
            set { _wetter = value; }
        }

        /// <summary>
        ///   Getter/Setter for location data
        /// </summary>
        public StructLocation S_Location
        {
            get { return _location; }
            set { _location = value; }
        }

        /// <summary>
        ///   Getter/Setter for DC cable calculation
        ///   For three phase (tripower) systems this is for phase L1 (phase L2 and L3 will be generated automatically)
        /// </summary>
        public StructKabel[] S_KabelDC
        {
            get { return _kabelDC; }
            set { _kabelDC = value; }
        }

        /// <summary>
        ///   Getter/Setter for AC cable calculation
        /// </summary>
        public StructKabel S_KabelAC
        {
            get { return _kabelAC; }
            set { _kabelAC = value; }
        }

        /// <summary>
        ///   Set a value which change input data
        /// </summary>
        /// <param name="inputindex">Valindex for identify which input data the value is</param>
        /// <param name="valueindex">Valindex for a submember</param>
        /// <param name="val">value which is set for (sub)value</param>
        /// <returns>Auto execute functions index</returns>
        public ValIndex SetValue(ValIndex inputindex, int valueindex, object val)
        {
            // Each case writes one input into the stored data and returns an index telling the
            // caller what to recompute. This is normally the input index itself, UNKNOWN when
            // nothing changed or the value was rejected, and a separate index for cable and
            // inverter-count changes. val is unboxed with a direct cast, so it must hold exactly
            // the expected type: a boxed int given for a double field throws InvalidCastException.
            var autoExecuteIndex = inputindex;
            double temperature;
            double neigung;
            double gridVoltage;
            double powerFactor;
            int oldInputCount;
            switch (inputindex)
            {
                case ValIndex.GUI_Temperature:
                    // valueindex 0, 1 and 2 select the minimum, working and maximum temperature of
                    // module slot 0. Any other value changes nothing and returns UNKNOWN.
                    temperature = (double) val;
                    if (valueindex == 0)
                    {
                        _mod[0].minerwarteteTemp = temperature;
                    }
                    else
                    {
                        if (valueindex == 1)
                        {
                            _mod[0].ArbeitsTemp = temperature;
                        }
                        else
                        {
                            if (valueindex == 2)
                            {
                                _mod[0].maxerwarteteTemp = temperature;
                            }
                            else
                            {
                                autoExecuteIndex = ValIndex.UNKNOWN;
                            }
                        }
                    }
                    break;

                case ValIndex.GUI_Tilt:
                    neigung = (double) val;
                    // Tilt, azimuth and tracking are stored per module slot without a range check,
                    // so valueindex must be 0 to 2 or the array access throws. The returned index
                    // is the input index even when the value did not change.
                    _mod[valueindex].Neigung = neigung;
                    break;

                case ValIndex.GUI_Azimuth:
                    _mod[valueindex].Azimut = (double) val;
                    break;

                case ValIndex.GUI_Tracking:
                    _mod[valueindex].Nachfuehrung = (bool) val;
                    break;

                case ValIndex.GUI_GeneratorSize:
                {
                    // A bool switches the sizing mode of slot 0 (true: by module count, false: by
                    // power). A double sets the module count or the power, whichever the current
                    // mode uses. A value equal to what is stored returns UNKNOWN; a value of any
                    // other type leaves the data unchanged but still returns the input index.
                    if (val is bool)
                    {
                        if ((bool) val && _mod[0].Vorgabe_Auslegung != VorgabeAuslegung.V_Modulanzahl)
                        {
                            _mod[0].Vorgabe_Auslegung = VorgabeAuslegung.V_Modulanzahl;
                        }
                        else if (!(bool) val && _mod[0].Vorgabe_Auslegung != VorgabeAuslegung.V_Leistung)
                        {
                            _mod[0].Vorgabe_Auslegung = VorgabeAuslegung.V_Leistung;
                        }
                        else
                        {
                            autoExecuteIndex = ValIndex.UNKNOWN;
                        }
                    }
                    else if (val is double)
                    {
                        if (_mod[0].Vorgabe_Auslegung == VorgabeAuslegung.V_Modulanzahl &&
                            _mod[0].Modulanzahl != (double) val)
                        {
                            _mod[0].Modulanzahl = (double) val;
                        }
                        else if (_mod[0].Vorgabe_Auslegung == VorgabeAuslegung.V_Leistung &&
                                 _mod[0].Leistung != (double) val)
                        {
                            _mod[0].Leistung = (double) val;
                        }
                        else
                        {
                            autoExecuteIndex = ValIndex.UNKNOWN;
                        }
                    }

                    // valueindex 1 overrides the returned index with UNKNOWN and clears both
                    // FromCalcLib flags, so CalcFunction5B and CalcFunction4 keep the present
                    // inverter count and string layout. Any other valueindex sets both flags, so
                    // these are recomputed.
                    if (valueindex == 1)
                    {
                        autoExecuteIndex = ValIndex.UNKNOWN;
                        _ergebnis.AnzWRisFromCalcLib = false;
                        _ergebnis.AnzStringModuleIsFromCalcLib = false;
                    }
                    else
                    {
                        _ergebnis.AnzWRisFromCalcLib = true;
                        _ergebnis.AnzStringModuleIsFromCalcLib = true;
                    }

                    break;
                }

                case ValIndex.GUI_NumberOfInverter:
                    // In this case the returned index is Func5bAndNumberOfInv, even for an
                    // unchanged count. Only a changed count is stored; it also clears both flags,
                    // so CalcFunction5B will not overwrite the caller's inverter count.
                    autoExecuteIndex = ValIndex.Func5bAndNumberOfInv;
                    if (_ergebnis.AnzahlDerWechselrichter != ((double) val))
                    {
                        _ergebnis.AnzahlDerWechselrichter = (double) val;
                        _ergebnis.AnzWRisFromCalcLib = false;
                        _ergebnis.AnzStringModuleIsFromCalcLib = false;
                    }
                    break;

                case ValIndex.GUI_NumberOfStrings:
                {
                    // A valid change writes the string count into both the module slot and the
                    // calculated result, resets the module-count check and clears
                    // AnzStringModuleIsFromCalcLib, so CalcFunction4 keeps this layout. Here the
                    // index is range-checked against Multi.
                    if (((valueindex >= 0) && (valueindex < _ergebnis.Multi.Length)) && (((double) val) >= 0.0) &&
                        (_ergebnis.Multi[valueindex].AnzahlStrings_berechnet != ((double) val)))
                    {
                        _mod[valueindex].AnzahlDerStrings = (double) val;
                        _ergebnis.Multi[valueindex].AnzahlStrings_berechnet = (double) val;
                        _ergebnis.AnzahlPVModule_berechnet_Check = Check.CHECK_NONE;
                        _ergebnis.AnzStringModuleIsFromCalcLib = false;
                    }
                    else
                    {
                        autoExecuteIndex = ValIndex.UNKNOWN;// index out of range, negative or unchanged
                    }
                    break;
                }
                case ValIndex.GUI_NumberOfModules:
                {
                    // Modules per string follow the same pattern: the value goes to the module
                    // slot and to the result, and CalcFunction4 then leaves the layout alone.
                    if (((valueindex >= 0) && (valueindex < _ergebnis.Multi.Length)) && (((double) val) >= 0.0) &&
                        (_ergebnis.Multi[valueindex].AnzahlModuleproString_berechnet != ((double) val)))
                    {
                        _mod[valueindex].AnzahlModuleproString = (double) val;
                        _ergebnis.Multi[valueindex].AnzahlModuleproString_berechnet = (double) val;
                        _ergebnis.AnzahlPVModule_berechnet_Check = Check.CHECK_NONE;
                        _ergebnis.AnzStringModuleIsFromCalcLib = false;
                    }
                    else
                    {
                        autoExecuteIndex = ValIndex.UNKNOWN; // index out of range, negative or unchanged
                    }

                    break;
                }
                case ValIndex.GUI_GridVoltage:
                    // Grid voltage and power factor survive inverter changes because the DB_WR
                    // case restores them. The returned index is the input index even when the
                    // value is unchanged.
                    _wr.Netzspannung = (double) val;
                    break;

                case ValIndex.GUI_PowerFactor:
                    _wr.VerschiebungsfaktorAktuell = (double) val;
                    break;

                case ValIndex.GUI_CableACDefault:
                {
                    // valueindex 0 sets the AC resistivity proposal and 1 the length proposal. Any
                    // other value changes nothing but still returns the input index.
                    if (valueindex == 0)
                    {
                        _kabelAC.ResistivityProposal = (double) val;
                    }
                    else if (valueindex == 1)
                    {
                        _kabelAC.LengthProposal = (double) val;
                    }

                    break;
                }
                case ValIndex.GUI_CableDCDefault:
                {
                    if (valueindex == 0)
                    {
                        // Only valueindex 0 has an effect: it copies the resistivity proposal to
                        // every DC cable slot.
                        for (var i = 0; i < _kabelDC.Length; i++)
                        {
                            _kabelDC[i].ResistivityProposal = (double) val;
                        }
                    }

                    break;
                }
                case ValIndex.GUI_CableDCResistivity:
                {
                    // Each DC cable field change is range-checked and compared with the stored
                    // value. A real change returns GUI_CableDC, so the caller can recompute the DC
                    // cable result; an unchanged value also returns UNKNOWN.
                    if (((valueindex >= 0) && (valueindex < _kabelDC.Length)) &&
                        (_kabelDC[valueindex].Resistivity != ((double) val)))
                    {
                        _kabelDC[valueindex].Resistivity = (double) val;
                        autoExecuteIndex = ValIndex.GUI_CableDC;
                    }
                    else
                    {
                        autoExecuteIndex = ValIndex.UNKNOWN; // index out of range
                    }

                    break;
                }
                case ValIndex.GUI_CableDCLength:
                {
                    if (((valueindex >= 0) && (valueindex < _kabelDC.Length)) &&
                        (_kabelDC[valueindex].Length != ((double) val)))
                    {
                        _kabelDC[valueindex].Length = (double) val;
                        autoExecuteIndex = ValIndex.GUI_CableDC;
                    }
                    else
                    {
                        autoExecuteIndex = ValIndex.UNKNOWN; // index out of range
                    }

                    break;
                }
                case ValIndex.GUI_CableDCCrossSection:
                {
                    if (((valueindex >= 0) && (valueindex < _kabelDC.Length)) &&
                        (_kabelDC[valueindex].CrossSection != ((double) val)))
                    {
                        _kabelDC[valueindex].CrossSection = (double) val;
                        autoExecuteIndex = ValIndex.GUI_CableDC;
                    }
                    else
                    {
                        autoExecuteIndex = ValIndex.UNKNOWN; // index out of range
                    }

                    break;
                }
                case ValIndex.GUI_CableDCRelevant:
                    // The relevance flag goes to all three DC cable slots at once. CalcFunction8
                    // reads only slot 0's flag, and the shared index Func9AndCableRelevant is
                    // returned.
                    _kabelDC[0].RelevantForCalc = (bool) val;
                    _kabelDC[1].RelevantForCalc = (bool) val;
                    _kabelDC[2].RelevantForCalc = (bool) val;
                    autoExecuteIndex = ValIndex.Func9AndCableRelevant;
                    break;

                case ValIndex.GUI_CableACResistivity:
                    // AC cable fields follow the DC pattern without an index: only a real change
                    // returns GUI_CableAC.
                    if (_kabelAC.Resistivity != ((double) val))
                    {
                        _kabelAC.Resistivity = (double) val;
                        autoExecuteIndex = ValIndex.GUI_CableAC;
                    }
                    else
                    {
                        autoExecuteIndex = ValIndex.UNKNOWN;
                    }
                    break;

                case ValIndex.GUI_CableACLength:
                    if (_kabelAC.Length != ((double) val))
                    {
                        _kabelAC.Length = (double) val;
                        autoExecuteIndex = ValIndex.GUI_CableAC;
                    }
                    else
                    {
                        autoExecuteIndex = ValIndex.UNKNOWN;
                    }
                    break;

                case ValIndex.GUI_CableACCrossSection:
                    if (_kabelAC.CrossSection != ((double) val))
                    {
                        _kabelAC.CrossSection = (double) val;
                        autoExecuteIndex = ValIndex.GUI_CableAC;
                    }
                    else
                    {
                        autoExecuteIndex = ValIndex.UNKNOWN;
                    }
                    break;

                case ValIndex.GUI_CableACRelevant:
                    _kabelAC.RelevantForCalc = (bool) val;
                    autoExecuteIndex = ValIndex.Func9AndCableRelevant;
                    break;

                case ValIndex.DB_Wetter:
                {
                    // The weather structure is replaced as a whole. Clearing both flags keeps the
                    // present inverter count and string layout from being recomputed by
                    // CalcFunction5B and CalcFunction4.
                    _wetter = (StructWetter) val;

                    _ergebnis.AnzWRisFromCalcLib = false;
                    _ergebnis.AnzStringModuleIsFromCalcLib = false; // because of temperature nominal operating
                    break;
                }
                case ValIndex.DB_Ort:
                {
                    // A location with ID_XML of zero or below is rejected and returns UNKNOWN. An
                    // accepted one replaces all location data, including the ratio limits that
                    // GetPictureNumber and CalcFunction5B read.
                    if (((StructLocation) val).ID_XML > 0)
                    {
                        _location = (StructLocation) val;
                        _ergebnis.AnzWRisFromCalcLib = false;
                        _ergebnis.AnzStringModuleIsFromCalcLib = false;
                        break;
                    }

                    autoExecuteIndex = ValIndex.UNKNOWN;
                    break;
                }
                case ValIndex.DB_Module:
                {
                    // Loading a module keeps the project values stored in slot 0 (count, power,
                    // unit, sizing mode and the three temperatures) and the mounting values of the
                    // target slot (tilt, azimuth, tracking), so a new module type does not reset
                    // what the user entered. Example: slot 1 with tilt 30 still has tilt 30 after
                    // a module is loaded into it. IDs below zero are rejected with UNKNOWN.
                    if (((StructModule) val).ID >= 0)
                    {
                        var power = 0.0;
                        var moduleCount = 0.0;
                        var minExpectedTemp = 0.0;
                        var workingTemp = 0.0;
                        var maxExpectedTemp = 0.0;
                        var modulNennleistungUnit = 0;
                        var vorgabeAuslegung = VorgabeAuslegung.V_Modulanzahl;
                        // The project values are backed up only for slot 0; for other slots these
                        // locals stay at their defaults and are not written back.
                        if (valueindex == 0)
                        {
                            moduleCount = _mod[0].Modulanzahl;
                            power = _mod[0].Leistung;
                            modulNennleistungUnit = _mod[0].LeistungEinheitFaktor;
                            vorgabeAuslegung = _mod[0].Vorgabe_Auslegung;
                            minExpectedTemp = _mod[0].minerwarteteTemp;
                            workingTemp = _mod[0].ArbeitsTemp;
                            maxExpectedTemp = _mod[0].maxerwarteteTemp;
                        }

                        var tilt = _mod[valueindex].Neigung;
                        var azimuth = _mod[valueindex].Azimut;
                        var tracking = _mod[valueindex].Nachfuehrung;
                        _mod[valueindex] = (StructModule) val;
                        if (valueindex == 0)
                        {
                            _mod[0].Modulanzahl = moduleCount;
                            _mod[0].Leistung = power;
                            _mod[0].LeistungEinheitFaktor = modulNennleistungUnit;
                            _mod[0].Vorgabe_Auslegung = vorgabeAuslegung;
                            _mod[0].minerwarteteTemp = minExpectedTemp;
                            _mod[0].ArbeitsTemp = workingTemp;
                            _mod[0].maxerwarteteTemp = maxExpectedTemp;
                        }

                        _mod[valueindex].Neigung = tilt;
                        _mod[valueindex].Azimut = azimuth;
                        _mod[valueindex].Nachfuehrung = tracking;
                        // Both flags are set, so the next CalcFunction5B and CalcFunction4 runs
                        // redo the inverter count and string layout for the new nominal power.
                        _ergebnis.AnzWRisFromCalcLib = true;
                        _ergebnis.AnzStringModuleIsFromCalcLib = true; // because of nominal-power
                        break;
                    }

                    autoExecuteIndex = ValIndex.UNKNOWN;
                    break;
                }
                case ValIndex.DB_WR:
                    // Grid voltage and power factor are user settings. They are saved before the
                    // inverter structure is replaced and written back afterwards.
                    gridVoltage = _wr.Netzspannung;
                    powerFactor = _wr.VerschiebungsfaktorAktuell;
                    oldInputCount = _wr.GetrennteEingaenge;
                    _wr = (StructWR) val;

                    _wr.Netzspannung = gridVoltage;
                    _wr.VerschiebungsfaktorAktuell = powerFactor;
                    // InitCalcLib resizes the per-input arrays from the old input count to the new
                    // one before the flags are touched. With zero inputs it replaces the whole
                    // result, flags included, so the block below can only set them again.
                    InitCalcLib(oldInputCount, _wr.GetrennteEingaenge);
                    // The flags are set only for an inverter with an ID above zero; the returned
                    // index is DB_WR either way.
                    if (((StructWR) val).ID > 0)
                    {
                        _ergebnis.AnzWRisFromCalcLib = true;
                        _ergebnis.AnzStringModuleIsFromCalcLib = true; // because of nominal-power
                    }
                    break;

                default:
                    autoExecuteIndex = ValIndex.UNKNOWN;
                    break;
            }

            return autoExecuteIndex;
        }

        /// <summary>
        ///   This function is used for multiple input inverter.
        ///   Changes last input number to new input number.
        /// </summary>
        /// <param name="countInputOld">old number of inputs</param>
        /// <param name="countInputNew">new number of inputs</param>
        private void InitCalcLib(int countInputOld, int countInputNew)
        {
            // Nothing is resized when the count is unchanged, so per-input results and angle data
            // survive an inverter change with the same number of inputs.
            if (countInputNew == countInputOld)
            {
                return;
            }

            // backup
            var oldErg = _ergebnis.Multi;
            // The old arrays are kept in locals because the fields are replaced below and the
            // surviving entries are copied back from them.
            var oldMulti = _multiAngles;

            if (countInputNew > 0)
            {
                _ergebnis.Multi = new StructMultiErg[countInputNew];
                _multiAngles = new MultiRadCalc[countInputNew];
            }
            else
            {
                // With zero inputs the whole result is replaced. That drops every earlier result
                // value and the Multi array, and resets both FromCalcLib flags to their default;
                // the project state becomes "no figure" (-1), as CalcFunction6 gives without inputs.
                _ergebnis = new StructErgebnis {figureOutputValues = new double[] {-1}};
            }

            // keptCount is the number of leading entries that carry over: all old ones when inputs
            // are added, the new count when inputs are removed. Example: going from 1 to 3 inputs
            // creates fresh, initialised entries 1 and 2 and copies entry 0; from 3 to 2 it copies
            // entries 0 and 1 and drops entry 2.
            var keptCount = 0;
            if (countInputNew > countInputOld)
            {
                for (var i = countInputOld; i < countInputNew; i++)
                {
                    _ergebnis.Multi[i] = new StructMultiErg();
                    _ergebnis.Multi[i].Init_MultiErg();
                    _multiAngles[i] = new MultiRadCalc();
                    _multiAngles[i].Init_MultiRadCalc();
                }

                keptCount = countInputOld;
            }
            else if (countInputNew < countInputOld)
            {
                keptCount = countInputNew;
            }

            // With a new count of 0, keptCount is 0 and nothing is copied; _multiAngles then keeps
            // its old array, since only the result was replaced.
            for (var j = 0; j < keptCount; j++)
            {
                _ergebnis.Multi[j] = oldErg[j];
                _multiAngles[j] = oldMulti[j];
            }
        }

        /// <summary>
        ///   CalcFunction1
        /// </summary>
        public void CalcFunction1()
        {
            // The module temperatures come from slot 0 for every input. TEMPKORR is added to the
            // minimum temperature here and subtracted again in the calls below. As a result, the
            // maximum MPP voltage is evaluated at exactly minerwarteteTemp, while the open-circuit
            // voltage gets minerwarteteTemp minus TEMPKORR.
            _ergebnis.ModuleMinTemp = _mod[0].minerwarteteTemp;
            _ergebnis.ModuleMaxTemp = _mod[0].maxerwarteteTemp;
            _ergebnis.ModuleMinTempKorrigiert = _mod[0].minerwarteteTemp + CC_Formula.TEMPKORR;
            // _angles.Temp_PV_Design is where CalcFunction6 later reads the design temperature
            // back into ModuleDesignTemp.
            _angles.Temp_PV_Design = _mod[0].ArbeitsTemp;
            _ergebnis.ModuleDesignTemp = _mod[0].ArbeitsTemp;
            for (var i = 0; i < _wr.GetrennteEingaenge; i++)
            {
                var llspgMitToleranz = CC_Formula.CalcLeerlaufSpgMitToleranz(_mod[i].Leerlaufspannung,
                    _mod[i].Toleranz_Leerlaufspg);

                _multiAngles[i].ModuleLeerlaufSpannung = CC_Formula.CalcTempVoltage(llspgMitToleranz,
                    _ergebnis.ModuleMinTemp - CC_Formula.TEMPKORR, _mod[i].TemperaturkoeffizientLeerlaufspannung);

                // The MPP-voltage coefficient is derived from the open-circuit coefficient, both
                // voltages and the thin-film flag. It feeds the three MPP voltages below, which
                // help_Function_6 scales by modules per string and CalcFunction4 uses for the
                // string-length limits.
                var tempkoeff = CC_Formula.CalcTempkoeffMppSpannung(_mod[i].TemperaturkoeffizientMppSpannung,
                    _mod[i].TemperaturkoeffizientLeerlaufspannung, llspgMitToleranz, _mod[i].MppSpannung,
                    _mod[i].IsDuennschichtmodul);

                _multiAngles[i].ModuleMPPSpannung_min = CC_Formula.CalcTempVoltage(_mod[i].MppSpannung,
                    _ergebnis.ModuleMaxTemp - CC_Formula.TEMPKORR, tempkoeff);

                _multiAngles[i].ModuleMPPSpannung_max = CC_Formula.CalcTempVoltage(_mod[i].MppSpannung,
                    _ergebnis.ModuleMinTempKorrigiert - CC_Formula.TEMPKORR, tempkoeff);

                _multiAngles[i].ModuleMPPSpannung_Design = CC_Formula.CalcTempVoltage(_mod[i].MppSpannung,
                    _ergebnis.ModuleDesignTemp - CC_Formula.TEMPKORR, tempkoeff);
            }
        }

        /// <summary>
        ///   CalcFunction3 Calc the minimum
        /// </summary>
        public void CalcFunction3()
        {
            // Sets V_Inv_MPP_min, the inverter minimum MPP voltage. help_Function_6,
            // GetPictureNumber and CalcFunction8 compare string voltages against it.
            if (_wr.IsSunnyCentral)
            {
                // For IsSunnyCentral units with reactive power and a positive power factor, the
                // minimum comes from CC_Formula.CalcMinMPPVoltageSC; otherwise MinMppSpannungVon
                // is used unchanged.
                if (_wr.IsBlindleistung && (_wr.VerschiebungsfaktorAktuell > 0))
                {
                    _ergebnis.V_Inv_MPP_min = CC_Formula.CalcMinMPPVoltageSC(_wr.VerschiebungsfaktorAktuell,
                        _wr.MinMppSpannungVon);
                }
                else
                {
                    _ergebnis.V_Inv_MPP_min = _wr.MinMppSpannungVon;
                }
            }
            else
            {
                if (_wr.ArbeitsbereichNetzspannungBis != _wr.ArbeitsbereichNetzspannungVon)
                {
                    // Other inverters interpolate linearly between MinMppSpannungVon and
                    // MinMppSpannungBis across the grid-voltage working range. Example: 150 to 200
                    // over a grid range of 200 to 250, with Netzspannung 230, gives 150 + 30 ·
                    // 50/50 = 180. A grid voltage outside the range extrapolates.
                    _ergebnis.V_Inv_MPP_min = _wr.MinMppSpannungVon +
                                              ((_wr.Netzspannung - _wr.ArbeitsbereichNetzspannungVon)*
                                               (_wr.MinMppSpannungBis - _wr.MinMppSpannungVon) /
                                               (_wr.ArbeitsbereichNetzspannungBis -
                                                _wr.ArbeitsbereichNetzspannungVon));
                }
                else
                {
                    // An empty working range (Von equal to Bis) would divide by zero. The minimum
                    // is therefore 0, and no positive string voltage can fall below it.
                    _ergebnis.V_Inv_MPP_min = 0.0;
                }
            }
        }

        /// <summary>
        ///   CalcFunction11
        /// </summary>
        public void CalcFunction11()
        {
            // Latitude is global
            if (Math.Abs(_location.Breitengrad) > 80)
            {
                // The bands are tested from the pole towards the equator and the first match
                // returns, so each boundary value belongs to the band nearer the equator. Example:
                // 48 or −48 gives 85 to 95; exactly 40 gives 95 to 110.
                _ergebnis.NennleistungsverhaeltnisVon = 70.0;
                _ergebnis.NennleistungsverhaeltnisBis = 75.0;
                return;
            }

            if (Math.Abs(_location.Breitengrad) > 60)
            {
                _ergebnis.NennleistungsverhaeltnisVon = 75.0;
                _ergebnis.NennleistungsverhaeltnisBis = 85.0;
                return;
            }

            if (Math.Abs(_location.Breitengrad) > 40)
            {
                _ergebnis.NennleistungsverhaeltnisVon = 85.0;
                _ergebnis.NennleistungsverhaeltnisBis = 95.0;
                return;
            }

            if (Math.Abs(_location.Breitengrad) > 20)
            {
                _ergebnis.NennleistungsverhaeltnisVon = 95.0;
                _ergebnis.NennleistungsverhaeltnisBis = 110.0;
                return;
            }

            if (Math.Abs(_location.Breitengrad) > 10)
            {
                _ergebnis.NennleistungsverhaeltnisVon = 100.0;
                _ergebnis.NennleistungsverhaeltnisBis = 110.0;
                return;
            }

            _ergebnis.NennleistungsverhaeltnisVon = 110.0;
            _ergebnis.NennleistungsverhaeltnisBis = 120.0;
        }

        /// <summary>
        ///   CalcFunction13
        /// </summary>
        public void CalcFunction13()
        {
            // CalcFunction12 and CalcFunction8 read the two values set here, so this must run
            // before them.
            for (var i = 0; i < _wr.GetrennteEingaenge; i++)
            {
                // Thin-film modules take the open-circuit voltage as the MPP voltage divided by
                // 0.8 (then with tolerance), and the short-circuit current as the MPP current
                // divided by 0.92. Example: 60 and 1.84 give 75 before tolerance and 2.0. Other
                // modules use Leerlaufspannung and Kurzschlussstrom as they are.
                if (_mod[i].IsDuennschichtmodul)
                {
                    _mod[i].LlSpg_inclTol = CC_Formula.CalcLeerlaufSpgMitToleranz(_mod[i].MppSpannung/.8,
                        _mod[i].Toleranz_Leerlaufspg);
                    _ergebnis.Multi[i].ModuleKurzschlussstrom = _mod[i].MppStrom/.92;
                }
                else
                {
                    _mod[i].LlSpg_inclTol = _mod[i].Leerlaufspannung;
                    _ergebnis.Multi[i].ModuleKurzschlussstrom = _mod[i].Kurzschlussstrom;
                }
            }
        }

        /// <summary>
        ///   CalcFunction14
        /// </summary>
        public void CalcFunction14()
        {
            // With reactive power enabled, both power limits are scaled by the absolute power
            // factor; for example 10000 and −0.9 give 9000. CalcFunction5B, CalcFunction6,
            // CalcFunction4 and the cable functions read these values.
            if (_wr.IsBlindleistung)
            {
                _ergebnis.WR_DCLeistung = _wr.MaxDcLeistung*Math.Abs(_wr.VerschiebungsfaktorAktuell);
                _ergebnis.WR_ACLeistung = _wr.MaxAcLeistung*Math.Abs(_wr.VerschiebungsfaktorAktuell);
            }
            else
            {
                _ergebnis.WR_DCLeistung = _wr.MaxDcLeistung;
                _ergebnis.WR_ACLeistung = _wr.MaxAcLeistung;
            }
        }

        /// <summary>
        ///   Abort Function 0 (CalcFunction0)
        /// </summary>
        public void AbortFunc0()
        {
            _abortFunc0 = true;
        }

        /// <summary>
        ///   CalcFunction0
        /// </summary>
        public void CalcFunction0()
        {
            // The steps depend on each other: calc_Delta fills n_D and delta, calc_Omega needs
            // n_D, calc_H needs delta and omega, calc_A needs h, calc_Cospsi needs a, and
            // calc_RadPvSurface needs cospsi. Clearing the flag first and checking it between
            // steps lets AbortFunc0 stop the chain before the next step; a step that is already
            // running completes.
            _abortFunc0 = false;
            calc_Delta();
            if (_abortFunc0)
            {
                return;
            }

            calc_Omega();
            if (_abortFunc0)
            {
                return;
            }

            calc_H();
            if (_abortFunc0)
            {
                return;
            }

            calc_A();
            if (_abortFunc0)
            {
                return;
            }

            calc_Cospsi();
            if (_abortFunc0)
            {
                return;
            }

            calc_RadPvSurface();
        }

        /// <summary>
        ///   Hilffunktionen für CalcFunction0
        /// </summary>
        public void calc_Delta()
        {
            // zs is the number of weather steps per day. A Delta_time of zero or below means
            // one-minute steps (1440); otherwise it is 24 times the steps per hour, so Delta_time
            // 15 gives 96 and 60 gives 24.
            if (_location.Delta_time <= 0)
            {
                _angles.zs = 1*24*60;
            }
            else
            {
                _angles.zs = 24*(60/_location.Delta_time);
            }

            // Without weather data there is nothing to index, so the calculation fails with a
            // CalcException.
            if (_wetter.Monat.Length == 0)
            {
                throw new CalcException("Fehler: 3.3.2");
            }

            var latitudeRadians = (_location.Breitengrad*Math.PI)/180.0;
            var unroundedDeclination = new double[_wetter.Monat.Length];
            var dayIndex = 0;
            var declinationDecimals = 3;
            _angles.n_D = new double[_wetter.Monat.Length];
            _angles.delta = new double[_wetter.Monat.Length];
            // delta_day gets one entry per whole day; the integer division drops the steps of a
            // trailing partial day.
            _angles.delta_day = new double[_wetter.Monat.Length/_angles.zs];
            int step;
            for (step = 0; step < _wetter.Monat.Length; step++)
            {
                // The day number assumes 30.3 days per month; month 3, day 10 gives 30.3 · 2 + 10
                // = 70.6. The declination is a sine of the day number and is rounded to three
                // decimals before calc_H, calc_A and calc_Cospsi use it.
                _angles.n_D[step] = ((30.3*(_wetter.Monat[step] - 1)) + _wetter.Tag[step]);
                unroundedDeclination[step] = (0.40927970959267024*Math.Sin(0.01721420632103996*(284.0 + _angles.n_D[step])));
                _angles.delta[step] = Math.Round(unroundedDeclination[step], declinationDecimals);
                if (double.IsNaN(_angles.delta[step]))
                {
                    throw new CalcException("Fehler: 1.3.1");
                }

                if (double.IsInfinity(_angles.delta[step]))
                {
                    throw new CalcException("Fehler: 2.3.1");
                }
            }

            // Only the first step of each day is tested. The day flag is 1 when the magnitude of
            // −sin(delta)/cos(latitude) exceeds 1, and 0 otherwise. The loop condition stops
            // before a day whose last step is missing.
            for (var i = 0; i + _angles.zs <= _wetter.Monat.Length; i += _angles.zs)
            {
                var polarDayOrNightTerm = -Math.Sin(_angles.delta[i])/Math.Cos(latitudeRadians);
                if (Math.Abs(polarDayOrNightTerm) > 1.0)
                {
                    _angles.delta_day[dayIndex] = 1.0;
                }
                else
                {
                    _angles.delta_day[dayIndex] = 0.0;
                }

                dayIndex++;
            }
        }

        /// <summary>
        ///   Hilffunktionen für CalcFunction0
        /// </summary>
        public void calc_Omega()
        {
            // omega is 0 at solar time 12 and changes by 15 degrees per hour, stored in radians.
            // n_D is read at the same step index, so Minute must not be longer than Monat.
            _angles.omega = new double[_wetter.Minute.Length];

            // Rad_Factor is copied from the location here and used as the final multiplier in
            // help_RadPvSurface, which is one more reason calc_Omega must run before it.
            _angles.Rad_Factor = _location.Faktor;

            for (var i = 0; i < _wetter.Minute.Length; i++)
            {
                // Solar time in hours is the minute of the day over 60, plus the corrected
                // longitude over 15 (one hour per 15 degrees). Example: minute 720 at 15 degrees
                // gives 13.
                var solarTime = (_wetter.Minute[i]/60.0) + ((_location.Laengengrad + _location.Laengengrad_Korrektur)*
                                                       (1.0/15.0));
                // A day-dependent correction with amplitudes of 0.123 and 0.167 hours is added, so
                // it shifts the solar time by less than 0.3 hours.
                var correctedSolarTime = solarTime +
                           ((0.123*Math.Cos(((360.0*(88.0 + _angles.n_D[i]))/365.0))) -
                            (0.167*Math.Sin(((720.0*(10.0 + _angles.n_D[i]))/365.0))));
                // Example, ignoring the correction: solar time 13 gives (13 − 12) · 15 = 15
                // degrees, 0.2618 rad; 9 gives −45 degrees, −0.7854 rad.
                _angles.omega[i] = ((correctedSolarTime - 12.0)*15.0*Math.PI)/180.0;
                if (double.IsNaN(_angles.omega[i]))
                {
                    throw new CalcException("Fehler: 1.5.1");
                }

                if (double.IsInfinity(_angles.omega[i]))
                {
                    throw new CalcException("Fehler: 2.5.1");
                }
            }
        }

        /// <summary>
        ///   Hilffunktionen für CalcFunction0
        /// </summary>
        public void calc_H()
        {
            // h is the solar elevation, from sin h = sin(lat) · sin(delta) + cos(lat) · cos(delta)
            // · cos(omega). At latitude 0, with delta 0 and omega 0, the argument is 1 and h is 90
            // degrees. The loop runs over omega's length and reads delta at the same index.
            var latitudeRadians = (_location.Breitengrad*Math.PI)/180.0;
            _angles.h = new double[_angles.omega.Length];

            for (var i = 0; i < _angles.omega.Length; i++)
            {
                _angles.h[i] = Math.Asin((((Math.Sin(latitudeRadians)*Math.Sin(_angles.delta[i])) +
                                           ((Math.Cos(latitudeRadians)*Math.Cos(_angles.delta[i]))*Math.Cos(_angles.omega[i])))));
                if (double.IsNaN(_angles.h[i]))
                {
                    throw new CalcException("Fehler: 1.4.1");
                }

                if (double.IsInfinity(_angles.h[i]))
                {
                    throw new CalcException("Fehler: 2.4.1");
                }
            }
        }

        /// <summary>
        ///   Hilffunktionen für CalcFunction0
        /// </summary>
        public void calc_A()
        {
            // The azimuth is computed per step. In the two branches that compare the latitude with
            // fixed constants, the hour angle itself is used, plus pi in the second one.
            var latitudeRadians = (_location.Breitengrad*Math.PI)/180.0;
            _angles.a = new double[_angles.n_D.Length];
            for (var i = 0; i < _angles.n_D.Length; i++)
            {
                if (latitudeRadians == 1.5707963267948966)
                {
                    _angles.a[i] = _angles.omega[i];
                }
                else if (latitudeRadians == -1.5707963267948966)
                {
                    _angles.a[i] = 3.1415926535897931 + _angles.omega[i];
                }
                else
                {
                    // cos(azimuth) = (sin h · sin lat − sin delta)/(cos h · cos lat), clamped
                    // below before acos.
                    var numerator = (Math.Sin(_angles.h[i])*Math.Sin(latitudeRadians)) - Math.Sin(_angles.delta[i]);
                    var denominator = (Math.Cos(_angles.h[i])*Math.Cos(latitudeRadians));
                    double cosAzimuth;
                    // acos needs an argument in [-1,1]. Rounding can push numerator/denominator slightly out of
                    // range, so the ratio is clamped to ±1 and 0/0 becomes 0.
                    if (denominator == 0.0 && numerator == 0.0)
                    {
                        cosAzimuth = 0.0;
                    }
                    else if (Math.Abs(numerator) > denominator)
                    {
                        if (numerator < 0)
                        {
                            cosAzimuth = -1.0;
                        }
                        else if (numerator == 0)
                        {
                            cosAzimuth = 0;
                        }
                        else
                        {
                            cosAzimuth = 1.0;
                        }
                    }
                    else
                    {
                        cosAzimuth = numerator/denominator;
                    }

                    // Sign and quadrant come from the hour angle and the hemisphere. A
                    // non-negative omega in the north, or a non-positive one in the south, gives
                    // acos directly; a positive omega in the south gives 2·pi minus acos; the
                    // remaining case (negative omega in the north) gets the negative angle.
                    // Example: in the north, omega 0.3 with cosAzimuth 0 gives pi/2, and omega
                    // −0.3 gives −pi/2.
                    if (((_angles.omega[i] >= 0.0) && (latitudeRadians >= 0.0)) || ((_angles.omega[i] <= 0.0) &&
                                                                        (latitudeRadians < 0.0)))
                    {
                        _angles.a[i] = Math.Acos(cosAzimuth);
                    }
                    else if ((_angles.omega[i] > 0.0) && (latitudeRadians < 0.0))
                    {
                        _angles.a[i] = (2.0*Math.PI) - Math.Acos(cosAzimuth);
                    }
                    else
                    {
                        _angles.a[i] = -Math.Acos(cosAzimuth);
                    }
                }
            }

            // The NaN and infinity checks run in a second pass, after all azimuths are computed;
            // as in the other steps, codes starting with 1 mark NaN and codes starting with 2 mark
            // infinity.
            for (var j = 0; j < _angles.n_D.Length; j++)
            {
                if (double.IsNaN(_angles.a[j]))
                {
                    throw new CalcException("Fehler: 1.1.1");
                }

                if (double.IsInfinity(_angles.a[j]))
                {
                    throw new CalcException("Fehler: 2.1.1");
                }
            }
        }

        /// <summary>
        ///   Hilffunktionen für CalcFunction0
        /// </summary>
        public void calc_Cospsi()
        {
            // t_au is acos(−sin lat · sin delta/(cos lat · cos delta)) per step, clamped: when the
            // numerator exceeds the denominator it is 0, when its negation exceeds the denominator
            // it is pi. Example: at latitude 0 the numerator is 0 and t_au is pi/2.
            var latitudeRadians = (_location.Breitengrad*Math.PI)/180.0;
            var t_au = new double[_angles.omega.Length];
            for (var i = 0; i < _angles.h.Length; i++)
            {
                var numerator = -(Math.Sin(latitudeRadians))*Math.Sin(_angles.delta[i]);
                var denominator = (Math.Cos(latitudeRadians)*Math.Cos(_angles.delta[i]));
                if (numerator > denominator)
                {
                    t_au[i] = 0;
                    continue;
                }

                if ((-numerator) > denominator)
                {
                    t_au[i] = Math.PI;
                    continue;
                }

                t_au[i] = Math.Acos((numerator/denominator));
            }

            _angles.t_au = t_au;

            // A multistring inverter gets one cospsi series per input, from that input's module
            // slot; otherwise only input 0 is computed, from slot 0, and the other inputs keep
            // what they had.
            if (_wr.IsMultistring)
            {
                for (var i = 0; i < Convert.ToInt16(_wr.GetrennteEingaenge); i++)
                {
                    help_cospsi(_mod[i], _angles, t_au, i, out _multiAngles[i].cospsi);
                }
            }
            else
            {
                var unusedInfo = 9;
                help_cospsi(_mod[0], _angles, t_au, unusedInfo, out _multiAngles[0].cospsi);
            }
        }

        private static void help_cospsi(StructModule s_Mod, StructRadCalc s_Angles, double[] t_au, int info,
            out double[] cospsi)
        {
            // cospsi is floored at 0 and expands to cos h · sin tilt · cos(a − azimuth) + sin h ·
            // cos tilt. Example: a flat module (tilt 0) gives sin h; a sun at 30 degrees elevation
            // straight in front of a module tilted 60 degrees gives 0.866 · 0.866 + 0.5 · 0.5 = 1.
            cospsi = new double[s_Angles.omega.Length];
            var tiltRadians = (s_Mod.Neigung*Math.PI)/180.0; // <0  -  90 - 90> >0
            var azimuthRadians = (s_Mod.Azimut*Math.PI)/180.0; //konvention Süden 0°, Westen 90°, Norden 180°, Osten 270°
            for (var i = 0; i < s_Angles.h.Length; i++)
            {
                if (s_Mod.Nachfuehrung)
                {
                    // With tracking, the module azimuth follows the sun azimuth of each step, so
                    // the first two terms reduce to cos h · sin tilt.
                    azimuthRadians = s_Angles.a[i];
                }

                cospsi[i] = 0.0;
                // Steps whose hour angle lies outside ±t_au, or where t_au is 0, get 0.
                if ((Math.Abs(s_Angles.omega[i]) <= t_au[i]) && (t_au[i] > 0))
                {
                    cospsi[i] = Math.Max(0,
                        (((Math.Cos(s_Angles.h[i])*Math.Cos(s_Angles.a[i]))*Math.Sin(tiltRadians))*Math.Cos(azimuthRadians)) +
                        (((Math.Cos(s_Angles.h[i])*Math.Sin(s_Angles.a[i]))*Math.Sin(tiltRadians))*Math.Sin(azimuthRadians)) +
                        (Math.Sin(s_Angles.h[i])*Math.Cos(tiltRadians)));
                }
                else
                {
                    cospsi[i] = 0;
                }

                if (double.IsNaN(cospsi[i]))
                {
                    throw new CalcException("Fehler: 1.19.1");
                }

                if (double.IsInfinity(cospsi[i]))
                {
                    throw new CalcException("Fehler: 2.19.1");
                }
            }
        }

        /// <summary>
        ///   Hilffunktionen für CalcFunction0
        /// </summary>
        public void calc_RadPvSurface()
        {
            if (_wr.IsMultistring)
            {
                for (var i = 0; i < Convert.ToInt16(_wr.GetrennteEingaenge); i++)
                {
                    help_RadPvSurface(_wetter, _angles, _mod[i], _multiAngles[i], out _multiAngles[i].Rad_PV_surface);
                }
            }
            else
            {
                help_RadPvSurface(_wetter, _angles, _mod[0], _multiAngles[0], out _multiAngles[0].Rad_PV_surface);
            }
        }

        /// <summary>
        ///   Ab hier Hilfsfunktionen
        /// </summary>
        internal static void help_RadPvSurface(StructWetter s_Wetter, StructRadCalc s_Angles, StructModule s_Mod,
            MultiRadCalc s_MultiAngles,
            out double[] rad_PV_surface)
        {
            // Plane irradiance per step: the global value, divided by 1000, is split into diffuse
            // and beam by a clearness index. Beam is projected with cospsi/sin h and diffuse with
            // a tilt- and sun-dependent factor; the sum is scaled by Rad_Factor and capped at
            // 1368. The arrays are sized by h, so the weather Global series must be at least that
            // long, and help_cospsi must have filled cospsi first.
            var tiltRadians = (s_Mod.Neigung*Math.PI)/180;
            var beamOnPlane = new double[s_Angles.h.Length];
            var globalIrradiance = new double[s_Angles.h.Length];
            var diffuseIrradiance = new double[s_Angles.h.Length];
            var beamIrradiance = new double[s_Angles.h.Length];
            var diffuseOnPlane = new double[s_Angles.h.Length];
            rad_PV_surface = new double[s_Angles.h.Length];
            for (var i = 0; i < s_Angles.h.Length; i++)
            {
                globalIrradiance[i] = (s_Wetter.Global[i]/1000);
                // Steps without global irradiance keep 0 in rad_PV_surface.
                if (globalIrradiance[i] <= 0)
                {
                    diffuseIrradiance[i] = 0.0;
                    beamIrradiance[i] = 0.0;
                    continue;
                }

                if (s_Angles.h[i] > 0.0)
                {
                    var clearnessIndex = globalIrradiance[i]/(1368.0*Math.Sin(s_Angles.h[i]));
                    // The diffuse share depends on the clearness index: up to 0.22 almost all of
                    // it is diffuse, above 0.8 a fixed 16.5 %, and in between a fourth-order
                    // polynomial applies. Example: 0.5 gives 0.9511 − 0.0802 + 1.097 − 2.0798 +
                    // 0.771 ≈ 0.659 of global as diffuse.
                    if (clearnessIndex <= 0.22)
                    {
                        diffuseIrradiance[i] = globalIrradiance[i]*(1.0 - (0.09*clearnessIndex));
                    }
                    else if (clearnessIndex > 0.22 && clearnessIndex <= 0.8)
                    {
                        diffuseIrradiance[i] = (globalIrradiance[i]*
                                        (((0.9511 - (0.1604*clearnessIndex)) +
                                          ((4.388*Math.Pow(clearnessIndex, 2.0)) -
                                           (16.638*Math.Pow(clearnessIndex, 3.0))) + (12.336*Math.Pow(clearnessIndex, 4.0)))));
                    }
                    else
                    {
                        diffuseIrradiance[i] = globalIrradiance[i]*0.165;
                    }

                    // Beam is what remains after diffuse; with the sun at or below the horizon
                    // both are 0.
                    beamIrradiance[i] = globalIrradiance[i] - diffuseIrradiance[i];
                }
                else
                {
                    diffuseIrradiance[i] = 0.0;
                    beamIrradiance[i] = 0.0;
                }

                // The projection factor is capped at 13, so a sun near the horizon, where sin h
                // approaches 0, cannot inflate the beam part. Example: cospsi 0.8 and h 30 degrees
                // give 0.8/0.5 = 1.6.
                var beamFactor = s_MultiAngles.cospsi[i]/Math.Sin(s_Angles.h[i]);
                if (beamFactor > 13.0)
                {
                    beamFactor = 13.0;
                }

                beamOnPlane[i] = beamIrradiance[i]*beamFactor;
                if (globalIrradiance[i] > 0.0)
                {
                    // modulatingFactor is 1 − (diffuse/global)². Under a fully diffuse sky it is
                    // 0, both correction terms vanish and the diffuse part on the plane is diffuse
                    // · (1 + cos tilt)/2; a tilt of 60 degrees then keeps 0.75 of it.
                    var modulatingFactor = 1.0 - (Math.Pow(diffuseIrradiance[i]/globalIrradiance[i], 2.0));
                    diffuseOnPlane[i] = ((diffuseIrradiance[i]*0.5)*(1.0 + Math.Cos(tiltRadians)))*
                                   (1.0 + (modulatingFactor*Math.Pow(Math.Sin(tiltRadians/2.0), 3.0)))*
                                   (1.0 +
                                    ((modulatingFactor*Math.Pow(s_MultiAngles.cospsi[i], 2.0))*
                                     Math.Pow(Math.Cos(s_Angles.h[i]), 3.0)));
                    rad_PV_surface[i] = (beamOnPlane[i] + diffuseOnPlane[i])*s_Angles.Rad_Factor;
                }
                else
                {
                    rad_PV_surface[i] = 0.0;
                }

                if (rad_PV_surface[i] > 1368.0)
                {
                    rad_PV_surface[i] = 1368.0;
                }

                if (double.IsNaN(rad_PV_surface[i]))
                {
                    throw new CalcException("Fehler: 1.20.1");
                }

                if (double.IsInfinity(rad_PV_surface[i]))
                {
                    throw new CalcException("Fehler: 2.20.1");
                }
            }
        }

        /// <summary>
        ///   CalcFunction10DC
        /// </summary>
        public void CalcFunction10DC()
        {
            // Proposes a DC cable length and cross-section per input. It reads
            // StringMPPSpannungDesign, MaxMoeglGeneratorstrom and LoadingRatio_Input, which
            // CalcFunction6 writes, and WR_DCLeistung from CalcFunction14, so those run first.
            double designVoltage = 0;
            for (var i = 0; i < _wr.GetrennteEingaenge; i++)
            {
                // Inputs with no strings, no modules per string, no design voltage or no generator
                // current get the default proposal instead: length 1, cross-section 0.
                if ((!(_ergebnis.Multi[i].AnzahlStrings_berechnet != 0.0))
                    || (!(_ergebnis.Multi[i].AnzahlModuleproString_berechnet != 0.0))
                    || ((!(_ergebnis.Multi[i].StringMPPSpannungDesign != 0.0))
                        || (_ergebnis.Multi[i].MaxMoeglGeneratorstrom == 0)))
                {
                    DefaultForDCCableIsOK(i);
                    continue;
                }

                designVoltage = _ergebnis.Multi[i].StringMPPSpannungDesign;
                var maxMoeglGeneratorstrom = _ergebnis.Multi[i].MaxMoeglGeneratorstrom;
                var wR_DCLeistung = _ergebnis.WR_DCLeistung;
                // For multistring inverters the DC power is split by the input's share of string
                // power, in percent; 10000 with a share of 60 gives 6000.
                if (_wr.IsMultistring)
                {
                    wR_DCLeistung = (_ergebnis.WR_DCLeistung*(_ergebnis.Multi[i].LoadingRatio_Input/100.0));
                }

                var currentFromDcPower = wR_DCLeistung/designVoltage;
                // The smaller of the generator current and power over voltage is multiplied by 100
                // and handed to CreateProposalForCableDC as its dcStrom argument. Example: 16 and
                // 6000/400 = 15 give 1500.
                var rMax = (Math.Min(maxMoeglGeneratorstrom, currentFromDcPower)/0.01);
                CreateProposalForCableDC(i, designVoltage, rMax);
            }
        }

        /// <summary>
        ///   CalcFunction10AC
        /// </summary>
        public void CalcFunction10AC()
        {
            var netzspannung = _wr.Netzspannung;
            // The AC power is multiplied by 100 in the same way and divided by 3 for more than one
            // phase, then passed as acLeistung together with the grid voltage. Example: 9000 gives
            // 900000, or 300000 with three phases.
            var rMax = (_ergebnis.WR_ACLeistung/0.01);
            if (_wr.AnzahlPhasen > 1)
            {
                rMax /= 3;
            }

            CreateProposalForCableAC(netzspannung, rMax);
        }

        /// <summary>
        ///   Creating a proposal (default value) for DC cable
        /// </summary>
        /// <param name="index">index of input in multi-inputs</param>
        /// <param name="dcSpannung">voltage of input i</param>
        /// <param name="dcStrom">current of input i</param>
        private void CreateProposalForCableDC(int index, double dcSpannung, double dcStrom)
        {
            // Writes only when a cable slot exists for the input. The length comes from modules
            // per string and module length with factor 1.1. The cross-section is computed for
            // twice that length (out and back) and divided by the string count, giving the value
            // per string that CalcResultForDCCable multiplies back.
            if (_kabelDC.Length > index)
            {
                _kabelDC[index].LengthProposal = CC_Formula.CalcCableLengthString(
                    _ergebnis.Multi[index].AnzahlModuleproString_berechnet,
                    _mod[index].ModulLaenge,
                    1.1);

                _kabelDC[index].CrossSectionProposal =
                    CC_Formula.CalcCableCrossSectionVC(_kabelDC[index].ResistivityProposal,
                        2*_kabelDC[index].LengthProposal, dcSpannung,
                        dcStrom)/
                    _ergebnis.Multi[index].AnzahlStrings_berechnet;
            }
        }

        /// <summary>
        ///   Creating a proposal (default value) for DC cable
        /// </summary>
        /// <param name="index">index of input in multi-inputs</param>
        private void CreateProposalForCableDC(int index, double rMax)
        {
            if (_kabelDC.Length > index)
            {
                _kabelDC[index].LengthProposal = CC_Formula.CalcCableLengthString(
                    _ergebnis.Multi[index].AnzahlModuleproString_berechnet,
                    _mod[index].ModulLaenge,
                    1.1);

                _kabelDC[index].CrossSectionProposal =
                    CC_Formula.CalcCableCrossSection(_kabelDC[index].ResistivityProposal,
                        _kabelDC[index].LengthProposal,
                        rMax);
            }
        }

        /// <summary>
        ///   Set default values
        /// </summary>
        /// <param name="index">index of input in multi-inputs</param>
        private void DefaultForDCCableIsOK(int index)
        {
            // CalcFunction9DC copies these defaults into Length and CrossSection only where the
            // user value is zero or below.
            _kabelDC[index].LengthProposal = 1.0;
            _kabelDC[index].CrossSectionProposal = 0;
        }

        /// <summary>
        ///   Creating a proposal (default value) for AC cable
        /// </summary>
        /// <param name="acSpannung">voltage of AC cable</param>
        /// <param name="acLeistung">power inverter has rated for AC</param>
        private void CreateProposalForCableAC(double acSpannung, double acLeistung)
        {
            // Single-phase systems use twice the proposed length; other phase counts use it once.
            // The proposal uses ResistivityProposal, while CalcResultForACCable uses the set
            // Resistivity.
            var cableLength = _kabelAC.LengthProposal;
            if (_wr.AnzahlPhasen == 1)
            {
                cableLength = 2.0*_kabelAC.LengthProposal;
            }

            _kabelAC.CrossSectionProposal = CC_Formula.CalcCableCrossSectionVP(_kabelAC.ResistivityProposal, cableLength,
                acSpannung,
                acLeistung);
        }

        /// <summary>
        ///   Creating a proposal (default value) for AC cable
        /// </summary>
        private void CreateProposalForCableAC(double rMax)
        {
            var cableLength = _kabelAC.LengthProposal;
            if (_wr.AnzahlPhasen == 1)
            {
                cableLength = 2.0*_kabelAC.LengthProposal;
            }

            _kabelAC.CrossSectionProposal = CC_Formula.CalcCableCrossSection(_kabelAC.Resistivity, cableLength, rMax);
        }

        /// <summary>
        ///   CalcFunction9DC
        /// </summary>
        public void CalcFunction9DC()
        {
            double designVoltage = 0; //dcSpg

            // Computes the DC cable losses per input. Fields the user left at zero or below are
            // first filled from the proposals, so CalcFunction10DC should run before this.
            for (var i = 0; i < _wr.GetrennteEingaenge; i++)
            {
                if (_kabelDC[i].Resistivity <= 0)
                {
                    _kabelDC[i].Resistivity = _kabelDC[i].ResistivityProposal;
                }

                if (_kabelDC[i].Length <= 0)
                {
                    _kabelDC[i].Length = _kabelDC[i].LengthProposal;
                }

                if (_kabelDC[i].CrossSection <= 0)
                {
                    _kabelDC[i].CrossSection = _kabelDC[i].CrossSectionProposal;
                }

                // Inputs lacking strings, modules, design voltage or generator current, or an
                // inverter without DC power, get zero losses and OK checks.
                if ((_ergebnis.Multi[i].AnzahlStrings_berechnet == 0) ||
                    (_ergebnis.Multi[i].AnzahlModuleproString_berechnet == 0) ||
                    (_ergebnis.Multi[i].StringMPPSpannungDesign == 0) || (_ergebnis.Multi[i].MaxMoeglGeneratorstrom == 0)
                    || (_ergebnis.WR_DCLeistung == 0))
                {
                    ResultForDCCableIsOK(i);
                    continue;
                }

                designVoltage = _ergebnis.Multi[i].StringMPPSpannungDesign;
                var maxMoeglGeneratorstrom = _ergebnis.Multi[i].MaxMoeglGeneratorstrom;
                var wR_DCLeistung = _ergebnis.WR_DCLeistung;
                if (_wr.IsMultistring)
                {
                    wR_DCLeistung = (_ergebnis.WR_DCLeistung*(_ergebnis.Multi[i].LoadingRatio_Input/100.0));
                }

                var currentFromDcPower = wR_DCLeistung/designVoltage;

                // The current passed here is the smaller of generator current and DC power over
                // design voltage, without the factor 100 used for the proposal; 16 and 15 give 15.
                CalcResultForDCCable(i, Math.Min(maxMoeglGeneratorstrom, currentFromDcPower), wR_DCLeistung);
            }
        }

        /// <summary>
        ///   CalcFunction9AC
        /// </summary>
        public void CalcFunction9AC()
        {
            // Only negative values are replaced by proposals here; a zero length or cross-section
            // is used as it is.
            if (_kabelAC.Resistivity < 0)
            {
                _kabelAC.Resistivity = _kabelAC.ResistivityProposal;
            }

            if (_kabelAC.Length < 0)
            {
                _kabelAC.Length = _kabelAC.LengthProposal;
            }

            if (_kabelAC.CrossSection < 0)
            {
                _kabelAC.CrossSection = _kabelAC.CrossSectionProposal;
            }

            var acSpannung = _wr.Netzspannung;
            var acLeistung = _ergebnis.WR_ACLeistung;
            // For more than one phase the AC power is divided by 3, so the loss is computed for
            // one phase, matching the proposal.
            if (_wr.AnzahlPhasen > 1)
            {
                acLeistung /= 3;
            }

            CalcResultForACCable(acLeistung, acSpannung);
        }

        /// <summary>
        ///   Calculating the losses of the DC cable of one input
        /// </summary>
        /// <param name="index">index of input in multi-inputs</param>
        /// <param name="dcStrom">current of input i</param>
        /// <param name="dcLeistung">DC power of input i</param>
        private void CalcResultForDCCable(int index, double dcStrom, double dcLeistung)
        {
            // Parallel strings add their cross-sections: rMax is the per-string section times the
            // string count, stored as CrossSectionSum. The resistance uses twice the cable length.
            var rMax = _kabelDC[index].CrossSection*_ergebnis.Multi[index].AnzahlStrings_berechnet;
            _kabelDC[index].R_Loss = CC_Formula.CalcCableResistance(_kabelDC[index].Resistivity,
                2*_kabelDC[index].Length, rMax);
            // R_Loss above 0.5 is NOK and otherwise OK. HINT remains only when R_Loss is NaN,
            // because both comparisons are then false.
            _kabelDC[index].R_Loss_Check = Check.CHECK_HINT;
            if (_kabelDC[index].R_Loss > 0.5)
            {
                _kabelDC[index].R_Loss_Check = Check.CHECK_NOK;
            }
            else if (_kabelDC[index].R_Loss <= 0.5)
            {
                _kabelDC[index].R_Loss_Check = Check.CHECK_OK;
            }

            _kabelDC[index].CrossSectionSum = rMax;
            _kabelDC[index].P_Loss = CC_Formula.CalcPowerRC(_kabelDC[index].R_Loss, dcStrom);
            // PP_Loss is the loss in percent of the input's DC power. Above 1.5 is NOK, up to 1.0
            // is OK, and in between it stays HINT; for example 75 of 6000 is 1.25 % and stays
            // HINT.
            _kabelDC[index].PP_Loss = ((_kabelDC[index].P_Loss*100.0)/
                                      dcLeistung);
            _kabelDC[index].PP_Loss_Check = Check.CHECK_HINT;
            if (_kabelDC[index].PP_Loss > 1.5)
            {
                _kabelDC[index].PP_Loss_Check = Check.CHECK_NOK;
                return;
            }

            if (_kabelDC[index].PP_Loss <= 1.0)
            {
                _kabelDC[index].PP_Loss_Check = Check.CHECK_OK;
            }
        }

        /// <summary>
        ///   Set default values
        /// </summary>
        /// <param name="index">index of input in multi-inputs</param>
        private void ResultForDCCableIsOK(int index)
        {
            // Zero losses with OK checks, so inputs without a design raise no cable warning.
            _kabelDC[index].CrossSectionSum = 0;
            _kabelDC[index].R_Loss = 0.0;
            _kabelDC[index].R_Loss_Check = Check.CHECK_OK;
            _kabelDC[index].P_Loss = 0.0;
            _kabelDC[index].PP_Loss_Check = Check.CHECK_OK;
            _kabelDC[index].PP_Loss = 0;
        }

        /// <summary>
        ///   Calculating the losses of the AC cable
        /// </summary>
        /// <param name="acLeistung">power inverter has rated for AC</param>
        /// <param name="acSpannung">voltage of AC cable</param>
        private void CalcResultForACCable(double acLeistung, double acSpannung)
        {
            // Uses the same thresholds as the DC cable. Only single-phase doubles the length; the
            // current comes from CC_Formula.CalcCurrentVP with the voltage and the power passed
            // in, and V_Drop uses the same resistance and current.
            var cableLength = _kabelAC.Length;
            if (_wr.AnzahlPhasen == 1)
            {
                cableLength = 2.0*_kabelAC.Length;
            }

            _kabelAC.R_Loss = CC_Formula.CalcCableResistance(_kabelAC.Resistivity, cableLength, _kabelAC.CrossSection);
            _kabelAC.R_Loss_Check = Check.CHECK_HINT;
            if (_kabelAC.R_Loss > 0.5)
            {
                _kabelAC.R_Loss_Check = Check.CHECK_NOK;
            }
            else if (_kabelAC.R_Loss <= 0.5)
            {
                _kabelAC.R_Loss_Check = Check.CHECK_OK;
            }

            var acCurrent = CC_Formula.CalcCurrentVP(acSpannung, acLeistung);
            _kabelAC.P_Loss = CC_Formula.CalcPowerRC(_kabelAC.R_Loss, acCurrent);
            _kabelAC.PP_Loss = ((_kabelAC.P_Loss*100.0)/
                                acLeistung);
            _kabelAC.PP_Loss_Check = Check.CHECK_HINT;
            if (_kabelAC.PP_Loss > 1.5)
            {
                _kabelAC.PP_Loss_Check = Check.CHECK_NOK;
            }
            else if (_kabelAC.PP_Loss <= 1.0)
            {
                _kabelAC.PP_Loss_Check = Check.CHECK_OK;
            }

            _kabelAC.V_Drop = CC_Formula.CalcVoltageRC(_kabelAC.R_Loss, acCurrent);
        }

        /// <summary>
        ///   CalcFunction6
        /// </summary>
        public void CalcFunction6()
        {
            // Builds the design results: inverter totals, per-input string voltages and checks via
            // help_Function_6, total nominal power, the nominal power ratio, the per-input loading
            // ratio, current checks and the figure code. It needs V_Inv_MPP_min from
            // CalcFunction3, the module voltages from CalcFunction1, WR_DCLeistung from
            // CalcFunction14 and a string layout from CalcFunction4 or SetValue.
            _ergebnis.Figure_output_Check = Check.CHECK_NONE;
            _ergebnis.ModuleDesignTemp = _angles.Temp_PV_Design;
            // The totals are per-inverter values times the inverter count; CalcFunction8
            // recomputes them the same way.
            _ergebnis.WR_GesamtDCPowerkW = (_ergebnis.WR_DCLeistung*_ergebnis.AnzahlDerWechselrichter);
            _ergebnis.WR_GesamtACPowerkW = (_ergebnis.WR_ACLeistung*_ergebnis.AnzahlDerWechselrichter);
            _ergebnis.Figure_output = 0;
            if (double.IsNaN(_ergebnis.WR_GesamtDCPowerkW))
            {
                throw new CalcException("Fehler: 1.12.1");
            }

            if (double.IsInfinity(_ergebnis.WR_GesamtACPowerkW))
            {
                throw new CalcException("Fehler: 2.12.1");
            }

            if (double.IsNaN(_ergebnis.WR_GesamtACPowerkW))
            {
                throw new CalcException("Fehler: 1.12.2");
            }

            if (double.IsInfinity(_ergebnis.WR_GesamtACPowerkW))
            {
                throw new CalcException("Fehler: 2.12.2");
            }

            var totalStringPower = 0.0;
            var totalGeneratorArea = 0.0;
            _ergebnis.AnzahPVModulen_berechnet = 0;
            // alle WR sind gleich -> es reichen die werte von WR_A
            for (var i = 0; i < _wr.GetrennteEingaenge; i++)
            {
                // Modules are summed per inverter here and multiplied by the inverter count after
                // the loop.
                _ergebnis.AnzahPVModulen_berechnet += (_ergebnis.Multi[i].AnzahlModuleproString_berechnet*
                                                      _ergebnis.Multi[i].AnzahlStrings_berechnet);
                // A MaxDcStrom entry of −999 makes the input use input 0's current limit.
                if (_wr.MaxDcStrom[i] != -999)
                {
                    _ergebnis.Multi[i].MaxDcStromWR = _wr.MaxDcStrom[i];
                }
                else
                {
                    _ergebnis.Multi[i].MaxDcStromWR = _wr.MaxDcStrom[0];
                }

                // help_Function_6 has to run before the sums below, because it writes
                // Stringleistung and PVGenArea for this input.
                help_Function_6(i);
                totalStringPower += (_ergebnis.Multi[i].Stringleistung*1000.0);
                totalGeneratorArea += _ergebnis.Multi[i].PVGenArea;
            }

            if (totalStringPower != 0.0)
            {
                // The ratio is inverter DC power over string power, in percent and rounded; the
                // factor 1000 undoes the division in help_Function_6. Example: 5000 and 5.5 give
                // 500000/5500 ≈ 91. With zero string power, this ratio, NennleistungPV and
                // GesamtPVGenArea keep their previous values.
                _ergebnis.Nennleistungsverhaeltnis =
                    (int) Math.Round((100.0*_ergebnis.WR_DCLeistung)/totalStringPower, 0);
                _ergebnis.NennleistungPV =
                    Math.Round(((_ergebnis.AnzahlDerWechselrichter*totalStringPower)/1000.0), 3);
                _ergebnis.GesamtPVGenArea = totalGeneratorArea*_ergebnis.AnzahlDerWechselrichter;
            }

            for (var i = 0; i < _wr.GetrennteEingaenge; i++)
            {
                // Each input's share of total string power. This divides by zero when totalStringPower is 0.
                var powerShare = (((_ergebnis.Multi[i].Stringleistung*1000.0)/totalStringPower));
                // LoadingRatio_Input is the input's share in whole percent (3.3 of 5.5 gives 60);
                // CalcFunction10DC and CalcFunction9DC split the inverter DC power by it.
                _ergebnis.Multi[i].LoadingRatio_Input = (int) Math.Round((100.0*powerShare), 0);
                if ((_ergebnis.Multi[i].StringMPPSpannungDesign != 0.0) &&
                    (_ergebnis.Multi[i].AnzahlStrings_berechnet != 0.0))
                {
                    // The limit is lowered again to the input's own value when that is set. The
                    // string current at MPP (strings times MppStrom) above the limit is a HINT.
                    if (_wr.MaxDcStrom[i] != -999 && _ergebnis.Multi[i].MaxDcStromWR > _wr.MaxDcStrom[i])
                    {
                        _ergebnis.Multi[i].MaxDcStromWR = _wr.MaxDcStrom[i];
                    }

                    if (((_ergebnis.Multi[i].AnzahlStrings_berechnet*_mod[i].MppStrom) >
                         _ergebnis.Multi[i].MaxDcStromWR))
                    {
                        _ergebnis.Multi[i].MaxMoeglGeneratorstrom_Check = Check.CHECK_HINT;
                    }
                    else
                    {
                        _ergebnis.Multi[i].MaxMoeglGeneratorstrom_Check = Check.CHECK_OK;
                    }
                }
                else
                {
                    // Inputs without design voltage or strings get no limit and no check.
                    _ergebnis.Multi[i].MaxDcStromWR = 0;
                    _ergebnis.Multi[i].MaxMoeglGeneratorstrom_Check = Check.CHECK_NONE;
                }
            }

            _ergebnis.AnzahPVModulen_berechnet *= _ergebnis.AnzahlDerWechselrichter;
            if (_ergebnis.AnzahPVModulen_berechnet <= 0.0)
            {
                _ergebnis.AnzahPVModulen_berechnet = 1.0;
            }

            // this is a little bit complicated. Following problems can occur:
            // 20kW Tripower: 3 x 20kW  
            // falling short of power outtake of A = 9kW, B = 15kW, C = 8kW
            // one or more falling shorts are equals to fall under recommended 70% (fig 4)
            if (_wr.GetrennteEingaenge > 0)
            {
                // Input 0's picture number is taken as it is. Later inputs raise it to their own
                // number if larger, except that a 12 from a later input is ignored once the figure
                // is above 2. Example: A gives 3 and B gives 12, so 3 stays; A gives 0 and B gives
                // 12, so the figure becomes 12.
                for (var i = 0; i < _wr.GetrennteEingaenge; i++)
                {
                    var pictureNumber = GetPictureNumber(i);
                    if (i <= 0)
                    {
                        _ergebnis.Figure_output = pictureNumber;
                        continue;
                    }

                    if (pictureNumber != 12 || _ergebnis.Figure_output <= 2)
                    {
                        _ergebnis.Figure_output = Math.Max(pictureNumber, _ergebnis.Figure_output);
                    }
                }

                // GetPictureNumber rebuilt figureOutputValues for each input, so the array now
                // holds the last input's values; only its first entry is replaced by the combined
                // figure.
                if (_ergebnis.figureOutputValues != null)
                {
                    _ergebnis.figureOutputValues[0] = (1 << _ergebnis.Figure_output);
                }
                else
                {
                    _ergebnis.figureOutputValues = new double[] {1 << _ergebnis.Figure_output};
                }

                // The figure number becomes a single bit: 3 becomes 8 and 12 becomes 4096.
                _ergebnis.Figure_output = (1 << _ergebnis.Figure_output);
            }
            else
            {
                // Without inputs both the figure and its value array are −1.
                _ergebnis.Figure_output = -1;
                _ergebnis.figureOutputValues = new double[] {-1};
            }
        }

        /// <summary>
        ///   Ab hier Hilffunktionen CalcFunction6
        /// </summary>
        private void help_Function_6(int index)
        {
            // Module-level voltages from CalcFunction1 are scaled by modules per string: the
            // open-circuit voltage is rounded up and the MPP voltages are rounded to whole
            // numbers. Example: 41.23 times 20 gives 825, and 30.46 times 20 gives 609.
            var modulesPerString = _ergebnis.Multi[index].AnzahlModuleproString_berechnet;
            var stringCount = _ergebnis.Multi[index].AnzahlStrings_berechnet;
            var inverterMinMppVoltage = Math.Round(_ergebnis.V_Inv_MPP_min, 0);
            var nominalPower = (((_mod[index].Nennleistung*modulesPerString)*stringCount));
            var stringOpenCircuitVoltage = (Math.Ceiling((_multiAngles[index].ModuleLeerlaufSpannung*modulesPerString)));
            var stringMppVoltageMin = Math.Round((_multiAngles[index].ModuleMPPSpannung_min*modulesPerString), 0);
            var stringMppVoltageMax = Math.Round((_multiAngles[index].ModuleMPPSpannung_max*modulesPerString), 0);
            var stringMppVoltageDesign = Math.Round((_multiAngles[index].ModuleMPPSpannung_Design*modulesPerString), 0);
            _ergebnis.Multi[index].Max_system_Spannung = _wr.MaxDcSpannung;
            _ergebnis.Multi[index].MaxSystemSpgIsWR = true;
            // The permitted system voltage is the lower of the inverter's MaxDcSpannung and the
            // module rating; MaxSystemSpgIsWR records which one applies. GetPictureNumber uses
            // this to choose figures 8 and 9.
            if (_mod[index].ZulaessigeSystemspannungModul < _wr.MaxDcSpannung)
            {
                _ergebnis.Multi[index].Max_system_Spannung = _mod[index].ZulaessigeSystemspannungModul;
                _ergebnis.Multi[index].MaxSystemSpgIsWR = false;
            }

            var openCircuitCheck = Check.CHECK_NONE;
            // A check stays NONE when the voltage is not positive, which happens when modules per
            // string is 0.
            if ((stringOpenCircuitVoltage > 0.0))
            {
                if (stringOpenCircuitVoltage <= _ergebnis.Multi[index].Max_system_Spannung)
                {
                    openCircuitCheck = Check.CHECK_OK;
                }
                else
                {
                    openCircuitCheck = Check.CHECK_NOK;
                }
            }

            _ergebnis.Multi[index].StringLeerlaufSpannungMax = Math.Round(stringOpenCircuitVoltage, 0);
            _ergebnis.Multi[index].StringLeerlaufSpannungMax_Check = openCircuitCheck;
            var mppMinCheck = Check.CHECK_NONE;
            // The minimum, maximum and design MPP voltages are all compared with the rounded
            // inverter minimum; being below it is a HINT.
            if (stringMppVoltageMin > 0.0)
            {
                if (stringMppVoltageMin < inverterMinMppVoltage)
                {
                    mppMinCheck = Check.CHECK_HINT;
                }
                else
                {
                    mppMinCheck = Check.CHECK_OK;
                }
            }

            _ergebnis.Multi[index].StringMPPSpannungMin = stringMppVoltageMin;
            _ergebnis.Multi[index].StringMPPSpannungMin_Check = mppMinCheck;
            var mppMaxCheck = Check.CHECK_NONE;
            if (stringMppVoltageMax > 0.0)
            {
                if (stringMppVoltageMax < inverterMinMppVoltage)
                {
                    mppMaxCheck = Check.CHECK_HINT;
                }
                else
                {
                    mppMaxCheck = Check.CHECK_OK;
                }
            }

            _ergebnis.Multi[index].StringMPPSpannungMax = stringMppVoltageMax;
            _ergebnis.Multi[index].StringMPPSpannungMax_Check = mppMaxCheck;
            var mppDesignCheck = Check.CHECK_NONE;
            if (stringMppVoltageDesign > 0.0)
            {
                if (stringMppVoltageDesign < inverterMinMppVoltage)
                {
                    mppDesignCheck = Check.CHECK_HINT;
                }
                else
                {
                    mppDesignCheck = Check.CHECK_OK;
                }
            }

            _ergebnis.Multi[index].StringMPPSpannungDesign = stringMppVoltageDesign;
            _ergebnis.Multi[index].StringMPPSpannungDesign_Check = mppDesignCheck;
            // The maximum generator current is strings times module MPP current. String power is
            // the nominal power of all the input's modules over 1000; 250 × 20 × 2/1000 = 10.
            _ergebnis.Multi[index].MaxMoeglGeneratorstrom = stringCount*_mod[index].MppStrom;
            _ergebnis.Multi[index].Stringleistung = nominalPower/1000.0;
            // The area adds 10 to each module dimension before dividing by 1000. Example: 1650 ×
            // 990 with 20 modules and 2 strings gives 1.66 × 1.0 × 40 = 66.4.
            _ergebnis.Multi[index].PVGenArea = Math.Round((((_mod[index].ModulLaenge + 10) / 1000.0) *
                                                           ((_mod[index].ModulBreite + 10)/1000.0)*modulesPerString)*stringCount, 1);
            // The voltage checks are reset to NONE only when both counts are 0; one nonzero count
            // keeps them.
            if ((_ergebnis.Multi[index].AnzahlModuleproString_berechnet != 0.0) ||
                (_ergebnis.Multi[index].AnzahlStrings_berechnet != 0.0))
            {
                return;
            }

            _ergebnis.Multi[index].StringMPPSpannungDesign_Check = Check.CHECK_NONE;
            _ergebnis.Multi[index].StringMPPSpannungMax_Check = Check.CHECK_NONE;
            _ergebnis.Multi[index].StringMPPSpannungMin_Check = Check.CHECK_NONE;
            _ergebnis.Multi[index].StringLeerlaufSpannungMax_Check = Check.CHECK_NONE;
        }

        private int GetPictureNumber(int index)
        {
            // Picks a figure number for one input through a chain in which later steps can
            // override earlier ones: 6 for open-circuit voltage over the system limit, 12 or 3 for
            // low MPP voltage, 7, 5 or 4 when the current is also too high, 8 or 9 when the module
            // rating sets the limit, 11 for Tripower short-circuit current, and 2 or 1 for a ratio
            // outside its range when nothing else applied. figureOutputValues receives the number
            // followed by its parameters.
            var pictureNumber = 0;
            var values = new ArrayList();
            if (_ergebnis.Multi[index].StringLeerlaufSpannungMax <= _ergebnis.Multi[index].Max_system_Spannung)
            {
                pictureNumber = 0;
            }
            else
            {
                pictureNumber = 6;
            }

            // The raised-grid test runs only when the inverter minimum MPP voltage depends on the
            // grid voltage. The grid voltage is raised by 10 %, but not above the working-range
            // maximum, and the minimum is interpolated as in CalcFunction3. Example: 230 gives
            // 253, capped to 250 with a range up to 250, so the minimum equals MinMppSpannungBis.
            if (_wr.MinMppSpannungVon != _wr.MinMppSpannungBis)
            {
                double raisedGridVoltage;
                if ((_wr.Netzspannung*1.1) > _wr.ArbeitsbereichNetzspannungBis)
                {
                    raisedGridVoltage = _wr.ArbeitsbereichNetzspannungBis;
                }
                else
                {
                    raisedGridVoltage = (_wr.Netzspannung*1.1);
                }

                var minMppVoltageAtRaisedGrid = _wr.MinMppSpannungVon +
                           ((raisedGridVoltage - _wr.ArbeitsbereichNetzspannungVon)*
                            (_wr.MinMppSpannungBis - _wr.MinMppSpannungVon)/
                            (_wr.ArbeitsbereichNetzspannungBis - _wr.ArbeitsbereichNetzspannungVon));
                if (_ergebnis.Multi[index].StringMPPSpannungMin < minMppVoltageAtRaisedGrid && pictureNumber != 6)
                {
                    pictureNumber = 12;
                }
            }

            // An MPP voltage below V_Inv_MPP_min overrides 12 with 3 but never replaces 6.
            if ((_ergebnis.Multi[index].StringMPPSpannungMin > 0.0) &&
                (_ergebnis.Multi[index].StringMPPSpannungMin < _ergebnis.V_Inv_MPP_min) && pictureNumber != 6)
            {
                pictureNumber = 3;
            }

            if ((_ergebnis.Multi[index].StringMPPSpannungDesign > 0.0) &&
                (_ergebnis.Multi[index].StringMPPSpannungDesign < _ergebnis.V_Inv_MPP_min) && pictureNumber != 6)
            {
                pictureNumber = 3;
            }

            // Too much generator current combines with the voltage result: 6 becomes 7, 3 becomes
            // 5, and 0 or 12 become 4.
            if (_ergebnis.Multi[index].MaxMoeglGeneratorstrom > _ergebnis.Multi[index].MaxDcStromWR)
            {
                switch (pictureNumber)
                {
                    case 6:
                        pictureNumber = 7;
                        break;

                    case 3:
                        pictureNumber = 5;
                        break;

                    default:
                        pictureNumber = 4;
                        break;
                }
            }

            // When the module rating is below the inverter's limit, the over-voltage figures 6 and
            // 7 become 8 and 9.
            if ((_ergebnis.Multi[index].Max_system_Spannung < _wr.MaxDcSpannung) && (pictureNumber == 6))
            {
                pictureNumber = 8;
            }

            if ((_ergebnis.Multi[index].Max_system_Spannung < _wr.MaxDcSpannung) && (pictureNumber == 7))
            {
                pictureNumber = 9;
            }

            // For Tripower inverters, the first input in input order (not only this one) whose
            // short-circuit current times strings exceeds its limit forces 11 and appends that
            // input's index, current and limit. A limit of −999 skips the input.
            if (_wr.IsTripower)
            {
                for (var i = 0; i < _wr.GetrennteEingaenge; i++)
                {
                    if (_wr.MaxDcStromKurzschluss[i] != -999d)
                    {
                        if ((_mod[i].Kurzschlussstrom*_ergebnis.Multi[i].AnzahlStrings_berechnet) >
                            _wr.MaxDcStromKurzschluss[i])
                        {
                            pictureNumber = 11;
                            values.Add((double) i);
                            values.Add(_mod[i].Kurzschlussstrom*_ergebnis.Multi[i].AnzahlStrings_berechnet);
                            values.Add(_wr.MaxDcStromKurzschluss[i]);
                            break;
                        }
                    }
                }
            }

            // The lower ratio limit is the location value plus the inverter offset, unless the
            // offset is −999. Example: 85 and −5 give 80; a ratio of 78 then sets HINT, turns 0
            // into 2 and appends 80.
            double lowerRatioLimit = _location.Nennleistungsverhaeltnis_von;
            if (_wr.DeltaNennleistungverhaeltnisVon != -999d)
            {
                lowerRatioLimit += _wr.DeltaNennleistungverhaeltnisVon;
            }

            if (_ergebnis.Nennleistungsverhaeltnis < lowerRatioLimit)
            {
                if (pictureNumber == 0)
                {
                    pictureNumber = 2;
                }

                _ergebnis.Nennleistungsverhaeltnis_Check = Check.CHECK_HINT;
                values.Add((double) lowerRatioLimit);
            }
            else if (_ergebnis.Nennleistungsverhaeltnis > _location.Nennleistungsverhaeltnis_bis)
            {
                if (pictureNumber == 0)
                {
                    pictureNumber = 1;
                }

                _ergebnis.Nennleistungsverhaeltnis_Check = Check.CHECK_HINT;
                values.Add((double) _location.Nennleistungsverhaeltnis_bis);
            }
            else
            {
                _ergebnis.Nennleistungsverhaeltnis_Check = Check.CHECK_OK;
                values.Add((double) lowerRatioLimit);
                values.Add((double) _location.Nennleistungsverhaeltnis_bis);
            }

            // Both branches put the picture number first, followed by any parameters added above.
            if (values.Count == 0)
            {
                values.Add((double) pictureNumber);
            }
            else
            {
                values.Insert(0, (double) pictureNumber);
            }

            // figureOutputValues is replaced on every call, so after CalcFunction6 the last
            // input's array is what remains.
            _ergebnis.figureOutputValues = new double[values.Count];
            values.CopyTo(_ergebnis.figureOutputValues);
            return pictureNumber;
        }

        /// <summary>
        ///   Abort Function 8 (CalcFunction8)
        /// </summary>
        public void AbortFunc8()
        {
            // CalcFunction8 checks this once per weather step and, after stopping, still computes
            // its results from the steps done so far.
            _abortFunc8 = true;
        }

        /// <summary>
        ///   CalcFunction8
        /// </summary>
        public void CalcFunction8()
        {
            // Simulates a year step by step from the per-step MPP values of CalcFunction12: DC
            // power, cable losses, inverter voltage limits and efficiency, and AC power. From
            // these it derives efficiencies, energy, yield and performance ratio. The guard
            // returns early, leaving earlier results in place, when the weather series is longer
            // than the MPP or irradiance arrays, or when the inverter count is 0.
            _abortFunc8 = false;
            if (_wetter.Temp.Length > _ergebnis.CountMPP ||
                _wetter.Temp.Length > _multiAngles[0].Rad_PV_surface.Length ||
                _ergebnis.AnzahlDerWechselrichter == 0)
            {
                return;
            }

            var dcCableRelevance = 1;
            var acCableRelevance = 0;
            // Only DC cable slot 0's flag decides for all inputs; the relevance values are 0 or 1
            // and multiply the losses.
            if (S_KabelDC[0].RelevantForCalc)
            {
                dcCableRelevance = 1;
            }
            else
            {
                dcCableRelevance = 0;
            }

            if (S_KabelAC.RelevantForCalc)
            {
                acCableRelevance = 1;
            }
            else
            {
                acCableRelevance = 0;
            }


            // empty array/null (from calc-function: CalcFkt_12 & CalcFkt_06), so no calculation is possible!
            for (var i = 0; i < _wr.GetrennteEingaenge; i++)
            {
                if ((_multiAngles[i].I_MPP == null) ||
                    (_multiAngles[i].V_MPP == null) ||
                    (_multiAngles[i].eta_PV == null))
                    return;
            }


            // String-Values
            var mppCurrent = 0.0;
            var mppVoltage = 0.0;
            var moduleEfficiency = 0.0;
            // leerlaufspg holds, per step, the summed MPP power of all inputs (current × voltage ×
            // modules per string × strings).
            var leerlaufspg = new double[_multiAngles[0].Rad_PV_surface.Length];
            leerlaufspg[0] = 0;
            var inverter = new double[_multiAngles[0].Rad_PV_surface.Length];
            var availableDcEnergy = 0.0;
            var inverter2 = new double[_multiAngles[0].Rad_PV_surface.Length];
            var acceptedDcEnergy = 0.0;
            var cableLossEnergy = 0.0;
            var res = new double[_multiAngles[0].Rad_PV_surface.Length];
            var moduleEfficiencySum = 0.0;
            var activeStepCount = 0.0;
            // nominal DC power of the inverter
            var nominalDcPower = _wr.AcNennLeistung/(_wr.WirkungsgradNen/100.0);
            var inverterAcEnergy = 0.0;
            var inverterDcEnergy = 0.0;
            var pV = new double[_multiAngles[0].Rad_PV_surface.Length];
            var lossAC = new double[_multiAngles[0].Rad_PV_surface.Length];
            _angles.Rad_PV_surface_year = 0.0;
            var lowLoadFactor = 1.0;
            var dcCablePowerLoss = 0.0;
            var dcCableVoltageDrop = 0.0;
            var averageStringVoltage = 0.0;
            var stepIrradiance = 0.0;
            var irradianceSum = 0.0;
            var mppPower = 0.0;
            var modulesPerString = 0.0;
            var stringCount = 0.0;
            var stcReferenceEnergy = 0.0;
            // ar is the step length in minutes, and energies are power times ar/60; with 15-minute
            // steps each step adds a quarter of its power.
            double ar = _location.Delta_time;
            var relativeLoad = 0.0;
            for (var i = 0; i < _wetter.Temp.Length; i++)
            {
                if (_abortFunc8)
                {
                    // Time is 2 much - calculation must stop!
                    break;
                }

                dcCablePowerLoss = 0.0;
                averageStringVoltage = 0.0;
                stepIrradiance = 0.0;
                dcCableVoltageDrop = 0.0;
                if (_wr.IsMultistring)
                {
                    // v counts the inputs that have strings; the voltage drop, the average string
                    // voltage and the efficiency sum are averaged over it.
                    var v = 0;
                    for (var mod = 0; mod < _wr.GetrennteEingaenge; mod++)
                    {
                        if (_ergebnis.Multi[mod].AnzahlStrings_berechnet != 0.0)
                            v++;
                    }

                    for (var j = 0; j < _wr.GetrennteEingaenge; j++)
                    {
                        //current MPP
                        mppCurrent = _multiAngles[j].I_MPP[i];
                        // Voltage MPP
                        mppVoltage = _multiAngles[j].V_MPP[i];
                        // Efficiency modul
                        moduleEfficiency = _multiAngles[j].eta_PV[i];
                        modulesPerString = _ergebnis.Multi[j].AnzahlModuleproString_berechnet;
                        stringCount = _ergebnis.Multi[j].AnzahlStrings_berechnet;
                        // MPP power is added for every input; inputs without strings contribute 0
                        // through the factors.
                        leerlaufspg[i] += (mppCurrent*mppVoltage*modulesPerString*stringCount);
                        // dcCableVoltageDrop is the voltage drop on the DC cables and dcCablePowerLoss the power loss I²R.
                        // Both are multiplied by 0 when DC cables are not relevant.
                        dcCableVoltageDrop += (((dcCableRelevance*_kabelDC[j].R_Loss*mppCurrent)*stringCount)/v);
                        dcCablePowerLoss += ((dcCableRelevance*Math.Pow((mppCurrent*stringCount), 2.0))*_kabelDC[j].R_Loss);
                        averageStringVoltage += ((mppVoltage*modulesPerString)/v);
                        stepIrradiance += _multiAngles[j].Rad_PV_surface[i];

                        // stcReferenceEnergy is the energy the modules would deliver at STC
                        // efficiency with this irradiance; it is the divisor of PerformanceRatio.
                        stcReferenceEnergy += _multiAngles[j].Rad_PV_surface[i]*
                                 (_mod[j].ModulBreite/1000.0)*(_mod[j].ModulLaenge/1000.0)*
                                 modulesPerString*stringCount // Module/str. * str. A
                                 * (_mod[j].StcWirkungsgrad/100.0) // Modul-Effizienz für STC in % zu %
                                 * (ar/60.0); // average minutes of measure period

                        moduleEfficiencySum += (_multiAngles[j].eta_PV[i]/v);
                    } // close loop multi-input

                    availableDcEnergy += (leerlaufspg[i]*(ar/60.0));
                    irradianceSum += stepIrradiance;
                    // The inverter only runs when the MPP power minus the DC cable loss exceeds
                    // its own consumption; otherwise every value of the step is 0.
                    if (leerlaufspg[i] - dcCablePowerLoss > _wr.EigenverbrauchBeiBetrieb)
                    {
                        inverter[i] = leerlaufspg[i];
                        for (var x = 0; x < _wr.GetrennteEingaenge; x++)
                        {
                            mppCurrent = _multiAngles[x].I_MPP[i];
                            mppVoltage = _multiAngles[x].V_MPP[i];
                            moduleEfficiency = _multiAngles[x].eta_PV[i];
                            // The open-circuit voltage of one module at this step's module
                            // temperature, as in help_Function_12.
                            var openCircuitVoltage = _mod[x].LlSpg_inclTol*(1.0 +
                                                               ((_mod[x].TemperaturkoeffizientLeerlaufspannung/100)*
                                                                ((_multiAngles[x].Temp_PV[i] - 25.0))));
                            modulesPerString = _ergebnis.Multi[x].AnzahlModuleproString_berechnet;
                            stringCount = _ergebnis.Multi[x].AnzahlStrings_berechnet;
                            // If an input's string open-circuit voltage minus the cable drop
                            // exceeds MaxDcSpannung, the step's powers and efficiency are zeroed.
                            if ((openCircuitVoltage*modulesPerString) - dcCableVoltageDrop > _wr.MaxDcSpannung)
                            {
                                // WR wird abgeschaltet, wenn die PV Spannung überschritten wird
                                _multiAngles[x].eta_PV[i] = 0.0;
                                inverter2[i] = 0.0;
                                pV[i] = 0.0;
                                res[i] = 0.0;
                                inverter[i] = 0.0;
                                lossAC[i] = 0.0;
                                dcCablePowerLoss = 0.0;
                            }
                            else if ((mppVoltage*modulesPerString) - dcCableVoltageDrop < _ergebnis.V_Inv_MPP_min && modulesPerString > 0.0 && stringCount > 0.0)
                            {
                                // fixe MPP-punkte sind zu kühl: 
                                mppPower = mppCurrent*mppVoltage*modulesPerString*stringCount;
                                // Below the inverter minimum, the operating point moves up to the
                                // minimum plus the cable drop, the current is recomputed, and
                                // inverter[i] swaps this input's MPP power for the power at the
                                // new point. Example: 10 modules, minimum 300 and drop 2 give 30.2
                                // per module.
                                mppVoltage = (_ergebnis.V_Inv_MPP_min + dcCableVoltageDrop)/modulesPerString;
                                calc_PVPowerNew(x, i, mppVoltage, out mppCurrent, out moduleEfficiency);
                                inverter[i] += -mppPower + (mppCurrent*mppVoltage*modulesPerString*stringCount);
                            }
                            // fixe MPP-punke sind zu warm:
                            else if ((mppVoltage*modulesPerString) - dcCableVoltageDrop > _wr.MaxMppSpannung && modulesPerString > 0.0 && stringCount > 0.0)
                            {
                                mppPower = mppCurrent*mppVoltage*modulesPerString*stringCount;
                                // Above MaxMppSpannung the operating point moves down to that
                                // limit plus the drop in the same way.
                                mppVoltage = (_wr.MaxMppSpannung + dcCableVoltageDrop)/modulesPerString;
                                calc_PVPowerNew(x, i, mppVoltage, out mppCurrent, out moduleEfficiency);
                                inverter[i] += -mppPower + (mppCurrent*mppVoltage*modulesPerString*stringCount);
                            }
                        }

                        // Leistung nach DC-verkabelung - liegt die Leistung im MPP-Bereich des WR's???
                        if ((inverter[i] - dcCablePowerLoss > 0.0) && (inverter[i] - dcCablePowerLoss <= _wr.MaxDcLeistung))
                        {
                            // Power after cable loss within (0, MaxDcLeistung] is passed on, and
                            // the accepted energy counts it before the loss. Above the limit, the
                            // inverter input is capped at MaxDcLeistung and inverter[i] is reduced
                            // to the cap plus the loss; the energy cut off this way lowers
                            // Energienutzungsfaktor.
                            inverter2[i] = inverter[i] - dcCablePowerLoss;
                            acceptedDcEnergy += (inverter[i]*(ar/60.0));
                        }
                        else if (inverter[i] - dcCablePowerLoss > _wr.MaxDcLeistung)
                        {
                            inverter2[i] = _wr.MaxDcLeistung;
                            inverter[i] = dcCablePowerLoss + _wr.MaxDcLeistung;
                            acceptedDcEnergy += ((dcCablePowerLoss + _wr.MaxDcLeistung)*(ar/60.0));
                        }
                        else // WR ist im standby - keine leistung vorhanden
                        {
                            // These eta_PV writes go into the arrays CalcFunction12 filled, so
                            // those entries stay 0 until CalcFunction12 runs again.
                            _multiAngles[0].eta_PV[i] = 0.0;
                            inverter[i] = 0.0;
                            inverter2[i] = 0.0;
                            pV[i] = 0.0;
                            res[i] = 0.0;
                            lossAC[i] = 0.0;
                            dcCablePowerLoss = 0.0;
                            averageStringVoltage = 0.0;
                        }

                        /* WR-Nutzungsgrad */
                        relativeLoad = inverter2[i]/nominalDcPower;
                        if (relativeLoad < 0.2)
                        {
                            lowLoadFactor = 0.97;
                        }
                        else
                        {
                            lowLoadFactor = 1.0;
                        }

                        // A k0 of −998 or below selects the fixed WirkungsgradEu. Otherwise
                        // efficiency is (p − k0 − k1·p − k2·p²)/p; for example p 0.5, k0 0.01, k1
                        // 0.02 and k2 0.03 give 0.4725/0.5 = 0.945.
                        if (_wr.k0 <= -998)
                        {
                            res[i] = _wr.WirkungsgradEu;
                        }
                        else
                        {
                            res[i] = (relativeLoad - _wr.k0 - (_wr.k1*relativeLoad) - (_wr.k2*Math.Pow(relativeLoad, 2.0)))/relativeLoad;
                        }

                        // Each volt between the nominal DC voltage and the average string voltage
                        // plus drop costs 0.005/100 of efficiency; 100 volts cost 0.005.
                        res[i] = res[i] - ((Math.Abs(_wr.DCNennbetriebsspannung - averageStringVoltage - dcCableVoltageDrop)*0.005)/100.0);

                        // A non-positive efficiency means no feed-in for the step, and all of its
                        // powers are cleared.
                        if (res[i] <= 0.0)
                        {
                            // WR liefert keine Leistung am Netz.
                            res[i] = 0.0;
                            _multiAngles[0].eta_PV[i] = 0.0;
                            inverter[i] = 0.0;
                            inverter2[i] = 0.0;
                            pV[i] = 0.0;
                            lossAC[i] = 0.0;
                            dcCablePowerLoss = 0.0;
                        }

                        if (res[i] > 0.0)
                        {
                            activeStepCount++;
                        }

                        // AC output is DC input times efficiency times the low-load factor. The AC
                        // cable loss is R · (P/grid voltage)², multiplied by 0 when the AC cable
                        // is not relevant. Example: 4000 at 230 with 0.2 ohm gives 0.2 · 17.39² ≈
                        // 60.5.
                        pV[i] = inverter2[i]*res[i]*lowLoadFactor;
                        lossAC[i] = acCableRelevance*_kabelAC.R_Loss*Math.Pow(pV[i]/_wr.Netzspannung, 2.0);
                    }
                    else
                    {
                        inverter[i] = 0.0;
                        _multiAngles[0].eta_PV[i] = 0.0;
                        inverter2[i] = 0.0;
                        pV[i] = 0.0;
                        res[i] = 0.0;
                        lossAC[i] = 0.0;
                        dcCablePowerLoss = 0.0;
                    }
                } // END MULTI INPUT
                else
                {
                    // The single-input path does the same for input 0, but it computes the cable
                    // drop and loss only once the power exceeds self-consumption, and it takes the
                    // loss from the possibly moved operating point.
                    mppCurrent = _multiAngles[0].I_MPP[i];
                    mppVoltage = _multiAngles[0].V_MPP[i];
                    moduleEfficiency = _multiAngles[0].eta_PV[i];

                    modulesPerString = _ergebnis.Multi[0].AnzahlModuleproString_berechnet;
                    stringCount = _ergebnis.Multi[0].AnzahlStrings_berechnet;
                    leerlaufspg[i] = (mppCurrent*mppVoltage*modulesPerString*stringCount);

                    stcReferenceEnergy += _multiAngles[0].Rad_PV_surface[i]*
                             (_mod[0].ModulBreite/1000.0)*(_mod[0].ModulLaenge/1000.0)*
                             modulesPerString*stringCount
                             * (_mod[0].StcWirkungsgrad/100.0)
                             * (ar/60.0); // average minutes of measure period

                    availableDcEnergy += (leerlaufspg[i]*ar/60.0);
                    irradianceSum += _multiAngles[0].Rad_PV_surface[i];
                    if (leerlaufspg[i] > _wr.EigenverbrauchBeiBetrieb)
                    {
                        // The voltage drop is R_Loss times the string current (MPP current ×
                        // strings), or 0 when the DC cable is not relevant.
                        dcCableVoltageDrop = dcCableRelevance*_kabelDC[0].R_Loss*mppCurrent*stringCount;
                        var openCircuitVoltage = _mod[0].LlSpg_inclTol*(1.0 +
                                                           ((_mod[0].TemperaturkoeffizientLeerlaufspannung/100)*
                                                            ((_multiAngles[0].Temp_PV[i] - 25.0))));

                        if ((openCircuitVoltage*modulesPerString) - dcCableVoltageDrop > _wr.MaxDcSpannung)
                        {
                            // WR wird abgeschaltet, wenn die PV Spannung überschritten wird
                            mppCurrent = 0.0;
                            mppVoltage = 0.0;
                            _multiAngles[0].eta_PV[i] = 0.0;
                            inverter2[i] = 0.0;
                            pV[i] = 0.0;
                            res[i] = 0.0;
                            lossAC[i] = 0.0;
                            dcCablePowerLoss = 0.0;
                        }
                        else if ((mppVoltage*modulesPerString) - dcCableVoltageDrop < _ergebnis.V_Inv_MPP_min)
                        {
                            // fixe MPP-punkte sind zu kühl: 
                            mppVoltage = (_ergebnis.V_Inv_MPP_min + dcCableVoltageDrop)/modulesPerString;
                            calc_PVPowerNew(0, i, mppVoltage, out mppCurrent, out moduleEfficiency);
                        }
                        // fixe MPP-punke sind zu warm:
                        else if ((mppVoltage*modulesPerString) - dcCableVoltageDrop > _wr.MaxMppSpannung)
                        {
                            mppVoltage = (_wr.MaxMppSpannung + dcCableVoltageDrop)/modulesPerString;
                            calc_PVPowerNew(0, i, mppVoltage, out mppCurrent, out moduleEfficiency);
                        }

                        // The DC power is recomputed from the possibly moved operating point;
                        // after a shutdown for over-voltage, current and voltage are 0 and so is
                        // the power.
                        inverter[i] = (mppCurrent*mppVoltage*modulesPerString*stringCount);

                        // Verluste in den Zuleitungen
                        dcCablePowerLoss = dcCableRelevance*Math.Pow((mppCurrent*stringCount), 2.0)*_kabelDC[0].R_Loss;

                        // Leistung nach DC-verkabelung - liegt die Leistung im MPP-Bereich des WR's???
                        if ((inverter[i] - dcCablePowerLoss > 0.0) && (inverter[i] - dcCablePowerLoss <= _wr.MaxDcLeistung))
                        {
                            inverter2[i] = inverter[i] - dcCablePowerLoss;
                            acceptedDcEnergy += (inverter[i]*(ar/60.0));
                        }
                        else if (inverter[i] - dcCablePowerLoss > _wr.MaxDcLeistung)
                        {
                            inverter2[i] = _wr.MaxDcLeistung;
                            inverter[i] = dcCablePowerLoss + _wr.MaxDcLeistung;
                            acceptedDcEnergy += ((dcCablePowerLoss + _wr.MaxDcLeistung)*(ar/60.0));
                        }
                        else // WR ist im standby - keine leistung vorhanden
                        {
                            mppCurrent = 0.0;
                            mppVoltage = 0.0;
                            _multiAngles[0].eta_PV[i] = 0.0;
                            inverter[i] = 0.0;
                            inverter2[i] = 0.0;
                            pV[i] = 0.0;
                            res[i] = 0.0;
                            lossAC[i] = 0.0;
                            dcCablePowerLoss = 0.0;
                        }

                        /* WR-Nutzungsgrad */
                        relativeLoad = inverter2[i]/nominalDcPower;
                        if (relativeLoad < 0.2)
                        {
                            lowLoadFactor = 0.97;
                        }
                        else
                        {
                            lowLoadFactor = 1.0;
                        }

                        if (_wr.k0 <= -998)
                        {
                            res[i] = _wr.WirkungsgradEu;
                        }
                        else
                        {
                            res[i] = (relativeLoad - _wr.k0 - (_wr.k1*relativeLoad) - (_wr.k2*Math.Pow(relativeLoad, 2.0)))/relativeLoad;
                        }

                        res[i] = res[i] -
                                 ((Math.Abs(_wr.DCNennbetriebsspannung - mppVoltage*modulesPerString - dcCableVoltageDrop)*0.005)/100.0);

                        if (res[i] < 0.0)
                        {
                            // WR liefert keine Leistung am Netz.
                            _multiAngles[0].eta_PV[i] = 0.0;
                            res[i] = 0.0;
                            inverter[i] = 0.0;
                            inverter2[i] = 0.0;
                            pV[i] = 0.0;
                            lossAC[i] = 0.0;
                            dcCablePowerLoss = 0.0;
                        }

                        if (res[i] > 0.0)
                        {
                            activeStepCount++;
                        }

                        pV[i] = inverter2[i]*res[i]*lowLoadFactor;
                        lossAC[i] = acCableRelevance*_kabelAC.R_Loss*Math.Pow(pV[i]/_wr.Netzspannung, 2.0);
                        // Here the efficiency sum gets only steps that passed the consumption
                        // test; the multistring path adds every step.
                        moduleEfficiencySum += _multiAngles[0].eta_PV[i];
                    }
                    else
                    {
                        _multiAngles[0].eta_PV[i] = 0.0;
                        inverter[i] = 0.0;
                        inverter2[i] = 0.0;
                        pV[i] = 0.0;
                        res[i] = 0.0;
                        lossAC[i] = 0.0;
                        dcCablePowerLoss = 0.0;
                    }
                } // END single String

                // Energy sums grow on every step; the cable loss includes the DC part only where
                // the step did not reset it.
                inverterDcEnergy += inverter2[i]*ar/60.0;
                inverterAcEnergy += pV[i]*ar/60.0;
                cableLossEnergy += (lossAC[i] + dcCablePowerLoss)*ar/60.0;

                // Rad_PV_surface_year is rewritten on each step with the running sum, so it ends
                // as the total plane irradiance of the steps processed.
                _angles.Rad_PV_surface_year = irradianceSum;
            }

            // activeStepCount counts steps with positive inverter efficiency; if none, this divides by zero.
            _ergebnis.PV_Nutzungsgrad = Math.Round(((moduleEfficiencySum*100.0)/activeStepCount), 1);
            // Inverter efficiency is AC energy over DC energy after cable loss, in percent.
            _ergebnis.WR_Nutzungsgrad = Math.Round(100.0*inverterAcEnergy/inverterDcEnergy, 1);

            var check = Check.CHECK_NONE;
            // Energienutzungsfaktor is accepted DC energy over available MPP energy, in percent.
            // 99.8 or more is OK, so clipping or off-time below that gives a HINT.
            var energyUsageFactor = Math.Round(((acceptedDcEnergy/availableDcEnergy)*100.0), 1);
            if (energyUsageFactor >= 99.8)
            {
                check = Check.CHECK_OK;
            }
            else
            {
                check = Check.CHECK_HINT;
            }

            // Energienutzungsfaktor: Rechengenauigkeit
            _ergebnis.Energienutzungsfaktor = energyUsageFactor;
            _ergebnis.Energienutzungsfaktor_Check = check;

            _ergebnis.WR_GesamtDCPowerkW = (_ergebnis.WR_DCLeistung*_ergebnis.AnzahlDerWechselrichter);
            _ergebnis.WR_GesamtACPowerkW = (_ergebnis.WR_ACLeistung*_ergebnis.AnzahlDerWechselrichter);
            // PerformanceRatio is 97 times the AC energy over the STC reference energy, rounded to
            // one decimal.
            _ergebnis.PerformanceRatio = Math.Round(((97.0*inverterAcEnergy)/((stcReferenceEnergy))),
                1);
            // Grid feed-in and specific yield both take 95 % of the AC energy net of cable losses,
            // times the inverter count; feed-in divides by 1000, the yield by NennleistungPV ×
            // 1000. Example: 5,100,000 net, one inverter and NennleistungPV 5.5 give 4845 and 881.
            _ergebnis.EnergyFeedIntoGrid = Math.Round(((0.95*(inverterAcEnergy - cableLossEnergy)*
                                                        _ergebnis.AnzahlDerWechselrichter)/
                                                       1000.0), 1);

            _ergebnis.Energieertrag = Math.Round(((0.95*(inverterAcEnergy - cableLossEnergy)*
                                                   _ergebnis.AnzahlDerWechselrichter)/
                                                  (_ergebnis.NennleistungPV*1000.0)), 0);

            // Cable losses in percent of the accepted DC energy.
            _ergebnis.Cablelosses = Math.Round((100.0*cableLossEnergy)/acceptedDcEnergy
                , 1);

            if (_ergebnis.WR_Nutzungsgrad < 0.0)
            {
                _ergebnis.WR_Nutzungsgrad = 0.0;
            }

            if (_ergebnis.Energienutzungsfaktor < 0.0)
            {
                _ergebnis.Energienutzungsfaktor = 0.0;
            }
            else if (_ergebnis.Energienutzungsfaktor > 100.0)
            {
                // not allowed
                _ergebnis.Energienutzungsfaktor = 100.0;
            }

            if (_ergebnis.PerformanceRatio < 0.0)
            {
                _ergebnis.PerformanceRatio = 0.0;
            }

            if (_ergebnis.EnergyFeedIntoGrid < 0.0)
            {
                _ergebnis.EnergyFeedIntoGrid = 0.0;
            }

            if (_ergebnis.Energieertrag < 0.0)
            {
                _ergebnis.Energieertrag = 0.0;
            }

            if (_ergebnis.Cablelosses < 0.0)
            {
                _ergebnis.Cablelosses = 0.0;
            }

            // A yield of 0 or below zeroes the derived percentages, so a run without feed-in
            // reports no efficiencies.
            if (_ergebnis.Energieertrag <= 0.0)
            {
                _ergebnis.WR_Nutzungsgrad = 0.0;
                _ergebnis.Energienutzungsfaktor = 0.0;
                _ergebnis.Cablelosses = 0.0;
                _ergebnis.PerformanceRatio = 0.0;
            }
        }

        private double calcNewISolar(double I_PV, double I_MPP, double U_PV, double U_MPP, double U_0)
        {
            var result = I_PV;
            var pvPower = I_PV*U_PV;
            var mppPower =
                (I_MPP*U_MPP);
            if (pvPower > mppPower)
            {
                result = (((mppPower/U_PV)*
                           (1.0 - ((U_PV - U_MPP)/(U_0 - U_MPP)))));
            }

            if (result > I_MPP)
            {
                result = (I_MPP*(1.0 - ((U_PV - U_MPP)/U_MPP)));
            }

            return result;
        }

        private void calc_PVPowerNew(int modindex, int weatherindex, double V_PV, out double I_PV, out double eta)
        {
            // Recomputes the current of input modindex at a forced per-module voltage V_PV, with
            // the same diode model and factors as help_Function_12 for this step. A negative
            // current or voltage gives 0. A point above the stored MPP power is pulled onto a line
            // falling from MPP power at v_MPP to 0 at the open-circuit voltage, and currents above
            // I_MPP are reduced in proportion to how far V_PV lies beyond v_MPP. eta is the
            // resulting power over irradiance times module area.
            var I_mpp = _multiAngles[modindex].I_MPP[weatherindex];
            var v_MPP = _multiAngles[modindex].V_MPP[weatherindex];

            var photoCurrent = _ergebnis.Multi[modindex].ModuleKurzschlussstrom*
                      (_multiAngles[modindex].Rad_PV_surface[weatherindex]/1000.0);
            var openCircuitVoltage = 0.0;
            openCircuitVoltage = (_mod[modindex].LlSpg_inclTol*
                    (1.0 +
                     (((_mod[modindex].TemperaturkoeffizientLeerlaufspannung/100)*
                       ((_multiAngles[modindex].Temp_PV[weatherindex] - 25.0))))));

            I_PV = (photoCurrent - (_multiAngles[modindex].I_0)*
                    (Math.Exp(V_PV/(_multiAngles[modindex].Modul_coeff*openCircuitVoltage)) - 1.0));

            if ((I_PV < 0.0) || (V_PV < 0.0))
            {
                V_PV = 0.0;
                I_PV = 0.0;
            }
            else if (I_PV*V_PV > I_mpp*v_MPP)
            {
                var mppPower = I_mpp*v_MPP;
                I_PV = ((mppPower - (mppPower*((V_PV - v_MPP)/(openCircuitVoltage - v_MPP))))/V_PV);
            }

            if (I_PV > I_mpp)
            {
                I_PV = (I_mpp - (I_mpp*((V_PV - v_MPP)/v_MPP)));
            }

            eta = ((I_PV*V_PV)/
                   ((_multiAngles[modindex].Rad_PV_surface[weatherindex]*(_mod[modindex].ModulBreite/1000.0))*
                    (_mod[modindex].ModulLaenge/1000.0)));
        }

        /// <summary>
        ///   CalcFunction4
        /// </summary>
        public void CalcFunction4()
        {
            // First sets the allowed modules per string from the voltage limits. The minimum is
            // PVSpannungsbereichMppMin over the module's minimum MPP voltage, rounded up; the
            // maximum is the system limit over the module's open-circuit voltage, rounded down.
            // Example: 200/30.5 gives 7 and 1000/44.1 gives 22.
            var max_system_Spannung = _wr.MaxDcSpannung;
            if (_mod[0].ZulaessigeSystemspannungModul < _wr.MaxDcSpannung)
            {
                max_system_Spannung = _mod[0].ZulaessigeSystemspannungModul;
            }

            _ergebnis.AnzahlModuleproStringMin = (int) Math.Ceiling(_wr.PVSpannungsbereichMppMin/
                                                                    _multiAngles[0].ModuleMPPSpannung_min);
            if (_ergebnis.AnzahlModuleproStringMin < 1)
            {
                _ergebnis.AnzahlModuleproStringMin = 1;
            }

            _ergebnis.AnzahlModuleproStringMax = (int) Math.Floor((max_system_Spannung/
                                                                   _multiAngles[0].ModuleLeerlaufSpannung));
            if (_ergebnis.AnzahlModuleproStringMax < 1)
            {
                _ergebnis.AnzahlModuleproStringMax = 1;
            }

            // If the range is empty, the minimum is lowered to the maximum, so
            // FindOptimumForStrings never receives a minimum above the maximum.
            if (_ergebnis.AnzahlModuleproStringMax < _ergebnis.AnzahlModuleproStringMin)
            {
                _ergebnis.AnzahlModuleproStringMin = _ergebnis.AnzahlModuleproStringMax;
            }

            // The layout is kept as it is when the caller set it (flag false), when there are no
            // inputs, or when the inverter count is 0.
            if (!_ergebnis.AnzStringModuleIsFromCalcLib || _wr.GetrennteEingaenge == 0 ||
                _ergebnis.AnzahlDerWechselrichter == 0)
                return;

            var maxStringCounts = new int[_wr.GetrennteEingaenge];
            for (var i = 0; i < _wr.GetrennteEingaenge; i++)
            {
                // Each input's string limit comes from its current limits, with −999 falling back
                // to input 0's DC current. The per-input counts are cleared before the search.
                maxStringCounts[i] = CC_Formula.calcMaxCountStrings(
                    _wr.MaxDcStrom[i] != -999 ? _wr.MaxDcStrom[i] : _wr.MaxDcStrom[0],
                    _wr.MaxDcStromKurzschluss[i],
                    _mod[i].MppStrom, _mod[i].Kurzschlussstrom);

                _ergebnis.Multi[i].AnzahlModuleproString_berechnet = 0.0;
                _ergebnis.Multi[i].AnzahlStrings_berechnet = 0.0;
            }

            var stringCounts = new int[_wr.GetrennteEingaenge]; // Anzahl an Strings
            var modulesPerString = new int[_wr.GetrennteEingaenge]; // Anzahl an Modulen pro String
            int differences;
            // bestDeviation is the best deviation so far, from the per-inverter module target.
            var bestDeviation = (int) (_angles.N_PV_Module/_ergebnis.AnzahlDerWechselrichter);
            _ergebnis.AnzahPVModulen_berechnet = 0.0;
            int placedModules;
            var maxStrings = maxStringCounts[0];
            do
            {
                placedModules = 0;
                // Each round starts from the per-inverter target (N_PV_Module over inverters,
                // truncated) and gives each input what the inputs before it left over. An input is
                // searched only while more than the minimum string length remains; otherwise input
                // 0 gets one string of everything left (at least 1) and later inputs get nothing.
                differences = (int) (_angles.N_PV_Module/_ergebnis.AnzahlDerWechselrichter);
                for (var i = 0; i < _wr.GetrennteEingaenge; i++)
                {
                    if (i > 0)
                    {
                        maxStrings = maxStringCounts[i];
                    }

                    stringCounts[i] = 0;
                    modulesPerString[i] = 0;
                    if (differences > _ergebnis.AnzahlModuleproStringMin)
                    {
                        var maxDCStromWR = (_wr.MaxDcStrom[i] != -999 ? _wr.MaxDcStrom[i] : _wr.MaxDcStrom[0]);
                        FindOptimumForStrings(differences, _ergebnis.AnzahlModuleproStringMin,
                            _ergebnis.AnzahlModuleproStringMax, maxStrings,
                            _mod[i].MppStrom, maxDCStromWR, _ergebnis.WR_DCLeistung,
                            _multiAngles[i].ModuleMPPSpannung_Design, _wr.DCNennbetriebsspannung, true,
                            ref modulesPerString[i], ref stringCounts[i]);
                    }
                    else if (i == 0)
                    {
                        // only if Input A shall get power
                        stringCounts[i] = 1;
                        if (differences != 0)
                            modulesPerString[i] = differences;
                        else
                            modulesPerString[i] = 1;
                    }
                    else
                    {
                        stringCounts[i] = 0;
                        modulesPerString[i] = 0;
                    }

                    placedModules += (modulesPerString[i]*stringCounts[i])*
                            (int) _ergebnis.AnzahlDerWechselrichter;
                    differences -= (modulesPerString[i]*stringCounts[i]);
                }

                // save results for better results than others before
                if ((_ergebnis.AnzahPVModulen_berechnet == 0) ||
                    Math.Abs(_angles.N_PV_Module - placedModules) < bestDeviation)
                {
                    // A round is stored when nothing has been stored yet, or when it comes closer
                    // to N_PV_Module than the best so far; ties keep the earlier round.
                    bestDeviation = (int) Math.Abs(_angles.N_PV_Module - placedModules);
                    _ergebnis.AnzahPVModulen_berechnet = placedModules;
                    for (var j = 0; j < _wr.GetrennteEingaenge; j++)
                    {
                        _ergebnis.Multi[j].AnzahlModuleproString_berechnet = modulesPerString[j];
                        _ergebnis.Multi[j].AnzahlStrings_berechnet = stringCounts[j];
                    }
                }

                // The next round allows input 0 one string fewer than it just received, shifting
                // modules to later inputs; if A took 3 strings, the next round allows at most 2.
                // The loop stops when this limit reaches 0, when a round matched exactly, or when
                // there is only one input.
                maxStrings = stringCounts[0] - 1;
                stringCounts[0] = 0;
                modulesPerString[0] = 0;
            } // end while
            while (maxStrings > 0 && (bestDeviation != 0 && (S_WR.GetrennteEingaenge > 1))); // mit weniger Strings einen eintrag!


            // if the position selection code above delivers no resonable results (one input gets no power) than try another possibility
            if (bestDeviation > 0 && _ergebnis.Multi[S_WR.GetrennteEingaenge - 1].AnzahlStrings_berechnet == 0)
            {
                placedModules = 0;
                // This fallback reserves the minimum string length for every input except the
                // first. Input 0 searches with the target minus these reserves, and afterwards the
                // reserves are added back for the others; each round lowers the starting amount by
                // one. Example: target 30, minimum 8 and 3 inputs give input 0 a budget of 14.
                differences = ((int) (_angles.N_PV_Module/_ergebnis.AnzahlDerWechselrichter)) -
                              (_ergebnis.AnzahlModuleproStringMin*(_wr.GetrennteEingaenge - 1));
                if (differences >= _ergebnis.AnzahlModuleproStringMin)
                {
                    do
                    {
                        for (var i = 0; i < _wr.GetrennteEingaenge; i++)
                        {
                            stringCounts[i] = 0;
                            modulesPerString[i] = 0;
                            // check if enougth modules for second and following Multi-Inputs are present
                            if (differences >= _ergebnis.AnzahlModuleproStringMin)
                            {
                                var maxDCStromWR = (_wr.MaxDcStrom[i] != -999 ? _wr.MaxDcStrom[i] : _wr.MaxDcStrom[0]);
                                FindOptimumForStrings(differences, _ergebnis.AnzahlModuleproStringMin,
                                    _ergebnis.AnzahlModuleproStringMax, maxStringCounts[i],
                                    _mod[i].MppStrom, maxDCStromWR, _ergebnis.WR_DCLeistung,
                                    _multiAngles[i].ModuleMPPSpannung_Design, _wr.DCNennbetriebsspannung, true,
                                    ref modulesPerString[i], ref stringCounts[i]);
                            }
                            else
                            {
                                if (differences == 0)
                                    stringCounts[i] = 0;
                                else
                                    stringCounts[i] = 1;
                                modulesPerString[i] = differences;
                            }

                            placedModules += (modulesPerString[i]*stringCounts[i])*
                                    (int) _ergebnis.AnzahlDerWechselrichter;
                            differences -= (modulesPerString[i]*stringCounts[i]);
                            if (i == 0)
                            {
                                // give first input minimum count of needed modules
                                differences += (_ergebnis.AnzahlModuleproStringMin*(S_WR.GetrennteEingaenge - 1));
                            }
                        }

                        // save results for better results than others before
                        if ((_ergebnis.AnzahPVModulen_berechnet == 0) ||
                            Math.Abs(_angles.N_PV_Module - placedModules) < bestDeviation)
                        {
                            bestDeviation = (int) Math.Abs(_angles.N_PV_Module - placedModules);
                            _ergebnis.AnzahPVModulen_berechnet = placedModules;
                            for (var j = 0; j < _wr.GetrennteEingaenge; j++)
                            {
                                _ergebnis.Multi[j].AnzahlModuleproString_berechnet = modulesPerString[j];
                                _ergebnis.Multi[j].AnzahlStrings_berechnet = stringCounts[j];
                            }
                        }

                        differences--;
                    } while (differences > 0 && (bestDeviation != 0 && (S_WR.GetrennteEingaenge > 1)));
                }

                _ergebnis.AnzStringModuleIsFromCalcLib = true;
            }

            // tripower-Sonderbehandlung: nicht genügend Module für B übrig, dann wird ein String von A geholt
            if (_wr.IsTripower && _ergebnis.Multi[0].AnzahlStrings_berechnet > 2.0 &&
                _ergebnis.Multi[1].AnzahlStrings_berechnet == 0)
            {
                Console.WriteLine("TRIPOWER-SPEZIAL: nicht genügend Module für B übrig!!");
                _ergebnis.Multi[0].AnzahlStrings_berechnet--;
                _ergebnis.Multi[1].AnzahlStrings_berechnet = 1;
                _ergebnis.Multi[1].AnzahlModuleproString_berechnet =
                    _ergebnis.Multi[0].AnzahlModuleproString_berechnet;
            }

            _ergebnis.AnzahlPVModule_berechnet_Check = Check.CHECK_NONE;
            // In module-count mode the placed count is compared with the requested count: more
            // gives GROESSER and fewer gives KLEINER.
            if (_mod[0].Vorgabe_Auslegung == VorgabeAuslegung.V_Modulanzahl)
            {
                if (_ergebnis.AnzahPVModulen_berechnet > _angles.N_PV_Module)
                {
                    _ergebnis.AnzahlPVModule_berechnet_Check = Check.CHECK_GROESSER;
                    return;
                }

                if (_ergebnis.AnzahPVModulen_berechnet < _angles.N_PV_Module)
                {
                    _ergebnis.AnzahlPVModule_berechnet_Check = Check.CHECK_KLEINER;
                    return;
                }

                _ergebnis.AnzahlPVModule_berechnet_Check = Check.CHECK_NONE;
            }
            else
            {
                _ergebnis.AnzahlPVModule_berechnet_Check = Check.CHECK_NONE;
            }
        }

        /// <summary>
        ///   CalcFunction5A
        /// </summary>
        public void CalcFunction5A()
        {
            var wattsPerKilowatt = 1000.0;

            // Keeps module count and power of slot 0 consistent with the sizing mode. Power mode
            // derives the count from power × 1000 over the module's nominal power, rounded; count
            // mode derives the power. Example: 5.5 and 250 give 22 modules, and 22 modules of 250
            // give 5.5. The count, at least 1, goes to N_PV_Module for CalcFunction5B and
            // CalcFunction4.
            if (_mod[0].Vorgabe_Auslegung == VorgabeAuslegung.V_Leistung)
            {
                _mod[0].Modulanzahl =
                    Math.Round(((_mod[0].Leistung*wattsPerKilowatt)/
                                _mod[0].Nennleistung), 0);
            }

            if (_mod[0].Vorgabe_Auslegung == VorgabeAuslegung.V_Modulanzahl)
            {
                _mod[0].Leistung = ((_mod[0].Nennleistung*_mod[0].Modulanzahl)/wattsPerKilowatt);
            }

            if (_mod[0].Modulanzahl <= 0.0)
            {
                _mod[0].Modulanzahl = 1.0;
            }

            _angles.N_PV_Module = _mod[0].Modulanzahl;
        }

        /// <summary>
        ///   CalcFunction5B
        /// </summary>
        public void CalcFunction5B()
        {
            // Runs only while the inverter count belongs to the library (flag true), so a count
            // set by the caller is kept. With a known inverter DC power, the count is the modules'
            // nominal power times the lower ratio limit minus 0.005, divided by that power and
            // rounded up, with at least 1. Example: 22 × 250 = 5500 and a limit of 85 give 5500 ·
            // 0.845/5000 ≈ 0.93, so 1 inverter.
            if (!_ergebnis.AnzWRisFromCalcLib)
            {
                return;
            }

            if (_ergebnis.WR_DCLeistung != 0.0)
            {
                double location_Nennleistungsverhaeltnis_von = _location.Nennleistungsverhaeltnis_von;
                if (_wr.DeltaNennleistungverhaeltnisVon != -999d)
                {
                    location_Nennleistungsverhaeltnis_von += _wr.DeltaNennleistungverhaeltnisVon;
                }

                var targetRatio = ((location_Nennleistungsverhaeltnis_von/100.0) -
                           0.005 /*Workaround Trotz/Einfachheit: 
                           Nennleistungsverh. von 73.5% ist schon an der Grenze u.
                           erfordert deshalb Leistungsreduktion*/
                    );
                _ergebnis.AnzahlDerWechselrichter =
                    Math.Ceiling(((_angles.N_PV_Module*_mod[0].Nennleistung*targetRatio)/
                                  _ergebnis.WR_DCLeistung));
            }

            if (_ergebnis.AnzahlDerWechselrichter < 1.0)
            {
                _ergebnis.AnzahlDerWechselrichter = 1.0;
            }

            _ergebnis.AnzWRisFromCalcLib = true;
        }


        private int FindOptimumForInverter(int anzModuleWR, int anzModuleEingangA, int modulanzahlSerieMin,
            int modulanzahlSerieMax, int[] maxString, bool checkForDCvoltage, int[] anzModulePerString,
            int[] anzStrings)
        {
            var resultModules = 0;
            var differences = anzModuleEingangA;

            for (var i = 0; i < _wr.GetrennteEingaenge; i++)
            {
                anzStrings[i] = 0;
                anzModulePerString[i] = 0;
                if (anzModuleWR > modulanzahlSerieMin)
                {
                    var maxDCStromWR = (_wr.MaxDcStrom[i] != -999 ? _wr.MaxDcStrom[i] : _wr.MaxDcStrom[0]);
                    FindOptimumForStrings(differences, modulanzahlSerieMin, modulanzahlSerieMax,
                        maxString[i], _mod[i].MppStrom, maxDCStromWR,
                        _ergebnis.WR_DCLeistung, _multiAngles[i].ModuleMPPSpannung_Design, _wr.DCNennbetriebsspannung,
                        checkForDCvoltage,
                        ref anzModulePerString[i], ref anzStrings[i]);
                }
                else
                {
                    anzStrings[i] = 1;
                    anzModulePerString[i] = anzModuleWR;
                }

                resultModules += anzModulePerString[i]*anzStrings[i];
                differences = anzModuleWR - resultModules;
            }

            return resultModules;
        }

        /// <summary>
        /// Searches modules per string from maxModules down and strings from 1 up, for the layout
        /// that places the most modules without exceeding moduleNumber. The current must fit:
        /// strings × modMPPStrom must not exceed maxDCLeistungWR/(designMPPSpg × modules), capped
        /// at maxDCStromWR. A candidate with more modules replaces the best outright; with
        /// checkForDCvoltage, a tie in module count wins only if its string voltage is closer to
        /// nennSpgWR.
        /// </summary>
        private void FindOptimumForStrings(
            int moduleNumber, // 1.2
            int minModules, //1.1.1
            int maxModules, //1.1.2
            int maxAnzStringWR, //1.3
            double modMPPStrom, //2.1 (MPP-Strom)
            double maxDCStromWR, //2.2 (DC-Strom)
            double maxDCLeistungWR, //2.3 (MPP-Leistung)
            double designMPPSpg, // PnennMPP
            double nennSpgWR,
            bool checkForDCvoltage,
            ref int anzModulePerString,
            ref int anzStrings)
        {
            // The start value is one string of minModules, so the outputs hold a layout even when
            // no candidate passes the current test.
            anzModulePerString = minModules;
            anzStrings = 1;
            var tmpSpgDiff = (Math.Abs(nennSpgWR - (anzModulePerString*designMPPSpg)));

            // black -> all Modules. maybe no combination available for A because of minimal modul number for B and C for 3ph-inverter.
            for (var modulecount = maxModules; modulecount >= minModules; modulecount--)
            {
                // max number of stings
                for (var stringcount = 1; stringcount <= maxAnzStringWR; stringcount++)
                {
                    // Example: moduleNumber 24, modules 8 to 12 and up to 3 strings. 12 × 2 = 24
                    // is found first; 8 × 3 = 24 is a tie and wins only if 8 modules sit closer to
                    // the nominal voltage, both subject to the current test.
                    if ((modulecount*stringcount <= moduleNumber) && (modulecount*stringcount >= anzModulePerString*anzStrings))
                    {
                        // The allowed current for this string length: 6000 over 30 × 10 gives 20,
                        // which is then capped at maxDCStromWR.
                        var tmpDCStromWR = maxDCLeistungWR/(designMPPSpg*modulecount);

                        // begrenzung auf max mögl. 
                        if (tmpDCStromWR > maxDCStromWR)
                        {
                            tmpDCStromWR = maxDCStromWR;
                        }

                        var tmpSpgDiff2 = (Math.Abs(nennSpgWR - (modulecount*designMPPSpg)));
                        bool isCondition;

                        if (checkForDCvoltage && modulecount * stringcount == anzModulePerString * anzStrings)
                        {
                            isCondition = (stringcount*modMPPStrom <=
                                           tmpDCStromWR)
                                          && (tmpSpgDiff > tmpSpgDiff2);
                        }
                        else
                        {
                            isCondition = (stringcount*modMPPStrom <=
                                           tmpDCStromWR);
                        }
                       if(isCondition)
                        {
                            // tmpSpgDiff tracks the voltage distance of the stored layout, so
                            // later ties are compared against it.
                            tmpSpgDiff = tmpSpgDiff2;
                            anzModulePerString = modulecount;
                            anzStrings = stringcount;
                        }
                    }
                } // end max stings
            } // end module
        }
    }
}
