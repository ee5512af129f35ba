using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Sales
{
    /// <summary>
    /// 收银缴款单明细
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PayMentDetailsInfo
    {
        /// <summary>
        /// key值
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// 缴款单Id
        /// </summary>
        [JsonProperty(PropertyName = "ticketId")]
        public string TicketId { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 收银员Id
        /// </summary>
        [JsonProperty(PropertyName = "workerId")]
        public string WorkerId { get; set; }

        /// <summary>
        /// 收银员工号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        /// <summary>
        /// 收银员
        /// </summary>
        [JsonProperty(PropertyName = "workerName")]
        public string WorkerName { get; set; }

        /// <summary>
        /// 支付方式编号
        /// </summary>
        [JsonProperty(PropertyName = "payType")]
        public string PayType { get; set; }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        [JsonProperty(PropertyName = "payTypeName")]
        public string PayTypeName { get; set; }

        /// <summary>
        /// 缴款金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }
    }
}
