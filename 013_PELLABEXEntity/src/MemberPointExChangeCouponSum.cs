/*
 * Totals, per store, the points spent exchanging for coupons, exposed through opt-in JSON.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberPointExChangeCouponSum
    {
        /// <summary>
        /// 门店编号
        /// </summary>
        [JsonProperty(PropertyName = "storeNo")]
        public string StoreNo
        {
            get;
            set;
        }

        /// <summary>
        /// 门店名称
        /// </summary>
        [JsonProperty(PropertyName = "storeName")]
        public string StoreName
        {
            get;
            set;
        }


        /// <summary>
        /// 兑换积分
        /// </summary>
        [JsonProperty(PropertyName = "pointSum")]
        public object PointSum
        {
            // PointSum is object-typed; convert it before adding across stores.
            get;
            set;
        }


        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public object ShopId
        {
            // As in the amount summary, ShopId binds to the key storeId and keeps the raw
            // deserialized type.
            get;
            set;
        }
    }
}
