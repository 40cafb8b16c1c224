using System.Linq;
using RENMENO.SDesign.CalculationLib.Functions;

namespace RENMENO.SDesign.CalculationLib.Data
{
    class ClassCable
    {
         /// <summary>
        /// Get cable length proposal
        /// </summary>
        public double DefaultLength { get; set; }

        /// <summary>
        /// Get current cross section and set new cross section proposal
        /// </summary>
        public double DefaultCrossSection { get; set; }

        /// <summary>
        /// Complete cable length resp. length of a cable.
        /// </summary>
        public double CompleteCableLength { get; set; }
        
        /// <summary>
        /// Value of the cross section of a cable.
        /// </summary>
        public double CrossSection { get; set; }

        /// <summary>
        /// Value of the resistivity.
        /// </summary>
        public double Resistivity { get; set; }

        /// <summary>
        /// Value of the resistivity proposal.
        /// </summary>
        public double DefaultResistivity { get; set; }

        /// <summary>
        /// Value of the voltage drop.
        /// </summary>
        public double VoltageDrop { get; set; }

        /// <summary>
        /// Value of the cable resistance.
        /// </summary>
        public double CableResistance { get; set; }

        /// <summary>
        /// Check value of cable resistance.
        /// </summary>
        public Check CableResistanceCheck
        {
            get
            {
                // Over 0.5 fails; exactly 0.5 still passes.
                if (CableResistance > 0.5)
                {
                    return Check.CHECK_NOK;
                }
                else
                {
                    return Check.CHECK_OK;
                }
            }
        }

        /// <summary>
        /// Value of the total power loss.
        /// </summary>
        public double TotalPowerLoss { get; set; }

        /// <summary>
        /// Check value of relative power loss.
        /// </summary>
        public Check PowerLossCheck
        {
            get
            {
                // Relative loss is a percentage: above 1.5 fails, above 1 up to 1.5 gives a hint,
                // and anything lower passes. The bounds themselves fall into the milder class.
                if (RelativePowerLoss > 1.5)
                {
                    return Check.CHECK_NOK;
                }
                else
                    if (RelativePowerLoss > 1)
                {
                    return Check.CHECK_HINT;
                }
                else
                {
                    return Check.CHECK_OK;
                }
            }
        }

        /// <summary>
        /// Value of the relativ power loss.
        /// </summary>
        public double RelativePowerLoss { get; set; }

        /// <summary>
        /// Calculate cross section from cable resistance proposal
        /// </summary>
        /// <param name="cableResistance"></param>
        public void CalcCrossSectionProposal(double cableResistance)
        {
            // This uses the default resistivity and length rather than the ones actually set, so
            // it proposes a size before the user chooses.
            DefaultCrossSection = CC_Formula.CalcCableCrossSection(DefaultResistivity, DefaultLength, cableResistance);
        }

        /// <summary>
        /// Calculate complete length of DC cable and set new length proposal. 
        /// </summary>
        /// <param name="moduleLength">parameter length of module</param>
        public void CalcLengthProposal(int moduleCount, double moduleLength)
        {
            // 1.1 is the same 10 percent surcharge that Cable uses.
            DefaultLength = CC_Formula.CalcCableLengthString(moduleCount, moduleLength, 1.1);
        }

        /// <summary>
        /// Calculate all cable results
        /// </summary>
        /// <param name="power"></param>
        /// <param name="cableCurrent"></param>
        public void CalcCableResults(double power, double cableCurrent)
        {
            CableResistance = CC_Formula.CalcCableResistance(Resistivity, CompleteCableLength, CrossSection);
            TotalPowerLoss = CC_Formula.CalcPowerRC(CableResistance, cableCurrent);
            // Gives a percentage. A power of 0 gives infinity or NaN rather than an exception. For
            // example, a 30 W loss at 3000 W is 1 %.
            RelativePowerLoss = TotalPowerLoss * 100 / power;
            VoltageDrop = CC_Formula.CalcVoltageRC(CableResistance, cableCurrent);
        }

    }
}
