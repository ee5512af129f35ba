/*
 * Two unrelated checks. The first shows that the refund dialog's quantity and amount labels follow
 * a grid row's Checked cell. The second shows that a checkout through the cashier menu writes a
 * pos_log row naming the trade number and the total. The checkout test polls the database for that
 * row and then deletes its order.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Till
{
    /// <summary>The refund dialog's totals and the checkout's log entry.</summary>
    [Collection("Core database")]
    public class TillLastRoundTests
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        public TillLastRoundTests(CoreDatabase db)
        {
            db.Use();
        }

        [Fact]
        public void TheRefundDialogsTotalsFollowItsTicks()
        {
            using (var form = new RefundDialogForm())
            {
                var grid = (SuperGridControl)typeof(RefundDialogForm).GetField("gridControl", Hidden).GetValue(form);
                // One line of 2 at 3.5 with a usable refund of 7. The form is never shown and no
                // button is pressed, so the labels must change from the Checked cell alone: 2
                // units, and 2 × 3.5 = 7.
                grid.PrimaryGrid.DataSource = new List<OrderItem> { new OrderItem { Id = "r1", Quantity = 2, Price = 3.5m, UsableRefundAmount = 7m } };
                ((GridRow)grid.PrimaryGrid.Rows[0])["Checked"].Value = true;

                Assert.Equal("退数量：2", ((LabelX)typeof(RefundDialogForm).GetField("lblQuantity", Hidden).GetValue(form)).Text);
                Assert.Equal("退金额：7", ((LabelX)typeof(RefundDialogForm).GetField("lblAmount", Hidden).GetValue(form)).Text);
            }
        }

        [Fact]
        public void TheCheckoutsLogNamesTheSettledOrder()
        {
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "t28d-log", 4.5m, 1);
            OrderUtils.Calculate(order);
            CoreDatabase.Cash(order, 5m);
            // A store and a worker are supplied only when none is set, so whatever earlier tests
            // left stays in place.
            Global.Instance.Store = Global.Instance.Store ?? new StoreInfo { Name = "门店" };
            Global.Instance.Worker = Global.Instance.Worker ?? new Worker { Id = "w1", No = "1001", Name = "收银员" };
            using (var host = new Form { Width = 1366, Height = 768 })
            using (var page = new CashierMenuItem { Dock = DockStyle.Fill })
            {
                host.Controls.Add(page);
                host.Show();
                // Checkout is looked up by its single TransparentEventArgs parameter type. The
                // args carry the Accept action and the settled order.
                typeof(CashierMenuBase).GetMethod("Checkout", Hidden, null, new[] { typeof(TransparentEventArgs) }, null).Invoke(page, new object[] { new TransparentEventArgs(TransparentAction.Accept, "accept", order) });
                host.Hide();
            }
            string memo = null;
            // The log is written by LogUtils' own writer thread.
            for (int i = 0; i < 50 && memo == null; i++)
            {
                // Up to 50 tries 100 ms apart, about five seconds, stopping as soon as a memo is
                // found. If none appears, memo stays null and Assert.Contains fails.
                System.Threading.Thread.Sleep(100);
                using (var db = Global.Instance.OpenDataBase)
                {
                    memo = db.FirstOrDefault<string>("select memo from pos_log where tradeNo = @0", order.TradeNo);
                }
            }
            // The order is deleted before the assertion, so it is removed even when the memo check
            // fails.
            using (var db = Global.Instance.OpenDataBase)
            {
                // not left for the upload tests
                db.Execute("delete from pos_order where tradeNo = @0", order.TradeNo);
            }
            // Only the prefix up to 4.5 is matched, so the total may be written as 4.5 or with
            // more digits after it.
            Assert.Contains($"单号:[{order.TradeNo}],结账总金额为[4.5", memo);
        }
    }
}
