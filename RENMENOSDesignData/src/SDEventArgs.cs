/*
 * Event data carrying an object number, its validity flag and the index of the affected value.
 */
using System;

namespace RENMENO.SDesign.Data
{
    public class SDEventArgs : EventArgs
    {
        #region Constructor
        public SDEventArgs(SDObjectNo no, bool isValid)
        {
            ObjectNo = no;
            IsValid = isValid;
            // Index defaults to 0 when no position is given.
            Index = 0;
        }

        public SDEventArgs(SDObjectNo no, bool isValid, int index)
            : this(no, isValid)
        {
            // These values are already set by the chained constructor. Index then replaces the
            // default 0.
            ObjectNo = no;
            IsValid = isValid;
            Index = index;
        }
        #endregion

        #region Public Properties
        public SDObjectNo ObjectNo { get; set; }

        public bool IsValid { get; set; }

        public int Index { get; set; }
        #endregion
    }
}
