using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Purchase
{
    /// <summary>
    /// 供应商往来明细查询参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class SupplierDetailsParam : BaseSupplierQueryParam
    {
        /// <summary>
        /// 机构类型（1 自营店，2 加盟店，空为全部）
        /// </summary>
        [JsonProperty(PropertyName = "dealOrgType")]
        public string DealOrgType { get; set; }

        /// <summary>
        /// 结算状态
        /// </summary>
        [JsonProperty(PropertyName = "settleStatus")]
        public string SettleStatus { get; set; }

        /// <summary>
        /// 采购员
        /// </summary>
        [JsonProperty(PropertyName = "purchaseUser")]
        public string PurchaseUser { get; set; }

        /// <summary>
        /// 单据类型（1 采购入库单，2 采购退货单）
        /// </summary>
        [JsonProperty(PropertyName = "ticketType")]
        public string TicketType { get; set; }

        /// <summary>
        /// 业务单号
        /// </summary>
        [JsonProperty(PropertyName = "busTicketNo")]
        public string BusTicketNo { get; set; }
    }
}
