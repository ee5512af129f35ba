/*
 * Models a points-mall takeout order and its lines as exchanged in JSON through Json.NET's opt-in
 * mode, where only members marked JsonProperty are read or written. TakeoutPointOrder also carries
 * NPoco Column attributes on its stored fields; Items and OrderType are marked Ignore and stay out
 * of column mapping, and the line class has no table attributes at all. Several getter-only
 * properties build display text on each read: PayTypeStr from the PayType code, PostWayDes from
 * the PostWay enum, ReceiptAddress from the four address parts and ReceiptTime from the delivery
 * date and time window. Nothing in this code loads the line items for an order.
 */
using PELLABEX.Entity;
using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;

namespace PELLABEX.Core.Order.TakeoutOrder
{
    /// <summary>
    /// 积分商城外卖订单明细
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class TakeoutPointOrderItem 
    {
        /// <summary>
        /// 明细标识
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id
        {
            // No default value, so this stays null until the caller or the JSON deserializer sets
            // it.
            get;
            set;
        }

        /// <summary>
        /// 商户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId
        {
            get;
            set;
        }

        /// <summary>
        /// 单据主键
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        public string OrderId
        {
            // Meant to match the order's Id, but nothing in this code checks or sets that link.
            get;
            set;
        }

        /// <summary>
        /// 积分商品ID
        /// </summary>
        [JsonProperty(PropertyName = "productId")]
        public string ProductId
        {
            get;
            set;
        }

        /// <summary>
        /// 积分商品名称
        /// </summary>
        [JsonProperty(PropertyName = "productName")]
        public string ProductName
        {
            get;
            set;
        }

        /// <summary>
        /// 规格ID
        /// </summary>
        [JsonProperty(PropertyName = "specId")]
        public string SpecId
        {
            // SpecId and SpecName are independent strings; neither is looked up from the other
            // here.
            get;
            set;
        }

        /// <summary>
        /// 规格名称
        /// </summary>
        [JsonProperty(PropertyName = "specName")]
        public string SpecName
        {
            get;
            set;
        }

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(PropertyName = "num")]
        public int Num
        {
            // A whole-number count, unlike the order's decimal TotalQuantity; nothing here keeps
            // the two in step.
            get;
            set;
        }

        /// <summary>
        /// 总积分
        /// </summary>
        [JsonProperty(PropertyName = "preTotalPoint")]
        public decimal PreTotalPoint
        {
            // PreTotalPoint, ExchangePoint and AftTotalPoint are three independent values. Nothing
            // in this class derives one from the others, so any balance between them depends on
            // whoever fills them.
            get;
            set;
        }

        /// <summary>
        /// 兑换积分
        /// </summary>
        [JsonProperty(PropertyName = "exchangePoint")]
        public decimal ExchangePoint
        {
            get;
            set;
        }

        /// <summary>
        /// 剩余积分
        /// </summary>
        [JsonProperty(PropertyName = "aftTotalPoint")]
        public decimal AftTotalPoint
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 积分商城外卖订单
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class TakeoutPointOrder
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id
        {
            get;
            set;
        }

        /// <summary>
        /// 商户ID
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        public string TenantId
        {
            get;
            set;
        }

        /// <summary>
        /// 单据类型
        /// </summary>
        [JsonProperty(PropertyName = "orderType"), Ignore]
        public string OrderType
        {
            // Ignore keeps this out of NPoco mapping, so it arrives only through JSON and remains
            // null on an order read from the table.
            get;
            set;
        }

        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId"), Column("storeId")]
        public string StoreId
        {
            get;
            set;
        }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName"), Column("storeName")]
        public string StoreName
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
        /// 服务时间
        /// </summary>
        [JsonProperty(PropertyName = "deliveryTime"), Column("deliveryTime")]
        public string DeliveryTime
        {
            // A separate string from DeliveryDate and the start and end times; ReceiptTime does
            // not use it.
            get;
            set;
        }

        /// <summary>
        /// 总数量
        /// </summary>
        [JsonProperty(PropertyName = "totalQuantity"), Column("totalQuantity")]
        public decimal TotalQuantity
        {
            // Stored as supplied; it is not summed from the items' Num values.
            get;
            set;
        }

        /// <summary>
        /// 总积分
        /// </summary>
        [JsonProperty(PropertyName = "point"), Column("point")]
        public decimal Point
        {
            // The order-level point total, kept apart from the per-line ExchangePoint values; no
            // sum is taken here.
            get;
            set;
        }

