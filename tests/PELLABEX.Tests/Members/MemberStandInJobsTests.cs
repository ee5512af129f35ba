using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Services;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using Xunit;

namespace PELLABEX.Tests.Members
{
    /// <summary>
    /// The member jobs whose results the member service keeps (balances, times-card counts,
    /// recharge reports), through the till's own screens and calls against the OpenAPI stand-in.
    /// </summary>
    [Collection("Core database")]
    public class MemberStandInJobsTests : IDisposable
    {
        /// <summary>
        /// Binding flags for the forms' private instance fields and handlers that the tests set or
        /// invoke by reflection.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// One member whose only card, C9, is also the default card, is stored-value and has a zero
        /// balance, so each balance asserted after a job comes from that job alone.
        /// </summary>
        private const string Member = "[{\"id\":\"m9\",\"name\":\"赵六\",\"mobile\":\"13900000009\",\"cardNo\":\"C9\",\"cardList\":[{\"cardNo\":\"C9\",\"isStoredValue\":1,\"status\":1,\"totalAmount\":0}],\"defaultCard\":{\"cardNo\":\"C9\",\"isStoredValue\":1,\"status\":1,\"totalAmount\":0}}]";

        /// <summary>
        /// Read when the test instance is built, so Dispose can restore the shared
        /// Global.Instance.Online for the other tests in the collection.
        /// </summary>
        private readonly bool _wasOnline = Global.Instance.Online;
        private readonly StandIn _server;

