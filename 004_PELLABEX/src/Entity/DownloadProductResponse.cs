/*
 * Describes the product download payload that Json.NET maps from JSON; with OptIn only members
 * marked JsonProperty are read or written, and each list stays null when its key is missing.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 商品数据返回
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class DownloadProductResponse
    {
        /// <summary>
        /// 数据类型
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        /// <summary>
        /// 商品列表 POS_PRODUCT
        /// </summary>
        [JsonProperty(PropertyName = "product")]
        public List<Product> Product { get; set; }

        /// <summary>
        /// 商品条码列表 POS_PRODUCT_CODE
        /// </summary>
        [JsonProperty(PropertyName = "productCode")]
        public List<ProductCode> ProductCode { get; set; }

        /// <summary>
        /// Renaming a C# property here keeps the mapping intact, but changing a PropertyName
        /// changes the JSON key the payload must use.
        /// </summary>
        [JsonProperty(PropertyName = "productContact")]
        public List<ProductContact> ProductContact { get; set; }

        [JsonProperty(PropertyName = "productSpec")]
        public List<ProductSpec> ProductSpec { get; set; }

        [JsonProperty(PropertyName = "storeProduct")]
        public List<StoreProduct> StoreProduct { get; set; }

    }
}
