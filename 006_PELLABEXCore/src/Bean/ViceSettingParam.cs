/*
 * Holds the secondary-screen display settings (font, caption, mode, full screen, product image and
 * weight toggles, screen-saver span, slide interval and advertising type), which are stored as
 * JSON under the listed keys. By default the product image and weight are shown, the font is
 * Level32Size and pictures rotate every 3 seconds. Equality compares the serialized text of the
 * two objects.
 */
using System;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using Newtonsoft.Json;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// With OptIn, Newtonsoft.Json writes and reads only the members tagged with JsonProperty, so
    /// an untagged member is not saved.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class ViceSettingParam : IEquatable<ViceSettingParam>
    {
        /// <summary>
        /// 字体
        /// </summary>
        [JsonProperty(PropertyName = "font")]
        public SystemFont Font { get; set; } = SystemFont.Level32Size;

        /// <summary>
        /// 是否选择目录下的图片
        /// </summary>
        [JsonProperty(PropertyName = "chooseDirectoryImage")]
        public bool ChooseDirectoryImage { get; set; }

        /// <summary>
        /// 显示名称
        /// </summary>
        [JsonProperty(PropertyName = "showCaption")]
        public bool ShowCaption { get; set; }

        /// <summary>
        /// 显示模式
        /// </summary>
        [JsonProperty(PropertyName = "mode")]
        public int Mode { get; set; }

        /// <summary>
        /// 全屏显示
        /// </summary>
        [JsonProperty(PropertyName = "fullScreen")]
        public bool FullScreen { get; set; }

        /// <summary>
        /// 显示产品图片
        /// </summary>
        [JsonProperty(PropertyName = "showProductImage")]
        public bool ShowProductImage { get; set; } = true;

        /// <summary>
        /// 显示重量
        /// </summary>
        [JsonProperty(PropertyName = "showWeigth")]
        public bool ShowWeigth { get; set; } = true;

        /// <summary>
        /// 屏幕保护时间间隔
        /// </summary>
        [JsonProperty(PropertyName = "screenTimeSpan")]
        public int ScreenTimeSpan { get; set; }

        /// <summary>
        /// 图片轮播间隔，单位：秒
        /// </summary>
        [JsonProperty(PropertyName = "picLunboInterval")]
        public int PicLunboInterval { get; set; } = 3;

        /// <summary>
        /// 副屏展示广告时类型：0-无|1-图片|2-视频|3-图文(图片优先)
        /// </summary>
        [JsonProperty(PropertyName = "viceDisplayMalingType")]
        public int ViceDisplayMalingType { get; set; }

        public bool Equals(ViceSettingParam other)
        {
            if (other == null) { return false; }
            // A null argument returns false first; otherwise the two instances are equal only when
            // their JSON strings match exactly, so two objects that differ only in
            // PicLunboInterval (3 versus 5) are unequal.
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
        }
    }
}
