using System;
namespace RENMENO.SDesign.Data.ObjectList
{
    /// <summary>
    /// Class for List of ISDMultiObjects objects
    /// </summary>
    public class SDTableObject : SDMultiObject<ISDMultiObject>
    {
        private string _seperateDescriptionText;
        private string _separateUnit;

        /// <summary>
        /// Ctor for SDTableObject
        /// </summary>
        /// <param name="id">id of the object</param>
        /// <param name="count">number of items</param>
        /// <param name="transDescription">translator key for empty object</param>
        /// <param name="transInfo">translator key for object information</param>
        /// <param name="translator">translator object</param>
        public SDTableObject(SDObjectNo id, int count, string transDescription, string transInfo, ITranslate translator)
            : base(id, count, transDescription, transInfo, translator)
        {
        }

        /// <summary>
        /// Ctor for SDTableObject
        /// </summary>
        /// <param name="id">id of the object</param>
        /// <param name="items">Array of items</param>
        /// <param name="transDescription">translator key for empty object</param>
        /// <param name="transInfo">translator key for object information</param>
        /// <param name="translator">translator object</param>
        public SDTableObject(SDObjectNo id, ISDMultiObject[] items, string transDescription, string transInfo, ITranslate translator, string separateDescriptionText, string separateUnit)
            : base(id, items.Length, transDescription, transInfo, translator)
        {
            // Only this constructor sets the separators; after the other one they stay null, and a
            // nested numeric object then falls back to its default separators.
            _seperateDescriptionText = separateDescriptionText;
            _separateUnit = separateUnit;
            // Fills the items from the array; the count was already taken from its length.
            Items = items;
        }

        /// <summary>
        /// Returns list as strings, one string for each item
        /// </summary>
        /// <returns></returns>
        public string[] ValueToString()
        {
            // One string per item; the description argument counter moves on by however many
            // arguments each item used.
            string[] result = new string[Count];
            int addedArg;
            int argIndex = 0;
            for (int index = 0; index < Count; index++)
            {
                // Each item's text is put into the description arguments starting at the running
                // offset.
                result[index] = ReplaceValueInDescription(ValueToString(index), argIndex, out addedArg);
                argIndex = argIndex + addedArg;
            }
            return result;
        }

        /// <summary>
        /// Return information object for No.
        /// </summary>
        /// <param name="no">ID of SD-Object</param>
        /// <returns>Information object</returns>
        public ISDMultiObject this[SDObjectNo no]
        {
            get
            {
                int index = 0;
                //Suche Element
                while (index < Count && this[index].ObjectNo != no)
                {
                    index++;
                }
                //Element gefunden, dann Rückgabe;
                if (index < Count)
                {
                    return this[index];
                }

                return null;
            }
        }

        /// <summary>
        /// Return information object for No.
        /// </summary>
        /// <param name="no">ID of SD-Object</param>
        /// <returns>Information object</returns>
        public new ISDMultiObject this[int no]
        {
            get { return base[no]; }
        }

        /// <summary>
        /// Return value of index
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>string of value</returns>
        public override string ValueToString(int index)
        {
            // An out-of-range index gives an empty string; each item formats itself with this
            // table's separators.
            return index >= 0 && index < Count ? this[index].ToString(_seperateDescriptionText, _separateUnit) : string.Empty;
        }

        /// <summary>
        /// Set Value for multiple Items
        /// </summary>
        /// <param name="valuesForItems">new values for items</param>
        public void SetValueItems(object[] valuesForItems)
        {
            // More values than items is allowed and the extra ones are ignored; fewer throws.
            if (valuesForItems.Length >= Count)
            {
                // Invalid while the items are filled, then one event for the whole table, using
                // Count as its index.
                IsValid = false;
                for (int i = 0; i < Count; i++)
                {
                    // Values only; no status and no event for each item.
                    SetValueItem(i, valuesForItems[i], null, false);
                }
                IsValid = true;
                OnNewValue(new SDEventArgs(ObjectNo, IsValid, Count));
            }
            else
            {
                throw new ArgumentException("Not enough values for SD-Object " + ObjectNo + "!!");
            }
        }

