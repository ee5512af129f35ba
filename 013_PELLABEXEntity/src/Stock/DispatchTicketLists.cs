/*
 * Carries a dispatch ticket header for list views. It holds the requesting store and warehouse,
 * the dispatching store, the ask-goods notice it came from, maker and checker with date strings, a
 * description, a total amount, an address and two integer state codes. Getters combine store
 * numbers and names into hyphenated labels and map the codes to Chinese display text. Under
 * Json.NET opt-in mode, both store labels and RefStatusStr are written to JSON, while StatusStr,
 * lacking a JsonProperty tag, is not.
 */
using System;
using Newtonsoft.Json;
 

namespace PELLABEX.Entity.Stock
{
    /// <summary>
    /// Only members carrying JsonProperty are serialized in opt-in mode. This includes the get-only
    /// labels, which are emitted on output but have no setter to receive values when JSON is read.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class DispatchTicketLists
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
        /// 单据编号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }


        /// <summary>
        /// 要货通知单Id
        /// </summary>
        [JsonProperty(PropertyName = "askGoodsTicketId")]
        public string AskGoodsTicketId { get; set; }

        /// <summary>
        /// 要货通知单编号
        /// </summary>
        [JsonProperty(PropertyName = "askGoodsTicketNo")]
        public string AskGoodsTicketNo { get; set; }

        /// <summary>
        /// 来源类型
        /// </summary>
        [JsonProperty(PropertyName = "refType")]
        public string RefType { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; }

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
        /// 机构名
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 机构显示
        /// </summary>
        [JsonProperty(PropertyName = "storeNameDisplay")]
        public string StoreNameDisplay
        {
            // Produces "StoreNo-StoreName": "S05" and "West" give "S05-West". Null values format
            // as empty text, leaving "-" when both are unset.
            get { return string.Format("{0}-{1}", StoreNo, StoreName); }
        }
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
        /// 仓库名
        /// </summary>
        [JsonProperty(PropertyName = "warehouseName")]
        public string WarehouseName { get; set; }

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
        /// 配货机构名
        /// </summary>
        [JsonProperty(PropertyName = "dispatchStoreName")]
        public string DispatchStoreName { get; set; }
 
        /// <summary>
        /// 配货机构显示
        /// </summary>
        [JsonProperty(PropertyName = "dispatchStoreNameDisplay")]
        public string DispatchStoreNameDisplay
        {
            // Dispatching-store counterpart of the label above. It is computed on each read, so it
            // needs no refresh when its inputs change.
            get { return string.Format("{0}-{1}", DispatchStoreNo, DispatchStoreName); }
        }
        /// <summary>
        /// 制单人
        /// </summary>
        [JsonProperty(PropertyName = "setMan")]
        public string SetMan { get; set; }

        /// <summary>
        /// 制单日期
        /// </summary>
        [JsonProperty(PropertyName = "setDate")]
        public string SetDate { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        [JsonProperty(PropertyName = "checkMan")]
        public string CheckMan { get; set; }

        /// <summary>
        /// 审核日期
        /// </summary>
        [JsonProperty(PropertyName = "checkDate")]
        public string CheckDate { get; set; }

        /// <summary>
        /// 单据描述
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }


        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }

        /// <summary>
        /// Audit label: 0 gives unaudited, 1 audited, and anything else an empty string. It is left
        /// out of JSON because it carries no JsonProperty attribute.
        /// </summary>
        public string StatusStr
        {
            get
            {
                string strStatus = string.Empty;
                switch (Status)
                {
                    case 0:
                        strStatus = "未审核";
                        break;
                    case 1:
                        strStatus = "已审核";
                        break;
                }
                return strStatus;
            }
        }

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
            // Receipt-progress label for this ticket: 1 gives not received, 2 partially received
            // and 3 fully received. Code 0 and any other unlisted value give an empty string, and
            // the result is serialized under refStatusStr.
            get
            {
                string strStatus = string.Empty;
                // These RefStatus codes mean receipt progress here but return progress on
                // DispatchReceiveTicketLists. The same number therefore shows different labels on
                // the two classes.
                switch (RefStatus)
                {
                    case 1:
                        strStatus = "未收货";
                        break;
                    case 2:
                        strStatus = "部分收货";
                        break;
                    case 3:
                        strStatus = "全部收货";
                        break;
                }
                return strStatus;
            }
        }



        /// <summary>
        /// 合计金额
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        public string  Address { get; set; }

    }
}
