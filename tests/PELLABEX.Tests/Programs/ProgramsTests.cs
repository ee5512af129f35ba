/*
 * Covers label printer and scale behaviour on the Common database collection: a price list for a
 * chosen store, a repeated barcode in the label grid, the goods picker's empty dates and the
 * weight code in a scale PLU file. Tests that insert rows delete them in finally and refresh the
 * caches. Those that replace Global.Instance.Authc put it back, since the database and Global are
 * shared across the collection. EposStatisticsTests feeds a scripted console session to the EPOS
 * program and checks its statistics text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.Editors.DateTimeAdv;
using Newtonsoft.Json.Linq;
using PELLABEX.BarcodeScale.Utils;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using PELLABEX.Tests.Common;
using PELLABEX.Tests.EPOS;
using Xunit;

namespace PELLABEX.Tests.Programs
{
    /// <summary>
    /// LabelPrinterV3, the assistant's barcode-scale upload and the EPOS statistics, as used.
    /// </summary>
    [Collection("Common database")]
    public class ProgramsTests
    {
        public ProgramsTests(CommonDatabase db)
        {
            Global.DataDir = db.Folder;
        }

        [Fact]
        public void A_store_switch_in_the_label_printer_lists_the_prices_of_the_chosen_store()
        {
            var own = Global.Instance.Authc;
            using (var db = Global.Instance.OpenDataBase)
            {
                // One product and spec, priced 2.5 in store-a and 3.5 in store-b.
                db.Execute("insert into pos_product (id, no, barCode, name, deleteFlag) values ('sw-p', 'SW1', '6900000000017', '标签商品', 0)");
                db.Execute("insert into pos_product_spec (id, productId, specification, deleteFlag) values ('sw-s', 'sw-p', '默认', 0)");
                db.Execute("insert into pos_store_product (id, storeId, productId, specId, salePrice, status) values ('sw-a', 'store-a', 'sw-p', 'sw-s', 2.5, 0)");
                db.Execute("insert into pos_store_product (id, storeId, productId, specId, salePrice, status) values ('sw-b', 'store-b', 'sw-p', 'sw-s', 3.5, 0)");
            }
            try
            {
                // The login is store-a, yet the list is asked for store-b and must give 3.5, the
                // price of the store asked for.
                Global.Instance.Authc = new Authc { StoreId = "store-a" };

                var other = StoreProductUtils.Instance.GetStoreProductList("store-b");

                Assert.True(other.Item1);
                Assert.Equal(3.5m, other.Item3.Single(x => x.SpecId == "sw-s").SalePrice);
            }
            finally
            {
                Global.Instance.Authc = own;
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_store_product where specId = 'sw-s'");
                    db.Execute("delete from pos_product_spec where id = 'sw-s'");
                    db.Execute("delete from pos_product where id = 'sw-p'");
                }
                DataCacheManager.CacheProductExtSilent(false);
            }
        }

        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        [Fact]
        public void A_barcode_already_in_the_label_list_is_not_entered_in_a_second_row()
        {
            var own = Global.Instance.Authc;
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("insert into pos_product (id, no, barCode, name, deleteFlag) values ('gr-p', 'GR1', '6900000000024', '重复商品', 0)");
                db.Execute("insert into pos_product_spec (id, productId, specification, deleteFlag) values ('gr-s', 'gr-p', '默认', 0)");
                db.Execute("insert into pos_store_product (id, storeId, productId, specId, salePrice, status) values ('gr-sp', 'grid-store', 'gr-p', 'gr-s', 2.5, 0)");
            }
            try
            {
                Global.Instance.Authc = new Authc { StoreId = "grid-store" };
                using (var form = new global::LabelPrinterV3.MainForm())
                {
                    // The private selectedStoreId is set to the store that holds the inserted
                    // price row, so the barcode lookup can find it.
                    typeof(global::LabelPrinterV3.MainForm).GetField("selectedStoreId", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, "grid-store");
                    var grid = ((SuperGridControl)typeof(global::LabelPrinterV3.MainForm).GetField("gridProduct", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PrimaryGrid;
                    // Copies what the grid does when a barcode is typed: add a row, make it
                    // active, set BarCode, and call the private handler that runs when editing
                    // closes.
                    Func<GridRow> enter = () =>
                    {
                        var row = new GridRow();
                        grid.Rows.Add(row);
                        grid.SetActiveRow(row);
                        row.Cells["BarCode"].Value = "6900000000024";
                        Call(form, "GridProduct_CloseEdit", grid, new GridCloseEditEventArgs(grid, row.Cells["BarCode"]));
                        return row;
                    };

                    var first = enter();
                    var second = enter();

                    Assert.Equal("重复商品", first.Cells["Name"].Value);
                    // The first entry gets the product name. The second, with the same barcode, is
                    // left with no Tag and no name.
                    Assert.Null(second.Tag);
                    Assert.True(string.IsNullOrEmpty(second.Cells["Name"].Value as string));
                }
            }
            finally
            {
                Global.Instance.Authc = own;
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_store_product where id = 'gr-sp'");
                    db.Execute("delete from pos_product_spec where id = 'gr-s'");
                    db.Execute("delete from pos_product where id = 'gr-p'");
                }
                DataCacheManager.CacheProductExtSilent(false);
            }
        }

        [Fact]
        public void The_goods_picker_of_the_label_printer_starts_without_a_date_limit()
        {
            using (var form = new global::LabelPrinterV3.SelectGoodsForm())
            {
                // Both creation-time boxes must start with empty text, meaning no date limit is
                // applied.
                foreach (var name in new[] { "dtCrateTimeStart", "dtCrateTimeEnd" })
                {
                    var box = (DateTimeInput)typeof(global::LabelPrinterV3.SelectGoodsForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Assert.Equal(string.Empty, box.Text);
                }
            }
        }

        [Fact]
        public void A_scale_upload_codes_the_weight_when_the_scale_barcode_setting_says_so()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // The STEELYARD group is cleared so that electronic_code_type "07" is its only
                // row. The cache is then reloaded with true so the upload reads the new value.
                db.Execute("delete from pos_line_system_set where groupName = 'STEELYARD'");
                db.Execute("insert into pos_line_system_set (id, groupName, setKey, setValue) values ('st-1', 'STEELYARD', 'electronic_code_type', '07')");
            }
            DataCacheManager.GetCacheList<LineSystemSet>(DataCacheEnum.LIST_LINE_SYSTEM_SET, true);
            // The scale's driver library is looked for beside the program: an empty file stands for it
            // here, so the upload gets as far as the PLU file (the send itself then fails).
            var driver = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SMScaleAPI.dll");
            File.WriteAllBytes(driver, new byte[0]);
            try
            {
                var item = new BarcodeScaleItem { Id = "st-scale", Name = "秤7", BrandName = "寺岗SM系列", IpAddress = "127.0.0.1" };
                var row = new BarcodeScaleItemProduct { Id = "st-row", ProductId = "st-p", SpecId = "st-s", BarCode = "12345", Name = "苹果", SteelyardCode = "7", WeightWay = 1, TransPrice = 12.5m };

                // The upload writes plu.txt under SiGangFileDataPath. With setting "07", its first
                // entry must have BarFormat 25.
                BarcodeScaleUtils.DoUpload(item, true, false, new List<BarcodeScaleItemProduct> { row }, null);

                var plus = JArray.Parse(File.ReadAllText(Path.Combine(Global.Instance.SiGangFileDataPath, "plu.txt")));
                Assert.Equal(25, (int)plus[0]["BarFormat"]);
            }
            finally
            {
                File.Delete(driver);
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_line_system_set where id = 'st-1'");
                }
                // Reloads the setting cache once the row is gone.
                DataCacheManager.GetCacheList<LineSystemSet>(DataCacheEnum.LIST_LINE_SYSTEM_SET, true);
            }
        }
    }

    /// <summary>
    /// Tests in one xUnit collection never run in parallel with each other.
    /// </summary>
    [Collection("Console")]
    public class EposStatisticsTests
    {
        [Fact]
        public void The_statistics_show_the_settled_orders_and_the_goods_sold()
        {
            // Each line is one answer read from the console, in the order the program's menus ask
            // for them.
            string input = "1\nadmin\nadmin\n"
                + "2\nST1\n2\n1\nST2\n1\n4\n"
                + "2\nST1\n1\n4\n"
                + "4\n1\n2\n3\n"
                + "5\n2\n";
            // The goods file prices ST1 at 15.5 and ST2 at 4, and the whole console output comes
            // back as one string.
            string output = EposConsole.Run(input, EposConsole.Main, "GoodsInfo.txt", "ST1:ball:size5:15.5\nST2:net:big:4\n");

            // Only the text from the first "1:交易信息查询" onward is checked.
            string orders = output.Substring(output.IndexOf("1:交易信息查询"));
            Assert.Contains(string.Format("商品代码:ST2\t\t商品名称：net\t\t商品单价:{0}\t\t购买数量:1", 4f), orders);
            Assert.Contains(string.Format("当前消费合计：{0}", 15.5f), orders);
            // The ST1 quantity of 3 comes from the 2 and the 1 entered in the two sessions. The
            // amounts are formatted from float values, so they print the same way 3 × 15.5 and 4
            // do in the program.
            Assert.Contains(string.Format("商品代码:ST1\t\t商品名称：ball\t\t销售数量:3\t\t销售金额:{0}", 3 * 15.5f), orders);
            Assert.Contains(string.Format("商品代码:ST2\t\t商品名称：net\t\t销售数量:1\t\t销售金额:{0}", 4f), orders);
        }
    }
}
