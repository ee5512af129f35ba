/*
 * Per-store totals of stored-value movement for a report, split into recharge, exchange and
 * consumption amounts, with JSON names fixed by JsonProperty under opt-in serialization.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberAmountChangeSum
    {
        /// <summary>
        /// 店铺编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo
        {
            get; 
            set;
        }

        /// <summary>
        /// 店铺名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName
        {
            get; 
            set;
        }

        /// <summary>
        /// 充值
        /// </summary>
        [JsonProperty(PropertyName = "rechargeAmount")]
        public object RechargeAmount
        {
            // The three totals are object-typed, so each keeps the type of its deserialized token
            // and gets no sign convention or rounding from this class.
            get; 
            set;
        }

        /// <summary>
        /// 兑换金额
        /// </summary>
        [JsonProperty(PropertyName = "exchangeAmount")]
        public object ExchangeAmount
        {
            get; 
            set;
        }

        /// <summary>
        /// 消费
        /// </summary>
        [JsonProperty(PropertyName = "consumeAmount")]
        public object ConsumeAmount
        {
            get; 
            set;
        }
    }
}
