using System;
using System.Text;

namespace RENMENO.SDesign.Data.ObjectList
{
    /// <summary>
    /// Defines for a class, that contains a value and is able to translate the description
    /// </summary>
    public abstract class SDObject
    {
        #region NEW EVENTS

        /// <summary>
        /// Backing delegate for ResultOnce; OnNewValue clears it after the first raise while valid,
        /// so each subscriber is called at most once.
        /// </summary>
        private event EventHandler<SDEventArgs> _onNewResultOnce;

        /// <summary>
        /// Only raised onces if this object has no more connected object, that don't pyhsically change the defined value of connected objects (SDPhysics)
        /// </summary>
        public event EventHandler<SDEventArgs> ResultOnce
        {
            add
            {
                _onNewResultOnce += value;
            }
            remove
            {
                _onNewResultOnce -= value;
            }
        }

        /// <summary>
        /// Raised by OnNewValue on every call, valid or not; a handler that sets a value on this
        /// object re-enters OnNewValue.
        /// </summary>
        private event EventHandler<SDEventArgs> _onNewResultCyclic;
        /// <summary>
        /// Is raised if result is available or null invalid objects from calculation(!The raise of this object could also produce a infinite loop!)
        /// </summary>
        public event EventHandler<SDEventArgs> ResultCyclic
        {
            add
            {
                _onNewResultCyclic += value;
            }
            remove
            {
                _onNewResultCyclic -= value;
            }
        }


        /// <summary>
        /// Raised by OnNewValue only while IsValid is true.
        /// </summary>
        private event EventHandler<SDEventArgs> _onNewResultCyclicValid;
        /// <summary>
        /// Is raised if result is available
        /// </summary>
        public event EventHandler<SDEventArgs> ResultCyclicValid
        {
            add
            {
                _onNewResultCyclicValid += value;
            }
            remove
            {
                _onNewResultCyclicValid -= value;
            }
        }



        /// <summary>
        /// Raised by OnNewValue only while IsValid is false.
        /// </summary>
        private event EventHandler<SDEventArgs> _onNewResultCyclicInvalid;
        /// <summary>
        /// Is raised if result is invalid
        /// </summary>
        public event EventHandler<SDEventArgs> ResultCyclicInvalid
        {
            add
            {
                _onNewResultCyclicInvalid += value;
            }
            remove
            {
                _onNewResultCyclicInvalid -= value;
            }
        }

        /// <summary>
        /// Raised only when ArgsForDescription or TextForDescription actually change the stored
        /// arguments.
        /// </summary>
        public event EventHandler<SDEventArgs> DescriptionChanged
        {
            add
            {
                _descriptionChanged += value;
            }
            remove
            {
                _descriptionChanged -= value;
            }
        }


        #endregion

        #region Private Fields
        /// <summary>
        /// Contains the key for the description of this object
        /// </summary>
        private readonly string _translateDescription;

        /// <summary>
        /// Contains the key for the information of this object
        /// </summary>
        private readonly string _translateInformation;

        /// <summary>
        /// Indicates, if this object contains valid values for calculations
        /// </summary>
        private bool _isValid;

        /// <summary>
        /// Contains optional arguments, used to fill special parts in description
        /// </summary>
        private string[] _argsForDescription;
        #endregion

        #region Constructor
        /// <summary>
        /// Contains an special .NET object with all containing data (translation)
        /// </summary>
        /// <param name="id">ID of object</param>
        /// <param name="transDescription">key for description</param>
        /// <param name="transInfo">key for information</param>
        /// <param name="translator">translation object</param>
        protected SDObject(SDObjectNo id, string transDescription, string transInfo, ITranslate translator)
        {
            ObjectNo = id;
            _translateDescription = transDescription;
            _translateInformation = transInfo;
            Translator = translator;

            _isValid = false;
            _argsForDescription = null;
        }
        #endregion

        #region Public Fields

