using RENMENO.SDesign.Data.Settings;

namespace RENMENO.SDesign.Data.ObjectList
{
    #region class SDStringObject

    /// <summary>
    /// class for string object with a given number of items.
    /// </summary>
    public class SDStringObject : SDMultiObject<string>, ISDMultiObject
    {
        public SDStringObject(SDObjectNo id, int count, string transDescription, string transInfo, ITranslate translator)
            : base(id, count, transDescription, transInfo, translator) { }

        /// <summary>
        /// Returns value as string
        /// </summary>
        /// <param name="index">index of value</param>
        /// <returns>value as string</returns>
        public override string ValueToString(int index)
        {
            // An out-of-range index gives an empty string; a null item comes back as null.
            return index >= 0 && index < Count ? this[index] : string.Empty;
        }

        public string ToString(string separateDescription, string separateUnit)
        {
            // The unit separator is ignored, since strings carry no unit.
            return ToString(separateDescription);
        }
    }
    #endregion
}
