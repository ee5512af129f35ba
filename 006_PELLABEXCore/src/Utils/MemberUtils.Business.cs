using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Common.HttpApi;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// Member business done at the till through the member API: opening cards, recharging,
    /// times cards (次卡), gift cards, point gifts and the member list. Amounts sent to the
    /// service are in fen where the parameter says so.
    /// </summary>
    public partial class MemberUtils
    {
        /// <summary>Like Post, with the server's code (-1 when the call failed).</summary>
        private static Tuple<bool, int, string, T> PostWithCode<T>(string name, object data) where T : class
        {
            try
            {
                OpenApi api = OpenApiUtils.Instance.NextApi(ApiType.Card);
                SortedList<string, string> param = OpenApiUtils.Instance.NewParameters(api);
                param.Add("name", name);
                param.Add("data", JsonUtils.Serialize(data));
                param.Add("sign", OpenApiUtils.Instance.Sign(api, param));
                string response = HttpClientUtils.PostAsync(api, api.Url, param, 20);
                logger.Info("会员接口<{0}>返回结果：{1}", name, response);
                var resp = string.IsNullOrEmpty(response) ? null : JsonUtils.Deserialize<EntityResponse<T>>(response);
                if (resp == null)
                {
                    return new Tuple<bool, int, string, T>(false, -1, "会员服务无响应", null);
                }
                return new Tuple<bool, int, string, T>(resp.Code == 0, resp.Code, resp.Msg, resp.Code == 0 ? resp.Data : null);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "会员接口<{0}>调用异常", name);
                return new Tuple<bool, int, string, T>(false, -1, "会员服务调用异常", null);
            }
        }

        private static object Till()
        {
            return new
            {
                storeId = Global.Instance.Authc?.StoreId,
                storeNo = Global.Instance.Store?.Code,
                posNo = Global.Instance.Authc?.PosNo,
                workerNo = Global.Instance.Worker?.No,
                workerName = Global.Instance.Worker?.Name
            };
        }

        #region 开卡、充值

        /// <summary>Opens a new card for the member (credit in yuan).</summary>
        public Tuple<bool, string, Dictionary<string, object>> OpenNewCard(string memberId, string cardNo, string cardTypeId, string password, string description, decimal creditAmount, string mobile, string cardFaceNo)
        {
            return Post<Dictionary<string, object>>("member.card.open", new { till = Till(), memberId, cardNo, cardTypeId, password, description, creditAmount, mobile, cardFaceNo });
        }

        public Tuple<bool, int, string, MemberCardRechargeResponse> MemberCardRecharge(MemberCardRechargeRequest request)
        {
            return PostWithCode<MemberCardRechargeResponse>("member.card.recharge", request);
        }

        /// <summary>The state of a recharge by its trade number (Status: MemberCardRechargeStatus).</summary>
        public Tuple<bool, int, string, MemberCardRechargeResponse> MemberCardRechargeQuery(string tradeNo)
        {
            return PostWithCode<MemberCardRechargeResponse>("member.card.recharge.query", new { tradeNo });
        }

        /// <summary>The recharge scheme (gifts by amount) of the card's type.</summary>
        public Tuple<bool, int, string, MemberCardRechargeSchemeResponse> MemberCardRechargeSchemeQuery(string cardNo)
        {
            return PostWithCode<MemberCardRechargeSchemeResponse>("member.card.recharge.scheme", new { cardNo, storeId = Global.Instance.Authc?.StoreId });
        }

        /// <summary>
        /// 充值冲正: reverses a recharge (voucherNo) with the amounts actually to be taken back,
        /// in yuan as text.
        /// </summary>
        public Tuple<bool, string, Dictionary<string, object>> MemberCardErrorRecharge(string voucherNo, string actualAmount, string giftAmount, string payTypeNo, string payTypeName, string salesmanNo = null, string salesmanName = null, string description = null)
        {
            return Post<Dictionary<string, object>>("member.card.recharge.reverse", new { till = Till(), voucherNo, actualAmount, giftAmount, payTypeNo, payTypeName, salesmanNo, salesmanName, description });
        }

        #endregion

        #region 次卡

        /// <summary>The member's times-card projects with their remaining counts.</summary>
        public Tuple<bool, int, string, List<MemberTimesCountProjectItem>> MemberTimesCountQuery(string memberId)
        {
            return PostWithCode<List<MemberTimesCountProjectItem>>("member.times.count.query", new { memberId, storeId = Global.Instance.Authc?.StoreId });
        }

        /// <summary>Uses counts of the member's times-card projects (one dictionary per project).</summary>
        public Tuple<bool, int, string, MemberConsumeTimesResponse> MemberTimesConsume(string tradeNo, string memberId, string description, List<Dictionary<string, object>> projects)
        {
            return PostWithCode<MemberConsumeTimesResponse>("member.times.consume", new { till = Till(), tradeNo, memberId, description, projects });
        }

        /// <summary>Refunds counts of times-card projects, paying refundAmount (yuan) back by the pay mode.</summary>
        public Tuple<bool, int, string, MemberRefundTimesResponse> MemberTimesRefundCard(string tradeNo, string memberId, string payModeNo, string payModeName, string description, List<Dictionary<string, object>> projects, decimal refundAmount)
        {
            return PostWithCode<MemberRefundTimesResponse>("member.times.refund", new { till = Till(), tradeNo, memberId, payModeNo, payModeName, description, projects, refundAmount });
        }

        #endregion

        #region 礼品卡、积分兑换

        /// <summary>
        /// Pays amountFen (fen) with the gift card; isNoPwd when the card was confirmed without its
        /// password. The answer's Status is 1 when the pay went through.
        /// </summary>
        public Tuple<bool, string, GiftCardPayResponse> GiftCardConsume(string payNo, string cardNo, bool isNoPwd, string password, int amountFen)
        {
            return Post<GiftCardPayResponse>("member.giftcard.consume", new { till = Till(), payNo, cardNo, isNoPwd, password, totalAmount = amountFen });
        }

        /// <summary>The gifts the member can take for points.</summary>
        public Tuple<bool, string, List<MemberGiftInfo>> QueryMemberGiftInfoList(string memberId)
        {
            var result = Post<List<MemberGiftInfo>>("member.gift.list", new { memberId, storeId = Global.Instance.Authc?.StoreId });
            return new Tuple<bool, string, List<MemberGiftInfo>>(result.Item1, result.Item2, result.Item3 ?? new List<MemberGiftInfo>());
        }

        /// <summary>Exchanges points for the gifts (isNoPwd 1 = without the card's password).</summary>
        public Tuple<bool, string, MemberPointExchange> MemberGiftExchangeProduct(string memberId, string password, int isNoPwd, List<GiftExchangeProduct> products, bool coreCardNo)
        {
            return Post<MemberPointExchange>("member.gift.exchange", new { till = Till(), memberId, password, isNoPwd, products, coreCardNo });
        }

        #endregion

        #region 会员资料

        /// <summary>Members by level and name/mobile/card (status -1 = all; openStoreFlag 1 = opened at this store).</summary>
        public Tuple<bool, int, string, BasePagerResponseData<MemberListResponse>> QueryMemberList(string levelId, string keyword, int pageNumber, int pageSize, int openStoreFlag, int status)
        {
            return PostWithCode<BasePagerResponseData<MemberListResponse>>("member.list.query", new
            {
                levelId,
                keyword,
                pageNumber,
                pageSize,
                status,
                storeId = openStoreFlag == 1 ? Global.Instance.Authc?.StoreId : null
            });
        }
        #endregion
    }
}
