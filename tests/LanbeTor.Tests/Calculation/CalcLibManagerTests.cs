/*
 * Builds sample module, inverter, location and weather structs, feeds them into CalcLibManager
 * through the Design wrapper, starts the calculation and asserts on the results it reports.
 * Design's handler stores each reported value in a dictionary, and the test thread polls that
 * dictionary under the same lock through Wait, the indexer and Object<T>, each giving up after
 * about 120 s. Each test follows the same order: construct Design, optionally call Orient or set
 * inputs, call StartNormal, then read outputs. The expected numbers are worked out by hand from
 * the sample data sets in the comments beside each test.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using RENMENO.SDesign.CalculationLib;
using RENMENO.SDesign.CalculationLib.Data;
using RENMENO.SDesign.Data;
using Xunit;

namespace LanbeTor.Tests.Calculation
{
    /// <summary>
    /// Drives CalcLibManager the way CalculationManager does: data sets and GUI values go in
    /// through SetObject, results come back as OutputValue events on outputs 0 to 44.
    /// </summary>
    public class CalcLibManagerTests
    {
        // Crystalline 250 W module, 1650 x 992 mm; coefficients in %/K.
        static StructModule Module()
        {
            // StcWirkungsgrad agrees with the other fields: 250 W / (1.650 m * 0.992 m * 1000
            // W/m²) = 250 / 1636.8 = 15.27 %.
            return new StructModule
            {
                ID = 1, Modulbezeichnung = "Sample 250", ModulLaenge = 1650, ModulBreite = 992,
                Nennleistung = 250, MppSpannung = 30.4, MppStrom = 8.22, Kurzschlussstrom = 8.8,
                Leerlaufspannung = 37.6, StcWirkungsgrad = 15.27, ZulaessigeSystemspannungModul = 1000,
                TemperaturkoeffizientLeerlaufspannung = -0.32, TemperaturkoeffizientMppSpannung = -0.42,
            };
        }

        // Single-input 4.6 kW inverter; -999 marks values the data set does not give.
        static StructWR Inverter(double mppMin = 125, double maxDcVoltage = 550, double maxDcCurrent = 18, double maxDcPower = 4800)
        {
            // Init_WR runs before the assignments, so any value it sets for these fields is
            // replaced by the ones below.
            var wr = new StructWR();
            wr.Init_WR();
            wr.ID = 1; wr.GetrennteEingaenge = 1; wr.AnzahlPhasen = 1;
            wr.MaxDcLeistung = maxDcPower; wr.MaxDcSpannung = maxDcVoltage;
            wr.PVSpannungsbereichMppMin = mppMin; wr.PVSpannungsbereichMppMax = 440;
            wr.MinMppSpannungVon = mppMin; wr.MinMppSpannungBis = mppMin; wr.MaxMppSpannung = 440;
            // Only input A has a current limit. Entries B and C are -999, which the two-input test
            // relies on.
            wr.MaxDcStrom = new[] { maxDcCurrent, -999, -999 };
            wr.MaxDcStromKurzschluss = new double[] { -999, -999, -999 };
            wr.MaxAcLeistung = 4600; wr.AcNennLeistung = 4600;
            wr.ArbeitsbereichNetzspannungVon = 207; wr.ArbeitsbereichNetzspannungBis = 253;
            wr.MaxWirkungsgrad = 97; wr.WirkungsgradEu = 95.5; wr.WirkungsgradNen = 96;
            wr.k0 = 0.005; wr.k1 = 0.01; wr.k2 = 0.02;
            wr.EigenverbrauchBeiBetrieb = 5; wr.DCNennbetriebsspannung = 350;
            wr.DeltaNennleistungverhaeltnisVon = -999;
            return wr;
        }

        static StructLocation Location()
        {
            // Breitengrad 48 is the same latitude that Weather uses for the sun position.
            return new StructLocation
            {
                ID_XML = 1, Stadt = "Sample", Land = "Sample", Breitengrad = 48, Laengengrad = 0,
                Laengengrad_Korrektur = 0, Faktor = 1, Delta_time = 60,
                Nennleistungsverhaeltnis_von = 85, Nennleistungsverhaeltnis_bis = 110,
            };
        }

        // One year of hourly values: clear days (800 W/m² at zenith) with every third day
        // overcast (150 W/m²); global in mW/m², temperature in m°C, as the data files hold them.
        static StructWetter Weather(out double horizontalKWh)
        {
            // No leap day, so n = 8760 rows and k runs from 0 to 8759, one row per hour.
            int[] monthDays = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
            int n = 365 * 24, k = 0, dayOfYear = 0;
            var w = new StructWetter { Monat = new int[n], Tag = new int[n], Minute = new int[n], Global = new int[n], Temp = new int[n] };
            double lat = 48 * Math.PI / 180;
            horizontalKWh = 0;
            for (int m = 0; m < 12; m++)
                for (int d = 1; d <= monthDays[m]; d++, dayOfYear++)
                {
                    // Solar declination from day number dayOfYear + 1, in radians. At dayOfYear
                    // 171 the sine argument is 2π * 456 / 365, which is about π/2 past a full
                    // turn, giving roughly +23.45°.
                    double decl = 23.45 * Math.PI / 180 * Math.Sin(2 * Math.PI * (284 + dayOfYear + 1) / 365.0);
                    for (int h = 0; h < 24; h++, k++)
                    {
                        // Hour angle at the middle of the hour: h = 11 gives -7.5°, h = 12 gives
                        // +7.5°.
                        double omega = (h + 0.5 - 12) * 15 * Math.PI / 180;
                        double sinH = Math.Sin(lat) * Math.Sin(decl) + Math.Cos(lat) * Math.Cos(decl) * Math.Cos(omega);
                        // sinH is the sine of the sun's elevation, so hours with the sun below the
                        // horizon get 0. Days 0, 3, 6 and so on are the overcast ones.
                        double g = sinH > 0 ? (dayOfYear % 3 == 0 ? 150 : 800) * sinH : 0;
                        // The annual term is 0 at dayOfYear 15 and 20 half a year later. The daily
                        // term adds ±4 and peaks at h = 15, where sin(2π * 6 / 24) = 1.
                        double t = 10 - 10 * Math.Cos(2 * Math.PI * (dayOfYear - 15) / 365.0) + 4 * Math.Sin(2 * Math.PI * (h - 9) / 24.0);
                        w.Monat[k] = m + 1; w.Tag[k] = d; w.Minute[k] = h * 60 + 30;
                        // Stored as integers in mW/m² and m°C. For example, 512.3 W/m² becomes
                        // 512300.
                        w.Global[k] = (int)(g * 1000); w.Temp[k] = (int)(t * 1000);
                        // Each row spans one hour, so g W/m² is g Wh/m² for that row. The value is
                        // truncated to whole watts and divided by 1000 to give kWh/m².
                        horizontalKWh += (int)g / 1000.0;
                    }
                }
            return w;
        }

        /// <summary>
        /// A CalcLibManager with handlers on outputs 0 to 44 that records each valid numeric value
        /// with its check status.
        /// </summary>
        sealed class Design : IDisposable
        {
            public readonly CalcLibManager Calc = new CalcLibManager();
            /// <summary>
            /// Keyed by output index and value index. A later event for the same key overwrites the
            /// earlier one.
            /// </summary>
            readonly Dictionary<(OutValIndex, int), (double Value, Check Status)> _seen = new Dictionary<(OutValIndex, int), (double, Check)>();

            // Location and weather go first: setting them keeps a layout the user gave, while a
            // new module or inverter and the generator size let the library lay out again.
            public Design(StructWR wr, double moduleCount, StructWetter? weather = null)
            {
                for (int i = 0; i < 45; i++)
                    Calc.RegisterOutValHandler(OnValue, (OutValIndex)i, false);
                Calc.SetObject(ValIndex.Location_Data, 0, Location());
                if (weather.HasValue)
                    Calc.SetObject(ValIndex.Location_Wetterstation_PVGIS, 0, weather.Value);
                Calc.SetObject(ValIndex.Wechselrichter_Datensatz, 0, wr);
                Calc.SetObject(ValIndex.Module_Datensatz, 0, Module());
                Calc.SetObject(ValIndex.Manuelle_Ertragsvorgabe, 0, true);
                Calc.SetObject(ValIndex.Manuelle_Ertragsvorgabe, 0, moduleCount);
                // Indices 0, 1 and 2 come back as GUIminTemperature, GUIdesignTemperature and
                // GUImaxTemperature in the full-design test.
                Calc.SetObject(ValIndex.GUI_Temperature, 0, -10.0);
                Calc.SetObject(ValIndex.GUI_Temperature, 1, 50.0);
                Calc.SetObject(ValIndex.GUI_Temperature, 2, 70.0);
                Calc.SetObject(ValIndex.GUI_GridVoltage, 0, 230.0);
                Calc.SetObject(ValIndex.GUI_PowerFactor, 0, 1.0);
            }

            void OnValue(object sender, CalcLibEventArgs e)
            {
                var val = (OutputValue)sender;
                double d = 0;
                // Invalid, non-numeric or unreadable values are dropped, so Wait keeps polling
                // until a usable one arrives.
                if (!e.IsValid || !val.IsNumeric || !val.GetValue(e.Index, ref d)) return;
                // The lock is the one Wait takes, so the handler and the polling test thread never
                // touch the dictionary at the same time.
                lock (_seen) _seen[(e.ValNo, e.Index)] = (d, e.Status);
            }

            public (double Value, Check Status) Wait(OutValIndex index, int valueIndex = 0)
            {
                // The sleep sits in the loop increment, so the first check happens at once. 1200
                // tries * 100 ms is about 120 s before the TimeoutException.
                for (int t = 0; t < 1200; t++, Thread.Sleep(100))
                    lock (_seen)
                        if (_seen.TryGetValue((index, valueIndex), out var v)) return v;
                throw new TimeoutException(index + " did not arrive");
            }

            public double this[OutValIndex index] => Wait(index).Value;

            public T Object<T>(OutValIndex index)
            {
                object o = null;
                // Polls until GetObject succeeds and the object has the requested type.
                for (int t = 0; t < 1200 && !(Calc.GetObject(index, ref o) && o is T); t++) Thread.Sleep(100);
                // When the polls run out, the cast is still tried. It yields null for an array
                // type and throws for a value type such as bool.
                return (T)o;
            }

            /// <summary>
            /// Runs at the end of each using block, also when an assertion throws, so no
            /// calculation outlives its test.
            /// </summary>
            public void Dispose() => Calc.Stop();
        }

        // Tilt, azimuth and the cable values the yield needs.
        static void Orient(Design run)
        {
            // Only the yield tests call this. The layout and cable tests read outputs that do not
            // depend on it.
            run.Calc.SetObject(ValIndex.GUI_Tilt, 0, 30.0);
            run.Calc.SetObject(ValIndex.GUI_Azimuth, 0, 0.0);
            run.Calc.SetObject(ValIndex.GUI_Tracking, 0, false);
            run.Calc.SetObject(ValIndex.GUI_CableDCDefault, 0, 0.0175);
            run.Calc.SetObject(ValIndex.GUI_CableACDefault, 0, 0.0175);
            run.Calc.SetObject(ValIndex.GUI_CableACResistivity, 0, 0.0175);
            run.Calc.SetObject(ValIndex.GUI_CableACLength, 0, 20.0);
            run.Calc.SetObject(ValIndex.GUI_CableACCrossSection, 0, 6.0);
            run.Calc.SetObject(ValIndex.GUI_CableDCRelevant, 0, false);
        }

        [Fact]
        public void FullDesignDeliversPlausibleResults()
        {
            // 20 modules at 250 W against the 4800 W DC limit of the default inverter.
            using (var run = new Design(Inverter(), 20, Weather(out double horizontal)))
            {
                Orient(run);
                run.Calc.StartNormal();

                double yearly = run[OutValIndex.CALCEnergyYieldYearly];
                double specific = run[OutValIndex.CALCEnergyYieldspecific];
                double pr = run[OutValIndex.CALCPerformanceRatio];

                Assert.Equal(new[] { -10.0, 15, 50, 70 }, new[] { run[OutValIndex.GUIminTemperature], run[OutValIndex.GUIminTemperatureCorrection], run[OutValIndex.GUIdesignTemperature], run[OutValIndex.GUImaxTemperature] });
                // Ten modules at 41.811 V give about 418 V, inside 400 V and the 550 V maximum.
                Assert.InRange(run[OutValIndex.CALCStringOpenCircuitVoltage], 400, run[OutValIndex.CALCMaxDCVoltage]);
                Assert.InRange(run[OutValIndex.CALCMPPvoltageMaxTemp], run[OutValIndex.CALCMPPminVoltage], run[OutValIndex.CALCMPPvoltageDesignTemp]);
                // 440 is the MaxMppSpannung given in Inverter.
                Assert.InRange(run[OutValIndex.CALCMPPvoltageMinTemp], run[OutValIndex.CALCMPPvoltageDesignTemp], 440);
                // 1 inverter with 2 strings of 10 uses all 20 modules, and 20 * 250 W gives the
                // 5.0 kWp checked below.
                Assert.Equal(1, run[OutValIndex.GUIinverterNumber]);
                Assert.Equal(2, run[OutValIndex.GUIstringNumber]);
                Assert.Equal(10, run[OutValIndex.GUImodulesPerStringNumber]);
                Assert.Equal(5.0, run[OutValIndex.CALCPvGeneratorPeakpower]);
                Assert.Equal((96.0, Check.CHECK_OK), run.Wait(OutValIndex.CALCPowerRatio));
                Assert.Equal(1.0, run.Object<double[]>(OutValIndex.CALCProjectState)[0]);   // figure 0: design OK

                // PR = 97 % * AC energy / (in-plane irradiation * STC power), yield = 95 % * AC energy / kWp,
                // so the irradiation on the tilted plane is 97 * yield / (0.95 * PR) kWh/m².
                double tilted = 97 * specific / (0.95 * pr);
                // horizontal is the sum Weather computed. The tilted plane must receive 3 % to 25
                // % more.
                Assert.InRange(horizontal, 1000, 1400);
                Assert.InRange(tilted, 1.03 * horizontal, 1.25 * horizontal);
                Assert.InRange(pr, 70, 95);
                Assert.InRange(specific, 800, 1400);
                // Yearly energy must equal specific yield times 5.0 kWp, within 1 %.
                Assert.Equal(specific * 5.0, yearly, 0.01 * yearly);
            }
        }

        // Modules per string: at least MPP minimum / MPP voltage at 70 °C (30.4 V * (1 - 0.42 % * 45) = 24.654 V),
        // at most max DC voltage / open-circuit voltage at -10 °C (37.6 V * (1 + 0.32 % * 35) = 41.811 V).
        [Theory]
        [InlineData(125, 550, 6, 13)]   // ceil(125 / 24.654) = 6, floor(550 / 41.811) = 13
        [InlineData(200, 400, 9, 9)]    // ceil(200 / 24.654) = 9, floor(400 / 41.811) = 9
        public void ModulesPerStringStayInTheVoltageWindow(double mppMin, double maxDcVoltage, int min, int max)
        {
            using (var run = new Design(Inverter(mppMin, maxDcVoltage), 20))
            {
                run.Calc.StartNormal();
                // No weather and no Orient here. The test waits for CALCPowerRatio before reading
                // the min/max object.
                run.Wait(OutValIndex.CALCPowerRatio);
                Assert.Equal(new[] { min, max }, run.Object<int[]>(OutValIndex.GUImodulesPerStringMinMax));
                Assert.InRange(run[OutValIndex.GUImodulesPerStringNumber], min, max);
                // String open-circuit voltage rounded up to a whole volt: 13 * 41.8112 = 543.55
                // gives 544, and 9 * 41.8112 = 376.30 gives 377.
                Assert.Equal(Math.Ceiling(run[OutValIndex.GUImodulesPerStringNumber] * 41.8112), run[OutValIndex.CALCStringOpenCircuitVoltage]);
                Assert.Equal(Check.CHECK_OK, run.Wait(OutValIndex.CALCStringOpenCircuitVoltage).Status);
                Assert.Equal(Check.CHECK_OK, run.Wait(OutValIndex.CALCMPPvoltageMaxTemp).Status);
            }
        }

        // 30 modules, DC power no limit: strings are capped at floor(max input current / 8.22 A MPP current).
        [Theory]
        [InlineData(18, 2, 13)]   // floor(18 / 8.22) = 2 strings, 2 x 13 = 26 of 30 modules
        [InlineData(25, 3, 10)]   // floor(25 / 8.22) = 3 strings, 3 x 10 = 30 modules
        public void StringsAreLimitedByTheInputCurrent(double maxDcCurrent, int strings, int perString)
        {
            using (var run = new Design(Inverter(maxDcCurrent: maxDcCurrent, maxDcPower: 10000), 30))
            {
                run.Calc.StartNormal();
                run.Wait(OutValIndex.CALCPowerRatio);
                // The 13 per string in the first case is the voltage-window maximum of the default
                // inverter from the previous theory.
                Assert.Equal(strings, run[OutValIndex.GUIstringNumber]);
                Assert.Equal(perString, run[OutValIndex.GUImodulesPerStringNumber]);
                // 2 * 8.22 = 16.44 A or 3 * 8.22 = 24.66 A, compared to 6 decimal places.
                Assert.Equal(strings * 8.22, run[OutValIndex.CALCPvGeneratorMaxCurrent], 6);
                Assert.Equal(maxDcCurrent, run[OutValIndex.CALCMaxDCCurrent]);
                // 2 * 13 = 26 < 30 gives true. 3 * 10 = 30 gives false.
                Assert.Equal(strings * perString < 30, run.Object<bool>(OutValIndex.CALCIsModuleNumberRoundedDown));
            }
        }

        // -99.9 marks an unknown STC efficiency in a module data set; the engine then takes 12 %,
        // which the module temperature needs where the weather has no temperatures (-99900).
        [Fact]
        public void UnknownStcEfficiencyCountsAsTwelvePercent()
        {
            StructWetter weather = Weather(out _);
            // -99900 m°C is the -99.9 °C marker for a missing temperature.
            for (int i = 0; i < weather.Temp.Length; i++) weather.Temp[i] = -99900;
            // Each call builds its own Design, so the two runs share no library state.
            double yearly(double efficiency)
            {
                using (var run = new Design(Inverter(), 20, weather))
                {
                    StructModule module = Module();
                    module.StcWirkungsgrad = efficiency;
                    // Replaces the module the constructor set for input 0. This is the kind of
                    // change that lets the library lay out again.
                    run.Calc.SetObject(ValIndex.Module_Datensatz, 0, module);
                    Orient(run);
                    run.Calc.StartNormal();
                    return run[OutValIndex.CALCEnergyYieldYearly];
                }
            }
            // Both yields must agree to 6 decimal places.
            Assert.Equal(yearly(12.0), yearly(-99.9), 6);
        }

        // An input without its own current limit (-999) is checked against input A's limit.
        [Fact]
        public void InputWithoutItsOwnCurrentLimitUsesTheFirstInputsLimit()
        {
            StructWR wr = Inverter(maxDcPower: 10000);
            // A second input. Its module data set goes in at value index 1 below.
            wr.GetrennteEingaenge = 2;
            using (var run = new Design(wr, 20))
            {
                run.Calc.SetObject(ValIndex.Module_Datensatz, 1, Module());
                for (int input = 0; input < 2; input++)
                {
                    // One string of 10 modules per input. The layout is fixed by hand and the
                    // 10000 W DC limit keeps power from capping it.
                    run.Calc.SetObject(ValIndex.GUI_NumberOfStrings, input, 1.0);
                    run.Calc.SetObject(ValIndex.GUI_NumberOfModules, input, 10.0);
                }
                run.Calc.StartNormal();
                run.Wait(OutValIndex.CALCPowerRatio);
                // Value index 1 is input B. Its limit of 18 A is input A's, since B's own entry is
                // -999.
                Assert.Equal(Check.CHECK_OK, run.Wait(OutValIndex.CALCMaxPossibleCurrent, 1).Status);
                Assert.Equal(18.0, run.Wait(OutValIndex.CALCMaxCurrentInv, 1).Value);
            }
        }

        [Fact]
        public void CableLossFollowsLengthCrossSectionAndResistivity()
        {
            using (var run = new Design(Inverter(), 20))
            {
                // No Orient call here. The DC cable values are set directly, including DC
                // resistivity, which Orient does not set.
                run.Calc.SetObject(ValIndex.GUI_CableDCDefault, 0, 0.0175);
                run.Calc.SetObject(ValIndex.GUI_CableACDefault, 0, 0.0175);
                run.Calc.SetObject(ValIndex.GUI_CableDCResistivity, 0, 0.0175);
                run.Calc.SetObject(ValIndex.GUI_CableDCLength, 0, 20.0);
                run.Calc.SetObject(ValIndex.GUI_CableDCCrossSection, 0, 4.0);
                run.Calc.SetObject(ValIndex.GUI_CableACResistivity, 0, 0.0175);
                run.Calc.SetObject(ValIndex.GUI_CableACLength, 0, 20.0);
                run.Calc.SetObject(ValIndex.GUI_CableACCrossSection, 0, 6.0);
                run.Calc.StartNormal();

                // DC: 2 strings of 10 modules, out and back 2 x 20 m, 2 x 4 mm² in parallel:
                // R = 0.0175 * 40 / 8 = 0.0875 Ohm; I = 2 * 8.22 A = 16.44 A (below 4800 W / 272 V);
                // P = R * I² = 23.649 W, 0.4927 % of 4800 W.
                var dc = run.Object<double[,]>(OutValIndex.CALCCableResultsDC);
                // Rows of the DC result as asserted: 0 cross-section in mm², 1 resistance in Ohm,
                // 3 loss in W, 4 loss in %, 5 check status as a double. The second index is the
                // input.
                Assert.Equal(8.0, dc[0, 0]);
                Assert.Equal(0.0875, dc[1, 0], 6);
                Assert.Equal(23.649, dc[3, 0], 3);
                Assert.Equal(0.4927, dc[4, 0], 4);
                Assert.Equal((double)Check.CHECK_OK, dc[5, 0]);

                // AC, one phase: R = 0.0175 * 40 / 6 = 0.11667 Ohm; I = 4600 W / 230 V = 20 A;
                // P = 46.667 W = 1.0145 % of 4600 W (a hint above 1 %); drop R * I = 2.333 V.
                var ac = run.Object<double[]>(OutValIndex.CALCCableResultsAC);
                // Entries of the AC result as asserted: 0 voltage drop in V, 1 resistance in Ohm,
                // 3 loss in W, 4 loss in %, 5 check status as a double.
                Assert.Equal(2.3333, ac[0], 4);
                Assert.Equal(0.11667, ac[1], 5);
                Assert.Equal(46.667, ac[3], 3);
                Assert.Equal(1.0145, ac[4], 4);
                Assert.Equal((double)Check.CHECK_HINT, ac[5]);
            }
        }
    }
}
