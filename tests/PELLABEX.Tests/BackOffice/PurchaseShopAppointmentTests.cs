/*
 * Exercises purchase, wholesale, online-shop and appointment pages and utilities against server
 * data supplied through StandIn. Private handlers are driven by reflection, and the message loop
 * is pumped until asynchronous results show. Each test starts from the store data with every
 * permission code granted and Global.Instance.Online set to true; the earlier value is kept in a
 * field and put back by Dispose, which xUnit calls after each test. Tests whose actions may raise
 * modal dialogs start a Timer that closes every modal form it finds, so the code under test is not
 * left waiting. Tests that show PurchaseReceiptAddParameter drop it from the page cache, because
 * the page stays with the form that showed it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Module = PELLABEX.Entity.Module;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors.DateTimeAdv;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Stock;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.BackOffice
{
    /// <summary>
    /// A purchase receipt reached from the More pop-up, the wholesale editor's customers, the online shop's lists and an
    /// appointment against the OpenAPI stand-in.
    /// </summary>
    [Collection("Core database")]
    public class PurchaseShopAppointmentTests : IDisposable
    {
        /// <summary>
        /// Set as the instance is built, before the constructor sets Online, so it holds the value
        /// to restore.
        /// </summary>
        private readonly bool _wasOnline = Global.Instance.Online;

        public PurchaseShopAppointmentTests(CoreDatabase db)
        {
            db.UseStore();
            // Every code known to PermissionUtils is granted, with null codes left out, so no page
            // is refused for lack of rights.
            Global.Instance.Worker.Permission = PermissionUtils.PermissionDic.Values.Select(x => x.Code).Where(x => x != null).ToList();
            Global.Instance.Online = true;
        }

        public void Dispose()
        {
            Global.Instance.Online = _wasOnline;
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        [Fact]
        public void APurchaseReceiptIsMadeForTheChosenSupplierAndWarehouseAndListed()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Only supplier 401 is left, and the supplier cache reloads from it so the editor
                // lists it.
                db.Execute("delete from pos_supplier");
                db.Insert(new Supplier { Id = "401", No = "S001", Name = "示例食品供应商", ManagerType = "G" });
            }
            DataCacheManager.GetCacheList<Supplier>(DataCacheEnum.PurchaseReceiptSupplier, true);
            // The static warehouse list is cleared so it is fetched again from the warehouse JSON
            // given below.
            PurchaseReceiptUtils.warehouses.Clear();
            using (new StandIn("Warehouse/warehouse.json", "[{\"id\":\"9101\",\"storeId\":\"9001\",\"no\":\"01\",\"name\":\"门店主仓\"}]"))
            using (var form = new Form { Width = 1366, Height = 768 })
            using (var closer = new Timer { Interval = 200 })
            {
                // The list and the editor it opens are siblings in the host panel, which Dock Fill
                // stretches over the form.
                var list = BackOfficeEntryTests.Hosted(new PurchaseReceiptParameter { Dock = DockStyle.Fill });
                list.Parent.Dock = DockStyle.Fill;
                form.Controls.Add(list.Parent);
                form.Show();
                Application.DoEvents();
                // OnAddTouchClick switches the host to the editor page, which Shown then finds as
                // the only visible one of its type.
                BackOfficeEntryTests.Invoke(list, "OnAddTouchClick", null, null);
                var add = BackOfficeEntryTests.Shown<PurchaseReceiptAddParameter>(list);

                // The supplier is one of the store's suppliers the editor lists.
                Field<ComboBoxEx>(add, "cmbSupllier").SelectedValue = "401";
                Field<ComboBoxEx>(add, "cmbWarehouse").SelectedValue = "9101";
                Field<DateTimeInput>(add, "dateValid").Value = DateTime.Now.AddDays(30);
                // A line as the goods picker puts it: 2 boxes of 1 at 2.70.
                Field<SuperGridControl>(add, "superGridControl1").PrimaryGrid.Rows.Add(new GridRow("6901234500103", "", "纯牛奶250ml", "默认", "盒", "乳品", "",
                    2m, 2m, 0m, 2.7m, 2.7m, 5.4m, 0m, 2.7m, "", "", 0m, 0m, 5.4m, 4.5m, 9m, "", "30001", "31001", "201", 1m));
                closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                closer.Start();
                BackOfficeEntryTests.Invoke(add, "OnSaveTouchClick", null, null);
                // Saving is done once the editor has hidden itself and the list shows again.
                StockDocumentTests.PumpUntil(() => !add.Visible && list.Visible);
                closer.Stop();
                form.Hide();

                // Store 9001, status -1 and page 1 of 15; Item3's ListData must hold exactly this
                // one ticket.
                var saved = Assert.Single(PurchaseReceiptUtils.TicketList("9001", null, null, null, null, -1, 1, 15, null, null).Item3.ListData);
                Assert.Equal("401", saved.SupplierId);
                Assert.Equal("9101", saved.warehouseId);
            }
        }

        [Fact]
        public void APurchaseReceiptLineOfBoxesIsAmountedByItsUnits()
        {
            // The add page an earlier test's form took with it is made anew.
            PELLABEX.Template.CacheManager.RemoveTabItemCache(typeof(PurchaseReceiptAddParameter));
            // The warehouse list is cleared again so this test fetches it from its own JSON.
            PurchaseReceiptUtils.warehouses.Clear();
            using (new StandIn("Warehouse/warehouse.json", "[{\"id\":\"9101\",\"storeId\":\"9001\",\"no\":\"01\",\"name\":\"门店主仓\"}]"))
            using (var form = new Form { Width = 1366, Height = 768 })
            {
                var list = BackOfficeEntryTests.Hosted(new PurchaseReceiptParameter { Dock = DockStyle.Fill });
                list.Parent.Dock = DockStyle.Fill;
                form.Controls.Add(list.Parent);
                form.Show();
                Application.DoEvents();
                BackOfficeEntryTests.Invoke(list, "OnAddTouchClick", null, null);
                var add = BackOfficeEntryTests.Shown<PurchaseReceiptAddParameter>(list);
                var grid = Field<SuperGridControl>(add, "superGridControl1").PrimaryGrid;
                // A line as the goods picker puts it: 2 boxes of 12, so 24 units at 2.70 a unit.
                grid.Rows.Add(new GridRow("6901234500103", "", "纯牛奶250ml", "默认", "盒", "乳品", "",
                    2m, 24m, 0m, 2.7m, 2.7m, 0m, 0m, 2.7m, "", "", 0m, 0m, 0m, 4.5m, 0m, "", "30001", "31001", "201", 12m));
                // RefreshAllRow recomputes the row, which came in with both amounts at zero: 24
                // units × 2.70 gives 64.80 as amount, and 24 × 4.50 gives 108.00 as saleAmount.
                BackOfficeEntryTests.Invoke(add, "RefreshAllRow");
                // The amounts are read before the form is hidden and the page dropped, and are
                // asserted afterwards.
                var amounts = new[] { ((GridRow)grid.Rows[0])["amount"].Value, ((GridRow)grid.Rows[0])["saleAmount"].Value };
                form.Hide();
                // The page goes with this form, so the next test makes it anew.
                PELLABEX.Template.CacheManager.RemoveTabItemCache(typeof(PurchaseReceiptAddParameter));

                // Typing 24 into 数量 gives the same amounts.
                Assert.Equal(new object[] { 64.8m, 108m }, amounts);
            }
        }

        [Fact]
        public void ANewPurchaseReturnOpenedAfterAnEditedOneLeavesOutItsAddressAndRemark()
        {
            using (new StandIn())
            using (var form = new Form { Width = 1366, Height = 768 })
            using (var closer = new Timer { Interval = 200 })
            {
                var add = BackOfficeEntryTests.Hosted(new PELLABEX.Template.Purchase.PurchaseReturnTicketAddParameter { Dock = DockStyle.Fill });
                add.Parent.Dock = DockStyle.Fill;
                form.Controls.Add(add.Parent);
                form.Show();
                closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                closer.Start();
                // The same page instance is first filled from an edited ticket with an address and
                // a remark, then reset for a new ticket.
                add.RefreshUi(ADUQEnum.EDIT, new PELLABEX.Entity.Stock.DispatchReceiveTicketLists { Id = "pr-1", No = "PR1", Address = "旧地址", Description = "旧备注" });
                add.RefreshUi(ADUQEnum.ADD, null);

                // 保存 sends these two boxes as the new ticket's address and remark.
                Assert.NotEqual("旧地址", Field<TextBoxX>(add, "txtAddress").Text);
                // The remark must be empty; the address is only checked to differ from the old
                // one.
                Assert.Equal(string.Empty, Field<TextBoxX>(add, "txtDescription").Text);
            }
        }

        [Fact]
        public void APurchaseReceiptQuotesTheExampleOrderAndLoadsItsLines()
        {
            // The example order's two goods, as the till holds them after a download.
            using (var db = Global.Instance.OpenDataBase)
            {
                // Each product's spec id is 3100 plus the fifth character of its id, so 30003
                // gives 31003 and 30006 gives 31006. The delete, then insert, and the insert or
                // replace let the seeding run again without duplicate rows.
                foreach (var id in new[] { "30003", "30006" })
                {
                    db.Execute("delete from pos_product where id = @0", id);
                    db.Execute("insert into pos_product (id, no, barCode, name, deleteFlag) values (@0, @0, @0, @0, 0)", id);
                    db.Execute("insert or replace into pos_product_spec (id, productId, specification, deleteFlag) values (@0, @1, '默认', 0)", "3100" + id.Substring(4), id);
                    db.Execute("insert or replace into pos_store_product (id, storeId, productId, specId, status) values (@0, '9001', @1, @2, 1)", "sp-" + id, id, "3100" + id.Substring(4));
                }
            }
            // The product cache reloads so the quoted order's lines find these goods.
            DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.PRODUCT, true);
            // The add page an earlier test's form took with it is made anew.
            PELLABEX.Template.CacheManager.RemoveTabItemCache(typeof(PurchaseReceiptAddParameter));
            // Five levels up from the test output folder, to the example purchase files kept under
            // stubs/OpenApiServer.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "OpenApiServer", "example-data", "master", "Purchase");
            // Each file becomes a pair of Purchase/<name> and its text, flattened into the one
            // argument list StandIn takes.
            using (new StandIn(Directory.GetFiles(folder).SelectMany(x => new[] { "Purchase/" + Path.GetFileName(x), File.ReadAllText(x) }).ToArray()))
            using (var form = new Form { Width = 1366, Height = 768 })
            {
                var list = BackOfficeEntryTests.Hosted(new PurchaseReceiptParameter { Dock = DockStyle.Fill });
                list.Parent.Dock = DockStyle.Fill;
                form.Controls.Add(list.Parent);
                form.Show();
                BackOfficeEntryTests.Invoke(list, "OnAddTouchClick", null, null);
                var add = BackOfficeEntryTests.Shown<PurchaseReceiptAddParameter>(list);

                // 引用单据: the picker lists the orders to receive; the first is picked.
                BackOfficeEntryTests.Invoke(add, "txtRefNo_ButtonCustomClick", null, EventArgs.Empty);
                var field = typeof(TransparentFormExt).GetField("_form", BindingFlags.NonPublic | BindingFlags.Instance);
                // The last open overlay whose private _form is the picker is the one just opened.
                var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last(x => field.GetValue(x) is SelectPurchaseReceiptTicketForm);
                // OnActivated is called by hand, as the window manager would, so the overlay shows
                // the picker and its query starts.
                typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(overlay, new object[] { EventArgs.Empty });
                var picker = (SelectPurchaseReceiptTicketForm)field.GetValue(overlay);
                var orders = Field<SuperGridControl>(picker, "reportGrid").PrimaryGrid;
                StockDocumentTests.PumpUntil(() => orders.Rows.Count > 0);
                // Order numbers are read from each row's DataItem before one is picked.
                var listed = orders.Rows.Cast<GridRow>().Select(x => ((PurchaseLists)x.DataItem).No).ToArray();
                var first = (GridRow)orders.Rows[0];
                using (Till.TillPage.Confirming())
                {
                    // A double click on the first row's first cell picks that order, and the
                    // editor then loads its lines.
                    BackOfficeEntryTests.Invoke(picker, "ReportGrid_CellDoubleClick", null, new GridCellDoubleClickEventArgs(orders, first.Cells[0], null));
                }
                // Each line as product name and quantity, such as 全麦面包 5.
                var lines = Field<SuperGridControl>(add, "superGridControl1").PrimaryGrid.Rows.Cast<GridRow>().Select(x => x["productName"].Value + " " + x["quantity"].Value).ToArray();
                form.Hide();

                Assert.Equal(new[] { "CG20261215001" }, listed);
                Assert.Equal(new[] { "全麦面包 5", "可乐330ml 24" }, lines);
            }
        }

        [Fact]
        public void AChoiceInTheMorePopUpReachesTheWindowThatOpenedIt()
        {
            using (var owner = new Form { Width = 1024, Height = 768 })
            {
                owner.Show();
                var popUp = new MoreMenuPopForm();
                // One enabled module whose alias and key code are both 采购入库.
                popUp.RefreshUi(new List<Module> { new Module { Alias = "采购入库", KeyCode = "采购入库", Enable = 1 } });
                Module chosen = null;
                var overlay = TransparentFormExt.CreateInstrance();
                // The callback keeps the Module handed over with a Preview action and ignores
                // every other action.
                overlay.ShowForm(owner, owner, owner, popUp, new Rectangle(0, 0, 122, 100), 0.8, args =>
                {
                    if (args.Action == TransparentAction.Preview)
                    {
                        chosen = args.Data as Module;
                    }
                }, null, null, "#000000");
                // The overlay shows the pop-up once it is activated, as the window manager does.
                BackOfficeEntryTests.Invoke(overlay, "OnActivated", EventArgs.Empty);
                // The pop-up's button is found by its text and passed as the sender to the item
                // handler.
                var button = BackOfficeEntryTests.Find(popUp, x => x.Text == "采购入库");
                BackOfficeEntryTests.Invoke(popUp, "OnItemClick", button, EventArgs.Empty);
                owner.Hide();

                // The main window opens 采购入库 from the module it is handed.
                Assert.Equal("采购入库", chosen?.KeyCode);
            }
        }

        [Fact]
        public void TheWholesaleEditorListsTheServersCustomersByName()
        {
            // The customers, stores and warehouses that the wholesale list asks the server for.
            using (new StandIn(
                "Wholesale/wholesale.customer.json", "[{\"id\":7001,\"code\":\"C001\",\"name\":\"示例批发客户\",\"rem\":\"\"}]",
                "Store/store.info.json", "[{\"id\":\"9001\",\"code\":\"0001\",\"name\":\"试用门店\"}]",
                "Warehouse/warehouse.json", "[{\"id\":\"9101\",\"storeId\":\"9001\",\"name\":\"门店主仓\"}]"))
            using (var form = new Form { Width = 1366, Height = 768 })
            {
                var list = BackOfficeEntryTests.Hosted(new WholesaleTicketParameter { Dock = DockStyle.Fill });
                list.Parent.Dock = DockStyle.Fill;
                form.Controls.Add(list.Parent);
                form.Show();
                // Reload is given the name of the Wholesale ticket type.
                list.Reload(WholesaleTicketTypeEnum.Wholesale.Name());
                // The list's first query brings the stores, warehouses and customers beside its rows.
                StockDocumentTests.PumpUntil(() => Field<ComboBoxEx>(list, "cmbCustomer").DataSource != null);
                BackOfficeEntryTests.Invoke(list, "OnAddTouchClick", null, null);
                var add = BackOfficeEntryTests.Shown<WholesaleAddParameter>(list);
                // Items[0] is the list's own entry; the customer's text joins code, name and its
                // empty rem with dashes, hence the trailing dash.
                var customers = Field<ComboBoxEx>(add, "cmbCustomer");
                form.Hide();

                // The first entry is the list's 全部批发客户, then the server's customer.
                Assert.Equal("C001-示例批发客户-", customers.GetItemText(customers.Items[1]));
            }
        }

        [Fact]
        public void AWholesaleAuditInTheEditorThatTheServerDoesNotTakeIsToldAsFailed()
        {
            using (new StandIn())
            using (var form = new Form { Width = 1366, Height = 768 })
            using (var closer = new Timer { Interval = 100 })
            {
                var add = BackOfficeEntryTests.Hosted(new WholesaleAddParameter { Dock = DockStyle.Fill });
                form.Controls.Add(add.Parent);
                form.Show();
                // An unaudited ticket open in the editor, the server out of reach when 审核 is confirmed.
                typeof(WholesaleAddParameter).GetField("_ticket", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(add, new PELLABEX.Entity.Wholesale.WholesaleListResponse { id = "5203", no = "PF5203" });
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Every row of pos_urls points at a local port nothing listens on, and Refresh
                    // makes OpenApiUtils use it, so the audit can't reach a server.
                    db.Execute("update pos_urls set url = '127.0.0.1:1'");
                }
                OpenApiUtils.Instance.Refresh();
                bool told = false;
                // Each tick sets told when a modal NewFailDialogForm is open. Setting DialogResult
                // closes every modal form, the confirmation included, so the audit goes on past
                // it.
                closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList().ForEach(x => { told |= x is PELLABEX.Component.NewFailDialogForm; x.DialogResult = DialogResult.OK; });
                closer.Start();
                BackOfficeEntryTests.Invoke(add, "btnAudit_Click", null, null);
                form.Hide();

                Assert.True(told);
            }
        }

        [Fact]
        public void AnAmountTypedOnAWholesaleLineIsPricedPerUnitNotPerPack()
        {
            // The editor is used without a form, as only its grid and end-edit handler are needed.
            using (var add = new WholesaleAddParameter())
            {
                var grid = Field<SuperGridControl>(add, "superGridControl1").PrimaryGrid;
                // A row of nulls, one per column, so the named cells set below exist.
                var row = new GridRow(new object[grid.Columns.Count]);
                grid.Rows.Add(row);
                row.Cells["purchaseSpec"].Value = 12m;
                row.Cells["qty"].Value = 2m;
                row.Cells["outQuantity"].Value = 24m;
                row.Cells["amount"].Value = 240m;
                // EndEdit is raised for the amount cell, so the handler works the price back from
                // the amount over the 24 units in outQuantity, not over the 2 packs in qty.
                BackOfficeEntryTests.Invoke(add, "superGridControl1_EndEdit", null, new GridEditEventArgs(grid, row.Cells["amount"], null));

                // 2 packs of 12 for 240 come to 10 a unit, and the amount stays 240.
                Assert.Equal(10m, TryConvertUtil.ToDecimal(row.Cells["price"].Value));
                Assert.Equal(240m, TryConvertUtil.ToDecimal(row.Cells["amount"].Value));
            }
        }

        [Fact]
        public void TheOnlineShopListsItsPendingAndRefundOrdersAndItsGoodsFromTheServer()
        {
            // One pending order with orderStatus 2, one refund with orderStatus 6, and one on-sale
            // product of spec 31001.
            using (new StandIn(
                "Takeout/takeout.order.json", "[{\"id\":\"to-1\",\"storeId\":\"9001\",\"orderNo\":\"WD1\",\"orderStatus\":2}]",
                "Takeout/takeout.order.return.json", "[{\"id\":\"to-2\",\"storeId\":\"9001\",\"orderNo\":\"WD2\",\"orderStatus\":6}]",
                "Takeout/takeout.product.json", "[{\"id\":\"30001\",\"storeId\":\"9001\",\"status\":1,\"name\":\"纯牛奶250ml\",\"specId\":\"31001\"}]"))
            {
                // The 待处理 and 退单 tabs and the 网店商品 page, as they ask.
                Assert.Equal("WD1", Assert.Single(TakeoutOrderUtils.Instance.UnDealTakeoutOrderList(string.Empty, 1, 15, null, null).Item4.ListData).OrderNo);
                // Refund orders come from their own file; for the goods query, Item3 is the
                // product list itself.
                Assert.Equal("WD2", Assert.Single(TakeoutOrderUtils.Instance.ReturnTakeoutOrderList(string.Empty, null, null, 1, 15).Item4.ListData).OrderNo);
                Assert.Equal("31001", Assert.Single(TakeoutProductUtils.Instance.GetAllTakeoutProductLists(null, 1).Item3).SpecId);
            }
        }

        [Fact]
        public void AnAppointmentIsMadeForAMembersTimesProjectAndListed()
        {
            // The server holds a member with one active card, and a times project 洗车 with 5 of 5
            // uses left.
            using (new StandIn(
                "Member/member.json", "[{\"id\":\"m9\",\"name\":\"赵六\",\"mobile\":\"13900000009\",\"cardNo\":\"C9\",\"cardList\":[{\"cardNo\":\"C9\",\"status\":1}],\"defaultCard\":{\"cardNo\":\"C9\",\"status\":1}}]",
                "Member/member.times.count.json", "[{\"id\":\"1\",\"recordId\":1,\"memberId\":\"m9\",\"projectNo\":\"P1\",\"projectName\":\"洗车\",\"totalCount\":5,\"effectiveCount\":5}]"))
            using (var form = new VipBespeakTimesForm())
            {
                form.Show();
                // The member is searched by mobile number, and OnOkClick then books the member's
                // times project.
                Field<TextBox>(form, "txtKeyword").Text = "13900000009";
                BackOfficeEntryTests.Invoke(form, "QueryMember");
                BackOfficeEntryTests.Invoke(form, "OnOkClick");

                // The appointment list of 预约记录 shows it.
                var listed = BespeakUtils.Instance.BespeakRecordLists(string.Empty, string.Empty, -1, 1, 15, null, null);
                // The booked appointment must be the only one listed, under its project's name.
                Assert.Equal("洗车", Assert.Single(listed.Item4.ListData).ProjectName);
            }
        }
    }
}
