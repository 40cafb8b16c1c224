/*
 * Lists the kinds of node in a tree structure for use inside this assembly; with no explicit
 * values, each member is numbered in declaration order from zero.
 */
namespace RENMENO.SDesign.Data.Source.XML
{
    /// <summary>
    /// Struktur eines Baumknoten
    /// </summary>
    internal enum SDxmlNodes
    {
        Root,
        RootUserModule,
        FileName,
        FileVersion,
        UserModuleVersion,
        Region,
        Country,
        Location,
        Inverter,
        Manufacturer,
        Modules,
        CellTechnology,
        Net,        
    } 
}
