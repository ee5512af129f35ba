/*
 * Sets the default look of three cart grids. ShoppingCart supplies all fifteen columns and the
 * base colours, ScanShoppingCart changes only the row height, and ScanWhiteShoppingCart also
 * changes the selection and title colours. Each override keeps its base's JSON key, so every class
 * writes one value per setting. The defaults are property initialisers, so a new instance starts
 * with them and a deserialised one keeps them for any key the JSON lacks.
 */
using Newtonsoft.Json;
using PELLABEX.Entity;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// 收银购物车: the cashier grid's columns (order, name, stock, quantity, price and amount shown;
    /// the columns the row painting reads kept hidden) and its light colours. No is the place a
    /// column is shown at; Order is the place of its cell in a row, as the trade query's designer
    /// columns hold them (stock, which that grid lacks, last).
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ShoppingCart : ShoppingCartBase
    {
        [JsonProperty(PropertyName = "rows")]
        public override List<ShoppingCartRow> Rows
        {
            get
            {
                // The list is built anew on every read, so changes to it or its rows are not kept,
                // and the next read again returns these fifteen columns. Six columns are shown,
                // with widths 50+120+50+60+70+80 = 430. The nine hidden columns still hold an
                // Order. No and Order each run from 1 to 15 without repeats.
                return new List<ShoppingCartRow>
                {
                    new ShoppingCartRow { No = 1, Name = "order", Order = 1, Text = "序号", Alias = "序号", Display = true, Width = 50 },
                    new ShoppingCartRow { No = 2, Name = "name", Order = 2, Text = "品名", Alias = "品名", Display = true, Width = 120 },
                    new ShoppingCartRow { No = 3, Name = "stock", Order = 15, Text = "库存", Alias = "库存", Display = true, Width = 50 },
                    new ShoppingCartRow { No = 4, Name = "quantity", Order = 3, Text = "数量", Alias = "数量", Display = true, Width = 60 },
                    new ShoppingCartRow { No = 5, Name = "unit", Order = 8, Text = "单位", Alias = "单位", Display = false, Width = 40 },
                    new ShoppingCartRow { No = 6, Name = "price", Order = 4, Text = "单价", Alias = "单价", Display = true, Width = 70 },
                    new ShoppingCartRow { No = 7, Name = "amount", Order = 5, Text = "小计", Alias = "小计", Display = true, Width = 80 },
                    new ShoppingCartRow { No = 8, Name = "discount", Order = 9, Text = "优惠", Alias = "优惠", Display = false, Width = 60 },
                    new ShoppingCartRow { No = 9, Name = "underline", Order = 13, Text = "划线", Alias = "划线", Display = false, Width = 10 },
                    new ShoppingCartRow { No = 10, Name = "flavor", Order = 10, Text = "做法", Alias = "做法", Display = false, Width = 10 },
                    new ShoppingCartRow { No = 11, Name = "group", Order = 11, Text = "分组", Alias = "分组", Display = false, Width = 10 },
                    new ShoppingCartRow { No = 12, Name = "parent", Order = 12, Text = "套餐", Alias = "套餐", Display = false, Width = 10 },
                    new ShoppingCartRow { No = 13, Name = "scheme", Order = 6, Text = "方案", Alias = "方案", Display = false, Width = 10 },
                    new ShoppingCartRow { No = 14, Name = "refund", Order = 7, Text = "退货", Alias = "退货", Display = false, Width = 10 },
                    new ShoppingCartRow { No = 15, Name = "give", Order = 14, Text = "赠送", Alias = "赠送", Display = false, Width = 10 },
                };
            }
        }

        /// <summary>
        /// Defaults to 40; ScanShoppingCart overrides it with 56 under the same "height" key.
        /// </summary>
        [JsonProperty(PropertyName = "height")]
        public override int RowHeight { get; set; } = 40;
        /// <summary>
        /// A selected row has a #1E90FF background with #FFFFFF text (TextColorSelect);
        /// ScanWhiteShoppingCart replaces these with #E8F1FF and #333333.
        /// </summary>
        [JsonProperty(PropertyName = "bgSelect")]
        public override string BgSelect { get; set; } = "#1E90FF";
        [JsonProperty(PropertyName = "backColor")]
        public override string BackColor { get; set; } = "#FFFFFF";
        [JsonProperty(PropertyName = "textColorDefault")]
        public override string TextColorDefault { get; set; } = "#333333";
        [JsonProperty(PropertyName = "textColorSelect")]
        public override string TextColorSelect { get; set; } = "#FFFFFF";
        /// <summary>
        /// The title font is stored under "font" and the title background under "tcolor", keys that
        /// differ from the property names. JSON written under any other key falls back to these
        /// defaults.
        /// </summary>
        [JsonProperty(PropertyName = "font")]
        public override SystemFont TitleFont { get; set; } = SystemFont.Medium;
        [JsonProperty(PropertyName = "tcolor")]
        public override string TitleColor { get; set; } = "#F5F5F5";
        [JsonProperty(PropertyName = "titleForeColor")]
        public override string TitleForeColor { get; set; } = "#333333";
    }

    /// <summary>
    /// 扫码收银购物车: the cashier cart with taller rows for the scan-first layout.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ScanShoppingCart : ShoppingCart
    {
        /// <summary>
        /// Only RowHeight changes; colours, font and columns come from ShoppingCart.
        /// </summary>
        [JsonProperty(PropertyName = "height")]
        public override int RowHeight { get; set; } = 56;
    }

    /// <summary>
    /// 扫码收银购物车(白色主题): the scan cart in the white theme's colours.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ScanWhiteShoppingCart : ScanShoppingCart
    {
        /// <summary>
        /// RowHeight of 56 is inherited from ScanShoppingCart; BackColor, TextColorDefault,
        /// TitleForeColor and the font stay as ShoppingCart sets them.
        /// </summary>
        [JsonProperty(PropertyName = "bgSelect")]
        public override string BgSelect { get; set; } = "#E8F1FF";
        [JsonProperty(PropertyName = "textColorSelect")]
        public override string TextColorSelect { get; set; } = "#333333";
        /// <summary>
        /// The title background becomes #FFFFFF, the same as the inherited BackColor, and its text
        /// keeps TitleForeColor #333333.
        /// </summary>
        [JsonProperty(PropertyName = "tcolor")]
        public override string TitleColor { get; set; } = "#FFFFFF";
    }
}
