/*
 * Holds one points-for-coupon exchange record for a detail report. It covers time, order number,
 * shop, member and level, card, coupon name, quantity, points spent, operator and store id. All
 * members are opt-in JSON auto-properties, with no computed members.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberPointExchangeCouponDetail
    {
        /// <summary>
        /// 兑换时间
        /// </summary>
        [JsonProperty(PropertyName = "operateTime")]
        public string OperateTime
        {
            // The time is kept as text, with no date parsing.
            get;
            set;
        }
        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        public string OrderNo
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
        [JsonProperty(PropertyName = "levelName")]
        public string LevelName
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
        /// 电子券名称
        /// </summary>
        [JsonProperty(PropertyName = "elecouponName")]
        public string ElecouponName
        {
            get;
            set;
        }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "num")]
        public object Num
        {
            // Num and ExchangePoint are object-typed. This class does not fix whether
            // ExchangePoint counts per coupon or for the whole quantity.
            get;
            set;
        }

        /// <summary>
        /// 积分
        /// </summary>
        [JsonProperty(PropertyName = "exchangePoint")]
        public object ExchangePoint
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
        [JsonProperty(PropertyName = "storeId")]
        public string ShopId
        {
            // ShopId binds to the key storeId here, as in the coupon summary. It is a string, so a
            // numeric token arrives as text.
            get;
            set;
        }
    }
}
