/*
 * Holds one product line of an order item in the table privilin_saas_budlet: the order item id,
 * the product id, the quantity bought and a sort weight. All four properties are both mapped by
 * NPoco and written to JSON.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace  PELLABEX.Entity.Privilin
{
    /// <summary>
    /// 点餐单品
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("privilin_saas_budlet")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PrivilinSaasBundlet : BaseEntity
    {
        /// <summary>
        /// 订单明细表ID
        /// </summary>
        [JsonProperty(PropertyName = "orderItemId")]
        [NPoco.Column("orderItemId")]
        public long orderItemId { get; set; }


        /// <summary>
        /// 商品编号
        /// </summary>
        [JsonProperty(PropertyName = "productSpuId")]
        [NPoco.Column("productSpuId")]
        public long productSpuId { get; set; }


        /// <summary>
        /// 购买数量
        /// </summary>
        [JsonProperty(PropertyName = "productNumber")]
        [NPoco.Column("productNumber")]
        public int productNumber { get; set; }


        /// <summary>
        /// 排序字段
        /// </summary>
        [JsonProperty(PropertyName = "weigh")]
        [NPoco.Column("weigh")]
        public int weigh { get; set; }
        /// <summary>
        /// NPoco uses the table name given in the attribute, privilin_saas_budlet, whatever the
        /// class is called. Renaming the class leaves the table unchanged.
        /// </summary>
        public PrivilinSaasBundlet()
        {

        }

    }



}
