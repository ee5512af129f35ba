/*
 * Covers three till jobs against the store database: part of a sale's change saved into the
 * member's small-change wallet, the cashier settings restored from a settings backup, and a
 * recharge ticket reprinted from the recharge list to a listening printer. The constructor selects
 * the store database, signs in a worker with an empty permission list and turns Online on. Dispose
 * restores Online, deletes the printer rows the reprint test adds by their id prefixes, marks the
 * member's orders as uploaded and reloads the cached printer list. Closer answers modal alerts, so
 * handlers invoked on the test thread can return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.CloudBakup;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Bill;
using PELLABEX.Template.Business;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Report;
using PELLABEX.Template.Services;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Pay;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Members
{
    /// <summary>
    /// A member's change partly saved to 零钱, 收银设置's restore of 抹零 and the recharge ticket's
    /// 补打.
    /// </summary>
    [Collection("Core database")]
    public class Members3Tests : IDisposable
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The member's one stored-value card, holding 100; the same JSON serves as both the
        /// cardList entry and defaultCard.
        /// </summary>
        private const string Card = "{\"cardNo\":\"C7\",\"cardTypeId\":\"ct1\",\"cardTypeName\":\"普通卡\",\"isStoredValue\":1,\"isNoPwd\":1,\"status\":1,\"totalAmount\":100,\"globalAmount\":100,\"giftAmount\":0}";
        /// <summary>
        /// The member starts with 5 in small change, which the small-change test adds 0.74 to.
        /// </summary>
        private const string Member = "[{\"id\":\"m7\",\"name\":\"孙七\",\"mobile\":\"13900000007\",\"cardNo\":\"C7\",\"cardTypeId\":\"ct1\",\"totalAmount\":100,\"smallChangeAmount\":5,\"cardList\":[" + Card + "],\"defaultCard\":" + Card + "}]";
        private readonly bool _wasOnline = Global.Instance.Online;

        public Members3Tests(CoreDatabase db)
        {
            db.UseStore();
            Global.Instance.Worker = new Worker { Id = "w1", No = "1001", Name = "张三", Permission = new List<string>() };
            Global.Instance.Online = true;
        }

        public void Dispose()
        {
            Global.Instance.Online = _wasOnline;
            using (var db = Global.Instance.OpenDataBase)
            {
                // the printers and the member's sales are not left for the other tests
                db.Execute("delete from pos_printer_ticket where id like 'tk-m%'");
                db.Execute("delete from pos_printer_item where id like 'prn-m%'");
                db.Execute("update pos_order set uploadStatus = 1 where memberId = 'm7'");
            }
            // Reloaded with true after the deletes, as the reprint test does after its inserts, so
            // the cache follows the table.
            DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机, true);
        }

        /// <summary>
        /// Builds a one-line sale at the given price for the member found by mobile, then
        /// calculates it so its totals and member fields are set before paying.
        /// </summary>
        private static OrderObject MemberSale(decimal price)
        {
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "m3", price, 1);
            order.Member = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000007").Item3;
            order.MemberId = order.Member.Id;
            order.IsMember = 1;
            OrderUtils.Calculate(order);
            return order;
        }

        /// <summary>Closes the alerts a screen shows, as the cashier would.</summary>
        private static Timer Closer()
        {
            var closer = new Timer { Interval = 200 };
            // Sets OK on each modal form, which ends its dialog loop with a confirming answer.
            closer.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(x => x.Modal).ToList().ForEach(x => x.DialogResult = DialogResult.OK);
            closer.Start();
            return closer;
        }

        [Fact]
        public void ChangePartlySavedToTheMembersSmallChangeSettlesTheSaleAndTheWalletHoldsIt()
        {
            using (new StandIn("MemberServer_Member/member.json", Member))
            using (Closer())
            {
                // 14.26 paid with 20 in cash gives 5.74 change, of which 0.74 goes to the wallet
                // and 5.00 is handed back.
                var order = MemberSale(14.26m);
                var cash = CoreDatabase.Cash(order, 20m);
                using (var form = new PayForm())
                {
                    typeof(PayForm).GetField("_orderObject", Hidden).SetValue(form, order);
                    // Reading Handle forces the form's window to be created.
                    Assert.NotEqual(IntPtr.Zero, form.Handle);
                    // 是否将找零0.74元存入会员零钱？ answered yes at the pay screen
                    typeof(PayForm).GetMethod("MemberSmallChangePaySave", Hidden).Invoke(form, new object[] { order.MemberId, 0.74m });
                    // The save completes asynchronously, so messages are pumped until the order
                    // carries a small-change amount.
                    ScanPayTests.Pump(() => order.SmallChangeAmount != 0);
                }

                // the checkout recalculates the order before it finishes it
                OrderUtils.Calculate(order);
                Assert.True(OrderUtils.Instance.OrderObjectFinished(order, false).Item1);
                // The change handed back is 5.00 on both the order and the cash pay, and the
                // wallet after the sale holds 5 + 0.74 = 5.74.
                Assert.Equal(new[] { 5.00m, 5.00m, 5.74m }, new[] { order.ChangeAmount, cash.ChangeAmount, order.AftSmallAmount });
                Assert.Equal(5.74m, MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000007").Item3.SmallChangeAmount);
            }
        }

        [Fact]
        public void ABackupRestoredWithOnlyTheCashierSettingsBringsBackTheRoundingOff()
        {
            // Saves rounding-off as on (1), takes a backup of the local settings and switches it
            // off (0); a restore with only the second of its four flags set must bring the 1 back.
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_config where [group] = 'maling'");
                // as 设置 → 抹零 saves it
                db.Insert(new Config { Id = "c-ml", Group = "maling", Keys = "malingEnable", Values = "1" });
            }
            var backup = new SettingCloudBakVModel();
            backup.InitSettingDataFromLocal();
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("update pos_config set [values] = '0' where keys = 'malingEnable'");
            }

            // The backup goes through its string form and back before it is restored.
            SettingCloudBakVModel.ConvertToModel(backup.ToString()).RestoreSetting(false, true, false, false);

            Assert.Equal("1", Global.Instance.GlobalConfigStringValue("malingEnable"));
        }

        [Fact]
        public void TheRechargeTicketReprintedFromTheRechargeListIsMarkedAsAReprint()
        {
            // Grants the recharge-reprint permission to the signed-in worker, whose list starts
            // empty.
            Global.Instance.Worker.Permission.Add(PermissionUtils.GetModulePermission(ModuleKeyCode.RE_PRINT_CARD_RECHARGE_PAYMENT));
            // A listener that stands as a network printer; received bytes are decoded as GBK so
            // the Chinese ticket title can be matched.
            using (var printer = new Devices.DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
            using (new StandIn("MemberServer_Member/member.json", Member))
            using (var window = new Form { Width = 1200, Height = 700 })
            using (Closer())
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // A network printer at the listener's address, with the VIP recharge ticket
                    // mapped to it at one copy.
                    db.Insert(new PrinterItem { Id = "prn-m3", Name = "前台小票打印机", Port = "网口", IpAddress = printer.Address, PageWidth = 58, Delay = 0 });
                    db.Insert(new PrinterTicket { Id = "tk-m3", PrintTicket = PrintTicketEnum.VipRecharge.Name(), PrinterId = "prn-m3", Copies = 1 });
                }
                DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机, true);
                var member = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000007").Item3;
                // The recharge creates the local recharge order that the list below shows.
                Assert.True(new VipRechargeNewService().Recharge(member, 50m, 0m, null));

                // 业务 → 储值卡充值流水: the recharge's row chosen, then 补打
                var screen = new PayFlowRechargeAmountControl { Dock = DockStyle.Fill };
                window.Controls.Add(screen);
                window.Show();
                screen.Reload();
                var grid = ((ReportGrid)typeof(PayFlowRechargeAmountControl).GetField("reportGrid1", Hidden).GetValue(screen)).PrimaryGrid;
                string tradeNo;
                using (var db = Global.Instance.OpenDataBase)
                {
                    // The trade number of the local recharge order for card C7, used to pick that
                    // order's row in the grid.
                    tradeNo = db.ExecuteScalar<string>("select tradeNo from pos_card_recharge_order where cardNo = 'C7'");
                }
                var row = grid.Rows.OfType<GridRow>().Single(x => (string)x["tradeNo"].Value == tradeNo);
                // The row is made both active and selected before the reprint handler runs.
                grid.SetActiveRow(row);
                row.IsSelected = true;
                typeof(PayFlowRechargeAmountControl).GetMethod("OnReprintTouchClick", Hidden).Invoke(screen, new object[] { null, null });

                // Waits until the listener has received text containing the reprint title.
                Assert.Contains("会员充值(补打)", printer.WaitForText("会员充值(补打)"));
            }
        }

    }
}
