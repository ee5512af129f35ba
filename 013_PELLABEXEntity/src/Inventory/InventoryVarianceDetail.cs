/*
 * One product line of a stock-count variance, carried as JSON with opt-in members. Stock, counted
 * and variance quantities arrive as three separate decimals, and nothing here derives the
 * variance. With stock 10 and count 8, the value shown is whatever the sender put, not a computed
 * 2.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Inventory
{
    /// <summary>
    /// 盘点差异明细
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class InventoryVarianceDetail
    {
        /// <summary>
        /// key值
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// 商品Id、编码、规格Id、单位
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }

        /// <summary>
        /// Product code, a string separate from ProductId and from SubNo below.
        /// </summary>
        [JsonProperty(PropertyName = "productNo")]
        public string ProductNo { get; set; }

        /// <summary>
        /// Spec Id stays a string like the other keys; an absent value is null.
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// Unit Id pairs with UnitName, while ProductUnitName below is sent as its own field.
        /// </summary>
        [JsonProperty(PropertyName = "unitId")]
        public string UnitId { get; set; }

        /// <summary>
        /// Read straight from "unitName"; nothing here looks it up from UnitId.
        /// </summary>
        [JsonProperty(PropertyName = "unitName")]
        public string UnitName { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        [JsonProperty(PropertyName = "barCode")]
        public string BarCode { get; set; }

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
        /// 规格名称
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// 商品单位名称
        /// </summary>
        [JsonProperty(PropertyName = "productUnitName")]
        public string ProductUnitName { get; set; }

        /// <summary>
        /// 差异原因
        /// </summary>
        [JsonProperty(PropertyName = "reason")]
        public string Reason { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        [JsonProperty(PropertyName = "stockQuantity")]
        public decimal StockQuantity { get; set; }

        /// <summary>
        /// 盘点数量
        /// </summary>
        [JsonProperty(PropertyName = "checkQuantity")]
        public decimal CheckQuantity { get; set; }

        /// <summary>
        /// 差异数量
        /// </summary>
        [JsonProperty(PropertyName = "varianceQuantity")]
        public decimal VarianceQuantity { get; set; }

        /// <summary>
        /// 成本价
        /// </summary>
        [JsonProperty(PropertyName = "costPrice")]
        public decimal CostPrice { get; set; }
    }
}
