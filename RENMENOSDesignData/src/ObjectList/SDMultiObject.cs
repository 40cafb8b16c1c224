using System;
using System.Collections;
using System.Collections.Generic;

namespace RENMENO.SDesign.Data.ObjectList
{
    /// <summary>
    /// Holds a list of values of T; IsValid and the result events follow the SetValue calls.
    /// </summary>
    public abstract class SDMultiObject<T> : SDObject, IEnumerable
    {
        #region Private Fields
        private List<T> _value;
        #endregion

        #region Constructor
        /// <summary>
        /// This constructor leaves the list null; Count, Capacity, the indexer and Sort throw until
        /// a SetValue(T), SetValue(T[]) or Items setter creates it.
        /// </summary>
        public SDMultiObject(SDObjectNo id, string transDescription, string transInfo, ITranslate translator) :
            base(id, transDescription, transInfo, translator)
        { }

        public SDMultiObject(SDObjectNo id, int count, string transDescription, string transInfo, ITranslate translator)
            : base(id, transDescription, transInfo, translator)
        {
            // Capacity fixes the highest index SetValue(int, T) accepts; the list starts empty.
            _value = new List<T>(count);
        }
        #endregion

        #region PublicProperties
        public int Count
        {
            get 
            { 
                return _value.Count; 
            }
        }

        /// <summary>
        /// Maximum count of items not empty
        /// </summary>
        public int Capacity
        {
            get
            {
                return _value.Capacity;
            }
        }

        /// <summary>
        /// Access to an item of this object
        /// </summary>
        /// <param name="index">Index of the item</param>
        /// <returns>Returns the type that was defined in constructor of the derived object, or its default value for an index out of range</returns>
        public T this[int index]
        {
            get
            {
                // Out-of-range indices return default(T) instead of throwing.
                if (index >= 0 && index < Count)
                {
                    return _value[index];
                }
                else
                    return default(T);
            }
        }

        protected T[] Items
        {
            get
            {
                // Sorts the stored list in place, so reading Items also reorders the values seen
                // by the indexer.
                _value.Sort();
                return _value.ToArray();
            }
            set
            {
                if (_value == null) _value = new List<T>();

                // Appends to the existing values and marks the object invalid; the change to false
                // raises the invalid events.
                _value.AddRange(value);
                IsValid = false;
            }
        }
        #endregion

        #region Public Methods
        
        /// <summary>
        /// Set a value for an index
        /// </summary>
        /// <param name="index">index position</param>
        /// <param name="value">value to assign to index</param>
        /// <exception cref="ArgumentException">Index should be less than Capacity!</exception>
        public void SetValue(int index, T value)
        {
            // Index must be below Capacity; slots up to an index at or beyond Count are filled
            // with default values first.
            if (index >= 0 && index < Capacity)
            {
                bool equal = true;

                if (index >= Count)
                {
                    while (Count < index) _value.Add(default(T));
                    _value.Add(value);
                }
                else if (!IsValid || !Equals(_value[index], value))
                {
                    _value[index] = value;
                }
                else
                    equal = false;

                // Events are raised only when something was written or the object was invalid
                // before.
                if (equal)
                {
                    IsValid = true;

                    OnNewValue(new SDEventArgs(ObjectNo, IsValid, index));
                }
            }
            else
                throw new ArgumentException("Index should be less or equal " + Capacity.ToString() + "!");
        }

        /// <summary>
        /// Set a value for next position
        /// </summary>
        /// <param name="value">value to assign</param>
        public void SetValue(T value)
        {
            if (_value == null) _value = new List<T>();

            _value.Add(value);
            IsValid = true;

            OnNewValue(new SDEventArgs(ObjectNo, IsValid));
        }

        /// <summary>
        /// Set the whole list of value, containing in the array
        /// </summary>
        /// <param name="value">Not null array</param>
        public virtual void SetValue(T[] value)
        {
            // Replaces all values; a null array throws. The list keeps any larger capacity from
            // before.
            if (_value == null) _value = new List<T>(value.Length);

            _value.Clear();
            _value.AddRange(value);
            IsValid = true;

            OnNewValue(new SDEventArgs(ObjectNo, IsValid));
        }


        public void Sort(Comparison<T> comp)
        {
            _value.Sort(comp);
        }


        public T Search(T searchFor, IComparer<T> comp)
        {
            T[] array = _value.ToArray();

            // Sort and search start at position 1, so element 0 (the start entry) keeps its place
            // and is never returned.
            Array.Sort(array, 1, array.Length - 1, comp);
            int pos = Array.BinarySearch(array, 1, array.Length - 1, searchFor, comp);
            if (pos > 0)
                return array[pos];
            else
                return default(T);
        }

        #endregion

        #region Protected Methods
        protected void ClearValueList()
        {
            _value.Clear();
        }

        protected void RemoveItem(int index)
        {
            if (index < Count)
                _value.RemoveAt(index);
        }
        #endregion

        #region IEnumerable Member

        /// <summary>
        /// Enumerates the stored list in its current order; changing values during the loop makes
        /// the enumerator throw.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _value.GetEnumerator();
        }

        #endregion
    }
}
