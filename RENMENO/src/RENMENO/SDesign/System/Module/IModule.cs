/*
 * Declares access to the module catalogue: adding a cell technology reports its outcome as a bool,
 * and separate calls list cell technologies, manufacturers and the modules of one manufacturer.
 */
using System;

namespace RENMENO.SDesign.System.Module
{
    using RENMENO.SDesign.Data;
    using RENMENO.SDesign.Data.Module;

    internal interface IModule
    {
        bool CreateCellTechnology(CellTechnologyData newCellTechnologyData);

        CellTechnologyList GetCellTechnologyList(Boolean includeUserData);
        ModuleManufacturerList GetModuleManufacturerList(Boolean includeUserData);
        ModuleList GetModuleList(Int32 manufacturerID);
    }
}
