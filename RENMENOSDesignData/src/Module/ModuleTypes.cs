using System;

namespace RENMENO.SDesign.Data.Module
{
    /// <summary>
    /// Filter for module types
    /// </summary>
    [Flags()]
    public enum ModuleTypes : byte
    {
        UserModule = 1,
        UserModuleNoManufacturer = 2,
        /// <summary>
        /// Both user kinds together.
        /// </summary>
        UserModuleAll = 1 + 2,

        RenmenoModuleInstalled = 4,
        RenmenoModuleNotInstalled = 8,
        RenmenoModuleToDownload = 16,
        /// <summary>
        /// List all installed and not installed types
        /// </summary>
        RenmenoModuleAll = 4 + 8,
            
        /// <summary>
        /// User modules together with installed ones.
        /// </summary>
        SelectableModule = 1 + 4 // 0b00000101 (including leading b for C#6.0)
    }
}
