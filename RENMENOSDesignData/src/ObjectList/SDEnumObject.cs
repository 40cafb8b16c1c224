using System;

namespace RENMENO.SDesign.Data.ObjectList
{
    /// <summary>
    /// Contains an enumeration with type "int"
    /// </summary>
    public class SDEnumObject : SDMultiObject<int>, ISDMultiObject
    {
        #region Constructor
        /// <summary>
        /// Initialize a enumeration object
        /// </summary>
        /// <param name="id">ID of object</param>
        /// <param name="count">Number of assigned elements</param>
        /// <param name="transDescription">translation key for description</param>
        /// <param name="transInfo">translation key for information</param>
        /// <param name="translator">translation object</param>
        /// <param name="enumType">the type of the enumeration</param>
        public SDEnumObject(SDObjectNo id, int count, string transDescription, string transInfo, ITranslate translator, Type enumType)
            : base(id, count, transDescription, transInfo, translator)
        {
            // EnumType must be an enum type for ValueToString and GetEnumValues to work.
            EnumType = enumType;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Receive the type of the enumeration
        /// </summary>
        public Type EnumType { get; private set; }


        #endregion

        #region Public Methods

        /// <summary>
        /// Convert the value of this object to a string
        /// </summary>
        /// <param name="index">Index of the value</param>
        /// <returns></returns>
        public override string ValueToString(int index)
        {
            if (index >= 0 && index < Count)
            {
                // The stored int is turned back into the enum member name, e.g. 2 gives the name
                // of the member with value 2.
                return Enum.ToObject(EnumType, this[index]).ToString();
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Set a value at an index position
        /// </summary>
        /// <param name="index">Index position</param>
        /// <param name="enumValue">Type not equal with enumeration type, if passed then an error occur</param>
        public void SetValue(int index, Enum enumValue)
        {
            // Only members of exactly EnumType are accepted; a null enumValue throws on GetType.
            if (EnumType == enumValue.GetType())
            {
                base.SetValue(index, (int)Enum.ToObject(EnumType, enumValue));
            }
            else
            {
                throw new ArgumentException("wrong type '" + enumValue.GetType().ToString() + "' !!");
            }
        }

        /// <summary>
        /// Receive all values of the enumeration.
        /// </summary>
        /// <returns></returns>
        public Array GetEnumValues()
        {
            return Enum.GetValues(EnumType);
        }

        /// <summary>
        /// Output the description and the value, the unit separator is not used
        /// </summary>
        /// <param name="separateDescription"></param>
        /// <param name="separateUnit"></param>
        /// <returns></returns>
        public string ToString(string separateDescription, string separateUnit)
        {
            // separateUnit is ignored because an enumeration has no unit.
            return ToString(separateDescription);
        }
        #endregion
    }
}
