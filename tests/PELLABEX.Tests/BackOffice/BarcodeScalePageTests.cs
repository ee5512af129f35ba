/*
 * Checks pages of the barcode-scale settings through their private fields and handlers: the back
 * arrow, promotion pricing of scale goods, the sync window's message list, and the drawing of two
 * icons. The constructor switches the shared database to its default data and signs in a till of
 * store 9001. Field reads any private instance field, and Drawn renders a control off screen and
 * returns the pixels of an area of it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using DevComponents.DotNetBar.Metro;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.BackOffice
{
    /// <summary>条码秤配置: its back arrow, and the sync window of an upload started as the window is handed to its overlay, with its close box, and the list's 手动添加 tile.</summary>
    [Collection("Core database")]
    public class BarcodeScalePageTests
    {
        public BarcodeScalePageTests(CoreDatabase db)
        {
            db.Use();
            Global.Instance.Authc = new Authc { Id = "a1", TenantId = "880001", StoreId = "9001", StoreNo = "0001", PosNo = "01" };
        }

        private static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        [Fact]
        public void TheBackArrowOfTheScalePageReturnsToTheListOfScales()
        {
            var page = BackOfficeEntryTests.Hosted(new BarcodeScaleParameter());
            // lblBack sits inside the page's private controlBox, so the two field reads are
            // chained.
            var back = (Control)Field(Field(page, "controlBox"), "lblBack");

            // The method is looked up on TouchLabelX, where OnTouchClick is declared, and invoked
            // on the back label.
            typeof(TouchLabelX).GetMethod("OnTouchClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(back, new object[] { EventArgs.Empty });

            Assert.NotNull(BackOfficeEntryTests.Shown<BarcodeScaleListParameter>(page));
        }

        [Fact]
        public void AScaleGoodInTwoPromotionsGetsTheLowerPriceWhenTheHigherComesLater()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                foreach (var discount in new[] { 80, 90 })
                {
                    // Two promotions covering every date and the whole day, with discounts 80 and
                    // then 90 on the same spec, inserted in that order.
                    db.Insert(new PromotionTicket { Id = "bsp" + discount, Type = "p_d_s_zjzk", StartDate = "2000-01-01", EndDate = "2099-12-31", StartTime = "00:00:00", EndTime = "23:59:59", DayType = "N" });
                    db.Insert(new PromotionProduct { Id = "bsp" + discount, PromotionId = "bsp" + discount, SpecId = "bsp-s", Discount = discount });
                }
            }
            try
            {
                // The promotion cache is reloaded so the pricing method sees both rows; the
                // finally block reloads it again after deleting them.
                DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.PromotionEntity, true);
                var goods = new System.Collections.Generic.List<ProductExt> { new ProductExt { SpecId = "bsp-s", SalePrice = 10m } };
                // CalculatePromotionProducts is private and is called with the goods list and the
                // store id of the signed-in till.
                var priced = (System.Collections.Generic.List<ProductExt>)typeof(BarcodeScaleParameter).GetMethod("CalculatePromotionProducts", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(new BarcodeScaleParameter(), new object[] { goods, Global.Instance.Authc.StoreId });

                // 8折 and then 9折 of 10.00: the scale gets 8.00.
                Assert.Equal(8m, Assert.Single(priced).SpecialPrice);
            }
            finally
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_promotion_ticket where id like 'bsp%'");
                    db.Execute("delete from pos_promotion_product where id like 'bsp%'");
                }
                DataCacheManager.GetCacheList<PromotionEntity>(DataCacheEnum.PromotionEntity, true);
            }
        }

        [Fact]
        public void TheSyncWindowShowsTheMessagesSentBeforeItIsShown()
        {
            using (var window = new BarcodeSyncInfoForm(null))
            {
                // This message is sent before Show, so the window has to collect messages from the
                // moment it is built.
                MsgEvent.Send("barcodescale_status:notify", "<S1>开始下传");
                window.Show();
                MsgEvent.Send("barcodescale_status:notify", "传秤结束");
                // DoEvents lets anything the window queued reach the list before it is read.
                Application.DoEvents();

                Assert.Equal(new[] { "<S1>开始下传", "传秤结束" }, ((ListBox)Field(window, "listInfo")).Items.Cast<string>().ToArray());
                window.AutoClose();
            }
        }

        /// <summary>The pixels of a control as it draws itself, within an area of it.</summary>
        private static Color[] Drawn(Control control, Func<Rectangle> area)
        {
            // The bitmap matches the whole control; the area is a function and is only worked out
            // after the control has drawn itself.
            using (var bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
                Rectangle r = area();
                // Pixels are taken row by row: index i maps to x = i % width and y = i / width
                // within the area, so in a 66 by 66 area i = 67 is the pixel at (1, 1).
                return Enumerable.Range(0, r.Width * r.Height).Select(i => bitmap.GetPixel(r.X + i % r.Width, r.Y + i / r.Width)).ToArray();
            }
        }

        [Fact]
        public void TheSyncWindowsCloseBoxAndTheListsAddTileAreDrawn()
        {
            using (var window = new BarcodeSyncInfoForm(null))
            {
                // The close box passes when any pixel of its top-left 66 by 66 square is near
                // white, with all three channels above 200.
                Assert.Contains(Drawn((Control)Field(Field(window, "newTopControl1"), "lblClose"), () => new Rectangle(0, 0, 66, 66)), c => c.R > 200 && c.G > 200 && c.B > 200);
            }
            // 手动添加's Material symbol (dim grey), above the tile's title
            var list = BackOfficeEntryTests.Hosted(new BarcodeScaleListParameter());
            var tile = (MetroTileItem)Field(list, "addBarcodeScale");
            // Only the upper half of the tile's bounds inside operatePanel is sampled, so the
            // title below can't pass the check; any pixel with red below 120 does.
            Assert.Contains(Drawn((Control)Field(list, "operatePanel"), () => new Rectangle(tile.Bounds.X, tile.Bounds.Y, tile.Bounds.Width, tile.Bounds.Height / 2)), c => c.R < 120);
        }
    }
}
