/*
 * Binds one extra-fee entry of a Meituan order for MeiTuanOrder.Extras: decimal platform charge
 * and store-borne activity cost, discount-source text, a remark and an int type code.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity.Waimai
{
    /// <summary>
    /// Declares the same five keys as MeiTuanOrderExtra, so a change to the feed's fee keys has to
    /// be made in both classes to keep them in step.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    public class MeiTuanOrderListExtras
    {
        /// <summary>
        /// 美团服务费
        /// </summary>
        [JsonProperty(PropertyName = "mt_charge")]
        public decimal Mt_charge { get; set; }
        /// <summary>
        /// Poi负担的活动的费用
        /// </summary>
        [JsonProperty(PropertyName = "poi_charge")]
        public decimal Poi_charge { get; set; }
        /// <summary>
        /// 优惠溯源：对Poi活动进行细化分类（折扣、代金券、满赠、新客立减、美团减免）
        /// </summary>
        [JsonProperty(PropertyName = "reduce_fee")]
        public string Reduce_fee { get; set; }
        /// <summary>
        /// 扩展信息
        /// </summary>
        [JsonProperty(PropertyName = "remark")]
        public string Remark { get; set; }
        /// <summary>
        /// 扩展费用项的类型
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public int Type { get; set; }
    }
}
