using Newtonsoft.Json;
using System;

namespace PELLABEX.Core.Order
{
    /// <summary>
    /// 支付所用的卡(储值卡、礼品卡): its number, balance after and before the pay, expiry and kind, as the
    /// card service returned them. Carried in the pay's JSON only.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class OrderPayCard
    {
        [JsonProperty(PropertyName = "cardNo")]
        public string CardNo { get; set; }

        /// <summary>
        /// 余额
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// 支付前余额
        /// </summary>
        [JsonProperty(PropertyName = "preAmount")]
        public decimal PreAmount { get; set; }

        /// <summary>
        /// 有效期(yyyyMMdd)
        /// </summary>
        [JsonProperty(PropertyName = "validDate")]
        public long ValidDate { get; set; }

        [JsonProperty(PropertyName = "cardType")]
        public OrderPayCardType CardType { get; set; }
    }

    /// <summary>
    /// 卡类型
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class OrderPayCardType
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
    }

    /// <summary>
    /// 商品属性(款式、颜色、尺码): number and name
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class OrderItemAttribute
    {
        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
    }
}
