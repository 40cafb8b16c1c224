using System;
using System.Collections.Generic;
using System.Text;

namespace RENMENO.SDesign.Data.ObjectList
{
    /// <summary>
    /// class for int/double object with a given number of items.
    /// </summary>
    public class SDNumericObject : SDMultiObject<double>, ISDMultiObject
    {
        private readonly List<SDObjectState> _status;
        private readonly byte _decimalPlaces;
        private readonly SDUnit _unit;
        private readonly SDUnitFormat _unitFormat;
        private readonly string _separateValue;

        /// <summary>
        /// Ctor for Class SDNumericObject
        /// </summary>
        /// <param name="id">id of the object</param>
        /// <param name="count">number of items</param>
        /// <param name="decimalPlaces">number of decimal places</param>
        /// <param name="transDescription">translator key for empty object</param>
        /// <param name="transInfo">translator key for object information</param>
        /// <param name="translator">translator object</param>
        /// <param name="unit">unit</param>
        public SDNumericObject(SDObjectNo id, int count, byte decimalPlaces, string transDescription, string transInfo, ITranslate translator, SDUnit unit)
            : base(id, count, transDescription, transInfo, translator)
        {
            // One status slot per item is made up front, so Status(i) returns Unknown rather than
            // Error for every index below count.
            _status = new List<SDObjectState>(count);
            for (int i = 0; i < count; i++)
            {
                _status.Add(SDObjectState.Unknown);
            }
            _decimalPlaces = decimalPlaces;
            // This constructor always joins multiple values with a comma; the other constructor
            // takes the separator from the caller.
            _separateValue = ",";
            _unit = unit;
            // With ALWAYS the unit name follows every value, not just the last.
            _unitFormat = SDUnitFormat.ALWAYS;
        }

        /// <summary>
        /// Ctor for Class SDNumericObject
        /// </summary>
        /// <param name="count">number of items</param>
        /// <param name="decimalPlaces">number of decimal places</param>
        /// <param name="transDescription">translator key for empty object</param>
        /// <param name="translator">translator object</param>
        /// <param name="separateValue">separate value</param>
        /// <param name="unit">unit</param>
        /// <param name="unitFormat">output format for unit</param>
        public SDNumericObject(int count, byte decimalPlaces, string transDescription, ITranslate translator, string separateValue, SDUnit unit, SDUnitFormat unitFormat)
            : base(SDObjectNo.Unknown, count, transDescription, null, translator)
        {
            // Same pre-filling as the first constructor; there is no object number, so events
            // carry SDObjectNo.Unknown.
            _status = new List<SDObjectState>(count);
            for (int i = 0; i < count; i++)
            {
                _status.Add(SDObjectState.Unknown);
            }
            _decimalPlaces = decimalPlaces;
            _separateValue = separateValue;
            _unit = unit;
            _unitFormat = unitFormat;
        }

        /// <summary>
        /// Event for delegation if status changed
        /// </summary>
        public event EventHandler<SDEventArgs> StatusChanged;

        /// <summary>
        /// returns the unit name
        /// </summary>
        public string Unit
        {
            // Returns the display name of the unit the values are stored in, not of any unit asked
            // for in a conversion.
            get { return SDUnitText.Name(_unit); }
        }

        /// <summary>
        /// return description
        /// </summary>
        /// <returns>description</returns>
        public override string ToString()
        {
            return Description;
        }

        /// <summary>
        /// return object as string including values
        /// </summary>
        /// <param name="separateDescription">delimiter between description and values</param>
        /// <param name="separateUnit">delimiter between values and unit</param>
        /// <returns>object as string</returns>
        public string ToString(string separateDescription, string separateUnit)
        {
            // Uses the stored unit, separator and unit format, and the format string built from
            // the decimal places.
            return ToString(_unit, FormatString, separateDescription, separateUnit, _separateValue, _unitFormat);
        }

        /// <summary>
        /// Clear all values
        /// </summary>
        public void ClearValues()
        {
            ClearValueList();
        }

