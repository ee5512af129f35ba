/*
 * Carries one points-for-money exchange record for a detail report. It records when the exchange
 * happened and under which ticket, the shop and member, the card, the money and points involved,
 * the operator and the store id. All members are plain opt-in JSON auto-properties; no values are
 * computed or checked.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberPointExchangeAmountDetail
    {
        /// <summary>
        /// 兑换时间
        /// </summary>
        [JsonProperty(PropertyName = "operateTime")]
        public string OperateTime
        {
            // The time is kept as text and is not parsed.
            get;
            set;
        }
        /// <summary>
        /// 兑换单号
        /// </summary>
        [JsonProperty(PropertyName = "ticketNo")]
        public string TicketNo
        {
            get;
            set;
        }


        /// <summary>
        /// 店铺名称
        /// </summary>
        [JsonProperty(PropertyName = "shopName")]
        public string ShopName
        {
            get;
            set;
        }

        /// <summary>
        /// 会员名称
        /// </summary>
        [JsonProperty(PropertyName = "memberName")]
        public string MemberName
        {
            get;
            set;
        }

        /// <summary>
        /// 会员等级
        /// </summary>
        [JsonProperty(PropertyName = "memberLevelName")]
        public string MemberLevelName
        {
            get;
            set;
        }

        /// <summary>
        /// 手机号
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile
        {
            get;
            set;
        }

        /// <summary>
        /// 卡份号
        /// </summary>
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo
        {
            get;
            set;
        }

        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public object Amount
        {
            // Amount and Point are object-typed, and this class does not enforce any ratio between
            // them.
            get;
            set;
        }

        /// <summary>
        /// 积分
        /// </summary>
        [JsonProperty(PropertyName = "point")]
        public object Point
        {
            get;
            set;
        }

        /// <summary>
        /// 操作人编号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo
        {
            get;
            set;
        }

        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "shopId")]
        public string ShopId
        {
            // Unlike the summary types, ShopId here is a string bound to the key shopId, so a
            // numeric id token is read in as its text.
            get;
            set;
        }

    }
}
