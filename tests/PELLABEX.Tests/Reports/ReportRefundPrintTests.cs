/*
 * Builds finished sales through OrderUtils and writes refunds straight to the database, then
 * checks three screens against those rows: the sales list after Reload, the pay-flow report
 * filtered by its trade-way and pay-type combos, and the handover form's printed ticket. Sale must
 * run before Refund, because the refund copies the sale's trade number, first line's spec, worker,
 * shift and finish date. Orders and lines are given tenant t1, the tenant the base class puts in
 * Authc.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Report;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Reports
{
    /// <summary>
    /// A sale and its refund (the rows the refund screen stores: status 已退单, negative lines and
    /// pays) in the reports of 业务, the sales list opened again, and the handover's printed ticket.
    /// </summary>
    public sealed class ReportRefundPrintTests : ReportScreenTestBase
    {
        /// <summary>
        /// Builds a one-line sale of quantity 1 at the given price, totals it, pays it in cash for
        /// exactly that price and finishes it. The assert message is the finish result's second
        /// item, so a failed finish shows its reason.
        /// </summary>
        private static OrderObject Sale(string specId, decimal price)
        {
            var order = CoreDatabase.NewOrder();
            order.TenantId = "t1";
            CoreDatabase.Line(order, specId, price, 1).TenantId = "t1";
            OrderUtils.Calculate(order);
            CoreDatabase.Cash(order, price);
            var finish = OrderUtils.Instance.OrderObjectFinished(order, false);
            Assert.True(finish.Item1, finish.Item2);
            return order;
        }

        /// <summary>The refund of a sale's line, as the refund screen saves it.</summary>
        private static void Refund(OrderObject sale, decimal amount)
        {
            // The refund is its own order, linked to the sale only through OrgTradeNo.
            var refund = CoreDatabase.NewOrder();
            refund.TenantId = "t1";
            refund.OrgTradeNo = sale.TradeNo;
            // One line of quantity -1 at the refunded amount, on the sale's first line's spec, so
            // refunding 4 of a 10 sale gives a line of -4.
            CoreDatabase.Line(refund, sale.Items[0].SpecId, amount, -1).TenantId = "t1";
            OrderUtils.Calculate(refund);
            // The status is set after Calculate, and the order is never finished through
            // OrderUtils; its rows are inserted directly below.
            refund.OrderStatus = OrderStatus.已退单;
            // Worker, shift and both finish dates are copied from the sale, so the refund falls in
            // the same shift and the same day's reports.
            refund.WorkerNo = sale.WorkerNo;
            refund.ShiftId = sale.ShiftId;
            refund.FinishDate = sale.FinishDate;
            refund.Items[0].FinishDate = sale.FinishDate;
            // The pay mirrors the line: both Amount and PaidAmount are the negated refund, for
            // example -4 for a refund of 4, on pay No 01.
            var pay = new OrderPay { Id = Guid.NewGuid().ToString("N"), OrderId = refund.Id, TradeNo = refund.TradeNo, No = "01", Name = "人民币", Amount = -amount, PaidAmount = -amount, FinishDate = sale.FinishDate };
            using (var db = Global.Instance.OpenDataBase)
            {
                // Order, line and pay are inserted on one connection, and the sale's own rows are
                // left unchanged.
                db.Insert(refund);
                db.Insert(refund.Items[0]);
                db.Insert(pay);
            }
        }

        [Fact]
        public void TheSalesListShowsTheSalesSinceItWasBuiltWhenOpenedAgain()
        {
            // The screen is built before any sale and is not put on a window, so its grid starts
            // empty; the second count shows that Reload queries again.
            var screen = new SalesListControl();
            var grid = Field<ReportGrid>(screen, "reportGrid1");
            Assert.Equal(0, Rows(grid));

            Sale("L1", 2m);
            screen.Reload();
            Assert.Equal(1, Rows(grid));
        }

        [Fact]
        public void ThePayFlowFiltersTheRefundByItsTradeWayAndPayMode()
        {
            // A 10 sale refunded by 4 gives two pay-flow rows: the sale's cash pay and the
            // refund's -4 pay.
            Refund(Sale("R1", 10m), 4m);
            var screen = Open(new PayFlowTradeControl());
            var grid = Field<ReportGrid>(screen, "reportGrid1");
            screen.Reload();
            Assert.Equal(2, Rows(grid));

            var tradeWay = Field<ComboBoxEx>(screen, "cbxTradeWay");
            // Picking 退货 filters the grid with no Reload or query button. The one row left is read
            // through reflection on its paidAmount property.
            tradeWay.SelectedIndex = tradeWay.Items.Cast<SalePlantEx>().ToList().FindIndex(x => x.Text == "退货");
            var row = Assert.Single((IList)grid.PrimaryGrid.DataSource);
            Assert.Equal(-4m, Convert.ToDecimal(row.GetType().GetProperty("paidAmount").GetValue(row)));

            var payType = Field<ComboBoxEx>(screen, "cbxPayType");
            // The trade way goes back to index 0 before the pay mode is picked, so the empty grid
            // comes from the pay-mode filter alone.
            tradeWay.SelectedIndex = 0;
            payType.SelectedIndex = payType.Items.Cast<SalePlantEx>().ToList().FindIndex(x => x.Value == "06");
            Assert.Equal(0, Rows(grid));
        }

        [Fact]
        public void TheHandoverPrintsItsTicketLaidOutNetOfTheRefund()
        {
            // The DeviceListener receives the printer's network output; its Address becomes the
            // printer row's IpAddress, and its text is decoded as GBK.
            using (var printer = new Devices.DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // A 58-wide network printer is bound to the 交班单 ticket with one copy, and an
                    // open shift (Status 0) is stored for the handover to read.
                    db.Insert(new PrinterItem { Id = "prn1", Name = "前台小票打印机", Port = "网口", IpAddress = printer.Address, PageWidth = 58, Delay = 0 });
                    db.Insert(new PrinterTicket { Id = "tk1", PrintTicket = PrintTicketEnum.交班单.Name(), PrinterId = "prn1", Copies = 1 });
                    db.Insert(new ShiftLog { Id = "s1", No = "001", Name = "早班", WorkerNo = "1001", PosNo = "01", StoreId = "s1", StartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Status = 0 });
                }
                // Fetches the 打印机 cache list after the insert, so the print path can find prn1.
                DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机, true);
                Refund(Sale("H1", 10m), 4m);
                var handover = new ShiftOverForm();
                handover.RefreshUi();

                // The print button is pressed through its protected touch handler, as a tap would
                // press it.
                Click(Field<TouchButtonX>(handover, "btnPrint"));

                // Waits for the ticket text that runs from the pre-print title to the 合计 line.
                string text = printer.WaitForText("交班单(预打印)", "合计");
                // The 人民币 row reads 2 pays and 6: the sale's 10 plus the refund's -4.
                Assert.Matches("人民币 +2 +6\\s", text);
                // The printed text carries no 是否打印 question.
                Assert.DoesNotContain("是否打印", text);
            }
        }
    }
}
