using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELLABEX.Entity.Waimai
{
    /// <summary>
    /// 饿了么订单
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class ElemeOrder
    {
        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty(PropertyName = "orderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// 当日流水号
        /// </summary>
        [JsonProperty(PropertyName = "daySn")]
        public int DaySn { get; set; }

        /// <summary>
        /// 订单状态（pending、unprocessed、refunding、valid、invalid、settled）
        /// </summary>
        [JsonProperty(PropertyName = "status")]
        public string Status { get; set; }

        /// <summary>
        /// 退单状态（applied、successful 等）
        /// </summary>
        [JsonProperty(PropertyName = "refundStatus")]
        public string RefundStatus { get; set; }

        /// <summary>
        /// 订单金额
        /// </summary>
        [JsonProperty(PropertyName = "totalPrice")]
        public decimal TotalPrice { get; set; }

        /// <summary>
        /// 原价金额
        /// </summary>
        [JsonProperty(PropertyName = "originalPrice")]
        public decimal OriginalPrice { get; set; }

        /// <summary>
        /// 活动优惠金额
        /// </summary>
        [JsonProperty(PropertyName = "activityTotal")]
        public decimal ActivityTotal { get; set; }

        /// <summary>
        /// 配送费
        /// </summary>
        [JsonProperty(PropertyName = "deliverFee")]
        public decimal DeliverFee { get; set; }

        /// <summary>
        /// 本单预计收入
        /// </summary>
        [JsonProperty(PropertyName = "income")]
        public decimal Income { get; set; }

        /// <summary>
        /// 收货人
        /// </summary>
        [JsonProperty(PropertyName = "consignee")]
        public string Consignee { get; set; }

        /// <summary>
        /// 收货人电话（数组文本）
        /// </summary>
        [JsonProperty(PropertyName = "phoneList")]
        public string PhoneList { get; set; }

        /// <summary>
        /// 是否在线支付
        /// </summary>
        [JsonProperty(PropertyName = "onlinePaid")]
        public bool OnlinePaid { get; set; }

        /// <summary>
        /// 送达时间
        /// </summary>
        [JsonProperty(PropertyName = "deliverTime")]
        public string DeliverTime { get; set; }

        /// <summary>
        /// 送货地址
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        public string Address { get; set; }

        /// <summary>
        /// 下单时间
        /// </summary>
        [JsonProperty(PropertyName = "createdAt")]
        public string CreatedAt { get; set; }

        /// <summary>
        /// 店铺名称
        /// </summary>
        [JsonProperty(PropertyName = "shopName")]
        public string ShopName { get; set; }

        /// <summary>
        /// 订单备注
        /// </summary>
        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        /// <summary>
        /// 订单商品分组
        /// </summary>
        [JsonProperty(PropertyName = "groups")]
        public List<ElemeGroups> Groups { get; set; }

        /// <summary>
        /// 补打标记，不参与序列化
        /// </summary>
        public bool RePrint { get; set; }
    }
}
