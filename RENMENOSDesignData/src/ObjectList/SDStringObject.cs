using System.Linq;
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
        /// Items are resource keys; TranslateItem and TranslateItems return their texts.
        /// </summary>
        public SDStringObject(SDObjectNo id, string[] itemKeys, string transDescription, ITranslate translator)
            : base(id, itemKeys.Length, transDescription, string.Empty, translator)
        {
            Items = itemKeys;
            IsValid = true;
        }

        /// <summary>
        /// Unnumbered row of a table: the first key is its description, the others its items.
        /// </summary>
        public SDStringObject(string[] itemKeys, string transInfo, ITranslate translator)
            : base(SDObjectNo.Unknown, itemKeys.Length - 1, itemKeys[0], transInfo, translator)
        {
            Items = itemKeys.Skip(1).ToArray();
            IsValid = true;
        }

        /// <summary>
        /// Unnumbered row of a table, one item.
        /// </summary>
        public SDStringObject(string transDescription, ITranslate translator)
            : base(SDObjectNo.Unknown, 1, transDescription, string.Empty, translator) { }

        /// <summary>
        /// Text of the item's key; arguments fill its {0}, {1}, ... placeholders.
        /// </summary>
        public string TranslateItem(int index, params string[] args)
        {
            string text = Translator.GetString(ValueToString(index)) ?? string.Empty;
            return args.Length > 0 ? string.Format(text, args) : text;
        }

        public string[] TranslateItems()
        {
            string[] texts = new string[Count];
            for (int i = 0; i < Count; i++)
            {
                texts[i] = TranslateItem(i);
            }
            return texts;
        }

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

        public string ValueToString()
        {
            return ValueToString(0);
        }

        public string ToString(string separateDescription, string separateUnit)
        {
            // The unit separator is ignored, since strings carry no unit.
            return ToString(separateDescription);
        }
    }
    #endregion
}
