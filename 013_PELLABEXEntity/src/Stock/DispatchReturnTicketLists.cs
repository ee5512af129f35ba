/*
 * Represents a dispatch return ticket header for list views. It holds the returning store, the
 * dispatching store and warehouse, and the receipt ticket it refers to. It also records maker,
 * checker and acceptor with date strings, a description, a total amount and two integer state
 * codes. Computed getters build hyphenated store labels and translate the state codes to text.
 * Under Json.NET opt-in serialization, StoreNameDisplay, DispatchStoreNameDisplay and
 * CheckStatusStr are emitted, while StatusStr, which lacks a JsonProperty tag, is not.
 */
using System;
using Newtonsoft.Json;
 

namespace PELLABEX.Entity.Stock
{
    /// <summary>
    /// JSON visibility is decided member by member. Removing a JsonProperty attribute drops that
    /// member from the payload, and adding one to StatusStr would start emitting it.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class DispatchReturnTicketLists
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        [JsonProperty(PropertyName = "sourceSign")]
        public string SourceSign { get; set; }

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
        /// type
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }
        /// <summary>
        /// 收货单Id
        /// </summary>
        [JsonProperty(PropertyName = "receiveTicketId")]
        public string ReceiveTicketId { get; set; }

        /// <summary>
        /// 收货单编号
        /// </summary>
        [JsonProperty(PropertyName = "receiveTicketNo")]
        public string ReceiveTicketNo { get; set; }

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
            // Formats StoreNo and StoreName as "number-name": "S12" and "East" give "S12-East".
            // Null parts become empty text, so with both missing the result is "-".
            get { return string.Format("{0}-{1}", StoreNo, StoreName); }
        }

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
            // Same pattern for the dispatching store. Being read-only, the value is rebuilt on
            // each read, so it follows any later change to DispatchStoreNo or DispatchStoreName.
            get { return string.Format("{0}-{1}", DispatchStoreNo, DispatchStoreName); }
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
        /// 接单人
        /// </summary>
        [JsonProperty(PropertyName = "accptMan")]
        public string AccptMan { get; set; }

        /// <summary>
        /// 接单日期
        /// </summary>
        [JsonProperty(PropertyName = "accptDate")]
        public string AccptDate { get; set; }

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
        /// Order-state label: 0 gives unaudited, 1 audited and 3 terminated. Code 2 has no case, so
        /// it returns an empty string like any other unlisted value. It is not serialized, since it
        /// has no JsonProperty attribute.
        /// </summary>
        public string StatusStr
        {
            get
            {
                // The empty default covers 2 and every code outside the three listed cases.
                string strStatus = string.Empty;
                switch (Status)
                {
                    case 0:
                        strStatus = "未审核";
                        break;
                    case 1:
                        strStatus = "已审核";
                        break;
                    case 3:
                        strStatus = "已终止";
                        break;
                }
                return strStatus;
            }
        }

        /// <summary>
        /// 审核状态
        /// </summary>
        [JsonProperty(PropertyName = "checkStatus")]
        public int CheckStatus { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        [JsonProperty(PropertyName = "checkStatusStr")]
        public string CheckStatusStr
        {
            // Approval-state label taken from CheckStatus: 0 gives pending approval, 1 rejected, 2
            // agreed and 3 voided; anything else returns an empty string. Unlike StatusStr, this
            // member is tagged, so it appears in JSON output.
            get
            {
                string strStatus = string.Empty;
                // CheckStatus codes are separate from Status codes. For example, 1 means rejected
                // here but audited in StatusStr, so the two properties must not be swapped when
                // states are added or read.
                switch (CheckStatus)
                {
                    case 0:
                        strStatus = "待审批";
                        break;
                    case 1:
                        strStatus = "驳回";
                        break;
                    case 2:
                        strStatus = "同意";
                        break;
                    case 3:
                        strStatus = "作废";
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


    }
}
