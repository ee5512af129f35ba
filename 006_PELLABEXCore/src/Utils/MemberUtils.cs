/*
 * Wraps the back office's member API for the point-of-sale side. Nearly every method packs its
 * arguments, often with the current store code, POS number and worker number from Global, into an
 * anonymous object and sends it through Post under a "member.*" name, returning (succeeded,
 * message, data). A few methods work locally instead: the coupon check and the discount coupon
 * change the order and coupons in memory, point calculation runs on a copy of the order, member
 * levels come from the data cache, and the display helpers mask numbers and names through Mask.
 * Instance is the one shared object, and card-type judging is delegated to MemberLocalCacheUtils.
 */
using PELLABEX.Common;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 会员服务(在线): asks the back office's member API ("member.*" on the card API) for
    /// members, cards, coupons and member payments, and shows member numbers masked.
    /// MemberApiFactory hands out this service while online and the local cache while offline.
    /// </summary>
    public partial class MemberUtils : MemberApi.AbstractMemberApi
    {
        /// <summary>
        /// Shared by both partial parts of the class; Report in the reports part logs through it
        /// too.
        /// </summary>
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Created once when the class is first used and shared by every caller.
        /// </summary>
        public static MemberUtils Instance { get; } = new MemberUtils();

        #region 接口调用

        /// <summary>
        /// Posts data to the named member API; Item1 is true when the back office answers code 0.
        /// </summary>
        private static Tuple<bool, string, T> Post<T>(string name, object data)
        {
            // Any exception from building, signing, sending or parsing is caught below, so callers
            // always get a tuple rather than an exception.
            try
            {
                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);
                SortedList<string, string> param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", name);
                param.Add("data", JsonUtils.Serialize(data));
                // As in Report, the sign covers only the parameters added before it, so it must
                // come after name and data.
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                string response = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                // The raw answer is logged for every call, payment calls included, before it is
                // parsed.
                logger.Info("会员接口<{0}>返回结果：{1}", name, response);
                // Unlike Report, the response is passed straight to the deserializer; a null
                // result is treated as no answer from the member service.
                var resp = JsonUtils.Deserialize<EntityResponse<T>>(response);
                if (resp == null)
                {
                    return new Tuple<bool, string, T>(false, "会员服务无响应", default(T));
                }
                // Data is kept only with code 0. On any other code Item3 is default(T), which is
                // null for classes and 0 for decimal, and Item2 carries the server's message.
                return new Tuple<bool, string, T>(resp.Code == 0, resp.Msg, resp.Code == 0 ? resp.Data : default(T));
            }
            catch (Exception ex)
            {
                // On an exception the server's message is not available, so callers see a generic
                // message.
                logger.Error(ex, "会员接口<{0}>调用异常", name);
                return new Tuple<bool, string, T>(false, "会员服务调用异常", default(T));
            }
        }

        #endregion

        #region 会员支付

        public override Tuple<bool, string, MemberPointPayResponse> MemberPointPayCheck(string tradeNo, string memberId, string mobile, string cardNo, bool isNoPwd, string passwd, int totalAmount, int pointValue, decimal exchangeRate)
        {
            // Store, POS and worker are read from Global at call time, and the null-conditional
            // reads send null when one is not set rather than failing. This check call sends no
            // worker number, unlike MemberPointPay below with the same arguments.
            return Post<MemberPointPayResponse>("member.point.pay.check", new { shopNo = Global.Instance.Store?.Code, posNo = Global.Instance.Authc?.PosNo, tradeNo, memberId, mobile, cardNo, isNoPwd, passwd, totalAmount, pointValue, exchangeRate });
        }

        public override Tuple<bool, string, MemberPointPayResponse> MemberPointPay(string tradeNo, string memberId, string mobile, string cardNo, bool isNoPwd, string passwd, int totalAmount, int pointValue, decimal exchangeRate)
        {
            return Post<MemberPointPayResponse>("member.point.pay", new { shopNo = Global.Instance.Store?.Code, posNo = Global.Instance.Authc?.PosNo, workerNo = Global.Instance.Worker?.No, tradeNo, memberId, mobile, cardNo, isNoPwd, passwd, totalAmount, pointValue, exchangeRate });
        }

        public override Tuple<bool, string, MemberPointPayRefundResponse> MemberPointPayRefund(string refundTradeNo, string tradeNo, string reason, int totalAmount, int pointValue, string memberId, string voucherNo)
        {
            // voucherNo ties the refund to the earlier point payment; totalAmount and pointValue
            // are sent as given.
            return Post<MemberPointPayRefundResponse>("member.point.pay.refund", new { shopNo = Global.Instance.Store?.Code, posNo = Global.Instance.Authc?.PosNo, workerNo = Global.Instance.Worker?.No, refundTradeNo, tradeNo, reason, totalAmount, pointValue, memberId, voucherNo });
        }

        public override Tuple<bool, string, BasePagerResponseData<ElecCoupon>> ElecCouponList(string memberId, string couponNo, int status, int pageNumber, int pageSize)
        {
            // status and the page are sent as given; no filtering happens locally.
            return Post<BasePagerResponseData<ElecCoupon>>("member.coupon.list", new { memberId, couponNo, status, pageNumber, pageSize });
        }

        public override Tuple<bool, string, Dictionary<string, object>> OrderElecCouponChargeOff(OrderObject order)
        {
            // The order's coupons: those of its promotions and of its coupon pay lines (07).
            var couponIds = (order.Promotions ?? new List<PromotionOrder>()).Select(x => x.CouponId)
                .Concat((order.Pays ?? new List<OrderPay>()).Where(x => x.No == "07").Select(x => x.CouponId))
                .Where(x => !string.IsNullOrEmpty(x)).Distinct().ToList();
            // Each coupon id is sent once: Distinct merges an id that appears both as a promotion
            // and as a pay line, and empty ids are dropped. The amount sent is the order's paid
            // amount.
            return Post<Dictionary<string, object>>("member.coupon.chargeoff", new { shopNo = Global.Instance.Store?.Code, posNo = Global.Instance.Authc?.PosNo, tradeNo = order.TradeNo, memberId = order.MemberId, couponIds, amount = order.PaidAmount });
        }

        public override Tuple<bool, string, Dictionary<string, string>> MemberConsumeCheck(MemberCardPayEntity pay)
        {
            // The payment entity is serialized as it is, with no store, POS or worker fields added
            // here.
            return Post<Dictionary<string, string>>("member.consume.check", pay);
        }

        public override Tuple<bool, string, MemberTradePayResponse> MemberConsume(string tradeNo, string memberId, string mobile, string cardNo, bool isNoPwd, string passwd, int totalAmount, int pointValue, bool catchSpecifyException = false)
        {
            // totalAmount and pointValue are ints sent as given; store, POS and worker come from
            // Global as in the point payment.
            return Post<MemberTradePayResponse>("member.consume", new { shopNo = Global.Instance.Store?.Code, posNo = Global.Instance.Authc?.PosNo, workerNo = Global.Instance.Worker?.No, tradeNo, memberId, mobile, cardNo, isNoPwd, passwd, totalAmount, pointValue });
        }

        public override Tuple<bool, string, MemberTradeRefundResponse> MemberRefund(string refundTradeNo, string tradeNo, string reason, int totalAmount, int pointValue, string marketRefundNo)
        {
            return Post<MemberTradeRefundResponse>("member.refund", new { shopNo = Global.Instance.Store?.Code, posNo = Global.Instance.Authc?.PosNo, workerNo = Global.Instance.Worker?.No, refundTradeNo, tradeNo, reason, totalAmount, pointValue, marketRefundNo });
        }

        public override Tuple<bool, string, MemberTradeRefundResponse> MemberNotOrderRefund(string refundTradeNo, string tradeNo, string reason, int totalAmount, int pointValue, string marketRefundNo, string cardNo)
        {
            return Post<MemberTradeRefundResponse>("member.notorder.refund", new { shopNo = Global.Instance.Store?.Code, posNo = Global.Instance.Authc?.PosNo, workerNo = Global.Instance.Worker?.No, refundTradeNo, tradeNo, reason, totalAmount, pointValue, marketRefundNo, cardNo });
        }

        public override Tuple<bool, string, MarketingCountResult> GetOrderMarketingCount(OrderObject order)
        {
            // Only the trade number, member and paid amount are sent, without store or worker.
            return Post<MarketingCountResult>("member.marketing.count", new { tradeNo = order.TradeNo, memberId = order.MemberId, amount = order.PaidAmount });
        }

        #endregion

        #region 会员查询

        public override Tuple<bool, string, Member> QueryMemberInfo(MemberCardNoType property, string keyword, bool checkState = false, string memberId = "")
        {
            // A null keyword becomes empty and surrounding spaces are removed, so " 138" and "138"
            // query the same.
            keyword = (keyword ?? string.Empty).Trim();
            // The card type is sent as its int value.
            var result = Post<Member>("member.info", new { property = (int)property, keyword, memberId, checkState });
            // A success with no member is turned into a failure, so callers can rely on Item3
            // being set whenever Item1 is true.
            if (result.Item1 && result.Item3 == null)
            {
                return new Tuple<bool, string, Member>(false, "未查询到相关会员信息", null);
            }
            return result;
        }

        public override Tuple<bool, string, MemberCard> QueryMemberCardInfo(MemberCardNoType property, string keyword)
        {
            // Unlike QueryMemberInfo, a success with no card is returned as a success with a null
            // Item3.
            return Post<MemberCard>("member.card.info", new { property = (int)property, keyword = (keyword ?? string.Empty).Trim() });
        }

        /// <summary>
        /// 模糊查询会员: a keyword that identifies a member goes to queryMember; otherwise the
        /// members matching it are listed: one is queried, several are offered to selectMember,
        /// none is reported through action.
        /// </summary>
        public override void SearchLikeMember(string value, Action<string> action, Action<string, MemberCardNoType, string> queryMember, Action<List<Member>> selectMember, Action<object> navigate = null)
        {
            try
            {
                // A value that JudgeCardWay recognises as some kind of member number skips the
                // search and is queried directly, with that type and an empty member id.
                var way = JudgeCardWay(Global.Instance.Authc?.TenantId, value);
                if (way != MemberCardNoType.NotMember)
                {
                    queryMember?.Invoke(value, way, "");
                    return;
                }
                // Only a value not recognised as a member number reaches the fuzzy search.
                var list = Post<List<Member>>("member.search", new { keyword = value });
                if (!list.Item1 || list.Item3 == null || list.Item3.Count == 0)
                {
                    // A failed call reports the server's message; a successful call with no rows
                    // reports that nothing was found.
                    action?.Invoke(list.Item1 ? "未查询到相关会员信息" : list.Item2);
                }
                else if (list.Item3.Count == 1)
                {
                    // A single match is queried by its id, passed both as the keyword and as the
                    // member id.
                    queryMember?.Invoke(list.Item3[0].Id, MemberCardNoType.MemberId, list.Item3[0].Id);
                }
                else
                {
                    selectMember?.Invoke(list.Item3);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged and no callback runs, so the caller gets no message.
                logger.Error(ex, "模糊查询会员异常");
            }
        }

        /// <summary>
        /// 判断会员号类型
        /// </summary>
        public static MemberCardNoType JudgeCardWay(string tenantId, string voucherNo)
        {
            return MemberLocalCacheUtils.JudgeCardWay(tenantId, voucherNo);
        }

        public static bool GetCardNoType(MemberCardNoType memberCardNoType, bool defaultType = true)
        {
            return MemberLocalCacheUtils.GetCardNoType(memberCardNoType, defaultType);
        }

        #endregion

        #region 积分

        /// <summary>
        /// 会员本单积分 (Item3), worked out on a copy so the order itself is not changed
        /// </summary>
        public Tuple<bool, string, decimal> CalculateMemberOrderPoint(Member member, OrderObject order)
        {
            // A missing member or order gives a failure with 0 points before any copying.
            if (member == null || order == null)
            {
                return new Tuple<bool, string, decimal>(false, "非会员不积分", 0);
            }
            var copy = ObjectUtils.Copy(order);
            decimal point = OrderUtils.CalculatePoint(copy);
            return new Tuple<bool, string, decimal>(true, string.Empty, point);
        }

        #endregion

        #region 会员查询(续)

        /// <summary>
        /// 按手机号查会员列表
        /// </summary>
        public Tuple<bool, string, BasePagerResponseData<Member>> QueryMemberInfoByMobile(string mobile)
        {
            // Only the first page of up to 20 members is asked for; further matches are not
            // fetched.
            return Post<BasePagerResponseData<Member>>("member.list", new { mobile, pageNumber = 1, pageSize = 20 });
        }

        /// <summary>
        /// 会员近期购买商品: rows with barCode, productName and quantity
        /// </summary>
        public Tuple<bool, string, BasePagerResponseData<Dictionary<string, object>>> GetMemberPurchasedProductList(string memberId, int pageSize, int pageNumber)
        {
            return Post<BasePagerResponseData<Dictionary<string, object>>>("member.purchased.product.list", new { memberId, pageNumber, pageSize });
        }

        /// <summary>
        /// 会员常购商品(按购买数量): rows with barCode, productName and quantity
        /// </summary>
        public Tuple<bool, string, BasePagerResponseData<Dictionary<string, object>>> GetMemberPurchasedProductSortList(string memberId, int pageSize, int pageNumber)
        {
            return Post<BasePagerResponseData<Dictionary<string, object>>>("member.purchased.product.sort", new { memberId, pageNumber, pageSize });
        }

        /// <summary>
        /// 会员常购品牌(按购买数量): rows with brandName and quantity
        /// </summary>
        public Tuple<bool, string, BasePagerResponseData<Dictionary<string, object>>> GetMemberPurchasedBrandSortList(string memberId, int pageSize, int pageNumber)
        {
            return Post<BasePagerResponseData<Dictionary<string, object>>>("member.purchased.brand.sort", new { memberId, pageNumber, pageSize });
        }

        /// <summary>
        /// 会员等级(本地缓存)
        /// </summary>
        public MemberLevel GetMemberLevel(string levelNo)
        {
            // A missing cache is treated as empty, so an unknown or uncached level gives null;
            // with duplicate numbers the first cached level wins.
            return (DataCacheManager.GetCacheList<MemberLevel>(DataCacheEnum.MemberLevel) ?? new List<MemberLevel>()).FirstOrDefault(x => x.No == levelNo);
        }

        /// <summary>
        /// 会员搜索框提示文字
        /// </summary>
        public string GetWaterText()
        {
            // The hint mentions names only when the setting for searching members by phone at the
            // till is on; false is passed as the default for that setting.
            return GetCardNoType(MemberCardNoType.收银会员按手机搜索, false) ? "请输入会员卡号、手机号或姓名" : "请输入会员卡号或手机号";
        }

        #endregion

        #region 会员零钱、积分

        /// <summary>
        /// 找零存入会员零钱
        /// </summary>
        public Tuple<bool, int, string, MemberSmallChangePayResponse> MemberChangeAmountSave(string memberId, decimal amount, string tradeNo, string mobile)
        {
            var result = Post<MemberSmallChangePayResponse>("member.smallchange.save", new { memberId, amount, tradeNo, mobile, shopNo = Global.Instance.Store?.Code, posNo = Global.Instance.Authc?.PosNo, workerNo = Global.Instance.Worker?.No });
            // The code here is derived, not the server's: 0 on success and -1 on any failure. For
            // example, a server answer with code 3 becomes (false, -1, message, null).
            return new Tuple<bool, int, string, MemberSmallChangePayResponse>(result.Item1, result.Item1 ? 0 : -1, result.Item2, result.Item3);
        }

        /// <summary>
        /// 会员零钱支付
        /// </summary>
        public Tuple<bool, string, MemberSmallChangePayResponse> MemberChangeAmountPay(string memberId, decimal amount, string payNo, string mobile)
        {
            return Post<MemberSmallChangePayResponse>("member.smallchange.pay", new { memberId, amount, payNo, mobile, shopNo = Global.Instance.Store?.Code, posNo = Global.Instance.Authc?.PosNo, workerNo = Global.Instance.Worker?.No });
        }

        /// <summary>
        /// 会员零钱退款: gives the refunded change (in yuan) back to the member's small change paid
        /// under voucherNo
        /// </summary>
        public Tuple<bool, string, MemberSmallChangeRefundResponse> MemberChangeSmallAmountRefund(string refundTradeNo, string reason, decimal refundChangeAmount, string memberId, string voucherNo)
        {
            return Post<MemberSmallChangeRefundResponse>("member.smallchange.refund", new { refundTradeNo, reason, amount = refundChangeAmount, memberId, voucherNo, shopNo = Global.Instance.Store?.Code, posNo = Global.Instance.Authc?.PosNo, workerNo = Global.Instance.Worker?.No });
        }

        /// <summary>
        /// 礼品卡退款: refunds totalAmount (in fen) of the gift card pay of tradeNo
        /// </summary>
        public Tuple<bool, string, GiftCardTradeRefundResponse> GiftCardRefund(string refundTradeNo, string tradeNo, string reason, int totalAmount, string marketRefundNo)
        {
            return Post<GiftCardTradeRefundResponse>("member.giftcard.refund", new { shopNo = Global.Instance.Store?.Code, posNo = Global.Instance.Authc?.PosNo, workerNo = Global.Instance.Worker?.No, refundTradeNo, tradeNo, reason, totalAmount, marketRefundNo });
        }

        /// <summary>
        /// 会员积分调整; type 1 adds, otherwise deducts
        /// </summary>
        public Tuple<bool, string, Dictionary<string, object>> MemberPointAdjust(string memberId, string reason, int type, decimal point)
        {
            // Only store and worker are added here, with no POS number; type and point are sent as
            // given.
            return Post<Dictionary<string, object>>("member.point.adjust", new { memberId, reason, type, point, shopNo = Global.Instance.Store?.Code, workerNo = Global.Instance.Worker?.No });
        }

        /// <summary>
        /// 刷卡加积分: the points a swipe of the member's card earns, per the member level
        /// </summary>
        public Tuple<bool, string, decimal> LoadMemberAddPoint(Member member)
        {
            // A null member sends a null id and level instead of failing; on failure Item3 is 0.
            return Post<decimal>("member.swipe.point", new { memberId = member?.Id, levelNo = member?.MemberLevelNo });
        }

        #endregion

        #region 电子券

        /// <summary>
        /// 电子券可用性: marks each coupon enabled or not for the order (dates, the order's
        /// amount against the coupon's least cost, the store) with the reason; true when any is
        /// usable
        /// </summary>
        public bool CheckCouponEffect(List<ElecCoupon> coupons, OrderObject order)
        {
            // A null list or order gives false, and no coupon is touched.
            if (coupons == null || order == null)
            {
                return false;
            }
            // The time is read once, so every coupon in the list is judged against the same
            // moment.
            var now = DateTime.Now;
            foreach (var coupon in coupons)
            {
                DateTime begin, end;
                // Each coupon is reset first, so flags from an earlier check do not carry over.
                // The first rule below that fails sets the reason, and the later rules are not
                // tried.
                coupon.Enable = true;
                coupon.Reason = null;
                if (coupon.IsFreeze == 1)
                {
                    coupon.Enable = false;
                    coupon.Reason = "券已冻结";
                }
                else if (DateTime.TryParse(coupon.BeginEffectiveTime, out begin) && begin > now)
                {
                    // A begin time that cannot be parsed does not block the coupon; only a parsed
                    // time still in the future does.
                    coupon.Enable = false;
                    coupon.Reason = "券未到使用时间";
                }
                else if (DateTime.TryParse(coupon.EndEffectiveTime, out end) && end < now)
                {
                    // In the same way, an end time that cannot be parsed is ignored.
                    coupon.Enable = false;
                    coupon.Reason = "券已过期";
                }
                else if (coupon.LeastCost > 0 && order.ReceivableAmount < coupon.LeastCost)
                {
                    // Example: LeastCost 50 with 30 due gives "订单满50元可用"; a LeastCost of 0 or less
                    // means there is no minimum.
                    coupon.Enable = false;
                    coupon.Reason = string.Format("订单满{0}元可用", coupon.LeastCost);
                }
                else if (coupon.ConsumeStoreList != null && coupon.ConsumeStoreList.Count > 0 && !coupon.ConsumeStoreList.Exists(x => x.StoreId == Global.Instance.Store?.Id))
                {
                    // A null or empty store list allows any store; otherwise the current store's
                    // id must be in the list.
                    coupon.Enable = false;
                    coupon.Reason = "本门店不可用";
                }
            }
            // True if at least one coupon is enabled; an empty list gives false.
            return coupons.Exists(x => x.Enable);
        }

        /// <summary>
        /// 使用折扣券: the coupon's value is its rate (90 => 9折, as the coupon panel shows it), taken
        /// off the amount due as an order promotion shared over the lines
        /// </summary>
        public Tuple<bool, string> ApplyDiscountCoupon(OrderObject order, ElecCoupon coupon)
        {
            if (order == null || coupon == null)
            {
                return new Tuple<bool, string>(false, "没有可用的优惠券");
            }
            // The check also writes the coupon's Enable and Reason, and that reason is the message
            // returned on failure.
            if (!CheckCouponEffect(new List<ElecCoupon> { coupon }, order))
            {
                return new Tuple<bool, string>(false, coupon.Reason);
            }
            var promotion = PromotionUtils.NewPromotion(order, PromotionType.优惠券);
            promotion.CouponId = coupon.CouponId;
            promotion.CouponNo = coupon.CouponNo;
            promotion.CouponName = coupon.Name;
            promotion.SourceSign = coupon.SourceSign;
            promotion.Reason = coupon.Name;
            // Example, if the rate comes back as 0.9: with 100.00 due, DiscountAmount = 100.00 -
            // round(90.00, 2) = 10.00 and BargainPrice = 90.00; with 33.33 due, round(29.997, 2) =
            // 30.00, so the discount is 3.33.
            promotion.DiscountRate = OrderUtils.Convert2CalculateRate(coupon.DiscountValue);
            // Rounding is applied to the price after the discount, so the discount amount absorbs
            // the rounding difference.
            promotion.DiscountAmount = order.ReceivableAmount - OrderUtils.ToRound(order.ReceivableAmount * promotion.DiscountRate, 2);
            promotion.BargainPrice = order.ReceivableAmount - promotion.DiscountAmount;
            // The discount and bargain price have to be set before Calculate, which applies the
            // promotion to the order.
            PromotionUtils.Calculate(order, promotion);
            // The coupon is marked selected only after the promotion is applied; a failed check
            // leaves it unselected.
            coupon.Selected = true;
            return new Tuple<bool, string>(true, string.Empty);
        }

        #endregion

        #region 显示

        /// <summary>
        /// 会员号显示: the card face number, else the card number, else the mobile (or the given
        /// default), masked in the middle
        /// </summary>
        public string GetMemberCardNoShow(string cardFaceNo, string cardNo, string mobile = null, string defaultNo = null)
        {
            // Blank values, including whitespace, are skipped in turn. defaultNo is masked the
            // same way, and a null one gives an empty string.
            string no = !string.IsNullOrWhiteSpace(cardFaceNo) ? cardFaceNo : !string.IsNullOrWhiteSpace(cardNo) ? cardNo : !string.IsNullOrWhiteSpace(mobile) ? mobile : defaultNo;
            return Mask(no, 3, 4);
        }

        /// <summary>
        /// 会员号显示(不加密)
        /// </summary>
        public string GetMemberCardNoShowForNoEncode(string cardFaceNo, string cardNo, string mobile = null)
        {
            // Here the mobile is returned as it is even when blank, and null becomes empty.
            return !string.IsNullOrWhiteSpace(cardFaceNo) ? cardFaceNo : !string.IsNullOrWhiteSpace(cardNo) ? cardNo : mobile ?? string.Empty;
        }

        /// <summary>
        /// 会员姓名显示: the first character, the rest masked
        /// </summary>
        public string GetMemberNameShow(string name)
        {
            // Example: "张三" becomes "张*"; a one-character name is shown as it is.
            return Mask(name, 1, 0);
        }

        /// <summary>
        /// 会员手机号显示: 138****5678
        /// </summary>
        public string GetMemberMobileShow(string mobile)
        {
            return Mask(mobile, 3, 4);
        }

        /// <summary>
        /// Keeps head characters at the front and tail at the end and stars the rest; a text too
        /// short to hide anything is returned as it is.
        /// </summary>
        private static string Mask(string value, int head, int tail)
        {
            // Example: "13812345678" with 3 and 4 has 11 characters, more than 7, so it becomes
            // "138****5678"; "1234567" has exactly 7 and is returned unmasked.
            if (string.IsNullOrEmpty(value) || value.Length <= head + tail)
            {
                return value ?? string.Empty;
            }
            // With tail 0, the last Substring starts at the end and adds nothing.
            return value.Substring(0, head) + new string('*', value.Length - head - tail) + value.Substring(value.Length - tail);
        }

        #endregion
    }
}
