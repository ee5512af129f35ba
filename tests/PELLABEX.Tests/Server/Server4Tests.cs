using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Report.Sales;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.BackOffice;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Server
{
    /// <summary>
    /// The store's own bookkeeping in the OpenAPI stand-in, through the till's own code: a member
    /// card password changed only with the right old one, a new member without a number and
    /// 寄存报表's per-good deposit sums.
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
        public void BothDepositSumTabsListTheGoodDepositedPickedUpAndHeld()
        {
            using (new StandIn("Product/product.json", "[{\"id\":\"p1\",\"name\":\"酸奶\",\"categoryId\":\"c1\"}]", "ProductCategory/product.category.json", "[{\"id\":\"c1\",\"name\":\"乳品\"}]"))
            using (var host = new Form { Width = 1366, Height = 768 })
            {
                var line = new DepositOrderItem { ClientOrderId = "o1", ProductId = "p1", ProductName = "酸奶", SpecId = "s1", Quantity = 2 };
                var deposit = new DepositOrder { OrderId = "o1", OrderNo = "D1", StoreId = "9001", MemberId = "m5", MemberName = "周五", Items = new List<DepositOrderItem> { line } };
                Assert.True(DepositOrderUtils.Instance.DepositOrderAdd(deposit).Item1);
                // A part pick-up: 1 of the 2.
                line.Quantity = 1;
                deposit.PickNo = "K1";
                Assert.True(DepositOrderUtils.Instance.DepositOrderReceive(deposit).Item1);

                // 业务 → 寄存报表: the tab opened and searched (搜索), its one row.
                Func<Control, GridRow> searched = tab =>
                {
                    host.Controls.Clear();
                    host.Controls.Add(tab);
                    host.Show();
                    var button = (TouchButtonX)tab.GetType().GetField("btnQuery", Hidden).GetValue(tab);
                    typeof(TouchButtonX).GetMethod("OnTouchClick", Hidden).Invoke(button, new object[] { new TouchButtonXEventArgs(button.KeyCode) });
                    var grid = (SuperGridControl)tab.GetType().GetField("reportGrid", Hidden).GetValue(tab);
                    StockDocumentTests.PumpUntil(() => grid.PrimaryGrid.Rows.Count > 0);
                    return (GridRow)grid.PrimaryGrid.Rows.Cast<GridElement>().Single();
                };
                var sum = searched(new ReportDepositProductSumControl { Dock = DockStyle.Fill });
                var held = searched(new ReportDepositProductQtyControl { Dock = DockStyle.Fill });

                Assert.Equal(new object[] { "酸奶", "周五", "乳品", 2m, 1m }, new object[] { sum["productName"].Value, sum["name"].Value, sum["categoryName"].Value, Convert.ToDecimal(sum["depositQuantity"].Value), Convert.ToDecimal(sum["reciveQuantity"].Value) });
                Assert.Equal(new object[] { "酸奶", 1m }, new object[] { held["productName"].Value, Convert.ToDecimal(held["cquantity"].Value) });
            }
        }
    }
}