        public MemberStandInJobsTests(CoreDatabase db)
        {
            // The core database is selected first, then the tenant, store and till identity are
            // set in Global.
            db.Use();
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "9001", PosNo = "01" };
            Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "一号店" };
            _server = new StandIn("Member/member.json", Member, "Member/member.times.count.json", "[{\"id\":\"1\",\"recordId\":1,\"memberId\":\"m9\",\"projectNo\":\"P1\",\"projectName\":\"洗车\",\"price\":25,\"totalCount\":1,\"effectiveCount\":1}]");
            Global.Instance.Online = true;
            using (var database = Global.Instance.OpenDataBase)
            {
                // Recharge orders left by earlier tests would otherwise show up in the reversal
                // screen's list, which is expected to hold a single row, and in the Single lookups
                // by card number.
                database.Execute("delete from pos_card_recharge_order");
            }
        }

        public void Dispose()
        {
            _server.Dispose();
            Global.Instance.Online = _wasOnline;
        }

        private static Member FindMember()
        {
            // Looks the member up by mobile through the member service; Item3 of the result is the
            // member, and DefaultCard is reset to the first entry of CardList so later reads of
            // DefaultCard use the listed card.
            var member = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.Auto, "13900000009").Item3;
            member.DefaultCard = member.CardList.First();
            return member;
        }

        [Fact]
        public void RechargeAndItsReversalMoveTheBalanceTheMemberIsFoundWith()
        {
            // A recharge of 100 with a 10 gift: 0 + 100 + 10 = 110 is the balance the next lookup
            // must show.
            var member = FindMember();

            Assert.True(new VipRechargeNewService().Recharge(member, 100m, 10m, null));
            Assert.Equal(110m, FindMember().DefaultCard.TotalAmount);

            // The reversal screen lists the recharge with the card its 确认修改 looks up.
            string voucherNo;
            using (var form = new MemberRechargeReverseForm())
            {
                // The form's member is set directly on its private field; LoadRechargeData then
                // lists that member's recharges in the grid.
                typeof(MemberRechargeReverseForm).GetField("_member", Hidden).SetValue(form, member);
                form.LoadRechargeData();
                var grid = (SuperGridControl)typeof(MemberRechargeReverseForm).GetField("gridControl", Hidden).GetValue(form);
                // Single holds because the constructor emptied the recharge orders, so only this
                // test's recharge is listed.
                var row = ((IEnumerable)grid.PrimaryGrid.DataSource).Cast<object>().Single();
                Assert.Equal("C9", row.GetType().GetProperty("cardNo").GetValue(row));
                // The voucher number taken from the listed row is what the error-recharge call
                // below reverses.
                voucherNo = (string)row.GetType().GetProperty("voucherNo").GetValue(row);
            }

            // 错充: the recharge is taken back and 80 put in its place.
            Assert.True(MemberUtils.Instance.MemberCardErrorRecharge(voucherNo, "80", "0", "01", "现金").Item1);
            // The balance becomes the replacement amount, 80: the 100 and its 10 gift are both
            // taken back, so this is not 110 less anything.
            Assert.Equal(80m, FindMember().DefaultCard.TotalAmount);
        }

        [Fact]
        public void TimesCardRechargedThenConsumedLeavesTheCountsTheMemberHolds()
        {
            var member = FindMember();
            using (var form = new VipRechargeTimesForm())
            {
                form.Show();
                form.RefreshUi(member);
                var projects = (ComboBox)typeof(VipRechargeTimesForm).GetField("cbxProject", Hidden).GetValue(form);
                // RefreshUi fills cbxProject asynchronously; the loop pumps messages for at most
                // 100 × 50 ms = 5 seconds until an item appears, and then carries on either way.
                for (int i = 0; i < 100 && projects.Items.Count == 0; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                ((TextBox)typeof(VipRechargeTimesForm).GetField("txtTimes", Hidden).GetValue(form)).Text = "4";
                // The confirm handler takes no parameters, so it is invoked with null arguments.
                typeof(VipRechargeTimesForm).GetMethod("OnOkClick", Hidden).Invoke(form, null);
            }
            var held = MemberUtils.Instance.MemberTimesCountQuery("m9").Item4.Single();
            Assert.Equal(5, held.effectiveCount);

            // Consumes 2 of the project, identified by its recordId, under trade T9; 5 − 2 = 3 is
            // expected both in the reply's AftQuantity and in a fresh count query.
            var consumed = MemberUtils.Instance.MemberTimesConsume("T9", "m9", string.Empty, new List<Dictionary<string, object>> { new Dictionary<string, object> { { "recordId", held.recordId }, { "quantity", 2 } } });

            // Status 0 in the reply is the value this test takes as success.
            Assert.Equal(0, consumed.Item4.Status);
            Assert.Equal(3, consumed.Item4.ConsumeProjectList.Single().AftQuantity);
            Assert.Equal(3, MemberUtils.Instance.MemberTimesCountQuery("m9").Item4.Single().effectiveCount);
        }

        [Fact]
        public void ATimesRefundAfterTheCardsAreLoadedAgainSendsNoneOfTheEarlierQuantities()
        {
            var member = FindMember();
            using (var form = new VipRefundTimesForm())
            using (var closer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // Every 200 ms, closes all modal forms, so an alert opened inside the invoked
                // handler ends its dialog loop and the call returns.
                closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
                closer.Start();
                form.Show();
                // Items is the list of refund rows the panel shows; it is captured once so the
                // load loop can watch it fill after each reload.
                var rows = ((PELLABEX.Component.VipTimesConsumeContainerControl)typeof(VipRefundTimesForm).GetField("panelDetail", Hidden).GetValue(form)).Items;
                // Reloads the member's cards and waits up to 5 seconds for rows to appear.
                Action load = () =>
                {
                    form.RefreshUi(member);
                    for (int i = 0; i < 100 && rows.Count == 0; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                };
                // 1 time of 洗车 set to refund, then the member's cards loaded again and 现金 chosen
                load();
                rows.Single().ConsumeQuantity = 1;
                load();
                // The pay mode is chosen by setting the control's private selected tile to a 现金
                // tile whose tag is pay mode 01.
                var payModes = typeof(VipRefundTimesForm).GetField("rechargePayModeControl1", Hidden).GetValue(form);
                payModes.GetType().GetField("_selectedItem", Hidden).SetValue(payModes, new DevComponents.DotNetBar.Metro.MetroTileItem { Text = "现金", Tag = new PayMode { No = "01", Name = "现金", FrontFlag = 1 } });
                // The accept handler is invoked with a null sender and null event args.
                typeof(VipRefundTimesForm).GetMethod("OnAcceptTouchClick", Hidden).Invoke(form, new object[] { null, null });
            }

            // Still 1: the quantity set before the reload was not refunded.
            Assert.Equal(1, MemberUtils.Instance.MemberTimesCountQuery("m9").Item4.Single().effectiveCount);
        }

        [Fact]
        public void AReversalTheTillCannotStoreIsToldToTheCashier()
        {
            var member = FindMember();
            Assert.True(new VipRechargeNewService().Recharge(member, 100m, 10m, null));
            CardRechargeOrder order;
            CardRechargeOrderPay pay;
            using (var database = Global.Instance.OpenDataBase)
            {
                // The recharge's local order and pay rows are read before the trigger exists,
                // because DoRechargeReverse is given both.
                order = database.Single<CardRechargeOrder>("where cardNo = @0", "C9");
                pay = database.Single<CardRechargeOrderPay>("where tradeNo = @0", order.TradeNo);
                // the till's own store refuses the new order, as a read-only or full disk does
                database.Execute("create trigger refuse_recharge before insert on pos_card_recharge_order begin select raise(abort, 'read-only'); end");
            }
            // Set by the timer when it finds a NewFailDialogForm open.
            bool told = false;
            try
            {
                // The reversal form is docked in a host form that is shown, so it has a live
                // window while the handler runs.
                using (var host = new Form())
                using (var form = new MemberRechargeReverseForm { Dock = DockStyle.Fill })
                using (var closer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    // On each tick, closes any fail dialogs that are open and records that one
                    // appeared.
                    closer.Tick += (s, e) => Application.OpenForms.OfType<PELLABEX.Component.NewFailDialogForm>().ToList().ForEach(f => { told = true; f.Close(); });
                    closer.Start();
                    host.Controls.Add(form);
                    host.Show();
                    typeof(MemberRechargeReverseForm).GetField("_member", Hidden).SetValue(form, member);
                    form.txtSaleMan.Tag = "";
                    // 储值错冲 of the recharge to 80 in 现金: the service takes it back, the till cannot keep it
                    typeof(MemberRechargeReverseForm).GetMethod("DoRechargeReverse", Hidden).Invoke(form, new object[] { 80m, order.VoucherNo, 0m, "现金", "01", order, pay });
                    // Pumps messages until the timer has seen the fail dialog.
                    PELLABEX.Tests.BackOffice.StockDocumentTests.PumpUntil(() => told);
                }
            }
            finally
            {
                // The trigger is dropped in finally, so a failed assertion or an exception does
                // not leave later tests unable to insert recharge orders.
                using (var database = Global.Instance.OpenDataBase)
                {
                    database.Execute("drop trigger refuse_recharge");
                }
            }

            Assert.Equal(80m, FindMember().DefaultCard.TotalAmount);
            Assert.True(told);
        }

        [Fact]
        public void ATimesRefundTheTillCannotStoreIsToldAndNotSentAgain()
        {
            // Recharges 1 time, so the count is 1 + 1 = 2, before the local times-order insert is
            // made to fail.
            var member = FindMember();
            using (var form = new VipRechargeTimesForm())
            {
                form.Show();
                form.RefreshUi(member);
                var projects = (ComboBox)typeof(VipRechargeTimesForm).GetField("cbxProject", Hidden).GetValue(form);
                for (int i = 0; i < 100 && projects.Items.Count == 0; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                ((TextBox)typeof(VipRechargeTimesForm).GetField("txtTimes", Hidden).GetValue(form)).Text = "1";
                typeof(VipRechargeTimesForm).GetMethod("OnOkClick", Hidden).Invoke(form, null);
            }
            using (var database = Global.Instance.OpenDataBase)
            {
                // the till's own store refuses the refund's records, as a read-only or full disk does
                database.Execute("create trigger refuse_times before insert on pos_member_times_recharge_order begin select raise(abort, 'read-only'); end");
            }
            bool told = false;
            try
            {
                using (var form = new VipRefundTimesForm())
                using (var closer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    // Closes every modal form; told becomes true if any of them was a fail dialog,
                    // and the |= keeps it true once set.
                    closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => { told |= f is PELLABEX.Component.NewFailDialogForm; f.Close(); });
                    closer.Start();
                    form.Show();
                    var rows = ((PELLABEX.Component.VipTimesConsumeContainerControl)typeof(VipRefundTimesForm).GetField("panelDetail", Hidden).GetValue(form)).Items;
                    form.RefreshUi(member);
                    for (int i = 0; i < 100 && rows.Count == 0; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                    // 1 of the 2 times of 洗车 refunded in 现金, and 确认 pressed again while the form is still up
                    rows.Single().ConsumeQuantity = 1;
                    var payModes = typeof(VipRefundTimesForm).GetField("rechargePayModeControl1", Hidden).GetValue(form);
                    payModes.GetType().GetField("_selectedItem", Hidden).SetValue(payModes, new DevComponents.DotNetBar.Metro.MetroTileItem { Text = "现金", Tag = new PayMode { No = "01", Name = "现金", FrontFlag = 1 } });
                    typeof(VipRefundTimesForm).GetMethod("OnAcceptTouchClick", Hidden).Invoke(form, new object[] { null, null });
                    // The second press is made only while the form is still shown; if the first
                    // press closed it, the test goes straight to the assertions.
                    if (form.Visible)
                    {
                        typeof(VipRefundTimesForm).GetMethod("OnAcceptTouchClick", Hidden).Invoke(form, new object[] { null, null });
                    }
                }
            }
            finally
            {
                using (var database = Global.Instance.OpenDataBase)
                {
                    database.Execute("drop trigger refuse_times");
                }
            }

            Assert.Equal(1, MemberUtils.Instance.MemberTimesCountQuery("m9").Item4.Single().effectiveCount);
            Assert.True(told);
        }

        [Fact]
        public void PointsAdjustedThenExchangedForAGiftLeaveTheMembersPoints()
        {
            // Adjusts the member's points by 30 through the form, then exchanges 2 of gift g1 at
            // 10 points each, so 30 − 20 = 10 is expected.
            using (var form = new PointAdjustForm())
            {
                form.RefreshUi(FindMember());
                ((TextBox)typeof(PointAdjustForm).GetField("txtPoint", Hidden).GetValue(form)).Text = "30";
                typeof(PointAdjustForm).GetMethod("OnOkClick", Hidden).Invoke(form, null);
            }
            Assert.Equal(30m, FindMember().TotalPoint);

            var exchanged = MemberUtils.Instance.MemberGiftExchangeProduct("m9", null, 1, new List<GiftExchangeProduct> { new GiftExchangeProduct { GiftId = "g1", Num = 2, Point = 10, TotalPoint = 20 } }, false);

            // AftTotalPoint comes back as a string and is parsed before the compare.
            Assert.Equal(10m, decimal.Parse(exchanged.Item3.AftTotalPoint));
            Assert.Equal(10m, FindMember().TotalPoint);
        }

        [Fact]
        public void RechargeDetailReportListsTheRecharge()
        {
            // A recharge of 50 with no gift, so both the actual amount and the after-amount from a
            // zero balance are 50.
            Assert.True(new VipRechargeNewService().Recharge(FindMember(), 50m, 0m, null));

            var page = MemberUtils.Instance.MemberChargeDetailRptQuery(new MemberCardRechargeDetailsParam { PageNumber = 1, PageSize = 20, StartTime = DateTime.Today.ToString("yyyy-MM-dd"), EndTime = DateTime.Today.ToString("yyyy-MM-dd") }).Item4;

            var row = page.ListData.Single();
            Assert.Equal("C9", row.CardNo);
            Assert.Equal(50m, Convert.ToDecimal(row.ActualAmount));
            Assert.Equal(50m, Convert.ToDecimal(row.AftAmount));
        }

        [Fact]
        public void CardConsumeDetailReportListsTheCardPayInYuan()
        {
            Assert.True(new VipRechargeNewService().Recharge(FindMember(), 50m, 0m, null));
            // Consumes 998 on card C9 under trade P9; the report shows 9.98, so the amount is in
            // fen (998 / 100 = 9.98 yuan), which leaves 50 − 9.98 = 40.02.
            Assert.True(MemberUtils.Instance.MemberConsume("P9", "m9", "13900000009", "C9", true, null, 998, 0).Item1);

            string today = DateTime.Today.ToString("yyyy-MM-dd");
            var row = MemberUtils.Instance.MemberAmountChangeDetailRptQuery(new MemberCardConsumDetailParam { PageNumber = 1, PageSize = 20, StartTime = today, EndTime = today }).Item4.ListData.Single();

            Assert.Equal("P9", row.TradeNo);
            Assert.Equal(9.98m, Convert.ToDecimal(row.ConsumeAmount));
            Assert.Equal(50m, Convert.ToDecimal(row.PreAmount));
            Assert.Equal(40.02m, Convert.ToDecimal(row.AftAmount));
        }
    }
}
