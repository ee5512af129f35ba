/*
 * Holds one product line of a dispatch variance ticket. It carries the ticket keys, product, spec
 * and unit data, the price, and the asked, dispatched and received quantities with the received
 * amount. It also holds the difference quantity and amount, the quantity already handled, a
 * reason, batch dates and stock flags. The only computed member is RefStatusStr, which turns the
 * handling-state code into display text; because it is tagged, Json.NET emits it alongside the
 * stored fields. No getter here derives the difference or handled figures; they are kept as
 * assigned.
 */
using System;
using Newtonsoft.Json;
 

namespace PELLABEX.Entity.Stock
{
    /// <summary>
    /// In opt-in JSON mode every member here is serialized, because each one, including the
    /// computed RefStatusStr, carries a JsonProperty tag.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class DispatchVarianceDetail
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
        /// 单据Id
        /// </summary>
        [JsonProperty(PropertyName = "ticketId")]
        public string TicketId { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [JsonProperty(PropertyName = "ticketNo")]
        public string TicketNo { get; set; }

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
        /// 处理数量
        /// </summary>
        [JsonProperty(PropertyName = "disposeQuantity")]
        public decimal DisposeQuantity { get; set; }
        
        /// <summary>
        /// 差异原因
        /// </summary>
        [JsonProperty(PropertyName = "differenceReason")]
        public string DifferenceReason { get; set; }
        
        /// <summary>
        /// 处理状态
        /// </summary>
        [JsonProperty(PropertyName = "refStatus")]
        public int RefStatus { get; set; }

        /// <summary>
        /// 处理状态
        /// </summary>
        [JsonProperty(PropertyName = "refStatusStr")]
        public string RefStatusStr
        {
            // Recomputed from RefStatus on each read and has no setter. A refStatusStr value in
            // incoming JSON therefore cannot change it; only RefStatus can.
            get
            {
                // This empty default is returned for 0 or any code outside 1 to 3.
                string strStatus = string.Empty;

                // Handling-state codes: 1 means awaiting handling, 2 partially handled and 3 fully
                // handled. DispatchVarianceLists uses the same mapping, so a header and its lines
                // show matching labels for equal codes.
                switch (RefStatus)
                {
                    case 1: strStatus = "待处理"; break;
                    case 2: strStatus = "部分处理"; break;
                    case 3: strStatus = "全部处理"; break;
                }

                return strStatus;
            }
        }

        /// <summary>
        /// 生产日期
        /// </summary>
        [JsonProperty(PropertyName = "productionDate")]
        public string ProductionDate { get; set; }

        /// <summary>
        /// 有效期至
        /// </summary>
        [JsonProperty(PropertyName = "expiryTime")]
        public string ExpiryTime { get; set; }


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