        /// <summary>
        /// return object as string including values
        /// </summary>
        /// <param name="unit">unit of value</param>
        /// <param name="format">format string</param>
        /// <param name="separateDescription">delimiter between description and values</param>
        /// <param name="separateUnit">delimiter between values and unit</param>
        /// <param name="separateValue">delimiter between the values</param>
        /// <param name="unitFormat">output format for unit</param>
        /// <returns>object as string</returns>
        /// <example>SDObject(SDObjectNo.PROG).ToString(SDUnit.KW,"#0.00"," ", string.Empty, SDUnitFormat.ALWAYS) 
        /// Output: Description 0,00kW</example>
        public string ToString(SDUnit unit, string format, string separateDescription, string separateUnit, string separateValue, SDUnitFormat unitFormat)
        {
            // An invalid object prints only the translator's invalid text, whatever the separators
            // are.
            if (IsValid)
            {
                // If any separator is null, the call runs again with " " between description and
                // values, no gap before the unit, "," between values and the unit on every value.
                if (separateUnit != null && separateDescription != null && separateValue != null)
                {
                    StringBuilder valueText;

                    // An empty description leaves no leading separator, so the text starts with
                    // the first value.
                    if (Description != string.Empty)
                    {
                        valueText = new StringBuilder(Description + separateDescription);
                    }
                    else
                    {
                        valueText = new StringBuilder();
                    }

                    for (int index = 0; index < Count; index++)
                    {
                        // Values are printed in the requested unit, so the unit name appended
                        // below has to be that same unit.
                        valueText.Append(ValueToString(index, unit, format));

                        // Every value but the last gets the unit only under ALWAYS and is then
                        // followed by the value separator; the last gets the unit under LAST or
                        // ALWAYS. With two values 1 and 2, "#0.00", LAST and "," the text is
                        // "Description 1.00,2.00kW" (decimal mark per culture).
                        if (index < Count - 1)
                        {
                            if (unitFormat == SDUnitFormat.ALWAYS)
                            {
                                valueText.Append(separateUnit + SDUnitText.Name(unit));
                            }
                            valueText.Append(separateValue);
                        }
                        else if (unitFormat != SDUnitFormat.NEVER)
                        {
                            valueText.Append(separateUnit + SDUnitText.Name(unit));
                        }
                    }

                    return valueText.ToString();
                }
                // The fallback call passes non-null separators, so it cannot recurse again.
                return ToString(unit, format, " ", string.Empty, ",", SDUnitFormat.ALWAYS);
            }
            // Not reached when IsValid is true and all separators are set.
            return Translator.InValidText;
        }

        /// <summary>
        /// return value of index in unit
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>value of index</returns>
        public double Value()
        {
            return Value(0);
        }

        public override double Value(int index)
        {
            // Reads in the stored unit, so no conversion takes place.
            return Value(index, _unit);
        }

        /// <summary>
        /// return value of index in unit
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="unit">unit</param>
        /// <returns>value of index</returns>
        public double Value(int index, SDUnit unit)
        {
            // -999 is the result for an index out of range; ValueToString tests for it and prints
            // "---".
            double value = -999;
            if (index >= 0 && index < Count)
            {
                // Converts only when the requested unit differs from the stored unit.
                if (_unit != unit)
                {
                    SDUnitText.ConvertTo(_unit, unit, this[index], out value);
                }
                else
                {
                    value = this[index];
                }
            }
            return value;
        }

        /// <summary>
        /// return string of value
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>string of value</returns>
        public override string ValueToString(int index)
        {
            return ValueToString(index, _unit, FormatString);
        }

        public string ValueToString()
        {
            return ValueToString(0);
        }

        /// <summary>
        /// return string of value
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="unit">unit</param>
        /// <returns>string of value</returns>
        public string ValueToString(int index, SDUnit unit)
        {
            return ValueToString(index, unit, FormatString);
        }

