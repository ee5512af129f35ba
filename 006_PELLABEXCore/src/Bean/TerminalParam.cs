using System;
using PELLABEX.Entity;
using Newtonsoft.Json;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 电子付终端参数: the payment terminal set up in the terminal settings and stored as JSON under
    /// the TeminalDeviceParameter config key. UploadStartTime, UploadEndTime and UploadInterval hold
    /// the combo indices the settings page saves (hours for start and end).
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class TerminalParam
    {
        [JsonProperty(PropertyName = "name")]
        public TeminaBrandEnum Name { get; set; }

        [JsonProperty(PropertyName = "port")]
        public string Port { get; set; } = "COM1";

        [JsonProperty(PropertyName = "baud")]
        public int Baud { get; set; } = 9600;

        [JsonProperty(PropertyName = "deviceId")]
        public string DeviceId { get; set; }

        [JsonProperty(PropertyName = "faceType")]
        public int FaceType { get; set; }

        [JsonProperty(PropertyName = "host")]
        public string Host { get; set; }

        [JsonProperty(PropertyName = "userName")]
        public string UserName { get; set; }

        [JsonProperty(PropertyName = "password")]
        public string Password { get; set; }

        [JsonProperty(PropertyName = "tenantCode")]
        public string TenantCode { get; set; }

        [JsonProperty(PropertyName = "versionType")]
        public int VersionType { get; set; }

        /// <summary>
        /// 1 = 允许离线支付
        /// </summary>
        [JsonProperty(PropertyName = "offLinePay")]
        public int OffLinePay { get; set; }

        [JsonProperty(PropertyName = "uploadStartTime")]
        public int UploadStartTime { get; set; }

        [JsonProperty(PropertyName = "uploadEndTime")]
        public int UploadEndTime { get; set; }

        [JsonProperty(PropertyName = "uploadInterval")]
        public int UploadInterval { get; set; }

        [JsonProperty(PropertyName = "a903Ip")]
        public string A903Ip { get; set; }

        [JsonProperty(PropertyName = "a903Port")]
        public string A903Port { get; set; }

        /// <summary>
        /// 识别阈值
        /// </summary>
        [JsonProperty(PropertyName = "threshold")]
        public int Threshold { get; set; } = 80;
    }
}
