/*
 * Drives the member page's forms, reports and services against the core test database and a
 * MemberServer, whose reply to each request name is set with Answer and whose received requests
 * are read back from Requests. Each test builds a screen, sets its private fields or calls its
 * private handlers by reflection, then checks the rows saved locally, the grid the screen filled,
 * or that a named request reached the server. WaitFor polls those requests for about five seconds,
 * pumping the message loop between checks, so work the screens finish later on the UI thread can
 * run. WithScanPayModes adds pay modes 04 and 05 around a body and removes them afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Component;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Report.Member;
using PELLABEX.Template.Services;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Members
{
    /// <summary>
    /// The member jobs through the screens and services of the member page, against a member
    /// service that answers what the test sets.
    /// </summary>
    [Collection("Core database")]
    public class MemberJobsTests
    {
        /// <summary>
        /// Private and internal instance members, the ones the tests reach by reflection.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// xUnit builds a new instance for each test, so tenant 880001, POS 01 and store 9001 are
        /// set again before every test.
        /// </summary>
        public MemberJobsTests(CoreDatabase db)
        {
            db.Use();
            Global.Instance.Authc = new Authc { TenantId = "880001", PosNo = "01" };
            Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "一号店" };
        }

        /// <summary>
        /// One member with 100 points and one stored-value card, which is also its default card;
        /// the unfreeze test looks for this card number in the request body.
        /// </summary>
        private static Member NewMember()
        {
            var card = new MemberCard { Id = "c1", CardNo = "620000000001", CardFaceNo = "F0001", IsStoredValue = 1, Status = 1 };
            return new Member { Id = "m1", No = "M001", Name = "李四", Mobile = "13800000001", TotalPoint = 100, CardList = new List<MemberCard> { card }, DefaultCard = card };
        }

        /// <summary>
        /// Casts the private field to T; a wrong name makes GetField return null, and GetValue then
        /// throws NullReferenceException.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Hidden).GetValue(owner);
        }

        /// <summary>Runs the body with the scan modes 04 微信 and 05 支付宝 among the store's recharge pay modes.</summary>
        private static void WithScanPayModes(Action body)
        {
            // Deleting first clears any 04 or 05 rows an earlier run left, before rows with the
            // fixed ids pm04 and pm05 are inserted.
            using (var db = Global.Instance.OpenDataBase)
            {
                db.Execute("delete from pos_pay_mode where no in (@0, @1)", "04", "05");
                // Both modes are flagged for the front and for recharge, so the recharge forms'
                // tile lists would include them by their flags; the tests check that those forms
                // still leave them out.
                db.Insert(new PayMode { Id = "pm04", No = "04", Name = "微信", FrontFlag = 1, RechargeFlag = 1 });
                db.Insert(new PayMode { Id = "pm05", No = "05", Name = "支付宝", FrontFlag = 1, RechargeFlag = 1 });
            }
            // Called after the inserts and again after the deletes, so the body and later tests
            // work against pay modes read after each change to the table.
            OrderUtils.GetPayMode("01", true);
            try
            {
                body();
            }
            finally
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_pay_mode where no in (@0, @1)", "04", "05");
                }
                OrderUtils.GetPayMode("01", true);
            }
        }

        private static Tuple<string, string> WaitFor(MemberServer server, string name)
        {
            // 100 checks 50 ms apart, about five seconds; null after that makes Assert.NotNull
            // fail, or makes a caller's .Item2 read throw.
            for (int i = 0; i < 100; i++)
            {
                var found = server.Requests.FirstOrDefault(x => x.Item1 == name);
                if (found != null) return found;
                // Lets UI-thread work queued by the screens run between checks.
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return null;
        }

        /// <summary>
        /// Each key text must parse to the value named beside it; several pairs cross over, for
        /// example 会员信息修改 parses to member_manage and 会员管理 to vip_update.
        /// </summary>
        [Fact]
        public void KeysOfTheMemberPageNameTheCasesOfItsSwitch()
        {
            // VipInfoControl's buttons send these key texts; VipMenuItem and the cashier switch on
            // the names beside them.
            Assert.Equal(ModuleKeyCode.member_manage, (ModuleKeyCode)Enum.Parse(typeof(ModuleKeyCode), "会员信息修改"));
            Assert.Equal(ModuleKeyCode.vip_update, (ModuleKeyCode)Enum.Parse(typeof(ModuleKeyCode), "会员管理"));
            Assert.Equal(ModuleKeyCode.POINT_ADJUST, (ModuleKeyCode)Enum.Parse(typeof(ModuleKeyCode), "积分调整"));
            Assert.Equal(ModuleKeyCode.ADJUST_POINTS, (ModuleKeyCode)Enum.Parse(typeof(ModuleKeyCode), "兑换礼品"));
            Assert.Equal(ModuleKeyCode.vip_recharge_reverse, (ModuleKeyCode)Enum.Parse(typeof(ModuleKeyCode), "储值错冲"));
            Assert.Equal(ModuleKeyCode.init_vip_cartd, (ModuleKeyCode)Enum.Parse(typeof(ModuleKeyCode), "抹卡"));
            Assert.Equal(ModuleKeyCode.vip_exchange_card, (ModuleKeyCode)Enum.Parse(typeof(ModuleKeyCode), "会员卡换卡"));
            // Two names for one value: equal as enum values, although ToString may print either
            // name.
            Assert.Equal(ModuleKeyCode.会员卡充值, ModuleKeyCode.FrmRechargeReplace);
            Assert.Equal(ModuleKeyCode.会员报表_储值卡充值明细, (ModuleKeyCode)Enum.Parse(typeof(ModuleKeyCode), "储值余额变动查询"));
            Assert.Equal(ModuleKeyCode.会员报表_储值卡充值汇总, (ModuleKeyCode)Enum.Parse(typeof(ModuleKeyCode), "储值卡充值查询"));
        }

        [Fact]
        public void RechargeIsKeptForItsReversalList()
        {
            using (var server = new MemberServer())
            {
                // The reply's amounts are 100 times those passed to Recharge: 10000 and 1000
                // against 100 and 10, and aftAmount 11000 is their sum.
                server.Answer("member.card.recharge", "{\"status\":1,\"voucherNo\":\"V1\",\"cardNo\":\"620000000001\",\"preAmount\":0,\"rechargeAmount\":10000,\"giftAmount\":1000,\"aftAmount\":11000}");
                var member = NewMember();
                bool succeeded = false;

                // Recharge must return true and also call the success callback it is given.
                Assert.True(new VipRechargeNewService().Recharge(member, 100m, 10m, (s, e) => succeeded = true));

                Assert.True(succeeded);
                using (var form = new MemberRechargeReverseForm())
                {
                    // Sets _member directly so that LoadRechargeData lists this member's
                    // recharges.
                    typeof(MemberRechargeReverseForm).GetField("_member", Hidden).SetValue(form, member);
                    form.LoadRechargeData();
                    var rows = ((IEnumerable)Field<SuperGridControl>(form, "gridControl").PrimaryGrid.DataSource).Cast<object>().ToList();
                    Assert.Single(rows);
                    // The grid rows are read by property name; voucherNo must be V1, the voucher
                    // in the reply.
                    Assert.Equal("V1", rows[0].GetType().GetProperty("voucherNo").GetValue(rows[0]));
                    // 110 is the 100 recharged plus the 10 given with it.
                    Assert.Equal(110m, Convert.ToDecimal(rows[0].GetType().GetProperty("totalChargeAmount").GetValue(rows[0])));
                }
            }
        }

        [Fact]
        public void TimesRechargeIsKeptForTheTimesPayFlow()
        {
            WithScanPayModes(() =>
            {
                using (var server = new MemberServer())
                using (var form = new VipRechargeTimesForm())
                {
                    // One project, P1, priced at 25 per time, is answered to the project query the
                    // form sends.
                    server.Answer("member.times.count.query", "[{\"projectNo\":\"P1\",\"projectName\":\"洗车\",\"price\":25,\"isExpire\":false}]");
                    form.Show();
                    form.RefreshUi(NewMember());
                    // booked at once, with no scan step: no scan tile
                    Assert.DoesNotContain(Field<List<PayMode>>(typeof(MemberDialogForm).GetField("payModeControl", Hidden).GetValue(form), "_dataSource"), x => new[] { "04", "05", "0405" }.Contains(x.No));
                    var projects = Field<ComboBox>(form, "cbxProject");
                    // Waits up to about five seconds for the answered projects to fill the combo
                    // box.
                    for (int i = 0; i < 100 && projects.Items.Count == 0; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    // Four times at 25 comes to 100, the paid amount expected in the saved pay
                    // row.
                    Field<TextBox>(form, "txtTimes").Text = "4";
                    typeof(VipRechargeTimesForm).GetMethod("OnOkClick", Hidden).Invoke(form, null);

                    // The times recharge must reach the server before the local order is checked.
                    Assert.NotNull(WaitFor(server, "member.times.recharge"));
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        // Reads the paid amounts of P1 orders with payStatus 1 through the join of
                        // each order to its pay rows; exactly one row of 100 is expected.
                        var paid = db.Fetch<decimal>("select p.paidAmount from pos_member_times_recharge_order o inner join pos_member_times_recharge_order_pay p on o.id = p.orderId where o.payStatus = 1 and o.projectNo = @0", "P1");
                        Assert.Equal(new[] { 100m }, paid);
                    }
                }
            });
        }

        [Fact]
        public void SoldGiftCardIsListedInTheSaleFlow()
        {
            using (var server = new MemberServer())
            using (var form = new GiftCardSaleForm())
            using (var report = new PELLABEX.Template.Report.GiftCardSaleFlowControl())
            {
                Field<TextBox>(form, "txtCardNo").Text = "G0001";
                Field<TextBox>(form, "txtAmount").Text = "50";
                // Selling the card through the form's private OK handler must leave a sale that
                // the flow report lists.
                typeof(GiftCardSaleForm).GetMethod("OnOkClick", Hidden).Invoke(form, null);
                report.RefreshUi();

                // The report grid's data source must hold a single GiftCardSaleOrder whose paid
                // amount is the 50 typed.
                var sold = ((IEnumerable)Field<DataGridView>(report, "grid").DataSource).Cast<GiftCardSaleOrder>().ToList();
                Assert.Single(sold);
                Assert.Equal(50m, sold[0].PaidAmount);
            }
        }

        [Fact]
        public void TypedRechargeAmountIsTheAmountRechargedByTheTileChosen()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Flags cash, mode 01, for recharge so the form offers it a tile.
                db.Execute("update pos_pay_mode set rechargeFlag = 1 where no = @0", "01");
            }
            WithScanPayModes(() =>
            {
                using (var server = new MemberServer())
                using (var form = new VipRechargeForm2())
                {
                    server.Answer("member.card.recharge", "{\"status\":1,\"cardNo\":\"620000000001\",\"aftAmount\":10000}");
                    form.Show();
                    form.RefreshUi(NewMember());
                    // the scan modes take their pay through a scan step this form has not: no tile of theirs
                    var tiles = Field<PayModeControl>(form, "payModeControl");
                    Assert.DoesNotContain(Field<List<PayMode>>(tiles, "_dataSource"), x => new[] { "04", "05", "0405" }.Contains(x.No));
                    // The tiles sit in the first ItemContainer of the panel; the cash tile is the
                    // one named after pay mode number 01.
                    var cash = ((ItemContainer)Field<ItemPanel>(tiles, "itemPanel").Items[0]).SubItems.OfType<MetroTileItem>().Single(x => x.Name == "01");
                    // A left mouse-down on the tile picks cash, as a click would.
                    typeof(PayModeControl).GetMethod("OnMakeMouseDown", Hidden).Invoke(tiles, new object[] { cash, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                    Field<NumericTextBox>(form, "txtAmount").Text = "100";

                    // Typing 100 must put 10000 in the recharge label's Tag, 100 times the typed
                    // amount.
                    Assert.Equal(10000m, Field<LabelX>(form, "txtRechargeMoney").Tag);
                    typeof(VipRechargeForm2).GetMethod("btnConfirm_Click", Hidden).Invoke(form, new object[] { null, EventArgs.Empty });
                    // The request body must name 01, the tile chosen, as its pay type.
                    Assert.Contains("\"payTypeNo\":\"01\"", WaitFor(server, "member.card.recharge").Item2);
                }
            });
        }

        [Fact]
        public void FrozenCardIsUnfrozenByItsOwnRequest()
        {
            using (var server = new MemberServer())
            using (var form = new VipCardManagerForm())
            {
                // The unfreeze key sets the form's job, so its OK handler has to send the unfreeze
                // request and no other.
                form.RefreshUi(NewMember(), ModuleKeyCode.会员卡解冻);
                typeof(VipCardManagerForm).GetMethod("OnOkClick", Hidden).Invoke(form, null);

                var request = WaitFor(server, "member.card.unfreeze");
                Assert.NotNull(request);
                // The request body must carry the member's card number.
                Assert.Contains("620000000001", request.Item2);
            }
        }

        [Fact]
        public void TickedGiftsAddUpTheirPoints()
        {
            using (var page = new VipExchangeGiftParameter())
            {
                var grid = Field<ReportGrid>(page, "reportGrid1").PrimaryGrid;
                grid.DataSource = new List<MemberGiftInfo>
                {
                    new MemberGiftInfo { Id = "g1", Name = "保温杯", Point = 30 },
                    new MemberGiftInfo { Id = "g2", Name = "雨伞", Point = 20 }
                };
                ((GridRow)grid.Rows[0]).Cells["quantity"].Value = 2;
                ((GridRow)grid.Rows[0])["Checked"].Value = true;

                // Only the ticked row counts: 2 × 30 gives 60, and the unticked 20-point umbrella
                // adds nothing.
                Assert.Equal("60", Field<Control>(page, "txtTotalPoint").Text);
            }
        }

        [Fact]
        public void OfflineFindGivesTheMemberOnlyItsOwnCards()
        {
            // Online is saved here and restored in the finally block, because the test runs
            // offline.
            bool wasOnline = Global.Instance.Online;
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_member");
                    db.Execute("delete from pos_member_card");
                    db.Execute("insert into pos_member (id, no, name, mobile) values (@0, @1, @2, @3), (@4, @5, @6, @7)", "m1", "1001", "李四", "13800000001", "m2", "1002", "王五", "13800000002");
                    // Member 1002's card 21001 ends in the digits 1001, the number searched for
                    // below, and both cards use card type ct1.
                    db.Execute("insert into pos_member_card (id, memberId, cardTypeId, cardNo, cardFaceNo, mobile) values (@0, @1, @2, @3, @4, @5), (@6, @7, @2, @8, @9, @10)",
                        "c1", "m1", "ct1", "1001", "F1001", "13800000001", "c2", "m2", "21001", "F21001", "13800000002");
                }
                // Reloads the member and card caches from the rows just written, before the lookup
                // goes offline.
                DataCacheManager.GetCacheList<Member>(DataCacheEnum.DC_Member, true);
                DataCacheManager.GetCacheList<MemberCard>(DataCacheEnum.DC_MemberCard, true);
                // With the till offline, the lookup is expected to come from the local rows and
                // caches set up above.
                Global.Instance.Online = false;

                // 会员 1001 found offline: card 21001 of member 1002 holds the same digits.
                var found = MemberApiFactory.GetMemberApi().QueryMemberInfo(MemberCardNoType.No, "1001");

                // Item2 is used as the failure message if the lookup fails.
                Assert.True(found.Item1, found.Item2);
                // Only c1 may be attached, not c2, even though 21001 contains 1001.
                Assert.Equal(new[] { "c1" }, found.Item3.CardList.Select(x => x.Id));
            }
            finally
            {
                Global.Instance.Online = wasOnline;
                using (var db = Global.Instance.OpenDataBase)
                {
                    db.Execute("delete from pos_member");
                    db.Execute("delete from pos_member_card");
                }
                // Reloads both caches from the emptied tables for the tests that follow.
                DataCacheManager.GetCacheList<Member>(DataCacheEnum.DC_Member, true);
                DataCacheManager.GetCacheList<MemberCard>(DataCacheEnum.DC_MemberCard, true);
            }
        }

        [Fact]
        public void GiftExchangeCannotBeSentAgainWhileItRuns()
        {
            using (var server = new MemberServer())
            using (var host = new Form())
            using (var accept = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // 30 points are taken from the member's 100, which leaves the 70 in the reply.
                server.Answer("member.gift.exchange", "{\"aftTotalPoint\":70,\"shouldPoint\":30}");
                var page = new VipExchangeGiftParameter { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                // Sets _member directly, as the member page would when a member is picked.
                typeof(VipExchangeGiftParameter).GetField("_member", Hidden).SetValue(page, NewMember());
                var grid = Field<ReportGrid>(page, "reportGrid1").PrimaryGrid;
                grid.DataSource = new List<MemberGiftInfo> { new MemberGiftInfo { Id = "g1", Name = "保温杯", Point = 30 } };
                ((GridRow)grid.Rows[0]).Cells["quantity"].Value = 1;
                ((GridRow)grid.Rows[0])["Checked"].Value = true;
                Field<Control>(page, "txtPwd").Text = "123456";
                // the cashier confirms the points and closes the answer
                accept.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList().ForEach(x => x.DialogResult = DialogResult.OK);
                // Every 100 ms, closes any modal box with OK, confirming the points and then the
                // answer.
                accept.Start();
                var button = Field<TouchButtonX>(page, "touchButtonX1");

                typeof(VipExchangeGiftParameter).GetMethod("OnAcceptTouchClick", Hidden).Invoke(page, new object[] { button, new TouchButtonXEventArgs(null) });

                // Right after the handler returns, the button must already be disabled, while the
                // exchange is still under way.
                Assert.False(button.Enabled);
                Assert.NotNull(WaitFor(server, "member.gift.exchange"));
                // Waits up to about five seconds for the button to be enabled again once the
                // answer has been handled.
                for (int i = 0; i < 100 && !button.Enabled; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                Assert.True(button.Enabled);
            }
        }

        [Fact]
        public void ProductPointSummarySearchesFromItsButton()
        {
            using (var server = new MemberServer())
            using (var host = new Form())
            {
                var report = new VipProductPointSummary { Dock = DockStyle.Fill };
                host.Controls.Add(report);
                host.Show();
                // Lets the shown report finish loading before its query button is clicked.
                Application.DoEvents();

                // OnTouchClick is non-public on TouchButtonX, so it is invoked by reflection to
                // raise the button's click.
                typeof(TouchButtonX).GetMethod("OnTouchClick", Hidden).Invoke(Field<TouchButtonX>(report, "btnQuery"), new object[] { new TouchButtonXEventArgs(null) });

                Assert.NotNull(WaitFor(server, "member.rpt.point.product.summary"));
            }
        }
    }
}
