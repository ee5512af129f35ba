/*
 * Describes one cooking method, flavor, added dish or returned dish attached to an order line.
 * NPoco maps it to the pos_order_item_make table with an id that is not auto-incremented, and
 * Json.NET serializes it in opt-in mode. Several properties use a JSON key that differs from their
 * column, such as count for quantity and discountAddTotal for discountAmount, so payloads and rows
 * name the same value differently. ReceivableAmount is computed from Amount and DiscountAmount on
 * each read. ToString builds a short label from Name, Price and Quantity, choosing its form by
 * whether Amount is positive.
 */
using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Order.TakeoutOrder
{
    /// <summary>
    /// 订单菜品做法、口味、升菜、加菜、退菜数据
    /// </summary>
    [TableName("pos_order_item_make")]
    [PrimaryKey("id", AutoIncrement = false)]
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class TakeoutFlavorItem : PELLABEX.Entity.BaseEntity, IEqualityComparer<TakeoutFlavorItem>
    {        
        /// <summary>
        /// 完成时间
        /// </summary>
        [JsonProperty(PropertyName = "finishDate"), Column("finishDate")]
        public string FinishDate
        {
            // Set from the local clock each time an instance is constructed, in 24-hour yyyy-MM-dd
            // HH:mm:ss text; loading from JSON or a row overwrites it when that source supplies
            // the field.
            get;
            set;
        } =  DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>
        /// The FinishDate initializer runs before the BaseEntity constructor is entered.
        /// </summary>
        public TakeoutFlavorItem():base() {
        }

        /// <summary>
        /// 商户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId
        {
            get;
            set;
        }

        /// <summary>
        /// 单据号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo"), Column("tradeNo")]
        public string TradeNo
        {
            get;
            set;
        }

        /// <summary>
        /// 订单主键ID
        /// </summary>
        [JsonProperty(PropertyName = "orderId"), Column("orderId")]
        public string OrderId
        {
            get;
            set;
        }

        /// <summary>
        /// 订单明细ID
        /// </summary>
        [JsonProperty(PropertyName = "orderItemId"), Column("itemId")]
        public string ItemId
        {
            // Written to JSON as orderItemId but stored in the itemId column, so a payload that
            // uses the key itemId leaves this property unset.
            get;
            set;
        }

        /// <summary>
        /// 做法、口味、加菜、退菜对应的ID
        /// </summary>
        [JsonProperty(PropertyName = "makeId"), Column("makeId")]
        public string MakeId
        {
            get;
            set;
        }

        /// <summary>
        /// 编码
        /// </summary>
        [JsonProperty(PropertyName = "code"), Column("code")]
        public string Code
        {
            get;
            set;
        }
        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name"), Column("name")]
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// 份量类型 0 数量 1 按量收费
        /// </summary>
        [JsonProperty(PropertyName = "qtyFlag"), Column("qtyFlag")]
        public int QtyFlag
        {
            get;
            set;
        }
        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "count"), Column("quantity")]
        public decimal Quantity
        {
            // JSON key count, column quantity. ToString shows this value only when it is strictly
            // greater than 1.
            get;
            set;
        }
        /// <summary>
        /// 退菜量
        /// </summary>
        [JsonProperty(PropertyName = "rcount"), Column("refund")]
        public decimal RefundQuantity
        {
            // JSON key rcount, column refund; nothing in this class subtracts it from Quantity or
            // from any amount.
            get;
            set;
        }

        /// <summary>
        /// 原价
        /// </summary>
        [JsonProperty(PropertyName = "salePrice"), Column("salePrice")]
        public decimal SalePrice
        {
            get;
            set;
        }

        /// <summary>
        /// 加价
        /// </summary>
        [JsonProperty(PropertyName = "price"), Column("price")]
        public decimal Price
        {
            // This add-on price, not SalePrice, is the one ToString displays.
            get;
            set;
        }

        /// <summary>
        /// 类型 做法：1口味：2做法：0 加菜：1 退菜：-1
        /// </summary>
        [JsonProperty(PropertyName = "type"), Column("type")]
        public int Type
        {
            get;
            set;
        }

        /// <summary>
        /// 是否单选
        /// </summary>
        [JsonProperty(PropertyName = "isRadio"), Column("isRadio")]
        public int IsRadio
        {
            get;
            set;
        }

        /// <summary>
        /// 分组
        /// </summary>
        [JsonProperty(PropertyName = "group"), Column("group")]
        public string Group
        {
            get;
            set;
        }

        /// <summary>
        /// 描述
        /// </summary>
        [JsonProperty(PropertyName = "description"), Column("description")]
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// 菜品总额 数量 * （原价 + 加价）
        /// </summary>
        [JsonProperty(PropertyName = "amount"), Column("amount")]
        public decimal Amount
        {
            get;
            set;
        }

        /// <summary>
        /// 加价合计
        /// </summary>
        [JsonProperty(PropertyName = "discountAddTotal"), Column("discountAmount")]
        public decimal DiscountAmount
        {
            // JSON key discountAddTotal, column discountAmount; ReceivableAmount subtracts this
            // value from Amount.
            get;
            set;
        }

        /// <summary>
        /// 折扣
        /// </summary>
        [JsonProperty(PropertyName = "discount"), Column("discountRate")]
        public decimal DiscountRate
        {
            // JSON key discount, column discountRate; no amount in this class is computed from it.
            get;
            set;
        }

        /// <summary>
        /// 应收金额
        /// </summary>
        [JsonProperty(PropertyName = "receivableAmount"), Column("receivableAmount")]
        public decimal ReceivableAmount 
        {
            // Recomputed on every read as Amount minus DiscountAmount, so 12 and 2 give 10, and a
            // DiscountAmount above Amount gives a negative result. With no setter, a
            // receivableAmount value arriving in JSON has nowhere to be stored.
            get
            {
                return Amount - DiscountAmount;
            }
        }

        /// <summary>
        /// 处理状态
        /// </summary>
        [JsonProperty(PropertyName = "hand"), Column("hand")]
        public int Hand
        {
            get;
            set;
        }

        /// <summary>
        /// 主菜数量
        /// </summary>
        [JsonProperty(PropertyName = "itemQuantity"), Column("itemQuantity")]
        public decimal OrderItemQuantity
        {
            get;
            set;
        }

        /// <summary>
        /// 基准数量
        /// </summary>
        [JsonProperty(PropertyName = "baseQuantity"), Column("baseQuantity")]
        public decimal BaseQuantity
        {
            get;
            set;
        }

        /// <summary>
        /// 扩展1
        /// </summary>
        [JsonProperty(PropertyName = "ext1"), Column("ext1")]
        public string Ext1
        {
            get;
            set;
        }
        /// <summary>
        /// 扩展2
        /// </summary>
        [JsonProperty(PropertyName = "ext2"), Column("ext2")]
        public string Ext2
        {
            get;
            set;
        }
        /// <summary>
        /// 扩展3
        /// </summary>
        [JsonProperty(PropertyName = "ext3"), Column("ext3")]
        public string Ext3
        {
            get;
            set;
        }

        /// <summary>
        /// Equality rests on Id alone, compared with Id's own Equals.
        /// </summary>
        public bool Equals(TakeoutFlavorItem x, TakeoutFlavorItem y)
        {
            return x.Id.Equals(y.Id);
        }

        /// <summary>
        /// A null item hashes to 0; any other item returns its own GetHashCode result rather than a
        /// hash of Id.
        /// </summary>
        public int GetHashCode(TakeoutFlavorItem obj)
        {
            if (obj == null)
                return 0;
            return obj.GetHashCode();
        }

        /// <summary>
        /// Shows Price only when Amount is above zero, and appends Quantity only when it exceeds 1.
        /// With Name Spicy, Price 3 and Quantity 2 the label is Spicy*¥3*2, and with Quantity 1 it
        /// is Spicy*¥3. With Amount 0 and Quantity 2 it is Spicy*2. A fractional quantity such as
        /// 0.5 is never shown.
        /// </summary>
        public override string ToString()
        {
            if (Amount > decimal.Zero)
            {
                if (Quantity > 1)
                    return string.Format("{0}*{1}{2}*{3}", Name, "¥", Price, Quantity);
                else
                    return string.Format("{0}*{1}{2}", Name, "¥", Price);
            }
            else
            {
                if (Quantity > 1)
                    return string.Format("{0}*{1}", Name, Quantity);
                else
                    return string.Format("{0}", Name);
            }
        }
    }
}
