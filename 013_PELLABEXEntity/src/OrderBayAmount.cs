using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 订单营销活动金额
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class OrderBayAmount
    {
        /// <summary>
        /// 编号
        /// </summary>
        [JsonProperty(PropertyName = "bayNo")]
        public string BayNo { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        public string OrderNo { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [JsonProperty(PropertyName = "bayPrice")]
        public decimal BayPrice { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "qty")]
        public decimal Qty { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty(PropertyName = "bayAmount")]
        public decimal BayAmount { get; set; }

        /// <summary>
        /// 币种编号
        /// </summary>
        [JsonProperty(PropertyName = "currencyCode")]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// 汇率
        /// </summary>
        [JsonProperty(PropertyName = "currencyRate")]
        public decimal CurrencyRate { get; set; }

        /// <summary>
        /// 币种金额
        /// </summary>
        [JsonProperty(PropertyName = "currencyAmount")]
        public decimal CurrencyAmount { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        [JsonProperty(PropertyName = "payMode")]
        public string PayMode { get; set; }

        /// <summary>
        /// 按钮类型
        /// </summary>
        [JsonProperty(PropertyName = "buttonType")]
        public SaleButtonTypeEnum ButtonType { get; set; }

        /// <summary>
        /// 支付流水号
        /// </summary>
        [JsonProperty(PropertyName = "paySerialId")]
        public string PaySerialId { get; set; }
    }
}
