/*
 * Checks that the goods picker SelectGoodsForm finds a good by its code and by part of its name,
 * and that Enter with a scanned barcode in the keyword box hands that good out. Two goods, their
 * specs and their prices for store pick-store are written straight into the shared database's
 * tables. The form is then refreshed for that store, and its private DoQuery search is run by
 * reflection after each keyword is set. The finally block deletes those rows and reloads the goods
 * cache, whether the assertions passed or not.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Tests.Common;
using Xunit;

namespace PELLABEX.Tests.LabelPrinterV3
{
    [Collection("Common database")]
    public class SelectGoodsSearchTests
    {
        public SelectGoodsSearchTests(CommonDatabase db)
        {
            // Runs before each test and points the program's data folder at the shared database;
            // xUnit never runs two tests of the "Common database" collection at the same time.
            Global.DataDir = db.Folder;
        }

        [Fact]
        public void The_picker_finds_a_downloaded_good_by_code_and_by_name_and_Enter_hands_a_scanned_one_over()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // As the goods download leaves them: the text columns filled, empty where the good has none.
                db.Execute("insert into pos_product (id, no, barCode, name, shortName, allCode, subNo, rem, posSellFlag, deleteFlag) values ('pk-1', 'PK1', '6900000000031', '纯牛奶250ml', '纯牛奶', 'PK1,6900000000031', '', 'cnn', 1, 0)");
                // allCode holds the code and the barcode joined by a comma and subNo is empty;
                // both goods are flagged for sale and not deleted.
                db.Execute("insert into pos_product (id, no, barCode, name, shortName, allCode, subNo, rem, posSellFlag, deleteFlag) values ('pk-2', 'PK2', '6900000000048', '全麦面包', '面包', 'PK2,6900000000048', '', 'qmmb', 1, 0)");
                db.Execute("insert into pos_product_spec (id, productId, specification, deleteFlag) values ('pk-1s', 'pk-1', '默认', 0), ('pk-2s', 'pk-2', '默认', 0)");
                // Both price rows are filed under pick-store, the store id that RefreshUi is given
                // below.
                db.Execute("insert into pos_store_product (id, storeId, productId, specId, salePrice, status) values ('pk-1p', 'pick-store', 'pk-1', 'pk-1s', 4.5, 0), ('pk-2p', 'pick-store', 'pk-2', 'pk-2s', 8, 0)");
            }
            try
            {
                using (var form = new global::LabelPrinterV3.SelectGoodsForm())
                {
                    // Collects every product the form passes out through SelectGoodsAccept, so the
                    // Enter step can be checked.
                    var handed = new List<ProductExt>();
                    form.SelectGoodsAccept += (s, e) => handed.AddRange(e.ProductList);
                    var keyword = (TextBoxX)Field(form, "txtKeyword");
                    var grid = ((SuperGridControl)Field(form, "superGridControl1")).PrimaryGrid;
                    form.Show();
                    // Loads the goods of pick-store, the store the inserted price rows belong to.
                    form.RefreshUi("pick-store", false, string.Empty);

                    // DoQuery is private, so it is found by reflection and called with false on
                    // every search.
                    var search = form.GetType().GetMethod("DoQuery", BindingFlags.Instance | BindingFlags.NonPublic);
                    keyword.Text = "PK2";
                    search.Invoke(form, new object[] { false });
                    // PK2 appears only in the second good's code and allCode, so the grid must
                    // hold that one row; each row's DataItem is a ProductExt whose Id is the
                    // pos_product id.
                    Assert.Equal(new[] { "pk-2" }, grid.Rows.Cast<GridRow>().Select(r => ((ProductExt)r.DataItem).Id).ToArray());
                    // "250ml" appears only in 纯牛奶250ml, so this search must match part of a name
                    // and not only a code.
                    keyword.Text = "250ml";
                    search.Invoke(form, new object[] { false });
                    Assert.Equal(new[] { "pk-1" }, grid.Rows.Cast<GridRow>().Select(r => ((ProductExt)r.DataItem).Id).ToArray());

                    keyword.Text = "6900000000048";
                    // OnKeyUp is protected on Control, so it is invoked through typeof(Control) to
                    // raise KeyUp with Enter, as a scanner finishing a barcode would.
                    typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(keyword, new object[] { new KeyEventArgs(Keys.Enter) });
                    // Single fails unless exactly one product was handed out, and it must be the
                    // good whose barcode was entered.
                    Assert.Equal("pk-2", handed.Single().Id);
                }
            }
            finally
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Price rows are removed first, then the specs, then the goods.
                    db.Execute("delete from pos_store_product where storeId = 'pick-store'");
                    db.Execute("delete from pos_product_spec where id in ('pk-1s', 'pk-2s')");
                    db.Execute("delete from pos_product where id in ('pk-1', 'pk-2')");
                }
                // Reloads the cached goods after the rows are deleted.
                DataCacheManager.CacheProductExtSilent(false);
            }
        }

        private static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }
    }
}
