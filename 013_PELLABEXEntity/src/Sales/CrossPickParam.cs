using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Sales
{
    /// <summary>
    /// 跨店取货查询参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class CrossPickParam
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
        /// 开始时间
        /// </summary>
        [JsonProperty(PropertyName = "startTime")]
        public string StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        [JsonProperty(PropertyName = "endTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// 取货单号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// 取货门店Id
        /// </summary>
        [JsonProperty(PropertyName = "pStoreId")]
        public string PStoreId { get; set; }

        /// <summary>
        /// 寄存门店Id
        /// </summary>
        [JsonProperty(PropertyName = "dStoreId")]
        public string DStoreId { get; set; }

        /// <summary>
        /// 查询范围（self 本店，other 异店）
        /// </summary>
        [JsonProperty(PropertyName = "tabSign")]
        public string TabSign { get; set; }
    }
}
