/*
 * Declares every call the till makes to the member service: point pay, member consume and their
 * refunds, electronic coupons, marketing counts, and member or card lookup. Each call except
 * SearchLikeMember returns a tuple whose first two items are a flag and a string, with a typed
 * result third. SearchLikeMember returns nothing and reports only through the callbacks it is
 * given. Amounts and point values are passed as int, while OrderObject holds its totals as
 * decimal.
 */
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Core.Order;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.MemberApi
{
    /// <summary>
    /// 会员服务: what the till asks of the member service. MemberApiFactory gives the online service
    /// (MemberUtils) or the local cache (MemberLocalCacheUtils) by the network state.
    /// </summary>
    public abstract class AbstractMemberApi
    {
        /// <summary>
        /// Takes the same arguments as MemberPointPay, so a caller can pass identical values to
        /// both.
        /// </summary>
        public abstract Tuple<bool, string, MemberPointPayResponse> MemberPointPayCheck(string tradeNo, string memberId, string mobile, string cardNo, bool isNoPwd, string passwd, int totalAmount, int pointValue, decimal exchangeRate);

        public abstract Tuple<bool, string, MemberPointPayResponse> MemberPointPay(string tradeNo, string memberId, string mobile, string cardNo, bool isNoPwd, string passwd, int totalAmount, int pointValue, decimal exchangeRate);

        public abstract Tuple<bool, string, MemberPointPayRefundResponse> MemberPointPayRefund(string refundTradeNo, string tradeNo, string reason, int totalAmount, int pointValue, string memberId, string voucherNo);

        public abstract Tuple<bool, string, BasePagerResponseData<PELLABEX.Entity.ElecCoupon>> ElecCouponList(string memberId, string couponNo, int status, int pageNumber, int pageSize);

        public abstract Tuple<bool, string, Dictionary<string, object>> OrderElecCouponChargeOff(OrderObject order);

        public abstract Tuple<bool, string, Dictionary<string, string>> MemberConsumeCheck(MemberCardPayEntity pay);

        /// <summary>
        /// catchSpecifyException defaults to false, so callers that don't pass it get that
        /// behaviour.
        /// </summary>
        public abstract Tuple<bool, string, MemberTradePayResponse> MemberConsume(string tradeNo, string memberId, string mobile, string cardNo, bool isNoPwd, string passwd, int totalAmount, int pointValue, bool catchSpecifyException = false);

        public abstract Tuple<bool, string, MemberTradeRefundResponse> MemberRefund(string refundTradeNo, string tradeNo, string reason, int totalAmount, int pointValue, string marketRefundNo);

        /// <summary>
        /// Same arguments as MemberRefund plus cardNo.
        /// </summary>
        public abstract Tuple<bool, string, MemberTradeRefundResponse> MemberNotOrderRefund(string refundTradeNo, string tradeNo, string reason, int totalAmount, int pointValue, string marketRefundNo, string cardNo);

        public abstract Tuple<bool, string, MarketingCountResult> GetOrderMarketingCount(OrderObject order);

        /// <summary>
        /// checkState defaults to false and memberId to an empty string, so a plain lookup needs
        /// only the property and the keyword.
        /// </summary>
        public abstract Tuple<bool, string, Member> QueryMemberInfo(MemberCardNoType property, string keyword, bool checkState = false, string memberId = "");

        public abstract Tuple<bool, string, MemberCard> QueryMemberCardInfo(MemberCardNoType property, string keyword);

        /// <summary>
        /// Results arrive through action, queryMember and selectMember rather than a return value.
        /// navigate may be left null.
        /// </summary>
        public abstract void SearchLikeMember(string value, Action<string> action, Action<string, MemberCardNoType, string> queryMember, Action<List<Member>> selectMember, Action<object> navigate = null);
    }
}
