/*
 * Drives member forms through reflection and checks what reached a MemberServer or the core
 * database. Each test sets private fields and text boxes, then invokes the forms' private click
 * handlers directly. The constructor points the process-wide Global at the collection's database
 * and sets tenant, store and till before each test. Tests that wait on forms loading in the
 * background call Pump, which runs the message loop. The reader test writes an empty port file and
 * deletes it afterwards, and the member-level test inserts a level, reloads the level cache and
 * scans a product into a hosted TillPage.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.CardOperateApi;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Services;
using PELLABEX.Tests.Core;
using PELLABEX.Tests.Server;
using PELLABEX.Tests.Till;
using Xunit;

namespace PELLABEX.Tests.Members
{
    /// <summary>
    /// The pay mode a PLUS purchase and a times-card recharge are paid by, the recharge reversal's
    /// gift and member after it, a new card wiped on the M1 reader and a member's line sold at the
    /// member level's price.
    /// </summary>
    [Collection("Core database")]
    public class MemberRechargePayTests
    {
        /// <summary>
        /// Flags for the private instance fields and methods every test reaches into; static
        /// members are not found with these.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

        public MemberRechargePayTests(CoreDatabase db)
        {
            // Global is shared by the whole process, so tenant, store and till are set again for
            // each test; tests in one xUnit collection run one after another, not side by side.
            db.Use();
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "9001", PosNo = "01" };
            Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "一号店" };
        }

        /// <summary>
        /// Runs the message loop until done returns true or 100 rounds pass, at 50 ms a round about
        /// five seconds at most. It does not fail on timeout, so the assertion after it is what
        /// reports a load that never finished.
        /// </summary>
        private static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void PlusAndTimesCardRechargesKeepThePayModeChosen()
        {
            var card = new MemberCard { Id = "c1", CardNo = "620000000001", IsStoredValue = 1, Status = 1 };
            var member = new Member { Id = "m1", Name = "李四", Mobile = "13800000001", CardList = new List<MemberCard> { card }, DefaultCard = card };
            var bankCard = new PayMode { No = "02", Name = "银行卡" };
            // The field is looked up on MemberDialogForm and set on both the PLUS and times forms,
            // so both must derive from it or SetValue throws.
            var payMode = typeof(MemberDialogForm).GetField("_payMode", Hidden);
            using (var db = Global.Instance.OpenDataBase)
            {
                // Clearing both pay tables first lets the queries below, which pick rows by amount
                // with Single, find only this test's rows; leftovers would make Single throw.
                db.Execute("delete from pos_member_plus_recharge_order_pay");
                db.Execute("delete from pos_member_times_recharge_order_pay");
            }
            using (var server = new MemberServer())
            using (var plus = new BuyPlusMemberForm())
            using (var times = new VipRechargeTimesForm())
            {
                // The PLUS form is never shown; the member is loaded, the pay mode, months and
                // amount set, and OnOkClick invoked directly.
                plus.RefreshUi(member);
                payMode.SetValue(plus, bankCard);
                ((TextBox)typeof(BuyPlusMemberForm).GetField("txtMonths", Hidden).GetValue(plus)).Text = "12";
                ((TextBox)typeof(BuyPlusMemberForm).GetField("txtAmount", Hidden).GetValue(plus)).Text = "99";
                typeof(BuyPlusMemberForm).GetMethod("OnOkClick", Hidden).Invoke(plus, null);

                // The times form asks the server for the member's projects; this answer gives one
                // project priced 25, the amount its pay row is found by below.
                server.Answer("member.times.count.query", "[{\"projectNo\":\"P1\",\"projectName\":\"洗车\",\"price\":25,\"isExpire\":false}]");
                times.Show();
                times.RefreshUi(member);
                var projects = (ComboBox)typeof(VipRechargeTimesForm).GetField("cbxProject", Hidden).GetValue(times);
                // Projects are filled in after RefreshUi returns, so wait until the combo box
                // holds an item before paying.
                Pump(() => projects.Items.Count > 0);
                payMode.SetValue(times, bankCard);
                typeof(VipRechargeTimesForm).GetMethod("OnOkClick", Hidden).Invoke(times, null);

                // One request for each purchase must carry payTypeNo 02, the No of bankCard; a
                // form that fell back to another pay mode leaves the count below two.
                Assert.Equal(2, server.Requests.Count(x => x.Item2 != null && x.Item2.Contains("\"payTypeNo\":\"02\"")));
            }
            using (var db = Global.Instance.OpenDataBase)
            {
                // The PLUS purchase with its pay, as the shift records count it.
                Assert.Equal("02", db.Single<string>("select p.[no] from pos_member_plus_recharge_order_pay p inner join pos_member_plus_recharge_order o on o.id = p.orderId where o.memberId = @0 and o.paidAmount = 99", "m1"));
                // Its pay sent on carries the store under the key the order and other pays use.
                Assert.Contains("\"storeId\":\"9001\"", JsonUtils.Serialize(db.Single<PlusMemberRechargePays>("where paidAmount = 99")));
                // 25 is the project price from the server answer, which is what the times order is
                // paid.
                Assert.Equal("02", db.Single<string>("select [no] from pos_member_times_recharge_order_pay where paidAmount = 25"));
            }
        }

        [Fact]
        public void ASecondCashPlusPurchaseOpensItsCashPayScreenAndIsBooked()
        {
            var card = new MemberCard { Id = "c1", CardNo = "620000000001", Status = 1 };
            var member = new Member { Id = "m1", Name = "李四", Mobile = "13800000001", CardList = new List<MemberCard> { card }, DefaultCard = card };
            using (var server = new MemberServer())
            {
                // Two rounds, each with a new form, so the second cash purchase must also open its
                // cash screen and be sent.
                for (int i = 0; i < 2; i++)
                {
                    using (var plus = new BuyPlusMemberForm())
                    {
                        plus.Show();
                        plus.RefreshUi(member);
                        ((TextBox)typeof(BuyPlusMemberForm).GetField("txtMonths", Hidden).GetValue(plus)).Text = "12";
                        ((TextBox)typeof(BuyPlusMemberForm).GetField("txtAmount", Hidden).GetValue(plus)).Text = "99";
                        // With no pay mode set, OK opens a PlusCashPayForm, which
                        // Server3Tests.Child is used to find.
                        typeof(BuyPlusMemberForm).GetMethod("OnOkClick", Hidden).Invoke(plus, null);
                        // 确定 on 现金收款, the amount due standing as paid.
                        var cash = Server3Tests.Child<PlusCashPayForm>();
                        // The accept key stands for the 确定 press on the cash screen.
                        typeof(PlusCashPayForm).GetMethod("OnTouchClick", Hidden).Invoke(cash, new object[] { cash, new TouchButtonXEventArgs("accept") });
                    }
                }

                // Both rounds must have sent member.plus.buy with payTypeNo 01.
                Assert.Equal(2, server.Requests.Count(x => x.Item1 == "member.plus.buy" && x.Item2.Contains("\"payTypeNo\":\"01\"")));
            }
        }

        [Fact]
        public void TheReversalListsTheRechargesGiftAndReloadsTheMemberAfter()
        {
            // One member whose only card starts at a total of 0, so the final check shows the
            // whole recharge and its gift reversed.
            const string member = "[{\"id\":\"m8\",\"name\":\"周八\",\"mobile\":\"13900000008\",\"cardNo\":\"C8\",\"cardList\":[{\"cardNo\":\"C8\",\"isStoredValue\":1,\"status\":1,\"totalAmount\":0}],\"defaultCard\":{\"cardNo\":\"C8\",\"isStoredValue\":1,\"status\":1,\"totalAmount\":0}}]";
            // Online is process-wide; the old value is put back in finally so later tests see it
            // unchanged.
            bool wasOnline = Global.Instance.Online;
            // While the StandIn lives, the lookup below finds m8 from this JSON under
            // Member/member.json.
            using (new StandIn("Member/member.json", member))
            using (var form = new MemberRechargeReverseForm())
            {
                Global.Instance.Online = true;
                try
                {
                    var found = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.Auto, "13900000008").Item3;
                    // The lookup fills CardList; the recharge needs a default card, so the only
                    // card is made default.
                    found.DefaultCard = found.CardList.First();
                    // 100 paid plus a gift of 20; the 20 is what the reversal grid must list.
                    Assert.True(new VipRechargeNewService().Recharge(found, 100m, 20m, null));
                    typeof(MemberRechargeReverseForm).GetField("_member", Hidden).SetValue(form, found);
                    form.Show();
                    // _member is set by reflection before loading, as the grid lists recharges of
                    // the member held there.
                    form.LoadRechargeData();
                    var grid = (SuperGridControl)typeof(MemberRechargeReverseForm).GetField("gridControl", Hidden).GetValue(form);
                    // Single: the recharge just made must be the only row this member has.
                    var row = ((IEnumerable)grid.PrimaryGrid.DataSource).Cast<object>().Single();
                    // The 赠送金额 column, whose gift the reversal's 修正后 takes off the card.
                    Assert.Equal(20m, Convert.ToDecimal(row.GetType().GetProperty("giftAmount").GetValue(row)));

                    string voucherNo = (string)row.GetType().GetProperty("voucherNo").GetValue(row);
                    // Reverses that recharge by its voucher number, correcting both amounts to 0
                    // and paying with 01 / 现金.
                    Assert.True(MemberUtils.Instance.MemberCardErrorRecharge(voucherNo, "0", "0", "01", "现金").Item1);
                    // QueryMember(false) loads the member again; the wait ends once _member holds
                    // an object other than found.
                    typeof(MemberRechargeReverseForm).GetMethod("QueryMember", Hidden).Invoke(form, new object[] { false });
                    Func<Member> shown = () => (Member)typeof(MemberRechargeReverseForm).GetField("_member", Hidden).GetValue(form);
                    Pump(() => shown() != found);

                    // 100 + 20 put on the card and reversed to 0 leaves the reloaded default card
                    // at a total of 0.
                    Assert.Equal(0m, shown().DefaultCard.TotalAmount);
                }
                finally
                {
                    Global.Instance.Online = wasOnline;
                }
            }
        }

        [Fact]
        public void ANewCardOnTheReaderIsWipedAsEmpty()
        {
            // An empty file named M1CARD-COM1 under ports in the base directory is written before
            // the reader is opened on COM1, and deleted in finally.
            string card = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ports", "M1CARD-COM1");
            Directory.CreateDirectory(Path.GetDirectoryName(card));
            File.WriteAllBytes(card, new byte[0]);
            // Both card keys are set on Global before the reader is created; reset and write both
            // pass tenant 880001.
            Global.Instance.card_key_a = Encoding.UTF8.GetBytes("a1b2c3");
            Global.Instance.card_key_b = Encoding.UTF8.GetBytes("3c2b1a");
            try
            {
                var reader = MHCardOperateApi.Instance(MHCardOperateApi.TransPort2MH("COM1"));

                // Resetting must report true with the text 还原成功, and a card number can then be
                // written on that card.
                Assert.Equal(Tuple.Create(true, "还原成功"), reader.ResetToEmptyCard("880001"));
                Assert.True(reader.WriteCard("88001234567890123", "880001").Item1);
            }
            finally
            {
                File.Delete(card);
            }
        }

        [Fact]
        public void ALineRungUpForAMemberIsSoldAtTheMemberLevelsPrice()
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Deleting L9 first lets the insert run on a database an earlier run left it in.
                db.Execute("delete from pos_member_level where no = @0", "L9");
                db.Insert(new MemberLevel { Id = "lv9", No = "L9", Name = "九折会员", Discount = 90 });
            }
            // Read with true after the insert, so the cached levels the till prices by include L9.
            DataCacheManager.GetCacheList<MemberLevel>(DataCacheEnum.MemberLevel, true);
            // A product at 10.00; with Discount 90 the line must come to 9.00.
            var product = TillPage.AddProduct("t-member-level-1", "6900000000931", 10.00m);
            var page = new TillPage { Dock = DockStyle.Fill };
            using (var host = new Form())
            {
                host.Controls.Add(page);
                host.Show();
                try
                {
                    // The member is on the order before the scan, so the line is priced when
                    // added: 10.00 at Discount 90 gives 9.00.
                    page.Order.Member = new Member { Id = "m1", Name = "李四", MemberLevelNo = "L9" };
                    page.Scan(product.BarCode);

                    Assert.Equal(9.00m, Assert.Single(page.Order.Items).TotalReceivableAmonut);
                }
                finally
                {
                    // Unloading the page and clearing OrderUtils.Order keep this order from
                    // reaching later tests.
                    page.Unload();
                    OrderUtils.Order = null;
                }
            }
        }
    }
}
