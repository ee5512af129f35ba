/*
 * Checks that SettingDecimalSeparator rewrites a list of rows in place, turning number text in
 * amount and rate fields into two-decimal text and rounding a decimal total to two places. Codes,
 * blanks and text that is not a number keep their values.
 */
using System.Collections.Generic;
using PELLABEX.Core.Utils;
using Xunit;

namespace PELLABEX.Tests.Core
{
    public class PurchaseUtilsTests
    {
        /// <summary>
        /// One row mixes fields the method must format with fields it must skip, so the test sees
        /// both outcomes at once.
        /// </summary>
        private class Row
        {
            public string ProductNo { get; set; }
            public string SaleAmount { get; set; }
            public string TaxRate { get; set; }
            public string Remark { get; set; }
            public decimal TotalAmount { get; set; }
        }

        [Fact]
        public void ReportFiguresAreShownWithTwoDecimalsButCodesAreLeftAlone()
        {
            var rows = new List<Row>
            {
                new Row { ProductNo = "00123", SaleAmount = "1234.5", TaxRate = "13", Remark = "42", TotalAmount = 10.005m },
                new Row { ProductNo = "9", SaleAmount = "", TaxRate = "n/a" }
            };

            PurchaseUtils.Instance.SettingDecimalSeparator(rows);

            Assert.Equal("00123", rows[0].ProductNo);
            Assert.Equal("1,234.50", rows[0].SaleAmount);
            Assert.Equal("13.00", rows[0].TaxRate);
            // Remark holds number text yet stays "42", so the field itself decides whether it is
            // formatted, not whether its text parses.
            Assert.Equal("42", rows[0].Remark);
            // 10.005 becomes 10.01: the midpoint rounds away from zero, where rounding to even
            // would give 10.00.
            Assert.Equal(10.01m, rows[0].TotalAmount);
            Assert.Equal("", rows[1].SaleAmount);
            Assert.Equal("n/a", rows[1].TaxRate);
        }
    }
}
