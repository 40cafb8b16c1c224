/*
 * Stores one calculation result, either numeric in three indexed slots, each with a Check status,
 * or as text or an object. It also keeps a validity flag and a bit mask of the inputs it depends
 * on. The internal SetValue overloads store a changed value and call SendResultEvent, which sets
 * validity from the event arguments and notifies subscribers. The cyclic handler runs on every
 * notification, while the once handler runs a single time and is then cleared. As a struct, each
 * copy has its own state and handlers.
 */
using System;
using RENMENO.SDesign.CalculationLib;

namespace RENMENO.SDesign.Data
{
    public struct OutputValue
    {
        #region public members
        public OutValIndex OwnIndex;
        /// <summary>
        /// Bit mask tested by DependOnInputVal.
        /// </summary>
        public long InputValueMask;
        public OutValIndex[] MakeOtherOutValInvalid;
        private bool _isValid;
        private double[] _value;
        private bool _isNumeric;
        private string _textValue;
        private object _objectValue;
        private Check[] _status;

        public event EventHandler<CalcLibEventArgs> ResultOnceHandler;
        public event EventHandler<CalcLibEventArgs> ResultCyclicHandler;

        #endregion

        #region public methods
        public OutputValue(OutValIndex ownIndex, long inputValueMask, OutValIndex[] makeOtherOutValInvalid, bool isNumeric)
        {
            OwnIndex = ownIndex;
            InputValueMask = inputValueMask;
            _isValid = false;
            MakeOtherOutValInvalid = makeOtherOutValInvalid;
            // Slots start at -999, Reset fills them with -1 and assigning IsValid false leaves
            // zeros, so initial content depends on the path taken.
            _value = new double[] { -999, -999, -999 };
            _isNumeric = isNumeric;
            _textValue = string.Empty;
            _objectValue = null;
            _status = new[] { Check.CHECK_NONE, Check.CHECK_NONE, Check.CHECK_NONE };

            ResultOnceHandler = null;
            ResultCyclicHandler = null;
        }

        public bool DependOnInputVal(ValIndex inputVal)
        {
            long mask = (long)inputVal;
            // True only if every bit of the input is set in the mask. For example, mask 6 with
            // input 2 gives true, while input 10 gives false. An input of 0 always gives true.
            return (InputValueMask & mask) == mask;
        }

        public void Reset()
        {
            // Unlike assigning IsValid false, Reset leaves _isValid unchanged and raises no event,
            // so a valid value reads back -1 afterwards.
            _value = new double[] { -1, -1, -1 };
            _textValue = string.Empty;
            _objectValue = null;
            _status = new[] { Check.CHECK_NONE, Check.CHECK_NONE, Check.CHECK_NONE };
        }
        #endregion

        #region internal methods
        internal void SetValue(double numValue)
        {
            SetValue(numValue, 0, Check.CHECK_NONE);
        }

        internal void SetValue(double numValue, int index)
        {
            SetValue(numValue, index, Check.CHECK_NONE);
        }

        internal void SetValue(double numValue, int index, Check status)
        {
            SetValue(numValue, index, status, true);
        }

        internal void SetValue(double numValue, int index, Check status, bool sendEvent)
        {
            if (_isNumeric)
            {
                // Repeating the same value and status pair stores nothing and raises nothing. An
                // index outside 0 to 2 throws IndexOutOfRangeException.
                if ((_value[index] != numValue) || (_status[index] != status))
                {
                    _value[index] = numValue;
                    // Holds the most recent numeric value set, whatever its index.
                    _objectValue = numValue;
                    _status[index] = status;
                    if (sendEvent)
                    {
                        // Only this path marks the value valid. With sendEvent false the value is
                        // stored, but _isValid keeps its earlier state.
                        SendResultEvent(new CalcLibEventArgs(OwnIndex, true, index, status));
                    }
                }
            }
        }

        internal void SetValue(string strValue)
        {
            // Ignored for numeric values and when the text has not changed.
            if ((_isNumeric == false) && (_textValue != strValue))
            {
                _textValue = strValue;
                _objectValue = strValue;
                SendResultEvent(new CalcLibEventArgs(OwnIndex, true));
            }
        }
        internal void SetValue(object objValue)
        {
            // Stores with no type or change check and always notifies, even for numeric values.
            // The numeric slots and _textValue stay as they were.
            _objectValue = objValue;
            SendResultEvent(new CalcLibEventArgs(OwnIndex, true));
        }
        #endregion

        #region public properties
        public bool IsValid
        {
            get { return _isValid; }

            // Assigning false clears every stored value. The event sent reports the assigned
            // state, and SendResultEvent copies that back.
            set
            {
                _isValid = value;
                if (!value)
                {
                    _value = new double[3];
                    _textValue = string.Empty;
                    _objectValue = null;
                }
                SendResultEvent(new CalcLibEventArgs(OwnIndex, value));
            }
        }

        public bool IsNumeric
        {
            get { return _isNumeric; }
        }

        public double[] NumericValue
        {
            get
            {
                if (_isNumeric)
                {
                    // Returns the stored array itself, not a copy, so writes through it skip the
                    // change check and raise no event.
                    return _value;
                }
                return null;
            }
        }

        public string Text
        {
            get
            {
                if (_isNumeric == false)
                {
                    return _textValue;
                }
                return string.Empty;
            }
        }

        public object Object
        {
            get { return _objectValue; }
        }
        #endregion

        #region public methods
        public bool GetValue(int index, ref double numValue)
        {
            // Any one of these conditions makes the call fail.
            if ((!_isValid) || (!_isNumeric) || (_value==null))
            {
                return false;
            }
            // The index is not range checked here; outside 0 to 2 it throws.
            numValue = _value[index];
            return true;
        }

        public bool GetValue(ref string strValue)
        {
            // Fails only when the value is both invalid and numeric. A valid numeric value
            // succeeds but yields _textValue, which is empty for numeric values. Text values
            // succeed even while invalid.
            if ((!_isValid) && (_isNumeric))
            {
                return false;
            }

            strValue = _textValue;
                 
            return true;
        }

        public bool GetValue(ref object objValue)
        {
            if (!_isValid)
            {
                return false;
            }
            objValue = _objectValue;
            return true;
        }



        #endregion

        #region private methods
        private void SendResultEvent(CalcLibEventArgs e)
        {
            // Every notification also sets the validity it reports.
            _isValid = e.IsValid;

            if (null != ResultCyclicHandler)
            {
                // The sender is a boxed copy of this struct, so handlers cannot change the
                // original through it.
                ResultCyclicHandler(this, e);
            }

            if (ResultOnceHandler != null)
            {
                // Raise our custom event
                ResultOnceHandler(this, e);
                // Cleared after it runs, so each subscription fires once, and subscribers must
                // attach again to hear the next result.
                ResultOnceHandler = null;
            }
        }
        #endregion

    }
}
