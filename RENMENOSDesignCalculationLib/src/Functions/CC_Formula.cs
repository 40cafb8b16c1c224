using System;

namespace RENMENO.SDesign.CalculationLib.Functions
{
    /// <summary>
    ///   Formulas of the PV design calculation. Voltages in V, currents in A, power in W,
    ///   temperature coefficients and tolerances in %, cable lengths in m, cross sections in mm²
    ///   and resistivity in Ohm·mm²/m.
    /// </summary>
    public static class CC_Formula
    {
        /// <summary>
        ///   STC temperature in °C. A temperature minus TEMPKORR is the difference to STC that the
        ///   temperature coefficients apply to. The corrected minimum temperature is the minimum
        ///   plus TEMPKORR, the warming of a module working in the sun.
        /// </summary>
        public const double TEMPKORR = 25.0;

        /// <summary>
        ///   Open-circuit voltage raised by its tolerance; -999 marks a missing tolerance.
        /// </summary>
        public static double CalcLeerlaufSpgMitToleranz(double leerlaufspannung, double toleranz)
        {
            if (toleranz <= -999)
            {
                return leerlaufspannung;
            }

            return leerlaufspannung*(1.0 + (toleranz/100.0));
        }

        /// <summary>
        ///   Voltage at a temperature that differs by deltaTemp from STC. For example, 37.6 V at
        ///   -0.32 %/K and -35 K gives 37.6*1.112 = 41.8 V.
        /// </summary>
        public static double CalcTempVoltage(double spannung, double deltaTemp, double tempkoeff)
        {
            return spannung*(1.0 + ((tempkoeff/100.0)*deltaTemp));
        }

        /// <summary>
        ///   Temperature coefficient of the MPP voltage in %/K. A missing value (0 or -999) is
        ///   derived from the open-circuit coefficient: a thin-film module takes it as is, a
        ///   crystalline module takes the same shift in volts relative to the MPP voltage.
        /// </summary>
        public static double CalcTempkoeffMppSpannung(double tempkoeffMpp, double tempkoeffLeerlauf,
            double leerlaufspannung, double mppSpannung, bool isDuennschicht)
        {
            if ((tempkoeffMpp != 0.0) && (tempkoeffMpp > -999))
            {
                return tempkoeffMpp;
            }

            if (isDuennschicht)
            {
                return tempkoeffLeerlauf;
            }

            return tempkoeffLeerlauf*leerlaufspannung/mppSpannung;
        }

        /// <summary>
        ///   Minimum MPP voltage of a central inverter that feeds reactive power: the voltage for
        ///   cos phi = 1 divided by the displacement factor.
        /// </summary>
        public static double CalcMinMPPVoltageSC(double verschiebungsfaktor, double minMppSpannung)
        {
            return minMppSpannung/verschiebungsfaktor;
        }

        /// <summary>
        ///   One-way cable length of a string in m: modules in series times module length (in mm)
        ///   times the surcharge factor.
        /// </summary>
        public static double CalcCableLengthString(double moduleCount, double moduleLength, double factor)
        {
            return moduleCount*(moduleLength/1000.0)*factor;
        }

        /// <summary>
        ///   Cross section for a current at a voltage: A = rho*l*I/U. Passing I/0.01 sizes the
        ///   cable for a drop of 1 % of U.
        /// </summary>
        public static double CalcCableCrossSectionVC(double resistivity, double length, double voltage, double current)
        {
            return (resistivity*length*current)/voltage;
        }

        /// <summary>
        ///   Cross section for a power at a voltage: A = rho*l*P/U². Passing P/0.01 sizes the cable
        ///   for a loss of 1 % of P.
        /// </summary>
        public static double CalcCableCrossSectionVP(double resistivity, double length, double voltage, double power)
        {
            return (resistivity*length*power)/(voltage*voltage);
        }

        /// <summary>
        ///   Cross section that gives a resistance: A = rho*l/R.
        /// </summary>
        public static double CalcCableCrossSection(double resistivity, double length, double resistance)
        {
            return (resistivity*length)/resistance;
        }

        /// <summary>
        ///   Cable resistance: R = rho*l/A.
        /// </summary>
        public static double CalcCableResistance(double resistivity, double length, double crossSection)
        {
            return (resistivity*length)/crossSection;
        }

        /// <summary>
        ///   Loss power: P = R*I².
        /// </summary>
        public static double CalcPowerRC(double resistance, double current)
        {
            return resistance*current*current;
        }

        /// <summary>
        ///   Voltage drop: U = R*I.
        /// </summary>
        public static double CalcVoltageRC(double resistance, double current)
        {
            return resistance*current;
        }

        /// <summary>
        ///   Current: I = P/U.
        /// </summary>
        public static double CalcCurrentVP(double voltage, double power)
        {
            return power/voltage;
        }

        /// <summary>
        ///   Most parallel strings one input takes: its DC current over the module MPP current and,
        ///   where the input gives a short-circuit limit, its limit over the module short-circuit
        ///   current, each rounded down.
        /// </summary>
        public static int calcMaxCountStrings(double maxDcStrom, double maxDcStromKurzschluss, double mppStrom,
            double kurzschlussstrom)
        {
            var count = (int) Math.Floor(maxDcStrom/mppStrom);
            if (maxDcStromKurzschluss > 0)
            {
                count = Math.Min(count, (int) Math.Floor(maxDcStromKurzschluss/kurzschlussstrom));
            }

            return count;
        }
    }
}
