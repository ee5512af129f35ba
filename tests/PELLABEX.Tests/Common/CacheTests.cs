/*
 * Exercises DataCacheManager against the shared database of the "Common database" collection,
 * inserting rows through NPoco and reading them back through the cache. Product rows go in as
 * linked triples that the cache joins, with any promotion price, into one ProductExt, and line
 * settings are read back by key or by group and key.
 */
using System.Linq;
using PELLABEX.Common;
using PELLABEX.Entity;
using Xunit;

namespace PELLABEX.Tests.Common
{
    [Collection("Common database")]
    public class CacheTests
    {
        public CacheTests(CommonDatabase db)
        {
            // DataDir is static, so each test class of the collection points it back at the
            // fixture's folder in case another test moved it.
            Global.DataDir = db.Folder;
        }

        /// <summary>
        /// One suffix ties the three rows together: id "1" gives product p1, spec s1 with ProductId
        /// p1, and store product sp1 with both ids; storeStatus becomes the store product's Status.
        /// </summary>
        private static void AddProduct(NPoco.Database db, string id, string name, int storeStatus, decimal price)
        {
            db.Insert(new Product { Id = "p" + id, Name = name, BarCode = "690" + id, DeleteFlag = 0 });
            db.Insert(new ProductSpec { Id = "s" + id, ProductId = "p" + id, Specification = "500g", DeleteFlag = 0 });
            db.Insert(new StoreProduct { Id = "sp" + id, ProductId = "p" + id, SpecId = "s" + id, Status = storeStatus, SalePrice = price });
        }

        [Fact]
        public void ProductCacheHoldsSellableProductsUntilReloaded()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Emptying the four tables keeps rows left by other tests out of the
                // single-product assertions.
                db.Execute("delete from pos_product; delete from pos_product_spec; delete from pos_store_product; delete from pos_promotion_product;");
                AddProduct(db, "1", "苹果", 0, 5.5m);
                AddProduct(db, "2", "停售梨", 3, 3m);
                db.Insert(new PromotionProduct { Id = "pp1", SpecId = "s1", SpecialPrice = 4.8m });
            }

            DataCacheManager.CacheProductExtSilent();
            var products = DataCacheManager.GetCanSaleProduct();
            Assert.True(DataCacheManager.ProductCacheIsOk);
            // Of apple (status 0) and pear (status 3) only the apple is returned, carrying the
            // spec's name, the store sale price and the promotion's special price for spec s1.
            var apple = Assert.Single(products);
            Assert.Equal("苹果", apple.Name);
            Assert.Equal("500g", apple.SpecName);
            Assert.Equal(5.5m, apple.SalePrice);
            Assert.Equal(4.8m, apple.SpecialPrice);

            using (var db = Global.Instance.OpenDataBase)
            {
                AddProduct(db, "3", "香蕉", 2, 2m);
            }
            // Banana, status 2, is added after loading: the cached list keeps one item until the
            // reload flag is passed, then holds two, and the status-3 pear is still excluded.
            Assert.Single(DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.LIST_PRODUCTEXT));
            Assert.Equal(2, DataCacheManager.GetCacheList<ProductExt>(DataCacheEnum.LIST_PRODUCTEXT, true).Count);
        }

        [Fact]
        public void LineSettingsAreReadByKey()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_line_sales_setting; delete from pos_line_system_set;");
                db.Insert(new LineSalesSetting { Id = "1", SetKey = "disallow_sale_price", SetValue = "1" });
                db.Insert(new LineSystemSet { Id = "2", GroupName = "DISPATCH", SetKey = "receiptRefeOrder", SetValue = "1" });
                db.Insert(new LineSystemSet { Id = "3", GroupName = "MEMBER", SetKey = "receiptRefeOrder", SetValue = "0" });
            }
            DataCacheManager.ClearData();
            Assert.Equal("1", DataCacheManager.GetLineSalesSetting("disallow_sale_price"));
            // A missing key reads as null, and the same key under two groups keeps its own value.
            Assert.Null(DataCacheManager.GetLineSalesSetting("missing"));
            Assert.Equal("1", DataCacheManager.GetLineSystemSet("DISPATCH", "receiptRefeOrder"));
            Assert.Equal("0", DataCacheManager.GetLineSystemSet("MEMBER", "receiptRefeOrder"));
        }
    }
}
