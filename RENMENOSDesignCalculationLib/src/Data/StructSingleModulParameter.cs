/*
 * Bundles a calculation model, a material name and the three doubles Es, Ukorr and Cr into one
 * value-type parameter set.
 */
namespace RENMENO.SDesign.CalculationLib.Data
{
    public struct StructSingleModulParameter
    {
        public RENMENO.SDesign.Data.SDCalculationModell CalculationModell;
        public string Material;
        public double Es;
        public double Ukorr;
        public double Cr;
    }
}
