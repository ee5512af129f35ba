using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Purchase
{
    /// <summary>
    /// 供应商往来汇总查询参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class SupplierPaySummaryParam : BaseSupplierQueryParam
    {
        /// <summary>
        /// 采购员
        /// </summary>
        [JsonProperty(PropertyName = "purchaseUser")]
        public string PurchaseUser { get; set; }
    }
}
