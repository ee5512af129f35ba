using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Purchase
{
    /// <summary>
    /// 联营账款单
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PurchaseBillLYList
    {
        /// <summary>
        /// key值
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        public string NO { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        [JsonProperty(PropertyName = "supplierName")]
        public string SupplierName { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 合计金额
        /// </summary>
        [JsonProperty(PropertyName = "totalAmount")]
        public string TotalAmount { get; set; }

        /// <summary>
        /// 审核状态: "0" 未审核, "1" 已审核
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        /// <summary>
        /// 结算状态: "0" 未结清, "1" 部分结清, "2" 已结清
        /// </summary>
        [JsonProperty(PropertyName = "settleStatus")]
        public string SettleStatus { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        [JsonProperty(PropertyName = "statusCn")]
        public string StatusCn { get; set; }

        /// <summary>
        /// 结算状态
        /// </summary>
        [JsonProperty(PropertyName = "settleStatusCn")]
        public string SettleStatusCn { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        [JsonProperty(PropertyName = "setMan")]
        public string SetMan { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        [JsonProperty(PropertyName = "setDate")]
        public string SetDate { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        [JsonProperty(PropertyName = "confirmUser")]
        public string ConfirmUser { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        [JsonProperty(PropertyName = "confirmDate")]
        public string ConfirmDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}
