/*
 * Describes a dispatch variance ticket header for list views. It holds the ticket number and type,
 * the receiving store and warehouse, the dispatching store, the linked dispatch ticket, maker and
 * checker with date strings, a description and two integer state codes. Getters turn the type
 * string into an over- or under-received label, join the dispatching store number and name, and
 * map both codes to text. Under Json.NET opt-in mode, TypeDisplay, DispatchStoreNameDisplay and
 * RefStatusStr are written to JSON; StatusStr has no JsonProperty tag and is not.
 */
using System;
using Newtonsoft.Json;
 

namespace PELLABEX.Entity.Stock
{
    /// <summary>
    /// Opt-in mode includes only tagged members in JSON. Of the four getters below, StatusStr is
    /// the one that stays in-process.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class DispatchVarianceLists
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
        /// 单据类型
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public string Type { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        [JsonProperty(PropertyName = "typeDisplay")]
        public string TypeDisplay
        {
            // A two-way label that never returns empty. Only the exact string "over" gives
            // over-received; every other Type, including null, an empty string or "Over" with a
            // capital letter, gives under-received.
            get {
                string strResule = string.Empty;
                // The == operator on strings compares ordinally and case-sensitively. A null Type
                // simply compares unequal rather than throwing, so it lands in the else branch.
                if (this.Type == "over")
                {
                    strResule = "多收";
                }
                else
                {
                    strResule = "少收";
                }
                return strResule;
            }
        }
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
            // Joins the two values as "DispatchStoreNo-DispatchStoreName": "D03" and "Hub" give
            // "D03-Hub". Unset parts format as empty text.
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
        /// Audit label: 0 gives unaudited, 1 audited, and anything else an empty string. It is
        /// excluded from JSON because it has no JsonProperty attribute.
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
            // Handling-progress label with the same meaning as on DispatchVarianceDetail: 1 means
            // awaiting handling, 2 partially handled and 3 fully handled. Unlisted codes,
            // including 0, return an empty string.
            get
            {
                string strStatus = string.Empty;

                // Recomputed from RefStatus on every read. Changing the code is the only way to
                // change this label, and the label is serialized under refStatusStr.
                switch (RefStatus)
                {
                    case 1: strStatus = "待处理"; break;
                    case 2: strStatus = "部分处理"; break;
                    case 3: strStatus = "全部处理"; break;
                }

                return strStatus;
            }
        }

    }
}
