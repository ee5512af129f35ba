/*
 * Holds one operator's row in a recharge summary: the operator's code, name and number, the shop
 * and store identifiers, the tenant, and the recharge, gift, paid-in and total figures. It derives
 * from BaseEntity and takes part in JSON only through its JsonProperty members.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// SalesCode and WorkerNo are separate fields, so code that groups by operator must pick one of
    /// them and use it consistently; ShopNo and StoreId likewise identify the shop in two ways. The
    /// amount fields other than GiftAmount are strings and need parsing before arithmetic.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberCardRechargeWorkerSummaryInfo : BaseEntity
    {
        /// <summary>
        /// 充值实收
        /// </summary>
        [JsonProperty(PropertyName = "actualAmount")]
        public string ActualAmount { get; set; }

        /// <summary>
        /// 充值
        /// </summary>
        [JsonProperty(PropertyName = "chargeAmount")]
        public string ChargeAmount { get; set; }

        /// <summary>
        /// 赠送
        /// </summary>
        [JsonProperty(PropertyName = "giftAmount")]
        public object GiftAmount { get; set; }

        /// <summary>
        /// 操作员编码
        /// </summary>
        [JsonProperty(PropertyName = "salesCode")]
        public string SalesCode { get; set; }

        /// <summary>
        /// 操作员姓名
        /// </summary>
        [JsonProperty(PropertyName = "salesName")]
        public string SalesName { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        [JsonProperty(PropertyName = "shopName")]
        public string ShopName { get; set; }

        /// <summary>
        /// 店铺编号
        /// </summary>
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 合计
        /// </summary>
        [JsonProperty(PropertyName = "totalChargeAmount")]
        public string TotalChargeAmount { get; set; }

        /// <summary>
        /// 操作员编号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }
    }
}
