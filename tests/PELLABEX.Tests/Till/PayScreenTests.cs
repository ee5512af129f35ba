/*
 * Each test rings up one product on a TillPage inside a 1366 x 768 host form and opens checkout
 * through the M561 menu action. It then reaches the PayForm and its PayMainControl through private
 * fields of the overlay. The constructor sets up the store database and menu cashier mode, and
 * gives a permission list holding only M561 so checkout is allowed. OnPayScreen also shuts
 * everything down: it disposes the pay form, closes the overlay and unloads the page even when a
 * check fails, so the next test starts with no overlay open.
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
using PELLABEX.Template.Bill;
using PELLABEX.Template.Business;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// The pay screen the till's checkout opens: the amount takes what is typed in place of the
    /// pre-filled 0.00, the pay column with 结账 fits in the form, and the 库存 column shows the line's stock only with
    /// 显示库存, the grid as wide as its shown columns.
    /// </summary>
    [Collection("Core database")]
    public class PayScreenTests
    {
        /// <summary>
        /// Flags for the private instance fields and methods read by reflection.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        private readonly CoreDatabase _db;

        public PayScreenTests(CoreDatabase db)
        {
            _db = db;
            db.UseStore();
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
            Global.Instance.Worker.Permission = new List<string> { PermissionUtils.GetModulePermission(ModuleKeyCode.M561) };
        }

        /// <summary>Rings up one product on a till and opens its pay screen, shown as the overlay shows it.</summary>
        private static void OnPayScreen(string id, string barcode, Action<PayForm, PayMainControl> check, decimal stock = 0)
        {
            // Every pay screen here is opened on one line of 10.00, the total the checks below
            // work against.
            var product = TillPage.AddProduct(id, barcode, 10.00m);
            product.StockQuantity = stock;
            var page = new TillPage { Dock = DockStyle.Fill };
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                host.Controls.Add(page);
                host.Show();
                page.Scan(product.BarCode);
                page.MenuAction(ModuleKeyCode.M561, "");
                // The newest overlay is the one checkout just opened, and its private _form field
                // holds the PayForm.
                var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last();
                var payForm = (PayForm)typeof(TransparentFormExt).GetField("_form", Hidden).GetValue(overlay);
                payForm.Show();
                // Lets the UI work queued by showing the form run before the checks look at it.
                Application.DoEvents();
                try
                {
                    check(payForm, (PayMainControl)typeof(PayForm).GetField("payMainControl1", Hidden).GetValue(payForm));
                }
                finally
                {
                    // the pay screen only hides on close, to be reused by the next checkout
                    payForm.Dispose();
                    overlay.Close();
                    // closing the overlay hands the keys back to the till: leave it as a closed screen does
                    page.Unload();
                }
            }
        }

        [Fact]
        public void TheShownPayScreenTakesTypedDigitsInPlaceOfThePrefilledAmount()
        {
            OnPayScreen("t-pay-1", "6900000000141", (payForm, main) =>
            {
                var amount = main.txtAmount;
                // Focus runs from the form to PayMainControl to the amount box, and the whole text
                // is selected, so the first digit typed replaces the pre-filled amount.
                Assert.Same(main, payForm.ActiveControl);
                Assert.Same(amount, main.ActiveControl);
                Assert.Equal(amount.TextLength, amount.SelectionLength);
            });
        }

        [Fact]
        public void CashTypedAgainAfterABankCardPayKeepsItsOwnAmount()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Any pay mode row already numbered 03 is removed first, so the bank card mode
                // inserted next is the only one with that number.
                db.Execute("delete from pos_pay_mode where no = @0", "03");
                db.Insert(new PayMode { Id = "pm03", No = "03", Name = "银行卡", IncomeFlag = 1, PointFlag = 1, FrontFlag = 1 });
            }
            OrderUtils.GetPayMode("03", true);
            OnPayScreen("t-pay-5", "6900000000967", (payForm, main) =>
            {
                // Tenders 3 by card 03, then cash 2, then cash 10, each one typed into the amount
                // box and added with AddPay.
                foreach (var pay in new[] { Tuple.Create("3", "03"), Tuple.Create("2", "01"), Tuple.Create("10", "01") })
                {
                    main.txtAmount.AmountText = pay.Item1;
                    main.AddPay(OrderUtils.GetPayMode(pay.Item2));
                }
                var order = (OrderObject)typeof(PayMainControl).GetField("_orderObject", Hidden).GetValue(main);
                // Of the 10.00 total, 3 on card leaves 7. The two cash entries must end as a
                // single cash pay of 7 with 5 change, which means 2 + 10 = 12 tendered.
                var cash = Assert.Single(order.Pays, x => x.No == "01");
                Assert.Equal(5m, cash.ChangeAmount);
                Assert.Equal(7m, cash.Amount);
            });
        }

        [Fact]
        public void ThePayColumnWithCheckoutFitsInThePayScreen()
        {
            OnPayScreen("t-pay-2", "6900000000158", (payForm, main) =>
            {
                // Every direct child must end within the control's client width; the child's Name
                // is the failure message.
                Assert.All(main.Controls.Cast<Control>(), x => Assert.True(x.Right <= main.ClientSize.Width, x.Name));
            });
        }

        [Fact]
        public void ThePayScreensStockColumnIsFilledFromTheLineAndHiddenWithoutShowStock()
        {
            try
            {
                // 显示库存 as 设置 → 界面设置 → 商品设置 saves it
                _db.SetConfig("ProductStyleEnable", "1");
                // Each setting gets its own pass with its own product id and barcode, and each
                // line is given a stock of 7.
                foreach (var show in new[] { false, true })
                {
                    _db.SetConfig("ProductStyleParameter", JsonUtils.Serialize(new ProductStyleParam { ShowStock = show ? 1 : 0 }));
                    OnPayScreen(show ? "t-pay-4" : "t-pay-3", show ? "6900000000172" : "6900000000165", (payForm, main) =>
                    {
                        var gridControl = (SuperGridControl)typeof(PayForm).GetField("gridControl", Hidden).GetValue(payForm);
                        var grid = gridControl.PrimaryGrid;
                        Assert.Equal(show, grid.Columns["stock"].Visible);
                        // The stock cell holds 7 in both passes; only the column's visibility
                        // follows ShowStock.
                        Assert.Equal(7m, ((GridRow)grid.Rows[0])["stock"].Value);
                        // The grid control is sized to its visible columns, so hiding the stock
                        // column narrows it.
                        Assert.Equal(grid.Columns.Cast<GridColumn>().Where(x => x.Visible).Sum(x => x.Width), gridControl.Width);
                    }, 7m);
                }
            }
            finally
            {
                // Both settings are cleared whether the checks pass or fail, so later tests in the
                // collection don't see them.
                _db.SetConfig("ProductStyleEnable", null);
                _db.SetConfig("ProductStyleParameter", null);
            }
        }
    }
}
