/*
 * Four cashier behaviours are checked on live controls in a hosted form. They are: a member-level
 * discount applied to goods already scanned; the 无单退货 mode entered from the refund dialog and left
 * by the mode bar's only key; the sales list reloading when a refund dialog closes with OK; and
 * the deposit dialog's position on its overlay. Each test puts back the shared state it changed,
 * such as the cashier mode, OrderUtils.Order or rows in pos_order, so later tests in the
 * collection do not meet it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Report;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using Xunit;
using Module = PELLABEX.Entity.Module;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// A member loaded after the goods, 无单退货 entered and left, 交易查询 after a refund and the
    /// 寄存 dialog's placement.
    /// </summary>
    [Collection("Core database")]
    public class TillMemberRefundAndDepositTests
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        public TillMemberRefundAndDepositTests(CoreDatabase db)
        {
            db.Use();
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
        }

        [Fact]
        public void AMemberLoadedAfterTheGoodsGetsThemAtTheMemberLevelsPrice()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Any L28 level left by a run is deleted before one with Discount 95 is inserted,
                // and the level cache is then reloaded with true.
                db.Execute("delete from pos_member_level where no = @0", "L28");
                db.Insert(new MemberLevel { Id = "lv28", No = "L28", Name = "九五折会员", Discount = 95 });
            }
            DataCacheManager.GetCacheList<MemberLevel>(DataCacheEnum.MemberLevel, true);
            var product = TillPage.AddProduct("t28b-vip", "6900000028103", 12.00m);
            var page = new TillPage { Dock = DockStyle.Fill };
            using (var host = new Form())
            {
                host.Controls.Add(page);
                host.Show();
                page.Scan(product.BarCode);
                // LoadVip runs after the scan with a member of level L28, so the line already on
                // the order has to be repriced.
                typeof(CashierMenuBase).GetMethod("LoadVip", Hidden).Invoke(page, new object[] { new Member { Id = "m28", Name = "王五", MemberLevelNo = "L28" }, null, OrderItemJoinType.扫描条码, 0m, 0 });

                // 12.00 × 95 / 100 = 11.40, so a Discount of 95 means paying 95 per cent of the
                // price.
                Assert.Equal(11.40m, page.Order.ReceivableAmount);
                // Unloading the page and clearing OrderUtils.Order drops this order so the next
                // test does not start with it.
                page.Unload();
                OrderUtils.Order = null;
            }
        }

        [Fact]
        public void TheRefundDialogsNoOrderRefundEntersItsModeAndItsKeyLeavesIt()
        {
            using (var form = new Form { Width = 1366, Height = 768 })
            using (var cashier = new CashierMenuItem { Dock = DockStyle.Fill })
            {
                form.Controls.Add(cashier);
                form.Show();
                // Refund takes no arguments. The refund dialog is then taken from the newest
                // TransparentFormExt overlay.
                typeof(CashierMenuBase).GetMethod("Refund", Hidden).Invoke(cashier, null);
                var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last();
                var dialog = (RefundDialogForm)typeof(TransparentFormExt).GetField("_form", Hidden).GetValue(overlay);
                typeof(RefundDialogForm).GetMethod("OnButtonRefundClick", Hidden).Invoke(dialog, new object[] { null, null });

                Assert.Equal(CashierMenuItemModeEnum.无单退货, Global.Instance.CashierMenuItemMode);
                // In 无单退货 mode, the mode bar's data source must hold exactly one module, the exit
                // key. Its KeyCode string is parsed into a ModuleKeyCode and pressed through
                // MenuAction.
                var exit = ((List<Module>)typeof(OtherMenuControl).GetMethod("GetOtherItemDataSource", Hidden).Invoke(new OtherMenuControl(), null)).Single();
                cashier.MenuAction((ModuleKeyCode)Enum.Parse(typeof(ModuleKeyCode), exit.KeyCode), "");
                Assert.Equal(CashierMenuItemModeEnum.Normal, Global.Instance.CashierMenuItemMode);
                // The overlay is closed and the mode set back to MENU, the mode this class's
                // constructor also sets.
                overlay.Close();
                Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
                form.Hide();
            }
        }

        [Fact]
        public void TheSalesListListsAgainWhenARefundClosesItsDialog()
        {
            var screen = new SalesListControl { Dock = DockStyle.Fill };
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                host.Controls.Add(screen);
                host.Show();
                var grid = (DevComponents.DotNetBar.SuperGrid.SuperGridControl)typeof(SalesListControl).GetField("reportGrid1", Hidden).GetValue(screen);
                // OpenRefund is given null and puts the refund dialog in the newest overlay.
                typeof(SalesListControl).GetMethod("OpenRefund", Hidden).Invoke(screen, new object[] { null });
                var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last();
                var dialog = (RefundDialogForm)typeof(TransparentFormExt).GetField("_form", Hidden).GetValue(overlay);
                // The dialog is shown owned by its overlay.
                dialog.Show(overlay);
                // The sale is finished while the dialog is open, so the grid can only contain it
                // if the list is loaded again after the dialog closes.
                var order = CoreDatabase.NewOrder();
                CoreDatabase.Line(order, "t28b-list", 3m, 1);
                OrderUtils.Calculate(order);
                CoreDatabase.Cash(order, 3m);
                Assert.True(OrderUtils.Instance.OrderObjectFinished(order, false).Item1);

                // The dialog closes with DialogResult OK, the result the list must react to.
                dialog.DialogResult = DialogResult.OK;
                dialog.Close();

                // The grid's DataSource is read as OrderObject items, and the new trade number
                // must be among them.
                Assert.Contains(((IEnumerable<OrderObject>)grid.PrimaryGrid.DataSource), x => x.TradeNo == order.TradeNo);
                using (var db = Global.Instance.OpenDataBase)
                {
                    // not left for the upload tests
                    db.Execute("delete from pos_order where id = @0", order.Id);
                }
            }
        }

        [Fact]
        public void TheDepositDialogIsCentredOnItsOverlay()
        {
            using (var host = new Form { Width = 1366, Height = 768 })
            using (var deposit = new DepositAddDialogForm())
            {
                host.Show();
                // The overlay shows the deposit dialog over the host at 0.8f. OnActivated is then
                // invoked so the overlay's activation handling runs.
                var overlay = TransparentForm.CreateInstrance();
                overlay.ShowForm(host, host, host, deposit, 0.8f);
                typeof(Form).GetMethod("OnActivated", Hidden).Invoke(overlay, new object[] { EventArgs.Empty });

                // This is the offset between the two centres. For example, a 600-wide dialog at
                // Left 383 over a 1366-wide overlay at Left 0 gives 383 + 300 − 0 − 683 = 0. The
                // 2-pixel tolerance allows for the integer halving.
                var centre = new System.Drawing.Point(deposit.Left + deposit.Width / 2 - overlay.Left - overlay.Width / 2, deposit.Top + deposit.Height / 2 - overlay.Top - overlay.Height / 2);
                Assert.InRange(centre.X, -2, 2);
                Assert.InRange(centre.Y, -2, 2);
                overlay.Close();
            }
        }
    }
}