        /// <summary>
        /// return string of value
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="format">format string</param>
        /// <returns>string of value</returns>
        public string ValueToString(int index, string format)
        {
            return ValueToString(index, _unit, format);
        }

        /// <summary>
        /// return string of value
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="unit">unit</param>
        /// <param name="format">format string</param>
        /// <returns>string of value</returns>
        public string ValueToString(int index, SDUnit unit, string format)
        {
            // The check reads the value in the stored unit, so a stored value of exactly -999 also
            // prints "---". The value is then read a second time in the requested unit for
            // formatting.
            return Value(index) != -999 ? Value(index, unit).ToString(format) : "---";
        }

        /// <summary>
        /// Set value for index at specified unit
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="value">value to set</param>
        public void SetValue(int index, Double value)
        {
            // NaN is dropped without a change, because the decimal cast below would throw on it.
            // Infinity or magnitudes beyond decimal's range still throw there.
            if (Double.IsNaN(value))
            {
                return;
            }
            // The double passes through decimal on its way to the shared overload and is converted
            // back to double there.
            SetValue(index, _unit, (Decimal)value);
        }

        /// <summary>
        /// Set value for index at specified unit
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="value">value to set</param>
        public void SetValue(int index, Decimal value)
        {
            SetValue(index, _unit, value);
        }

        /// <summary>
        /// Set value for index at specified unit
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="unit">unit</param>
        /// <param name="value">value to set</param>
        public void SetValue(int index, SDUnit unit, Decimal value)
        {
            double valueConvert;
            // Converts from the given unit into the stored unit, the reverse of Value(index,
            // unit).
            if (_unit != unit)
            {
                SDUnitText.ConvertTo(unit, _unit, (Double)value, out valueConvert);
            }
            else
            {
                valueConvert = (Double)value;
            }
            base.SetValue(index, valueConvert);
        }

        /// <summary>
        /// Returns status of value
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>status of value</returns>
        public SDObjectState Status()
        {
            return Status(0);
        }

        public SDObjectState Status(int index)
        {
            // Out of range gives Error and does not throw, unlike SetStatus.
            if (index >= 0 && index < _status.Count)
            {
                return _status[index];
            }
            return SDObjectState.Error;
        }

        /// <summary>
        /// Sets status of value
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="status">status</param>
        public void SetStatus(int index, SDObjectState status)
        {
            // The bound is Capacity, so an index past the filled slots is allowed. A status for
            // such an index is appended at the end of the list, not at the given index.
            if (index >= 0 && index < Capacity)
            {
                bool isStatusChanged = true;
                if (index >= _status.Count)
                {
                    _status.Add(status);
                }
                else if ((IsValid && _status[index].Equals(status)))
                {
                    isStatusChanged = false;
                }
                else
                {
                    _status[index] = status;
                }

                if (isStatusChanged)
                {
                    // Setting any status marks the whole object valid before the event is raised.
                    IsValid = true;
                    OnNewStatus(new SDEventArgs(ObjectNo, IsValid, index));
                }
            }
            else
            {
                // The message says "less or equal", but an index equal to Capacity is rejected
                // too.
                throw new ArgumentException("Index should be less or equal " + Capacity + "!");
            }
        }

        /// <summary>
        /// Triggers SD event handler for new status
        /// </summary>
        /// <param name="e">event arguments</param>
        private void OnNewStatus(SDEventArgs e)
        {
            // Listeners are told only while the object is valid, so changes made while it is
            // invalid raise no event.
            if (StatusChanged != null && IsValid == true)
            {
                StatusChanged(this, e);
            }
        }

        /// <summary>
        /// Holds the format string for values
        /// </summary>
        private string FormatString
        {
            get
            {
                // Builds "0" for zero places and, for example, "0.00" for two; the digits are
                // always shown, including trailing zeros.
                string format = "0";
                if (_decimalPlaces > 0)
                {
                    format += ".";
                }
                for (int i = 0; i < _decimalPlaces; i++)
                {
                    format += "0";
                }
                return format;
            }
        }
    }
}
