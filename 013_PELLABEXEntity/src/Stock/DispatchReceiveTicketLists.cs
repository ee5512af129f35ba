/*
 * Describes one dispatch receipt ticket header for list views. It holds the receiving store and
 * warehouse, the dispatching store, the linked dispatch ticket, the maker and checker with their
 * dates kept as strings, a description, an address and two integer state codes. Three get-only
 * members turn stored fields into display text: a combined dispatching-store label, an audit-state
 * label and a return-state label. Under Json.NET opt-in mode only the store label is written to
 * JSON, because the two state labels carry no JsonProperty attribute.
 */
using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity.Stock
{
    /// <summary>
    /// Opt-in mode serializes a property only when it is tagged. This is why the untagged StatusStr
    /// and RefStatusStr below stay out of JSON output while DispatchStoreNameDisplay is included.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class DispatchReceiveTicketLists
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
            // Joins number and name with a hyphen: DispatchStoreNo "D01" and DispatchStoreName
            // "North" give "D01-North". string.Format renders null arguments as empty text, so an
            // unset pair yields just "-". With no setter, the value is produced only on output and
            // has nowhere to be stored when JSON is read.
            get { return string.Format("{0}-{1}", DispatchStoreNo, DispatchStoreName); }
        }

        /// <summary>
        /// 配货单Id
        /// </summary>
        [JsonProperty(PropertyName = "dispatchTicketId")]
        public string DispatchTicketId { get; set; }

        /// <summary>
        /// 配货单编号
        /// </summary>
        [JsonProperty(PropertyName = "dispatchTicketNo")]
        public string DispatchTicketNo { get; set; }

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
        /// 处理状态
        /// </summary>
        [JsonProperty(PropertyName = "refStatus")]
        public int RefStatus { get; set; }

        /// <summary>
        /// Maps the audit code to a label: 0 gives unaudited and 1 gives audited. Every other value
        /// leaves the switch unmatched and returns an empty string.
        /// </summary>
        public string StatusStr
        {
            get
            {
                // The empty default is what callers receive for any Status code the switch does
                // not list.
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
        /// Maps RefStatus to the same three return-state labels used on the receipt detail line: 1
        /// not returned, 2 partially returned, 3 fully returned. Other codes, including 0, yield an
        /// empty string.
        /// </summary>
        public string RefStatusStr
        {
            get {
                string strStatus = string.Empty;
                // RefStatus here is an int, while the detail line stores it as a decimal. Both map
                // the same codes, so equal values produce equal labels on header and lines.
                switch (RefStatus)
                {
                    case 1:
                        strStatus = "未退货";
                        break;
                    case 2:
                        strStatus = "部分退货";
                        break;
                    case 3:
                        strStatus = "已全部退货";
                        break;
                }
                return strStatus;
            }
        }

        /// <summary>
        /// 地址
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        public string Address { get; set; }

    }
}
