using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Job;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Server
{
    /// <summary>
    /// The store's own bookkeeping in the OpenAPI stand-in, through the till's own code: a member
    /// card password changed only with the right old one, a new member without a number, a used
    /// Douyin coupon, the per-good deposit sums, the stock amounts after a sale, a stock query by
    /// goods and the online shop's goods of a category named by its path.
    /// </summary>
    [Collection("Core database")]
    public class Server4Tests : IDisposable
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly bool _wasOnline = Global.Instance.Online;

        public Server4Tests(CoreDatabase db)
        {
            db.Use();
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "9001", StoreNo = "0001", PosNo = "01" };
            Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "一号店" };
            Global.Instance.Worker = new Worker { Id = "w1", No = "1001", Name = "张三" };
            Global.Instance.Online = true;
        }

        public void Dispose()
        {
            Global.Instance.Online = _wasOnline;
        }

        private static Member Member(string mobile)
        {
            return MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, mobile).Item3;
        }

        private static void Set(object owner, string field, string text)
        {
            ((Control)owner.GetType().GetField(field, Hidden).GetValue(owner)).Text = text;
        }

        [Fact]
        public void AWrongOldMemberPasswordIsRefusedAndTheRightOneChangesIt()
        {
            using (new StandIn("MemberServer_Member/member.json", "[{\"id\":\"m5\",\"mobile\":\"13900000005\",\"password\":\"" + DesUtils.EncryptString("123456") + "\",\"cardList\":[{\"cardNo\":\"C5\"}],\"defaultCard\":{\"cardNo\":\"C5\"}}]"))
            using (var form = new VipEditPwdForm())
            {
                // 会员 → 修改密码: the old password, the new one twice, 确定.
                Action<string> change = old =>
                {
                    form.RefreshUi(Member("13900000005"));
                    Set(form, "txtOldPwd", old);
                    Set(form, "txtNewPwd", "654321");
                    Set(form, "txtConfirmPwd", "654321");
                    typeof(VipEditPwdForm).GetMethod("OnOkClick", Hidden).Invoke(form, null);
                };
                change("999999");
                string afterWrong = Member("13900000005").Password;
                change("123456");

                Assert.Equal(DesUtils.EncryptString("123456"), afterWrong);
                Assert.Equal(DesUtils.EncryptString("654321"), Member("13900000005").Password);
            }
        }

        [Fact]
        public void ANewMemberOpenedWithoutANumberGetsOneAndItsLevelsName()
        {
            using (new StandIn("MemberServer_Level/member.level.json", "[{\"id\":\"lv2\",\"no\":\"02\",\"name\":\"金卡会员\"}]"))
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_member_card_type");
                    db.Execute("delete from pos_member_level");
                    db.Insert(new MemberCardType { Id = "ct1", No = "01", Name = "普通卡", IsStoredValue = 1 });
                    db.Insert(new MemberLevel { Id = "lv2", No = "02", Name = "金卡会员" });
                }
                DataCacheManager.GetCacheList<MemberCardType>(DataCacheEnum.MEMBER_CARD_TYPE, true);
                DataCacheManager.GetCacheList<MemberLevel>(DataCacheEnum.MEMBER_LEVEL, true);
                var closer = new Timer { Interval = 200 };
                closer.Tick += (s, e) => Application.OpenForms.OfType<Form>().FirstOrDefault(x => x.Modal)?.Close();
                closer.Start();
                using (var host = new Form { Width = 1000, Height = 700 })
                {
                    // 新增会员: mobile, name and password typed, 会员编号 left empty, 开户.
                    var page = new VipNewParameter { Dock = DockStyle.Fill };
                    host.Controls.Add(page);
                    host.Show();
                    page.Reload("13900000006");
                    var info = typeof(VipNewParameter).GetField("vipBaseInfoControl1", Hidden).GetValue(page);
                    Set(info, "txtName", "周六");
                    Set(info, "txtPassword", "111111");
                    Set(info, "txtRePassword", "111111");
                    typeof(VipNewParameter).GetMethod("OnButtonSaveTouchClick", Hidden).Invoke(page, new object[] { null, null });
                }
                closer.Stop();

                var member = Member("13900000006");
                Assert.False(string.IsNullOrEmpty(member.No));
                Assert.Equal("金卡会员", member.MemberLevelName);
            }
        }

        [Fact]
        public void AUsedDouyinCouponIsNoLongerFound()
        {
            using (var standIn = new StandIn("Douyin/douyin.coupon.json", "[{\"id\":1701,\"code\":\"DY0001\",\"coupon\":{\"id\":1701,\"couponName\":\"抖音10元代金券\",\"discountValue\":10,\"status\":1},\"certificates\":[{\"couponId\":1701,\"certificateId\":170101}]}]"))
            {
                standIn.Paid("{\"couponId\":\"1701\"}");
                var consumed = DouyinUtils.Instance.DouyinCouponConsume(new ElecCouponCheckExtendParam { OrderNo = "T1", Details = new List<ElecCouponCheckExtendParam.ElecCouponCheckDetailRequest> { new ElecCouponCheckExtendParam.ElecCouponCheckDetailRequest { CouponId = 1701 } } });

                Assert.True(consumed.Item1, consumed.Item3);
                // What 抖音券's search (SearchDouyinForm) reads: no coupon, 未查询到可用的抖音券.
                Assert.Null(DouyinUtils.Instance.DouyinCouponQuery("DY0001").Item4?.Coupon);
            }
        }

        [Fact]
        public void BothDepositSumsListTheGoodDepositedPickedUpAndHeld()
        {
            using (new StandIn("Product/product.json", "[{\"id\":\"p1\",\"name\":\"酸奶\",\"categoryId\":\"c1\"}]", "ProductCategory/product.category.json", "[{\"id\":\"c1\",\"name\":\"乳品\"}]"))
            {
                var line = new DepositOrderItem { ClientOrderId = "o1", ProductId = "p1", ProductName = "酸奶", SpecId = "s1", Quantity = 2 };
                var deposit = new DepositOrder { OrderId = "o1", OrderNo = "D1", StoreId = "9001", MemberId = "m5", MemberName = "周五", Items = new List<DepositOrderItem> { line } };
                Assert.True(DepositOrderUtils.Instance.DepositOrderAdd(deposit).Item1);
                // A part pick-up: 1 of the 2.
                line.Quantity = 1;
                deposit.PickNo = "K1";
                Assert.True(DepositOrderUtils.Instance.DepositOrderReceive(deposit).Item1);

                var sum = DepositOrderUtils.Instance.DepositProductSum("9001", null, null, null, null, null, "2000-01-01", "2099-12-31", 1, 20, null).Item4.ListData.Single();
                var held = DepositOrderUtils.Instance.DepositProductQty("9001", null, null, null, null, null, "2000-01-01", "2099-12-31", 1, 20).Item4.ListData.Single();

                Assert.Equal(new[] { "酸奶", "周五", "乳品", "2", "1" }, new[] { sum.ProductName, sum.Name, sum.CategoryName, sum.DepositQuantity, sum.ReciveQuantity }.Select(x => x.Replace(".0", string.Empty)));
                Assert.Equal(new[] { "酸奶", "1" }, new[] { held.ProductName, held.Cquantity.Replace(".0", string.Empty) });
            }
        }

        [Fact]
        public void AnUploadedSaleLowersTheStocksSaleAmount()
        {
            using (new StandIn("Stock/stock.record.json", "[{\"id\":\"s1\",\"storeId\":\"9001\",\"productId\":\"p-g1\",\"specId\":\"g1\",\"quantity\":53,\"amount\":143.1,\"saleAmount\":238.5}]"))
            {
                var order = CoreDatabase.NewOrder();
                order.StoreId = "9001";
                CoreDatabase.Line(order, "g1", 5m, 3);
                OrderUtils.Calculate(order);
                CoreDatabase.Cash(order, 15m);
                Assert.True(OrderUtils.Instance.OrderObjectFinished(order, false).Item1);
                LowerLevelUploadJob.UploadOrders();

                // 库存查询: the good's row.
                var row = (JObject)StockUtils.Instance.StockSummaryProduct<dynamic>(string.Empty, string.Empty, null, null, string.Empty, string.Empty, 0, 0, string.Empty, string.Empty, 1, 20, "9001").Item4.ListData.Single();
                Assert.Equal(new[] { 50m, 225m, 135m }, new[] { (decimal)row["quantity"], (decimal)row["saleAmount"], (decimal)row["costAmount"] });
            }
        }

        [Fact]
        public void AStockQueryByGoodsAnswersEachGoodsOwnRow()
        {
            using (new StandIn("Stock/stock.record.json", "[{\"id\":\"s1\",\"storeId\":\"9001\",\"productId\":30001,\"specId\":1,\"quantity\":50},{\"id\":\"s3\",\"storeId\":\"9001\",\"productId\":30003,\"specId\":3,\"quantity\":20}]"))
            {
                // As 快速盘点 asks for one good's stock: its id, a page of one.
                var rows = StockUtils.Instance.StockSummaryProductQuantity<dynamic>(null, null, null, null, null, null, 0, 0, null, null, 1, 1, "9001", new List<long> { 30003 }).Item4.ListData;

                Assert.Equal(new[] { 20m }, rows.Select(x => (decimal)((JObject)x)["quantity"]));
            }
        }

        [Fact]
        public void TheOnlineShopsGoodsOfACategoryNamedByItsPathAreListed()
        {
            using (new StandIn("Takeout/takeout.product.json", "[{\"id\":1,\"name\":\"纯牛奶\",\"categoryId\":101,\"status\":1},{\"id\":2,\"name\":\"面包\",\"categoryId\":102,\"status\":1}]"))
            {
                // The 网店商品 refresh names the category by its path.
                var goods = TakeoutProductUtils.Instance.GetAllTakeoutProductLists("0,101,", 1).Item3;

                Assert.Equal(new[] { "纯牛奶" }, goods.Select(x => x.Name));
            }
        }
    }
}
