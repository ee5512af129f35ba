using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 视频叠加参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class VideoAttachParam
    {
        /// <summary>
        /// 视频叠加品牌
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public VideoAttachBrandEnum Name { get; set; }

        /// <summary>
        /// IP地址
        /// </summary>
        [JsonProperty(PropertyName = "ip")]
        public string IP { get; set; }

        /// <summary>
        /// 端口
        /// </summary>
        [JsonProperty(PropertyName = "port")]
        public string Port { get; set; }

        /// <summary>
        /// 横坐标
        /// </summary>
        [JsonProperty(PropertyName = "pointX")]
        public string PointX { get; set; }

        /// <summary>
        /// 纵坐标
        /// </summary>
        [JsonProperty(PropertyName = "pointY")]
        public string PointY { get; set; }

        /// <summary>
        /// 行数
        /// </summary>
        [JsonProperty(PropertyName = "rowNum")]
        public string RowNum { get; set; }

        /// <summary>
        /// 是否绑定端口（1 是）
        /// </summary>
        [JsonProperty(PropertyName = "socketBinding")]
        public int SocketBinding { get; set; }
    }
}
