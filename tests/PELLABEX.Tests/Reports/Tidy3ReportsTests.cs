/*
 * Saves one deposit of two units of a single good, uploads it, takes one unit back out, then opens
 * the deposit summary report and reads the rows of two of its tabs to check the per-good sums.
 * ForgetTabs runs before the screen opens and again in a finally block, so the report cache holds
 * no tab control from another window. Rows waits on the message loop until a tab's grid has data.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Job;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Deposit;
using PELLABEX.Template.Report;
using PELLABEX.Template.Report.Sales;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Reports
{
    /// <summary>
    /// 寄存报表's 寄存商品存取汇总 and 商品寄存数量 tabs list the deposited goods when their tab is
    /// opened, before any 搜索, with the sums over the deposits' lines (deposited, picked up, held).
    /// </summary>
    public sealed class Tidy3ReportsTests : ReportScreenTestBase
    {
        [Fact]
        public void TheDepositGoodsTabsListTheDepositedGoodsOnOpen()
        {
            using (new StandIn())
            {
                var deposit = new DepositOrder { Id = "t54-d1", TenantId = "t1", OrderId = "t54-o1", TradeNo = "T-T54", OrderNo = "JC5401", TotalQuantity = 2, StoreId = "s1", WorkerId = "w1", WorkerNo = "1001", PosNo = "01", SetDate = DateTimeUtils.GetNowFormat() };
                deposit.Items = new List<DepositOrderItem> { new DepositOrderItem { Id = "t54-d1-1", DepositNo = "JC5401", ClientOrderId = "t54-o1", ClientTradeNo = "T-T54", StoreId = "s1", ProductId = "t54-p1", ProductName = "红酒", SpecId = "t54-p1-s", Quantity = 2 } };
                // OrderJson is serialized from the line while it still reads 2, so the stored JSON
                // keeps the deposited quantity after the line is cut to 1 for the pick-up below.
                deposit.OrderJson = JsonUtils.Serialize(deposit.Items);
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Save(deposit);
                }
                // Exactly one deposit is expected to upload: the one just saved.
                Assert.Equal(1, LowerLevelUploadJob.UploadDeposits());
                // A part pick-up: 1 of the 2.
                deposit.Items[0].Quantity = 1;
                deposit.PickNo = "K5401";
                // The same deposit object, its line now at 1 and carrying a pick number, records
                // the pick-up; Item1 is true when that succeeds.
                Assert.True(DepositOrderUtils.Instance.DepositOrderReceive(deposit).Item1);
                ForgetTabs();
                try
                {
                    var summary = Open(new ReportDepositQuerySummary());
                    summary.Reload();
                    var tabs = Field<TabItemControl>(summary, "tabItemControl");

                    tabs.SetSelectedItem(ReportDepositQueryType.寄存商品存取汇总.ToString());
                    var sums = Rows(ReportCacheManager.CacheMenuItem<ReportDepositProductSumControl>());
                    // Quantities come back as strings and are parsed to decimal, so a formatted
                    // value such as 2.00 still equals 2.
                    var sum = (DepositProductInfo)Assert.Single(sums);
                    Assert.Equal(new object[] { "红酒", 2m, 1m }, new object[] { sum.ProductName, decimal.Parse(sum.DepositQuantity), decimal.Parse(sum.ReciveQuantity) });

                    tabs.SetSelectedItem(ReportDepositQueryType.商品寄存数量.ToString());
                    var left = Rows(ReportCacheManager.CacheMenuItem<ReportDepositProductQtyControl>());
                    var held = (DepositProductInfo)Assert.Single(left);
                    // Held is 1: the 2 deposited less the 1 picked up.
                    Assert.Equal(new object[] { "红酒", 1m }, new object[] { held.ProductName, decimal.Parse(held.Cquantity) });
                }
                finally
                {
                    ForgetTabs();
                }
            }
        }

        /// <summary>
        /// The report cache would keep the tabs of a test's window, disposed with the window.
        /// </summary>
        private static void ForgetTabs()
        {
            foreach (var type in new[] { typeof(ReportDepositHistoryControl), typeof(ReportDepositProductSumControl), typeof(ReportDepositProductQtyControl) })
            {
                ReportCacheManager.RemoveCache(type);
            }
        }

        private static IList Rows(Control tab)
        {
            var grid = Field<ReportGrid>(tab, "reportGrid");
            BackOffice.StockDocumentTests.PumpUntil(() => grid.PrimaryGrid.DataSource != null);
            // A grid still without data after the wait gives an empty list, so Assert.Single
            // reports a wrong count instead of a null reference.
            return (IList)grid.PrimaryGrid.DataSource ?? new object[0];
        }
    }
}
