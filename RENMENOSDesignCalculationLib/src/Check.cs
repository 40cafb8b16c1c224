namespace RENMENO.SDesign.CalculationLib
{
    /// <summary>
    /// result of the check of a calculated value
    /// </summary>
    public enum Check
    {
        /// <summary>
        /// The numbers are also stored as doubles in the cable result arrays, so changing them
        /// changes what readers decode.
        /// </summary>
        CHECK_NONE = -1,
        CHECK_OK = 0,
        CHECK_HINT = 1,
        CHECK_NOK = 2,
        CHECK_GROESSER = 4,
        CHECK_KLEINER = 5
    }
}
