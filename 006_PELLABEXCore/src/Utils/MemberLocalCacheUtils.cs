/*
 * Serves member lookups from locally cached data and refuses payment, coupon, consume and refund
 * operations while offline. Its single instance is built lazily under a lock. Those refusing
 * overrides return a failed tuple that carries a message and null data, while
 * GetOrderMarketingCount and QueryMemberCardInfo return null. QueryMemberInfo joins cached
 * members, cards and card types into one Member with its own cards. SearchLikeMember classifies a
 * typed or scanned value with JudgeCardWay and hands it to the caller's queryMember callback;
 * JudgeCardWay falls back on global config flags read through GetCardNoType.
 */
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 离线操作会员信息操作
    /// </summary>
    public class MemberLocalCacheUtils : MemberApi.AbstractMemberApi
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        private static object _lock = new object();
        private static MemberLocalCacheUtils _instance = null;

        /// <summary>
        /// 单例对象
        /// </summary>
        public static MemberLocalCacheUtils Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        // This second check under the lock stops threads that raced past the first
                        // check from creating another instance.
                        if (_instance == null)
                        {
                            _instance = new MemberLocalCacheUtils();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 会员身份积分折抵校验
        /// </summary>
        /// <param name="memberId">会员主键</param>
        /// <param name="mobile">手机号码</param>
        /// <param name="cardNo">会员卡号</param>
        /// <param name="isNoPwd">免密被操作方（会员）</param>
        /// <param name="passwd">消费密码</param>
        /// <param name="totalAmount">结算总额，单位：分</param>
        /// <param name="pointValue">积分折抵大小，单位：分</param>
        /// <param name="exchangeRate">积分折抵是否超过折抵金额比例</param>
        /// <returns>Item1:操作成功与否;Item2:操作信息;Item3:<see cref="MemberPointPayResponse"/></returns>
        public override Tuple<bool, string, MemberPointPayResponse> MemberPointPayCheck(string tradeNo, string memberId, string mobile, string cardNo, bool isNoPwd, string passwd, int totalAmount, int pointValue, decimal exchangeRate)
        {
            // Offline mode has no point-pay check: the failed tuple carries only a message, and
            // Item3 is null.
            return new Tuple<bool, string, MemberPointPayResponse>(false, "离线状态不支持会员积分支付校验！", null);
        }

        /// <summary>
        /// 会员身份积分折抵支付
        /// </summary>
        /// <param name="memberId">会员主键</param>
        /// <param name="mobile">手机号码</param>
        /// <param name="cardNo">会员卡号</param>
        /// <param name="isNoPwd">免密被操作方（会员）</param>
        /// <param name="passwd">消费密码</param>
        /// <param name="totalAmount">结算总额，单位：分</param>
        /// <param name="pointValue">积分折抵大小，单位：分</param>
        /// <param name="exchangeRate">积分折抵是否超过折抵金额比例</param>
        /// <returns>Item1:操作成功与否;Item2:操作信息;Item3:<see cref="MemberPointPayResponse"/></returns>
        public override Tuple<bool, string, MemberPointPayResponse> MemberPointPay(string tradeNo, string memberId, string mobile, string cardNo, bool isNoPwd, string passwd, int totalAmount, int pointValue, decimal exchangeRate)
        {
            // Point payment is refused with a failed tuple and null data.
            return new Tuple<bool, string, MemberPointPayResponse>(false, "离线状态不支持会员积分支付！", null);
        }

        /// <summary>
        /// 会员身份积分退款；反结算积分
        /// </summary>
        /// <param name="refundTradeNo">积分退款单号</param>
        /// <param name="tradeNo">原始积分支付单号</param>
        /// <param name="reason">退款原因</param>
        /// <param name="totalAmount">此次积分支付退款金额（单位：分）</param>
        /// <param name="pointValue">此次积分支付退款数量（单位：1）</param>
        /// <param name="memberId">会员主键（已掉弃）</param>
        /// <param name="voucherNo">微信支付单号</param>
        /// <returns>Item1:操作成功与否;Item2:操作信息;Item3:<see cref="MemberPointPayRefundResponse"/></returns>
        public override Tuple<bool, string, MemberPointPayRefundResponse> MemberPointPayRefund(string refundTradeNo, string tradeNo, string reason, int totalAmount, int pointValue, string memberId, string voucherNo)
        {
            // Refused whatever trade numbers and amounts are passed.
            return new Tuple<bool, string, MemberPointPayRefundResponse>(false, "离线状态不支持会员积分支付退款！", null);
        }

        /// <summary>
        /// 优惠券列表
        /// </summary>
        /// <param name="memberId">会员卡id</param>
        /// <param name="couponNo">优惠券号</param>
        /// <param name="status">0未使用优惠券，1已绑定部分使用的优惠券，2已使用完的优惠券</param>
        /// <param name="pageNumber">页码</param>
        /// <param name="pageSize">最大数</param>
        /// <returns></returns>
        public override Tuple<bool, string, BasePagerResponseData<PELLABEX.Entity.ElecCoupon>> ElecCouponList(string memberId, string couponNo, int status, int pageNumber, int pageSize)
        {
            // Coupon lists are not read from the cache; the result is a failure with no page data.
            return new Tuple<bool, string, BasePagerResponseData<ElecCoupon>>(false, "离线状态不支持优惠券查询！", null);
        }

        /// <summary>
        /// 核销订单的电子优惠券
        /// </summary>
        /// <param name="order">订单对象</param>
        /// <returns>当成功:Item1为True,Item2为操作信息,Item3为Data处理的订单电子优惠券字典集合;
        ///         当失败:Item1为False,Item2为操作信息,Item3为null;</returns>
        public override Tuple<bool, string, Dictionary<string, object>> OrderElecCouponChargeOff(OrderObject order)
        {
            // No coupon is written off offline; callers get a failure and a null dictionary.
            return new Tuple<bool, string, Dictionary<string, object>>(false, "离线状态不支持优惠券核销！", null);
        }

        /// <summary>
        /// 扣卡核销校验
        /// </summary>
        /// <param name="pay">会员卡支付信息</param>
        /// <returns>当成功:Item1为True,Item2为操作信息,Item3为返回数据;
        ///         当失败:Item1为False,Item2为操作信息,Item3为null;</returns>
        public override Tuple<bool, string, Dictionary<string, string>> MemberConsumeCheck(MemberCardPayEntity pay)
        {
            // The consume check fails at once, so a card payment cannot pass its pre-check
            // offline.
            return new Tuple<bool, string, Dictionary<string, string>>(false, "离线状态不支持会员核销", null);
        }

        /// <summary>
        /// 扣卡核销，处理在订单内(订单收银支付方式)；或处理不在订单内(非订单收银)
        /// 核销参入的参数_totalAmount与参数_pointValue必然其中有一个不为0,不然也别调用接口了
        /// </summary>
        /// <param name="tradeNo">交易单号</param>
        /// <param name="memberId">会员主键</param>
        /// <param name="mobile">手机号码</param>
        /// <param name="cardNo">会员卡号</param>
        /// <param name="isNoPwd">免密被操作方（会员）</param>
        /// <param name="passwd">消费密码</param>
        /// <param name="totalAmount">扣减总金额，单位：分</param>
        /// <param name="pointValue">扣减总积分数量，单位：1</param>
        /// <param name="catchSpecifyException">捕捉特定异常产生原因</param>
        /// <returns>当成功:Item1为True,Item2为操作信息,Item3为核销结果;
        ///         当失败:Item1为False,Item2为操作信息,Item3为null;</returns>
        public override Tuple<bool, string, MemberTradePayResponse> MemberConsume(string tradeNo, string memberId, string mobile, string cardNo, bool isNoPwd, string passwd, int totalAmount, int pointValue, bool catchSpecifyException = false)
        {
            // Card consumption fails whatever the value of catchSpecifyException or the amounts.
            return new Tuple<bool, string, MemberTradePayResponse>(false, "离线状态不支持会员核销", null);
        }

        /// <summary>
        /// 退款核销，处理在订单内(订单收银支付方式)
        /// 退款金额与退款积分都为0 默认整单退款操作
        /// </summary>
        /// <param name="refundTradeNo"></param>
        /// <param name="tradeNo"></param>
        /// <param name="reason"></param>
        /// <param name="totalAmount"></param>
        /// <param name="pointValue"></param>
        /// <param name="marketRefundNo"></param>
        /// <returns></returns>
        public override Tuple<bool, string, MemberTradeRefundResponse> MemberRefund(string refundTradeNo, string tradeNo, string reason, int totalAmount, int pointValue, string marketRefundNo)
        {
            // Order refunds fail, including the whole-order case where both amounts are 0.
            return new Tuple<bool, string, MemberTradeRefundResponse>(false, "离线状态不支持会员退款操作", null);
        }


        /// <summary>
        /// 非订单退款核销
        /// </summary>
        /// <param name="refundTradeNo"></param>
        /// <param name="tradeNo"></param>
        /// <param name="reason"></param>
        /// <param name="totalAmount"></param>
        /// <param name="pointValue"></param>
        /// <param name="marketRefundNo"></param>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        public override Tuple<bool, string, MemberTradeRefundResponse> MemberNotOrderRefund(string refundTradeNo, string tradeNo, string reason, int totalAmount, int pointValue, string marketRefundNo, string cardNo)
        {
            // Refunds without an order fail as well.
            return new Tuple<bool, string, MemberTradeRefundResponse>(false, "离线状态不支持会员无单退货", null);
        }

        /// <summary>
        /// 订单营销数量接口(目前针对优惠券适用)
        /// </summary>
        /// <param name="order">订单对象</param>
        /// <returns>当成功:Item1为True,Item2为操作信息,Item3为Data营销字典集合;
        ///         当失败:Item1为False,Item2为操作信息,Item3为null;</returns>
        public override Tuple<bool, string, MarketingCountResult> GetOrderMarketingCount(OrderObject order)
        {
            // Returns null, not a failed tuple, so a caller has to test the result itself for null
            // before reading Item1.
            return null;
        }

        /// <summary>
        /// 查询会员信息
        /// </summary>
        /// <param name="property">参数类型<see cref="MemberCardNoType"/></param>
        /// <param name="keyword">查询关键词</param>
        /// <param name="checkState">判断会员，会员卡状态</param>
        /// <param name="memberId"></param>
        /// <returns>当成功:Item1为True,Item2为操作信息,Item3为会员对象;
        /// 当失败:Item1为False,Item2为操作信息,Item3为null;</returns>
        public override Tuple<bool, string, Member> QueryMemberInfo(MemberCardNoType property, string keyword, bool checkState = false, string memberId = "")
        {
            Tuple<bool, string, Member> result = null;

            // Surrounding whitespace is trimmed before matching. This runs before the try block,
            // so a null keyword throws NullReferenceException to the caller instead of returning a
            // failure tuple.
            keyword = keyword.TrimStart().TrimEnd();
            string msg = "查询离线会员信息成功";

            try
            {
                // Members, cards and card types all come from the local data cache. A null member
                // list ends the lookup at the check below. A null card list leaves CardList null,
                // and a null type list leaves the card type details unset. A card with a null
                // Mobile, CardNo or CardFaceNo makes Contains throw, which ends in the failure
                // tuple.
                List<Member> memberList = DataCacheManager.GetCacheList<Member>(Entity.DataCacheEnum.DC_Member);
                // Cards match on a substring of mobile, card number or face number; only the
                // found member's own cards are kept below.
                List<MemberCard> memberCardList = DataCacheManager.GetCacheList<MemberCard>(Entity.DataCacheEnum.DC_MemberCard)?.Where(x => x.Mobile.Contains(keyword) || x.CardNo.Contains(keyword) || x.CardFaceNo.Contains(keyword)).ToList();
                List<MemberCardType> cardTypeList = DataCacheManager.GetCacheList<MemberCardType>(Entity.DataCacheEnum.DC_MemberCardType);
                if (memberList == null)
                {
                    return new Tuple<bool, string, Member>(false, "未查询到相关离线会员信息", null);
                }
                // A member matches only when the keyword equals its CardNo, Mobile or No exactly,
                // and the first match in cache order wins, e.g. keyword "A1" matches No "A1" but
                // not No "A12".
                Member member = memberList.Where(x => x.CardNo == keyword || x.Mobile == keyword || x.No == keyword).FirstOrDefault();
                if (member == null)
                {
                    return new Tuple<bool, string, Member>(false, "未查询到相关离线会员信息", null);
                }
                // Card types are indexed by Id. Two types sharing an Id make ToDictionary throw
                // ArgumentException, which ends in the failure tuple.
                Dictionary<string, MemberCardType> cardTypeIdDic = cardTypeList?.ToDictionary(x => x.Id, x => x);
                memberCardList?.ForEach(x =>
                {
                    // A card whose CardTypeId has no cached type keeps its existing name and
                    // flags. A null CardTypeId throws ArgumentNullException and fails the whole
                    // query.
                    if (cardTypeIdDic != null && cardTypeIdDic.TryGetValue(x.CardTypeId, out MemberCardType mct))
                    {
                        x.CardTypeName = mct.Name;
                        x.IsConsumePoint = mct.IsConsumePoint;
                        x.IsStoredValue = mct.IsStoredValue;
                    }
                });

                // The substring search above can pick up other members' cards, e.g. keyword "123"
                // finds every card number containing it. For that reason only cards whose MemberId
                // equals the found member's Id are attached.
                member.CardList = memberCardList?.Where(x => x.MemberId == member.Id).ToList();

                result = new Tuple<bool, string, Member>(true, msg, member);
            }
            catch (Exception ex)
            {
                // Any exception in the lookup is logged and turned into a failed result with a
                // null member.
                msg = "查询离线会员信息发生异常";
                result = new Tuple<bool, string, Member>(false, msg, null);
                logger.Error(ex, msg);
            }
            return result;
        }

        /// <summary>
        /// 查询用户会员卡信息
        /// </summary>
        /// <param name="property">参数类型<see cref="MemberCardNoType"/></param>
        /// <param name="keyword">查询关键词</param>
        /// <returns>当成功:Item1为True,Item2为操作信息,Item3为会员卡对象;
        /// 当失败:Item1为False,Item2为操作信息,Item3为null;</returns>
        public override Tuple<bool, string, MemberCard> QueryMemberCardInfo(MemberCardNoType property, string keyword)
        {
            // A lookup by card alone is not served offline and returns null rather than a tuple.
            return null;
        }

        /// <summary>
        /// 模糊查询会员
        /// </summary>
        /// <param name="value">输入值</param>
        /// <param name="action">窗体透明度处理</param>
        /// <param name="queryMember">委托获取会员对象</param>
        /// <param name="selectMember"></param>
        /// <param name="navigate"></param>
        public override void SearchLikeMember(string value, Action<string> action, Action<string, MemberCardNoType, string> queryMember, Action<List<Member>> selectMember, Action<object> navigate = null)
        {
            try
            {
                // JudgeCardWay picks the type, and queryMember receives the raw value, that type
                // and an empty string. A WechatNumber or NotMember result matches no case, so no
                // callback runs.
                switch (JudgeCardWay(Global.Instance.Authc.TenantId, value))
                {
                    case MemberCardNoType.No: //会员卡号
                        queryMember?.Invoke(value, MemberCardNoType.No, "");
                        break;
                    case MemberCardNoType.Mobile: //手机号
                        queryMember?.Invoke(value, MemberCardNoType.Mobile, "");
                        break;
                    case MemberCardNoType.AlipayNumber:
                        queryMember?.Invoke(value, MemberCardNoType.AlipayNumber, "");
                        break;
                    case MemberCardNoType.MemberId:
                        queryMember?.Invoke(value, MemberCardNoType.MemberId, "");
                        break;
                    case MemberCardNoType.FaceNo:
                        queryMember?.Invoke(value, MemberCardNoType.FaceNo, "");
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors from the classification or from the callback are logged here and not
                // rethrown.
                logger.Error(ex, "模糊查询会员异常");
            }
        }

        /// <summary>
        /// 判断扫描枪扫出来的会员号码是否是会员卡号、微信会员外码、手机号
        /// </summary>
        public static MemberCardNoType JudgeCardWay(string tenantId, string voucherNo)
        {
            // The result stays NotMember for a null value or when no rule below applies.
            var way = MemberCardNoType.NotMember;
            if (voucherNo != null)
            {
                // An 18-character value is WechatNumber only when it starts with "99". Any other
                // 18-character value stays NotMember and never reaches the config checks.
                if (voucherNo.Length == 18)
                {
                    if (voucherNo.Substring(0, 2) == "99")
                    {
                        way = MemberCardNoType.WechatNumber;//微信会员外码
                    }
                }
                else if (voucherNo.Length == 11)
                {
                    // An 11-character value is Mobile when its first two characters are 13 through
                    // 19; other 11-character values stay NotMember.
                    var number = voucherNo.Substring(0, 2);
                    if (number == "13" || number == "14" || number == "15" || number == "16" || number == "17" || number == "18" || number == "19")
                    {
                        way = MemberCardNoType.Mobile;//11位手机号
                    }
                }
                else
                {
                    //以租户编号开头的16位会员卡号
                    if (voucherNo.Length == 16 && (voucherNo.StartsWith(Global.Instance.Authc.TenantId) || voucherNo.StartsWith(Global.Instance.Authc.TenantId.Substring(2, 6))))
                    {
                        // For 16 characters, the outer test compares with the global tenant id and
                        // this test compares with the tenantId argument. The value must start with
                        // the whole id or with the id's six characters from index 2. Substring(2,
                        // 6) throws ArgumentOutOfRangeException for an id shorter than 8
                        // characters when the value does not start with the full id. A value that
                        // passes the outer test but fails this one stays NotMember.
                        if (voucherNo.StartsWith(tenantId) || tenantId.Substring(2, 6) == voucherNo.Substring(0, 6))
                        {
                            way = MemberCardNoType.No;//会员卡号
                        }
                    }
                    else
                    if (GetCardNoType(MemberCardNoType.FaceNo, true))
                    {
                        // Values of any other length, and 16-character values not tied to the
                        // tenant, become FaceNo when the FaceNo flag reads true. That flag is read
                        // with true passed as the default to GlobalConfigBoolValue, so e.g. a
                        // 10-character code becomes FaceNo unless the configuration turns the flag
                        // off.
                        way = MemberCardNoType.FaceNo;
                    }
                    else
                    {
                        // This line is reached only when the FaceNo flag is off. The value then
                        // becomes Mobile if the Mobile flag is on, with no check on its length or
                        // digits.
                        way = GetCardNoType(MemberCardNoType.Mobile, true) ? MemberCardNoType.Mobile : MemberCardNoType.NotMember;
                    }

                }
            }
            return way;
        }


        /// <summary>
        /// 获取会员卡类型
        /// </summary>
        /// <param name="memberCardNoType">获取结果集</param>
        /// <param name="defaultType"></param>
        public static bool GetCardNoType(MemberCardNoType memberCardNoType, bool defaultType = true)
        {
            try
            {
                // The setting is looked up under the enum value's Name(), with defaultType as the
                // fallback. Any exception is swallowed and the method returns false below.
                return Global.Instance.GlobalConfigBoolValue(memberCardNoType.Name(), defaultType);

            }
            catch (Exception)
            {

            }
            return false;
        }

    }



}
