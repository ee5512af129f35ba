/*
 * Carries one stock summary line for a product in one warehouse of one store, with ids, numbers
 * and names for each, plus summed quantity and cost.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
	[Serializable]
	[JsonObject(MemberSerialization.OptIn)]
	public class StockSummaryWarehouse
	{

		/// <summary>
		/// 构造函数
		/// </summary>
		public StockSummaryWarehouse()
		{

      }
        #region 所属门店ID
        /// <summary>
        /// 所属门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }
        /// <summary>
        /// StoreNo and StoreName come with StoreId so the row can be shown without a further
        /// lookup.
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 商品库存仓库ID
        /// </summary>
        [JsonProperty(PropertyName = "warehouseId")]
        public string WarehouseId { get; set; }
        /// <summary>
        /// Number and name of the warehouse identified by WarehouseId.
        /// </summary>
        [JsonProperty(PropertyName = "warehouseNo")]
        public string WarehouseNo { get; set; }
        [JsonProperty(PropertyName = "warehouseName")]
        public string WarehouseName { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }
        /// <summary>
        /// Number and name of the product identified by ProductId.
        /// </summary>
        [JsonProperty(PropertyName = "productNo")]
        public string ProductNo { get; set; }
        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }


        /// <summary>
        /// 子编码
        /// </summary>
        [JsonProperty(PropertyName = "subNo")]
        public string SubNo { get; set; }

        /// <summary>
        /// 规格id
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }
        /// <summary>
        /// Display name for SpecId.
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// 单位ID
        /// </summary>
        [JsonProperty(PropertyName = "unitId")]
        public string UnitId { get; set; }

        /// <summary>
        /// 库存数量总和
        /// </summary>
        [JsonProperty(PropertyName = "totalQuantity")]
        public decimal TotalQuantity { get; set; }

        /// <summary>
        /// 参考成本价总和
        /// </summary>
        [JsonProperty(PropertyName = "costAmount")]
        public decimal CostAmount { get; set; }
        #endregion

    }


}
