/*
 * Inserts a shift and its recharge, PLUS-membership and sale rows directly, runs the handover
 * form's private ShiftOver, then opens the shift record screen and activates its first row, which
 * loads that shift's detail into private fields. HandOverAndOpenTheRecord returns the cash
 * breakdown, hands back the pay list and keeps the screen in _record, so a test can read other
 * private fields afterwards. The expected figures are sums of the inserted rows: a 30 PLUS cash
 * pay and a 2.8 cash sale with a 0.2 small-change deposit give 33 in cash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Report;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Reports
{
    /// <summary>
    /// 交班记录: a stored-value card recharge paid in cash during the shift is the handover's
    /// 储值卡现金充值 and part of its cash in hand; so is a PLUS membership paid in cash, as
    /// 购买plus会员现金; a sale's 零钱 deposit is in the record's 现金 amount but not its 笔数.
    /// </summary>
    public sealed class ShiftRecordRechargeTests : ReportScreenTestBase
    {
        [Fact]
        public void TheShiftRecordsShowACashCardRechargeOfTheShift()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(new ShiftLog { Id = "s1", No = "001", Name = "早班", WorkerNo = "1001", PosNo = "01", StoreId = "s1", StartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Status = 0 });
                // A 已充值 recharge of 100 with one cash pay of 100 in the shift, so both the
                // card-recharge cash and the total cash are 100.
                db.Insert(new CardRechargeOrder { Id = "r1", TradeNo = "CZ1", RechargeStatus = RechargeStatusEnum.已充值, ActualAmount = 100m, ShiftId = "s1" });
                db.Insert(new CardRechargeOrderPay { Id = "r1-1", OrderId = "r1", TradeNo = "CZ1", No = "01", Name = "现金", PaidAmount = 100m, ShiftId = "s1" });
            }
            var cash = HandOverAndOpenTheRecord(out _);
            Assert.Equal(100m, cash.CardRechargeCash);
            Assert.Equal(100m, cash.TotalCash);
        }

        [Fact]
        public void ACashPlusPurchaseIsCashInHandAndASmallChangeDepositIsNoCashPayOfItsOwn()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(new ShiftLog { Id = "s1", No = "001", Name = "早班", WorkerNo = "1001", PosNo = "01", StoreId = "s1", StartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Status = 0 });
                // The shift is set on the PLUS order only; its pay is linked through OrderId and
                // has Status 1.
                db.Insert(new PlusMemberRechargeOrder { Id = "p1", TradeNo = "PL1", ShiftId = "s1" });
                db.Insert(new PlusMemberRechargePays { Id = "p1-1", OrderId = "p1", No = "01", Name = "现金", PaidAmount = 30m, Status = 1 });
                // A sale with a 0.2 small-change deposit, paid 2.8 in cash.
                db.Insert(new OrderObject { Id = "o1", TradeNo = "T1", OrderStatus = OrderStatus.已完成, OrderSource = OrderSource.收银台, ShiftId = "s1", SmallChangeAmount = 0.2m });
                db.Insert(new OrderPay { Id = "o1-1", OrderId = "o1", TradeNo = "T1", No = "01", Name = "现金", PaidAmount = 2.8m });
            }
            var cash = HandOverAndOpenTheRecord(out var pays);
            Assert.Equal(30m, cash.PlusCashRecharge);
            Assert.Equal(33m, cash.TotalCash);
            var inCash = pays.Single(x => x.PayModeNo == "01");
            // Cash counts 2 pays, the PLUS pay and the sale's pay, because the deposit adds no pay
            // of its own; the amount is 30 + 2.8 + 0.2 = 33.
            Assert.Equal(new[] { 2m, 33m }, new[] { inCash.Quantity, inCash.Amount });
            using (var db = Global.Instance.OpenDataBase)
            {
                // The handover ticket stored in pos_shiftover_ticket carries the same 33 as
                // shiftAmount.
                Assert.Equal(33m, db.ExecuteScalar<decimal>("select shiftAmount from pos_shiftover_ticket"));
            }
        }

        [Fact]
        public void TheShiftRecordSumsTheSalesOfACategoryNoLongerKept()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(new ShiftLog { Id = "s1", No = "001", Name = "早班", WorkerNo = "1001", PosNo = "01", StoreId = "s1", StartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Status = 0 });
                db.Insert(new OrderObject { Id = "o1", TradeNo = "T1", OrderStatus = OrderStatus.已完成, OrderSource = OrderSource.收银台, ShiftId = "s1" });
                // No category row is inserted for c-gone; the record must still sum this line's
                // quantity of 2 under one category.
                db.Insert(new OrderItem { Id = "o1-1", OrderId = "o1", TradeNo = "T1", ProductId = "p1", CategoryId = "c-gone", Quantity = 2m, TotalReceivableAmonut = 6m });
                db.Insert(new OrderPay { Id = "o1-2", OrderId = "o1", TradeNo = "T1", No = "01", Name = "现金", PaidAmount = 6m });
            }
            using (var closer = new Timer { Interval = 100 })
            {
                // A failed load's alert is closed, so that what it left is seen.
                closer.Tick += (s, e) => Application.OpenForms.OfType<DialogForm2>().ToList().ForEach(x => x.Close());
                closer.Start();
                HandOverAndOpenTheRecord(out _);
            }
            // The category list is read from the screen kept in _record; it must hold one entry
            // with quantity 2.
            var categories = (List<Dictionary<string, object>>)typeof(ShiftRecordControl).GetField("_productCategoryList", Hidden).GetValue(_record);
            Assert.Equal(2m, Convert.ToDecimal(Assert.Single(categories)["quantity"]));
        }

        /// <summary>
        /// Set by HandOverAndOpenTheRecord; a test must call that first before it reads the
        /// screen's fields.
        /// </summary>
        private ShiftRecordControl _record;

        private ShiftOverTicketCash HandOverAndOpenTheRecord(out List<ShiftOverTicketPay> pays)
        {
            var handover = new ShiftOverForm();
            handover.RefreshUi();
            typeof(ShiftOverForm).GetMethod("ShiftOver", Hidden).Invoke(handover, new object[] { false });

            // Opened after the handover, so the closed shift is in the grid and row 0 can be
            // activated.
            var screen = _record = Open(new ShiftRecordControl());
            var grid = (ReportGrid)typeof(ShiftRecordControl).GetField("reportGrid1", Hidden).GetValue(screen);
            // Activating row 0 through the private handler loads the pay list and cash detail that
            // are read next.
            typeof(ShiftRecordControl).GetMethod("OnOrderGridActivated", Hidden)
                .Invoke(screen, new object[] { grid, new GridRowActivatedEventArgs(grid.PrimaryGrid, null, (GridRow)grid.PrimaryGrid.Rows[0]) });

            pays = (List<ShiftOverTicketPay>)typeof(ShiftRecordControl).GetField("_shiftPayList", Hidden).GetValue(screen);
            return (ShiftOverTicketCash)typeof(ShiftRecordControl).GetField("_cashDetail", Hidden).GetValue(screen);
        }
    }
}
