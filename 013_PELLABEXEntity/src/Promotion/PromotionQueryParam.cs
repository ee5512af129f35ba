using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Promotion
{
    /// <summary>
    /// 促销查询参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PromotionQueryParam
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
        /// 分类Id
        /// </summary>
        [JsonProperty(PropertyName = "categoryId")]
        public string CategoryId { get; set; }

        /// <summary>
        /// 品牌Id
        /// </summary>
        [JsonProperty(PropertyName = "brandId")]
        public string BrandId { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        [JsonProperty(PropertyName = "productNo")]
        public string ProductNo { get; set; }

        /// <summary>
        /// 促销方案编号
        /// </summary>
        [JsonProperty(PropertyName = "sn")]
        public string SN { get; set; }

        /// <summary>
        /// 促销范围（A 全部商品，C 指定商品）
        /// </summary>
        [JsonProperty(PropertyName = "scopeType")]
        public string ScopeType { get; set; }
    }
}
