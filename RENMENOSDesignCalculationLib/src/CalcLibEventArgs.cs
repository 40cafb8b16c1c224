/*
 * Carries the details raised with each result event: which output value changed, whether it is now
 * valid, and for numeric results the slot index and its check status.
 */
using System;

namespace RENMENO.SDesign.CalculationLib
{
    public class CalcLibEventArgs : EventArgs
    {
        #region public methods

        public CalcLibEventArgs(OutValIndex no, bool isValid)
        {
            ValNo = no;
            IsValid = isValid;
            Index = 0;
        }

        /// <summary>
        /// Chains to the shorter constructor, which sets Index to 0, then assigns every property
        /// again; with the shorter constructor alone, Status keeps the enum's default value.
        /// </summary>
        public CalcLibEventArgs(OutValIndex no, bool isValid, int index, Check status)
            : this(no, isValid)
        {
            ValNo = no;
            IsValid = isValid;
            Index = index;
            Status = status;
        }
        #endregion

        #region public properties

        public OutValIndex ValNo { get; set; }
        public bool IsValid { get; set; }
        public int Index { get; set; }
        public Check Status { get; set; }

        #endregion

        #region public functions

        public override string ToString()
        {
            return string.Concat("<<< OutVal-No: ", ValNo, "; Index: ", Index, "; Status: ", Status, "; IsValid:", IsValid, " >>>");
        }
        #endregion
    }
}
