/*
 * Adds a settable user id to the manufacturer list record; each constructor only calls the
 * matching base constructor.
 */
#region Using directives

using System.Xml.XPath;
using System.Xml.Serialization;


#endregion

namespace RENMENO.SDesign.Data.Module {
    public class ModuleManufacturerData : ModuleManufacturerListData {
        public ModuleManufacturerData()
        {
        }
        /// <summary>
        /// Passes both values unchanged to the base; UserId stays 0 until it is set.
        /// </summary>
        public ModuleManufacturerData(int manufacturerID, string moduleName)
            : base(manufacturerID, moduleName)
        {
        }

        public int UserId { get; set; }
    }
}
