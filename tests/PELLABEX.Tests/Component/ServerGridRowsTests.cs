/*
 * Drives the 库存查询 page (StockSummaryProductControl) inside a real Form, with the product and stock
 * JSON bodies handed to StandIn for the length of each test. It reaches the page's private grid,
 * category tree, pager and name box by reflection and checks the rows the page draws. Each test
 * turns Global.Instance.Online on and puts the old value back in a finally, because Global is
 * shared by every test in the collection. The grid may still be empty when the call that starts
 * the load returns, so each test waits with StockDocumentTests.PumpUntil before it asserts.
 * Renaming reportGrid, treeCategory, pagerControl1, txtProductName or
 * bindingNavigatorMoveNextItem_Click breaks these tests at the GetField or GetMethod call.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Core.Job;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Report;
using PELLABEX.Tests.BackOffice;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Component
{
    /// <summary>库存查询 lists the rows the server answers (JSON objects) in its grid, a sale uploaded taking its share.</summary>
    [Collection("Core database")]
    public class ServerGridRowsTests
    {
        public ServerGridRowsTests(CoreDatabase db)
        {
            // UseStore signs in as store 9001 of tenant 880001, which are the storeId and tenantId
            // the JSON rows below carry.
            db.UseStore();
        }

        [Fact]
        public void TheStockQueryDrawsTheServersRowsAndTheirTotalLessAnUploadedSale()
        {
            // The stock record holds 53 units worth 143.1 at cost and 238.5 at sale price, which
            // is 2.7 and 4.5 a unit.
            using (new StandIn(
                "Product/product.json", "[{\"id\":\"p-t54\",\"tenantId\":\"880001\",\"no\":\"300001\",\"barCode\":\"6901234500103\",\"name\":\"纯牛奶\"}]",
                "Stock/stock.record.json", "[{\"id\":1,\"storeId\":\"9001\",\"productId\":\"p-t54\",\"specId\":\"t54\",\"ticketType\":\"stock.record\",\"ticketDate\":\"2026-12-01 08:00:00\",\"quantity\":53,\"amount\":143.1,\"saleAmount\":238.5}]"))
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                bool online = Global.Instance.Online;
                Global.Instance.Online = true;
                try
                {
                    // 3 of the good sold at the till and uploaded, then 库存查询 opened.
                    var order = CoreDatabase.NewOrder();
                    order.StoreId = "9001";
                    // Line sets ProductId to "p-" plus the spec, so spec t54 becomes p-t54 and
                    // lines up with the product and stock record in the JSON.
                    CoreDatabase.Line(order, "t54", 5m, 3);
                    OrderUtils.Calculate(order);
                    CoreDatabase.Cash(order, 15m);
                    // Finishing stores the order locally, and Item1 must be true or there is no
                    // sale for the upload to send.
                    Assert.True(OrderUtils.Instance.OrderObjectFinished(order, false).Item1);
                    LowerLevelUploadJob.UploadOrders();
                    var page = new StockSummaryProductControl { Dock = DockStyle.Fill };
                    host.Controls.Add(page);
                    host.Show();
                    // reportGrid is private, so reflection reaches it; if the field is renamed,
                    // GetField returns null and this line throws.
                    var grid = (SuperGridControl)typeof(StockSummaryProductControl).GetField("reportGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
                    page.RefreshUi();
                    StockDocumentTests.PumpUntil(() => grid.PrimaryGrid.Rows.Count > 0);

                    var rows = grid.PrimaryGrid.Rows.Cast<GridRow>().ToList();
                    // The productNo column is expected to show the bar code rather than the no
                    // field 300001, followed by a 合计 total row.
                    Assert.Equal(new[] { "6901234500103", "合计" }, rows.Select(x => x["productNo"].Value.ToString()));
                    // The 53 units on record less the 3 sold leave 50, shown with four decimals.
                    Assert.Equal(new[] { "纯牛奶", "50.0000" }, new[] { rows[0]["productName"].Value.ToString(), rows[0]["quantity"].Value.ToString() });
                    // The uploaded sale takes its share at the record's own unit values, not at
                    // the 5 it sold for: 50 × 4.5 = 225 sale and 50 × 2.7 = 135 cost, where 238.5
                    // − 15 would have given 223.5. The total row repeats 225 because there is only
                    // one good.
                    Assert.Equal(new[] { 225m, 135m, 225m }, new[] { rows[0]["saleAmount"].Value, rows[0]["costAmount"].Value, rows[1]["saleAmount"].Value }.Select(Convert.ToDecimal));
                }
                finally
                {
                    // Restores the flag even when an assert fails, so later tests see the value
                    // they started with.
                    Global.Instance.Online = online;
                }
            }
        }

        [Fact]
        public void TheStockQueryListsOnlyTheGoodsOfTheCategoryPickedInItsTree()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Deleting first lets the test rerun on the shared database without inserting ids
                // 101 and 102 twice.
                db.Execute("delete from pos_product_category where id in ('101', '102')");
                db.Insert(new ProductCategory { Id = "101", Name = "乳品", Path = "0,101,", ParentId = "" });
                db.Insert(new ProductCategory { Id = "102", Name = "烘焙", Path = "0,102,", ParentId = "" });
            }
            // The category cache is read again with true after the inserts, so the page's tree is
            // expected to list the two new categories.
            DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory, true);
            using (new StandIn(
                "Product/product.json", "[{\"id\":\"30001\",\"tenantId\":\"880001\",\"barCode\":\"6901234500001\",\"name\":\"纯牛奶\",\"categoryId\":\"101\"},{\"id\":\"30003\",\"tenantId\":\"880001\",\"barCode\":\"6901234500003\",\"name\":\"全麦面包\",\"categoryId\":\"102\"}]",
                "Stock/stock.record.json", "[{\"id\":1,\"storeId\":\"9001\",\"productId\":\"30001\",\"specId\":\"31001\",\"quantity\":50},{\"id\":2,\"storeId\":\"9001\",\"productId\":\"30003\",\"specId\":\"31003\",\"quantity\":20}]"))
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                bool online = Global.Instance.Online;
                Global.Instance.Online = true;
                try
                {
                    // 库存查询 opened, 烘焙 picked in its 品类 tree.
                    var page = new StockSummaryProductControl { Dock = DockStyle.Fill };
                    host.Controls.Add(page);
                    host.Show();
                    var grid = (SuperGridControl)typeof(StockSummaryProductControl).GetField("reportGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
                    var tree = (ComboTree)typeof(StockSummaryProductControl).GetField("treeCategory", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
                    // The categories sit one level below the tree's root nodes, hence the
                    // SelectMany over each root's children; First throws if 102 is missing. No
                    // RefreshUi follows, so setting SelectedNode alone is expected to load the
                    // grid.
                    tree.SelectedNode = tree.Nodes.Cast<Node>().SelectMany(x => x.Nodes.Cast<Node>()).First(x => (x.Tag as ProductCategory)?.Id == "102");
                    StockDocumentTests.PumpUntil(() => grid.PrimaryGrid.Rows.Count > 0);

                    // Only the 烘焙 good 30003 and the total row remain; 纯牛奶 in category 101 is
                    // filtered out.
                    Assert.Equal(new[] { "6901234500003", "合计" }, grid.PrimaryGrid.Rows.Cast<GridRow>().Select(x => x["productNo"].Value.ToString()));
                }
                finally
                {
                    Global.Instance.Online = online;
                }
            }
        }

        [Fact]
        public void TheStockQuerySearchedByANameKeepsItOnTheNextPage()
        {
            // Bread comes first in the product list and two goods share the name 纯牛奶, so the
            // search must drop the bread and page between the two milks.
            using (new StandIn(
                "Product/product.json", "[{\"id\":\"30003\",\"barCode\":\"6901234500003\",\"name\":\"全麦面包\"},{\"id\":\"30001\",\"barCode\":\"6901234500001\",\"name\":\"纯牛奶\"},{\"id\":\"30002\",\"barCode\":\"6901234500002\",\"name\":\"纯牛奶\"}]",
                "Stock/stock.record.json", "[{\"id\":1,\"storeId\":\"9001\",\"productId\":\"30003\",\"specId\":\"31003\",\"quantity\":20},{\"id\":2,\"storeId\":\"9001\",\"productId\":\"30001\",\"specId\":\"31001\",\"quantity\":50},{\"id\":3,\"storeId\":\"9001\",\"productId\":\"30002\",\"specId\":\"31002\",\"quantity\":40}]"))
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                bool online = Global.Instance.Online;
                Global.Instance.Online = true;
                try
                {
                    // 库存查询, 纯牛奶 searched a row a page, then its next page.
                    var page = new StockSummaryProductControl { Dock = DockStyle.Fill };
                    host.Controls.Add(page);
                    host.Show();
                    var grid = (SuperGridControl)typeof(StockSummaryProductControl).GetField("reportGrid", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
                    var pager = (global::PELLABEX.Component.PagerControl)typeof(StockSummaryProductControl).GetField("pagerControl1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
                    ((Control)typeof(StockSummaryProductControl).GetField("txtProductName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page)).Text = "纯牛奶";
                    // With one row a page the two matching goods need two pages, so a TotalPage
                    // above 1 shows the search has loaded.
                    pager.RowsPerPage = 1;
                    page.RefreshUi();
                    StockDocumentTests.PumpUntil(() => pager.TotalPage > 1);
                    // The pager's private click handler is invoked directly, with the pager as
                    // sender, to move to page 2 as the next button would.
                    typeof(global::PELLABEX.Component.PagerControl).GetMethod("bindingNavigatorMoveNextItem_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pager, new object[] { pager, EventArgs.Empty });
                    // Waits until the grid shows something other than the first milk and the total
                    // row, that is, until page 2 has been drawn.
                    StockDocumentTests.PumpUntil(() => grid.PrimaryGrid.Rows.Cast<GridRow>().Any(x => x["productNo"].Value.ToString() != "6901234500001" && x["productNo"].Value.ToString() != "合计"));

                    // Page 2 must hold the second milk 30002 and not the bread, which shows the
                    // name filter still applies after paging.
                    Assert.Equal(new[] { "6901234500002", "合计" }, grid.PrimaryGrid.Rows.Cast<GridRow>().Select(x => x["productNo"].Value.ToString()));
                }
                finally
                {
                    Global.Instance.Online = online;
                }
            }
        }
    }
}
