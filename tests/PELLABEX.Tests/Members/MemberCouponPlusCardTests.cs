using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.CardOperateApi;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Bill;
using PELLABEX.Template.Business;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Members
{
    /// <summary>
    /// A coupon ticked on the pay screen's member column, a PLUS membership bought and a member
    /// card wiped (抹卡) on the M1 reader, through the till's own screens.
    /// </summary>
    [Collection("Core database")]
    public class MemberCouponPlusCardTests
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        public MemberCouponPlusCardTests(CoreDatabase db)
        {
            db.Use();
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "9001", PosNo = "01" };
            Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "一号店" };
        }

        [Fact]
        public void ACouponTickedOnThePayScreenIsAppliedToTheOrderAndUntickedTakenOff()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_pay_mode where no = @0", "07");
                db.Insert(new PayMode { Id = "pm07", No = "07", Name = "电子券", IncomeFlag = 0, PointFlag = 0, FrontFlag = 1 });
            }
            OrderUtils.GetPayMode("07", true);
            var order = CoreDatabase.NewOrder();
            CoreDatabase.Line(order, "t-member-coupon-1", 8.00m, 1);
            OrderUtils.Calculate(order);
            using (var form = new PayForm())
            {
                typeof(PayForm).GetField("_orderObject", Hidden).SetValue(form, order);
                var pay = (PayMainControl)typeof(PayForm).GetField("payMainControl1", Hidden).GetValue(form);
                var member = (PayMemberControl)typeof(PayForm).GetField("payMemberControl1", Hidden).GetValue(form);
                form.Show();
                pay.RefreshUi(order, null);
                // The member's one coupon on the column's panel, whose other tiles stay empty.
                var panel = member.couponPanel;
                panel.BindDataSource(new List<ElecCoupon> { new ElecCoupon { CouponId = "cp1", CouponNo = "E0001", Name = "满减券", DiscountType = 1, DiscountValue = 5m, Selected = true } }, 1, true);
                var tile = panel.Controls.OfType<ElecCouponControl>().First(x => x._coupon != null);
                var click = typeof(PayMemberControl).GetMethod("OnElecCouponTouchClick", Hidden);

                click.Invoke(member, new object[] { tile, EventArgs.Empty });

                var line = Assert.Single(order.Pays);
                Assert.Equal("07", line.No);
                Assert.Equal("E0001", line.CouponNo);
                Assert.Equal(5m, line.PaidAmount);
                // Charged off with the order's other waiting pays when it is settled.
                Assert.Equal(0, line.Status);

                tile._coupon.Selected = false;
                click.Invoke(member, new object[] { tile, EventArgs.Empty });

                Assert.Empty(order.Pays);

                // The coupons loaded again (another member's, or the same member's anew): the card
                // the cashier sees and taps in the first spot is the new one.
                panel.BindDataSource(new List<ElecCoupon> { new ElecCoupon { CouponId = "cp2", CouponNo = "E0002", Name = "满减券", DiscountType = 1, DiscountValue = 3m, Selected = true } }, 1, true);
                click.Invoke(member, new object[] { (ElecCouponControl)panel.GetChildAtPoint(new System.Drawing.Point(5, 15)), EventArgs.Empty });

                Assert.Equal("E0002", Assert.Single(order.Pays).CouponNo);
            }
        }

        [Fact]
        public void APlusMembershipBoughtIsListedInThePlusPayFlow()
        {
            using (new StandIn("Member/member.json", "[{\"id\":\"m7\",\"name\":\"钱七\",\"mobile\":\"13900000007\",\"cardList\":[{\"cardNo\":\"C7\",\"status\":1}],\"defaultCard\":{\"cardNo\":\"C7\",\"status\":1}}]"))
            using (var form = new BuyPlusMemberForm())
            {
                bool wasOnline = Global.Instance.Online;
                Global.Instance.Online = true;
                try
                {
                    form.RefreshUi(MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.Auto, "13900000007").Item3);
                    ((TextBox)typeof(BuyPlusMemberForm).GetField("txtMonths", Hidden).GetValue(form)).Text = "12";
                    ((TextBox)typeof(BuyPlusMemberForm).GetField("txtAmount", Hidden).GetValue(form)).Text = "99";
                    // Paid by bank card: cash would be taken on the PLUS cash pay screen first.
                    typeof(MemberDialogForm).GetField("_payMode", Hidden).SetValue(form, new PayMode { No = "02", Name = "银行卡" });
                    typeof(BuyPlusMemberForm).GetMethod("OnOkClick", Hidden).Invoke(form, null);

                    var flow = PlusMemberRechargeOrderUtils.Instance.PayFlowRechargePlus(null, null, null, null, null, 20, 1);
                    Assert.Equal(1, flow.Item4.TotalCount);
                    // The member, found again, is PLUS to the term's end (the badge's check).
                    Assert.True(OrderUtils.Instance.CheckPlusMemberDate(MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.Auto, "13900000007").Item3, DateTime.Now.AddMonths(12)));
                }
                finally
                {
                    Global.Instance.Online = wasOnline;
                }
            }
        }

        [Fact]
        public void ThePressedWipeKeyEmptiesTheCardOnTheReader()
        {
            // A member card written with the store's keys on the reader at COM1, the reader the
            // till takes when none is set up.
            string card = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ports", "M1CARD-COM1");
            Directory.CreateDirectory(Path.GetDirectoryName(card));
            File.WriteAllBytes(card, new byte[0]);
            Global.Instance.card_key_a = Encoding.UTF8.GetBytes("a1b2c3");
            Global.Instance.card_key_b = Encoding.UTF8.GetBytes("3c2b1a");
            Global.Instance.Worker.Permission = PermissionUtils.PermissionDic.Values.Select(x => x.Code).Where(x => x != null).ToList();
            var reader = MHCardOperateApi.Instance(MHCardOperateApi.TransPort2MH("COM1"));
            try
            {
                Assert.True(reader.WriteCard("88001234567890123", "880001").Item1);
                using (var host = new Form())
                {
                    var page = new VipMenuItem { Dock = DockStyle.Fill };
                    host.Controls.Add(page);
                    host.Show();

                    page.OnVipInfoButtonClick(null, "抹卡");
                }

                Assert.False(reader.ReadCardNo().Item1);
            }
            finally
            {
                File.Delete(card);
            }
        }
    }
}
