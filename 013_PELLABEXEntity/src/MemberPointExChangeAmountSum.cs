/*
 * Totals, per shop, the amount saved and the points consumed when points are exchanged for money,
 * for report output through opt-in JSON.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberPointExChangeAmountSum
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
        /// 节省金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        public object Amount
        {
            get;
            set;
        }

        /// <summary>
        /// 消耗积分
        /// </summary>
        [JsonProperty(PropertyName = "point")]
        public object Point
        {
            get;
            set;
        }

        /// <summary>
        /// 门店Id
        /// </summary>
        [JsonProperty(PropertyName = "storeId")]
        public object ShopId
        {
            // ShopId reads and writes the JSON key storeId, not shopId. It is object-typed, so it
            // holds whatever type the incoming id token had.
            get;
            set;
        }
    }
}
