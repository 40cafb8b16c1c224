/*
 * Declares how the inverter catalogue is fetched: either in full, or filtered by a location ID and
 * a category.
 */
using System;

using RENMENO.SDesign.Data;

namespace RENMENO.SDesign.System
{
    public interface IInverter
    {
        Data.Inverter.InverterList GetInverterList();
        Data.Inverter.InverterList GetInverterList(Int32 locationID,Int32 category);
    }
}
