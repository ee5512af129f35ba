/*
 * Checks report screens after sales, a deposit, a recharge and a shift, and two server-side report
 * screens whose requests a MemberServer records. Local data goes in through OrderUtils or direct
 * inserts. Server replies are set with Answer before the screen acts, and the tests then read
 * Requests to check the body the screen sent. Screens whose results arrive later are waited on by
 * pumping messages, through PumpUntil or a DoEvents loop, until the grid or a private search flag
 * settles. Printed tickets are read back from a DeviceListener that the printer row points at.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Job;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.Deposit;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Report;
using PELLABEX.Template.Report.Sales;
using PELLABEX.Template.Services;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Members;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Reports
{
    /// <summary>
    /// After a day of sales, a deposit, a recharge and a shift: the sales list's cashier combo,
    /// 寄存报表 on open, 交班记录's first and last order times and the recharge ticket's pay line.
    /// </summary>
    public sealed class Reports3Tests : ReportScreenTestBase
    {
        /// <summary>
        /// A finished one-line cash sale of 5 by the given cashier; the spec is S plus the worker
        /// number, so each cashier sells a different product.
        /// </summary>
        private static OrderObject Sale(string workerNo)
        {
            var order = CoreDatabase.NewOrder();
            order.WorkerNo = workerNo;
            CoreDatabase.Line(order, "S" + workerNo, 5m, 1);
            OrderUtils.Calculate(order);
            CoreDatabase.Cash(order, 5m);
            Assert.True(OrderUtils.Instance.OrderObjectFinished(order, false).Item1);
            return order;
        }

        [Fact]
        public void TheSalesListsCashierComboListsWhoSoldSinceItWasBuiltAndKeepsTheChoice()
        {
            // The screen is opened before either sale, so the combo can only know 1001 and 1002 if
            // Reload refills it.
            var screen = Open(new SalesListControl());
            Sale("1001");
            Sale("1002");
            var combo = Field<ComboBoxEx>(screen, "cbxCashier");

            // The first Reload fills the combo. Picking 1002 and reloading again must keep that
            // pick and narrow the grid to that cashier's one order.
            screen.Reload();
            combo.SelectedItem = combo.Items.Cast<SalePlantEx>().Single(x => x.Value == "1002");
            screen.Reload();

            Assert.Equal("1002", ((SalePlantEx)combo.SelectedItem).Value);
            var row = Assert.Single((IList)Field<ReportGrid>(screen, "reportGrid1").PrimaryGrid.DataSource);
            Assert.Equal("1002", ((OrderObject)row).WorkerNo);
        }

        [Fact]
        public void TheDepositReportListsTheDepositsOnOpen()
        {
            using (new StandIn())
            {
                // taken by another cashier than the one asking
                var deposit = new DepositOrder { Id = "d1", TenantId = "t1", OrderId = "o1", TradeNo = "T-D1", OrderNo = "JC01", TotalQuantity = 1, StoreId = "s1", WorkerId = "w-other", WorkerNo = "1009", PosNo = "01", SetDate = DateTimeUtils.GetNowFormat() };
                deposit.Items = new List<DepositOrderItem> { new DepositOrderItem { Id = "d1-1", DepositNo = "JC01", ClientOrderId = "o1", ClientTradeNo = "T-D1", StoreId = "s1", ProductId = "p1", ProductName = "红酒", SpecId = "p1-s", Quantity = 1 } };
                // OrderJson holds the serialized Items, stored alongside the Items list.
                deposit.OrderJson = JsonUtils.Serialize(deposit.Items);
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Save(deposit);
                }
                // The upload must report exactly one deposit before the report is opened.
                Assert.Equal(1, LowerLevelUploadJob.UploadDeposits());

                // Reload runs on the query summary, but the rows are checked on the
                // ReportDepositHistoryControl that ReportCacheManager caches, so the grid is read
                // from that cached instance.
                Open(new ReportDepositQuerySummary()).Reload();

                var grid = Field<ReportGrid>(ReportCacheManager.CacheMenuItem<ReportDepositHistoryControl>(), "reportGrid");
                // Pumps messages up to 100 times, 50 ms apart (about five seconds), until the grid
                // has a data source.
                for (int i = 0; i < 100 && grid.PrimaryGrid.DataSource == null; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                var row = Assert.Single((IList)grid.PrimaryGrid.DataSource);
                Assert.Equal("JC01", ((DepositRecordInfo)row).DepositNo);
            }
        }

        [Fact]
        public void ThePromotionSchedulesNextPageShowsTheSchedulesAfterTheFirstPage()
        {
            // Three schedules are answered; with 2 rows per page that makes 2 pages (3 / 2 rounded
            // up), and page two holds only DQ3.
            using (new StandIn("Promotion/promotion.schedule.json", "[{\"id\":\"d1\",\"sn\":\"DQ1\"},{\"id\":\"d2\",\"sn\":\"DQ2\"},{\"id\":\"d3\",\"sn\":\"DQ3\"}]"))
            using (var closer = new System.Windows.Forms.Timer { Interval = 200, Enabled = true })
            {
                closer.Tick += (s, e) => Application.OpenForms.OfType<DialogForm2>().ToList().ForEach(x => x.Close());
                var screen = Open(new ReportPromotionScheduleList());
                var pager = Field<PagerControl>(screen, "pagerControl1");
                var grid = Field<ReportGrid>(screen, "reportGrid");
                // RowsPerPage is set before the query button, so the first query already pages by
                // two.
                pager.RowsPerPage = 2;
                Click(Field<TouchButtonX>(screen, "btnQuery"));
                BackOffice.StockDocumentTests.PumpUntil(() => pager.TotalPage == 2);
                // The private next-page handler moves to page two; the wait then ends when the
                // grid holds its one schedule.
                typeof(PagerControl).GetMethod("bindingNavigatorMoveNextItem_Click", Hidden).Invoke(pager, new object[] { pager, EventArgs.Empty });
                BackOffice.StockDocumentTests.PumpUntil(() => Rows(grid) == 1);

                Assert.Equal("DQ3", ((PELLABEX.Entity.Promotion.PromotionScheduleInfo)((IList)grid.PrimaryGrid.DataSource)[0]).SN);
            }
        }

        [Fact]
        public void TheShiftRecordsOpenedAgainShowANewShiftsFirstAndLastOrderTimes()
        {
            // Opened before the shift exists; the later Reload must list the shift that the
            // handover closes.
            var screen = Open(new ShiftRecordControl());
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(new ShiftLog { Id = "s1", No = "001", Name = "早班", WorkerNo = "1001", PosNo = "01", StoreId = "s1", StartTime = DateTimeUtils.GetNowFormat(), Status = 0 });
                // An earlier completed order in the same shift, with a fixed finish time, supplies
                // the first deal time.
                db.Insert(new OrderObject { Id = "o0", TradeNo = "T0", OrderStatus = OrderStatus.已完成, ShiftId = "s1", FinishDate = "2026-01-01 08:00:00" });
            }
            // This sale is finished now, after that order, so its FinishDate is the last deal
            // time.
            var last = Sale("1001");
            var handover = new ShiftOverForm();
            handover.RefreshUi();
            // The handover form's private ShiftOver is invoked with false, after RefreshUi has
            // loaded the shift.
            typeof(ShiftOverForm).GetMethod("ShiftOver", Hidden).Invoke(handover, new object[] { false });

            screen.Reload();
            var shift = (ShiftOverTicket)Assert.Single((IList)Field<ReportGrid>(screen, "reportGrid1").PrimaryGrid.DataSource);
            // FirstDealTime must be the fixed order's time and EndDealTime the new sale's
            // FinishDate.
            Assert.Equal(new[] { "2026-01-01 08:00:00", last.FinishDate }, new[] { shift.FirstDealTime, shift.EndDealTime });
        }

        [Fact]
        public void TheRechargeTicketShowsItsPay()
        {
            using (var printer = new Devices.DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
            using (var server = new MemberServer())
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Insert(new PrinterItem { Id = "prn1", Name = "前台小票打印机", Port = "网口", IpAddress = printer.Address, PageWidth = 58, Delay = 0 });
                    db.Insert(new PrinterTicket { Id = "tk1", PrintTicket = PrintTicketEnum.VipRecharge.Name(), PrinterId = "prn1", Copies = 1 });
                }
                // Fetches the 打印机 cache list after the insert, so the print path can find prn1.
                DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机, true);
                // The recharge call is answered with status 1 and voucher V1 for card C1.
                server.Answer("member.card.recharge", "{\"status\":1,\"voucherNo\":\"V1\",\"cardNo\":\"C1\",\"preAmount\":0,\"rechargeAmount\":10000,\"giftAmount\":0,\"aftAmount\":10000}");
                var card = new MemberCard { Id = "c1", CardNo = "C1", IsStoredValue = 1, Status = 1 };

                // Recharges 100 with no gift onto the member's one stored-value card, which is
                // also its default card; Recharge must return true.
                Assert.True(new VipRechargeNewService().Recharge(new Member { Id = "m1", Name = "李四", Mobile = "13800000001", DefaultCard = card, CardList = new List<MemberCard> { card } }, 100m, 0m, null));

                // Waits for the ticket text from 会员充值 up to 人民币; reaching 人民币 shows that the pay
                // line was printed.
                Assert.Contains("人民币", printer.WaitForText("会员充值", "人民币"));
            }
        }

        [Fact]
        public void TheSupplierPayDetailsSearchOnceForTheTypePickedAsTheyOpen()
        {
            using (var server = new MemberServer())
            {
                // An empty first page is answered, so the screen's search can complete.
                server.Answer("supplier.pay.detail.rpt", "{\"pageNumber\":1,\"pageSize\":15,\"list\":[]}");
                var screen = Open(new ReportSupplierPayDetailsControl());

                // 往来账款明细 as it opens (no search of its own, as 往来账款汇总), 机构类型 自营店 picked: one search, for 自营店.
                Field<ComboBoxEx>(screen, "cmbOrganization").SelectedIndex = 1;
                // Waits until the grid is bound and the private isSearch flag is false, that is,
                // until the search has ended.
                BackOffice.StockDocumentTests.PumpUntil(() => Field<ReportGrid>(screen, "reportGrid").PrimaryGrid.DataSource != null && !Field<bool>(screen, "isSearch"));

                // Single fails if the open and the combo change each sent a search, so exactly one
                // request went out.
                var request = Assert.Single(server.Requests, x => x.Item1 == "supplier.pay.detail.rpt");
                // That one request carries DealOrgType 1 for 自营店, the pick at index 1.
                Assert.Equal("1", JsonUtils.Deserialize<PELLABEX.Entity.Purchase.SupplierDetailsParam>(request.Item2).DealOrgType);
            }
        }

        [Fact]
        public void TheStoreRechargeSummarySearchedOnAnotherPageAsksForPageOne()
        {
            using (var server = new MemberServer())
            {
                var screen = Open(new MemberStoreRechargeSummaryControl());
                var pager = Field<PagerControl>(screen, "pagerControl1");
                // The pager is put on page 2 of 3 before the query.
                pager.TotalPage = 3;
                pager.CurrentPage = 2;

                Click(Field<TouchButtonX>(screen, "btnQuery"));

                Tuple<string, string> request = null;
                // Takes the last matching request, once the private isSeach flag is false.
                BackOffice.StockDocumentTests.PumpUntil(() => (request = server.Requests.LastOrDefault(x => x.Item1 == "member.rpt.recharge.store.summary")) != null && !Field<bool>(screen, "isSeach"));
                // A new query asks for page 1, whatever page the pager was on.
                Assert.Equal(1, JsonUtils.Deserialize<MemberCardRechargeStoresSummaryParam>(request.Item2).PageNumber);
            }
        }
    }
}
