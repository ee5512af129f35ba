using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 商品校验结果类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class CheckProductResponse
    {
        /// <summary>
        /// 商品总数量
        /// </summary>
        [JsonProperty(PropertyName = "totalCount")]
        [Column("totalCount")]
        public Decimal TotalCount { get; set; }
        /// <summary>
        /// 商品总售价金额
        /// </summary>
        [JsonProperty(PropertyName = "totalSalePrice")]
        [Column("totalSalePrice")]
        public Decimal TotalSalePrice { get; set; }
        /// <summary>
        /// 商品总会员总金额
        /// </summary>
        [JsonProperty(PropertyName = "totalVipPrice")]
        [Column("totalVipPrice")]
        public Decimal TotalVipPrice { get; set; }
        /// <summary>
        /// 是否有新版本
        /// </summary>
        [JsonProperty(PropertyName = "newVersion")]
        [Column("newVersion")]
        public string NewVersion { get; set; }
        /// <summary>
        /// 最新版本
        /// </summary>
        [JsonProperty(PropertyName = "lalestVersion")]
        [Column("lalestVersion")]
        public string LalestVersion { get; set; }
    }
}
