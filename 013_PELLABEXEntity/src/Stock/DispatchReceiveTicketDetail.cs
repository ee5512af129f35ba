/*
 * Holds one product line of a dispatch receipt ticket as a plain data object that Json.NET reads
 * and writes under camel-case names. It carries ticket, store, warehouse and dispatching-store
 * keys along with product, spec and unit data, prices, and the asked, dispatched, received and
 * returned quantities. It also holds difference and cost figures, batch dates and stock flags. The
 * opt-in JSON mode means only members tagged with JsonProperty cross the JSON boundary, so the one
 * computed member, RefStatusStr, is never emitted and serves in-process display only. No member
 * here derives amounts, differences or profit from other fields; they are stored exactly as
 * assigned.
 */
using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity.Stock
{
    /// <summary>
    /// Serializable lets runtime serializers copy the auto-property backing fields. The JsonObject
    /// opt-in mode limits JSON to members that carry their own JsonProperty attribute, so a new
    /// property added without that attribute stays out of every JSON payload.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class DispatchReceiveTicketDetail
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// key值
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// 配货单Id
        /// </summary>
        [JsonProperty(PropertyName = "ticketId")]
        public string TicketId { get; set; }


        /// <summary>
        /// 配货单编号
        /// </summary>
        [JsonProperty(PropertyName = "ticketNo")]
        public string TicketNo { get; set; }

        /// <summary>
        /// 机构ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 机构编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        [JsonProperty(PropertyName = "warehouseId")]
        public string WarehouseId { get; set; }

        /// <summary>
        /// 仓库编号
        /// </summary>
        [JsonProperty(PropertyName = "warehouseNo")]
        public string WarehouseNo { get; set; }

        /// <summary>
        /// 配货机构ID
        /// </summary>
        [JsonProperty(PropertyName = "dispatchStoreId")]
        public string DispatchStoreId { get; set; }

        /// <summary>
        /// 配货机构编号
        /// </summary>
        [JsonProperty(PropertyName = "dispatchStoreNo")]
        public string DispatchStoreNo { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        public string ProductId { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        [JsonProperty(PropertyName = "productNo")]
        public string ProductNo { get; set; }

        /// <summary>
        /// 子编码
        /// </summary>
        [JsonProperty(PropertyName = "subNo")]
        public string SubNo { get; set; }

        /// <summary>
        /// 产品名
        /// </summary>
        [JsonProperty(PropertyName = "productName")]
        public string ProductName { get; set; }

        /// <summary>
        /// 规格ID
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        public string SpecId { get; set; }

        /// <summary>
        /// 规格名
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        public string SpecName { get; set; }

        /// <summary>
        /// 单位ID
        /// </summary>
        [JsonProperty(PropertyName = "unitId")]
        public string UnitId { get; set; }

        /// <summary>
        /// 单位名
        /// </summary>
        [JsonProperty(PropertyName = "unitName")]
        public string UnitName { get; set; }

        /// <summary>
        /// 售价
        /// </summary>
        [JsonProperty(PropertyName = "price")]
        public decimal Price { get; set; }


        /// <summary>
        /// 零售价
        /// </summary>
        [JsonProperty(PropertyName = "salePrice")]
        public decimal SalePrice { get; set; }

        /// <summary>
        /// 要货数量
        /// </summary>
        [JsonProperty(PropertyName = "askQuantity")]
        public decimal AskQuantity { get; set; }

        /// <summary>
        /// 配货数量
        /// </summary>
        [JsonProperty(PropertyName = "dispatchQuantity")]
        public decimal DispatchQuantity { get; set; }

        /// <summary>
        /// 收货数量
        /// </summary>
        [JsonProperty(PropertyName = "receiveQuantity")]
        public decimal ReceiveQuantity { get; set; }

        /// <summary>
        /// 收货金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 退货数量
        /// </summary>
        [JsonProperty(PropertyName = "returnQuantity")]
        public decimal ReturnQuantity { get; set; }

        /// <summary>
        /// 退货状态
        /// </summary>
        [JsonProperty(PropertyName = "refStatus")]
        public decimal RefStatus { get; set; }

        /// <summary>
        /// Maps the decimal return-state code to a display label: 1 gives not returned, 2 partially
        /// returned, and 3 fully returned. Any other value, including 0 or a fraction such as 1.5,
        /// falls through every branch and yields an empty string. It has no JsonProperty tag, so
        /// opt-in mode leaves it out of JSON.
        /// </summary>
        public string RefStatusStr
        {
            // Recomputed from RefStatus on every read, so it can never disagree with the stored
            // code. There is no setter through which a label could be assigned directly.
            get
            {
                // Starts as an empty string, so an unmatched code returns empty text rather than
                // null.
                string strStatus = string.Empty;
                // The integer literal converts implicitly to decimal, so the test compares numeric
                // value: 1.00m matches this branch just as 1m does.
                if (RefStatus == 1)
                {
                    strStatus = "未退货";
                }
                else if (RefStatus == 2)
                {
                    strStatus = "部分退货";
                }
                else if (RefStatus == 3)
                {
                    // Code 3 is the highest recognised value, and the chain has no final else. A
                    // code of 4 or more therefore keeps the initial empty string.
                    strStatus = "已全部退货";
                }
                return strStatus;
            }
        }

        /// <summary>
        /// 差异数量
        /// </summary>
        [JsonProperty(PropertyName = "differenceQuantity")]
        public decimal DifferenceQuantity { get; set; }

        /// <summary>
        /// 差异金额
        /// </summary>
        [JsonProperty(PropertyName = "differenceAmount")]
        public decimal DifferenceAmount { get; set; }


        /// <summary>
        /// 生产日期
        /// </summary>
        [JsonProperty(PropertyName = "productionDate")]
        public string ProductionDate { get; set; }

        /// <summary>
        /// 有关期间
        /// </summary>
        [JsonProperty(PropertyName = "validDays")]
        public decimal ValidDays { get; set; }

        /// <summary>
        /// 有效期至
        /// </summary>
        [JsonProperty(PropertyName = "expiryTime")]
        public string ExpiryTime { get; set; }


        /// <summary>
        /// 成本价
        /// </summary>
        [JsonProperty(PropertyName = "costPrice")]
        public decimal CostPrice { get; set; }

        /// <summary>
        /// 成本金额
        /// </summary>
        [JsonProperty(PropertyName = "costAmount")]
        public decimal CostAmount { get; set; }

        /// <summary>
        /// 毛利金额
        /// </summary>
        [JsonProperty(PropertyName = "profitAmount")]
        public decimal ProfitAmount { get; set; }

        /// <summary>
        /// 毛利率
        /// </summary>
        [JsonProperty(PropertyName = "profitRate")]
        public decimal ProfitRate { get; set; }

        /// <summary>
        /// 库存标识
        /// </summary>
        [JsonProperty(PropertyName = "stockFlag")]
        public int StockFlag { get; set; }

        /// <summary>
        /// 批次库存标识
        /// </summary>
        [JsonProperty(PropertyName = "batchStockFlag")]
        public int BatchStockFlag { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }


    }
}
