using System.Collections.Generic;

namespace RENMENO.SDesign.Data.ObjectList
{
    /// <summary>
    /// One entry of a string table: the record's ID and the text shown for it.
    /// </summary>
    public struct SDListStringTableItem
    {
        public int ID { get; set; }

        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// Orders string table entries by their text.
    /// </summary>
    public class SDStringTableComparer : IComparer<SDListStringTableItem>
    {
        public int Compare(SDListStringTableItem x, SDListStringTableItem y)
        {
            return string.Compare(x.Text, y.Text);
        }
    }

    /// <summary>
    /// Table of ID/text entries. A selection holds the chosen entry in row 0. A list built with
    /// the keys for "no entry" and "start entry" keeps in row 0 an entry of ID 0 with the start
    /// text, or the no-entry text when the list is empty; the records follow from row 1.
    /// </summary>
    public class SDStringTable : SDMultiObject<SDListStringTableItem>, ISDMultiObject
    {
        private readonly string _keyNoItem;
        private readonly string _keyStartItem;

        public SDStringTable(SDObjectNo id, string transDescription, string transInfo, ITranslate translator)
            : base(id, 1, transDescription, transInfo, translator) { }

        public SDStringTable(SDObjectNo id, string transDescription, string transInfo, string keyNoItem, string keyStartItem, ITranslate translator)
            : base(id, 1, transDescription, transInfo, translator)
        {
            _keyNoItem = keyNoItem;
            _keyStartItem = keyStartItem;
            if (keyNoItem != null) Items = new[] { new SDListStringTableItem() { ID = 0, Text = translator.GetString(keyNoItem) } };
        }

        public override void SetValue(SDListStringTableItem[] value)
        {
            if (_keyNoItem == null && _keyStartItem == null)
            {
                base.SetValue(value);
                return;
            }

            List<SDListStringTableItem> items = new List<SDListStringTableItem>(value.Length + 1);
            items.Add(new SDListStringTableItem() { ID = 0, Text = Translator.GetString(value.Length > 0 ? _keyStartItem : _keyNoItem) });
            items.AddRange(value);
            base.SetValue(items.ToArray());
        }

        /// <summary>
        /// The entries in their order; without the start entry when withStartItem is false.
        /// </summary>
        public SDListStringTableItem[] ListItems(bool withStartItem)
        {
            List<SDListStringTableItem> items = new List<SDListStringTableItem>(Count);
            int first = (withStartItem || (_keyNoItem == null && _keyStartItem == null)) ? 0 : 1;
            for (int i = first; i < Count; i++)
            {
                items.Add(this[i]);
            }
            return items.ToArray();
        }

        public override string ValueToString(int index)
        {
            return index >= 0 && index < Count ? this[index].Text : string.Empty;
        }

        public string ToString(string separateDescription, string separateUnit)
        {
            return ToString(separateDescription);
        }
    }

    /// <summary>
    /// Holds one record from the database, such as the selected module or location.
    /// </summary>
    public class SDDataBaseObject<T> : SDObject
    {
        public SDDataBaseObject(SDObjectNo id, string transDescription, string transInfo, ITranslate translator)
            : base(id, transDescription, transInfo, translator) { }

        public T Value { get; private set; }

        public void SetValue(T value)
        {
            Value = value;
            if (value == null)
            {
                IsValid = false;
                return;
            }
            IsValid = true;
            OnNewValue(new SDEventArgs(ObjectNo, IsValid));
        }

        public override string ValueToString(int index)
        {
            return IsValid ? Value.ToString() : string.Empty;
        }
    }
}
