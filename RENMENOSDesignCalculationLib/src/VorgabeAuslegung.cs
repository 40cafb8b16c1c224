/*
 * Three options with explicit values 0, 1 and 2, so reordering them keeps their numbers.
 */
namespace RENMENO.SDesign.CalculationLib
{
    public enum VorgabeAuslegung
    {
        V_Leistung = 0,
        V_Modulanzahl = 1,
        V_Flaeche = 2
    } ;
}
