/*
 * Module category bit flags; ThinFilm and RSK reuse the GROUND and GROUND_POS bits.
 */
using System;

namespace RENMENO.SDesign.Data
{
    [Flags()]
    public enum SDModuleCategory
    {
        RELEVANT   = 0x01,
        GROUND     = 0x02,
        GROUND_NEG = 0x04,
        GROUND_POS = 0x08,
        ThinFilm   = GROUND,
        RSK        = GROUND_POS
    }
}
