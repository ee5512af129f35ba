/*
 * Totals, per shop, the spend on point-priced goods and the points exchanged, for report output
 * through opt-in JSON.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberPointExChangeSum
    {
        /// <summary>
        /// 店铺编号
        /// </summary>
        [JsonProperty(PropertyName = "shopNo")]
        public string ShopNo
        {
            get;
            set;
        }

        /// <summary>
        /// 店铺名称
        /// </summary>
        [JsonProperty(PropertyName = "shopName")]
        public string ShopName
        {
            get;
            set;
        }

        /// <summary>
        /// 购买积分商品金额
        /// </summary>
        [JsonProperty(PropertyName = "costAmount")]
        public object CostAmount
        {
            // CostAmount and PointSum are object-typed and hold the raw deserialized values.
            get;
            set;
        }


        /// <summary>
        /// 兑换积分
        /// </summary>
        [JsonProperty(PropertyName = "pointSum")]
        public object PointSum
        {
            get;
            set;
        }


        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "shopId")]
        public object ShopId
        {
            // Unlike the coupon and amount summaries, ShopId here binds to the JSON key shopId,
            // and the key must match exactly for the value to load.
            get;
            set;
        }
    }
}
