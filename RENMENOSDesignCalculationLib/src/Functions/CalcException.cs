using System;

namespace RENMENO.SDesign.CalculationLib.Functions
{
    /// <summary>
    ///   Thrown by the calculation functions when a step gives no valid number.
    /// </summary>
    public class CalcException : Exception
    {
        /// <summary>
        ///   Init - constructor:
        /// </summary>
        /// <param name="message">error code text, e.g. "Fehler: 1.3.1"</param>
        public CalcException(string message)
            : base(message)
        {
        }
    }
}
