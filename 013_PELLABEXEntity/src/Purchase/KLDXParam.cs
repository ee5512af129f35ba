using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Purchase
{
    /// <summary>
    /// 扣率代销销售查询参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class KLDXParam : BaseSupplierQueryParam
    {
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
        /// 商品货号
        /// </summary>
        [JsonProperty(PropertyName = "subNo")]
        public string SubNo { get; set; }

        /// <summary>
        /// 销售类型（0 销售，1 退货，空为全部）
        /// </summary>
        [JsonProperty(PropertyName = "salesType")]
        public string SalesType { get; set; }

        /// <summary>
        /// 销售标识（0 零售，1 批发，空为全部）
        /// </summary>
        [JsonProperty(PropertyName = "saleSign")]
        public string SaleSign { get; set; }
    }
}
