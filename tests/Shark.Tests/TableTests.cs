/*
 * xUnit tests that load small tab-separated tables through the providers' shared Instance objects,
 * then check parsing, lookup by id, the two DataProvider callbacks, delayed parsing and throttled
 * loading. Every test first calls Load, which sets the table's contents for the assertions that
 * follow, and Dispose puts DataProvider's static settings back afterwards. The last test uses
 * reflection to find every IDataUnit class and its provider, and compares each table's eager and
 * delayed parse of one row through the Describe helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Shark;
using Xunit;

namespace Shark.Tests
{
    // DataProvider's settings and each table's Instance are process-wide: these tests run one at a time.
    [CollectionDefinition("DataProvider", DisableParallelization = true)]
    public class DataProviderCollection { }

    /// <summary>
    /// Joining the collection defined above keeps these tests from running in parallel with each
    /// other.
    /// </summary>
    [Collection("DataProvider")]
    public class TableTests : IDisposable
    {
        /// <summary>
        /// A comment line, row 2, an empty line, a row with id -1 and row 1: the tests expect only
        /// ids 2 and 1 to be kept, in that order.
        /// </summary>
        const string UIText = "# Id\tChinese\tOldText\tThai\n2\t二\ttwo\tสอง\n\n-1\tx\tx\tx\n1\t一\tone\tหนึ่ง";
        /// <summary>
        /// Column i holds 100 + i, so an expected list of 110, 111, 112 means columns 10 to 12 were
        /// read; the last two columns are text.
        /// </summary>
        static readonly string LadderRow = string.Join("\t", Enumerable.Range(0, 26).Select(i => (100 + i).ToString())) + "\tbg\ticon";

        /// <summary>
        /// xUnit makes a new instance for each test and calls Dispose after it, so flags and
        /// handlers one test sets are cleared before the next.
        /// </summary>
        public void Dispose()
        {
            DataProvider.IsDelayLoad = false;
            DataProvider.UseThreadleep = false;
            DataProvider.OnCollectDataType = null;
            DataProvider.OnInvaildDataEvent = null;
        }

        [Fact]
        public void Load_ParsesEachColumnByItsType()
        {
            Tab_UITextProvider.Instance.Load(UIText);
            Tab_LadderProvider.Instance.Load(LadderRow);
            // The row mixes "true", "TRUE", "FALSE" and "no"; the asserts below expect case not to
            // matter and "no" to read as false.
            Tab_StoryAnimationProvider.Instance.Load("7\ttrue\t2.5\tFALSE\tTRUE\tno\tTRUE");

            Tab_UIText text = Tab_UITextProvider.Instance.ListData[0];
            Assert.Equal(new object[] { 2, "二", "two", "สอง" }, new object[] { text.Id, text.Chinese, text.OldText, text.Thai });
            Tab_Ladder ladder = Tab_LadderProvider.Instance.ListData[0];
            Assert.Equal(new[] { 110, 111, 112 }, ladder.DIdItemList);
            Assert.Equal(new[] { 123, 124, 125 }, ladder.SIdItemCountList);
            Assert.Equal("icon", ladder.RankIcon);
            Tab_StoryAnimation story = Tab_StoryAnimationProvider.Instance.ListData[0];
            Assert.Equal(new object[] { true, 2.5f, false, true, false, true },
                new object[] { story.IsCanSkip, story.Delay, story.IsReplay, story.IsOccupationDiff, story.IsEndBlood, story.Skip });
        }

        [Fact]
        public void Load_ReadsDotDecimalsWhereTheMachineWritesACommaForThem()
        {
            // The culture is restored in finally so that a throwing Load cannot leave the comma
            // culture set for later tests.
            CultureInfo machine = CultureInfo.CurrentCulture;
            CultureInfo comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            comma.NumberFormat.NumberDecimalSeparator = ",";
            comma.NumberFormat.NumberGroupSeparator = ".";
            CultureInfo.CurrentCulture = comma;
            try
            {
                Tab_StoryAnimationProvider.Instance.Load("7\ttrue\t2.5\tFALSE\tTRUE\tno\tTRUE");
            }
            finally
            {
                CultureInfo.CurrentCulture = machine;
            }

            Assert.Equal(2.5f, Tab_StoryAnimationProvider.Instance.ListData[0].Delay);
        }

        [Fact]
        public void Load_SkipsCommentAndEmptyLinesAndIdMinusOne_KeepingFileOrder()
        {
            Tab_UITextProvider.Instance.Load(UIText);

            Assert.Equal(new[] { 2, 1 }, Tab_UITextProvider.Instance.ListData.Select(r => r.Id));
            Assert.Equal(2, Tab_UITextProvider.Instance.GetData().Count);
        }

        [Fact]
        public void GetDataById_FindsTheRowOfThatId()
        {
            Tab_UITextProvider.Instance.Load(UIText);

            Assert.Equal("one", Tab_UITextProvider.Instance.GetDataById(1).OldText);
        }

        [Fact]
        public void GetDataById_UnknownId_GivesNullAndRaisesTheEventWithIdAndRowCount()
        {
            Tab_UITextProvider.Instance.Load(UIText);
            // This miss happens before a handler is set, so it is not among the calls recorded
            // below.
            Assert.Null(Tab_UITextProvider.Instance.GetDataById(-1));

            var seen = new List<Tuple<Type, int, int>>();
            DataProvider.OnInvaildDataEvent = (type, id, count) => seen.Add(Tuple.Create(type, id, count));
            Assert.Null(Tab_UITextProvider.Instance.GetDataById(9));
            // The event gets the provider's type, not the row type, plus the id asked for and the
            // 2 rows actually kept.
            Assert.Equal(Tuple.Create(Tab_UITextProvider.Instance.GetType(), 9, 2), Assert.Single(seen));
        }

        [Fact]
        public void GetData_GivesEveryRowById()
        {
            Tab_UITextProvider.Instance.Load(UIText);

            Dictionary<int, Tab_UIText> rows = Tab_UITextProvider.Instance.GetData();
            Assert.Equal(new[] { 1, 2 }, rows.Keys.OrderBy(k => k));
            Assert.Equal("一", rows[1].Chinese);
        }

        [Fact]
        public void Lookups_AreReportedToOnCollectDataType()
        {
            Tab_UITextProvider.Instance.Load(UIText);
            var seen = new List<Type>();
            DataProvider.OnCollectDataType = seen.Add;

            Tab_UITextProvider.Instance.GetDataById(1);
            Tab_UITextProvider.Instance.GetDataById(9);
            Tab_UITextProvider.Instance.GetData();
            // A hit, a miss and GetData each report once, so three entries are expected.
            Assert.Equal(Enumerable.Repeat(Tab_UITextProvider.Instance.GetType(), 3), seen);
        }

        [Fact]
        public void DelayedLoad_ParsesARowOnceWhenFirstLookedUp()
        {
            Tab_LadderProvider.Instance.Load(LadderRow);
            // The eager parse is the baseline the delayed rows must match.
            string eager = Describe(Tab_LadderProvider.Instance.GetDataById(100));

            DataProvider.IsDelayLoad = true;
            Tab_LadderProvider.Instance.Load(LadderRow);
            // Straight after a delayed Load, columns other than the id are still unparsed, so the
            // list is empty.
            Assert.Empty(Tab_LadderProvider.Instance.ListData[0].DIdItemList);
            Assert.Equal(eager, Describe(Tab_LadderProvider.Instance.GetDataById(100)));
            // A second lookup must give the same row, for example without adding list items a
            // second time.
            Assert.Equal(eager, Describe(Tab_LadderProvider.Instance.GetDataById(100)));
        }

        [Fact]
        public void DelayedLoad_GetDataHandsOutParsedRows()
        {
            DataProvider.IsDelayLoad = true;
            Tab_UITextProvider.Instance.Load(UIText);

            Assert.Equal(new[] { "one", "two" }, Tab_UITextProvider.Instance.GetData().Values.Select(r => r.OldText).OrderBy(s => s));
        }

        [Fact]
        public void ThrottledLoad_PausesAndStillLoadsEveryRow()
        {
            string text = string.Join("\n", Enumerable.Range(1, 20000).Select(i => i + "\ta\tb\tc"));
            // One load in each mode before timing, so first-run costs do not fall on either timed
            // load.
            Tab_UITextProvider.Instance.Load(text);
            DataProvider.UseThreadleep = true;
            Tab_UITextProvider.Instance.Load(text);
            DataProvider.UseThreadleep = false;
            // Collecting first keeps a garbage collection from landing inside a timed load.
            GC.Collect();
            Stopwatch plain = Stopwatch.StartNew();
            Tab_UITextProvider.Instance.Load(text);
            plain.Stop();

            DataProvider.UseThreadleep = true;
            GC.Collect();
            Stopwatch throttled = Stopwatch.StartNew();
            Tab_UITextProvider.Instance.Load(text);
            throttled.Stop();

            Assert.Equal(20000, Tab_UITextProvider.Instance.GetData().Count);
            // The throttled load must take at least 10 ms longer; the message shows both times if
            // it does not.
            Assert.True(throttled.ElapsedMilliseconds >= plain.ElapsedMilliseconds + 10,
                $"throttled {throttled.ElapsedMilliseconds} ms, plain {plain.ElapsedMilliseconds} ms");
        }

        [Fact]
        public void EveryTable_ParsesTheSameRowEagerlyAndDelayed()
        {
            // Columns hold 1 to 400, enough for any table, and the id column reads 1, which the
            // lookups below ask for.
            string row = string.Join("\t", Enumerable.Range(1, 400));
            var faults = new List<string>();
            Type[] types = typeof(IDataUnit).Assembly.GetTypes();
            foreach (Type unit in types.Where(t => typeof(IDataUnit).IsAssignableFrom(t) && t.IsClass))
            {
                Type instanceType = typeof(DataInstance<>).MakeGenericType(unit);
                // A provider is a type whose direct base type is DataInstance of this row class;
                // without one the table cannot be tested.
                if (!types.Any(t => t.BaseType == instanceType))
                {
                    faults.Add(unit.Name + ": no provider");
                    continue;
                }
                object provider = instanceType.GetField("Instance").GetValue(null);
                // The parameter types pick the Load that takes a single string.
                MethodInfo load = instanceType.GetMethod("Load", new[] { typeof(string) });
                MethodInfo get = instanceType.GetMethod("GetDataById");
                try
                {
                    DataProvider.IsDelayLoad = false;
                    load.Invoke(provider, new object[] { row });
                    string eager = Describe(get.Invoke(provider, new object[] { 1 }));
                    DataProvider.IsDelayLoad = true;
                    load.Invoke(provider, new object[] { row });
                    string delayed = Describe(get.Invoke(provider, new object[] { 1 }));
                    if (eager != delayed)
                        faults.Add($"{unit.Name}: eager {eager} but delayed {delayed}");
                }
                catch (TargetInvocationException e)
                {
                    faults.Add($"{unit.Name}: {e.InnerException.GetType().Name} {e.InnerException.Message}");
                }
            }
            // Problems are collected instead of failing at once, so one run lists every table that
            // does not match.
            Assert.True(faults.Count == 0, string.Join("\n", faults));
        }

        /// <summary>
        /// Turns a value into a string that compares by content: strings as they are, null as
        /// "null", collections in brackets, and other objects as their public instance fields,
        /// recursively.
        /// </summary>
        static string Describe(object value)
        {
            // Strings are handled before the IEnumerable check, since a string would otherwise be
            // listed as its characters.
            if (value == null || value is string)
                return value as string ?? "null";
            if (value is IEnumerable items)
                return "[" + string.Join(",", items.Cast<object>().Select(Describe)) + "]";
            Type type = value.GetType();
            if (type.IsPrimitive || type.IsEnum)
                return value.ToString();
            return "{" + string.Join(" ", type.GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => f.Name + "=" + Describe(f.GetValue(value)))) + "}";
        }
    }
}
