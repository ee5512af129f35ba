using System;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Report;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Reports
{
    /// <summary>
    /// 交班记录: a stored-value card recharge paid in cash during the shift is the handover's
    /// 储值卡现金充值 and part of its cash in hand.
    /// </summary>
    public sealed class ShiftRecordRechargeTests : ReportScreenTestBase
    {
        [Fact]
        public void TheShiftRecordsShowACashCardRechargeOfTheShift()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(new ShiftLog { Id = "s1", No = "001", Name = "早班", WorkerNo = "1001", PosNo = "01", StoreId = "s1", StartTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Status = 0 });
                db.Insert(new CardRechargeOrder { Id = "r1", TradeNo = "CZ1", RechargeStatus = RechargeStatusEnum.已充值, ActualAmount = 100m, ShiftId = "s1" });
                db.Insert(new CardRechargeOrderPay { Id = "r1-1", OrderId = "r1", TradeNo = "CZ1", No = "01", Name = "现金", PaidAmount = 100m, ShiftId = "s1" });
            }
            var handover = new ShiftOverForm();
            handover.RefreshUi();
            typeof(ShiftOverForm).GetMethod("ShiftOver", Hidden).Invoke(handover, new object[] { false });

            var screen = Open(new ShiftRecordControl());
            var grid = (ReportGrid)typeof(ShiftRecordControl).GetField("reportGrid1", Hidden).GetValue(screen);
            typeof(ShiftRecordControl).GetMethod("OnOrderGridActivated", Hidden)
                .Invoke(screen, new object[] { grid, new GridRowActivatedEventArgs(grid.PrimaryGrid, null, (GridRow)grid.PrimaryGrid.Rows[0]) });

            var cash = (ShiftOverTicketCash)typeof(ShiftRecordControl).GetField("_cashDetail", Hidden).GetValue(screen);
            Assert.Equal(100m, cash.CardRechargeCash);
            Assert.Equal(100m, cash.TotalCash);
        }
    }
}
