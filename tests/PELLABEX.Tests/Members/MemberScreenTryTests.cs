/*
 * Drives member screens against member and times-project data served by a StandIn, with the till
 * set online for each test and restored by Dispose. The StandIn holds m7 with card C7, m8 with
 * card C8, and one times project P07. FindMember looks m7 up by mobile each time, so a test reads
 * the state left by the step before it. Forms get their text typed and private click handlers
 * invoked through reflection, after which a test reads the member back or the answer a dialog
 * gave. ShowOnLayer shows a dialog on a transparent layer and makes the layer its owner, as the
 * overlay does. Loads that finish later are waited for by pumping the message loop for about five
 * seconds.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Services;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Members
{
    /// <summary>
    /// What trying the member jobs on screen against the OpenAPI stand-in found broken: dialogs
    /// that close their layer before they answer, the salesperson picker's layer, a new member's
    /// first times card, the card's paid balance the reversal screen reads, the card status of
    /// 冻结 and 解冻, 换卡's new card (not one another member holds) and 退卡's password.
    /// </summary>
    [Collection("Core database")]
    public class MemberScreenTryTests : IDisposable
    {
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// m7's only card C7 starts at a total of 0; m8 holds C8, the card the refused exchange
        /// asks for.
        /// </summary>
        private const string Member = "[{\"id\":\"m7\",\"name\":\"钱七\",\"mobile\":\"13900000007\",\"cardNo\":\"C7\",\"cardList\":[{\"cardNo\":\"C7\",\"isStoredValue\":1,\"status\":1,\"totalAmount\":0}],\"defaultCard\":{\"cardNo\":\"C7\",\"isStoredValue\":1,\"status\":1,\"totalAmount\":0}},{\"id\":\"m8\",\"name\":\"孙八\",\"mobile\":\"13900000008\",\"cardNo\":\"C8\",\"cardList\":[{\"cardNo\":\"C8\"}]}]";

        /// <summary>
        /// Field initialisers run before the constructor body sets Online to true, so this keeps
        /// the value the earlier test left for Dispose to restore.
        /// </summary>
        private readonly bool _wasOnline = Global.Instance.Online;
        private readonly StandIn _server;

        public MemberScreenTryTests(CoreDatabase db)
        {
            db.Use();
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "9001", PosNo = "01" };
            Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "一号店" };
            // The members above under Member/member.json and the P07 project under
            // Times_Count/times.count.project.json.
            _server = new StandIn("Member/member.json", Member, "Times_Count/times.count.project.json", "[{\"id\":\"tc-7\",\"no\":\"P07\",\"name\":\"洗车\",\"price\":25,\"enable\":1}]");
            Global.Instance.Online = true;
        }

        public void Dispose()
        {
            // xUnit builds a new instance for each test and disposes it after, so every test gets
            // its own StandIn and a restored Online flag.
            _server.Dispose();
            Global.Instance.Online = _wasOnline;
        }

        private static Member FindMember()
        {
            // Looked up by mobile on each call, so a test sees the member as the last step left
            // it, not an object held from before.
            var member = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.Auto, "13900000007").Item3;
            // The forms act on the default card, which the lookup does not set, so the first card
            // is made default.
            member.DefaultCard = member.CardList.First();
            return member;
        }

        /// <summary>The dialog shown on its layer as the overlay shows it (owned by the layer).</summary>
        private static TransparentFormExt ShowOnLayer(Form owner, BaseForm dialog, Action<TransparentEventArgs> accept)
        {
            // DoEvents lets the layer and dialog come up before the dialog's owner is set to the
            // layer, so a dialog that closes its owner closes the layer.
            var layer = TransparentFormExt.CreateInstrance();
            layer.ShowForm(owner, owner, owner, dialog, 0.5, accept);
            Application.DoEvents();
            dialog.Owner = layer;
            return layer;
        }

        [Fact]
        public void TheOpenedMembersRechargeKeyReachesTheNewMemberPage()
        {
            using (var owner = new Form { Width = 800, Height = 600 })
            using (var dialog = new VipOpenSuccessDialogForm())
            {
                owner.Show();
                TransparentEventArgs answer = null;
                // The layer's accept callback keeps the answer the dialog gives.
                ShowOnLayer(owner, dialog, args => answer = args);

                // 充值(F9): the dialog closes itself and its layer, then answers.
                typeof(VipOpenSuccessDialogForm).GetMethod("OnRechargeTouchClick", Hidden).Invoke(dialog, new object[] { dialog, null });

                // The answer must still arrive though the dialog closed its layer before
                // answering.
                Assert.NotNull(answer);
                // What VipNewParameter's ShowSuccessForm waits for.
                Assert.Equal(TransparentAction.Keyboard, answer.Action);
                Assert.Equal("recharge", answer.KeyCode);
            }
        }

        [Fact]
        public void APickedSalespersonClosesThePickersLayer()
        {
            using (var owner = new Form { Width = 800, Height = 600 })
            using (var picker = new SelectSalesForm())
            {
                owner.Show();
                Worker picked = null;
                // The callback keeps the worker passed as the answer's Data.
                var layer = ShowOnLayer(owner, picker, args => picked = args.Data as Worker);
                var worker = new Worker { No = "1003", Name = "收银员李四" };

                // The sender is a button tagged with the worker; that same object must come back
                // through the layer.
                typeof(SelectSalesForm).GetMethod("OnSalesTouchClick", Hidden).Invoke(picker, new object[] { new TouchButtonX { Tag = worker }, null });

                Assert.Same(worker, picked);
                // Disposed or hidden both count as closed.
                Assert.True(layer.IsDisposed || !layer.Visible);
            }
        }

        [Fact]
        public void ANewMembersFirstTimesCardIsTheStoresProject()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // P07 is left as the only project, the same one the StandIn serves, so the first
                // item can only be P07.
                db.Execute("delete from pos_times_count_project");
                db.Insert(new TimesCountProject { Id = "tc-7", No = "P07", Name = "洗车", Price = 25m, Enable = 1 });
            }
            var member = FindMember();
            using (var form = new VipRechargeTimesForm())
            {
                form.Show();
                form.RefreshUi(member);
                var projects = (ComboBox)typeof(VipRechargeTimesForm).GetField("cbxProject", Hidden).GetValue(form);
                // Projects are filled in after RefreshUi returns; wait up to about five seconds
                // for the first.
                for (int i = 0; i < 100 && projects.Items.Count == 0; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Equal("P07", ((MemberTimesCountProjectItem)projects.SelectedItem).projectNo);
                ((TextBox)typeof(VipRechargeTimesForm).GetField("txtTimes", Hidden).GetValue(form)).Text = "2";

                // Two times bought for a member with no times card yet.
                typeof(VipRechargeTimesForm).GetMethod("OnOkClick", Hidden).Invoke(form, null);
            }
            // The new times card for P07 must count the 2 just bought.
            Assert.Equal(2, MemberUtils.Instance.MemberTimesCountQuery("m7").Item4.Single(x => x.projectNo == "P07").effectiveCount);
        }

        [Fact]
        public void ARechargeIsThePaidBalanceTheReversalScreenReads()
        {
            // 100 paid and 10 given: the card read back must keep them apart as GlobalAmount 100
            // and GiftAmount 10.
            Assert.True(new VipRechargeNewService().Recharge(FindMember(), 100m, 10m, null));

            var card = FindMember().DefaultCard;
            Assert.Equal(100m, card.GlobalAmount);
            Assert.Equal(10m, card.GiftAmount);
        }

        [Fact]
        public void AFrozenCardIsFoundFrozenAndUnfrozenFoundNormal()
        {
            // vip_update_status must leave status 4, then 会员卡解冻 status 1; each step reads m7
            // again, so the unfreeze starts from the frozen card.
            foreach (var step in new[] { Tuple.Create(ModuleKeyCode.vip_update_status, 4), Tuple.Create(ModuleKeyCode.会员卡解冻, 1) })
            {
                using (var form = new VipCardManagerForm())
                {
                    // The form is never shown; the member and the key pick the operation OnOkClick
                    // performs.
                    form.RefreshUi(FindMember(), step.Item1);
                    typeof(VipCardManagerForm).GetMethod("OnOkClick", Hidden).Invoke(form, null);
                }
                Assert.Equal(step.Item2, FindMember().DefaultCard.Status);
            }
        }

        [Fact]
        public void AnExchangedCardFindsTheMemberOnThePageAndTheOldCardNone()
        {
            using (var host = new Form { Width = 1024, Height = 768 })
            using (var form = new CardExchangeForm())
            {
                // The member page is hosted in a shown form so its controls are created.
                var page = new VipMenuItem { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                var shown = typeof(VipMenuItem).GetField("_member", Hidden);
                // The page's member is set by reflection; the exchange opened below acts on it.
                shown.SetValue(page, FindMember());
                // The dialog the page takes up again (no window manager activates its layer here).
                form.Show();
                form.Hide();
                page.OpenVipCardExchange(ModuleKeyCode.vip_exchange_card);
                ((TextBox)typeof(CardExchangeForm).GetField("txtNewCardNo", Hidden).GetValue(form)).Text = "D7";

                // Exchanges m7's card C7 for D7.
                typeof(CardExchangeForm).GetMethod("OnOkClick", Hidden).Invoke(form, null);

                // The page reloads the member by the new card.
                for (int i = 0; i < 100 && ((Member)shown.GetValue(page))?.DefaultCard?.CardNo != "D7"; i++)
                {
                    // Wait up to about five seconds for the page to hold a member whose default
                    // card is D7.
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.Equal("m7", ((Member)shown.GetValue(page))?.Id);
                Assert.Equal("D7", ((Member)shown.GetValue(page)).DefaultCard.CardNo);
            }
            // Once exchanged, the old card C7 finds no member.
            Assert.Null(MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.卡号查询, "C7").Item3);
        }

        [Fact]
        public void AnExchangeToACardAnotherMemberHoldsIsRefusedAndBothKeepTheirCards()
        {
            using (var form = new CardExchangeForm())
            {
                // m7 asks for C8, which m8 already holds.
                form.RefreshUi(FindMember());
                ((TextBox)typeof(CardExchangeForm).GetField("txtNewCardNo", Hidden).GetValue(form)).Text = "C8";

                typeof(CardExchangeForm).GetMethod("OnOkClick", Hidden).Invoke(form, null);
            }
            // The refused exchange leaves C7 with m7 and C8 with m8.
            Assert.Equal("m7", MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.卡号查询, "C7").Item3?.Id);
            Assert.Equal("m8", MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.卡号查询, "C8").Item3?.Id);
        }

        [Fact]
        public void ACardRefundWithAWrongPasswordIsRefusedAndTheBalanceKeptAndARefundedCardIsNotRefundedAgain()
        {
            // 30 on the card and no gift, the total a refused refund must leave.
            Assert.True(new VipRechargeNewService().Recharge(FindMember(), 30m, 0m, null));
            // This WinForms timer ticks on the UI thread, also inside modal loops, and answers OK
            // to any DialogForm2 opened every 200 ms, so a confirmation does not hold the refund.
            var confirming = new System.Windows.Forms.Timer { Interval = 200 };
            confirming.Tick += (s, e) => Application.OpenForms.OfType<DialogForm2>().ToList().ForEach(x => x.DialogResult = DialogResult.OK);
            confirming.Start();
            // A wrong password, then the member's own (none) twice: the card refunded is closed.
            foreach (var step in new[] { ("111111", false, 30m), ("", true, 0m), ("", false, 0m) })
            {
                // Each step gives the password typed, whether the layer must answer, and the card
                // total after: a wrong password keeps 30, no password refunds to 0, and a second
                // refund of the closed card gives no answer.
                using (var owner = new Form { Width = 800, Height = 600 })
                using (var form = new CardRefundForm())
                {
                    owner.Show();
                    TransparentEventArgs answer = null;
                    ShowOnLayer(owner, form, args => answer = args);
                    // The form is on its layer before RefreshUi so a refund that closes the form
                    // reaches the layer's callback.
                    form.RefreshUi(FindMember());
                    ((TextBox)typeof(CardRefundForm).GetField("txtPwd", Hidden).GetValue(form)).Text = step.Item1;

                    typeof(CardRefundForm).GetMethod("OnOkClick", Hidden).Invoke(form, null);

                    // An answer arrives only when the refund went through.
                    Assert.Equal(step.Item2, answer != null);
                }
                // The card total read back after each step.
                Assert.Equal(step.Item3, FindMember().DefaultCard.TotalAmount);
            }
            confirming.Stop();
        }
    }
}
