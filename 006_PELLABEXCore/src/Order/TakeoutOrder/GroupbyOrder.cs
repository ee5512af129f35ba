/*
 * Holds one order as a single object that maps to the pos_order table through NPoco and to JSON
 * through Newtonsoft, with the JSON names set one by one on each member. Most members are plain
 * header columns: store, terminal, shift, receiver and delivery details, amounts, member points
 * and statuses. The item, payment and promotion lists, the member object and a few other values
 * are marked Ignore, so they travel only in JSON and are not stored as columns of this table. A
 * few read-only properties build display text from other fields: a pay-type label, a joined
 * address, a delivery window and the trade-way name. The class also serves as its own equality
 * comparer, matching orders by Id.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using NPoco;
using PELLABEX.Entity;

namespace PELLABEX.Core.Order.TakeoutOrder
{
    /// <summary>
    /// Because of OptIn, only members with a JsonProperty attribute are read or written by
    /// Newtonsoft, and the rest are skipped. AutoIncrement = false tells NPoco that the database
    /// does not generate id, so the caller must set it before an insert.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]	
	[TableName("pos_order")]
	[PrimaryKey("id",AutoIncrement = false)]
    public  class GroupbyOrder :BaseEntity, IEqualityComparer<GroupbyOrder>
    {
        public GroupbyOrder()
        {

        }

        /// <summary>
        /// This is a public field, not a property, and it is separate from AttendPromotions. Ignore
        /// keeps it out of pos_order, so it exists only in JSON as promotions.
        /// </summary>
        [JsonProperty(PropertyName = "promotions")]
        [Ignore]
        public List<PromotionOrder> Promotions;
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 流水账号
        /// </summary>
        [JsonProperty(PropertyName = "tradeNo")]
        [Column("tradeNo")]
        public string TradeNo { get; set; } = String.Empty;
        /// <summary>
        /// Like TradeNo and OrgTradeNo, these default to an empty string, so a new order stores ""
        /// rather than null unless a caller or the JSON sets a value.
        /// </summary>
        [JsonProperty(PropertyName = "salesCode")]
        [Column("salesCode")]
        public string SalesCode { get; set; } = String.Empty;
        [JsonProperty(PropertyName = "salesName")]
        [Column("salesName")]
        public string SalesName { get; set; } = String.Empty;
        [JsonProperty(PropertyName = "tableNo")]
        [Column("tableNo")]
        public string TableNo { get; set; } = String.Empty;
        [JsonProperty(PropertyName = "tableName")]
        [Column("tableName")]
        public string TableName { get; set; } = String.Empty;
        /// <summary>
        /// A new order counts one person unless it is set otherwise.
        /// </summary>
        [JsonProperty(PropertyName = "people")]
        [Column("people")]
        public int People { get; set; } = 1;
        /// <summary>
        /// 原始账号--退货使用
        /// </summary>
        [JsonProperty(PropertyName = "noOrg")]
        [Column("orgTradeNo")]
        public string OrgTradeNo { get; set; } = String.Empty;
        /// <summary>
        /// 订单类型
        /// </summary>
        [JsonProperty(PropertyName = "orderType")]
        [Ignore]
        public string OrderType { get; set; }
        /// <summary>
        /// 门店id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        [Column("storeId")]
        public string StoreId { get; set; }
        /// <summary>
        /// 门店单号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        [Column("storeNo")]
        public string StoreNo { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        [Column("storeName")]
        public string StoreName { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo")]
        [Column("orderNo")]
        public string OrderNo { get; set; }

       

        /// <summary>
        /// 交易时间
        /// </summary>
        [JsonProperty(PropertyName = "saleDate")]
        [Column("saleDate")]
        public string SaleDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// SaleDate and FinishDate both take the local time when the object is built, as 24-hour
        /// text. A value in incoming JSON replaces it after construction.
        /// </summary>
        [JsonProperty(PropertyName = "finishDate")]
        [Column("finishDate")]
        public string FinishDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// 支付时间
        /// </summary>
        [JsonProperty(PropertyName = "payDate")]
        [Column("payDate")]
        public string PayDate { get; set; }

        /// <summary>
        /// DeliveryTime is its own column, and ReceiptTime below does not read it; ReceiptTime uses
        /// DeliveryDate, DeliveryStartTime and DeliveryEndTime.
        /// </summary>
        [JsonProperty(PropertyName = "deliveryTime")]
        [Column("deliveryTime")]
        public string DeliveryTime { get; set; }
        /// <summary>
        /// 支付方式
        /// </summary>
        [JsonProperty(PropertyName = "payType")]
        [Column("payType")]
        public string PayType { get; set; }
        /// <summary>
        /// Without a JsonProperty attribute this label never reaches JSON under OptIn. It is worked
        /// out again from PayType on every read.
        /// </summary>
        public string PayTypeStr 
        {
            get
            {

                // Adding a leading "0" lets one-digit codes match two-digit cases: "5" becomes
                // "05", and "" becomes "00". A null PayType gives just "0", and "10" gives "010",
                // so both end up in the default case.
                string paytypeStr = "0" + this.PayType;
                string result = String.Empty;
                // Only the seven codes listed here get a label. For example, "6" becomes "06",
                // matches no case and returns the default text.
                switch (paytypeStr)
                {
                    case "00":
                        result = "在线支付";
                        break;
                    case "01":
                        result = "人民币";
                        break;
                    case "02":
                        result = "储值卡";
                        break;
                    case "03":
                        result = "银行卡";
                        break;
                    case "04":
                        result = "支付宝";
                        break;
                    case "05":
                        result = "微信";
                        break;
                    case "07":
                        result = "代金券";
                        break;
                    default:
                        result = "未知";
                        break;
                }
                return result;
            }
            
        }
        /// <summary>
        /// 外卖订单收货人名称
        /// </summary>
        [JsonProperty(PropertyName = "receiveName")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 外卖订单收货人手机号
        /// </summary>
        [JsonProperty(PropertyName = "receiveMobile")]
        [Column("phone")]
        public string Phone { get; set; }

        /// <summary>
        /// Telphone is a column apart from Phone (receiveMobile), and none of the computed
        /// properties here read it.
        /// </summary>
        [JsonProperty(PropertyName = "telphone")]
        [Column("telphone")]
        public string Telphone { get; set; }
        /// <summary>
        /// 外卖订单收货地址
        /// </summary>
        [JsonProperty(PropertyName = "province")]
        [Column("province")]
        public string Province { get; set; }
        /// <summary>
        /// City, Region and Address are joined, in that order after Province, by ReceiptAddress.
        /// </summary>
        [JsonProperty(PropertyName = "city")]
        [Column("city")]
        public string City { get; set; }
        [JsonProperty(PropertyName = "region")]
        [Column("region")]
        public string Region { get; set; }
        [JsonProperty(PropertyName = "address")]
        [Column("address")]
        public string Address { get; set; }
        /// <summary>
        /// This is output only: it has a getter and no setter, so Newtonsoft writes receiptAddress
        /// but ignores it on input.
        /// </summary>
        [JsonProperty(PropertyName = "receiptAddress")]
        public string ReceiptAddress
        {
            get
            {
                // The parts are joined with no separator. Province "P", City "C", Region "R" and
                // Address "A" give "PCRA". A null part adds nothing, and all null gives "".
                return Province + City + Region + Address;
            }
        }
        /// <summary>
        /// 外卖订单取货码
        /// </summary>
        [JsonProperty(PropertyName = "deliveryCode")]
        [Column("deliveryCode")]
        public string DeliveryCode { get; set; }
        /// <summary>
        /// 营业员工号
        /// </summary>
        [JsonProperty(PropertyName = "workerNo")]
        [Column("workerNo")]
        public string WorkerNo { get; set; }
        /// <summary>
        /// 营业员
        /// </summary>
        [JsonProperty(PropertyName = "workName")]
        [Column("workerName")]
        public string WorkerName { get; set; }
        /// <summary>
        /// 终端号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        [Column("posNo")]
        public string PosNo { get; set; }
        /// <summary>
        /// 终端名称
        /// </summary>
        [JsonProperty(PropertyName = "deviceName")]
        [Column("deviceName")]
        public string DeviceName { get; set; }
        /// <summary>
        /// 终端mac地址
        /// </summary>
        [JsonProperty(PropertyName = "deviceMac")]
        [Column("macAddress")]
        public string MacAddress { get; set; }
        /// <summary>
        /// 终端Ip地址
        /// </summary>
        [JsonProperty(PropertyName = "deviceIp")]
        [Column("ipAddress")]
        public string IpAddress { get; set; }
        /// <summary>
        /// 班次Id
        /// </summary>
        [JsonProperty(PropertyName = "shiftId")]
        [Column("shiftId")]
        public string ShiftId { get; set; }
        /// <summary>
        /// 班次编码
        /// </summary>
        [JsonProperty(PropertyName = "shiftNo")]
        [Column("shiftNo")]
        public string ShiftNo { get; set; }
        /// <summary>
        /// 班次名称
        /// </summary>
        [JsonProperty(PropertyName = "shiftName")]
        [Column("shiftName")]
        public string ShiftName { get; set; }
        /// <summary>
        /// 预留
        /// </summary>
        [JsonProperty(PropertyName = "weeker")]
        [Column("weeker")]
        public string Weeker { get; set; }
        /// <summary>
        /// 天气 预留
        /// </summary>
        [JsonProperty(PropertyName = "weather")]
        [Column("weather")]
        public string Weather { get; set; }

        /// <summary>
        /// 总数量
        /// </summary>
        [JsonProperty(PropertyName = "totalQuantity")]
        [Column("totalQuantity")]
        public decimal TotalQuantity { get; set; }
        /// <summary>
        /// 交易明细
        /// </summary>
        [JsonProperty(PropertyName = "items")]
        [Ignore]
        public List<OrderItem> Items { get; set; }
        /// <summary>
        /// 交易明细数量
        /// </summary>
        [JsonProperty(PropertyName = "itemCount")]
        [Column("itemCount")]
        public int ItemCount { get; set; }

        /// <summary>
        /// 支付明细数量
        /// </summary>
        [JsonProperty(PropertyName = "payCount")]
        [Column("payCount")]
        public int PayCount { get; set; }
        /// <summary>
        /// 支付明细
        /// </summary>
        [JsonProperty(PropertyName = "pays")]
        [Ignore]
        public List<OrderPay> Pays { get; set; }
        /// <summary>
        /// 商品实收金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        [Column("amount")]
        public decimal Amount { get; set; }
        /// <summary>
        /// 订单优惠金额
        /// </summary>
        [JsonProperty(PropertyName = "discountAmount")]
        [Column("discountAmount")]
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// 订单应收金额
        /// </summary>
        [JsonProperty(PropertyName = "receivableAmount")]
        [Column("receivableAmount")]
        public decimal ReceivableAmount { get; set; }
        /// <summary>
        /// 订单实付金额
        /// </summary>
        [JsonProperty(PropertyName = "paidAmount")]
        [Column("paidAmount")]
        public decimal PaidAmount { get; set; }
        /// <summary>
        /// 当前付款金额
        /// </summary>
        [JsonProperty(PropertyName = "cardPaidAmount")]
        [Ignore]
        public decimal CardPaidAmount { get; set; } = 0.00M;
        /// <summary>
        /// 现金收金额
        /// </summary>
        [JsonProperty(PropertyName = "receivedAmount")]
        [Column("receivedAmount")]
        public decimal ReceivedAmount { get; set; }
        /// <summary>
        /// 抹零金额
        /// </summary>
        [JsonProperty(PropertyName = "malingAmount")]
        [Column("malingAmount")]
        public decimal MalingAmount { get; set; }
        /// <summary>
        /// 找零金额
        /// </summary>
        [JsonProperty(PropertyName = "changeAmount")]
        [Column("changeAmount")]
        public decimal ChangeAmount { get; set; }
        /// <summary>
        /// 已开发票金额
        /// </summary>
        [JsonProperty(PropertyName = "invoicedAmount")]
        [Column("invoicedAmount")]
        public decimal InvoicedAmount { get; set; }

        /// <summary>
        /// 多收金额 支付中的大于应收金额
        /// </summary>
        [JsonProperty(PropertyName = "overAmount")]
        [Column("overAmount")]
        public decimal OverAmount { get; set; }
        /// <summary>
        /// 订单活动数组
        /// </summary>
        [JsonProperty(PropertyName = "attendPromotions")]
        [Ignore]
        public List<PromotionOrder> AttendPromotions { get; set; }
        /// <summary>
        /// 订单折扣
        /// </summary>
        [JsonProperty(PropertyName = "discountRate")]
        [Column("discountRate")]
        public decimal DiscountRate { get; set; }


        /// <summary>
        /// 交易方式【堂食、外卖】
        /// </summary>
        [JsonProperty(PropertyName = "postWay")]
        [Column("postWay")]
        public PostWay PostWay { get; set; }
        private string _postWay = "";
        /// <summary>
        /// 交易方式描述
        /// </summary>
        [JsonProperty(PropertyName = "postWayDes")]
        public string PostWayDes
        {
            get
            {
                // The PostWay name as it stands now, whatever was set here and in which order.
                return this.PostWay.Name();
            }
            set
            {
                // The setter ignores the incoming value; whatever JSON supplies for postWayDes is
                // discarded.
                _postWay = this.PostWay.Name();
            }
        }

        /// <summary>
        /// 订单来源【门店 网店】
        /// </summary>
        [JsonProperty(PropertyName = "orderSource")]
        [Column("orderSource")]
        public OrderSource OrderSource { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        [JsonProperty(PropertyName = "groupOrderStatus")]
        [Ignore]
        public GroupbyOrderStatus GroupOrderStatus { get; set; }
        /// <summary>
        /// 付款状态
        /// </summary>
        [JsonProperty(PropertyName = "paymentStatus")]
        [Column("paymentStatus")]
        public OrderPaymentStatus PaymentStatus { get; set; }
        /// <summary>
        /// 打印状态
        /// </summary>
        [JsonProperty(PropertyName = "printStatus")]
        [Column("printStatus")]
        public OrderPrintStatus PrintStatus { get; set; }
        /// <summary>
        /// 打印次数
        /// </summary>
        [JsonProperty(PropertyName = "printTimes")]
        [Column("printTimes")]
        public int PrintTimes { get; set; }
        /// <summary>
        /// 订单退款原因
        /// </summary>
        [JsonProperty(PropertyName = "backCause")]
        [Column("refundCause")]
        public string RefundCause { get; set; }
        /// <summary>
        /// 交易明细会员信息对象
        /// </summary>
        [JsonProperty(PropertyName = "member")]
        [Ignore]
        public Member Member { get; set; }

        /// <summary>
        /// 是否会员
        /// </summary>
        [JsonProperty(PropertyName = "isMember")]
        [Column("isMember")]
        public int IsMember { get; set; }
       
        /// <summary>
        /// 会员号
        /// </summary>
        [JsonProperty(PropertyName = "memberNo")]
        [Column("memberNo")]
        public string MemberNo { get; set; }
        /// <summary>
        /// 会员姓名
        /// </summary>
        [JsonProperty(PropertyName = "memberName")]
        [Column("memberName")]
        public string MemberName { get; set; }
        /// <summary>
        /// 会员手机
        /// </summary>
        [JsonProperty(PropertyName = "memberMobileNo")]
        [Column("memberMobileNo")]
        public string MemberMobileNo { get; set; }
        /// <summary>
        /// 会卡号
        /// </summary>
        [JsonProperty(PropertyName = "cardFaceNo")]
        [Column("cardFaceNo")]
        public string CardFaceNo { get; set; }
        /// <summary>
        /// 支付前积分
        /// </summary>
        [JsonProperty(PropertyName = "memberPreJifen")]
        [Column("prePoint")]
        public decimal PrePoint { get; set; }
        /// <summary>
        /// 累计添加积分
        /// </summary>
        [JsonProperty(PropertyName = "memberJifen")]
        [Column("addPoint")]
        public decimal AddPoint { get; set; }
        /// <summary>
        /// 累计弃减积分
        /// </summary>
        [JsonProperty(PropertyName = "refundPoint")]
        [Column("refundPoint")]
        public decimal RefundPoint { get; set; }
        /// <summary>
        /// 支付后积分
        /// </summary>
        [JsonProperty(PropertyName = "memberAftJifen")]
        [Column("aftPoint")]
        public decimal AftPoint { get; set; } = 0.00M;
        /// <summary>
        /// 支付后金额
        /// </summary>
        [JsonProperty(PropertyName = "aftAmount")]
        [Column("aftAmount")]
        public decimal AftAmount { get; set; } = 0.00M;


        /// <summary>
        /// 外卖订单备注
        /// </summary>
        [JsonProperty(PropertyName = "remark")]
        [Column("remark")]
        public string Remark { get; set; }

        /// <summary>
        /// 外卖订单送货日期
        /// </summary>
        [JsonProperty(PropertyName = "deliveryDate")]
        [Column("deliveryDate")]
        public string DeliveryDate { get; set; }

        /// <summary>
        /// 外卖订单送货时段开始时间
        /// </summary>
        [JsonProperty(PropertyName = "deliveryStartTime")]
        [Column("deliveryStartTime")]
        public string DeliveryStartTime { get; set; }

        /// <summary>
        /// 外卖订单送货时段结束时间
        /// </summary>
        [JsonProperty(PropertyName = "deliveryEndTime")]
        [Column("deliveryEndTime")]
        public string DeliveryEndTime { get; set; }

        /// <summary>
        /// Under OptIn this has no JsonProperty, so it stays out of JSON and serves only as built
        /// text.
        /// </summary>
        public string ReceiptTime
        {
            // With DeliveryDate D, DeliveryStartTime S and DeliveryEndTime E the result is "D   S
            // — E". Null parts become empty, but the three spaces and the dash are always there.
            get { return DeliveryDate + "   " + DeliveryStartTime + " — " + DeliveryEndTime; }
        }

        /// <summary>
        /// 配送费
        /// </summary>
        [JsonProperty(PropertyName = "deliverFee")]
        [Column("deliverFee")]
        public decimal DeliverFee { get; set; } = 0.00M;

        /// <summary>
        /// 扩展字段1
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }
        /// <summary>
        /// 扩展字段2
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }
        /// <summary>
        /// 扩展字段3
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }

        /// <summary>
        /// Two orders count as equal when their Ids are equal, whatever their other fields hold.
        /// The fields of the comparer instance itself are never read, so any GroupbyOrder can be
        /// passed as the comparer.
        /// </summary>
        public bool Equals(GroupbyOrder x, GroupbyOrder y)
        {
            // Both arguments must be non-null, because x.Id and y are used directly. With x null
            // the call throws, and a null x.Id also throws when Id is a reference type.
            return x.Id.Equals(y.Id);
        }

        public int GetHashCode(GroupbyOrder obj)
        {
            // A null order hashes to 0, so this method does not throw on null, unlike Equals.
            if (obj == null)
            {
                return 0;
            }
            // This calls the parameterless object GetHashCode of the order, not this two-argument
            // method, so the call does not recurse.
            return obj.GetHashCode();
        }
    }
}
