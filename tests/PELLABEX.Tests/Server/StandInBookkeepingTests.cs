/*
 * Drives the till's own code against a StandIn server seeded per test with master JSON, then reads
 * the results back through the same till calls. The constructor sets the Global tenant, store,
 * worker and Online flag that the calls below read, and Dispose puts Online back. MemberSale
 * builds a member order, and PayAtThePayScreen settles it through the real pay control with an
 * optional dialog confirm. Printed captures the checkout ticket from a network printer listener,
 * and PayModeOf seeds pay modes. The xUnit collection shares the database fixture and keeps these
 * tests from running in parallel with others in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core.Job;
using PELLABEX.Core.MemberApi;
using PELLABEX.Core.Order;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using PELLABEX.Entity.AdjustPrice;
using PELLABEX.Template.Bill;
using PELLABEX.Template.Forms;
using PELLABEX.Template.Tabs;
using PELLABEX.Tests.Core;
using Xunit;

namespace PELLABEX.Tests.Server
{
    /// <summary>
    /// The store's own bookkeeping in the OpenAPI stand-in, through the till's own code: a stored-value
    /// card pay printed under its card type and its points, a member's cash sale at the pay screen earning its points when uploaded, a member renamed at its page, a purchase receipt audited and the stock it raised, the
    /// password change, settings backups, the online shop's order accepted, a stored-value pay
    /// cancelled, 库存查询's brand summary and a 要货单 listed with its status and stores.
    /// </summary>
    [Collection("Core database")]
    public class StandInBookkeepingTests : IDisposable
    {
        /// <summary>
        /// These reflection flags reach the private instance handlers and fields that the tests
        /// call or set in place of clicks and typing.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// This is one stored-value card with a balance of 100. The card-pay test expects 70 after
        /// a 30 sale, and expects its type name 普通卡 on the receipt.
        /// </summary>
        private const string Card = "{\"cardNo\":\"C5\",\"cardTypeId\":\"ct1\",\"cardTypeName\":\"普通卡\",\"isStoredValue\":1,\"isConsumePoint\":1,\"isNoPwd\":1,\"status\":1,\"totalAmount\":100,\"globalAmount\":80,\"giftAmount\":20}";
        /// <summary>
        /// This is the member the tests look up by mobile, with 1000 points and 40 in small change.
        /// The assertions turn these into 1030, 700, 810 and 10. The same card JSON serves as its
        /// card list and as its default card.
        /// </summary>
        private const string Member = "[{\"id\":\"m5\",\"name\":\"周五\",\"mobile\":\"13900000005\",\"cardNo\":\"C5\",\"cardTypeId\":\"ct1\",\"memberLevelId\":\"lv1\",\"totalAmount\":100,\"totalPoint\":1000,\"smallChangeAmount\":40,\"cardList\":[" + Card + "],\"defaultCard\":" + Card + "}]";
        /// <summary>
        /// A field initializer, so it reads Online before the constructor body sets it to true.
        /// </summary>
        private readonly bool _wasOnline = Global.Instance.Online;

        public StandInBookkeepingTests(CoreDatabase db)
        {
            db.Use();
            // Store id 9001 matches the storeId in the seeded stock and store JSON and the store
            // argument of the queries below.
            Global.Instance.Authc = new Authc { TenantId = "880001", StoreId = "9001", StoreNo = "0001", PosNo = "01" };
            Global.Instance.Store = new StoreInfo { Id = "9001", Code = "0001", Name = "一号店" };
            Global.Instance.Worker = new Worker { Id = "w1", No = "1001", Name = "张三" };
            Global.Instance.Online = true;
        }

        public void Dispose()
        {
            Global.Instance.Online = _wasOnline;
        }

        /// <summary>A 30 sale to the stand-in's member, its line a point a yuan as the goods' download gives them.</summary>
        private static OrderObject MemberSale()
        {
            var order = CoreDatabase.NewOrder();
            var line = CoreDatabase.Line(order, "g1", 30m, 1);
            // A point flag and value of 1 make the 30 line worth 30 points, the amount each
            // earning assertion adds to 1000.
            line.PointFlag = 1;
            line.PointValue = 1;
            // The member is fetched from the server by mobile, and Item3 of the returned tuple is
            // the member itself.
            order.Member = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000005").Item3;
            // the order is the member's, as the till binds a member loaded (its card printed)
            OrderUtils.BindMember(order);
            // Calculate runs after BindMember, so the totals are worked out with the member in
            // place.
            OrderUtils.Calculate(order);
            return order;
        }

        /// <summary>The sale paid at the pay screen: the amount typed (if any), the pay mode's tile (the dialog it opens answered by confirm), settled and stored.</summary>
        internal static void PayAtThePayScreen(OrderObject order, string typed, string payNo, Action confirm = null)
        {
            // The control sits in a shown form owned by another shown form, so it has real window
            // handles while the pay is added. Both forms are disposed when the using ends, after
            // confirm has run.
            var screen = new PayMainControl { Dock = DockStyle.Fill };
            using (var till = new Form())
            using (var host = new Form { Width = 900, Height = 700, Owner = till })
            {
                host.Controls.Add(screen);
                till.Show();
                host.Show();
                screen.RefreshUi(order, null);
                // A null leaves the amount that RefreshUi put in the box untouched; the split test
                // types 10 to pay only part.
                screen.txtAmount.Text = typed ?? screen.txtAmount.Text;
                screen.AddPay(OrderUtils.GetPayMode(payNo));
                // confirm runs after AddPay returns and while the forms are still open, so it can
                // reach the dialog the pay mode left up.
                confirm?.Invoke();
            }
            // Settling and finishing happen after the forms are gone. Both must report success, or
            // the test fails here rather than at its balance checks.
            Assert.True(Server3Tests.Settle(order));
            Assert.True(OrderUtils.Instance.OrderObjectFinished(order, true).Item1);
        }

        /// <summary>储值卡 as a pay mode earning points.</summary>
        internal static void CardPayMode()
        {
            PayModeOf("02", "储值卡", 1);
        }

        /// <summary>The 结账单 printed to a 网口 listener by the pay, read up to the text.</summary>
        private static string Printed(string text, Action pay)
        {
            using (var printer = new Devices.DeviceListener { Encoding = System.Text.Encoding.GetEncoding("GBK") })
            {
                // The listener is registered for 结账单 tickets only and unregistered in finally, so
                // a failed pay does not leave later tests printing to a disposed listener.
                Till.TillPage.NetworkPrinter(printer, PrintTicketEnum.结账单);
                try
                {
                    pay();
                    // This returns what was printed once the given text appears, so each test
                    // passes the label its assertions look for.
                    return printer.WaitForText(text);
                }
                finally
                {
                    Till.TillPage.NetworkPrinter(null, PrintTicketEnum.结账单);
                }
            }
        }

        [Fact]
        public void AStoredValueCardPaysASaleAtThePayScreenPrintedUnderItsCardTypeAndTheMemberEarnsItsPoints()
        {
            using (new StandIn("MemberServer_Member/member.json", Member))
            {
                CardPayMode();
                // 储值卡: the member's card offered with the sale's amount, confirmed.
                string receipt = Printed("储值卡消费", () => PayAtThePayScreen(MemberSale(), null, "02", () => typeof(CardPayForm2).GetMethod("OnOkClick", Hidden).Invoke(Server3Tests.Child<CardPayForm2>(), null)));

                // The sale uploaded adds no points beyond those its card pay earned.
                LowerLevelUploadJob.UploadOrders();
                // The member is read from the server after the upload, not from the order.
                var member = MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000005").Item3;
                Assert.Contains("普通卡 30", receipt);
                Assert.Contains("储值卡消费:30", receipt);
                // 100 on the card less the 30 sale leaves 70, and 1000 plus the line's 30 points
                // makes 1030.
                Assert.Equal(70m, member.DefaultCard.TotalAmount);
                Assert.Equal(1030m, member.TotalPoint);
            }
        }

        [Fact]
        public void AMemberPayingCashEarnsTheSalesPointsWhenTheSaleIsUploaded()
        {
            using (new StandIn("MemberServer_Member/member.json", Member))
            {
                // Typing 30 pays the whole sale in cash with mode 01, which opens no dialog to
                // confirm.
                string receipt = Printed("剩余积分", () => PayAtThePayScreen(MemberSale(), "30", "01"));

                LowerLevelUploadJob.UploadOrders();
                Assert.Equal(1030m, MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000005").Item3.TotalPoint);
                // 剩余积分: the member's points after the sale, as uploaded.
                Assert.Contains("剩余积分:1030", receipt);
            }
        }

        [Fact]
        public void AMembersSalePaidByPointsPrintsThePointsLeftAfterIt()
        {
            using (new StandIn("MemberServer_Member/member.json", Member))
            {
                // 积分: 10 points a yuan at the member's level, the 30 sale paid with 300 points.
                var order = PointSale();
                string receipt = Printed("剩余积分", () => PayAtThePayScreen(order, null, "08", PointPay));

                LowerLevelUploadJob.UploadOrders();
                // 1000 less the 300 paid leaves 700 with nothing added, so a sale paid in points
                // earns no points here.
                Assert.Equal(700m, MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000005").Item3.TotalPoint);
                Assert.Contains("剩余积分:700", receipt);
            }
        }

        [Fact]
        public void AMembersSalePaidByCardThenPointsPrintsThePointsLeftAsUploaded()
        {
            using (new StandIn("MemberServer_Member/member.json", Member))
            {
                CardPayMode();
                // PointSale seeds 积分 itself after CardPayMode has seeded 储值卡, so both pay modes
                // exist before the screen opens.
                var order = PointSale();
                // 10 typed and 储值卡 confirmed, then 积分 for the 20 left.
                string receipt = Printed("剩余积分", () => PayAtThePayScreen(order, "10", "02", () =>
                {
                    typeof(CardPayForm2).GetMethod("OnOkClick", Hidden).Invoke(Server3Tests.Child<CardPayForm2>(), null);
                    // The card confirm leaves 20 due. The open pay screen is found among the open
                    // forms, and Single fails if more than one is up.
                    Application.OpenForms.OfType<Form>().SelectMany(x => x.Controls.OfType<PayMainControl>()).Single().AddPay(OrderUtils.GetPayMode("08"));
                    PointPay();
                }));

                // 1000, 10 earned by the card pay, 200 paid.
                LowerLevelUploadJob.UploadOrders();
                // The 200 is the 20 left at the level's 10 points a yuan. The 10 earned matches
                // the 10 paid by card under pointFlag 1.
                Assert.Equal(810m, MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000005").Item3.TotalPoint);
                Assert.Contains("剩余积分:810", receipt);
            }
        }

        [Fact]
        public void AMembersSalePaidBySmallChangePrintsTheSmallChangeLeftAfterIt()
        {
            using (new StandIn("MemberServer_Member/member.json", Member))
            {
                PayModeOf("11", "会员零钱");
                // 会员零钱: 30 of the member's 40 confirmed.
                string receipt = Printed("零钱剩余", () => PayAtThePayScreen(MemberSale(), null, "11", () => typeof(MemberSmallChangePayForm).GetMethod("OnOkClick", Hidden).Invoke(Server3Tests.Child<MemberSmallChangePayForm>(), null)));

                // This is 40 in small change less the 30 sale, checked with no upload, so the pay
                // screen's settle has already moved it.
                Assert.Equal(10m, MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000005").Item3.SmallChangeAmount);
                Assert.Contains("零钱剩余:10", receipt);
            }
        }

        /// <summary>The pay mode offered at the pay screen (pointFlag 1: earning points).</summary>
        private static void PayModeOf(string no, string name, int pointFlag = 0)
        {
            using (var db = Global.Instance.OpenDataBase)
            {
                // Deleting by number first lets a test seed a pay mode that an earlier test may
                // also have inserted, without a duplicate row.
                db.Execute("delete from pos_pay_mode where no = @0", no);
                db.Insert(new PayMode { Id = "pm" + no, No = no, Name = name, IncomeFlag = 1, PointFlag = pointFlag, FrontFlag = 1 });
            }
            DataCacheManager.GetCacheList<PayMode>(DataCacheEnum.PayMode, true);
        }

        /// <summary>The member's sale with 积分 as a pay mode, 10 points a yuan at the member's level.</summary>
        private static OrderObject PointSale()
        {
            PayModeOf("08", "积分");
            var order = MemberSale();
            // The level is set on the order's member after MemberSale has bound and calculated.
            // PointConsumeValue 10 against PointConsumeMoneyValue 1 makes 30 cost 300 points and
            // 20 cost 200.
            order.Member.MemberLevel = new MemberLevel { Enable = 1, pointConsumeFlag = 1, PointConsumeValue = 10, PointConsumeMoneyValue = 1 };
            return order;
        }

        /// <summary>积分's dialog saved.</summary>
        private static void PointPay()
        {
            // The save handler takes a sender and event arguments, and both are passed as null.
            typeof(PointPayForm).GetMethod("OnButtonSaveClick", Hidden).Invoke(Server3Tests.Child<PointPayForm>(), new object[] { null, null });
        }

        [Fact]
        public void AMemberRenamedAtItsPageIsSavedUnderTheNewName()
        {
            using (new StandIn("MemberServer_Member/member.json", Member))
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    // Card type ct1 and level lv1 match the member JSON's cardTypeId and
                    // memberLevelId, and both caches are read again after the inserts.
                    db.Execute("delete from pos_member_card_type");
                    db.Execute("delete from pos_member_level");
                    db.Insert(new MemberCardType { Id = "ct1", No = "01", Name = "普通卡", IsStoredValue = 1 });
                    db.Insert(new MemberLevel { Id = "lv1", No = "01", Name = "普通会员" });
                }
                DataCacheManager.GetCacheList<MemberCardType>(DataCacheEnum.MEMBER_CARD_TYPE, true);
                DataCacheManager.GetCacheList<MemberLevel>(DataCacheEnum.MEMBER_LEVEL, true);
                // The page's answers (操作成功, or a failure) are closed as the cashier would.
                var closer = new Timer { Interval = 200 };
                // A Windows Forms timer ticks on the UI thread, and a modal dialog runs its own
                // message loop, so the tick can close a message box that would otherwise block
                // EditMemberInfo.
                closer.Tick += (s, e) => Application.OpenForms.OfType<Form>().FirstOrDefault(x => x.Modal)?.Close();
                closer.Start();
                using (var host = new Form { Width = 1000, Height = 700 })
                {
                    var page = new VipMemberEdit { Dock = DockStyle.Fill };
                    host.Controls.Add(page);
                    host.Show();
                    // 会员信息修改: the member found, renamed and saved.
                    page.Reload(MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000005").Item3);
                    // Designer fields are reached by name, so renaming them in the page breaks
                    // this test at run time, not at compile time.
                    var info = (VipBaseInfoControl)typeof(VipMemberEdit).GetField("vipBaseInfoControl1", Hidden).GetValue(page);
                    ((Control)typeof(VipBaseInfoControl).GetField("txtName", Hidden).GetValue(info)).Text = "周五五";
                    // The save is called as the button would call it, with one null argument.
                    typeof(VipMemberEdit).GetMethod("EditMemberInfo", Hidden).Invoke(page, new object[] { null });
                }
                // The timer is stopped only after the host is disposed, so any dialog raised while
                // saving still gets closed.
                closer.Stop();

                Assert.Equal("周五五", MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000005").Item3.Name);
            }
        }

        [Fact]
        public void AnAuditedPurchaseReceiptIsListedAuditedAndRaisesTheStock()
        {
            using (new StandIn("Stock/stock.record.json", "[{\"id\":\"s1\",\"storeId\":\"9001\",\"productId\":\"p1\",\"specId\":\"sp1\",\"quantity\":5}]", "Product/product.json", "[{\"id\":\"p1\",\"no\":\"P1\",\"name\":\"牛奶\"}]"))
            {
                // The server starts with 5 of p1/sp1 in store 9001, and the receipt adds 10 at 2
                // each.
                var lines = new List<PurchaseReceiptTicketDetailResponse> { new PurchaseReceiptTicketDetailResponse { ProductId = "p1", SpecId = "sp1", Qty = 10, Price = 2, Amount = 20 } };
                Assert.True(PurchaseReceiptUtils.TicketAdd(new Dictionary<string, object> { ["ticketId"] = 88L, ["storeId"] = "9001", ["supplierId"] = "s1", ["setMan"] = "张三", ["detailList"] = lines }).Item1);
                // This re-queries with a date range wide enough for any ticket date. Single
                // requires the added ticket to be the only one listed.
                Func<PurchaseReceiptTicketResponse> listed = () => PurchaseReceiptUtils.TicketList("9001", string.Empty, null, null, null, -1, 1, 20, "2000-01-01 00:00:00", "2099-12-31 23:59:59").Item3.ListData.Single();
                var ticket = listed();
                Assert.Equal((int)DoodStatusEnum.Unaudited, ticket.Status);
                Assert.False(string.IsNullOrEmpty(ticket.Sn));

                // The listed Id is a string, parsed into the long that the audit takes.
                Assert.True(PurchaseReceiptUtils.TicketAudit(new List<long> { long.Parse(ticket.Id) }).Item1);
                var stock = StockUtils.Instance.StockSummaryProduct<dynamic>(string.Empty, string.Empty, null, null, string.Empty, string.Empty, 0, 0, string.Empty, string.Empty, 1, 20, "9001");

                Assert.Equal((int)DoodStatusEnum.Audited, listed().Status);
                // 5 seeded plus 10 received gives 15, read from the first page of the summary.
                Assert.Equal(15m, (decimal)stock.Item4.ListData.Single().quantity);
            }
        }

        [Fact]
        public void AnAuditedWholesaleTicketTakesItsGoodsOutOfStock()
        {
            using (new StandIn("Stock/stock.record.json", "[{\"id\":\"s1\",\"storeId\":\"9001\",\"productId\":\"p1\",\"specId\":\"sp1\",\"quantity\":15}]", "Product/product.json", "[{\"id\":\"p1\",\"no\":\"P1\",\"name\":\"牛奶\"}]",
                "Wholesale/wholesale.sell.json", "[{\"id\":5301,\"no\":\"PF5301\",\"wholesaleSellInfo\":{\"id\":0,\"storeId\":9001,\"status\":0},\"productList\":[{\"productId\":\"p1\",\"specId\":\"sp1\",\"storeId\":0,\"qty\":4,\"quantity\":0}]}]"))
            {
                // As 批发出库's 审核 sends it: the ticket's id as orderId.
                Assert.True(WholesableUtils.WholesaleSellAudit(new PELLABEX.Entity.Wholesale.WholesaleCustomerDetailParam { orderId = "5301", workerNo = "1001" }).Item1);
                var stock = StockUtils.Instance.StockSummaryProduct<dynamic>(string.Empty, string.Empty, null, null, string.Empty, string.Empty, 0, 0, string.Empty, string.Empty, 1, 20, "9001");

                // 15 seeded less the ticket's qty of 4 leaves 11.
                Assert.Equal(11m, (decimal)stock.Item4.ListData.Single().quantity);
            }
        }

        [Fact]
        public void AWrongOldPasswordIsRefusedAndTheRightOneChangesIt()
        {
            // The server holds only a BCrypt hash of 123456. Both calls send DES-encrypted old and
            // new passwords, the wrong one first while the hash is still unchanged.
            using (new StandIn("Worker/worker.json", "[{\"id\":\"w1\",\"no\":\"1001\",\"passwd\":\"" + BCrypt.Net.BCrypt.HashPassword("123456") + "\"}]"))
            {
                var wrong = LoginUtils.updatePwd(DesUtils.EncryptString("000000"), DesUtils.EncryptString("654321"));
                var right = LoginUtils.updatePwd(DesUtils.EncryptString("123456"), DesUtils.EncryptString("654321"));
                Tuple<bool, int, string, Worker> login = null;
                // Login uses the new password in plain text. login is read right after, so this
                // relies on the callback having run before ServerLogin returns.
                LoginUtils.ServerLogin("9001", "01", "1001", "654321", x => login = x);

                Assert.False(wrong.Item1);
                Assert.Contains("原密码错误", wrong.Item3);
                Assert.True(right.Item1, right.Item3);
                Assert.True(login.Item1, login.Item3);
            }
        }

        [Fact]
        public void ABackupIsListedFoundByTheRestoreOfAnyStoreAndReadBack()
        {
            // There are no master files, so the backup is made and read back within this server's
            // run.
            using (new StandIn())
            {
                var uploaded = CloudBackupUtil.Instance.UploadSetting("{\"k\":\"v\"}", "bak1");
                // Item3 must hold exactly one backup, the one just uploaded, for Single to pass.
                var found = CloudBackupUtil.Instance.QuerySettingData("0", string.Empty);
                var restored = CloudBackupUtil.Instance.QuerySettingData(found.Item3.Single().id);

                Assert.Equal("bak1", uploaded.Item3.Single().name);
                Assert.Equal("{\"k\":\"v\"}", restored.Item3.settingData);
            }
        }

        [Fact]
        public void AnAcceptedOnlineShopOrderIsListedToShip()
        {
            using (new StandIn("Takeout/takeout.order.json", "[{\"id\":\"2001\",\"orderNo\":\"W1\",\"orderStatus\":2,\"status\":2}]"))
            {
                // The order starts at status 2, and receiving it must leave it listed as 待发货.
                Assert.True(TakeoutOrderUtils.Instance.TakeoutOrderReceive("2001").Item1);
                Assert.Equal(TakeoutOrderStatus.待发货, TakeoutOrderUtils.Instance.TakeoutOrderList("2001").Item4.ListData.Single().OrderStatus);
            }
        }

        [Fact]
        public void AMemberCouponPaidWithIsChargedOffOnceAndNoLongerOffered()
        {
            using (new StandIn("Member_Coupon/member.coupon.json", "[{\"id\":\"q1\",\"memberId\":\"m5\",\"name\":\"满20减5元券\",\"discountType\":1,\"discountValue\":5,\"status\":1}]"))
            {
                // A member's order with the coupon's pay line (07) as the pay screen adds it, charged
                // off as the settle (WaitDealPayForm) asks.
                var order = new OrderObject { TradeNo = "T9", MemberId = "m5" };
                order.Pays.Add(new OrderPay { No = "07", CouponId = "q1", PaidAmount = 5m });
                var api = MemberApiFactory.GetMemberApi();

                var done = api.OrderElecCouponChargeOff(order);
                // The same order is charged off twice. The first must return status "1", the
                // second must fail, and the coupon must no longer appear in the member's list.
                var again = api.OrderElecCouponChargeOff(order);

                Assert.True(done.Item1, done.Item2);
                Assert.Equal("1", done.Item3["status"].ToString());
                Assert.False(again.Item1);
                Assert.Empty(api.ElecCouponList("m5", null, 1, 1, 500).Item3.ListData);
            }
        }

        [Fact]
        public void AStoredValuePayCancelledGivesTheBalanceBackOnce()
        {
            const string card = "{\"cardNo\":\"C5\",\"isStoredValue\":1,\"status\":1,\"totalAmount\":100,\"globalAmount\":100}";
            using (new StandIn("MemberServer_Member/member.json", "[{\"id\":\"m5\",\"mobile\":\"13900000005\",\"cardNo\":\"C5\",\"totalAmount\":100,\"cardList\":[" + card + "],\"defaultCard\":" + card + "}]"))
            {
                // This pays from card C5 under id P1, the id that both cancels below look up.
                Assert.True(MemberApiFactory.GetMemberApi().MemberConsume("P1", "m5", "13900000005", "C5", true, string.Empty, 3000, 0).Item1);
                var answers = new List<bool>();
                OnlinePayUtils.CancelOnlinePayOrderById("STORED_VALUE", null, "P1", (json, ok) => answers.Add(ok));
                // The payment is cancelled twice with the same id. The first answer must be true
                // and the second false, and the card must end back at its seeded 100.
                OnlinePayUtils.CancelOnlinePayOrderById("STORED_VALUE", null, "P1", (json, ok) => answers.Add(ok));

                Assert.Equal(new[] { true, false }, answers);
                Assert.Equal(100m, MemberUtils.Instance.QueryMemberInfo(MemberCardNoType.手机号, "13900000005").Item3.DefaultCard.TotalAmount);
            }
        }

        [Fact]
        public void TheStockBrandSummaryAndASavedAskGoodsTicketShowTheirValues()
        {
            using (new StandIn("Stock/stock.record.json", "[{\"id\":\"s1\",\"storeId\":\"9001\",\"productId\":\"p1\",\"specId\":\"sp1\",\"quantity\":5,\"amount\":10}]",
                "Product/product.json", "[{\"id\":\"p1\",\"name\":\"牛奶\",\"brandId\":\"b1\"}]", "ProductBrand/product.brand.json", "[{\"id\":\"b1\",\"name\":\"牧场\"}]",
                "Store/store.info.json", "[{\"id\":\"9001\",\"code\":\"0001\",\"name\":\"一号店\"},{\"id\":\"9000\",\"code\":\"0000\",\"name\":\"总部\"}]"))
            {
                // Item4 holds the paged result, where the brand summary groups the single stock
                // row under brand b1's name.
                var brands = StockUtils.Instance.StockSummaryBrand(null, 0, 0, null, null, 1, 20, "9001").Item4;
                // The ticket is saved as type DY for store 9001, the same type and store that the
                // list below filters on.
                var added = StockUtils.Instance.DispatchAskgoodsTicketAdd(new Dictionary<string, object> { ["storeId"] = "9001", ["type"] = "DY", ["detailList"] = new[] { new Dictionary<string, object> { ["productId"] = "p1", ["quantity"] = 2 } } });
                var ticket = StockUtils.Instance.DispatchAskgoodsTicketLists(null, "9001", "DY", null, null, 1, 20, -1, -1, null, null).Item4.ListData.Single();

                var brand = (JObject)brands.ListData.Single();
                Assert.Equal(new object[] { "牧场", 5m, 10m }, new object[] { (string)brand["brandName"], (decimal)brand["quantity"], (decimal)brand["costAmount"] });
                Assert.True(added.Item1, added.Item3);
                // The store names come from the seeded store list, 9001 as the ticket's store and
                // 9000 as the dispatching store.
                Assert.Equal(new[] { "未审核", "待处理", "一号店", "总部" }, new[] { ticket.StatusStr, ticket.RefStatusStr, ticket.StoreName, ticket.DispatchStoreName });
            }
        }
    }
}
