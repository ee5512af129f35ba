/*
 * Checks that the goods picker still finds a good while another good of the same store was stored
 * without allCode, subNo and rem. Two goods with specs and prices under t54-store are inserted,
 * the form is refreshed for that store, and the private DoQuery search for T541 must list only
 * t54-1. A WinForms timer accepts any modal box every 200 ms, so an error box raised by the search
 * closes and the assertion then fails, where an unanswered box would block the run. The finally
 * block stops the timer and removes the seeded rows.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Entity;
using PELLABEX.Tests.Common;
using Xunit;

namespace PELLABEX.Tests.LabelPrinterV3
{
    /// <summary>
    /// 选择商品 searches the goods while one of them is stored without AllCode, SubNo and Rem.
    /// </summary>
    [Collection("Common database")]
    public class Tidy3LabelTests
    {
        public Tidy3LabelTests(CommonDatabase db)
        {
            // Points the data folder at the shared test database before any form opens.
            Global.DataDir = db.Folder;
        }

        [Fact]
        public void The_picker_finds_a_good_while_another_has_no_codes_or_memo()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("insert into pos_product (id, no, barCode, name, shortName, allCode, subNo, rem, posSellFlag, deleteFlag) values ('t54-1', 'T541', '6900000054201', '纯牛奶250ml', '纯牛奶', 'T541,6900000054201', 'T541', 'cnn', 1, 0)");
                // This insert leaves out allCode, subNo and rem, so those columns take whatever
                // the table gives by default; this is the good the search has to cope with.
                db.Execute("insert into pos_product (id, no, barCode, name, shortName, posSellFlag, deleteFlag) values ('t54-2', 'T542', '6900000054202', '散装香蕉', '香蕉', 1, 0)");
                db.Execute("insert into pos_product_spec (id, productId, specification, deleteFlag) values ('t54-1s', 't54-1', '默认', 0), ('t54-2s', 't54-2', '默认', 0)");
                db.Execute("insert into pos_store_product (id, storeId, productId, specId, salePrice, status) values ('t54-1p', 't54-store', 't54-1', 't54-1s', 4.5, 0), ('t54-2p', 't54-store', 't54-2', 't54-2s', 8, 0)");
            }
            // Answers the 查询商品列表异常 box a throwing search shows, so the test fails instead of waiting.
            var answering = new Timer { Interval = 200 };
            // Setting DialogResult on a modal form closes it; the timer ticks on the UI thread, so
            // it also fires while a modal box's message loop runs.
            answering.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList().ForEach(x => x.DialogResult = DialogResult.OK);
            try
            {
                // The timer is started inside the try, so the finally block always stops it.
                answering.Start();
                using (var form = new global::LabelPrinterV3.SelectGoodsForm())
                {
                    var grid = ((SuperGridControl)Field(form, "superGridControl1")).PrimaryGrid;
                    form.Show();
                    // Loads the goods of t54-store, the store both price rows are filed under.
                    form.RefreshUi("t54-store", false, string.Empty);

                    ((TextBoxX)Field(form, "txtKeyword")).Text = "T541";
                    // DoQuery is private and is called with false, as in the picker's other search
                    // test.
                    form.GetType().GetMethod("DoQuery", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { false });
                    // T541 is the first good's code and subNo; the second good's code, T542, does
                    // not contain it, so only t54-1 may appear.
                    Assert.Equal(new[] { "t54-1" }, grid.Rows.Cast<GridRow>().Select(r => ((ProductExt)r.DataItem).Id).ToArray());
                }
            }
            finally
            {
                // Stopped and disposed before cleanup, so no further tick reaches a form.
                answering.Stop();
                answering.Dispose();
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_store_product where storeId = 't54-store'");
                    db.Execute("delete from pos_product_spec where id in ('t54-1s', 't54-2s')");
                    db.Execute("delete from pos_product where id in ('t54-1', 't54-2')");
                }
                // Reloads the cached goods after the rows are deleted.
                DataCacheManager.CacheProductExtSilent(false);
            }
        }

        private static object Field(object target, string name)
        {
            // Looks only at non-public instance fields; a wrong name makes GetValue throw
            // NullReferenceException.
            return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }
    }
}
