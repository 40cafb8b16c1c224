/*
 * Carries five integer arrays as one value; a copy of the struct shares the same arrays rather
 * than their contents.
 */
namespace RENMENO.SDesign.CalculationLib.Data
{
    public struct StructWetter
    {
        public int[] Monat;
        public int[] Tag;
        public int[] Minute;
        public int[] Global;
        public int[] Temp;
    }
}
