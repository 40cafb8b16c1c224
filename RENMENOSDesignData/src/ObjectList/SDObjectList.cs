using System.Collections;
using System.Collections.Generic;

namespace RENMENO.SDesign.Data.ObjectList
{
    /// <summary>
    /// Class for List of SD-Objects without data-binding
    /// </summary>
    public class SDObjectList : IEnumerable
    {
        #region Members
        /// <summary>
        /// Kept in insertion order; lookups by number go through the list in order.
        /// </summary>
        private readonly List<SDObject> _list;
        #endregion Members

        #region Properties

        /// <summary>
        /// Gets or sets the translator.
        /// </summary>
        /// <value>The translator.</value>
        public ITranslate Translator { private get; set; }

        /// <summary>
        /// Indexer to find elements by their number
        /// </summary>
        /// <param name="no">Number of the element to search</param>
        /// <returns>Element or null if it doesn't exist</returns>
        public SDObject this[SDObjectNo no]
        {
            get
            {
                int index = 0;
                //Search Element
                while (index < _list.Count && _list[index].ObjectNo != no)
                {
                    index++;
                }

                //Get the element
                if (index < _list.Count)
                {
                    return _list[index];
                }

                return null;
            }
            set
            {
                int index = 0;
                //Search Element
                while (index < _list.Count && _list[index].ObjectNo != no)
                {
                    index++;
                }

                //Set the element
                if (index >= _list.Count)
                {
                    // Only newly added objects get this list's translator; a replaced entry keeps
                    // its own.
                    value.Translator = Translator;
                    _list.Add(value);
                }
                else
                {
                    // Replaces the first entry that has the number.
                    _list[index] = value;
                }
            }
        }
        #endregion Properties

        /// <summary>
        /// Ctor for SDObjectList
        /// </summary>
        /// <param name="translator">translator object</param>
        public SDObjectList(ITranslate translator)
        {
            Translator = translator;
            _list = new List<SDObject>();
        }

        /// <summary>
        /// Insert an SDObject to list at index position
        /// </summary>
        /// <param name="index">position in list</param>
        /// <param name="sdObject">sd-object</param>
        public void Insert(int index, SDObject sdObject)
        {
            // An index outside 0 to Count is ignored and does not throw.
            if (index >= 0 && index <= _list.Count)
            {
                _list.Insert(index, sdObject);
            }
        }

        /// <summary>
        /// Add an SDObject to list
        /// </summary>
        /// <param name="sdObject">sd-object</param>
        public void Add(SDObject sdObject)
        {
            // Duplicate numbers are not checked; the indexer returns only the first.
            _list.Add(sdObject);
        }

        /// <summary>
        /// Add SDObjects to list
        /// </summary>
        /// <param name="sdObjectList">sd-objects</param>
        public void AddRange(SDObject[] sdObjectList)
        {
            _list.AddRange(sdObjectList);
        }

        /// <summary>
        /// Enum for objects in list
        /// </summary>
        /// <returns>Enumator</returns>
        public IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
        }
    }
}
