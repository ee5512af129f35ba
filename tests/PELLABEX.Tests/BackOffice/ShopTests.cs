/*
 * Drives the back office's online-shop pages inside a throwaway Form: the order list (accept,
 * pick-up, reprint and status cells), the shop settings card, the shop's goods page with 下架 and
 * 调价, and the 上架 picker. Each test opens a StandIn scope with an OpenAPI path and its JSON
 * records, then reads the page's answers. Private members are reached by reflection: Field reads a
 * private field, BackOfficeEntryTests.Invoke calls a private method, and
 * StockDocumentTests.PumpUntil waits, since the pages answer asynchronously. Printed tickets are
 * caught by a DeviceListener and decoded as GBK. Online is forced on for each test and restored in
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Component.Category.Horizontal;
using PELLABEX.Component.Forms;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Report;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.BackOffice
{
    /// <summary>网店: 接单, an accepted 快递 order's 已接单, 网店管理's 微商店 card, a good taken off (下架) among the till's goods and its category's list, the 上架 picker, and 拼团 提货 printing its ticket, against the OpenAPI stand-in.</summary>
    [Collection("Core database")]
    public class ShopTests : IDisposable
    {
        /// <summary>
        /// Two goods of store 9001 in category 101, both with status 1. The first, 纯牛奶250ml with
        /// specId 31001, is the good that the tests take off, reprice or set to status 0. The
        /// second has no barcode or price.
        /// </summary>
        private const string Goods = "[{\"id\":\"30001\",\"storeId\":\"9001\",\"categoryId\":\"101\",\"status\":1,\"name\":\"纯牛奶250ml\",\"specId\":\"31001\",\"barCode\":\"6901234500103\",\"salePrice\":4.5},"
            + "{\"id\":\"30002\",\"storeId\":\"9001\",\"categoryId\":\"101\",\"status\":1,\"name\":\"酸奶200g\",\"specId\":\"31002\"}]";

        /// <summary>A web order waiting for 接单, its line without makes.</summary>
        private const string WebOrder = "[{\"id\":\"to-7\",\"storeId\":\"9001\",\"tradeNo\":\"WD7\",\"orderNo\":\"WD7\",\"orderStatus\":2,\"postWay\":4,\"amount\":9.0,\"receivableAmount\":9.0,\"paidAmount\":9.0,\"totalQuantity\":2,"
            + "\"items\":[{\"id\":\"ti-7\",\"productId\":\"30001\",\"specId\":\"31001\",\"productName\":\"纯牛奶250ml\",\"quantity\":2,\"price\":4.5,\"amount\":9.0,\"receivableAmount\":9.0}]}]";

        /// <summary>A 美团 order waiting for 接单, its dishes as text (detail) of a good of the catalogue.</summary>
        private const string MeituanOrder = "[{\"id\":\"mt-7\",\"orderId\":\"mt-7\",\"daySeq\":7,\"status\":3,\"originalPrice\":9.0,\"total\":9.0,"
            + "\"detail\":\"[{\\\"app_food_code\\\":\\\"300001\\\",\\\"food_name\\\":\\\"纯牛奶250ml\\\",\\\"quantity\\\":2,\\\"price\\\":4.5,\\\"actual_price\\\":4.5}]\"}]";

        /// <summary>
        /// A field initializer runs before the constructor body, so this keeps the value from
        /// before the constructor sets Online to true.
        /// </summary>
        private readonly bool _wasOnline = Global.Instance.Online;

        /// <summary>
        /// The CoreDatabase fixture is shared by every class in the "Core database" collection.
        /// UseStore runs first, then the till is marked online for the rest of the test.
        /// </summary>
        public ShopTests(CoreDatabase db)
        {
            db.UseStore();
            Global.Instance.Online = true;
        }

        public void Dispose()
        {
            // Restores the saved flag so later tests in the collection see the till as it was.
            Global.Instance.Online = _wasOnline;
        }

        /// <summary>
        /// Looks the name up only on the object's runtime type. A private field declared in a base
        /// class is not found, so GetField returns null and the call throws NullReferenceException.
        /// A field of another type throws InvalidCastException at the cast.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>The status cell of the list's first row, the rows made as the page's answer makes them
        /// from the stand-in's order (a query's answer may land after the page's own opening query).</summary>
        private static GridButtonControl StatusCell(TakeoutOrderControl control, string orderId)
        {
            // Runs the query for this one order and hands its rows to the page's own grid builder.
            // The grid then holds that order no matter when the page's opening query lands.
            BackOfficeEntryTests.Invoke(control, "TransWeiDianShow", TakeoutOrderUtils.Instance.TakeoutOrderList(orderId).Item4.ListData);
            var grid = Field<SuperGridControl>(control, "reportGrid").PrimaryGrid;
            // The column's EditControl serves every cell. InitializeContext binds it to row 0's
            // status cell, so its private labels and buttons show that row's state.
            var cell = (GridButtonControl)grid.Columns["orderStatus"].EditControl;
            cell.InitializeContext(((GridRow)grid.Rows[0]).Cells["orderStatus"], null);
            return cell;
        }

        private static T Shown<T>(T control, Form form) where T : Control
        {
            // Adds the host's parent container rather than the control, then shows the form so the
            // control has a handle before any Invoke or BeginInvoke reaches it.
            form.Controls.Add(BackOfficeEntryTests.Hosted(control).Parent);
            form.Show();
            return control;
        }

        [Fact]
        public void AnOrderAcceptedIsStoredAsAnOrderOfTheTillAndPrintsItsTicketAndReprintPrintsItAgain()
        {
            // Every byte sent to the listener's address is kept, so a later check sees all tickets
            // printed so far.
            using (var printer = new Devices.DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
            using (new StandIn("Takeout/takeout.order.json", WebOrder))
            using (var form = new Form())
            using (var closer = new Timer { Interval = 200, Enabled = true })
            {
                // An alert (订单入库失败) is closed, so a failed accept fails here rather than waits.
                closer.Tick += (s, e) => Application.OpenForms.OfType<NewFailDialogForm>().ToList().ForEach(x => x.Close());
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Binds the 微信订单小票 ticket to a network printer at the listener's address, with
                    // one copy and no delay.
                    db.Insert(new PrinterItem { Id = "prn-wd", Name = "P1", Port = "网口", IpAddress = printer.Address, PageWidth = 58, Delay = 0 });
                    db.Insert(new PrinterTicket { Id = "tk-wd", PrintTicket = PrintTicketEnum.微信订单小票.Name(), PrinterId = "prn-wd", Copies = 1 });
                }
                // Reloads the printer cache so the row just inserted is used by the print path.
                DataCacheManager.GetCacheList<PrinterItem>(DataCacheEnum.打印机, true);
                // Counts tickets by occurrences of the good's name. Split gives n+1 pieces for n
                // matches, so one ticket that names the good once gives 2 pieces and a count of 1.
                Func<int> tickets = () => printer.Encoding.GetString(printer.Bytes).Split(new[] { "纯牛奶250ml" }, StringSplitOptions.None).Length - 1;
                var control = Shown(new TakeoutOrderControl(), form);
                control.WeidianAcceptOrder(TakeoutOrderUtils.Instance.TakeoutOrderList("to-7").Item4.ListData.Single());
                // Waits for both the ticket and the stored order. The stored receivable of 9.0 is
                // the line's quantity of 2 at 4.5.
                StockDocumentTests.PumpUntil(() => tickets() == 1 && OrderUtils.Instance.GetOrderByTradeNo("WD7").Count > 0);
                Assert.Equal(9.0M, OrderUtils.Instance.GetOrderByTradeNo("WD7").Single().ReceivableAmount);
                Assert.Equal(1, tickets());

                // 补打 of the accepted order, the first row of 待发货
                BackOfficeEntryTests.Invoke(control, "QueryOrder", 1, 15, "待发货");
                // The reprint acts on the grid's row, so the wait for exactly one row comes before
                // the click.
                StockDocumentTests.PumpUntil(() => Field<SuperGridControl>(control, "reportGrid").PrimaryGrid.Rows.Count == 1);
                BackOfficeEntryTests.Invoke(Field<BaseItem>(control, "tileRePrint"), "OnClick");
                StockDocumentTests.PumpUntil(() => tickets() == 2);
                form.Hide();
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Removes the ticket binding from the shared database so later tests do not
                    // print this ticket to a listener that is gone.
                    db.Execute("delete from pos_printer_ticket where id = 'tk-wd'");
                }

                Assert.Equal(2, tickets());
            }
        }

        [Fact]
        public void AGroupBuyOrderPickedUpWithItsCodePrintsItsTicket()
        {
            // Replacing "7" with "9" renames to-7, WD7 and ti-7, and "WD9" becomes "PT9". The
            // status fields become a group-buy order with postWay 0 and delivery code 8866, the
            // code typed below.
            using (var printer = new Devices.DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
            using (new StandIn("Takeout/groupby.order.json", WebOrder.Replace("7", "9").Replace("WD9", "PT9").Replace("\"orderStatus\":2,\"postWay\":4", "\"groupOrderStatus\":1,\"postWay\":0,\"deliveryCode\":\"8866\"")))
            using (var form = new Form())
            using (var closer = new Timer { Interval = 200, Enabled = true })
            {
                closer.Tick += (s, e) => Application.OpenForms.OfType<NewFailDialogForm>().ToList().ForEach(x => x.Close());
                // Points the 微信订单小票 ticket at the listener. The null call below clears it again.
                Till.TillPage.NetworkPrinter(printer, PrintTicketEnum.微信订单小票);
                var control = Shown(new TakeoutOrderControl(), form);
                // 提货 of the order, its code typed in the pick-up dialog, then 确认取货
                control.GroupbyOrderReceiptBySelf(TakeoutGroupbyOrderUtils.Instance.UnDealGroupByOrderList(null, 1, 15).Item4.ListData.Single());
                // Each dialog is shown inside a TransparentFormExt overlay that keeps it in the
                // private _form field. The last overlay holding a TakeoutReceiptBySelfForm is the
                // pick-up dialog just opened.
                var child = typeof(TransparentFormExt).GetField("_form", BindingFlags.NonPublic | BindingFlags.Instance);
                var pickUp = (Form)child.GetValue(Application.OpenForms.OfType<TransparentFormExt>().Last(x => child.GetValue(x) is TakeoutReceiptBySelfForm));
                Field<Control>(pickUp, "txtReceiptCode").Text = "8866";
                // Calls the confirm handler with null sender and arguments, as the 确认取货 button
                // would, after the matching code is typed.
                BackOfficeEntryTests.Invoke(pickUp, "OnAcceptTouchClick", null, null);
                StockDocumentTests.PumpUntil(() => printer.Encoding.GetString(printer.Bytes).Contains("拼团结账单"));
                form.Hide();
                Till.TillPage.NetworkPrinter(null, PrintTicketEnum.微信订单小票);

                Assert.Contains("拼团结账单", printer.Encoding.GetString(printer.Bytes));
            }
        }

        [Fact]
        public void PointAndGroupBuyOrdersDescribeTheirDeliveryByTheirWay()
        {
            // The StandIn here takes two path and JSON pairs. Both orders carry postWay 5, and
            // both lists are expected to describe it as 快递.
            using (new StandIn("Takeout/point.order.json", "[{\"id\":\"po-1\",\"storeId\":\"9001\",\"tradeNo\":\"JF1\",\"postWay\":5}]",
                "Takeout/groupby.order.json", WebOrder.Replace("\"orderStatus\":2,\"postWay\":4", "\"groupOrderStatus\":1,\"postWay\":5")))
            {
                Assert.Equal("快递", TakeoutPointOrderUtils.Instance.PointOrderList("po-1", null, null, 0, null, null, 1, 15).Item4.ListData.Single().PostWayDes);
                Assert.Equal("快递", TakeoutGroupbyOrderUtils.Instance.UnDealGroupByOrderList(null, 1, 15).Item4.ListData.Single().PostWayDes);
            }
        }

        [Fact]
        public void AnAcceptedExpressOrderShowsAcceptedWithNoShipping()
        {
            // An accepted order (orderStatus 3) with postWay 5. Its status label is expected to
            // read 已接单.
            using (new StandIn("Takeout/takeout.order.json", WebOrder.Replace("\"orderStatus\":2,\"postWay\":4", "\"orderStatus\":3,\"postWay\":5")))
            using (var form = new Form())
            {
                var control = Shown(new TakeoutOrderControl(), form);
                var cell = StatusCell(control, "to-7");
                form.Hide();

                Assert.Equal("已接单", Field<Control>(cell, "lblStatusDes").Text);
            }
        }

        [Fact]
        public void AnAcceptedPickUpOrderOffersPickUp()
        {
            // Renames the order to to-8 and WD8 and gives it postWay 0 with delivery code 6688.
            // After acceptance, the row's action button reads 提货.
            using (new StandIn("Takeout/takeout.order.json", WebOrder.Replace("7", "8").Replace("\"postWay\":4", "\"postWay\":0,\"deliveryCode\":\"6688\"")))
            using (var form = new Form())
            using (var closer = new Timer { Interval = 200, Enabled = true })
            {
                closer.Tick += (s, e) => Application.OpenForms.OfType<NewFailDialogForm>().ToList().ForEach(x => x.Close());
                var control = Shown(new TakeoutOrderControl(), form);
                control.WeidianAcceptOrder(TakeoutOrderUtils.Instance.TakeoutOrderList("to-8").Item4.ListData.Single());
                // The status cell is read only once the accepted order is stored, so the row
                // reflects the accepted state.
                StockDocumentTests.PumpUntil(() => OrderUtils.Instance.GetOrderByTradeNo("WD8").Count > 0);
                var cell = StatusCell(control, "to-8");
                form.Hide();

                Assert.Equal("提货", Field<Control>(cell, "btnAccept").Text);
            }
        }

        [Fact]
        public void AnExpressOrderAcceptedPicksItsTabOnTheWindowsThread()
        {
            using (new StandIn("Takeout/takeout.order.json", WebOrder.Replace("7", "6").Replace("\"postWay\":4", "\"postWay\":5")))
            using (var form = new Form())
            using (var closer = new Timer { Interval = 200, Enabled = true })
            {
                closer.Tick += (s, e) => Application.OpenForms.OfType<NewFailDialogForm>().ToList().ForEach(x => x.Close());
                var control = Shown(new TakeoutOrderControl(), form);
                bool? onWindowsThread = null;
                // Records the thread only for a click on the 待发货 tab, and any other tab keeps the
                // previous value. The value stays null until that tab is picked, which is what
                // PumpUntil waits on.
                Field<SimpleItemControl>(control, "statusItemControl").SimpleItemClick += (s, e) => onWindowsThread = e.Data.Key == "待发货" ? !control.InvokeRequired : onWindowsThread;
                control.WeidianAcceptOrder(TakeoutOrderUtils.Instance.TakeoutOrderList("to-6").Item4.ListData.Single());
                StockDocumentTests.PumpUntil(() => onWindowsThread != null);
                form.Hide();

                Assert.True(onWindowsThread);
            }
        }

        [Fact]
        public void AMeituanOrderAcceptedAtThePageIsStoredAsAnOrderOfTheTill()
        {
            using (var printer = new Devices.DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
            using (new StandIn("Takeout/meituan.order.json", MeituanOrder))
            using (var form = new Form())
            using (var closer = new Timer { Interval = 200, Enabled = true })
            {
                closer.Tick += (s, e) => Application.OpenForms.OfType<NewFailDialogForm>().ToList().ForEach(x => x.Close());
                // Points the 美团外卖小票 ticket at the listener. The null call below clears it again.
                Till.TillPage.NetworkPrinter(printer, PrintTicketEnum.美团外卖小票);
                var control = Shown(new TakeoutOrderControl(), form);
                var grid = Field<SuperGridControl>(control, "reportGrid").PrimaryGrid;
                // 美团's 待处理, its rows made as the page's answer makes them (a query's answer may land after the page's own opening query)
                BackOfficeEntryTests.Invoke(control, "TransMeituanShow", WaimaiApiUtils.QueryMeiTuanOrderHandle("", "", 1, 15).Item4);
                // Row 0's Tag holds the order object that TransMeituanShow bound. It is passed
                // straight to the private accept handler.
                BackOfficeEntryTests.Invoke(control, "MeituanAcceptOrder", ((GridRow)grid.Rows[0]).Tag);
                // Waits for the order stored under tradeNo mt-7 and for 合计 in the printed bytes,
                // so the asserts below run after both have happened.
                StockDocumentTests.PumpUntil(() => OrderUtils.Instance.GetOrderByTradeNo("mt-7").Count > 0 && printer.Encoding.GetString(printer.Bytes).Contains("合计"));
                form.Hide();
                Till.TillPage.NetworkPrinter(null, PrintTicketEnum.美团外卖小票);

                Assert.Equal(9.0M, OrderUtils.Instance.GetOrderByTradeNo("mt-7").Single().ReceivableAmount);
                // The order from this list is stored with PostWay.外卖 and its total of 9.0.
                Assert.Equal(PostWay.外卖, OrderUtils.Instance.GetOrderByTradeNo("mt-7").Single().PostWay);
                Assert.Contains("纯牛奶250ml", printer.Encoding.GetString(printer.Bytes));
            }
        }

        [Fact]
        public void TheShopSettingsDrawTheStoresWeidianCardWithItsHours()
        {
            // Two stores: 9001 has both mall flags at 1 and hours 08:00 to 22:00, and 9000 has
            // both flags at 0 and no hours.
            using (new StandIn("Store/store.info.json", "[{\"id\":\"9001\",\"code\":\"0001\",\"name\":\"试用门店\",\"mallStroeFlag\":1,\"mallBusinessFlag\":1,\"mallStart\":\"08:00\",\"mallEnd\":\"22:00\"},"
                + "{\"id\":\"9000\",\"code\":\"0000\",\"name\":\"总部\",\"mallStroeFlag\":0,\"mallBusinessFlag\":0}]"))
            using (var form = new Form())
            {
                var control = Shown(new TakeoutSettingControl(), form);
                BackOfficeEntryTests.Invoke(control, "RefreshWeidianUi");
                var cards = Field<Dictionary<WaimaiEnum, ItemContainer>>(control, "wmContainerDic");
                // The card dictionary is filled as the refresh answers, so the wait is for the
                // WDSwift key itself.
                StockDocumentTests.PumpUntil(() => cards.ContainsKey(WaimaiEnum.WDSwift));
                form.Hide();

                // The card's lines: platform, store, hours, status.
                Assert.Equal("08:00-22:00", cards[WaimaiEnum.WDSwift].SubItems[2].Text);
            }
        }

        [Fact]
        public void AGoodTakenOffIsMarkedOffTheShopAmongTheTillsGoodsAndLeavesItsCategorysList()
        {
            using (new StandIn("Takeout/takeout.product.json", Goods))
            using (var form = new Form())
            {
                // Reads the till's own mall flag for spec 31001 from the database on each call,
                // not from the page.
                Func<int> mallFlag = () =>
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        return db.ExecuteScalar<int>("select mallFlag from pos_store_product where specId = '31001'");
                    }
                };
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Deleting before inserting keeps the fixed ids from clashing with rows left
                    // by other tests in the shared database.
                    db.Execute("delete from pos_store_product where specId = '31001'");
                    db.Insert(new StoreProduct { Id = "sp-31001", ProductId = "30001", SpecId = "31001", MallFlag = 1 });
                    db.Execute("delete from pos_product_category where id = '101'");
                    db.Insert(new ProductCategory { Id = "101", Name = "乳品", Path = "0,101,", ParentId = "" });
                }
                // A good of the till in the category, so 网店商品 shows its tile.
                Till.TillPage.AddProduct("t54-shop", "6900000054010", 4.50m);
                // Reloads the category cache so category 101, just inserted, is known to the goods
                // page.
                DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.PRODUCT_CATEGORY, true);
                var control = Shown(new TakeoutProductControl(), form);
                control.Reload();
                // Reads the list's private data source on each call. It can be null before the
                // first load, hence the null-conditional checks.
                Func<List<ProductExt>> listed = () => Field<List<ProductExt>>(Field<ProductControl>(control, "productControl1"), "_dataSource");
                // 下架 of 纯牛奶250ml, then the category's goods asked again
                BackOfficeEntryTests.Invoke(control, "TakeOutProductOff", new List<string> { "31001" });
                // Both the database flag going from 1 to 0 and the refetched list dropping to one
                // good must hold before the asserts.
                StockDocumentTests.PumpUntil(() => mallFlag() == 0 && listed()?.Count == 1);
                form.Hide();

                Assert.Equal(0, mallFlag());
                Assert.Equal(new[] { "酸奶200g" }, listed()?.Select(x => x.Name));
            }
        }

        [Fact]
        public void APriceChangeOfAShopsGoodChangesItsWebPriceAndLeavesTheStorePrice()
        {
            using (new StandIn("Takeout/takeout.product.json", Goods))
            using (var form = new Form())
            using (Till.TillPage.Confirming())
            {
                Func<decimal> storePrice = () =>
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        // Reads the till's store price by parameter @0, so a change to the shop's
                        // web price can be checked against it.
                        return db.ExecuteScalar<decimal>("select salePrice from pos_store_product where specId = @0", "31001");
                    }
                };
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_store_product where specId = @0", "31001");
                    // The store price starts at 4.50. The web price is changed to 4.8 below and
                    // this row must keep 4.50.
                    db.Insert(new StoreProduct { Id = "sp-31001", ProductId = "30001", SpecId = "31001", SalePrice = 4.50m, MallFlag = 1 });
                    db.Execute("delete from pos_product_category where id = @0", "101");
                    db.Insert(new ProductCategory { Id = "101", Name = "乳品", Path = "0,101,", ParentId = "" });
                }
                Till.TillPage.AddProduct("t120-shop", "6900000120010", 4.50m);
                DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.PRODUCT_CATEGORY, true);
                var control = Shown(new TakeoutProductControl(), form);
                control.Reload();
                Func<ProductExt> milk = () => Field<List<ProductExt>>(Field<ProductControl>(control, "productControl1"), "_dataSource")?.FirstOrDefault(x => x.SpecId == "31001");
                // The adjust dialog needs the good's row, so the test waits until spec 31001 is in
                // the list.
                StockDocumentTests.PumpUntil(() => milk() != null);

                // 调价 of 纯牛奶250ml to 4.8, its dialog shown by its overlay
                BackOfficeEntryTests.Invoke(control, "ProductAdjustPrice", milk());
                var child = typeof(TransparentFormExt).GetField("_form", BindingFlags.NonPublic | BindingFlags.Instance);
                var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last(x => child.GetValue(x) is ProductAdjustPriceForm);
                // The overlay's OnActivated is called by reflection, as if the overlay were
                // activated, before the dialog's private price box is read.
                typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(overlay, new object[] { EventArgs.Empty });
                var adjust = Field<ProductAdjustPriceControl>(child.GetValue(overlay), "adjustPriceControl");
                Field<Control>(adjust, "txtPrice").Text = "4.8";
                BackOfficeEntryTests.Invoke(adjust, "OnButtonSaveClick", null, null);
                // Waits until the refetched list shows the new web price of 4.8.
                StockDocumentTests.PumpUntil(() => milk()?.SalePrice == 4.8m);
                form.Hide();

                Assert.Equal(4.8m, milk()?.SalePrice);
                Assert.Equal(4.50m, storePrice());
            }
        }

        [Fact]
        public void TheShelvingPickerOffersAGoodTakenOff()
        {
            // The replace matches only the text before 纯牛奶, so just the first good gets status 0
            // and 酸奶200g keeps status 1.
            using (new StandIn("Takeout/takeout.product.json", Goods.Replace("\"status\":1,\"name\":\"纯牛奶", "\"status\":0,\"name\":\"纯牛奶")))
            using (var picker = new SelectWeightForm())
            {
                picker.Show();
                picker.RefreshUi(false, null, true, true, true, false);
                var grid = Field<SuperGridControl>(picker, "superGridControl1").PrimaryGrid;
                // The grid's data source is set when the picker's query answers. Null means it has
                // not yet loaded.
                StockDocumentTests.PumpUntil(() => grid.DataSource != null);
                picker.Hide();

                // Only the good with status 0, spec 31001, is offered. The good still on sale is
                // left out.
                Assert.Equal("31001", Assert.Single((List<ProductExt>)grid.DataSource).SpecId);
            }
        }
    }
}
