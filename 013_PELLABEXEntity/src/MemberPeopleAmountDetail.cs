/*
 * Flattens one product line of a member's stored-value consumption into a report row, with regions
 * for member, order and order-line information. The order date is a preformatted string, and the
 * price, quantity, amount and point fields are object-typed, so they keep whatever the
 * deserializer produced. The one computed member, OrderStatusStr, turns the status code into its
 * display label. Because it lacks JsonProperty, the opt-in JSON serializer skips it.
 */
using System;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员储值消费明细
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberPeopleAmountDetail
    {
        #region 一. 会员基础信息

        /// <summary>
        /// 会员名称
        /// </summary>
        [JsonProperty(PropertyName = "memberName")]
        public string MemberName
        {
            get; 
            set;
        }

        /// <summary>
        /// 会员等级
        /// </summary>
        [JsonProperty(PropertyName = "levelName")]
        public string LevelName
        {
            get; 
            set;
        }

        /// <summary>
        /// 手机号
        /// </summary>
        [JsonProperty(PropertyName = "mobile")]
        public string Mobile
        {
            get; 
            set;
        }
        #endregion

        #region 二. 订单基础信息

        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        public string TradeNo
        {
            get;
            set;
        }

        /// <summary>
        /// 日期(Y-m-d H:i:s)
        /// </summary>
        [JsonProperty(PropertyName = "finishDate")]
        public string FinishDate
        {
            // Text in the shape stated above; nothing here checks or parses that format.
            get;
            set;
        }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName
        {
            get; 
            set;
        }

        /// <summary>
        /// 销售类型(4:销售 2:退货)
        /// </summary>
        [JsonProperty(PropertyName = "orderStatus")]
        public string OrderStatus
        {
            get; 
            set;
        }

        /// <summary>
        /// Read-only and derived from OrderStatus on every access, so it cannot drift from the
        /// code. With no JsonProperty, Json.NET neither emits it nor reads it.
        /// </summary>
        public string OrderStatusStr
        {
            get
            {
                // Starts empty, so any unmatched code yields an empty label rather than null.
                string orderStatusStr = string.Empty;
                // Matching is an exact string comparison: "4" gives 销售 (sale) and "2" gives 退货
                // (return). Any other value, including null or " 4" with a space, hits no case.
                switch (OrderStatus)
                {
                    case "4":
                        orderStatusStr = "销售";
                        break;
                    case "2":
                        orderStatusStr = "退货";
                        break;
                }
                // Example: OrderStatus "2" returns 退货, while OrderStatus "3" returns an empty
                // string.
                return orderStatusStr;
            }
        }

        #endregion

        #region 三. 订单明细信息

        /// <summary>
        /// 商品编码
        /// </summary>
        [JsonProperty(PropertyName = "barCode")]
        public string BarCode
        {
            get;
            set;
        }

        /// <summary>
        /// 商品名称
        /// </summary>
        [JsonProperty(PropertyName = "productName")]
        public string ProductName
        {
            get;
            set;
        }

        /// <summary>
        /// 子项编码
        /// </summary>
        [JsonProperty(PropertyName = "subNo")]
        public string SubNo
        {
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
        /// 商品零售价
        /// </summary>
        [JsonProperty(PropertyName = "salePrice")]
        public object SalePrice
        {
            // SalePrice and DiscountPrice are object-typed, so their runtime type depends on the
            // incoming JSON token, and they must be converted before any price arithmetic.
            get; 
            set;
        }

        /// <summary>
        /// 商品标价
        /// </summary>
        [JsonProperty(PropertyName = "discountPrice")]
        public object DiscountPrice
        {
            get;
            set;
        }

        /// <summary>
        /// 商品数量
        /// </summary>
        [JsonProperty(PropertyName = "quantity")]
        public object Quantity
        {
            get;
            set;
        }

        /// <summary>
        /// 总实收金额
        /// </summary>
        [JsonProperty(PropertyName = "totalReceivableAmount")]
        public object TotalReceivableAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 商品行积分
        /// </summary>
        [JsonProperty(PropertyName = "productPoint")]
        public object ProductPoint
        {
            // ProductPoint and AddPoint are separate point figures; this class does not derive
            // either one from the other.
            get; 
            set;
        }

        /// <summary>
        /// 商品行实收
        /// </summary>
        [JsonProperty(PropertyName = "receivableAmount")]
        public object ReceivableAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 获得积分
        /// </summary>
        [JsonProperty(PropertyName = "addPoint")]
        public object AddPoint
        {
            get;
            set;
        }
        #endregion
    }
}
