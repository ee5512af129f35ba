/*
 * Checks trade and deposit number formats, pay shares kept by a settled sale, a refund's
 * submission result, line discounts priced by their rate, and where a reshown dialog is placed.
 * The class is in the shared "Core database" collection, and its constructor points the database
 * at the store before each test. Private dialog members are reached by reflection through the
 * Hidden flags. Tests that save an order mark it uploaded, so the upload tests do not send it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;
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
    /// <summary>
    /// A sale's trade number and a deposit's number in the form the refund and deposit searches
    /// take, a refund submitted as saved, a line discount that prices the line by its rate, and a dialog that opens where it
    /// opened before.
    /// </summary>
    [Collection("Core database")]
    public class TillNumbersDiscountAndPlacementTests
    {
        /// <summary>
        /// Instance and non-public flags, used to reach the dialogs' private fields and protected
        /// handlers.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every test in the
        /// class.
        /// </summary>
        public TillNumbersDiscountAndPlacementTests(CoreDatabase db)
        {
            db.UseStore();
            // Every test starts from the same cashier menu mode, whatever an earlier test left.
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
        }

        [Fact]
        public void ASalesTradeNumberAndADepositNumberHaveTheFormTheRefundAndDepositSearchesTake()
        {
            var milk = TillPage.AddProduct("t-no-1", "6900000000400", 4.50m);
            var page = new TillPage();
            // Scanning the barcode puts the product on the page's order, which gives that order
            // its trade number.
            page.Scan(milk.BarCode);

            // the refund looks up 22 characters, the deposit search a "1" of 22 or a "9" of 21
            Assert.Matches("^1[0-9]{21}$", page.Order.TradeNo);
            Assert.Matches("^9[0-9]{20}$", OrderUtils.Instance.GenerateDepositNo());
        }

        [Fact]
        public void ASettledSaleKeepsEachLinesShareOfItsPayForTheRefund()
        {
            // Two lines of 4.50 and 3.50 total 8.00, and a cash pay of exactly 8.00 settles the
            // sale, so Item1 of the finish result reports success.
            var sale = CoreDatabase.NewOrder();
            CoreDatabase.Line(sale, "t-share-1", 4.50m, 1);
            CoreDatabase.Line(sale, "t-share-2", 3.50m, 1);
            OrderUtils.Calculate(sale);
            CoreDatabase.Cash(sale, 8.00m);
            Assert.True(OrderUtils.Instance.OrderObjectFinished(sale, false).Item1);

            using (var db = Global.Instance.OpenDataBase)
            {
                // The shares are read before the update, and the update runs before any assertion,
                // so the sale is marked uploaded even if an assertion fails.
                var shares = db.Fetch<OrderItemPay>("where orderId = @0", sale.Id);
                db.Execute("update pos_order set uploadStatus = 1 where id = @0", sale.Id);
                // Sorting makes the check independent of row order: each line keeps its own price,
                // 3.50 and 4.50, as its share.
                Assert.Equal(new[] { 3.50m, 4.50m }, shares.Select(x => x.ShareAmount).OrderBy(x => x));
                // Single() also requires the sale to have exactly one pay, and every share must
                // point to it.
                Assert.All(shares, x => Assert.Equal(sale.Pays.Single().Id, x.PayId));
            }
        }

        [Fact]
        public void ARefundOfASaleIsSubmittedAsSaved()
        {
            var sale = CoreDatabase.NewOrder();
            CoreDatabase.Line(sale, "t-refund-1", 4.50m, 1);
            OrderUtils.Calculate(sale);
            CoreDatabase.Cash(sale, 4.50m);
            var refund = OrderUtils.Instance.NewOrderObject();
            // The refund gets a fresh ticket number from the tuple's third item and is linked to
            // the sale by OrgTradeNo.
            refund.TradeNo = OrderUtils.Instance.GenerateTicketNo().Item3;
            refund.OrgTradeNo = sale.TradeNo;
            refund.OrderStatus = OrderStatus.退单;

            // what the refund dialog's submission hands to its receipt and message
            Assert.Equal(SubmitResult.正常, OrderOperatorUtils.ReturnOrder(null, refund, sale).Result);
            // the saved refund is not left for the upload tests to send
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("update pos_order set uploadStatus = 1 where tradeNo = @0", refund.TradeNo);
            }
        }

        [Fact]
        public void TwoLineDiscountsInASessionEachPriceTheirLineByItsRate()
        {
            var tea = TillPage.AddProduct("t-disc-9", "6900000000417", 10.00m);
            var juice = TillPage.AddProduct("t-disc-8", "6900000000418", 20.00m);
            // Docking the page into a visible 1366×768 form gives it real handles and a layout
            // before the dialogs open.
            var page = new TillPage { Dock = DockStyle.Fill };
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                host.Controls.Add(page);
                host.Show();
                page.Scan(tea.BarCode);
                page.Scan(juice.BarCode);
                // Opens the discount dialog for one line and takes the newest overlay. Raising its
                // OnActivated makes it show the dialog, then the rate is typed and the accept key
                // is pressed.
                Action<OrderItem, string> discount = (line, rate) =>
                {
                    typeof(CashierMenuBase).GetMethod("OpenDiscountDialog", Hidden).Invoke(page, new object[] { line, null });
                    var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last();
                    typeof(Form).GetMethod("OnActivated", Hidden).Invoke(overlay, new object[] { EventArgs.Empty });
                    var dialog = Application.OpenForms.OfType<DiscountDialogForm>().Last();
                    ((Control)typeof(DiscountDialogForm).GetField("txtValue", Hidden).GetValue(dialog)).Text = rate;
                    typeof(DiscountDialogForm).GetMethod("OnTouchClick", Hidden).Invoke(dialog, new object[] { dialog, new TouchButtonXEventArgs("accept") });
                };

                // A 10.00 line at 90 becomes 9.00 and a 20.00 line at 80 becomes 16.00, so the
                // order receives 25.00.
                discount(page.Order.Items[0], "90");
                discount(page.Order.Items[1], "80");
                page.Unload();

                Assert.Equal(new[] { 9.00m, 16.00m }, page.Order.Items.Select(x => x.Price));
                Assert.Equal(25.00m, page.Order.ReceivableAmount);
            }
        }

        [Fact]
        public void ADialogShownAgainOverTheTillOpensWhereItOpenedBefore()
        {
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                host.Show();
                // Each call builds a new dialog and overlay, shows them over the host, and records
                // the dialog's location after activation. It then disposes both, so the second
                // call starts from new instances.
                Func<Point> show = () =>
                {
                    var dialog = new QuantityDialogForm();
                    var overlay = TransparentFormExt.CreateInstrance();
                    overlay.ShowForm(host, host, host, dialog, 0.8, null);
                    typeof(Form).GetMethod("OnActivated", Hidden).Invoke(overlay, new object[] { EventArgs.Empty });
                    var location = dialog.Location;
                    dialog.Dispose();
                    overlay.Dispose();
                    return location;
                };

                // The two points can only match if the placement is carried over from the first
                // showing to the second.
                Assert.Equal(show(), show());
            }
        }
    }
}
