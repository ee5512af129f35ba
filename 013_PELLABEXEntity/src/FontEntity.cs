using System;
using System.Drawing;

using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 字体类
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class FontEntity
    {
        /// <summary>
        /// 字体名
        /// </summary>
        [JsonProperty(PropertyName = "familyName")]
        public string FamilyName { get; set; } = "宋体";
        /// <summary>
        /// 字体大小
        /// </summary>
        [JsonProperty(PropertyName = "emSize")]
        public float EmSize { get; set; }

        /// <summary>
        /// 字体显示样式
        /// </summary>
        [JsonProperty(PropertyName = "style")]
        public FontStyle Style { get; set; }

        /// <summary>
        /// 字体显示使用的单位类型
        /// </summary>
        [JsonProperty(PropertyName = "unit")]
        public GraphicsUnit Unit { get; set; }

        /// <summary>
        /// 字体使用GDI字符
        /// </summary>
        [JsonProperty(PropertyName = "gdiCharSet")]
        public byte GdiCharSet { get; set; }

        /// <summary>
        /// 使用垂直字体
        /// </summary>
        [JsonProperty(PropertyName = "gdiVerticalFont")]
        public bool GdiVerticalFont { get; set; }

    }
}
