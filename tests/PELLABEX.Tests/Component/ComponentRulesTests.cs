/*
 * Each test calls a static helper of a control directly with fixed inputs and checks the result,
 * so these rules run without building any form or window. Theories feed the amount box several
 * cases through one method. Only the offline member test touches the disk, under a fresh temp
 * folder that its finally block removes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using LabelPrinterV3.Component;
using PELLABEX.Component;
using PELLABEX.Component.Category.Vertical;
using PELLABEX.Entity;
using Xunit;
using EnumAdjust = LabelPrinterV3.Component.EnumAdjust;

namespace PELLABEX.Tests.Component
{
    /// <summary>
    /// The rules the controls compute from their input: what the amount box takes, how an amount
    /// is split for drawing, where the clock hands point, which salespeople and categories are
    /// offered, what a press on a label field drags, and where an offline member is kept.
    /// </summary>
    public class ComponentRulesTests
    {
        /// <summary>
        /// ApplyChar replaces the length characters selected at start with c and returns the new
        /// text. For example, in "12.50" the selection from index 1 of length 3 is "2.5", so typing
        /// 9 gives "1" + "9" + "0" = "190". A backspace with no selection removes the character
        /// before start, so "12.5" at 4 becomes "12."; on empty text it stays empty.
        /// </summary>
        [Theory]
        [InlineData("12", 2, 0, '3', "123")]
        [InlineData("12", 2, 0, '.', "12.")]
        [InlineData("12.5", 4, 0, '0', "12.50")]
        [InlineData("12.50", 1, 3, '9', "190")]
        [InlineData("12.5", 4, 0, '\b', "12.")]
        [InlineData("", 0, 0, '\b', "")]
        public void AmountBoxTakesDigitsAndOneDecimalPoint(string text, int start, int length, char c, string expected)
        {
            Assert.Equal(expected, AmountTextBox.ApplyChar(text, start, length, c));
        }

        /// <summary>
        /// A null result means the key is refused: a second decimal point, a third decimal digit as
        /// in "12.501", a letter or a minus sign.
        /// </summary>
        [Theory]
        [InlineData("12.", 3, '.')]
        [InlineData("12.50", 5, '1')]
        [InlineData("12", 2, 'a')]
        [InlineData("12", 2, '-')]
        public void AmountBoxRefusesWhatIsNoAmount(string text, int start, char c)
        {
            Assert.Null(AmountTextBox.ApplyChar(text, start, 0, c));
        }

        [Fact]
        public void AmountLabelDrawsTheDecimalsSmall()
        {
            // The first flag turns the split on, and the second decides whether the point goes
            // with the small decimals or stays on the whole part. With no point, the second part
            // is empty; null gives two empty strings.
            Assert.Equal(Tuple.Create("12", ".50"), AmountLabel.SplitAmount("12.50", true, true));
            Assert.Equal(Tuple.Create("12.", "50"), AmountLabel.SplitAmount("12.50", true, false));
            Assert.Equal(Tuple.Create("12.50", ""), AmountLabel.SplitAmount("12.50", false, true));
            Assert.Equal(Tuple.Create("12", ""), AmountLabel.SplitAmount("12", true, true));
            Assert.Equal(Tuple.Create("", ""), AmountLabel.SplitAmount(null, true, true));
        }

        [Fact]
        public void ClockHandsFollowTheTime()
        {
            // Angles come in degrees, in hour, minute, second order. At 15:30:00.500 without
            // smoothing, the hour hand is at 3.5 × 30 = 105, the minute hand at 30 × 6 = 180 and
            // the second hand at 0, with the half second dropped.
            var angles = StylishAnalogClock.HandAngles(new DateTime(2020, 1, 1, 15, 30, 0, 500), false);
            Assert.Equal(new[] { 105f, 180f, 0f }, angles);

            var smooth = StylishAnalogClock.HandAngles(new DateTime(2020, 1, 1, 0, 0, 10, 500), true);
            // With smoothing at 00:00:10.500, the second hand takes the milliseconds, 10.5 × 6 =
            // 63, while the minute hand moves by whole seconds, 10 / 60 × 6 = 1.
            Assert.Equal(63f, smooth[2], 3);
            Assert.Equal(1f, smooth[1], 3);
        }

        [Fact]
        public void SalesSearchMatchesNumberAndOnlyWhenAllowedName()
        {
            var sales = new[]
            {
                new Worker { No = "1001", Name = "张三" },
                new Worker { No = "2002", Name = "李四" },
                null
            };
            // A blank key returns every worker but the null entry, so two of three. "20" matches
            // by number. A name key matches only when the last argument allows names.
            Assert.Equal(2, SelectSalesForm.FilterSales(sales, " ", true).Count);
            Assert.Equal("2002", SelectSalesForm.FilterSales(sales, "20", true).Single().No);
            Assert.Equal("1001", SelectSalesForm.FilterSales(sales, "张", true).Single().No);
            Assert.Empty(SelectSalesForm.FilterSales(sales, "张", false));
        }

        [Fact]
        public void VerticalCategoriesAreTheTopLevelOnesBehindHotSelling()
        {
            var categories = new[]
            {
                new ProductCategory { Id = "a", Name = "水果" },
                new ProductCategory { Id = "b", Name = "苹果", ParentId = "a" },
                new ProductCategory { Id = "c", Name = "蔬菜" }
            };
            // Only categories without a ParentId are kept, in input order. A non-zero second
            // argument puts a 热卖商品 entry before them, so the list grows from two to three. Null
            // input gives an empty list.
            Assert.Equal(new[] { "a", "c" }, CategoryControV.MainCategories(categories, 0).Select(x => x.Id));
            var withHot = CategoryControV.MainCategories(categories, 2);
            Assert.Equal("热卖商品", withHot[0].Name);
            Assert.Equal(3, withHot.Count);
            Assert.Empty(CategoryControV.MainCategories(null, 0));

            Assert.Equal(10, CategoryControV.RowsFor(476, 40, 2));
            // Even when the first argument is below the second, one row is returned rather than
            // none.
            Assert.Equal(1, CategoryControV.RowsFor(30, 40, 2));
        }

        [Fact]
        public void TenTabsOnATwoByThreeGridTakeTwoPages()
        {
            // A 2 by 3 grid has six cells. With ten tabs, each page's last cell holds a paging
            // entry, so page one is t0 to t4 then __NEXT__, and page two is t5 to t9 then
            // __PREV__.
            var tabs = TabItemMerge.Merge(2, 3, Enumerable.Range(0, 10).Select(x => new TabItem { Key = "t" + x }).ToList(), false);
            Assert.Equal(new[] { "t0", "t1", "t2", "t3", "t4", "__NEXT__", "t5", "t6", "t7", "t8", "t9", "__PREV__" }, tabs.Select(x => x.Key));
        }

        [Fact]
        public void LabelFieldResizesFromItsCornerAndMovesFromItsBody()
        {
            var box = new Size(100, 30);
            // In a 100 by 30 box, only a point near both the right and bottom edges, such as
            // 95,25, resizes. A point near just one edge moves the field. At x = 100, the width
            // itself, the point is outside and nothing happens.
            Assert.Equal(EnumAdjust.Size, TextBoxExt.AdjustAt(box, 95, 25));
            Assert.Equal(EnumAdjust.Position, TextBoxExt.AdjustAt(box, 10, 25));
            Assert.Equal(EnumAdjust.Position, TextBoxExt.AdjustAt(box, 95, 5));
            Assert.Equal(EnumAdjust.Nothing, TextBoxExt.AdjustAt(box, 100, 10));
        }

        [Fact]
        public void OfflineMemberIsWrittenWithItsFolder()
        {
            var dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            try
            {
                var path = Path.Combine(dir, "member", "memberInfo.txt");
                // The member folder under the fresh temp folder does not exist yet, so
                // SaveLocalMember has to create it before writing the file.
                OffLineMemberForm.SaveLocalMember(new Member { No = "M1", Name = "王五", Mobile = "13800000000" }, path);
                var text = File.ReadAllText(path);
                Assert.Contains("13800000000", text);
                Assert.Contains("M1", text);
            }
            finally
            {
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    }
}
