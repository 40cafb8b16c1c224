/*
 * Enumerates the pages a panel can show, numbered from zero in declaration order.
 */
namespace GUI1Main
{
    public enum ActivePage
    {
        PV = 0,
        Inverter,
        Results,
        ModuleEntry,
        ModuleEdit,
        MultiString,
        Cabling,
        SIEntry
    }
}