        /// <summary>
        /// 订单项目数
        /// </summary>
        [JsonProperty(PropertyName = "itemCount"), Column("itemCount")]
        public int ItemCount
        {
            // Stored as given and never derived from Items.Count.
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "remark"), Column("remark")]
        public string Remark
        {
            get;
            set;
        }

        /// <summary>
        /// 支付方式
        /// </summary>
        [JsonProperty(PropertyName = "payType"), Column("payType")]
        public int PayType
        {
            // An integer code that PayTypeStr turns into a label.
            get;
            set;
        }

        /// <summary>
        /// 支付方式
        /// </summary>
        public string PayTypeStr
        {
            // Has no JsonProperty, so opt-in serialization never writes this text and it exists
            // only for in-process display. PayType 3 gives 积分+现金, while a code outside 0 to 3,
            // such as 7 or -1, falls to 未知.
            get
            {
                string ret = string.Empty;
                switch (PayType)
                {
                    case 0:
                        ret = "免费";
                        break;
                    case 1:
                        ret = "积分";
                        break;
                    case 2:
                        ret = "现金";
                        break;
                    case 3:
                        ret = "积分+现金";
                        break;
                    default:
                        ret = "未知";
                        break;
                }
                return ret;
            }
        }

        /// <summary>
        /// 配送方式
        /// </summary>
        [JsonProperty(PropertyName = "postWay"), Column("postWay")]
        public PostWay PostWay
        {
            // Json.NET writes an enum by its number when no converter is attached, as here;
            // PostWayDes supplies the readable name next to it.
            get;
            set;
        }

        /// <summary>
        /// Backing field for PostWayDes; the description itself is read from PostWay.
        /// </summary>
        private string _postWay = "";
        /// <summary>
        /// 配送方式
        /// </summary>
        [JsonProperty(PropertyName = "postWayDes")]
        public string PostWayDes
        {
            // The PostWay enum name as it stands now, whatever was set here and in which order.
            get { return PostWay.Name(); }
            // The incoming value is discarded.
            set { _postWay = PostWay.Name(); }
        }

        /// <summary>
        /// 订单状态
        /// </summary>
        [JsonProperty(PropertyName = "orderStatus"), Column("orderStatus")]
        public Entity.TakeoutOrderStatus OrderStatus
        {
            get;
            set;
        }

        /// <summary>
        /// 会员ID
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        [Column("memberId")]
        public string MemberId
        {
            get;
            set;
        }

        /// <summary>
        /// 会员名称
        /// </summary>
        [JsonProperty(PropertyName = "memberName")]
        [Column("memberName")]
        public string MemberName
        {
            get;
            set;
        }

        /// <summary>
        /// 手机号码
        /// </summary>
        [JsonProperty(PropertyName = "phone"), Column("phone")]
        public string Phone
        {
            get;
            set;
        }

        /// <summary>
        /// 省
        /// </summary>
        [JsonProperty(PropertyName = "province"), Column("province")]
        public string Province
        {
            get;
            set;
        }

        /// <summary>
        /// 市
        /// </summary>
        [JsonProperty(PropertyName = "city"), Column("city")]
        public string City
        {
            get;
            set;
        }

        /// <summary>
        /// 区
        /// </summary>
        [JsonProperty(PropertyName = "region"), Column("region")]
        public string Region
        {
            get;
            set;
        }

        /// <summary>
        /// 详细地址
        /// </summary>
        [JsonProperty(PropertyName = "address"), Column("address")]
        public string Address
        {
            get;
            set;
        }

        /// <summary> 
        /// 收货地址
        /// </summary>
        [JsonProperty(PropertyName = "receiptAddress")]
        public string ReceiptAddress
        {
            // Joins province, city, region and detailed address with no separator on every read. A
            // null part adds nothing, so with only City and Address set the result is those two
            // run together. The property has no setter, so a receiptAddress key in incoming JSON
            // is dropped.
            get { return Province + City + Region + Address; }
        }

        /// <summary>
        /// 取消原因
        /// </summary>
        [JsonProperty(PropertyName = "cancelCause"), Column("cancelCause")]
        public string CancelCause
        {
            get;
            set;
        }

        /// <summary>
        /// 配送日期
        /// </summary>
        [JsonProperty(PropertyName = "deliveryDate"), Column("deliveryDate")]
        public string DeliveryDate
        {
            // Kept as plain text; nothing here parses or validates it as a date.
            get;
            set;
        }

        /// <summary>
        /// 配送起始时间
        /// </summary>
        [JsonProperty(PropertyName = "deliveryStartTime"), Column("deliveryStartTime")]
        public string DeliveryStartTime
        {
            get;
            set;
        }

        /// <summary>
        /// 配送结束时间
        /// </summary>
        [JsonProperty(PropertyName = "deliveryEndTime"), Column("deliveryEndTime")]
        public string DeliveryEndTime
        {
            // Together with DeliveryDate and DeliveryStartTime, this feeds ReceiptTime, which
            // joins them as date, a space, start, a hyphen, then end. Start 09:00 and end 11:00
            // give the date followed by 09:00-11:00, and when all three are null only " -"
            // remains. ReceiptTime has no JsonProperty and is never serialized.
            get;
            set;
        }

        /// <summary>
        /// 收货时间
        /// </summary>
        public string ReceiptTime { get { return DeliveryDate + " " + DeliveryStartTime + "-" + DeliveryEndTime; } }

        /// <summary>
        /// 创建时间
        /// </summary>
        [JsonProperty(PropertyName = "createDate"), Column("createDate")]
        public string CreateDate
        {
            // Has no default, unlike the FinishDate stamp on other order records, so it is null
            // until supplied.
            get;
            set;
        }
        /// <summary>
        /// 兑换码
        /// </summary>
        [JsonProperty(PropertyName = "deliveryCode"), Column("deliveryCode")]
        public string DeliveryCode { get; set; }
        /// <summary>
        /// 快递名称
        /// </summary>
        [JsonProperty(PropertyName = "expressName"), Column("expressName")]
        public string ExpressName { get; set; }
        /// <summary>
        /// 快递单号
        /// </summary>
        [JsonProperty(PropertyName = "expressNo"), Column("expressNo")]
        public string ExpressNo { get; set; }

        /// <summary>
        /// 订单项目集合
        /// </summary>
        [JsonProperty(PropertyName = "items"), Ignore]
        public List<TakeoutPointOrderItem> Items
        {
            // Ignore keeps the line list out of NPoco mapping, and the property has no
            // initializer, so an order read from the table has Items set to null. Lines arrive
            // only through JSON or separate assignment, and code that iterates them must handle
            // null.
            get;
            set;
        }

    }
}
