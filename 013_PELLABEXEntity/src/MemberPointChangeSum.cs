/*
 * Aggregates one shop's point movement for a report into separate totals. These cover consumption,
 * refunded consumption, points used as cash, manual increases and decreases, exchanges for gifts
 * and for amounts, recharge rewards and referral rewards. Each total is object-typed and
 * serialized under the exact key in its JsonProperty, so renaming a property leaves the JSON
 * unchanged.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberPointChangeSum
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
        /// 消费积分
        /// </summary>
        [JsonProperty(PropertyName = "consumePoint")]
        public object ConsumePoint
        {
            get;
            set;
        }

        /// <summary>
        /// 退款消费积分
        /// </summary>
        [JsonProperty(PropertyName = "returnConsumePont")]
        public object ReturnConsumePont
        {
            // The JSON key is exactly returnConsumePont, so incoming data must use that spelling
            // to bind to this property.
            get;
            set;
        }


        /// <summary>
        /// 积分抵现
        /// </summary>
        [JsonProperty(PropertyName = "payPoint")]
        public object PayPoint
        {
            get;
            set;
        }


        /// <summary>
        /// 调增积分
        /// </summary>
        [JsonProperty(PropertyName = "addChangePoint")]
        public object AddChangePoint
        {
            // Increases and decreases are held in separate fields; nothing here nets them or fixes
            // the sign of the decrease.
            get;
            set;
        }


        /// <summary>
        /// 调减积分
        /// </summary>
        [JsonProperty(PropertyName = "reduceChangePoint")]
        public object ReduceChangePoint
        {
            get;
            set;
        }

        /// <summary>
        /// 积分兑换礼品
        /// </summary>
        [JsonProperty(PropertyName = "exchageGiftPoint")]
        public object ExchageGiftPoint
        {
            // The two exchange keys likewise use the exchage spelling given in their attributes,
            // and they bind only under that form.
            get;
            set;
        }


        /// <summary>
        /// 积分兑换金额
        /// </summary>
        [JsonProperty(PropertyName = "exchageAmountPoint")]
        public object ExchageAmountPoint
        {
            get;
            set;
        }


        /// <summary>
        /// 充值送积分
        /// </summary>
        [JsonProperty(PropertyName = "rechargePoint")]
        public object RechargePoint
        {
            get;
            set;
        }

        /// <summary>
        /// 推荐会员送积分
        /// </summary>
        [JsonProperty(PropertyName = "tjPoint")]
        public object TjPoint
        {
            get;
            set;
        }
    }
}
