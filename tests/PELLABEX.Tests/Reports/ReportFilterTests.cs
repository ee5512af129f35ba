/*
 * Tests report filters, pop-ups and shift records through their screens' private controls and
 * handlers. A helper finishes a one-line cash sale in category c1. The tests cover several
 * screens: the business day recounts orders by status and prints to a listener acting as a network
 * printer, and the abnormal-pay list shows 查询 on a scan pay. They also check that each date pop-up
 * row sets its range and that an hour of 25 is not taken. The last test hands over a shift and
 * opens its record to read its pays.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Report;
using PELLABEX.Template.Report.Sales;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Reports
{
    /// <summary>
    /// The business day's filters, the date pop-up's ranges, the abnormal-pay list's re-query link
    /// and the shift records of a handover, as the business menu opens them.
    /// </summary>
    public sealed class ReportFilterTests : ReportScreenTestBase
    {
        /// <summary>
        /// Finishes a one-line order paid in full in cash; on failure the finish's message, Item2,
        /// becomes the assertion message.
        /// </summary>
        private static void Sale(string specId, decimal price)
        {
            var order = CoreDatabase.NewOrder();
            order.TenantId = "t1";
            var line = CoreDatabase.Line(order, specId, price, 1);
            line.TenantId = "t1";
            line.CategoryId = "c1";
            OrderUtils.Calculate(order);
            CoreDatabase.Cash(order, price);
            var finish = OrderUtils.Instance.OrderObjectFinished(order, false);
            Assert.True(finish.Item1, finish.Item2);
        }

        [Fact]
        public void TheBusinessDayFiltersByTheStatusPickedInItsCombo()
        {
            Sale("D1", 3m);
            var screen = Open(new BusinessDayControl());
            var status = Field<ComboBoxEx>(screen, "cbxOrderStatus");
            var search = Field<TouchButtonX>(screen, "touchButtonX1");
            var count = Field<TouchLabelX>(screen, "lblOrderCount");

            // The finished sale is not refunded, so filtering on 已退单 counts 0 orders.
            status.SelectedItem = OrderStatus.已退单.Name();
            Click(search);
            Assert.Equal("0", count.Text);

            // The combo's first entry brings the one sale back into the count.
            status.SelectedIndex = 0;
            Click(search);
            Assert.Equal("1", count.Text);
        }

        [Fact]
        public void TheBusinessDayPrintsItsPayRowsOnTheTicketsPrinter()
        {
            // The listener decodes what it receives as GBK; its Address is given to the printer
            // below as its IP.
            using (var printer = new Devices.DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // A 58-wide network printer, with the 营业日报 ticket routed to it for one copy.
                    db.Insert(new PrinterItem { Id = "prn1", Name = "前台小票打印机", Port = "网口", IpAddress = printer.Address, PageWidth = 58, Delay = 0 });
                    db.Insert(new PrinterTicket { Id = "tk1", PrintTicket = PrintTicketEnum.营业日报.Name(), PrinterId = "prn1", Copies = 1 });
                }
                // Reloads the printer cache so that the new printer is found when printing.
                DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机, true);
                Sale("P1", 5m);
                var screen = Open(new BusinessDayControl());

                Click(Field<TouchButtonX>(screen, "btnPrint"));
                // The print click must send text with the 营业日报 heading and a 人民币 pay row to the
                // listener.
                Assert.Contains("人民币", printer.WaitForText("营业日报", "人民币"));
            }
        }

        [Fact]
        public void TheAbnormalPayListOffersTheQueryOnAnUnpaidScanPay()
        {
            // A sale scan-pay log with 6 as its first amount and 0 as its second, the unpaid case
            // the list should offer 查询 on.
            OnLinePayLogUtils.SaveNewPayLog(OnLinePayBusTypeEnum.Sale, "T7", "P7", 6m, 0m, null, PayChannelEnum.JHFPay, "05", "支付宝");
            var screen = Open(new ErrorPayFlowControl());
            var grid = Field<ReportGrid>(screen, "reportGrid1");
            // Refresh and DoEvents let the grid handle pending messages before its first row is
            // read.
            grid.Refresh();
            Application.DoEvents();

            var row = (GridRow)grid.PrimaryGrid.Rows[0];
            Assert.Equal("查询", row["Query"].Value);
        }

        [Fact]
        public void TheDatePopUpsRowsEachSetTheirRange()
        {
            var screen = Open(new SalesFlowProduct());
            var picker = Field<DatePickerEx>(screen, "dpFinishDate");
            var today = DateTime.Today;
            // Days back to Monday: (DayOfWeek + 6) % 7, e.g. Sunday (0) gives 6 and Wednesday (3)
            // gives 2.
            var monday = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
            // First day of this month, e.g. on the 17th, AddDays(-16).
            var month = today.AddDays(1 - today.Day);
            // 今天, 昨天, 前天, 本周, 本月, 上月: each one's first and last day.
            var days = new[] { today, today, today.AddDays(-1), today.AddDays(-1), today.AddDays(-2), today.AddDays(-2),
                monday, monday.AddDays(6), month, month.AddMonths(1).AddDays(-1), month.AddMonths(-1), month.AddDays(-1) };
            // Each pass opens the pop-up again, clicks one of its six rows and closes it.
            for (var row = 0; row < 6; row++)
            {
                // 今天 ▾ opened, the row clicked where it is shown.
                typeof(DatePickerEx).GetMethod("OnButtonClick", Hidden).Invoke(picker, new object[] { null, EventArgs.Empty });
                var popup = Application.OpenForms.OfType<NewDateItemEx>().Single();
                var panel = Field<Control>(popup, "panelMain");
                // Rows are 35 pixels high, so y = row * 35 + 17 is the middle of a row, e.g. 122
                // for row 3 (本周).
                Click((TouchButtonX)panel.GetChildAtPoint(new Point(panel.Width / 2, row * 35 + 17)));
                popup.Close();
                // This picker keeps times, so End is the last day's 23:59:59: one day later, less
                // one second.
                Assert.Equal(new[] { days[2 * row], days[2 * row + 1].AddDays(1).AddSeconds(-1) }, new[] { picker.Start, picker.End });
            }
        }

        [Fact]
        public void TheDateOnlyPopUpsRowsEachSetTheirDays()
        {
            var screen = Open(new ReportDepositHistoryControl());
            var picker = Field<DateNoTimeMainPickerEx>(screen, "dateRange");
            var today = DateTime.Today;
            var monday = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
            var month = today.AddDays(1 - today.Day);
            // 今天, 昨天, 前天, 本周, 本月, 上月, then 前天 once more: each one's first and last day.
            var days = new[] { today, today, today.AddDays(-1), today.AddDays(-1), today.AddDays(-2), today.AddDays(-2),
                monday, monday.AddDays(6), month, month.AddMonths(1).AddDays(-1), month.AddMonths(-1), month.AddDays(-1),
                today.AddDays(-2), today.AddDays(-2) };
            // Row 2 (前天) is clicked again after 上月 to check that a row still sets its days after
            // other picks.
            foreach (var row in new[] { 0, 1, 2, 3, 4, 5, 2 })
            {
                typeof(DateNoTimeMainPickerEx).GetMethod("OnButtonClick", Hidden).Invoke(picker, new object[] { null, EventArgs.Empty });
                var popup = Application.OpenForms.OfType<DateNoTimeItemEx>().Single();
                var panel = Field<Control>(popup, "panelMain");
                Click((TouchButtonX)panel.GetChildAtPoint(new Point(panel.Width / 2, row * 35 + 17)));
                popup.Close();
                // This picker holds days only, so End is the last day itself. The pairs are
                // consumed two at a time by the Skip below.
                Assert.Equal(new[] { days[0], days[1] }, new[] { picker.Start, picker.End });
                days = days.Skip(2).ToArray();
            }
        }

        [Fact]
        public void AnHourPastTwentyThreeTypedInTheCalendarKeepsTheLastValidTime()
        {
            var screen = Open(new SalesFlowProduct());
            var picker = Field<DatePickerEx>(screen, "dpFinishDate");
            // Opens the calendar pop-up for the start field, as a click on that time box would.
            typeof(DatePickerEx).GetMethod("OnTimeClick", Hidden).Invoke(picker, new object[] { Field<NormalTextBox>(picker, "textStart"), EventArgs.Empty });
            var popup = Application.OpenForms.OfType<NewDateRangePickerEx>().Single();
            Application.DoEvents();
            var calendar = Field<DateTimePickerEx>(popup, "datePickerEx1");
            Field<NumericTextBox>(calendar, "txtHour").Text = "25";
            // Moving to the next month commits the typed values, with 25 in the hour box.
            typeof(DateTimePickerEx).GetMethod("OnNextMonthTouchClick", Hidden).Invoke(calendar, new object[] { null, EventArgs.Empty });
            popup.Close();
            // Start becomes the first of next month at 00:00, so the hour 25 was not taken.
            Assert.Equal(DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(1), picker.Start);
        }

        [Fact]
        public void TheShiftRecordsShowTheSalesPaysOfAHandover()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(new ProductCategory { Id = "c1", Name = "饮料", Path = "c1", ParentId = "" });
                // An open shift, status 0, starting now, which the H1 sale of 4 then falls into.
                db.Insert(new ShiftLog { Id = "s1", No = "001", Name = "早班", WorkerNo = "1001", PosNo = "01", StoreId = "s1", StartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Status = 0 });
            }
            Sale("H1", 4m);
            var handover = new ShiftOverForm();
            handover.RefreshUi();
            // Calls the private handover step with false, which records the shift for the shift
            // record screen.
            typeof(ShiftOverForm).GetMethod("ShiftOver", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(handover, new object[] { false });

            var screen = Open(new ShiftRecordControl());
            var grid = Field<ReportGrid>(screen, "reportGrid1");
            var row = (GridRow)grid.PrimaryGrid.Rows[0];
            // Activating the first row, the handed-over shift, loads that shift's pays into
            // _orderPayList.
            typeof(ShiftRecordControl).GetMethod("OnOrderGridActivated", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(screen, new object[] { grid, new GridRowActivatedEventArgs(grid.PrimaryGrid, null, row) });

            var pays = Field<List<ShiftOverTicketPay>>(screen, "_orderPayList");
            // The only pay is the 4.00 cash of the H1 sale.
            Assert.Equal(4m, Assert.Single(pays).Amount);
        }
    }
}
