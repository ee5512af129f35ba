using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Stock
{
    /// <summary>
    /// 商品库存
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductStockList
    {
        /// <summary>
        /// 商品编号
        /// </summary>
        [JsonProperty(PropertyName = "productNo")]
        public string ProductNo { get; set; }

        /// <summary>
        /// 规格Id
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public decimal Quantity { get; set; }
    }
}
