/*
 * Pays a sale with a Douyin coupon on the pay screen and checks it settles only after StandIn.Paid
 * records the trade, then that the used code offers no certificates when searched again. The
 * constructor selects the core database, sets Authc and store, turns Online on and puts a pay mode
 * 16 in place before reloading the pay mode cache; Dispose puts Online back. Settle drives the
 * waiting-pays form while a timer closes alerts, and Child, which Server5Tests also uses, reaches
 * the dialog hosted by the newest TransparentForm overlay.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Core;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Bill;
using PELLABEX.Template.Forms;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Pay;
using Xunit;

namespace PELLABEX.Tests.Server
{
    /// <summary>
    /// Outside payments at the till against the OpenAPI stand-in: a Douyin coupon taken as a pay
    /// settles the sale only once the coupon's platform took it (a test's own call), and is not
    /// offered again.
    /// </summary>
    [Collection("Core database")]
    public class Server3Tests : IDisposable
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Read when the test object is built, before the constructor sets Online to true.
        /// </summary>
        private readonly bool _wasOnline = Global.Instance.Online;

        public Server3Tests(CoreDatabase db)
        {
            db.Use();
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "9001", StoreNo = "0001", PosNo = "01" };
            Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "一号店" };
            Global.Instance.Online = true;
            using (var dbc = Global.Instance.OpenDataBase)
            {
                // Deleted first so reruns on the shared database leave exactly one pay mode 16.
                dbc.Execute("delete from pos_pay_mode where no = '16'");
                dbc.Insert(new PayMode { Id = "pm16", No = "16", Name = "抖音券", IncomeFlag = 0, PointFlag = 0, FrontFlag = 1 });
            }
            DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, true);
        }

        public void Dispose()
        {
            Global.Instance.Online = _wasOnline;
        }

        /// <summary>结账 on the pay screen's waiting pays (WaitDealPayForm); true when the sale was settled.</summary>
        internal static bool Settle(OrderObject order)
        {
            // settled is set by the accept event, failed by any DialogForm2 alert the timer finds;
            // the pump stops at whichever comes first.
            bool settled = false, failed = false;
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                var alert = Application.OpenForms.OfType<PELLABEX.Component.DialogForm2>().FirstOrDefault();
                // Any alert counts as failure and is closed, so the pay form is not left waiting
                // on it.
                failed |= alert != null;
                alert?.Close();
            };
            closer.Start();
            using (var form = new WaitDealPayForm(false))
            {
                form.AcceptButtonClick += (s, e) => settled = true;
                form.BindUi(order);
                form.Show();
                ScanPayTests.Pump(() => settled || failed);
            }
            // Stopped so it does not close dialogs of later tests.
            closer.Stop();
            return settled;
        }

        /// <summary>The dialog riding on the newest overlay, shown as the overlay's activation shows it (a window manager may activate it only after the test answered it).</summary>
        internal static T Child<T>()
        {
            // The last TransparentForm in OpenForms is taken as the newest overlay.
            var overlay = Application.OpenForms.OfType<TransparentForm>().Last();
            typeof(Form).GetMethod("OnActivated", Hidden).Invoke(overlay, new object[] { EventArgs.Empty });
            // The hosted dialog is read from the overlay's private _form field.
            return (T)typeof(TransparentForm).GetField("_form", Hidden).GetValue(overlay);
        }

        [Fact]
        public void ADouyinCouponSettlesTheSaleOnlyAfterItsPlatformTookIt()
        {
            using (var standIn = new StandIn("Douyin/douyin.coupon.json", "[{\"id\":1701,\"code\":\"DY0001\",\"coupon\":{\"id\":1701,\"couponNo\":\"DY0001\",\"couponName\":\"抖音10元代金券\",\"name\":\"抖音10元代金券\",\"discountType\":1,\"discountValue\":10},\"certificates\":[{\"couponId\":1701,\"certificateId\":170101}]}]"))
            {
                var order = CoreDatabase.NewOrder();
                CoreDatabase.Line(order, "g1", 30m, 1);
                OrderUtils.Calculate(order);
                var screen = new PayMainControl { Dock = DockStyle.Fill };
                using (var till = new Form())
                using (var host = new Form { Width = 900, Height = 700, Owner = till })
                {
                    host.Controls.Add(screen);
                    till.Show();
                    host.Show();
                    screen.RefreshUi(order, null);
                    // 其他 → 抖音券: the code typed, then its certificate confirmed in the list.
                    screen.AddPay(OrderUtils.GetPayMode("16"));
                    var search = Child<SearchDouyinForm>();
                    ((TextBox)typeof(SearchDouyinForm).GetField("txtCode", Hidden).GetValue(search)).Text = "DY0001";
                    typeof(SearchDouyinForm).GetMethod("OnOkClick", Hidden).Invoke(search, null);
                    typeof(SelectDouyinCouponForm).GetMethod("OnConfrimTouchClick", Hidden).Invoke(Child<SelectDouyinCouponForm>(), new object[] { null, null });
                }
                // The coupon pay is the sale's only pay of mode 16.
                var pay = order.Pays.Single(x => x.No == "16");

                // Before the platform records the trade, settling fails and the pay's status stays
                // 0.
                Assert.False(Settle(order));
                Assert.Equal(0, pay.Status);
                // Paid is given the sale's trade number as JSON.
                standIn.Paid("{\"tradeNo\":\"" + order.TradeNo + "\"}");
                Assert.True(Settle(order));
                // Once settled, the same pay object reads status 1.
                Assert.Equal(1, pay.Status);
                Assert.Equal("DY0001", pay.CouponNo);
                // Taken, the code is searched again: no certificates are offered (未查询到可用的抖音券).
                Func<int> offered = () => Application.OpenForms.OfType<TransparentForm>().Count(x => typeof(TransparentForm).GetField("_form", Hidden).GetValue(x) is SelectDouyinCouponForm);
                int before = offered();
                using (var search = new SearchDouyinForm())
                {
                    search.Show();
                    ((TextBox)typeof(SearchDouyinForm).GetField("txtCode", Hidden).GetValue(search)).Text = "DY0001";
                    typeof(SearchDouyinForm).GetMethod("OnOkClick", Hidden).Invoke(search, null);
                    // An unchanged count means the second search opened no selection list.
                    Assert.Equal(before, offered());
                }
            }
        }
    }
}
