/*
 * Runs the barcode-scale assistant's UI against the core database. A RegisterForm login rejects a
 * wrong password and accepts the right one. The DefaultTemplate window then opens on the scale
 * list and switches to the inventory-check panel when its 盘点机 tile is pressed. A second test
 * uploads one product to a 佰伦斯 scale and reads the bytes a DeviceListener received.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PELLABEX.BarcodeScale.Utils;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Entity;
using PELLABEX.Template.Assistant;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Devices;
using Xunit;

namespace PELLABEX.Tests.BarcodeScaleApp
{
    /// <summary>
    /// The assistant behind its licence: a cashier signs in on its login, its own window opens on the
    /// barcode scales and its 盘点机 tile on the inventory-check machine; a 佰伦斯 scale takes its goods.
    /// </summary>
    [Collection("Core database")]
    public class AssistantJobsTests
    {
        public AssistantJobsTests(CoreDatabase db)
        {
            db.Use();
        }

        /// <summary>
        /// Fills the worker-number and password boxes, found by name anywhere in the login's
        /// control tree. It then calls the private Login method as the login button would.
        /// </summary>
        private static void Signin(Control login, string no, string passwd)
        {
            login.Controls.Find("txtWorkerNo", true).Single().Text = no;
            login.Controls.Find("txtPasswd", true).Single().Text = passwd;
            typeof(LoginControl).GetMethod("Login", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, null);
        }

        [Fact]
        public void A_cashier_signs_in_and_the_assistants_window_opens_the_scales_and_the_inventory_check_machine()
        {
            var device = DeviceUtils.Instance;
            // The Authc carries this machine's name, disk and CPU identifiers from DeviceUtils.
            // The app runs offline with no worker signed in, and pos_worker is reset to hold only
            // this one worker.
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "9001", PosNo = "01", CompterName = device.ComputerName, DiskSerialNumber = device.DiskID, CpuSerialNumber = device.CpuID };
            Global.Instance.Online = false;
            Global.Instance.Worker = null;
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_worker");
                db.Insert(new Worker { Id = "1001", No = "1001", Name = "收银员张三", DeleteFlag = 1, PosLoginFlag = 1, Passwd = "$2a$11$2N.dtsnQbFKllzz8rTZm0eyXuK0nyFyqG0KOvGj7cKUjLe/lzEALG" });
            }
            using (var register = new global::BarcodeScale.RegisterForm())
            {
                register.Show();
                var login = register.Controls.OfType<LoginControl>().Single();
                Signin(login, "1001", "654321");
                // A wrong password leaves no worker signed in.
                Assert.Null(Global.Instance.Worker);
                Signin(login, "1001", "123456");
                Assert.Equal(DialogResult.OK, register.DialogResult);
                Assert.Equal("1001", Global.Instance.Worker.No);
            }
            using (var window = new global::BarcodeScale.DefaultTemplate())
            {
                window.Show();
                // Lets the window finish loading before its panels and the worker's permissions
                // are checked.
                Application.DoEvents();
                Assert.NotNull(Global.Instance.Worker.Permission);
                var container = window.Controls.OfType<DoubleBufferPanelX>().Single();
                Assert.True(container.Controls.OfType<BarcodeScaleListParameter>().Single().Visible);
                var tile = window.Controls.OfType<ItemPanel>().Single().Items.Cast<BaseItem>().Single(x => x.Text == "盘点机");
                // The tile's handler is private; it is called with the tile as sender and a null
                // event argument.
                typeof(global::BarcodeScale.DefaultTemplate).GetMethod("OnMainItemMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { tile, null });
                Assert.True(container.Controls.OfType<InventoryCheckParameter>().Single().Visible);
            }
        }

        [Fact]
        public void A_bolunsi_scale_takes_goods_without_a_scale_code()
        {
            // The 佰伦斯 scale takes its PLU groups on port 3001 of its address; an empty scale code is sent as 0.
            using (var scale = new DeviceListener(3001))
            {
                var item = new BarcodeScaleItem { Id = "sc3", Name = "称3", BrandName = "佰伦斯系列", IpAddress = "127.0.0.1" };
                var products = new List<BarcodeScaleItemProduct>
                {
                    new BarcodeScaleItemProduct { Id = "r1", ScaleItemId = "sc3", ProductId = "p1", BarCode = "10001", Name = "苹果", SteelyardCode = "", TransPrice = 12.5m, WeightWay = 1 },
                };

                // TransPrice 12.5 is expected at byte offset 78 of what the listener received, as
                // the Int32 1250.
                Assert.True(BarcodeScaleUtils.DoUpload(item, true, false, products, null));

                Assert.Contains("苹果", scale.WaitForText("苹果"));
                Assert.Equal(1250, System.BitConverter.ToInt32(scale.Bytes, 78));
            }
        }
    }
}
