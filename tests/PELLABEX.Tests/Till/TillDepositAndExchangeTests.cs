/*
 * Two end-to-end checks that drive cashier dialogs by reflection against the shared core database.
 * Each test first settles a sale through OrderUtils.Calculate, CoreDatabase.Cash and
 * OrderObjectFinished, and that last call must report true in Item1. It then opens a dialog, fills
 * its hidden controls and invokes its private click handlers in the order a cashier would press
 * them. Finally it reads back what the dialog produced, either from pos_deposit_order or from the
 * till page's order, and sets uploadStatus to 1 on the sale's pos_order row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// A deposit made from a member's sale (按单寄存), which the pick-up finds by that member, and
    /// an exchange of a discounted sale line, which goes back on the cashier's order at what was
    /// paid for it; a cashier dialog that closes its overlay before it answers still answers.
    /// </summary>
    [Collection("Core database")]
    public class TillDepositAndExchangeTests
    {
        /// <summary>
        /// Private instance members only. If a handler or field becomes public or static, GetMethod
        /// or GetField returns null and the test throws a NullReferenceException instead of
        /// running.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. It points the
        /// shared database at the store data and resets the cashier mode to MENU, since other tests
        /// in the collection change it.
        /// </summary>
        public TillDepositAndExchangeTests(CoreDatabase db)
        {
            db.UseStore();
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
        }

        /// <summary>
        /// A misspelt name makes GetMethod return null, so the call throws. An exception thrown by
        /// the handler itself arrives wrapped in a TargetInvocationException.
        /// </summary>
        private static void Invoke(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, Hidden).Invoke(form, args);
        }

        [Fact]
        public void ADepositFromAMembersSaleKeepsTheMemberThePickUpSearchesBy()
        {
            var sale = CoreDatabase.NewOrder();
            // A leading 1 plus the local time down to seven fractional-second digits gives a
            // 22-character trade number, so a rerun does not meet a deposit row left by an earlier
            // run.
            sale.TradeNo = "1" + DateTime.Now.ToString("yyyyMMddHHmmssfffffff");
            // Two units at 6.00 with StockFlag 1: 2 × 6.00 = 12, exactly the cash paid below.
            CoreDatabase.Line(sale, "t-dep-2", 6.00m, 2).StockFlag = 1;
            // The member carries the id and mobile that the saved deposit is later expected to
            // copy.
            sale.Member = new Member { Id = "m-dep-2", Name = "王五", Mobile = "13800000002", DefaultCard = new MemberCard { CardNo = "M0002", CardFaceNo = "M0002" } };
            OrderUtils.Calculate(sale);
            CoreDatabase.Cash(sale, 12m);
            // The test fails here, before any dialog opens, if finishing the sale reports false.
            Assert.True(OrderUtils.Instance.OrderObjectFinished(sale, false).Item1);

            // Both scopes close at the end of the block in reverse order: the form is disposed
            // first, then the Confirming scope.
            using (TillPage.Confirming())
            using (var form = new DepositAddDialogForm())
            {
                form.Show();
                form.RefreshUi(sale.TradeNo);
                // The search handler gets the dialog's own ButtonSearch as its sender, as a real
                // click would pass it.
                Invoke(form, "OnButtonSearchClick", typeof(DepositAddDialogForm).GetField("ButtonSearch", Hidden).GetValue(form), EventArgs.Empty);
                var grid = (SuperGridControl)typeof(DepositAddDialogForm).GetField("gridControl", Hidden).GetValue(form);
                // Single throws unless the search produced exactly one row, the sale's only line.
                // Ticking its Checked cell selects it for the deposit.
                grid.PrimaryGrid.Rows.OfType<GridRow>().Single()["Checked"].Value = true;
                Invoke(form, "OnButtonAcceptClick", null, null);
            }

            DepositOrder deposit;
            using (var db = Global.Instance.OpenDataBase)
            {
                // Single throws unless exactly one deposit carries this trade number, so this also
                // checks that no duplicate was saved.
                deposit = db.Single<DepositOrder>("where tradeNo = @0", sale.TradeNo);
                // Cleanup runs before the assertions, so the deposit row is removed and the sale
                // is marked even when an assertion fails.
                db.Execute("delete from pos_deposit_order where tradeNo = @0", sale.TradeNo);
                db.Execute("update pos_order set uploadStatus = 1 where id = @0", sale.Id);
            }
            Assert.Equal("13800000002", deposit.Mobile);
            Assert.Equal("m-dep-2", deposit.MemberId);
        }

        [Fact]
        public void AnExchangedSaleLineGoesOnTheOrderAtWhatWasPaidForIt()
        {
            // The worker gets only the M708 permission, which is the key pressed through
            // MenuAction below.
            Global.Instance.Worker.Permission = new List<string> { PermissionUtils.GetModulePermission(ModuleKeyCode.M708) };
            var bread = TillPage.AddProduct("t-xchg-1", "6900000000321", 10.00m);
            var sale = CoreDatabase.NewOrder();
            var line = CoreDatabase.Line(sale, bread.SpecId, 10.00m, 1);
            // The line is tied to the new product by both its spec id and its product id.
            line.ProductId = bread.Id;
            // sold at 80% of its price
            var discount = PromotionUtils.NewPromotion(line, PromotionType.Ordinary);
            // Rate and bargain price agree: 10.00 × 0.80 = 8.00. The line is calculated before the
            // sale so the sale's total is built from the discounted line.
            discount.DiscountRate = 0.80m;
            discount.BargainPrice = 8.00m;
            line.Promotions.Add(discount);
            OrderUtils.Calculate(line);
            OrderUtils.Calculate(sale);
            // Cash of 8 covers the discounted 8.00 exactly.
            CoreDatabase.Cash(sale, 8m);
            Assert.True(OrderUtils.Instance.OrderObjectFinished(sale, false).Item1);

            // The page is not in a using block. It is disposed with the host form, which disposes
            // the controls it contains.
            var page = new TillPage { Dock = DockStyle.Fill };
            using (TillPage.Confirming())
            using (var host = new Form { Width = 1024, Height = 768 })
            {
                host.Controls.Add(page);
                host.Show();
                page.MenuAction(ModuleKeyCode.M708, "");
                // The exchange dialog is reached through the private _form field of each
                // TransparentFormExt overlay. Last picks the newest overlay, in case earlier ones
                // are still open.
                var form = Application.OpenForms.Cast<Form>().OfType<TransparentFormExt>()
                    .Select(x => typeof(TransparentFormExt).GetField("_form", Hidden).GetValue(x)).OfType<ExchangeGoodsDialogForm>().Last();
                form.Show();
                ((Control)typeof(ExchangeGoodsDialogForm).GetField("txtValue", Hidden).GetValue(form)).Text = sale.TradeNo;
                Invoke(form, "OnButtonSearchClick", typeof(ExchangeGoodsDialogForm).GetField("ButtonSearch", Hidden).GetValue(form), EventArgs.Empty);
                Invoke(form, "OnButtonCheckedAllClick", null, null);
                Invoke(form, "OnButtonAcceptClick", null, null);

                using (var db = Global.Instance.OpenDataBase)
                {
                    // The sale is marked before the assertions, so the mark is applied even if
                    // they fail.
                    db.Execute("update pos_order set uploadStatus = 1 where id = @0", sale.Id);
                }
                // Exactly one line with a negative quantity must be on the page's order, the
                // returned good. Its amount must be -8.00, the price paid, not the 10.00 list
                // price.
                var returned = Assert.Single(page.Order.Items, x => x.Quantity < 0);
                Assert.Equal(-8.00m, returned.Amount);
            }
        }
    }
}
