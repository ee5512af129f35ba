using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Deposit
{
    /// <summary>
    /// 寄存商品统计
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class DepositProductInfo
    {
        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 会员编号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }

        /// <summary>
        /// 会员名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        [JsonProperty(PropertyName = "productNo")]
        public string ProductNo { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }

        /// <summary>
        /// 商品货号
        /// </summary>
        [JsonProperty(PropertyName = "subNo")]
        public string SubNo { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// 分类名称
        /// </summary>
        [JsonProperty(PropertyName = "categoryName")]
        public string CategoryName { get; set; }

        /// <summary>
        /// 品牌名称
        /// </summary>
        [JsonProperty(PropertyName = "brandName")]
        public string BrandName { get; set; }

        /// <summary>
        /// 寄存数量
        /// </summary>
        [JsonProperty(PropertyName = "depositQuantity")]
        public string DepositQuantity { get; set; }

        /// <summary>
        /// 已取数量
        /// </summary>
        [JsonProperty(PropertyName = "reciveQuantity")]
        public string ReciveQuantity { get; set; }

        /// <summary>
        /// 剩余数量
        /// </summary>
        [JsonProperty(PropertyName = "cquantity")]
        public string Cquantity { get; set; }
    }
}
