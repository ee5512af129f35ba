/*
 * Binds the store receive breakdown of a Meituan order: receivable amount, online payment,
 * delivery fee and store-paid box fee, all as int.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Waimai
{
    /// <summary>
    /// MeiTuanOrder keeps poiReceiveDetail as a string, so this class is filled only when that text
    /// is deserialized on its own; missing keys read as 0.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class PoiReceiveDetail
    {
        /// <summary>
        /// 应收金额
        /// </summary>
        [JsonProperty(PropertyName = "wmPoiReceiveCent")]
        public int WmPoiReceiveCent { get; set; }
        /// <summary>
        /// 在线支付金额
        /// </summary>
        [JsonProperty(PropertyName = "onlinePayment")]
        public int OnlinePayment { get; set; }
        /// <summary>
        /// 配送费
        /// </summary>
        [JsonProperty(PropertyName = "logisticsFee")]
        public int LogisticsFee { get; set; }
        /// <summary>
        /// 商户承担餐盒费
        /// </summary>
        [JsonProperty(PropertyName = "foodShareFeeChargeByPoi")]
        public int FoodShareFeeChargeByPoi { get; set; }
    }
}
