/*
 * Drives the till's ways into a pay against the shared pay database and its local gateway. OnTill
 * hosts a cashier page with one 10.00 line rung up, and it always closes the pop-ups and unloads
 * the page after the test body. PayScreen opens the pay screen on that page by reflecting on
 * private fields. The tests check that a pay code in the search box starts a scan pay and that a
 * re-query books a pay the gateway reports paid. They also check that a loaded member reaches the
 * small-change pay, that the 其他 pop-up holds only modes that aren't tiles, and that the terminal
 * page saves the chosen brand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core;
using PELLABEX.Core.Bean;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Bill;
using PELLABEX.Template.Business;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Settings;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Till;
using Xunit;

namespace PELLABEX.Tests.Pay
{
    /// <summary>
    /// The ways into a pay at the till: a pay code in the search box, the member loaded on the
    /// order, the 其他 pop-up and the terminal brand chosen on the terminal settings page.
    /// </summary>
    [Collection("Pay database")]
    public class PayEntryTests
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        private readonly PayDatabase _db;

        public PayEntryTests(PayDatabase db)
        {
            _db = db;
            // xUnit builds this class anew for each test, so every test starts from the fixture's
            // pay modes, store and caches.
            db.Use();
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "9001", StoreNo = "0001", PosNo = "01" };
            Global.Instance.Worker.Permission = new List<string> { PermissionUtils.GetModulePermission(ModuleKeyCode.M561) };
        }

        /// <summary>A till in a window with one line rung up, as the cashier page shows it.</summary>
        private static void OnTill(string id, string barcode, Action<TillPage> act)
        {
            var product = TillPage.AddProduct(id, barcode, 10.00m);
            var page = new TillPage { Dock = DockStyle.Fill };
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                host.Controls.Add(page);
                host.Show();
                // Rings up the product so the order has its single line before the test body runs.
                page.Scan(product.BarCode);
                try
                {
                    act(page);
                }
                finally
                {
                    // Pop-ups the test opened are disposed even when an assertion fails. Otherwise
                    // they would linger in Application.OpenForms, where later tests pick forms by
                    // type with Last().
                    foreach (var form in Application.OpenForms.OfType<Form>().Where(x => x != host).ToList())
                    {
                        form.Dispose();
                    }
                    page.Unload();
                }
            }
        }

        /// <summary>The pay screen that 结账 opens on the till's order.</summary>
        private static PayMainControl PayScreen(TillPage page)
        {
            page.MenuAction(ModuleKeyCode.M561, "");
            // The 结账 action opens its pay form behind a transparent overlay, and the newest
            // overlay holds that form in its private _form field.
            var overlay = Application.OpenForms.OfType<TransparentFormExt>().Last();
            var payForm = (PayForm)typeof(TransparentFormExt).GetField("_form", Hidden).GetValue(overlay);
            payForm.Show(overlay);
            return (PayMainControl)typeof(PayForm).GetField("payMainControl1", Hidden).GetValue(payForm);
        }

        [Fact]
        public void APayCodeTypedInTheSearchBoxStartsTheScanPayForTheOrder()
        {
            OnTill("pe-1", "6900000000301", page =>
            {
                // An 18-digit code is entered where barcodes go. The test then waits until the
                // order's pay log has a pay number.
                page.Scan("134567890123456789");
                ScanPayTests.Pump(() => ScanPayTests.Log(page.Order.TradeNo)?.PayNo != null);
                var log = ScanPayTests.Log(page.Order.TradeNo);
                Assert.Equal("134567890123456789", log.AuthCode);
                // 05 is the 支付宝 pay mode the fixture inserts. The whole 10.00 is asked for, and
                // the order still has one item, so the code was not taken as a product.
                Assert.Equal("05", log.PayTypeNo);
                Assert.Equal(10.00m, log.PayAmount);
                Assert.Single(page.Order.Items);
            });
        }

        [Fact]
        public void AReQueryThatFindsTheScanPayPaidSaysSoOnTheOrdersPay()
        {
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "pe-5", 7.5m, 1);
            OrderUtils.Calculate(order);
            using (var form = new ScanPayForm())
            {
                form.Show();
                form.BindUi(OnLinePayBusTypeEnum.消费支付, order.TradeNo, "0001_" + order.TradeNo, 7.5m, "134567890123450005", order);
                ScanPayTests.Pump(() => ScanPayTests.Log(order.TradeNo)?.PayNo != null);
                // The cashier gives up waiting; the log says 未收到支付结果.
                form.CloseScanPayForm();
                // Waiting for StatusDesc makes sure the close has reached the log before the log
                // is read.
                ScanPayTests.Pump(() => ScanPayTests.Log(order.TradeNo)?.StatusDesc != null);
            }
            var log = ScanPayTests.Log(order.TradeNo);
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                // Tells the local gateway that the pay with this pay number is paid, so the
                // re-query below finds it paid.
                client.UploadString(_db.Gateway.Url + "test/paid", JsonUtils.Serialize(new { out_trade_no = log.PayNo }));
            }
            // The re-query's Item3 is booked onto the order. AddMPayType returns false here, and
            // the single pay carries the re-query's status text.
            Assert.False(OrderUtils.Instance.AddMPayType(OnLinePayLogUtils.ReQueryPayStatus(log).Item3, order));
            Assert.Equal("查询支付成功", Assert.Single(order.Pays).StatusDesc);
        }

        [Fact]
        public void AMemberLoadedAtTheTillPaysBySmallChangeWithoutAStoredValuePayFirst()
        {
            Global.Instance.Online = true;
            OnTill("pe-2", "6900000000318", page =>
            {
                var card = new MemberCard { Id = "c1", MemberId = "m1", CardNo = "C0001", CardFaceNo = "F0001" };
                var member = new Member { Id = "m1", Name = "会员甲", Mobile = "13800000001", SmallChangeAmount = 3.5m, CardList = new List<MemberCard> { card } };
                // LoadVip is private on CashierMenuBase. It is invoked with the member and one
                // card, and the card's CardNo ends up as the order's member number.
                typeof(CashierMenuBase).GetMethod("LoadVip", Hidden).Invoke(page, new object[] { member, null, OrderItemJoinType.扫描条码, 0m, 0 });
                Assert.Equal("C0001", page.Order.MemberNo);

                // Pay mode 11 is 会员零钱. Picking it opens the small-change form behind another
                // transparent overlay.
                PayScreen(page).AddPay(OrderUtils.GetPayMode("11"));
                var overlay = Application.OpenForms.OfType<TransparentForm>().Last();
                var form = Assert.IsType<MemberSmallChangePayForm>(typeof(TransparentForm).GetField("_form", Hidden).GetValue(overlay));
                // The form shows the member's 3.5 small change as the amount, which is less than
                // the 10.00 order, and no 储值卡 pay was added first.
                Assert.Equal("3.50", ((Label)typeof(MemberSmallChangePayForm).GetField("lblPayAmount", Hidden).GetValue(form)).Text);
            });
        }

        [Fact]
        public void TheOtherPopUpListsThePayModesBeyondTheTiles()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Ten extra front pay modes, numbered 20 to 29 with a matching OrderNo, give the
                // pay screen enough modes that some end up in the pop-up.
                for (int no = 20; no < 30; no++)
                {
                    db.Insert(new PayMode { Id = "pe" + no, No = no.ToString(), Name = "支付" + no, OrderNo = no, IncomeFlag = 1, FrontFlag = 1 });
                }
            }
            DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, true);
            try
            {
                OnTill("pe-3", "6900000000325", page =>
                {
                    var screen = PayScreen(page);
                    // A pay mode numbered -99 is passed to AddPay to bring up the 其他 pop-up. Its
                    // list is then compared with the tiles' tags.
                    screen.AddPay(new PayMode { No = "-99" });
                    var tiles = screen.itemPanel1.Items.OfType<DevComponents.DotNetBar.BaseItem>().Select(x => x.Tag as string).ToList();
                    var others = ((List<PayMode>)typeof(OtherPayControl).GetField("_dataSource", Hidden).GetValue(screen._otherPayControl)).Select(x => x.No).ToList();
                    Assert.Contains("29", others);
                    // 29, the last by order, must be in the pop-up, and no pay number may be both
                    // a tile and a pop-up entry.
                    Assert.Empty(others.Intersect(tiles));
                });
            }
            finally
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // The extra modes live in a database shared by every test in the collection.
                    // They are therefore deleted, and the cache read again, even if the test
                    // fails.
                    db.Execute("delete from pos_pay_mode where id like 'pe%'");
                }
                DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, true);
            }
        }

        [Fact]
        public void TheTerminalPageStoresEachBrandChangeAsTheBrandThePayScreenOpens()
        {
            var page = new TeminaControl();
            using (var host = new Form())
            {
                host.Controls.Add(page);
                host.Show();
                page.Reload();
                var brand = (ComboBox)typeof(TeminaControl).GetField("cmbTerminalBrand", Hidden).GetValue(page);
                ((CheckBox)typeof(TeminaControl).GetField("cbxEnable", Hidden).GetValue(page)).Checked = true;
                // Two brands are saved in turn, so the second save shows that a change overwrites
                // the first in the TeminalDeviceParameter setting.
                foreach (var saved in new[] { TeminaBrandEnum.卡仁公司, TeminaBrandEnum.日日顺盛 })
                {
                    brand.SelectedIndex = brand.FindStringExact(saved.Name());
                    Assert.True(page.Save().Item1);
                    Assert.Equal(saved, JsonUtils.Deserialize<TerminalParam>(Global.Instance.GlobalConfigStringValue("TeminalDeviceParameter")).Name);
                }
            }
        }
    }
}
