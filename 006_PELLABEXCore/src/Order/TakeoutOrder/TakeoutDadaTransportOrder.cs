using Newtonsoft.Json;
using System;

namespace PELLABEX.Core.Order.TakeoutOrder
{
    /// <summary>
    /// 如果 MemberSerialization为OptIn,则只要明确标识为可序列化的字段或者属性才被序列化,一个表示该字段或者属性可以序列化的特性是 JsonPropertyAttribute.
    /// 如果该为optout则和默认保持一致.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class TakeoutDadaTransportOrder
    {
        /// <summary>
        /// [必填] String(64 ) 三方订单ID
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }
        /// <summary>
        /// [必填] Int 状态值
        /// </summary>
        [JsonProperty(PropertyName = "statusCode")]
        public int StatusCode { get; set; }
        /// <summary>
        /// [必填] String(128 )
        /// STATUSMSG是我们统一提供的中文描述信息。
        /// 您可以精准判定状态，或者在前端直接调用我们中文描述的字段展示给门店或客户。
        /// </summary>
        [JsonProperty(PropertyName = "statusMsg")]
        public string StatusMsg { get; set; }
        /// <summary>
        /// [可选] String(256) 配送员姓名
        /// </summary>
        [JsonProperty(PropertyName = "transporterName")]
        public string TransporterName { get; set; }
        /// <summary>
        /// [可选] String(64) 配送员手机
        /// </summary>
        [JsonProperty(PropertyName = "transporterPhone")]
        public string TransporterPhone { get; set; }
        /// <summary>
        /// [可选] String(64) 配送员当前经度
        /// TransporterLng及TransporterLat两个字段有配送时间间隔制约，2018年11月7日的最新规则：
        /// 「订单取货后半小时至订单完成后23小时59分59秒内」可以获取到骑手经纬度。
        /// TransporterLng和TransporterLat会拼接在回调URL Query参数中，以配送员当前实时经纬度返回（GPS取到的坐标）。
        /// 调用达达配送的接口，如果您需要其它坐标系的坐标，请自行转换。
        /// </summary>
        [JsonProperty(PropertyName = "transporterLng")]
        public string TransporterLng { get; set; }
        /// <summary>
        /// [可选] String(64) 配送员当前纬度
        /// </summary>
        [JsonProperty(PropertyName = "transporterLat")]
        public string TransporterLat { get; set; }
        /// <summary>
        /// [可选] Double 实际运费(单位：元)，运费减去优惠券费用
        /// </summary>
        [JsonProperty(PropertyName = "deliveryFee")]
        public decimal DeliveryFee { get; set; }
        /// <summary>
        /// [可选] Double 小费（单位：元）
        /// </summary>
        [JsonProperty(PropertyName = "tips")]
        public decimal Tips { get; set; }
        /// <summary>
        /// [可选] Double 优惠券费用（单位：元）
        /// </summary>
        [JsonProperty(PropertyName = "couponFee")]
        public decimal CouponFee { get; set; }
        /// <summary>
        /// [可选] Double 保价费（单位：元），取消订单时会返还
        /// </summary>
        [JsonProperty(PropertyName = "insuranceFee")]
        public decimal InsuranceFee { get; set; }
        /// <summary>
        /// [可选] Double 实际支付费用（单位：元）
        /// ActualFee = DeliveryFee + Tips - CouponFee + InsuranceFee+DeductFee
        /// </summary>
        [JsonProperty(PropertyName = "actualFee")]
        public decimal ActualFee { get; set; }
        /// <summary>
        /// [可选] Double 配送距离(单位：米)
        /// </summary>
        [JsonProperty(PropertyName = "distance")]
        public decimal Distance { get; set; }
        /// <summary>
        /// [可选] String(32) 订单创建时间
        /// </summary>
        [JsonProperty(PropertyName = "createTime")]
        public string CreateTime { get; set; }
        /// <summary>
        /// [可选] String(32) 接单时间
        /// </summary>
        [JsonProperty(PropertyName = "acceptTime")]
        public string AcceptTime { get; set; }
        /// <summary>
        /// [可选] String(32) 取货时间
        /// </summary>
        [JsonProperty(PropertyName = "fetchTime")]
        public string FetchTime { get; set; }
        /// <summary>
        /// [可选] String(32) 配送完成时间
        /// </summary>
        [JsonProperty(PropertyName = "finishTime")]
        public string FinishTime { get; set; }
        /// <summary>
        /// [可选] String(32) 订单取消时间
        /// </summary>
        [JsonProperty(PropertyName = "cancelTime")]
        public string CancelTime { get; set; }
        /// <summary>
        /// [可选] String(128) 配送单验证码
        /// </summary>
        [JsonProperty(PropertyName = "orderFinishCode")]
        public string OrderFinishCode { get; set; }
        /// <summary>
        /// [可选] Double 违约金（单位：元），收费与否根据业务类型而定
        /// </summary>
        [JsonProperty(PropertyName = "deductFee")]
        public decimal DeductFee { get; set; }
    }
}