        ///<summary>
        ///Get or set a value, that indicates if this object contains valid values for calculations
        ///</summary>
        public bool IsValid
        {
            get { return _isValid; }
            // Only a change to false raises OnNewValue here; a change to true stays silent, and
            // setters raise OnNewValue themselves afterwards.
            protected set 
            {
                if (_isValid != value)
                {
                    _isValid = value;

                    if (!value) OnNewValue(new SDEventArgs(ObjectNo, IsValid));
                }
            }
        }

        /// <summary>
        /// Defines a value for placeholders in the description of this object, the values should have the type (int) or (KEY_...)
        /// </summary>
        public int[] ArgsForDescription
        {
            // Null or empty arrays are ignored, so placeholders cannot be cleared through this
            // setter. Values are stored as strings, e.g. { 5, 12 } becomes "5", "12".
            set
            {
                if (value != null && value.Length > 0)
                {
                    bool newArgs = false;

                    if (_argsForDescription != null)
                    {
                        if (_argsForDescription.Length == value.Length)
                        {
                            for (int i = 0; i < _argsForDescription.Length; i++)
                            {
                                // Compares element by element; any differing position or a length
                                // change counts as new arguments.
                                if (_argsForDescription[i] != value[i].ToString()) newArgs = true;
                            }
                        }
                        else newArgs = true;
                    }
                    else
                        newArgs = true;

                    // A new array is built instead of keeping the caller's one, and
                    // DescriptionChanged fires only on a real change.
                    if (newArgs)
                    {
                        _argsForDescription = new string[value.Length];
                        for (int i = 0; i < value.Length; i++)
                        {
                            _argsForDescription[i] = value[i].ToString();
                        }

                        OnNewDescription(new SDEventArgs(ObjectNo, IsValid));
                    }
                }
            }
        }

