using NPoco;
using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 监控实体
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class MonitorResponseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId { get; set; }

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
        /// 机器编号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }

        /// <summary>
        /// 消息主题
        /// </summary>
        [JsonProperty(PropertyName = "reqTopic")]
        public MqttNotifyTypeEnum ReqTopic { get; set; }

        /// <summary>
        /// 消息代码
        /// </summary>
        [JsonProperty(PropertyName = "code")]
        public int Code { get; set; }

        /// <summary>
        /// 消息描述
        /// </summary>
        [JsonProperty(PropertyName = "msg")]
        public string Message { get; set; }
    }
}
