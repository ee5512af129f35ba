/*
 * Drives member screens against a StandIn serving member, level and card-type JSON: a password
 * change tried with a wrong and then the right old password, a new member opened with and without
 * the service reachable, and an IC card member whose opening leads on to a recharge form. The
 * constructor selects the core database, sets Authc, store and worker and turns Online on; Dispose
 * puts Online back. Each test fills private text boxes through Set and invokes a private click
 * handler by reflection. The opening tests run a timer that closes modal forms every 200 ms so the
 * handler is not left blocking on a dialog, and results are read back by looking members up by
 * mobile.
 */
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
    /// card password changed only with the right old one, a new member without a number, and a new
    /// member's card written at its opening.
    /// </summary>
    [Collection("Core database")]
    public class Server4Tests : IDisposable
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Read when the test object is built, before the constructor sets Online to true.
        /// </summary>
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
            // Item3 is taken without checking Item1.
            return MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, mobile).Item3;
        }

        private static void Set(object owner, string field, string text)
        {
            ((Control)owner.GetType().GetField(field, Hidden).GetValue(owner)).Text = text;
        }

        [Fact]
        public void AWrongOldMemberPasswordIsRefusedAndTheRightOneChangesIt()
        {
            // The served password is DesUtils' encryption of 123456, the same function the asserts
            // apply to the expected values.
            using (new StandIn("MemberServer_Member/member.json", "[{\"id\":\"m5\",\"mobile\":\"13900000005\",\"password\":\"" + DesUtils.EncryptString("123456") + "\",\"cardList\":[{\"cardNo\":\"C5\"}],\"defaultCard\":{\"cardNo\":\"C5\"}}]"))
            using (var form = new VipEditPwdForm())
            {
                // 会员 → 修改密码: the old password, the new one twice, 确定.
                Action<string> change = old =>
                {
                    // A fresh lookup on each attempt, so the second try sees the password as the
                    // first one left it.
                    form.RefreshUi(Member("13900000005"));
                    Set(form, "txtOldPwd", old);
                    Set(form, "txtNewPwd", "654321");
                    Set(form, "txtConfirmPwd", "654321");
                    typeof(VipEditPwdForm).GetMethod("OnOkClick", Hidden).Invoke(form, null);
                };
                change("999999");
                // Read between the attempts: the wrong old password must leave 123456 in place.
                string afterWrong = Member("13900000005").Password;
                change("123456");

                Assert.Equal(DesUtils.EncryptString("123456"), afterWrong);
                // After the right old password, the member holds the encryption of 654321.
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
                    // Card types and levels are emptied and replaced with one of each, the level
                    // matching the served lv2.
                    db.Execute("delete from pos_member_card_type");
                    db.Execute("delete from pos_member_level");
                    db.Insert(new MemberCardType { Id = "ct1", No = "01", Name = "普通卡", IsStoredValue = 1 });
                    db.Insert(new MemberLevel { Id = "lv2", No = "02", Name = "金卡会员" });
                }
                DataCacheManager.GetCacheList<MemberCardType>(DataCacheEnum.MEMBER_CARD_TYPE, true);
                DataCacheManager.GetCacheList<MemberLevel>(DataCacheEnum.MEMBER_LEVEL, true);
                var closer = new Timer { Interval = 200 };
                // Every 200 ms the first modal form found is closed, so prompts raised by the
                // opening do not block.
                closer.Tick += (s, e) => Application.OpenForms.OfType<Form>().FirstOrDefault(x => x.Modal)?.Close();
                closer.Start();
                using (var host = new Form { Width = 1000, Height = 700 })
                {
                    // 新增会员: mobile, name and password typed, 会员编号 left empty, 开户.
                    var page = new VipNewParameter { Dock = DockStyle.Fill };
                    host.Controls.Add(page);
                    host.Show();
                    // Reload is given the new member's mobile.
                    page.Reload("13900000006");
                    var info = typeof(VipNewParameter).GetField("vipBaseInfoControl1", Hidden).GetValue(page);
                    Set(info, "txtName", "周六");
                    Set(info, "txtPassword", "111111");
                    Set(info, "txtRePassword", "111111");
                    // Saved while the host is still shown, with null sender and arguments.
                    typeof(VipNewParameter).GetMethod("OnButtonSaveTouchClick", Hidden).Invoke(page, new object[] { null, null });
                }
                closer.Stop();

                var member = Member("13900000006");
                // No number was typed, yet the opened member has one.
                Assert.False(string.IsNullOrEmpty(member.No));
                // The level name is that of lv2, the only level the till holds.
                Assert.Equal("金卡会员", member.MemberLevelName);
            }
        }

        [Fact]
        public void ANewMemberWhoseOpeningRequestFailsIsToldSo()
        {
            // Not in a using block: it is disposed just before the save, so only the save runs
            // without the server.
            var server = new StandIn("MemberServer_Level/member.level.json", "[{\"id\":\"lv2\",\"no\":\"02\",\"name\":\"金卡会员\"}]");
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_member_card_type");
                db.Execute("delete from pos_member_level");
                db.Insert(new MemberCardType { Id = "ct1", No = "01", Name = "普通卡", IsStoredValue = 1 });
                db.Insert(new MemberLevel { Id = "lv2", No = "02", Name = "金卡会员" });
            }
            DataCacheManager.GetCacheList<MemberCardType>(DataCacheEnum.MEMBER_CARD_TYPE, true);
            DataCacheManager.GetCacheList<MemberLevel>(DataCacheEnum.MEMBER_LEVEL, true);
            bool told = false;
            var closer = new Timer { Interval = 200 };
            // told turns true if any modal form closed on a tick is a NewFailDialogForm; every
            // modal form found is closed.
            closer.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(x => x.Modal).ToList().ForEach(x => { told |= x is NewFailDialogForm; x.Close(); });
            closer.Start();
            using (var host = new Form { Width = 1000, Height = 700 })
            {
                // 新增会员 typed in full, then 开户 while the member service is down.
                var page = new VipNewParameter { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                page.Reload("13900000008");
                var info = typeof(VipNewParameter).GetField("vipBaseInfoControl1", Hidden).GetValue(page);
                Set(info, "txtName", "周八");
                Set(info, "txtPassword", "111111");
                Set(info, "txtRePassword", "111111");
                // Disposed only after the form is filled, so loading and filling the page still
                // run with the server up.
                server.Dispose();
                typeof(VipNewParameter).GetMethod("OnButtonSaveTouchClick", Hidden).Invoke(page, new object[] { null, null });
            }
            closer.Stop();

            Assert.True(told);
        }

        [Fact]
        public void ANewMembersWrittenCardOpensItsRecharge()
        {
            // An empty file under the base directory's ports folder, created here and deleted in
            // the finally block.
            string card = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ports", "M1CARD-COM1");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(card));
            System.IO.File.WriteAllBytes(card, new byte[0]);
            // Card keys a and b are set on Global.Instance before the page opens.
            Global.Instance.card_key_a = System.Text.Encoding.UTF8.GetBytes("a1b2c3");
            Global.Instance.card_key_b = System.Text.Encoding.UTF8.GetBytes("3c2b1a");
            // Every non-null permission code is granted.
            Global.Instance.Worker.Permission = PermissionUtils.PermissionDic.Values.Select(x => x.Code).Where(x => x != null).ToList();
            // The served card type has cardMedium 3, and the same ct3 is made the only local card
            // type.
            using (new StandIn("Member_CardType/member.card.type.json", "[{\"id\":\"ct3\",\"no\":\"03\",\"name\":\"IC卡\",\"cardMedium\":3,\"isStoredValue\":1}]"))
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_member_card_type");
                    db.Insert(new MemberCardType { Id = "ct3", No = "03", Name = "IC卡", IsStoredValue = 1 });
                    db.Execute("delete from pos_member_level");
                    db.Insert(new MemberLevel { Id = "lv2", No = "02", Name = "金卡会员" });
                }
                DataCacheManager.GetCacheList<MemberCardType>(DataCacheEnum.MEMBER_CARD_TYPE, true);
                DataCacheManager.GetCacheList<MemberLevel>(DataCacheEnum.MEMBER_LEVEL, true);
                var seen = new HashSet<string>();
                var closer = new Timer { Interval = 200 };
                // Each tick records the type name of every open form, using the dialog hosted by a
                // TransparentForm when its _form is set, then closes the first modal form.
                closer.Tick += (s, e) => { seen.UnionWith(Application.OpenForms.OfType<Form>().Select(x => (x is PELLABEX.Core.TransparentForm ? typeof(PELLABEX.Core.TransparentForm).GetField("_form", Hidden).GetValue(x) ?? x : x).GetType().Name)); Application.OpenForms.OfType<Form>().FirstOrDefault(x => x.Modal)?.Close(); };
                closer.Start();
                try
                {
                    using (var host = new Form { Width = 1000, Height = 700 })
                    {
                        // 新增会员 with an IC card type: 开户, the card written, then its 储值充值.
                        var panel = new DoubleBufferPanelX { Dock = DockStyle.Fill };
                        // The page sits inside a DoubleBufferPanelX, unlike in the other opening
                        // tests.
                        var page = new VipNewParameter { Dock = DockStyle.Fill };
                        host.Controls.Add(panel);
                        panel.Controls.Add(page);
                        host.Show();
                        page.Reload("13900000007");
                        var info = typeof(VipNewParameter).GetField("vipBaseInfoControl1", Hidden).GetValue(page);
                        Set(info, "txtName", "周七");
                        Set(info, "txtPassword", "111111");
                        Set(info, "txtRePassword", "111111");
                        typeof(VipNewParameter).GetMethod("OnButtonSaveTouchClick", Hidden).Invoke(page, new object[] { null, null });
                        // Waits until a VipRechargeForm2 has been seen on some tick.
                        StockDocumentTests.PumpUntil(() => seen.Contains("VipRechargeForm2"));
                    }
                }
                finally
                {
                    closer.Stop();
                    // The card file is removed even if the wait fails.
                    System.IO.File.Delete(card);
                    // The member page the card write opened is cached on this test's panel.
                    PELLABEX.Template.CacheManager.RemoveTabItemCache(typeof(VipMenuItem));
                    PELLABEX.Template.CacheManager.RemoveHistory(PELLABEX.Core.MainMenuItem.Vip);
                }

                // Checked on the collected names, after the timer stopped and the member page
                // caches were dropped.
                Assert.Contains("VipRechargeForm2", seen);
            }
        }
    }
}
