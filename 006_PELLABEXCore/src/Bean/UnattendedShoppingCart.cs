/*
 * Defines the column layout and default colours for a shopping-cart grid, and exposes them to
 * Json.NET under short property names. The Rows getter rebuilds a fixed list of twenty
 * ShoppingCartRow column definitions on every read. The style properties are settable overrides of
 * ShoppingCartBase with defaults: a dark background, grey text and a 48-unit row height.
 */
using PELLABEX.Entity;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// With opt-in member serialization, only members carrying JsonProperty reach the JSON, so a
    /// new property needs the attribute to be written under its short name.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class UnattendedShoppingCart : ShoppingCartBase
    {
        /// <summary>
        /// The getter has no setter or backing field, so each read returns a new list; edits to a
        /// returned list or its rows are gone on the next read.
        /// </summary>
        [JsonProperty(PropertyName = "rows")]
        public override List<ShoppingCartRow> Rows
        {
            get {

                // This local shadows the property name, so Rows inside the getter means this list,
                // not a recursive call to the property.
                List<ShoppingCartRow> Rows = new List<ShoppingCartRow>();
                var row = new ShoppingCartRow();
                row.No = 1;
                row.Name = "order";
                row.Order = 1;
                row.Text = "序号";
                row.Alias = "序号";
                row.Display = true;
                row.Width = 60;
                Rows.Add(row);
                row = new ShoppingCartRow();
                row.No = 2;
                row.Name = "barCode";
                row.Order = 2;
                row.Text = "条码";
                row.Alias = "条码";
                row.Display = true;
                row.Width = 120;
                Rows.Add(row);
                row = new ShoppingCartRow();
                row.No = 3;
                row.Name = "name";
                row.Order = 3;
                row.Text = "品名";
                row.Alias = "品名";
                row.Display = true;
                row.Width = 120;
                Rows.Add(row);

                // Stock reuses No 3 and Order 3 from the name row, and later rows repeat other
                // numbers too, so only the position in the list gives each column a distinct
                // place.
                row = new ShoppingCartRow();
                row.No = 3;
                row.Name = "stock";
                row.Order = 3;
                row.Text = "库存";
                row.Alias = "库存";
                row.Display = true;
                row.Width = 40;
                Rows.Add(row);
                row = new ShoppingCartRow();
                row.No = 4;
                row.Name = "spec";
                row.Order = 4;
                row.Text = "规格";
                row.Alias = "规格";
                row.Display = true;
                row.Width = 70;
                Rows.Add(row);
                row = new ShoppingCartRow();
                row.No = 5;
                row.Name = "salePrice";
                row.Order = 5;
                row.Text = "原价";
                row.Alias = "原价";
                row.Display = true;
                row.Width = 70;
                Rows.Add(row);
                row = new ShoppingCartRow();
                row.No = 6;
                row.Name = "price";
                row.Order = 6;
                row.Text = "售价";
                row.Alias = "售价";
                row.Display = true;
                row.Width = 70;
                Rows.Add(row);
                row = new ShoppingCartRow();
                row.No = 7;
                row.Name = "discountRate";
                row.Order = 7;
                row.Text = "折扣率";
                row.Alias = "折扣";
                row.Display = true;
                row.Width = 80;
                Rows.Add(row);
                row = new ShoppingCartRow();
                row.No = 8;
                row.Name = "quantity";
                row.Order = 8;
                row.Text = "数量";
                row.Alias = "数量";
                row.Display = true;
                row.Width = 60;
                Rows.Add(row);
                row = new ShoppingCartRow();
                row.No = 9;
                row.Name = "amount";
                row.Order = 9;
                row.Text = "小计";
                row.Alias = "小计";
                row.Display = true;
                row.Width = 80;
                Rows.Add(row);
                row = new ShoppingCartRow();
                row.No = 10;
                row.Name = "scheme";
                row.Order = 10;
                row.Text = "加料方案";
                row.Alias = "加料方案";
                // Scheme is the first of nine columns with Display false. They stay in the list,
                // so they still appear in the JSON next to the eleven visible ones.
                row.Display = false;
                row.Width = 120;
                Rows.Add(row);
                row = new ShoppingCartRow();
                // Refund repeats No and Order 7 from discountRate, and unit and discount repeat 8
                // and 9 in the same way.
                row.No = 7;
                row.Name = "refund";
                row.Order = 7;
                row.Text = "退量";
                row.Alias = "退量";
                row.Display = false;
                row.Width = 80;
                Rows.Add(row);
                row = new ShoppingCartRow();
                row.No = 8;
                row.Name = "unit";
                row.Order = 8;
                row.Text = "单位";
                row.Alias = "单位";
                row.Display = false;
                row.Width = 80;
                Rows.Add(row);
                row = new ShoppingCartRow();
                row.No = 9;
                row.Name = "discount";
                row.Order = 9;
                row.Text = "优惠";
                row.Alias = "优惠";
                row.Display = false;
                row.Width = 80;
                Rows.Add(row);
                // Flavor through give use Width 0 as well as Display false, so they take no width
                // even if Display is ignored. Here Order is set before No, which makes no
                // difference because each is a separate field.
                row = new ShoppingCartRow();
                row.Order = 10;
                row.Name = "flavor";
                row.No = 10;
                row.Text = "是否包含口味";
                row.Alias = "是否包含口味";
                row.Display = false;
                row.Width = 0;
                Rows.Add(row);

                row = new ShoppingCartRow();
                row.Order = 11;
                row.Name = "group";
                row.No = 11;
                row.Text = "归属组名称";
                row.Alias = "归属组名称";
                row.Display = false;
                row.Width = 0;
                Rows.Add(row);

                row = new ShoppingCartRow();
                row.Order = 12;
                row.Name = "parent";
                row.No = 12;
                row.Text = "父记录行号";
                row.Alias = "父记录行号";
                row.Display = false;
                row.Width = 0;
                Rows.Add(row);

                row = new ShoppingCartRow();
                row.Order = 13;
                row.Name = "underline";
                row.No = 13;
                row.Text = "是否下划线";
                row.Alias = "是否下划线";
                row.Display = false;
                row.Width = 0;
                Rows.Add(row);

                row = new ShoppingCartRow();
                row.Order = 14;
                row.Name = "give";
                row.No = 14;
                row.Text = "是否赠送";
                row.Alias = "是否赠送";
                row.Display = false;
                row.Width = 0;
                Rows.Add(row);

                // Operate is added last but has Order 9, the same as amount. Among the visible
                // columns, widths add up to 60+120+120+40+70+70+70+80+60+80+50 = 820.
                row = new ShoppingCartRow();
                row.Order = 9;
                row.Name = "operate";
                row.No = 9;
                row.Text = "操作";
                row.Alias = "操作";
                row.Display = true;
                row.Width = 50;
                Rows.Add(row);
                // The list holds twenty rows, in the order in which they were added.
                return Rows;
            }
           
        }
        /// <summary>
        /// The JSON key is "height" even though the C# property is RowHeight; it defaults to 48
        /// unless a caller sets it.
        /// </summary>
        [JsonProperty(PropertyName = "height")]
        public override int RowHeight { get; set;  } = 48;
        [JsonProperty(PropertyName = "bgSelect")]
        public override string BgSelect { get; set; } = "#29323D";
        [JsonProperty(PropertyName = "backColor")]
        public override string BackColor { get; set; } = "#161823";
        [JsonProperty(PropertyName = "textColorDefault")]
        public override string TextColorDefault { get; set; } = "#A8A8AD";
        /// <summary>
        /// This default equals TextColorDefault, so text colour is the same when a row is selected,
        /// and the selection shows only through BgSelect against BackColor.
        /// </summary>
        [JsonProperty(PropertyName = "textColorSelect")]
        public override string TextColorSelect { get; set; } = "#A8A8AD";
        [JsonProperty(PropertyName = "font")]
        public override SystemFont TitleFont { get; set; } = SystemFont.Medium;
        /// <summary>
        /// The title background is serialized as "tcolor" and defaults to a value different from
        /// both BackColor and BgSelect.
        /// </summary>
        [JsonProperty(PropertyName = "tcolor")]
        public override string TitleColor { get; set; } = "#29363F";
        [JsonProperty(PropertyName = "titleForeColor")]
        public override string TitleForeColor { get; set; } = "#A8A8AD";
       

       
    }
}
