using Newtonsoft.Json;
using PELLABEX.Entity;
using System;

namespace PELLABEX.Core.Order.TakeoutOrder
{
    /// <summary>
    /// 外卖订单: a delivery order taken online. It is the group-buy order (pos_order) with the
    /// delivery state, courier and return state that a delivery adds.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class TakeoutOrder : GroupbyOrder
    {
        /// <summary>
        /// 外卖订单状态
        /// </summary>
        [JsonProperty(PropertyName = "orderStatus")]
        public TakeoutOrderStatus OrderStatus { get; set; }

        /// <summary>
        /// 退单状态
        /// </summary>
        [JsonProperty(PropertyName = "returnStatus")]
        public TakeoutOrderReturnStatus ReturnStatus { get; set; }

        /// <summary>
        /// 配送状态
        /// </summary>
        [JsonProperty(PropertyName = "deliveryStatus")]
        public TakeoutDadaPostTypeEnum DeliveryStatus { get; set; }

        /// <summary>
        /// 快递公司
        /// </summary>
        [JsonProperty(PropertyName = "expressName")]
        public string ExpressName { get; set; }

        /// <summary>
        /// 快递单号
        /// </summary>
        [JsonProperty(PropertyName = "expressNo")]
        public string ExpressNo { get; set; }

        /// <summary>
        /// 配送员工号
        /// </summary>
        [JsonProperty(PropertyName = "deliveryWorkerNo")]
        public string DeliveryWorkerNo { get; set; }

        /// <summary>
        /// 运费
        /// </summary>
        [JsonProperty(PropertyName = "freightAmount")]
        public decimal FreightAmount { get; set; }

        /// <summary>
        /// 收货地址经度
        /// </summary>
        [JsonProperty(PropertyName = "addressLng")]
        public decimal AddressLng { get; set; }

        /// <summary>
        /// 收货地址纬度
        /// </summary>
        [JsonProperty(PropertyName = "addressLat")]
        public decimal AddressLat { get; set; }

        /// <summary>
        /// 门牌号
        /// </summary>
        [JsonProperty(PropertyName = "houseNumber")]
        public string HouseNumber { get; set; }

        /// <summary>
        /// 配送单号(物流公司)
        /// </summary>
        [JsonProperty(PropertyName = "deliveryNo")]
        public string DeliveryNo { get; set; }

        /// <summary>
        /// 平台源订单号
        /// </summary>
        [JsonProperty(PropertyName = "sourceOrderNo")]
        public string SourceOrderNo { get; set; }

        /// <summary>
        /// 线上支付方式编号与名称(入库为本地支付明细)
        /// </summary>
        [JsonProperty(PropertyName = "orderPayNo")]
        public string OrderPayNo { get; set; }

        [JsonProperty(PropertyName = "orderPayName")]
        public string OrderPayName { get; set; }
    }
}
