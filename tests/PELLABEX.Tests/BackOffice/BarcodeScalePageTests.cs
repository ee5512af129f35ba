using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.EventsManager;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.BackOffice
{
    /// <summary>条码秤配置: its back arrow, and the sync window of an upload started as the window is handed to its overlay, with its close box.</summary>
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
            var back = (Control)Field(Field(page, "controlBox"), "lblBack");

            typeof(TouchLabelX).GetMethod("OnTouchClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(back, new object[] { EventArgs.Empty });

            Assert.NotNull(BackOfficeEntryTests.Shown<BarcodeScaleListParameter>(page));
        }

        [Fact]
        public void TheSyncWindowShowsTheMessagesSentBeforeItIsShown()
        {
            using (var window = new BarcodeSyncInfoForm(null))
            {
                MsgEvent.Send("barcodescale_status:notify", "<S1>开始下传");
                window.Show();
                MsgEvent.Send("barcodescale_status:notify", "传秤结束");
                Application.DoEvents();

                Assert.Equal(new[] { "<S1>开始下传", "传秤结束" }, ((ListBox)Field(window, "listInfo")).Items.Cast<string>().ToArray());
                window.AutoClose();
            }
        }

        [Fact]
        public void TheSyncWindowsCloseBoxIsDrawn()
        {
            using (var window = new BarcodeSyncInfoForm(null))
            using (var bitmap = new Bitmap(66, 66))
            {
                ((Control)Field(Field(window, "newTopControl1"), "lblClose")).DrawToBitmap(bitmap, new Rectangle(0, 0, 66, 66));

                Assert.Contains(Enumerable.Range(0, 66 * 66).Select(i => bitmap.GetPixel(i % 66, i / 66)), c => c.R > 200 && c.G > 200 && c.B > 200);
            }
        }
    }
}
