using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Helper;
using PELLABEX.Core.Job;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Devices;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// 无单退货, the stored-value card's pay, receipt and refund, and the texts of the deposit
    /// dialog and the cashier's member panel.
    /// </summary>
    [Collection("Core database")]
    public class Till3RefundCardTests
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// A stored-value, no-password card with 100 on it, used both as the member's only card and
        /// as the default card.
        /// </summary>
        private const string Card = "{\"cardNo\":\"C36\",\"cardTypeName\":\"普通卡\",\"isStoredValue\":1,\"isNoPwd\":1,\"status\":1,\"totalAmount\":100,\"globalAmount\":100}";
        /// <summary>
        /// One member with the card above, 100 points and 5 of small change; internal so other test
        /// classes can serve the same member.
        /// </summary>
        internal const string Member = "[{\"id\":\"m36\",\"name\":\"卡会员\",\"mobile\":\"13900000036\",\"cardNo\":\"C36\",\"totalAmount\":100,\"totalPoint\":100,\"smallChangeAmount\":5,\"cardList\":[" + Card + "],\"defaultCard\":" + Card + "}]";

        public Till3RefundCardTests(CoreDatabase db)
        {
            db.Use();
            // Fixed tenant, store and till number, reset before every test since Global is shared
            // across the collection.
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "9001", StoreNo = "0001", PosNo = "01" };
            Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "一号店", PrintName = "一号店" };
            // An existing worker is kept; one is created only if none is set.
            Global.Instance.Worker = Global.Instance.Worker ?? new Worker { Id = "w1", No = "1001", Name = "收银员" };
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
        }

        [Fact]
        public void ANoOrderRefundRingsItsGoodsUpNegativeAndSettlesAsANegativeCashOrder()
        {
            var milk = TillPage.AddProduct("t36-milk", "6900000036101", 4.5m);
            var banana = TillPage.AddProduct("t36-banana", "6900000036102", 6.5m, 1);
            using (var form = new Form { Width = 1366, Height = 768 })
            using (var cashier = new CashierMenuItem { Dock = DockStyle.Fill })
            {
                form.Controls.Add(cashier);
                form.Show();
                // Refund is private on CashierMenuBase, so it is looked up on that type; the
                // runtime type would not return a base-class private.
                typeof(CashierMenuBase).GetMethod("Refund", Hidden).Invoke(cashier, null);
                // The newest TransparentFormExt is the overlay the refund opened; it holds the
                // dialog in its private _form.
                var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last();
                var dialog = (RefundDialogForm)typeof(TransparentFormExt).GetField("_form", Hidden).GetValue(overlay);
                // The refund button with null sender and args starts the no-order refund before
                // any goods are added.
                typeof(RefundDialogForm).GetMethod("OnButtonRefundClick", Hidden).Invoke(dialog, new object[] { null, null });
                var add = typeof(CashierMenuBase).GetMethod("AddProduct", Hidden);
                add.Invoke(cashier, new object[] { milk, OrderItemJoinType.扫描条码, 0m });
                add.Invoke(cashier, new object[] { banana, OrderItemJoinType.扫描金额码, 1m });
                var order = cashier.Order;
                // The overlay is closed before paying, so the pay screen works on the order the
                // cashier built.
                overlay.Close();
                // 11 typed and 现金 at the pay screen: what the goods give back
                StandInBookkeepingTests.PayAtThePayScreen(order, "11", "01");
                // Puts the shared cashier mode back to MENU, the value the constructor sets.
                Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
                form.Hide();
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("update pos_order set uploadStatus = 1 where tradeNo = @0", order.TradeNo);
                }

                // Both goods ring up as −1, each line negative whatever join type it came in by.
                Assert.Equal(new[] { -1m, -1m }, order.Items.Select(x => x.Quantity));
                // −(4.5 + 6.5) = −11, both owed and received, settled with pay 01 as the comment
                // above says.
                Assert.Equal(new[] { -11m, -11m }, new[] { order.ReceivableAmount, order.ReceivedAmount });
            }
        }

        [Fact]
        public void EnterOnATypedMobileInTheCardPayDialogLooksTheCardUp()
        {
            using (new StandIn("MemberServer_Member/member.json", Member))
            using (var form = new CardPayForm2())
            {
                bool wasOnline = Global.Instance.Online;
                Global.Instance.Online = true;
                // Binds the dialog for a 4.5 consumer pay, with every other optional value left
                // null or zero.
                form.BindUi(OnLinePayBusTypeEnum.消费支付, "T36", "0001_T36", null, null, 4.5m, 0, null, 4.5m, null, null, false, 4.5m);
                var number = (TextBox)typeof(CardPayForm2).GetField("txtCardNo", Hidden).GetValue(form);
                number.Text = "13900000036";
                // Making the number box active lets ProcessCmdKey treat Enter as a lookup of what
                // it holds.
                form.ActiveControl = number;
                var msg = new Message();
                // An empty Message is enough, since the key data is passed as Keys.Enter.
                typeof(CardPayForm2).GetMethod("ProcessCmdKey", Hidden).Invoke(form, new object[] { msg, Keys.Enter });
                Global.Instance.Online = wasOnline;

                // The null-conditional turns a failed lookup into a plain assertion failure, not a
                // NullReferenceException.
                Assert.Equal("C36", ((MemberCard)typeof(CardPayForm2).GetField("_memberCard", Hidden).GetValue(form))?.CardNo);
            }
        }

        [Fact]
        public void AStoredValueSalesReceiptAndItsReprintPrintTheCardsLine()
        {
            using (new StandIn("MemberServer_Member/member.json", Member))
            using (var printer = new DeviceListener { Encoding = Encoding.GetEncoding("GBK") })
            using (var pay = new PELLABEX.Template.Bill.WaitDealPayForm(false))
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Clears every printer and ticket, so the one printer below is the only target
                    // of 结账单.
                    db.Execute("delete from pos_printer_item");
                    db.Execute("delete from pos_printer_ticket");
                    db.Insert(new PrinterItem { Id = "prn36", Name = "前台小票打印机", Port = "网口", IpAddress = printer.Address, PageWidth = 58, Delay = 0 });
                    // One copy of 结账单 to that printer; the receipt and the reprint both arrive at
                    // the same listener.
                    db.Insert(new PrinterTicket { Id = "tk36", PrintTicket = PrintTicketEnum.结账单.Name(), PrinterId = "prn36", Copies = 1 });
                }
                DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机, true);
                bool wasOnline = Global.Instance.Online;
                Global.Instance.Online = true;
                // A 4.36 sale paid whole by the card, as CardSale builds it.
                var sale = CardSale(4.36m);
                sale.MemberNo = "C36";
                // Sets the private _orderObject the pay method works with, since the form was not
                // opened on this sale.
                typeof(PELLABEX.Template.Bill.WaitDealPayForm).GetField("_orderObject", Hidden).SetValue(pay, sale);
                // Kept as an array so any by-reference value the call writes back can be read from
                // args afterwards.
                var args = new object[] { sale, sale.Pays[0], null };
                var paid = (Tuple<bool, string>)typeof(PELLABEX.Template.Bill.WaitDealPayForm).GetMethod("PayByMemberCardAmount", Hidden).Invoke(pay, args);
                Global.Instance.Online = wasOnline;
                // The method's message is the assertion message, so a failed card pay shows why.
                Assert.True(paid.Item1, paid.Item2);
                Assert.True(OrderUtils.Instance.OrderObjectFinished(sale, false).Item1);
                using (var db = Global.Instance.OpenDataBase)
                {
                    // A finishDate later than any other order's keeps this sale the latest when
                    // PrintLastSaleOrder runs below.
                    db.Execute("update pos_order set uploadStatus = 1, finishDate = @1 where tradeNo = @0", sale.TradeNo, "2999-12-31 23:59:59");
                }

                PrintHelper.PrintCheckoutTicket(PrintTicketEnum.结账单, sale);
                var receipt = printer.WaitForText("储值卡");
                Assert.Contains("储值卡 4.36", receipt);
                // a member's sale: the card's balance before it (the stand-in member's card holds 100)
                Assert.Contains("消费前余额:100.00", receipt);
                OrderUtils.Instance.PrintLastSaleOrder();
                // Waits until the text holds both 补打 and 储值卡, the mark of the reprint.
                var reprint = printer.WaitForText("补打", "储值卡");
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_printer_ticket");
                }
                // Checking from 补打 onwards makes these asserts apply to the reprint, not the first
                // receipt the listener already got.
                Assert.Contains("储值卡 4.36", reprint.Substring(reprint.IndexOf("补打")));
                Assert.Contains("消费前余额:100.00", reprint.Substring(reprint.IndexOf("补打")));
            }
        }

        [Fact]
        public void AStoredValueRefundGivesTheCardItsMoneyAndTakesTheSalesPointsBack()
        {
            using (new StandIn("MemberServer_Member/member.json", Member))
            using (var printer = new DeviceListener { Encoding = Encoding.GetEncoding("GBK") })
            using (var host = new Form { Width = 1366, Height = 768 })
            using (var form = new RefundDialogForm())
            {
                bool wasOnline = Global.Instance.Online;
                Global.Instance.Online = true;
                // Sets up the card pay mode 02 used by the pay screen below.
                StandInBookkeepingTests.CardPayMode();
                var sale = PointsSale("t36-card");
                // No typed amount, pay 02; the callback presses OK on the CardPayForm2 the pay
                // screen opens, so the card is charged.
                StandInBookkeepingTests.PayAtThePayScreen(sale, null, "02", () => typeof(CardPayForm2).GetMethod("OnOkClick", Hidden).Invoke(Server3Tests.Child<CardPayForm2>(), null));
                LowerLevelUploadJob.UploadOrders();
                TillPage.NetworkPrinter(printer, PrintTicketEnum.结账单);
                // 交易查询 → 退单: the sale as the server holds it, its line ticked, 确定
                Opened(form, host, sale.TradeNo)["Checked"].Value = true;
                // The label is read after the tick and before 确定, while it shows what is to be
                // refunded.
                var refundAmount = ((LabelX)typeof(RefundDialogForm).GetField("lblAmount", Hidden).GetValue(form)).Text;
                Accepted(form);
                string receipt = printer.WaitForText("储值卡 -4.28");
                TillPage.NetworkPrinter(null, PrintTicketEnum.结账单);
                LowerLevelUploadJob.UploadOrders();
                // The member is read after the refund is uploaded, so the numbers reflect both the
                // sale and the refund.
                var member = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000036").Item3;
                Global.Instance.Online = wasOnline;

                Assert.Equal("退金额：4.28", refundAmount);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // the card's money and the points the sale earned (104.28 after it) back
                Assert.Equal(new[] { 100m, 100m }, new[] { member.DefaultCard.TotalAmount, member.TotalPoint });
                // the refund's receipt, with the card's line and its balance before the refund
                Assert.Contains("储值卡 -4.28", receipt);
                // The balance before the refund is the card's after-sale 95.72.
                Assert.Contains("消费前余额:95.72", receipt);
            }
        }

        [Fact]
        public void AMembersCashRefundTakesTheSalesPointsBackAndItsReceiptPrintsThem()
        {
            using (new StandIn("MemberServer_Member/member.json", Member))
            using (var printer = new DeviceListener { Encoding = Encoding.GetEncoding("GBK") })
            using (var host = new Form { Width = 1366, Height = 768 })
            using (var form = new RefundDialogForm())
            {
                bool wasOnline = Global.Instance.Online;
                Global.Instance.Online = true;
                var sale = PointsSale("t36-points");
                // 4.28 in cash, pay 01: the sale earns points but touches no card.
                StandInBookkeepingTests.PayAtThePayScreen(sale, "4.28", "01");
                LowerLevelUploadJob.UploadOrders();
                TillPage.NetworkPrinter(printer, PrintTicketEnum.结账单);
                // 交易查询 → 退单: the sale as the server holds it, its line ticked, 确定
                Opened(form, host, sale.TradeNo)["Checked"].Value = true;
                Accepted(form);
                // Waits for 剩余积分, a line only a member's receipt with points prints.
                string receipt = printer.WaitForText("剩余积分");
                TillPage.NetworkPrinter(null, PrintTicketEnum.结账单);
                LowerLevelUploadJob.UploadOrders();
                var member = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000036").Item3;
                Global.Instance.Online = wasOnline;

                // the 4.28 points the sale earned (104.28 after it) back, and the refund's receipt prints them
                Assert.Equal(100m, member.TotalPoint);
                Assert.Contains("本次积分:-4.28", receipt);
                Assert.Contains("剩余积分:100.00", receipt);
            }
        }

        [Fact]
        public void RecentPurchasesOfTheOrdersMemberListItsEarlierSale()
        {
            using (new StandIn("MemberServer_Member/member.json", Member))
            using (var host = new Form { Width = 1366, Height = 768 })
            using (var cashier = new CashierMenuItem { Dock = DockStyle.Fill })
            {
                bool wasOnline = Global.Instance.Online;
                Global.Instance.Online = true;
                var sale = PointsSale("t36-recent");
                StandInBookkeepingTests.PayAtThePayScreen(sale, "4.28", "01");
                LowerLevelUploadJob.UploadOrders();
                host.Controls.Add(cashier);
                host.Show();
                // Loads the sale's member onto the cashier, as a member scan would, so 近期购买 has
                // someone to list.
                typeof(CashierMenuBase).GetMethod("LoadVip", Hidden).Invoke(cashier, new object[] { sale.Member, null, OrderItemJoinType.扫描条码, 0m, 0 });
                // 近期购买 pressed: the view under the key lists the member's purchases
                var recent = (PELLABEX.Component.TouchButtonX)typeof(CashierMenuItem).GetField("tbxBuyRecent", Hidden).GetValue(cashier);
                // A synthetic left-button mouse-up invokes the button's handler as a click would.
                typeof(PELLABEX.Component.TouchButtonX).GetMethod("OnMouseUp", Hidden).Invoke(recent, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                // Single throws unless exactly one open form holds a MemberBuyInfoControl directly
                // among its controls.
                var view = Application.OpenForms.Cast<Form>().SelectMany(x => x.Controls.OfType<PELLABEX.Component.MemberBuyInfoControl>()).Single();
                var rows = ((SuperGridControl)typeof(PELLABEX.Component.MemberBuyInfoControl).GetField("superGridControl1", Hidden).GetValue(view)).PrimaryGrid.Rows;
                // The rows are loaded asynchronously, so the test waits until at least one has
                // arrived.
                BackOffice.StockDocumentTests.PumpUntil(() => rows.Count > 0);
                // closed as a click elsewhere closes it (the Flyout's own Close, which drops its click filter)
                ((IDisposable)typeof(CashierMenuBase).GetField("_memberBuyInfoFlyout", Hidden).GetValue(cashier)).Dispose();
                view.Dispose();
                Global.Instance.Online = wasOnline;
                // Clears the static current order the cashier used, so later tests do not see it.
                OrderUtils.Order = null;

                // The key's parent must still be visible after the flyout closes.
                Assert.True(recent.Parent.Visible);
                // Cell 1 holds the product name and cell 2 the quantity; Convert.ToDecimal
                // compares the quantity whatever numeric type the cell holds.
                Assert.Equal(new object[] { "商品t36-recent", 1m }, new[] { ((GridRow)rows[0]).Cells[1].Value, Convert.ToDecimal(((GridRow)rows[0]).Cells[2].Value) });
            }
        }

        [Fact]
        public void ACashSaleRefundedWholeOffersNothingToRefundWhenOpenedAgain()
        {
            using (new StandIn())
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                var sale = CoreDatabase.NewOrder();
                // A fixed prefix plus the current ticks without their first three digits gives
                // each run a different trade number.
                sale.TradeNo = "1000101" + DateTime.Now.Ticks.ToString().Substring(3);
                // the till's line ids are numbers (IdWorkerUtils), as the refund's OrgOrderForUpdate sends them
                CoreDatabase.Line(sale, "t36-twice", 4.5m, 1).Id = IdWorkerUtils.Instance.NextId();
                OrderUtils.Calculate(sale);
                StandInBookkeepingTests.PayAtThePayScreen(sale, "4.5", "01");
                LowerLevelUploadJob.UploadOrders();
                // 交易查询 → 退单: the sale as the server holds it in the refund dialog, its line ticked, 确定
                using (var form = new RefundDialogForm())
                {
                    // The whole line, as loaded, is ticked and refunded.
                    Opened(form, host, sale.TradeNo)["Checked"].Value = true;
                    Accepted(form);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                // The refund is uploaded too, so the reopened dialog sees the sale with its refund
                // applied.
                LowerLevelUploadJob.UploadOrders();
                using (var again = new RefundDialogForm())
                {
                    // Opened a second time, the line offers 0 to refund: nothing is left after the
                    // whole refund.
                    Assert.Equal(0m, Convert.ToDecimal(Opened(again, host, sale.TradeNo)["Quantity"].Value));
                }
            }
        }

        [Fact]
        public void A查找ThatFindsNoOrderLeavesNoRowsOfTheOrderShownBefore()
        {
            using (new StandIn())
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                var sale = CoreDatabase.NewOrder();
                sale.TradeNo = "1000101" + DateTime.Now.Ticks.ToString().Substring(3);
                CoreDatabase.Line(sale, "t36-gone", 4.5m, 1).Id = IdWorkerUtils.Instance.NextId();
                OrderUtils.Calculate(sale);
                StandInBookkeepingTests.PayAtThePayScreen(sale, "4.5", "01");
                LowerLevelUploadJob.UploadOrders();
                using (var form = new RefundDialogForm())
                {
                    // The sale is shown first, so an empty grid afterwards proves the search
                    // cleared the earlier rows.
                    Opened(form, host, sale.TradeNo);
                    // 查找F2 with a whole trade number that no order has
                    ((Control)typeof(RefundDialogForm).GetField("txtValue", Hidden).GetValue(form)).Text = new string('9', 22);
                    // The handler gets the real search button as sender, as a click on it would
                    // send.
                    typeof(RefundDialogForm).GetMethod("OnButtonSearchClick", Hidden).Invoke(form, new[] { typeof(RefundDialogForm).GetField("ButtonSearch", Hidden).GetValue(form), EventArgs.Empty });
                    // A trade number no order has must leave zero rows, not the rows of the sale
                    // shown before.
                    Assert.Equal(0, ((SuperGridControl)typeof(RefundDialogForm).GetField("gridControl", Hidden).GetValue(form)).PrimaryGrid.Rows.Count);
                }
            }
        }

        [Fact]
        public void ARefundOfALineWithMakesBooksTheMakesPriceAsItsDialogShows()
        {
            using (new StandIn())
            using (var host = new Form { Width = 1366, Height = 768 })
            using (var form = new RefundDialogForm())
            {
                var sale = CoreDatabase.NewOrder();
                sale.TradeNo = "1000101" + DateTime.Now.Ticks.ToString().Substring(3);
                // 8.00 with 少糖 and 加冰 1.00 (a flat price), as 做法 adds them; the till's ids are numbers
                var line = CoreDatabase.Line(sale, "t36-juice", 8m, 1);
                line.Id = IdWorkerUtils.Instance.NextId();
                // 少糖 has no price; 加冰 is 1.00 with QtyFlag 2, the flat price this test relies on.
                line.Flavors = new List<FlavorItem>
                {
                    new FlavorItem { Id = IdWorkerUtils.Instance.NextId(), OrderId = sale.Id, ItemId = line.Id, Name = "少糖", BaseQuantity = 1 },
                    new FlavorItem { Id = IdWorkerUtils.Instance.NextId(), OrderId = sale.Id, ItemId = line.Id, Name = "加冰", SalePrice = 1m, Price = 1m, QtyFlag = 2, BaseQuantity = 1 },
                };
                // The line is calculated before the order, so the order's total includes the 做法
                // price: 8 + 1 = 9.
                OrderUtils.Calculate(line);
                OrderUtils.Calculate(sale);
                StandInBookkeepingTests.PayAtThePayScreen(sale, "9", "01");
                LowerLevelUploadJob.UploadOrders();
                // 交易查询 → 退单: the sale as the server holds it, its line ticked, 确定
                Opened(form, host, sale.TradeNo)["Checked"].Value = true;
                var refundAmount = ((LabelX)typeof(RefundDialogForm).GetField("lblAmount", Hidden).GetValue(form)).Text;
                Accepted(form);
                LowerLevelUploadJob.UploadOrders();

                // The dialog shows 9.0, the line's price with its 做法.
                Assert.Equal("退金额：9.0", refundAmount);
                using (var db = Global.Instance.OpenDataBase)
                {
                    // The refund is booked as a −9 order whose orgTradeNo is the sale's.
                    Assert.Equal(-9m, db.ExecuteScalar<decimal>("select receivableAmount from pos_order where orgTradeNo = @0", sale.TradeNo));
                }
            }
        }

        [Fact]
        public void TwoPartialRefundsOfALineWithAFlatMakeBookWhatTheDialogShowsAndAddUpToTheSale()
        {
            using (new StandIn())
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                // 8.00 × 2 plus a flat 1.00 once: 17.00, paid and uploaded by FlatMakeSale.
                var sale = FlatMakeSale("t36-juice2");
                // 交易查询 → 退单 twice, 退数量 1 each time, 确定
                var shown = new List<string>();
                for (int i = 0; i < 2; i++)
                {
                    using (var form = new RefundDialogForm())
                    {
                        var row = Opened(form, host, sale.TradeNo);
                        // Refunds 1 of the 2; each refund gets a new dialog on the server's
                        // updated sale.
                        row["Quantity"].Value = 1m;
                        row["Checked"].Value = true;
                        shown.Add(((LabelX)typeof(RefundDialogForm).GetField("lblAmount", Hidden).GetValue(form)).Text);
                        Accepted(form);
                    }
                    LowerLevelUploadJob.UploadOrders();
                }
                decimal left;
                using (var again = new RefundDialogForm())
                {
                    left = Convert.ToDecimal(Opened(again, host, sale.TradeNo)["Amount"].Value);
                }

                // First refund: 8.0, the goods alone. Second: 9.0, the last unit plus the flat
                // 1.00. Together 17.00.
                Assert.Equal(new[] { "退金额：8.0", "退金额：9.0" }, shown);
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Ordering by rowid gives the refunds in the order they were written: −8 then
                    // −9.
                    Assert.Equal(new[] { -8m, -9m }, db.Fetch<decimal>("select receivableAmount from pos_order where orgTradeNo = @0 order by rowid", sale.TradeNo));
                }
                // opened once more: nothing left of the line's 17.00
                Assert.Equal(0m, left);
            }
        }

        [Fact]
        public void A退数量EditBackToAllThatIsLeftShowsWhatTheRefundBooks()
        {
            using (new StandIn())
            using (var host = new Form { Width = 1366, Height = 768 })
            using (var form = new RefundDialogForm())
            {
                var sale = FlatMakeSale("t36-juice3");
                // 交易查询 → 退单: 退数量 1, then 2 again, the line ticked, 确定
                var row = Opened(form, host, sale.TradeNo);
                row["Quantity"].Value = 1m;
                // Editing 退数量 to 1 and back to 2, all that is left, must give the full 17.0: 8 × 2
                // + 1.
                row["Quantity"].Value = 2m;
                row["Checked"].Value = true;
                var shown = ((LabelX)typeof(RefundDialogForm).GetField("lblAmount", Hidden).GetValue(form)).Text;
                Accepted(form);
                LowerLevelUploadJob.UploadOrders();

                Assert.Equal("退金额：17.0", shown);
                using (var db = Global.Instance.OpenDataBase)
                {
                    // The booked refund matches what the dialog showed, −17.
                    Assert.Equal(-17m, db.ExecuteScalar<decimal>("select receivableAmount from pos_order where orgTradeNo = @0", sale.TradeNo));
                }
            }
        }

        /// <summary>交易查询 → 退单: the sale as the server holds it in the refund dialog shown on the host; its first line.</summary>
        internal static GridRow Opened(RefundDialogForm form, Form host, string tradeNo)
        {
            // Shown as owned by the host, then filled with Item3 of GetOrderDetails for the trade
            // number: the sale as the server returns it.
            form.Show(host);
            form.RefreshUi(OrderUtils.Instance.GetOrderDetails(new Dictionary<string, object> { { "tradeNo", tradeNo } }).Item3);
            // Returns the grid's first row; it throws if the lookup found no rows.
            return (GridRow)((SuperGridControl)typeof(RefundDialogForm).GetField("gridControl", Hidden).GetValue(form)).PrimaryGrid.Rows[0];
        }

        /// <summary>The refund dialog's 确定, until it closes with OK (its refund booked).</summary>
        internal static void Accepted(RefundDialogForm form)
        {
            // 确定 is pressed once, then the form is pumped while the refund completes.
            typeof(RefundDialogForm).GetMethod("OnButtonAcceptClick", Hidden).Invoke(form, new object[] { null, null });
            // Waits at most 200 × 50 ms = 10 s and returns either way; callers that need the OK
            // assert DialogResult themselves.
            for (int i = 0; i < 200 && form.DialogResult != DialogResult.OK; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        [Fact]
        public void TheTextsShowTheirNumbers()
        {
            using (var deposit = new DepositAddDialogForm())
            using (var host = new Form())
            {
                var grid = (SuperGridControl)typeof(DepositAddDialogForm).GetField("gridControl", Hidden).GetValue(deposit);
                // One item of quantity 2, ticked, so the quantity label must read 2.
                grid.PrimaryGrid.DataSource = new List<OrderItem> { new OrderItem { Id = "d36", Quantity = 2 } };
                ((GridRow)grid.PrimaryGrid.Rows[0])["Checked"].Value = true;
                var page = new TillPage();
                var change = new LabelX();
                // The label is injected into the base-class private field, so LoadVip writes to a
                // label the test holds.
                typeof(CashierMenuBase).GetField("_lblSmallChangeAmount", Hidden).SetValue(page, change);
                host.Controls.Add(page);
                host.Show();
                // A member with 5 of small change: the label must show it with two decimals, 5.00.
                typeof(CashierMenuBase).GetMethod("LoadVip", Hidden).Invoke(page, new object[] { new Member { Id = "m36", Name = "卡会员", SmallChangeAmount = 5m }, null, OrderItemJoinType.扫描条码, 0m, 0 });
                host.Hide();

                Assert.Equal("寄存数量：2", ((LabelX)typeof(DepositAddDialogForm).GetField("lblQuantity", Hidden).GetValue(deposit)).Text);
                Assert.Equal("5.00", change.Text);
            }
        }

        /// <summary>A sale to the stand-in member C36 of one 4.28 line earning a point a yuan; the till's line
        /// ids are numbers (IdWorkerUtils), as the refund's OrgOrderForUpdate sends them.</summary>
        private static OrderObject PointsSale(string product)
        {
            var sale = CoreDatabase.NewOrder();
            // The trade number is made unique from the current ticks, as in the tests above.
            sale.TradeNo = "1000101" + DateTime.Now.Ticks.ToString().Substring(3);
            var line = CoreDatabase.Line(sale, product, 4.28m, 1);
            line.Id = IdWorkerUtils.Instance.NextId();
            // PointFlag 1 with PointValue 1: one point per yuan, so 4.28 earns 4.28 points.
            line.PointFlag = 1;
            line.PointValue = 1;
            sale.Member = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000036").Item3;
            sale.MemberId = sale.Member.Id;
            sale.IsMember = 1;
            sale.MemberNo = "C36";
            // Calculated last, after the member is attached, so points and totals are computed for
            // a member's sale.
            OrderUtils.Calculate(sale);
            return sale;
        }

        /// <summary>A sale of 8.00 ×2 with 加冰 1.00 (a flat price, once for the line): 17.00 paid in cash and
        /// uploaded; the till's ids are numbers.</summary>
        private static OrderObject FlatMakeSale(string product)
        {
            var sale = CoreDatabase.NewOrder();
            sale.TradeNo = "1000101" + DateTime.Now.Ticks.ToString().Substring(3);
            var line = CoreDatabase.Line(sale, product, 8m, 2);
            line.Id = IdWorkerUtils.Instance.NextId();
            // QtyFlag 2 makes 加冰 a flat 1.00 once for the line, not per unit: 8 × 2 + 1 = 17.
            line.Flavors = new List<FlavorItem> { new FlavorItem { Id = IdWorkerUtils.Instance.NextId(), OrderId = sale.Id, ItemId = line.Id, Name = "加冰", SalePrice = 1m, Price = 1m, QtyFlag = 2, BaseQuantity = 1 } };
            // The line is calculated before the order, so the order total includes the flat price.
            OrderUtils.Calculate(line);
            OrderUtils.Calculate(sale);
            StandInBookkeepingTests.PayAtThePayScreen(sale, "17", "01");
            // Uploaded here so every caller can open the sale in the refund dialog at once.
            LowerLevelUploadJob.UploadOrders();
            return sale;
        }

        /// <summary>A sale of one line paid whole by the stand-in member's stored-value card.</summary>
        private static OrderObject CardSale(decimal price)
        {
            var sale = CoreDatabase.NewOrder();
            sale.TradeNo = "1000101" + DateTime.Now.Ticks.ToString().Substring(3);
            var line = CoreDatabase.Line(sale, "t36-card", price, 1);
            // The line's ClientId is set to its Id, as the card pay path looks lines up by it.
            line.ClientId = line.Id;
            OrderUtils.Calculate(sale);
            // Built as a cash pay for the full price, then renamed into a 储值卡 pay (02) for card
            // C36 and member m36.
            var pay = CoreDatabase.Cash(sale, price);
            pay.No = "02";
            pay.Name = "储值卡";
            // The pay number joins 0001 to the trade number with an underscore, the shape BindUi
            // is given above ("0001_T36").
            pay.PayNo = "0001_" + sale.TradeNo;
            pay.CardNo = "C36";
            pay.MemberId = "m36";
            pay.MemberMobileNo = "13900000036";
            sale.MemberId = "m36";
            // Called after the pay is rewritten as a card pay, so it works from the card pay.
            OrderUtils.Instance.BuilderItemPayShared(sale);
            return sale;
        }
    }
}
