/*
 * Holds one fixed amount tied to a meal by mealId, stored in privilin_fixd. PrivilinDeviceSetting
 * carries a list of these in fixedList, which NPoco ignores there, so these rows are read and
 * written on their own.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace  PELLABEX.Entity.Privilin
{
    /// <summary>
    /// The id property has no JsonProperty, so OptIn serialization leaves it out of JSON, and
    /// Ignore keeps NPoco from mapping it.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("privilin_fixd")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PrivilinFixd : Entity
    {
        /// <summary>
        /// 唯一主键
        /// </summary>
        [NPoco.Ignore]
        [NPoco.Column("id")]
        public string id { get; set; }


        /// <summary>
        /// 餐次编号
        /// </summary>
        [JsonProperty(PropertyName = "mealId")]
        [NPoco.Column("mealId")]
        public string mealId { get; set; }


        /// <summary>
        /// 金额
        /// </summary>
        [JsonProperty(PropertyName = "amount")]
        [NPoco.Column("amount")]
        public decimal amount { get; set; }

        /// <summary>
        /// 现金固定金额构造函数
        /// </summary>
        public PrivilinFixd()
        {
        }
    }
}
