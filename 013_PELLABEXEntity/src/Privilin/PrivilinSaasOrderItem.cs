using System;
using Newtonsoft.Json;
using NPoco;
using System.Collections.Generic;
namespace PELLABEX.Entity.Privilin
{
    /// <summary>
    /// 可益捷订单详情
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    [TableName("privilin_saas_order_item")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PrivilinSaasOrderItem : BaseEntity
    {

        /// <summary>
        /// orderId
        /// </summary>		
        [JsonProperty(PropertyName = "orderId")]
        [Column("orderId")]
        public long orderId { get; set; }



        /// <summary>
        /// productSpuId
        /// </summary>		
        [JsonProperty(PropertyName = "productSpuId")]
        [Column("productSpuId")]
        public long productSpuId { get; set; }



        /// <summary>
        /// productNumber
        /// </summary>		
        [JsonProperty(PropertyName = "productNumber")]
        [Column("productNumber")]
        public int productNumber { get; set; }

        /// <summary>
        /// weigh
        /// </summary>		
        [JsonProperty(PropertyName = "weigh")]
        [Column("weigh")]
        public int weigh { get; set; }
        /// <summary>
        /// 捆扎
        /// list
        /// </summary>
        [JsonProperty(PropertyName = "bundletList")]
        [Ignore]
        public List<PrivilinSaasBundlet> bundletList { get; set; }

    }
}
