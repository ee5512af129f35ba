using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Waimai
{
    /// <summary>
    /// Latitude and Longitude are double here but decimal on MeiTuanOrder, so copying between the
    /// two needs an explicit cast. The yes/no flags (IsOpen, IsOnline, InvoiceSupport, PreBook) are
    /// ints where 1 means yes and 0 means no. A missing key therefore reads as closed, offline or
    /// not supported. PreBookMinDays and PreBookMaxDays bound the booking window in days from
    /// today: 0 and 7 allow today through seven days ahead. TimeSelect is the slot spacing in
    /// minutes, so 30 gives slots half an hour apart.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class MeiTuanPoiInfoResponse
    {
        /// <summary>
        /// APP门店id
        /// </summary>
        [JsonProperty(PropertyName = "epoiId")]
        public string EpoiId { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 公告，门店置顶消息
        /// </summary>
        [JsonProperty(PropertyName = "noticeInfo")]
        public string NoticeInfo { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        [JsonProperty(PropertyName = "address")]
        public string Address { get; set; }
        /// <summary>
        /// 标签名
        /// </summary>
        [JsonProperty(PropertyName = "tagName")]
        public string TagName { get; set; }
        /// <summary>
        /// 纬度
        /// </summary>
        [JsonProperty(PropertyName = "latitude")]
        public double Latitude { get; set; }
        /// <summary>
        /// 经度
        /// </summary>
        [JsonProperty(PropertyName = "longitude")]
        public double Longitude { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        [JsonProperty(PropertyName = "phone")]
        public string Phone { get; set; }
        /// <summary>
        /// 图片
        /// </summary>
        [JsonProperty(PropertyName = "pictureUrl")]
        public string PictureUrl { get; set; }
        /// <summary>
        /// 是否营业，1 营业，0 休息
        /// </summary>
        [JsonProperty(PropertyName = "isOpen")]
        public int IsOpen { get; set; }
        /// <summary>
        /// 是否上线，1 上线，0 下线
        /// </summary>
        [JsonProperty(PropertyName = "isOnline")]
        public int IsOnline { get; set; }
        /// <summary>
        /// 营业时间
        /// </summary>
        [JsonProperty(PropertyName = "openTime")]
        public string OpenTime { get; set; }
        /// <summary>
        /// 配送费
        /// </summary>
        [JsonProperty(PropertyName = "shippingFee")]
        public decimal ShippingFee { get; set; }
        /// <summary>
        /// 开发票，1 开，0 未开
        /// </summary>
        [JsonProperty(PropertyName = "invoiceSupport")]
        public int InvoiceSupport { get; set; }
        /// <summary>
        /// 发票起送价
        /// </summary>
        [JsonProperty(PropertyName = "invoiceMinPrice")]
        public decimal InvoiceMinPrice { get; set; }
        /// <summary>
        /// 发票描述
        /// </summary>
        [JsonProperty(PropertyName = "invoiceDescription")]
        public string InvoiceDescription { get; set; }
        /// <summary>
        /// 接受预约， 1是，0否
        /// </summary>
        [JsonProperty(PropertyName = "preBook")]
        public int PreBook { get; set; }
        /// <summary>
        /// 配送时间段，起始天数 0 ，今天，1明天
        /// </summary>
        [JsonProperty(PropertyName = "preBookMinDays")]
        public int PreBookMinDays { get; set; }
        /// <summary>
        /// 配送时间段，结束天数，7天，15天
        /// </summary>
        [JsonProperty(PropertyName = "preBookMaxDays")]
        public int PreBookMaxDays { get; set; }
        /// <summary>
        /// 配送时段间隔，单位分钟
        /// </summary>
        [JsonProperty(PropertyName = "timeSelect")]
        public int TimeSelect { get; set; }

        /// <summary>
        /// 营业时间(JSON 数组文本，如 ["09:00-21:00"])
        /// </summary>
        [JsonProperty(PropertyName = "servingTime")]
        public object ServingTime { get; set; }
    }
}
