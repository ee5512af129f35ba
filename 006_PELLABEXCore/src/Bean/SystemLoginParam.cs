using System;
using Newtonsoft.Json;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 登录记录 (business/system_param): the last cashier, when they logged in and out, and the
    /// remembered password. An empty OutTime means the last cashier has not handed over yet.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class SystemLoginParam
    {
        [JsonProperty(PropertyName = "workerNo")]
        public string WorkerNo { get; set; }

        [JsonProperty(PropertyName = "loginTime")]
        public string LoginTime { get; set; }

        [JsonProperty(PropertyName = "outTime")]
        public string OutTime { get; set; }

        [JsonProperty(PropertyName = "password")]
        public string Password { get; set; }
    }
}
