using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Sales
{
    /// <summary>
    /// 收银缴款单查询参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PayMentParam
    {
        /// <summary>
        /// 页码
        /// </summary>
        [JsonProperty(PropertyName = "pageNumber")]
        public int PageNumber { get; set; }

        /// <summary>
        /// 每页条数
        /// </summary>
        [JsonProperty(PropertyName = "pageSize")]
        public int PageSize { get; set; }

        /// <summary>
        /// 缴款开始日期
        /// </summary>
        [JsonProperty(PropertyName = "startTime")]
        public string StartTime { get; set; }

        /// <summary>
        /// 缴款结束日期
        /// </summary>
        [JsonProperty(PropertyName = "endTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// 营业开始日期
        /// </summary>
        [JsonProperty(PropertyName = "saleStartDate")]
        public string SaleStartDate { get; set; }

        /// <summary>
        /// 营业结束日期
        /// </summary>
        [JsonProperty(PropertyName = "saleEndDate")]
        public string SaleEndDate { get; set; }

        /// <summary>
        /// 最小金额
        /// </summary>
        [JsonProperty(PropertyName = "amountStart")]
        public decimal AmountStart { get; set; }

        /// <summary>
        /// 最大金额
        /// </summary>
        [JsonProperty(PropertyName = "amountEnd")]
        public decimal AmountEnd { get; set; }

        /// <summary>
        /// 审核状态（-1 全部，0 未审核，1 已审核）
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        /// <summary>
        /// 缴款单号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 缴款单Id
        /// </summary>
        [JsonProperty(PropertyName = "tradeId")]
        public string TradeId { get; set; }
    }
}