        /// <summary>
        /// Set Value for multiple Items
        /// </summary>
        /// <param name="index">id of the item</param>
        /// <param name="valueForItems">new value for item</param>
        /// <param name="stateForItems">new status for item</param>
        /// <param name="callOnNewValue">true, if valueChanged should be called</param>
        public void SetValueItem(int index, object valueForItems, SDObjectState[] stateForItems, bool callOnNewValue)
        {
            // A null value changes nothing and raises no event, even when callOnNewValue is true.
            if (valueForItems != null)
            {
                if (this[index] is SDNumericObject)
                {
                    int tmpInt = 0;
                    decimal tmpDec = 0.0M;
                    double tmpDouble = 0.0;
                    double[] tmpDoubleArray = new double[0];

                    // Matches on the exact runtime type, so a float, long or other boxed number is
                    // ignored without an error.
                    if (valueForItems.GetType() == tmpDouble.GetType())
                    {
                        tmpDouble = (double)valueForItems;
                        ((SDNumericObject)this[index]).SetValue(0, tmpDouble);
                    }
                    else if (valueForItems.GetType() == tmpDoubleArray.GetType())
                    {
                        ((SDNumericObject)this[index]).ClearValues();
                        // Values are cleared before the array is written, so a shorter array
                        // leaves no old values behind.
                        tmpDoubleArray = (double[])valueForItems;
                        for (int j = 0; j < tmpDoubleArray.Length; j++)
                        {
                            ((SDNumericObject)this[index]).SetValue(j, tmpDoubleArray[j]);
                        }
                    }
                    else if (valueForItems.GetType() == tmpInt.GetType())
                    {
                        tmpInt = (int)valueForItems;
                        ((SDNumericObject)this[index]).SetValue(0, (double)tmpInt);
                    }
                    else if (valueForItems.GetType() == tmpDec.GetType())
                    {
                        tmpDec = (decimal)valueForItems;
                        ((SDNumericObject)this[index]).SetValue(0, tmpDec);
                    }

                    // Status is applied only to numeric items; states given for other item types
                    // are dropped.
                    if (stateForItems != null)
                    {
                        for (int j = 0; j < stateForItems.Length; j++)
                        {
                            ((SDNumericObject)this[index]).SetStatus(j, stateForItems[j]);
                        }
                    }
                }
                else if (this[index] is SDStringObject)
                {
                    if (valueForItems is string)
                    {
                        ((SDStringObject)this[index]).SetValue(0, valueForItems.ToString());
                    }
                    else if (valueForItems is string[])
                    {
                        ((SDStringObject)this[index]).SetValue((string[])valueForItems);
                    }
                }
                else if (this[index] is SDBoolObject)
                {
                    if (valueForItems is bool)
                    {
                        ((SDBoolObject)this[index]).SetValue(0, (bool)valueForItems);
                    }
                    else if (valueForItems is bool[])
                    {
                        ((SDBoolObject)this[index]).SetValue((bool[])valueForItems);
                    }
                }
                else if (this[index] is SDEnumObject)
                {
                    // Only a single Enum is handled; enum arrays are ignored.
                    if (valueForItems is Enum)
                    {
                        ((SDEnumObject)this[index]).SetValue(0, (Enum)valueForItems);
                    }
                }

                // When true, the table becomes valid and raises an event for this one index.
                if (callOnNewValue) //callOnNewValue for LoadLostDBValues
                {
                    IsValid = true;
                    OnNewValue(new SDEventArgs(ObjectNo, IsValid, index));
                }
            }
        }

        /// <summary>
        /// Sets new arguments in description text
        /// </summary>
        /// <param name="index">index of the item</param>
        /// <param name="txt">String array for substitution</param>
        public void SetArgsForItems(int index, string[] txt)
        {
            bool refreshDescription = false;
            // Throws if the item is not an SDObject.
            string[] args = ((SDObject)this[index]).TextForDescription;

            if (args != null)
            {
                // Arrays of the same length are compared item by item; a different length or no
                // earlier arguments always refreshes.
                if (args.Length == txt.Length)
                {
                    for (int i = 0; i < args.Length; i++)
                    {
                        if (args[i] != txt[i])
                        {
                            refreshDescription = true;
                            break;
                        }
                    }
                }
                else
                {
                    refreshDescription = true;
                }
            }
            else
            {
                refreshDescription = true;
            }

            if (refreshDescription)
            {
                ((SDObject)this[index]).TextForDescription = txt;
                // Raised only when the arguments actually changed, so repeating the same call
                // causes no redraw.
                OnNewDescription(new SDEventArgs(ObjectNo, IsValid));
            }
        }
    }
}
