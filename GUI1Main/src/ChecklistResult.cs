/*
 * Holds a named checklist entry with an integer colour-code array and a string value array.
 */
namespace GUI1Main
{
    public struct ChecklistResult
    {
        public string name;
        public int[] farbe;
        public string[] wert;
    }
}
