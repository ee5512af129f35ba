/*
 * Extends BaseRefundParameter with a points value for a member card refund request, exposed to
 * JSON as pointValue.
 */
using Newtonsoft.Json;
using System;


namespace PELLABEX.Entity
{
    /// <summary>
    /// 会员卡充值
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    public class MemberCardRefundParam : BaseRefundParameter
    {
        /// <summary>
        ///积分
        /// </summary>
        [JsonProperty(PropertyName = "pointValue")]
        public int PointValue
        {
            // Declared as int, so when the key is absent from the JSON the value stays at 0.
            get;
            set;
        }

       
    }
}
