/*
 * Tests deposit reporting against the store database. A helper saves a one-item deposit of 2 units
 * and asserts that one upload pass sends it. The first two tests then query the deposit record
 * report and the pick-up history for today, with every other filter empty, and expect exactly that
 * one row. The third test finishes a cash sale, drives the new-deposit dialog through its private
 * handlers while a timer answers OK to any modal box, and checks that a second upload pass after
 * the first sends nothing. It then deletes what it wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Job;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Deposit;
using PELLABEX.Template.Forms;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Reports
{
    /// <summary>
    /// 寄存报表: a deposit the till uploaded is listed by the deposit record report (deposit.record.rpt),
    /// and its pick-up by the pick-up report (pick.record.rpt), asked as their screens ask with every
    /// filter left at 全部; a deposit the new-deposit dialog saved is uploaded once, so a later upload
    /// pass does not send it again over its pick-up.
    /// </summary>
    [Collection("Core database")]
    public class DepositReportTests
    {
        /// <summary>
        /// xUnit builds a new instance before each test, so the database is prepared again for
        /// every test.
        /// </summary>
        public DepositReportTests(CoreDatabase db)
        {
            db.UseStore();
        }

        /// <summary>
        /// Builds a deposit whose ids, order id and item id all derive from no, saves it, and
        /// uploads it. The upload must report exactly one deposit, so any deposit another test left
        /// pending fails here.
        /// </summary>
        private static DepositOrder Uploaded(string no, string tradeNo)
        {
            var deposit = new DepositOrder
            {
                Id = "t-rpt-" + no, TenantId = "880001", OrderId = "o-rpt-" + no, TradeNo = tradeNo, OrderNo = no, TotalQuantity = 2,
                StoreId = "9001", StoreNo = "0001", StoreName = "试用门店", MemberId = "m-1", MemberName = "王五", Mobile = "13800000091",
                WorkerId = "w1", WorkerNo = "1001", WorkerName = "收银员", PosNo = "01", SetDate = DateTimeUtils.GetNowFormat()
            };
            deposit.Items = new List<DepositOrderItem>
            {
                new DepositOrderItem { Id = "t-rpt-" + no + "-1", DepositNo = no, ClientOrderId = deposit.OrderId, ClientTradeNo = tradeNo, StoreId = "9001", WorkerId = "w1", MemberId = "m-1", ProductId = "p-1", ProductNo = "300001", ProductName = "红酒", SpecId = "p-1-s", Quantity = 2 }
            };
            // Set after Items so the serialized copy matches the item line just built.
            deposit.OrderJson = JsonUtils.Serialize(deposit.Items);
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Save(deposit);
            }
            // UploadDeposits returns how many deposits it sent; 1 means this deposit was the only
            // one pending.
            Assert.Equal(1, LowerLevelUploadJob.UploadDeposits());
            return deposit;
        }

        [Fact]
        public void ADepositUploadedByTheTillIsListedByTheDepositReport()
        {
            using (new StandIn())
            {
                Uploaded("JC0091", "T-RPT-DEP-1");
                // Empty worker, store, trade number, mobile and type strings stand for 全部; both
                // dates are today's day with no time.
                var report = DepositOrderUtils.Instance.DepositRecordRpt(new DepositRecordParam
                {
                    PageNumber = 1, PageSize = 15, StartTime = DateTime.Now.ToString("yyyy-MM-dd"), EndTime = DateTime.Now.ToString("yyyy-MM-dd"),
                    WorkerNo = "", StoreId = "", TradeNo = "", Mobile = "", DepositType = ""
                });

                var row = Assert.Single(report.Item4.ListData);
                Assert.Equal("JC0091", row.DepositNo);
                Assert.Equal("T-RPT-DEP-1", row.ClientTradeNo);
                // Ext1 carries the item text, so it holds the product name 红酒.
                Assert.Contains("红酒", row.Ext1);
            }
        }

        [Fact]
        public void APickUpOfADepositIsListedByThePickUpReport()
        {
            using (new StandIn())
            {
                var deposit = Uploaded("JC0092", "T-RPT-DEP-2");
                // Picks up 1 of the 2 deposited units under pick-up number QH0092; Item1 of the
                // result reports success.
                deposit.PickNo = "QH0092";
                deposit.Items[0].Quantity = 1;
                Assert.True(DepositOrderUtils.Instance.DepositOrderReceive(deposit).Item1);
                string today = DateTime.Now.ToString("yyyy-MM-dd");
                // The seven empty strings are the filters left at 全部, then today as start and end,
                // page 1 with 15 rows.
                var report = DepositOrderUtils.Instance.DepositTakeHistory("", "", "", "", "", "", "", today, today, 1, 15);

                var row = Assert.Single(report.Item4.ListData);
                Assert.Equal("QH0092", row.PickNo);
                Assert.Equal("JC0092", row.DepositNo);
                // Both quantities come back as strings and are parsed; each must be the single
                // unit taken.
                Assert.Equal(1m, decimal.Parse(row.Quantity));
                Assert.Equal(1m, decimal.Parse(row.Cquantity));
            }
        }

        [Fact]
        public void ADepositSavedByTheDialogIsUploadedOnce()
        {
            const BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
            var sale = CoreDatabase.NewOrder();
            // "1" plus a timestamp down to ten-millionths of a second gives each run its own trade
            // number, so rows from an earlier run cannot match.
            sale.TradeNo = "1" + DateTime.Now.ToString("yyyyMMddHHmmssfffffff");
            CoreDatabase.Line(sale, "t-rpt-dep-3", 6.00m, 1).StockFlag = 1;
            OrderUtils.Calculate(sale);
            CoreDatabase.Cash(sale, 6m);
            // The sale is finished and saved before the dialog searches for its trade number.
            Assert.True(OrderUtils.Instance.OrderObjectFinished(sale, false).Item1);

            // Showing a modal form runs its own message loop, so this WinForms timer still ticks
            // and sets OK on each open modal form every 100 ms. Any confirmation box the accept
            // step opens is answered that way.
            using (var confirming = new Timer { Interval = 100 })
            using (var form = new DepositAddDialogForm())
            {
                confirming.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList().ForEach(x => x.DialogResult = DialogResult.OK);
                confirming.Start();
                form.Show();
                form.RefreshUi(sale.TradeNo);
                // Calls the private search handler with the search button as sender, as a click on
                // it would.
                typeof(DepositAddDialogForm).GetMethod("OnButtonSearchClick", hidden).Invoke(form, new[] { typeof(DepositAddDialogForm).GetField("ButtonSearch", hidden).GetValue(form), EventArgs.Empty });
                ((SuperGridControl)typeof(DepositAddDialogForm).GetField("gridControl", hidden).GetValue(form)).PrimaryGrid.Rows.OfType<GridRow>().Single()["Checked"].Value = true;
                // The private accept handler saves the deposit for the row checked above.
                typeof(DepositAddDialogForm).GetMethod("OnButtonAcceptClick", hidden).Invoke(form, new object[] { null, null });
            }

            using (new StandIn())
            {
                // The first pass sends the new deposit; the second must find nothing left to send.
                Assert.Equal(1, LowerLevelUploadJob.UploadDeposits());
                Assert.Equal(0, LowerLevelUploadJob.UploadDeposits());
            }
            using (var db = Global.Instance.OpenDataBase)
            {
                // Removes this sale's deposit rows and sets uploadStatus to 1 on the sale, so
                // later tests sharing the database do not pick them up.
                db.Execute("delete from pos_deposit_order where tradeNo = @0", sale.TradeNo);
                db.Execute("update pos_order set uploadStatus = 1 where id = @0", sale.Id);
            }
        }
    }
}
