/*
 * Drives the till's cashier menu, exchange and refund dialogs and shift handover form against the
 * shared core database, reaching their private fields and handlers through reflection to act as a
 * cashier would and to read what the screens hold. Each test sets the permissions or shift state
 * it needs, builds a sale with the CoreDatabase helpers, finishes it through OrderUtils and then
 * checks the form state that results. The xUnit collection keeps these tests from running in
 * parallel with other tests on that database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Job;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;
using Module = PELLABEX.Entity.Module;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// 调价模式 entered after 报损 shows its own keys, an exchanged sale line is not offered again
    /// by 退货, and a sale after 交班 is booked on a new open shift that the next 交班 counts.
    /// </summary>
    [Collection("Core database")]
    public class Till4ModesExchangeShiftTests
    {
        /// <summary>
        /// Private instance members only; every reflection lookup in this class uses these flags to
        /// reach controls and handlers that have no public access.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every one, and each test
        /// starts in MENU mode whatever an earlier test left.
        /// </summary>
        public Till4ModesExchangeShiftTests(CoreDatabase db)
        {
            db.UseStore();
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
        }

        [Fact]
        public void ThePriceAdjustModeEnteredAfterTheLossReportShowsItsExitKey()
        {
            // Replaces the worker's whole permission list, so for this test only these two modules
            // are granted.
            Global.Instance.Worker.Permission = new[] { ModuleKeyCode.M706, ModuleKeyCode.M559 }.Select(PermissionUtils.GetModulePermission).ToList();
            // Online is saved here, forced true for the menu actions and put back in the finally
            // block.
            bool wasOnline = Global.Instance.Online;
            Global.Instance.Online = true;
            using (TillPage.Confirming())
            using (var form = new Form { Width = 1366, Height = 768 })
            using (var cashier = new CashierMenuItem { Dock = DockStyle.Fill })
            {
                try
                {
                    form.Controls.Add(cashier);
                    form.Show();
                    // 其他更多 → 报损, its 退出, then 其他更多 → 调价模式
                    cashier.MenuAction(ModuleKeyCode.M706, "");
                    cashier.MenuAction(ModuleKeyCode.M707, "");
                    cashier.MenuAction(ModuleKeyCode.M559, "");
                    // Lets queued window messages from the three menu actions run before the panel
                    // is read.
                    Application.DoEvents();
                    var menu = (OtherMenuControl)typeof(CashierMenuBase).GetField("_otherMenuControl", Hidden).GetValue(cashier);
                    var panel = (ItemPanel)typeof(OtherMenuControl).GetField("otherItemPanel", Hidden).GetValue(menu);
                    // Assert.Single requires the first container of the other-menu panel to hold
                    // exactly one item; its Tag is the Module whose key code is compared.
                    var key = (Module)Assert.Single(((ItemContainer)panel.Items[0]).SubItems.Cast<BaseItem>()).Tag;
                    Assert.Equal(ModuleKeyCode.M560.Name(), key.KeyCode);
                }
                finally
                {
                    // Pressed in finally so the till leaves the price-adjust mode even when an
                    // assertion fails; the check below then expects MENU again.
                    cashier.MenuAction(ModuleKeyCode.M560, "");
                    Global.Instance.Online = wasOnline;
                    form.Hide();
                }
                Assert.Equal(CashierMenuItemModeEnum.MENU, Global.Instance.CashierMenuItemMode);
            }
        }

        [Fact]
        public void AnExchangedSaleLineIsNotOfferedAgainByTheRefund()
        {
            Global.Instance.Worker.Permission = new List<string> { PermissionUtils.GetModulePermission(ModuleKeyCode.M708) };
            var milk = TillPage.AddProduct("t44-milk", "6900000044011", 4.50m);
            var yogurt = TillPage.AddProduct("t44-yogurt", "6900000044028", 6.00m);
            using (new StandIn())
            using (TillPage.Confirming())
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                var sale = CoreDatabase.NewOrder();
                // Appends the tick count without its first three digits to a fixed prefix, so each
                // run books a different trade number.
                sale.TradeNo = "1000101" + DateTime.Now.Ticks.ToString().Substring(3);
                // the till's line ids are numbers (IdWorkerUtils), as OrgOrderForUpdate sends them
                var line = CoreDatabase.Line(sale, milk.SpecId, 4.50m, 1);
                line.Id = IdWorkerUtils.Instance.NextId();
                line.ProductId = milk.Id;
                OrderUtils.Calculate(sale);
                CoreDatabase.Cash(sale, 4.50m);
                // Item1 of the returned tuple is the success flag of finishing the order.
                Assert.True(OrderUtils.Instance.OrderObjectFinished(sale, false).Item1);
                // Uploads the finished sale so the exchange search and the later server lookup can
                // find it by trade number.
                LowerLevelUploadJob.UploadOrders();

                // 其他更多 → 换货: the sale found, its milk ticked, yogurt rung up and paid in cash
                var page = new TillPage { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                page.MenuAction(ModuleKeyCode.M708, "");
                // The exchange dialog is hosted inside a TransparentFormExt; the inner form is
                // read from the private _form of the last such open form.
                var form = Application.OpenForms.Cast<Form>().OfType<TransparentFormExt>()
                    .Select(x => typeof(TransparentFormExt).GetField("_form", Hidden).GetValue(x)).OfType<ExchangeGoodsDialogForm>().Last();
                form.Show();
                ((Control)typeof(ExchangeGoodsDialogForm).GetField("txtValue", Hidden).GetValue(form)).Text = sale.TradeNo;
                // The search handler is invoked with the real search button as sender.
                typeof(ExchangeGoodsDialogForm).GetMethod("OnButtonSearchClick", Hidden).Invoke(form, new[] { typeof(ExchangeGoodsDialogForm).GetField("ButtonSearch", Hidden).GetValue(form), EventArgs.Empty });
                typeof(ExchangeGoodsDialogForm).GetMethod("OnButtonCheckedAllClick", Hidden).Invoke(form, new object[] { null, null });
                typeof(ExchangeGoodsDialogForm).GetMethod("OnButtonAcceptClick", Hidden).Invoke(form, new object[] { null, null });
                page.Scan(yogurt.BarCode);
                // Pays the difference: yogurt 6.00 minus the returned milk 4.50 leaves 1.50 in
                // cash.
                CoreDatabase.Cash(page.Order, 1.50m);
                Assert.True(OrderUtils.Instance.OrderObjectFinished(page.Order, false).Item1);
                LowerLevelUploadJob.UploadOrders();
                page.Unload();

                // 退货: the sale as the till holds it, and as the server answers it to the refund dialog
                Assert.Equal(1m, OrderUtils.Instance.BuilderOrderObject(null, sale.TradeNo).Items.Single().RefundQuantity);
                using (var refund = new RefundDialogForm())
                {
                    refund.Show(host);
                    refund.RefreshUi(OrderUtils.Instance.GetOrderDetails(new Dictionary<string, object> { { "tradeNo", sale.TradeNo } }).Item3);
                    var grid = (SuperGridControl)typeof(RefundDialogForm).GetField("gridControl", Hidden).GetValue(refund);
                    // The dialog, fed the server's order details, shows 0 on the first row, so the
                    // exchanged line cannot be refunded again.
                    Assert.Equal(0m, Convert.ToDecimal(((GridRow)grid.PrimaryGrid.Rows[0])["Quantity"].Value));
                }
            }
        }

        [Fact]
        public void ASaleAfterTheHandoverIsBookedOnANewOpenShiftTheNextHandoverCounts()
        {
            OrderUtils.Instance.BuilderShiftLog();
            var handover = new ShiftOverForm();
            handover.RefreshUi();
            // Invokes the private handover with false to close the current shift.
            typeof(ShiftOverForm).GetMethod("ShiftOver", Hidden).Invoke(handover, new object[] { false });

            var sale = CoreDatabase.NewOrder();
            CoreDatabase.Line(sale, "t44-shift", 5m, 1);
            OrderUtils.Calculate(sale);
            CoreDatabase.Cash(sale, 5m);
            Assert.True(OrderUtils.Instance.OrderObjectFinished(sale, false).Item1);
            using (var db = Global.Instance.OpenDataBase)
            {
                // Marks the sale as uploaded directly in pos_order before the next handover form
                // counts it.
                db.Execute("update pos_order set uploadStatus = 1 where id = @0", sale.Id);
            }

            var next = new ShiftOverForm();
            next.RefreshUi();
            // The new form's shift must be the one the sale was booked on, and its sale count must
            // be exactly this one sale.
            var shift = (ShiftLog)typeof(ShiftOverForm).GetField("_shift", Hidden).GetValue(next);
            Assert.Equal(sale.ShiftId, shift?.Id);
            Assert.Equal(1, (int)typeof(ShiftOverForm).GetField("_saleCount", Hidden).GetValue(next));
        }
    }
}
