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
    /// pre-filled 0.00, the pay column with 结账 fits in the form, and the 库存 column shows only with 显示库存.
    /// </summary>
    [Collection("Core database")]
    public class PayScreenTests
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        public PayScreenTests(CoreDatabase db)
        {
            db.UseStore();
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
            Global.Instance.Worker.Permission = new List<string> { PermissionUtils.GetModulePermission(ModuleKeyCode.M561) };
        }

        /// <summary>Rings up one product on a till and opens its pay screen, shown as the overlay shows it.</summary>
        private static void OnPayScreen(string id, string barcode, Action<PayForm, PayMainControl> check)
        {
            var product = TillPage.AddProduct(id, barcode, 10.00m);
            var page = new TillPage { Dock = DockStyle.Fill };
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                host.Controls.Add(page);
                host.Show();
                page.Scan(product.BarCode);
                page.MenuAction(ModuleKeyCode.M561, "");
                var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last();
                var payForm = (PayForm)typeof(TransparentFormExt).GetField("_form", Hidden).GetValue(overlay);
                payForm.Show();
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
                Assert.Same(main, payForm.ActiveControl);
                Assert.Same(amount, main.ActiveControl);
                Assert.Equal(amount.TextLength, amount.SelectionLength);
            });
        }

        [Fact]
        public void ThePayColumnWithCheckoutFitsInThePayScreen()
        {
            OnPayScreen("t-pay-2", "6900000000158", (payForm, main) =>
            {
                Assert.All(main.Controls.Cast<Control>(), x => Assert.True(x.Right <= main.ClientSize.Width, x.Name));
            });
        }

        [Fact]
        public void ThePayScreensStockColumnIsFilledFromTheLineAndHiddenWithoutShowStock()
        {
            OnPayScreen("t-pay-3", "6900000000165", (payForm, main) =>
            {
                var grid = ((SuperGridControl)typeof(PayForm).GetField("gridControl", Hidden).GetValue(payForm)).PrimaryGrid;
                var row = (GridRow)grid.Rows[0];
                Assert.False(grid.Columns["stock"].Visible);
                Assert.Equal(OrderUtils.ToRound(((OrderItem)row.Tag).Stock), row["stock"].Value);
            });
        }
    }
}
