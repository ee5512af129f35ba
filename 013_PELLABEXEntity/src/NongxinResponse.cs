using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 农信接口应答（Code 为 "10000" 表示成功）
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class NongxinResponse<T>
    {
        /// <summary>
        /// 应答码
        /// </summary>
        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }

        /// <summary>
        /// 应答信息
        /// </summary>
        [JsonProperty(PropertyName = "msg")]
        public string Msg { get; set; }

        /// <summary>
        /// 应答数据
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public T Data { get; set; }
    }
}
