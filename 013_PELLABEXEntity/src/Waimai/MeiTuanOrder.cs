/*
 * Holds one Meituan takeaway order as Json.NET reads it: order, store, recipient, rider, payment
 * and cancel or refund fields, each bound only through its JsonProperty key because serialization
 * is opt-in. Times arrive as strings (timestamps or date text) and stay unparsed, money is
 * decimal, and flags and status codes are ints whose meanings are listed on the properties. Line
 * items and store receive details arrive as raw text in Detail and PoiReceiveDetail, while the
 * typed Details and Extras lists are never read or written by JSON and stay null until assigned in
 * code.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace PELLABEX.Entity.Waimai
{
    /// <summary>
    /// Opt-in mode means a property without JsonProperty is neither read nor written, so a new
    /// field needs the attribute with the exact key the feed sends. Non-nullable int and decimal
    /// fields such as Status, PayType or Total become 0 when their key is missing, and that
    /// overlaps real codes: PayType 0 already means an unknown payment type, so an absent payType
    /// cannot be told from a sent 0. Serializable marks the type for runtime serializers, which
    /// work on fields and ignore the JSON attributes.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class MeiTuanOrder
    {
        /// <summary>
        /// 下单时间，时间戳
        /// </summary>
        [JsonProperty(PropertyName = "cTime")]
        public string CTime { get; set; }
        /// <summary>
        /// 顾客备注
        /// </summary>
        [JsonProperty(PropertyName = "caution")]
        public string Caution { get; set; }
        /// <summary>
        /// 配送时间，时间戳
        /// </summary>
        [JsonProperty(PropertyName = "deliveryTime")]
        public string DeliveryTime { get; set; }
        /// <summary>
        /// 城市id
        /// </summary>
        [JsonProperty(PropertyName = "cityId")]
        public string CityId { get; set; }
        /// <summary>
        /// 门店APPPOIID
        /// </summary>
        [JsonProperty(PropertyName = "ePoiId")]
        public string EPoiId { get; set; }
        /// <summary>
        /// 是否开发票
        /// </summary>
        [JsonProperty(PropertyName = "hasInvoiced")]
        public int HasInvoiced { get; set; }
        /// <summary>
        /// 发票抬头
        /// </summary>
        [JsonProperty(PropertyName = "invoiceTitle")]
        public string InvoiceTitle { get; set; }
        /// <summary>
        /// 是否预约单，0:非预约单；1:预约单。
        /// </summary>
        [JsonProperty(PropertyName = "isPre")]
        public int IsPre { get; set; }
        /// <summary>
        /// 是否第三方配送
        /// </summary>
        [JsonProperty(PropertyName = "isThirdShipping")]
        public string IsThirdShipping { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        [JsonProperty(PropertyName = "latitude")]
        public decimal Latitude { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        [JsonProperty(PropertyName = "longitude")]
        public decimal Longitude { get; set; }
        /// <summary>
        /// 门店到家订单签收信息
        /// </summary>
        [JsonProperty(PropertyName = "poiReceiveDetail")]
        public string PoiReceiveDetail { get; set; }
        /// <summary>
        /// 物流系统订单号
        /// </summary>
        [JsonProperty(PropertyName = "logisticsCode")]
        public string LogisticsCode { get; set; }
        /// <summary>
        /// 完成配送时间
        /// </summary>
        [JsonProperty(PropertyName = "logisticsCompletedTime")]
        public string LogisticsCompletedTime { get; set; }
        /// <summary>
        /// 配送员接单时间
        /// </summary>
        [JsonProperty(PropertyName = "logisticsConfirmTime")]
        public string LogisticsConfirmTime { get; set; }
        /// <summary>
        /// 配送员手机号
        /// </summary>
        [JsonProperty(PropertyName = "logisticsDispatcherMobile")]
        public string LogisticsDispatcherMobile { get; set; }
        /// <summary>
        /// 配送员姓名
        /// </summary>
        [JsonProperty(PropertyName = "logisticsDispatcherName")]
        public string LogisticsDispatcherName { get; set; }
        /// <summary>
        /// 到店取餐时间
        /// </summary>
        [JsonProperty(PropertyName = "logisticsFetchTime")]
        public string LogisticsFetchTime { get; set; }
        /// <summary>
        /// 骑手ID, 无需调用三方物流能力的门店返回为0
        /// </summary>
        [JsonProperty(PropertyName = "logisticsId")]
        public string LogisticsId { get; set; }
        /// <summary>
        /// 配送员姓名
        /// </summary>
        [JsonProperty(PropertyName = "logisticsName")]
        public string LogisticsName { get; set; }
        /// <summary>
        /// 配送员配送时间
        /// </summary>
        [JsonProperty(PropertyName = "logisticsSendTime")]
        public string LogisticsSendTime { get; set; }
        /// <summary>
        /// 配送信息
        /// </summary>
        [JsonProperty(PropertyName = "logisticsStatus")]
        public int LogisticsStatus { get; set; }
        /// <summary>
        /// 订单完成时间
        /// </summary>
        [JsonProperty(PropertyName = "orderCompletedTime")]
        public string OrderCompletedTime { get; set; }
        /// <summary>
        /// 门店接单时间
        /// </summary>
        [JsonProperty(PropertyName = "orderConfirmTime")]
        public string OrderConfirmTime { get; set; }
        /// <summary>
        /// 订单退单时间
        /// </summary>
        [JsonProperty(PropertyName = "orderCancelTime")]
        public string OrderCancelTime { get; set; }
        /// <summary>
        /// 订单ID
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }
        /// <summary>
        /// 日序号
        /// </summary>
        [JsonProperty(PropertyName = "orderIdView")]
        public string OrderIdView { get; set; }
        /// <summary>
        /// 发送物流时间
        /// </summary>
        [JsonProperty(PropertyName = "orderSendTime")]
        public string OrderSendTime { get; set; }
        /// <summary>
        /// 下单日期+下单时间
        /// </summary>
        [JsonProperty(PropertyName = "createDate")]
        public string CreateDate { get; set; }
        /// <summary>
        /// 原价
        /// </summary>
        [JsonProperty(PropertyName = "originalPrice")]
        public decimal OriginalPrice { get; set; }
        /// <summary>
        /// 0 未知支付方式，1在线支付，2货到付款
        /// </summary>
        [JsonProperty(PropertyName = "payType")]
        public int PayType { get; set; }
        /// <summary>
        /// 门店地址
        /// </summary>
        [JsonProperty(PropertyName = "poiAddress")]
        public string PoiAddress { get; set; }
        /// <summary>
        /// 门店ID
        /// </summary>
        [JsonProperty(PropertyName = "poiId")]
        public string PoiId { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "poiName")]
        public string PoiName { get; set; }
        /// <summary>
        /// 门店电话
        /// </summary>
        [JsonProperty(PropertyName = "poiPhone")]
        public string PoiPhone { get; set; }
        /// <summary>
        /// 配送地址
        /// </summary>
        [JsonProperty(PropertyName = "recipientAddress")]
        public string RecipientAddress { get; set; }
        /// <summary>
        /// 顾客姓名
        /// </summary>
        [JsonProperty(PropertyName = "recipientName")]
        public string RecipientName { get; set; }
        /// <summary>
        /// 收件人手机(已做100%电话拨键号码隐藏处理)
        /// </summary>
        [JsonProperty(PropertyName = "recipientPhone")]
        public string RecipientPhone { get; set; }
        /// <summary>
        /// 顾客电话
        /// </summary>
        [JsonProperty(PropertyName = "shipperPhone")]
        public string ShipperPhone { get; set; }
        /// <summary>
        /// 配送费
        /// </summary>
        [JsonProperty(PropertyName = "shippingFee")]
        public decimal ShippingFee { get; set; }
        /// <summary>
        /// 订单状态，1订单生效, 2门店确认,4订单配送, 8订单取消，9订单完成
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }
        /// <summary>
        /// 订单实付金额
        /// </summary>
        [JsonProperty(PropertyName = "total")]
        public decimal Total { get; set; }
        /// <summary>
        /// 更新时间 时间戳
        /// </summary>
        [JsonProperty(PropertyName = "uTime")]
        public string UTime { get; set; }
        /// <summary>
        /// 每日订单唯一标识
        /// </summary>
        [JsonProperty(PropertyName = "daySeq")]
        public int DaySeq { get; set; }
        /// <summary>
        /// 取餐号
        /// </summary>
        [JsonProperty(PropertyName = "dinnersNumber")]
        public string DinnersNumber { get; set; }
        /// <summary>
        /// 菜品详情
        /// </summary>
        [JsonProperty(PropertyName = "detail")]
        public string Detail { get; set; }
        /// <summary>
        /// Details is kept out of JSON in both directions: JsonIgnore states it, and opt-in mode
        /// would skip it anyway since it has no JsonProperty. Deserializing an order therefore
        /// leaves it null while Detail holds the dish details as unparsed text; code that wants
        /// typed MeiTuanOrderListDetail rows must deserialize Detail itself and assign the result
        /// here, and serializing the order writes only the Detail string, never this list.
        /// </summary>
        [JsonIgnore]
        public List<MeiTuanOrderListDetail> Details { get; set; }

        /// <summary>
        /// Extras follows the same rule as Details: never bound from JSON, so it is null after
        /// deserialization unless set in code. Its element type is MeiTuanOrderListExtras, not
        /// MeiTuanOrderExtra, even though both declare the same five keys, so the two cannot be
        /// swapped without mapping.
        /// </summary>
        [JsonIgnore]
        public List<MeiTuanOrderListExtras> Extras { get; set; }
        /// <summary>
        /// 取货方式：0-外卖; 1-到店
        /// </summary>
        [JsonProperty(PropertyName = "pickType")]
        public int PickType { get; set; }
        /// <summary>
        /// 取消原因
        /// </summary>
        [JsonProperty(PropertyName = "cancelReason")]
        public string CancelReason { get; set; }
        /// <summary>
        /// The reason code is a string kept beside the CancelReason text, so a numeric code from
        /// the feed is compared as text; for example a code sent as 1001 has to be matched against
        /// "1001".
        /// </summary>
        [JsonProperty(PropertyName = "cancelReasonCode")]
        public string CancelReasonCode { get; set; }
        /// <summary>
        /// RefundReason is the refund-side counterpart of CancelReason; both pairs are plain
        /// strings with no default, so each is null whenever its key is absent.
        /// </summary>
        [JsonProperty(PropertyName = "refundReason")]
        public string RefundReason { get; set; }
        /// <summary>
        /// RefundReasonCode, like CancelReasonCode, is text, so an empty value and a missing one
        /// differ: a key sent as "" gives an empty string, while a key that is not sent leaves
        /// null.
        /// </summary>
        [JsonProperty(PropertyName = "refundReasonCode")]
        public string RefundReasonCode { get; set; }

        /// <summary>
        /// 订单列表重打印接口
        /// </summary>
        [JsonProperty(PropertyName = "rePrint")]
        public bool RePrint { get; set; }

        /// <summary>
        /// 退单状态
        /// </summary>
        [JsonProperty(PropertyName = "refundStatus")]
        public MeituanRefundStatus RefundStatus { get; set; }
    }
}
