using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Inventory
{
    /// <summary>
    /// 盘点商品
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class InventoryGoodsLists
    {
        /// <summary>
        /// key值
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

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
        /// 商品名称
        /// </summary>
        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }

        /// <summary>
        /// 规格Id
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        [JsonProperty(PropertyName = "unitName")]
        public string UnitName { get; set; }

        /// <summary>
        /// 商品单位名称
        /// </summary>
        [JsonProperty(PropertyName = "productUnitName")]
        public string ProductUnitName { get; set; }

        /// <summary>
        /// 系统库存
        /// </summary>
        [JsonProperty(PropertyName = "sysQuantity")]
        public decimal SysQuantity { get; set; }

        /// <summary>
        /// 盘点数量
        /// </summary>
        [JsonProperty(PropertyName = "stockQuantity")]
        public decimal StockQuantity { get; set; }
    }
}
