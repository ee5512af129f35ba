/*
 * Tests the till's settings pages and what the till does once they are saved. Each test hosts a
 * control in a throwaway form and reaches its private fields and handlers by reflection through
 * Field and Call. Most tests seed the shared core database and reload the matching cache with
 * DataCacheManager.GetCacheList(…, true). They then drive the UI and assert on the database, a
 * control's state or a static queue. Config keys a test changes are set back to null in finally,
 * so later tests in the "Core database" collection start from defaults. xUnit builds a new
 * instance for every test, so the constructor's Authc and MENU mode are set before each one.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Settings;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Till
{
    /// <summary>
    /// The settings the till shows: 热卖商品 (its tab at the till, 上移 then 保存), 界面设置's default
    /// font and 客显 at a sale.
    /// </summary>
    [Collection("Core database")]
    public class Settings2Tests
    {
        /// <summary>
        /// Covers instance and static, public and non-public members, so the same helpers reach
        /// private instance fields and the private static fields of GuestShowUtils.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        private readonly CoreDatabase _db;

        /// <summary>
        /// The shared fixture is injected through the "Core database" collection; Global.Instance
        /// is process-wide, so the tenant, store, till number and cashier mode are set again for
        /// every test.
        /// </summary>
        public Settings2Tests(CoreDatabase db)
        {
            _db = db;
            _db.Use();
            Global.Instance.Authc = new Authc { TenantId = "t1", StoreId = "s1", PosNo = "01" };
            Global.Instance.CashierMenuItemMode = CashierMenuItemModeEnum.MENU;
        }

        /// <summary>
        /// Looks the field up on the runtime type by name; a wrong name makes GetField return null
        /// and GetValue throw, and a wrong T throws InvalidCastException. Private fields declared
        /// only on a base class are not found this way.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        /// <summary>
        /// GetMethod by name alone throws AmbiguousMatchException if the name is overloaded; an
        /// exception raised inside the handler arrives wrapped in TargetInvocationException.
        /// </summary>
        private static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, Any).Invoke(owner, args);
        }

        /// <summary>
        /// Thirty rounds of DoEvents with a 20 ms sleep, about 600 ms in all, so that layout,
        /// loading and other posted messages run before the test reads a control.
        /// </summary>
        private static void Pump()
        {
            for (int i = 0; i < 30; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void TheHotSellingTabListsTheRankedGoodsInTheirOrder()
        {
            // Three distinct goods; the asserted list holds only water and milk, so bread's row is
            // the one expected to be left out.
            var water = TillPage.AddProduct("t67-w", "6700000000011", 2.00m);
            var milk = TillPage.AddProduct("t67-m", "6700000000028", 4.50m);
            var bread = TillPage.AddProduct("t67-b", "6700000000035", 12.00m);
            using (var db = Global.Instance.OpenDataBase)
            {
                // Empties the table so that only the three rows below can reach the tab.
                db.Execute("delete from pos_product_hotselling");
                // 按 N 天's ranking as the download leaves it, and a hand-picked row of 自定义.
                db.Insert(new HotSelling { Id = "h1", ProductId = milk.Id, OrderNo = 2, LocalFlag = 0 });
                // Water has OrderNo 1 and milk 2, so ordered ascending water comes first even
                // though milk was inserted first; bread alone has LocalFlag 1.
                db.Insert(new HotSelling { Id = "h2", ProductId = water.Id, OrderNo = 1, LocalFlag = 0 });
                db.Insert(new HotSelling { Id = "h3", ProductId = bread.Id, OrderNo = 0, LocalFlag = 1 });
            }
            // The true argument reloads the cache from the table, so the rows just inserted are
            // seen instead of whatever an earlier test left cached.
            DataCacheManager.GetCacheList<HotSelling>(DataCacheEnum.HOTSELLING, true);
            // With this value the tab is expected to list only the LocalFlag 0 rows by OrderNo:
            // water, milk. Bread's LocalFlag 1 row is not listed. The key is set back to null in
            // finally.
            _db.SetConfig("hotSellingProductEnable", "2");
            try
            {
                // A 1366×768 form gives the cashier a full till-sized layout to build its rows in.
                using (var form = new Form { Width = 1366, Height = 768 })
                using (var cashier = new CashierMenuItem { Dock = DockStyle.Fill })
                {
                    form.Controls.Add(cashier);
                    form.Show();
                    Pump();

                    // The tab the category row puts first, as its tile raises it.
                    var tab = new PELLABEX.Component.Category.Horizontal.CategoryEventArgs(new ProductCategory { Id = "15638590767", Name = "热卖商品" });
                    // The private handler is called directly, with the cashier as sender and the
                    // category args a tile click would carry.
                    Call(cashier, "OnCategoryCheckedChanged", cashier, tab);

                    // Reads the nested productControl1's private _dataSource, the list the product
                    // tiles are built from.
                    var shown = Field<List<ProductExt>>(Field<object>(cashier, "productControl1"), "_dataSource");
                    Assert.Equal(new[] { water.Id, milk.Id }, shown.Select(x => x.Id));
                    form.Hide();
                }
            }
            finally
            {
                _db.SetConfig("hotSellingProductEnable", null);
            }
        }

        [Fact]
        public void AGoodMovedUpThenSavedKeepsItsNewPlace()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Starts from an empty table, so the only localFlag 1 rows afterwards are the ones
                // the save writes.
                db.Execute("delete from pos_product_hotselling");
            }
            using (var host = new Form())
            using (TillPage.Confirming())
            {
                var page = new HotSellingProductParameter { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                // Ticks the custom mode first; the rows it saves are read back below by localFlag
                // = 1.
                Field<CheckBoxX>(page, "cbxCustom").Checked = true;
                var grid = Field<SuperGridControl>(page, "reportGrid").PrimaryGrid;
                // The rows the goods picker adds: barcode, name, number, price, spec, unit, id.
                grid.Rows.Clear();
                // The last value is the product id, the value the query below returns.
                grid.Rows.Add(new GridRow("1", "可乐", "1", 3.5m, "默认", "瓶", "p-cola"));
                grid.Rows.Add(new GridRow("2", "薯片", "2", 8m, "默认", "袋", "p-chips"));
                // Chips, at index 1, is made the active row, so 上移 moves it to index 0 ahead of
                // cola.
                grid.SetActiveRow((GridRow)grid.Rows[1]);

                // Both handlers are invoked with a null EventArgs, in the order a user presses
                // them: move up, then save.
                Call(page, "OnUpTouchClick", page, null);
                Call(page, "OnButtonSaveTouchClick", page, null);
                host.Hide();
            }

            using (var db = Global.Instance.OpenDataBase)
            {
                // After the move, ordering by orderNo must give chips then cola, the reverse of
                // the order the rows were added.
                Assert.Equal(new[] { "p-chips", "p-cola" }, db.Fetch<string>("select productId from pos_product_hotselling where localFlag = 1 order by orderNo"));
            }
        }

        [Fact]
        public void A品类UntickedInTheWholeListThenConfirmedIsSavedHidden()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Deleting by id first lets the insert run again on a reused database without a
                // key clash.
                db.Execute("delete from pos_product_category where id = @0", "s2-cat");
                // The row starts visible, so a false read back below can only come from the
                // dialog's save.
                db.Insert(new ProductCategory { Id = "s2-cat", Code = "s2", Name = "零食", Path = "0,s2-cat,", ParentId = "", Visiable = true });
            }
            DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.ProductCategory, true);
            using (var form = new PELLABEX.Template.Forms.SelectCategoryForm())
            {
                form.Show();
                // 查询 with an empty box lists every category; the row is unticked, then 确定.
                Call(form, "DoQuery");
                // Single throws unless exactly one row carries the id, so a missing or duplicated
                // category fails here.
                var row = Field<SuperGridControl>(form, "superGridControl1").PrimaryGrid.Rows.OfType<GridRow>().Single(x => ((ProductCategory)x.DataItem).Id == "s2-cat");
                // Cell 0 is the tick column; clearing it marks the category as not to be shown.
                row[0].Value = false;
                // The handler gets a new tile as its sender, carrying Tag 确定, the tag the confirm
                // button has.
                Call(form, "OnBottomFuncItemClick", new DevComponents.DotNetBar.Metro.MetroTileItem { Tag = "确定" }, EventArgs.Empty);
            }

            using (var db = Global.Instance.OpenDataBase)
            {
                Assert.False(db.ExecuteScalar<bool>("select visiable from pos_product_category where id = @0", "s2-cat"));
            }
        }

        [Fact]
        public void TheDefaultFontOfTheProductStylePageDrawsTheTilesAtTheNormalSize()
        {
            try
            {
                using (var host = new Form())
                {
                    var page = new ProductStyleControl { Dock = DockStyle.Fill };
                    host.Controls.Add(page);
                    host.Show();
                    // Reload fills the page from saved config before the box is ticked, so Save
                    // writes a full set of values.
                    page.Reload();
                    Field<CheckBoxX>(page, "cbxEnable").Checked = true;
                    // Save returns a tuple whose Item1 is success; a false here means nothing was
                    // written.
                    Assert.True(page.Save().Item1);
                    host.Hide();
                }

                // Created after the save, so the new ProductControl reads the saved style rather
                // than a copy loaded earlier.
                var tiles = new ProductControl();
                tiles.ReCalSize();

                // With the style enabled and the page's default font left alone, the tiles must
                // use the size of the 正常 system font.
                Assert.Equal(Global.Instance.GetSystemFont(SystemFont.正常).Size, tiles.TileFont.Size);
            }
            finally
            {
                _db.SetConfig("ProductStyleEnable", null);
            }
        }

        [Fact]
        public void TheProductStylePageSavedOffLoadsFiveRowsAndColumnsAndSavesAgain()
        {
            try
            {
                using (var host = new Form())
                {
                    var page = new ProductStyleControl { Dock = DockStyle.Fill };
                    host.Controls.Add(page);
                    host.Show();
                    page.Reload();
                    // Saving with the style switched off is the case under test; Reload afterwards
                    // must still give 5 rows and 5 columns.
                    Field<CheckBoxX>(page, "cbxEnable").Checked = false;
                    Assert.True(page.Save().Item1);

                    page.Reload();

                    Assert.Equal(new[] { "5", "5" }, new[] { Field<Control>(page, "txtRows").Text, Field<Control>(page, "txtColumns").Text });
                    // A second Save on the reloaded page must succeed again, with 保存成功 as its
                    // message in Item2.
                    Assert.Equal("保存成功", page.Save().Item2);
                    host.Hide();
                }
            }
            finally
            {
                // Both keys are cleared, since this test writes the parameter as well as the
                // switch.
                _db.SetConfig("ProductStyleEnable", null);
                _db.SetConfig("ProductStyleParameter", null);
            }
        }

        [Fact]
        public void ThePlusColumnsButtonAddsAColumnWhileTheRowsBoxIsCleared()
        {
            using (var host = new Form())
            {
                var page = new ProductStyleControl { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                page.Reload();
                Field<Control>(page, "txtColumns").Text = "5";
                // An empty rows box is the edge case: the columns button must still work from its
                // own box, 5 → 6.
                Field<Control>(page, "txtRows").Text = "";

                Call(page, "OnPlusColumnsTouchClick", page, EventArgs.Empty);

                Assert.Equal("6", Field<Control>(page, "txtColumns").Text);
                host.Hide();
            }
        }

        [Fact]
        public void ADisplaySavedOnItsPageShowsEachLinesPriceAtOnce()
        {
            var cola = TillPage.AddProduct("t67-c", "6700000000042", 3.50m);
            var chips = TillPage.AddProduct("t67-p", "6700000000059", 8.00m);
            // The private static send queue of GuestShowUtils, read once; the cast fails if its
            // element type differs.
            var queue = (ConcurrentQueue<Tuple<CustomerDisplayType, string>>)typeof(GuestShowUtils).GetField("displayDataQueue", Any).GetValue(null);
            // No port here: the sends stay queued for the test to read.
            typeof(GuestShowUtils).GetField("IsStartedGuestShow", Any).SetValue(null, true);
            var page = new TillPage();
            try
            {
                // A line rung up while the display is off.
                page.Scan(cola.BarCode);
                using (var host = new Form())
                {
                    var settings = new GuestShowControl { Dock = DockStyle.Fill };
                    host.Controls.Add(settings);
                    host.Show();
                    settings.Reload();
                    Field<CheckBoxX>(settings, "cbxEnable").Checked = true;
                    // Saving the page with 客显 enabled must take effect on the next line without a
                    // restart.
                    Assert.True(settings.Save().Item1);
                    host.Hide();
                }

                page.Scan(chips.BarCode);

                // Exactly one entry: chips' price as "8.00". Cola's scan and the settings save
                // added nothing.
                Assert.Equal(new[] { Tuple.Create(CustomerDisplayType.Price, "8.00") }, queue.ToArray());
            }
            finally
            {
                // Clears the key, refreshes GuestShowUtils and drains the queue, so later tests
                // start with an empty queue.
                _db.SetConfig("guestshowEnable", null);
                GuestShowUtils.RefreshInstance();
                while (queue.TryDequeue(out _)) { }
            }
        }

        [Fact]
        public void UpgradeKeepsAPackageThatPassesItsChecksumAndLeavesNoneThatFailsIt()
        {
            // Where Download is expected to leave a kept package, under the application's base
            // directory.
            string upgrade = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MqttMsgDealUtils.UpgradeDir);
            // The 升级 tile's check, then its download of the package held (3 bytes, "abc") with this checksum.
            Func<string, string, bool> kept = (name, checkNum) =>
            {
                using (var standIn = new StandIn("Upgrade/pos.version.json", string.Format("[{{\"id\":\"1\",\"terminalType\":\"{0}\",\"versionNum\":\"99.0.0.0\",\"url\":\"{1}\",\"length\":3,\"checkNum\":\"{2}\"}}]", MqttClientUtils.ClientType, name, checkNum)))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(standIn.Folder, "files"));
                    // The package body is always the same 3 bytes; only the checksum given to the
                    // version entry changes between the two calls.
                    System.IO.File.WriteAllText(System.IO.Path.Combine(standIn.Folder, "files", name), "abc");
                    typeof(MqttMsgDealUtils).GetMethod("Download", Any).Invoke(null, new object[] { MqttMsgDealUtils.GetVersionObject() });
                    // Kept means the package ended up in the upgrade directory.
                    return System.IO.File.Exists(System.IO.Path.Combine(upgrade, name));
                }
            };
            try
            {
                Assert.True(kept("good.zip", "900150983cd24fb0d6963f7d28e17f72"));
                // The second checksum is one the test expects Download to reject, so no bad.zip
                // may remain.
                Assert.False(kept("bad.zip", "00000000000000000000000000000000"));
            }
            finally
            {
                // File.Delete does nothing for a missing file, so cleanup runs whichever asserts
                // passed.
                System.IO.File.Delete(System.IO.Path.Combine(upgrade, "good.zip"));
                System.IO.File.Delete(System.IO.Path.Combine(upgrade, "bad.zip"));
            }
        }
    }
}
