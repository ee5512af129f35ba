using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 商品显示样式参数（保存在配置 ProductStyleParameter 中）
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductStyleParam
    {
        /// <summary>
        /// 商品名称字体
        /// </summary>
        [JsonProperty(PropertyName = "font")]
        public SystemFont Font { get; set; }

        /// <summary>
        /// 销售明细字体
        /// </summary>
        [JsonProperty(PropertyName = "saleDetailFont")]
        public SystemFont SaleDetailFont { get; set; }

        /// <summary>
        /// 多列显示
        /// </summary>
        [JsonProperty(PropertyName = "columns")]
        public int Columns { get; set; } = 5;

        /// <summary>
        /// 多行显示
        /// </summary>
        [JsonProperty(PropertyName = "rows")]
        public int Rows { get; set; } = 5;

        /// <summary>
        /// 不显示价格（1 是）
        /// </summary>
        [JsonProperty(PropertyName = "hidePrice")]
        public int HidePrice { get; set; }

        /// <summary>
        /// 显示条码（1 是）
        /// </summary>
        [JsonProperty(PropertyName = "showBarcode")]
        public int ShowBarcode { get; set; }

        /// <summary>
        /// 显示公斤价（1 是）
        /// </summary>
        [JsonProperty(PropertyName = "showUsejin")]
        public int ShowUsejin { get; set; }

        /// <summary>
        /// 只显示称重商品（1 是）
        /// </summary>
        [JsonProperty(PropertyName = "showWeight")]
        public int ShowWeight { get; set; }

        /// <summary>
        /// 显示单位（1 是）
        /// </summary>
        [JsonProperty(PropertyName = "showUnit")]
        public int ShowUnit { get; set; }

        /// <summary>
        /// 显示图片（1 是）
        /// </summary>
        [JsonProperty(PropertyName = "showPicture")]
        public int ShowPicture { get; set; }

        /// <summary>
        /// 显示库存（1 是）
        /// </summary>
        [JsonProperty(PropertyName = "showStock")]
        public int ShowStock { get; set; }

        /// <summary>
        /// 显示称重角标（1 是）
        /// </summary>
        [JsonProperty(PropertyName = "showWeightBadge")]
        public int ShowWeightBadge { get; set; }

        /// <summary>
        /// 图片显示方式
        /// </summary>
        [JsonProperty(PropertyName = "showPictureType")]
        public ImageType ShowPictureType { get; set; }

        /// <summary>
        /// 称重显示方式
        /// </summary>
        [JsonProperty(PropertyName = "weightStyleType")]
        public WeightShowType WeightStyleType { get; set; }

        /// <summary>
        /// 商品排序方式
        /// </summary>
        [JsonProperty(PropertyName = "productSortType")]
        public ProductOrderByType ProductSortType { get; set; }
    }
}
