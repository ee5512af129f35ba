using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Purchase
{
    /// <summary>
    /// 供应商/采购报表查询参数的公共部分：分页、时间段、门店与供应商
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class BaseSupplierQueryParam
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
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 供应商Id
        /// </summary>
        [JsonProperty(PropertyName = "supplierId")]
        public string SupplierId { get; set; }
    }
}
