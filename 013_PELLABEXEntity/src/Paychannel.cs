/*
 * Describes a payment channel for JSON exchange only: with opt-in serialization, only properties
 * carrying JsonProperty are read or written, and no NPoco table mapping is declared here.
 */
using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class Paychannel : BaseEntity
    {
        public Paychannel() { }

        /// <summary>
        /// Keyed as tenantCode in JSON, unlike the tenantId key that the table-mapped entities use.
        /// </summary>
        [JsonProperty("tenantCode")]
        public string TenantCode { get; set; }

        /// <summary>
        /// 支付渠道类型
        /// 0:微信
        /// 1:支付宝
        /// 2:通联
        /// </summary>
        [JsonProperty("type")]
        public int Type { get; set; }

        /// <summary>
        /// 个性化标识码
        /// </summary>
        [JsonProperty("sign")]
        public string Sign { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// 是否启用
        /// 0:未启用
        /// 1:已启用
        /// </summary>
        [JsonProperty("status")]
        public int Status { get; set; }
    }
}
