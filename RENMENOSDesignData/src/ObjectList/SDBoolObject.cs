namespace RENMENO.SDesign.Data.ObjectList
{
    /// <summary>
    /// class for bool object with a given number of items.
    /// </summary>
    public class SDBoolObject : SDMultiObject<bool>, ISDMultiObject
    {
        public SDBoolObject(SDObjectNo id, int count, string transDescription, string transInfo, ITranslate translator)
            : base(id, count, transDescription, transInfo, translator) { }

        /// <summary>
        /// Returns value as string
        /// </summary>
        /// <param name="index">index of value</param>
        /// <returns>value as string</returns>
        public override string ValueToString(int index)
        {
            // An out-of-range index gives an empty string; values print as bool.ToString() gives
            // them.
            return index >= 0 && index < Count ? this[index].ToString() : string.Empty;
        }

        public string ToString(string separateDescription, string separateUnit)
        {
            // The unit separator is ignored, since bools carry no unit.
            return ToString(separateDescription);
        }
    }
}
