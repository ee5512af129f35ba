using Newtonsoft.Json;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 购物车样式: the columns of a cart grid and its colours (HTML colour texts) and fonts.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public abstract class ShoppingCartBase
    {
        /// <summary>
        /// 列
        /// </summary>
        public abstract List<ShoppingCartRow> Rows { get; }

        /// <summary>
        /// 行高
        /// </summary>
        public abstract int RowHeight { get; set; }

        public abstract SystemFont TitleFont { get; set; }

        public abstract string TitleColor { get; set; }

        public abstract string TitleForeColor { get; set; }

        public abstract string TextColorDefault { get; set; }

        public abstract string TextColorSelect { get; set; }

        public abstract string BackColor { get; set; }

        public abstract string BgSelect { get; set; }
    }

    /// <summary>
    /// 购物车的一列
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ShoppingCartRow
    {
        /// <summary>
        /// 显示顺序
        /// </summary>
        [JsonProperty(PropertyName = "no")]
        public int No { get; set; }

        /// <summary>
        /// 列名
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "order")]
        public int Order { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        [JsonProperty(PropertyName = "text")]
        public string Text { get; set; }

        /// <summary>
        /// 别名, shown instead of the title when set
        /// </summary>
        [JsonProperty(PropertyName = "alias")]
        public string Alias { get; set; }

        [JsonProperty(PropertyName = "display")]
        public bool Display { get; set; }

        [JsonProperty(PropertyName = "width")]
        public int Width { get; set; }
    }
}
