using RENMENO.SDesign.CalculationLib.Functions;
using RENMENO.SDesign.Data;

namespace RENMENO.SDesign.CalculationLib.Data
{
    public class Cable
    {
        /// <summary>
        /// Adds 10 percent to the string cable length.
        /// </summary>
        private readonly double _factorModule = 1.1; // Aufschlag/Faktor 10%

        /// <summary>
        /// The length is taken as given and the cross section comes from voltage and power.
        /// </summary>
        public Cable(double completelength, double power, double voltage, double rho)
        {
            DefaultLength = completelength;

            DefaultCrossSection = CC_Formula.CalcCableCrossSectionVP(rho, DefaultLength, voltage, power);

        }

        public Cable(double countModule, double lengthModule, double current, double voltage, double rho)
        {
            // Two runs of the module row plus 10 percent. For 20 modules of 1.6 m this gives 2 *
            // 20 * 1.6 * 1.1 = 70.4 m.
            DefaultLength = 2 * countModule * lengthModule * _factorModule;

            DefaultCrossSection = CC_Formula.CalcCableCrossSectionVC(rho, DefaultLength, voltage, current);
         }

        /// <summary>
        /// Get cable length proposal
        /// </summary>
        public double DefaultLength { get; set; }

        /// <summary>
        /// Get cross section proposal. This value is used to calculate the default cable.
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
        /// Value of the voltage drop.
        /// </summary>
        public double VoltageDrop { get; set; }

        /// <summary>
        /// Value of the cable resistance.
        /// </summary>
        public double CableResistance { get; set; }

        /// <summary>
        /// Value of the total power loss.
        /// </summary>
        public double TotalPowerLoss { get; set; }

        /// <summary>
        /// Value of the relativ power loss.
        /// </summary>
        public double RelativePowerLoss { get; set; }

        /// <summary>
        /// Return cross section proposal as index. With this index the entire array GLOBAL.CableCrossSection can be accessed, which we need for GUI classes.
        /// </summary>
        /// <returns>Return index of cross sec. proposal</returns>
        public int GetCrossSectionProposal(double actCrossSection)
        {
            // Returns the first index whose standard size is at least actCrossSection. If every
            // size is smaller, the result equals the array length and is out of range for
            // indexing, so callers must check it.
            int tempCrossSecProposal = 0;

            while ((tempCrossSecProposal < GLOBAL.CableCrossSection.Length) && ((GLOBAL.CableCrossSection[tempCrossSecProposal]) < (actCrossSection)))
            {
                tempCrossSecProposal++;
            }

            return tempCrossSecProposal;
        }

    }
}
