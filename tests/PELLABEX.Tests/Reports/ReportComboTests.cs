/*
 * Tests how report screens show categories and promotions. Before each test the constructor adds
 * category c1 饮料, reloads the category cache and finishes two 5.00 cash sales in tenant t1. M1
 * also gets a 会员等级优惠 row of 0.25, and N1 gets none. Each test opens a screen through the base
 * class's Open and reads its private controls with Field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Report;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Reports
{
    /// <summary>
    /// The category tree of the goods summary, the promotion combo of the goods flow and the
    /// business day's promotion grid, after a sale at the member's discount and a plain one.
    /// </summary>
    public sealed class ReportComboTests : ReportScreenTestBase
    {
        /// <summary>
        /// xUnit constructs the class again for each test, so these rows are written before every
        /// test.
        /// </summary>
        public ReportComboTests()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(new ProductCategory { Id = "c1", Name = "饮料", Path = "c1", ParentId = "" });
            }
            // Reloaded after the insert so that screens reading the cache list include 饮料.
            DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.LIST_PRODUCT_CATEGORY, true);
            Sale("M1", PromotionType.会员等级优惠);
            Sale("N1", null);
        }

        /// <summary>
        /// Finishes a one-line order with price 5, quantity 1 and 5 paid in cash, in category c1.
        /// When a promotion is given, it then writes a PromotionItem that takes the spec id as its
        /// id and links it to that order and line with a 0.25 discount.
        /// </summary>
        private static void Sale(string specId, PromotionType? promotion)
        {
            var order = CoreDatabase.NewOrder();
            order.TenantId = "t1";
            var line = CoreDatabase.Line(order, specId, 5m, 1);
            line.TenantId = "t1";
            line.CategoryId = "c1";
            OrderUtils.Calculate(order);
            CoreDatabase.Cash(order, 5m);
            Assert.True(OrderUtils.Instance.OrderObjectFinished(order, false).Item1);
            // A plain sale ends here with no promotion row.
            if (promotion == null) return;
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Insert(new PromotionItem { Id = specId, TenantId = "t1", OrderId = order.Id, ItemId = line.Id, PromotionType = promotion.Value, DiscountAmount = 0.25m });
            }
        }

        [Fact]
        public void TheGoodsSummaryListsTheCategoriesInItsTree()
        {
            var tree = Field<ComboTree>(Open(new SalesSummaryProduct()), "treeCategory");
            // Nodes[0] is the tree's root, and its first child must be the category added in the
            // constructor.
            Assert.Contains("饮料", tree.Nodes[0].Nodes[0].Text);
        }

        [Theory]
        [InlineData(typeof(InventoryVarianceGoodsSummaryControl))]
        [InlineData(typeof(SalesSummaryProduct))]
        [InlineData(typeof(StockSummaryCategoryControl))]
        [InlineData(typeof(ReportPurchaseStoreCategoryControl))]
        [InlineData(typeof(ReportPurchaseStoreDayControl))]
        public void ACategoryTreeListsTopCategoriesThatHaveNoParent(Type screenType)
        {
            // A top-level category may come with an empty or a null parent id.
            var categories = new List<ProductCategory> { new ProductCategory { Id = "c1", Name = "饮料", ParentId = "" }, new ProductCategory { Id = "c2", Name = "零食" } };
            // Each screen type is asked through its private BindCategoryDataSource to fill a new
            // tree, with an empty list as the third argument.
            var tree = new ComboTree();
            using (var screen = (Control)Activator.CreateInstance(screenType))
            {
                screenType.GetMethod("BindCategoryDataSource", Hidden).Invoke(screen, new object[] { tree, categories, new List<string>() });
            }
            // Two children under the root means both the empty-parent and the null-parent category
            // were placed at the top.
            Assert.Equal(2, tree.Nodes[0].Nodes.Count);
        }

        [Fact]
        public void TheGoodsFlowFiltersByThePromotionPickedInItsCombo()
        {
            var screen = Open(new SalesFlowProduct());
            var combo = Field<ComboBoxEx>(screen, "cbxPromotionType");
            // Only the M1 sale has a promotion row, so picking 会员优惠 leaves a single row in the
            // grid.
            combo.SelectedItem = combo.Items.Cast<SalePlantEx>().First(x => x.Text == "会员优惠");
            Assert.Single((System.Collections.IList)Field<ReportGrid>(screen, "reportGrid1").PrimaryGrid.DataSource);
        }

        [Fact]
        public void TheBusinessDayNamesItsPromotionRows()
        {
            var grid = Field<ReportGrid>(Open(new BusinessDayControl()), "reportGridPromotion");
            var row = (GridRow)grid.PrimaryGrid.Rows[0];
            // The first promotion row holds the type's name, a count of 1 and the summed 0.25
            // discount of the one promotion row.
            Assert.Equal(new object[] { "会员等级优惠", 1, 0.25m }, new[] { row.Cells[0].Value, row.Cells[1].Value, row.Cells[2].Value });
        }
    }
}
