using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Purchase
{
    /// <summary>
    /// 供应商往来汇总
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class SupperSummaryListInfo
    {
        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName { get; set; }

        /// <summary>
        /// 供应商编号
        /// </summary>
        [JsonProperty(PropertyName = "supplierNo")]
        public string SupplierNo { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        [JsonProperty(PropertyName = "supplierName")]
        public string SupplierName { get; set; }

        /// <summary>
        /// 应付金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public string Amount { get; set; }

        /// <summary>
        /// 优惠金额
        /// </summary>
        [JsonProperty(PropertyName = "discountAmount")]
        public string DiscountAmount { get; set; }

        /// <summary>
        /// 已付金额
        /// </summary>
        [JsonProperty(PropertyName = "paidAmount")]
        public string PaidAmount { get; set; }

        /// <summary>
        /// 未付金额
        /// </summary>
        [JsonProperty(PropertyName = "unPaidAmount")]
        public string UnPaidAmount { get; set; }
    }
}
