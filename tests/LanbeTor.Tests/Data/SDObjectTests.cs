/*
 * Checks two data objects through their public calls: a numeric value that raises its change
 * events as values are set or invalidated, and a string table that puts a start entry at index 0,
 * keeps its items in the order given, searches by text and shows its empty-list text when it has
 * no items.
 */
using System.Collections.Generic;
using RENMENO.SDesign.Data;
using RENMENO.SDesign.Data.ObjectList;
using Xunit;

namespace LanbeTor.Tests.Data
{
    /// <summary>
    /// The SD objects every job rests on: values with their change handlers, and string tables.
    /// </summary>
    public class SDObjectTests
    {
        [Fact]
        public void NumericValueFiresOnceCyclicAndOnlyIfValidHandlers()
        {
            var obj = new SDNumericObject(SDObjectNo.GUIinclination, 1, 0, "lblNeigung", string.Empty, new FixTranslate(), SDUnit.Degree);
            var once = new List<bool>();
            var cyclic = new List<bool>();
            var onlyValid = new List<bool>();
            // Each handler records the IsValid flag of every event it gets, so the asserts compare
            // the event sequence each handler saw.
            obj.ResultOnce += (s, e) => once.Add(e.IsValid);
            obj.ResultCyclic += (s, e) => cyclic.Add(e.IsValid);
            obj.ResultCyclicValid += (s, e) => onlyValid.Add(e.IsValid);

            obj.SetValue(0, 30.0);
            obj.SetValue(0, 30.0); // same value: no event
            obj.SetValue(0, 35.0);
            // Invalidating raises the cyclic event with IsValid false but not the valid-only one,
            // hence three cyclic entries against two valid ones, while the once event fired only
            // for the first value.
            obj.SetInValid();

            Assert.Equal(35.0, obj.Value());
            Assert.Equal(new[] { true }, once);
            Assert.Equal(new[] { true, true, false }, cyclic);
            Assert.Equal(new[] { true, true }, onlyValid);

            // A later input's value lands at its own index, also while the ones before it are empty.
            var inputs = new SDNumericObject(SDObjectNo.GUIinclination, 3, 0, "lblNeigung", string.Empty, new FixTranslate(), SDUnit.Degree);
            inputs.SetValue(2, 20.0);
            Assert.Equal(20.0, inputs.Value(2));
        }

        [Fact]
        public void StringTableListsStartEntrySearchesByTextAndNamesAnEmptyList()
        {
            var tr = new FixTranslate();
            var list = new SDStringTable(SDObjectNo.LocationList, "lblPVOrtText", null, "strKeinOrt", "strStartOrt", tr);
            list.SetValue(new[]
            {
                new SDListStringTableItem { ID = 3, Text = "Sevilla" },
                new SDListStringTableItem { ID = 1, Text = "Freiburg" },
                new SDListStringTableItem { ID = 2, Text = "Phoenix" },
            });

            // FixTranslate hands back the key in upper case, as the STRSTARTORT and STRKEINORT
            // asserts show, so the start entry at index 0 reads STRSTARTORT.
            Assert.Equal("STRSTARTORT", list[0].Text);
            Assert.Equal(4, list.ListItems(true).Length);
            // Without the start entry the three items keep the order they were set in, 3, 1, 2,
            // not their ID order.
            Assert.Equal(new[] { 3, 1, 2 }, System.Array.ConvertAll(list.ListItems(false), i => i.ID));
            Assert.Equal(2, list.Search(new SDListStringTableItem { Text = "Phoenix" }, new SDStringTableComparer()).ID);
            // A text that is not in the table yields ID 0.
            Assert.Equal(0, list.Search(new SDListStringTableItem { Text = "Berlin" }, new SDStringTableComparer()).ID);
            list.SetValue(new[] { new SDListStringTableItem { ID = 4, Text = "Agadir" } });
            Assert.Equal(4, list.Search(new SDListStringTableItem { Text = "Agadir" }, new SDStringTableComparer()).ID);

            list.SetValue(new SDListStringTableItem[0]);
            // With no items, index 0 shows the translated empty-list text instead of the start
            // entry.
            Assert.Equal("STRKEINORT", list.ValueToString(0));
        }
    }
}
