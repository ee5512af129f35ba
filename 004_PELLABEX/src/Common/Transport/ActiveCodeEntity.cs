using System;
using Newtonsoft.Json;

namespace PELLABEX.Common.Transport
{
    /// <summary>
    /// 激活码请求信息
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ActiveCodeEntity
    {

        /// <summary>
        /// 激活码ID
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// 激活码
        /// </summary>
        [JsonProperty(PropertyName = "activeCode")]
        public string ActiveCode { get; set; }

        /// <summary>
        /// 激活码激活日期
        /// </summary>
        [JsonProperty(PropertyName = "activeDate")]
        public string ActiveDate { get; set; }

        /// <summary>
        /// 激活商户编码
        /// </summary>
        [JsonProperty(PropertyName = "activeTenantCode")]
        public string ActiveTenantCode { get; set; }

        /// <summary>
        /// 激活商户ID
        /// </summary>
        [JsonProperty(PropertyName = "activeTenantId")]
        public string ActiveTenantId { get; set; }

        /// <summary>
        /// 激活商户名称
        /// </summary>
        [JsonProperty(PropertyName = "activeTenantName")]
        public string ActiveTenantName { get; set; }

        /// <summary>
        /// 激活POS机ID
        /// </summary>
        [JsonProperty(PropertyName = "activeTenantPosId")]
        public string ActiveTenantPosId { get; set; }

        /// <summary>
        /// 激活POS机名称
        /// </summary>
        [JsonProperty(PropertyName = "activeTenantPosName")]
        public string ActiveTenantPosName { get; set; }

        /// <summary>
        /// 激活POS机编号
        /// </summary>
        [JsonProperty(PropertyName = "activeTenantPosNo")]
        public string ActiveTenantPosNo { get; set; }

        /// <summary>
        /// 激活商户简称
        /// </summary>
        [JsonProperty(PropertyName = "activeTenantShortName")]
        public string ActiveTenantShortName { get; set; }

        /// <summary>
        /// 激活门店编码
        /// </summary>
        [JsonProperty(PropertyName = "activeTenantStoreCode")]
        public string ActiveTenantStoreCode { get; set; }

        /// <summary>
        /// 激活门店ID
        /// </summary>
        [JsonProperty(PropertyName = "activeTenantStoreId")]
        public string ActiveTenantStoreId { get; set; }

        /// <summary>
        /// 激活门店名称
        /// </summary>
        [JsonProperty(PropertyName = "activeTenantStoreName")]
        public string ActiveTenantStoreName { get; set; }

        /// <summary>
        /// 代理商ID
        /// </summary>
        [JsonProperty(PropertyName = "agentId")]
        public string AgentId { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        [JsonProperty(PropertyName = "batchNo")]
        public string BatchNo { get; set; }

        /// <summary>
        /// 到期日期
        /// </summary>
        [JsonProperty(PropertyName = "expiryDate")]
        public string ExpiryDate { get; set; }

        /// <summary>
        /// 试用天数
        /// </summary>
        [JsonProperty(PropertyName = "trialDays")]
        public int TrialDays { get; set; }

        /// <summary>
        /// 试用标识
        /// </summary>
        [JsonProperty(PropertyName = "trialFlag")]
        public int TrialFlag { get; set; }

        /// <summary>
        /// 试用期限 
        /// </summary>
        [JsonProperty(PropertyName = "trialDeadline")]
        public string TrialDeadline { get; set; }

        /// <summary>
        /// 允许离线天数
        /// </summary>
        [JsonProperty(PropertyName = "maxOfflineDay")]
        public int MaxOfflineDay { get; set; }

        /// <summary>
        /// 剩余天数
        /// </summary>
        [JsonProperty(PropertyName = "remindDay")]
        public int RemindDay { get; set; }

        /// <summary>
        /// 软件版本
        /// </summary>
        [JsonProperty(PropertyName = "version")]
        public string Version { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }
    }
}
