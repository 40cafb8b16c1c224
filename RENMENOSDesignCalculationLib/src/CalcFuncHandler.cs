using System;
using RENMENO.SDesign.CalculationLib;

namespace RENMENO.SDesign.CalculationLib
{
    /// <summary>
    /// Delegate for function to run
    /// </summary>
    public delegate void CalcFuncDelegate();

    /// <summary>
    /// delegate for give back the result
    /// </summary>
    /// <param name="index"></param>
    public delegate void CalcFuncEndDelegate(ValIndex index);

    /// <summary>
    /// status of a calculation function
    /// </summary>
    public enum CalcFuncStatus { BLOCKED, RUN, WAIT};
}

namespace RENMENO.SDesign.Data
{
    /// <summary>
    /// is the object for every calculation function
    /// </summary>
    public class CalcFuncHandler
    {
        private readonly String _funcName;
        private CalcFuncStatus _status;
        private object _lockStatus;
        /// <summary>
        /// The flags that are still missing; a bit is cleared when its input becomes available and
        /// the function is ready when this reaches zero.
        /// </summary>
        private Int64 _statusAvailableBits;
        /// <summary>
        /// A copy of the starting mask, used to ignore flags this function does not need.
        /// </summary>
        private Int64 _necessaryValues;
        private ValIndex _ownIndex;
        private CalcFuncDelegate _calcFunction;
        private CalcFuncDelegate _calcFuncAbort;
        private CalcFuncEndDelegate _calcFuncEndCallback;
        private AsyncCallback _calcFunctionAsyncEnd;

        /// <summary>
        /// constructor of handler with a function that can be runed since it is in the calculation queue
        /// </summary>
        /// <param name="bitMaskForInputValues">createt mask with bits for input veriables (see ValIndex)</param>
        /// <param name="ownIndex">the input variable where this function is necessary</param>
        public CalcFuncHandler(Int64 bitMaskForInputValues, ValIndex ownIndex, CalcFuncDelegate calcFunc, CalcFuncEndDelegate calcFuncEndCallback)
        {
            _status = CalcFuncStatus.BLOCKED;
            _lockStatus = new Object();
            _statusAvailableBits = bitMaskForInputValues;
            _necessaryValues = _statusAvailableBits;
            _ownIndex = ownIndex;
            _calcFunction = calcFunc;
            _calcFuncEndCallback = calcFuncEndCallback;
            _calcFunctionAsyncEnd = null;
            _calcFuncAbort = null;
        }

        /// <summary>
        /// constructor of handler with a function that runs asynchronously and can be aborted
        /// </summary>
        /// <param name="bitMaskForInputValues">createt mask with bits for input veriables (see ValIndex)</param>
        /// <param name="ownIndex">the input variable where this function is necessary</param>
        /// <param name="calcFunc">the function to calc the result</param>
        /// <param name="calcFuncEndCallback">the function to call when the result is available</param>
        /// <param name="calcFuncAbortAsync">the function to abort the running calculation</param>
        public CalcFuncHandler(Int64 bitMaskForInputValues, ValIndex ownIndex, CalcFuncDelegate calcFunc, CalcFuncEndDelegate calcFuncEndCallback, CalcFuncDelegate calcFuncAbortAsync) :
            this(bitMaskForInputValues, ownIndex, calcFunc, calcFuncEndCallback)
        {
            // Only functions with an abort delegate run asynchronously; the others run on the
            // worker thread itself.
            _calcFunctionAsyncEnd = AsyncEndCalcFunc;
            _calcFuncAbort = calcFuncAbortAsync;
        }

        /// <summary>
        /// readonly property to get the varibale element of this function
        /// </summary>
        public ValIndex Index
        {
            get { return _ownIndex; }
        }
        /// <summary>
        /// readonly property to get thie function status
        /// </summary>
        public CalcFuncStatus Status
        {
            get
            {
                CalcFuncStatus returnStatus;
                lock (_lockStatus)
                {
                    returnStatus = _status;
                }
                return returnStatus;
            }
        }

        /// <summary>
        /// sets the input veriable status to available
        /// </summary>
        /// <param name="index">the variable index</param>
        public void SetValueAvailable(Int64 index)
        {
            Int64 flag = index;
            // index is a flag mask; when it has several bits, all of them must be in the mask,
            // otherwise the call is ignored.
            if ((_necessaryValues & flag) == flag) //if this veriable is necessary
            {
                lock (_lockStatus)
                {
                    //set the status to available
                    _statusAvailableBits &= ~ index;
                    // A new input that arrives while the function is ready or running aborts it,
                    // if it can be aborted, so a new run uses the current value.
                    if (_status ==  CalcFuncStatus.RUN)
                        if (_calcFuncAbort != null)
                               _calcFuncAbort();
                    if (_statusAvailableBits == 0)
                    { //if all necessary veriables are available, the function is ready to run
                        _status = CalcFuncStatus.RUN;
                    }
                }
            }
        }

        /// <summary>
        /// runs the function
        /// </summary>
        public void Run()
        {
            // Set without taking the status lock; if a new input sets RUN before the end callback,
            // the old result is dropped.
            _status = CalcFuncStatus.WAIT;
            if (_calcFunctionAsyncEnd != null)
            {
                _calcFunction.BeginInvoke(_calcFunctionAsyncEnd, null);
            }
            else
            {
                _calcFunction();
                EndOfCalcFunction();
            }
        }

        /// <summary>
        /// called when an asynchronous function is ready
        /// </summary>
        /// <param name="ar">call back returns</param>
        private void AsyncEndCalcFunc(IAsyncResult ar)
        {
            _calcFunction.EndInvoke(ar);
            EndOfCalcFunction();
        }

        /// <summary>
        /// Execute all steps after a calculation function is ready
        /// </summary>
        private void EndOfCalcFunction()
        {
            // Only a run whose status is still WAIT reports its result; a rerun that is pending in
            // the meantime discards it.
            if (_status == CalcFuncStatus.WAIT)
            {
                _calcFuncEndCallback(_ownIndex);
            }
        }

        /// <summary>
        /// converts the _statusHandler to string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string text;
            text = _funcName + " (" + _statusAvailableBits.ToString() + "); Status = " + _status.ToString();
            return text;
        }
    }
}