        /// <summary>
        /// Defines a value for placeholders in the description of this object, the values should have the type (int) or (KEY_...)
        /// </summary>
        public string[] TextForDescription
        {
            get { return _argsForDescription; }
            // Same rules as ArgsForDescription, but strings starting with "KEY_" are translated
            // when the description is built.
            set
            {
                if (value != null && value.Length > 0)
                {
                    bool newArgs = false;

                    if (_argsForDescription != null)
                    {
                        if (_argsForDescription.Length == value.Length)
                        {
                            for (int i = 0; i < _argsForDescription.Length; i++)
                            {
                                if (_argsForDescription[i] != value[i]) newArgs = true;
                            }
                        }
                        else newArgs = true;
                    }
                    else
                        newArgs = true;

                    if (newArgs)
                    {
                        // Copied into a new array so later changes to the caller's array do not
                        // alter the stored arguments.
                        _argsForDescription = new string[value.Length];
                        for (int i = 0; i < value.Length; i++)
                        {
                            _argsForDescription[i] = value[i];
                        }

                        OnNewDescription(new SDEventArgs(ObjectNo, IsValid));
                    }
                }
            }
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Get the ID of this object
        /// </summary>
        public SDObjectNo ObjectNo { get; private set; }

        /// <summary>
        /// Get the description for this object, this value could contain placeholders, that you can define by setting a value in the propery "ArgsForDescription"
        /// The alternative way to use correctly argument for description, declare "TextForDescription"
        /// </summary>
        public string Description
        {
            get 
            {
                // Without arguments a missing translation becomes an empty string; with arguments
                // a null translation is passed through and returned as null.
                if (_argsForDescription == null)
                    return Translator.GetString(_translateDescription) ?? string.Empty;
                else
                    return ReplaceValueInDescription(Translator.GetString(_translateDescription));
            }
        }

        /// <summary>
        /// Get the additional information of this object
        /// </summary>
        public string Information
        {
            get 
            {
                return Translator.GetString(_translateInformation) ?? string.Empty;
            }
        }

        /// <summary>
        /// Give access to the translation object
        /// </summary>
        public ITranslate Translator { protected get; set; }
        #endregion

        #region Public Methods

        /// <summary>
        /// Mark the value as invalid
        /// </summary>
        public void SetInValid()
        {
            IsValid = false;
        }

        /// <summary>
        /// Get the value and the descrpion of this object with a blank as separator between
        /// </summary>
        public override string ToString()
        {
            return ToString(" ");
        }
        
        /// <summary>
        /// Convert the value and the description to a text
        /// </summary>
        /// <param name="separateDescription">Separates description and value</param>
        /// <returns></returns>
        public virtual string ToString(string separateDescription)
        {
            // Invalid objects always show the translator's invalid text instead of description and
            // value.
            if (IsValid)
            {
                // A null separator falls back to a single blank.
                if (separateDescription != null)
                {
                    // An empty description drops the separator, so only the value is shown.
                    if (Description != string.Empty)
                        return Description + separateDescription + ValueToString(0);
                    else
                        return ValueToString(0);
                }
                else
                    return ToString(" ");
            }

            return Translator.InValidText;
        }

        /// <summary>
        /// Convert the value of this object to a string
        /// </summary>
        /// <param name="index">Index of the value</param>
        /// <returns></returns>
        public abstract string ValueToString(int index);

        /// <summary>
        /// Convert the value of this object to a double value
        /// </summary>
        /// <param name="index">Index of the value</param>
        /// <returns></returns>
        public virtual double Value(int index)
        {
            return double.NaN;
        }
        #endregion

        #region EVENTS
        /// <summary>
        /// Order matters: the one-shot handlers run and are cleared before the cyclic handlers, all
        /// receiving the same event args.
        /// </summary>
        protected void OnNewValue(SDEventArgs e)
        {
            if (IsValid)
            {
                // ResultOnce is raised only while valid; while invalid its subscribers stay
                // attached for a later valid result.
                if (_onNewResultOnce != null)
                {
                    _onNewResultOnce(this, e);
                    _onNewResultOnce = null;
                }
            }
            // this event is raised for every result
            if (_onNewResultCyclic != null)
                _onNewResultCyclic(this, e);

            if (_onNewResultCyclicValid != null && IsValid)
                _onNewResultCyclicValid(this, e);

            if (_onNewResultCyclicInvalid != null && !IsValid)
                _onNewResultCyclicInvalid(this, e);
        }


        private event EventHandler<SDEventArgs> _descriptionChanged;
        protected void OnNewDescription(SDEventArgs e)
        {
            if (_descriptionChanged != null)
                _descriptionChanged(this, e);
        }
        #endregion
        #region Protected Methods

        /// <summary>
        /// Replace all arguments in the passed description with the currently set arguments.
        /// </summary>
        /// <param name="description">the description contains replace points, that are identificate through {index}</param>
        protected string ReplaceValueInDescription(string description)
        {
            // Placeholders are one-based: argument i replaces "{i+1}", e.g. arguments "5","KEY_X"
            // fill "{1}" with "5" and "{2}" with the translation of KEY_X.
            if (description != null && _argsForDescription != null)
            {
                string test = string.Empty;
                for (int i = 0; i < _argsForDescription.Length; i++)
                {
                    string arg = _argsForDescription[i];
                    if (_argsForDescription[i].StartsWith("KEY_")) arg = Translator.GetString(_argsForDescription[i]);

                    test = "{" + (1 + i).ToString() + "}";
                    description = description.Replace(test, arg);
                }
            }

            return description;
        }

        /// <summary>
        /// Fills "{1}", "{2}", ... with arguments starting at index and stops at the first
        /// placeholder not found; count returns how many were filled. Example: index 2 with text
        /// "{1} of {2}" uses arguments 2 and 3, count 2.
        /// </summary>
        protected string ReplaceValueInDescription(string description, int index, out int count)
        {
            count = 0;
            if (description != null && _argsForDescription != null)
            {
                string test = "{" + (1 + count).ToString() + "}";
                
                for (int i = index; i < _argsForDescription.Length; i++)
                {
                    string arg = _argsForDescription[i];
                    if (_argsForDescription[i].StartsWith("KEY_")) arg = Translator.GetString(_argsForDescription[i]);

                    // Stopping here keeps the remaining arguments for a later call that starts at
                    // index + count.
                    if (!description.Contains(test)) break;

                    count++;

                    description = description.Replace(test, arg);
                    
                    test = "{" + (1 + count).ToString() + "}";
                }
            }

            return description;
        }
        #endregion
    }
}
