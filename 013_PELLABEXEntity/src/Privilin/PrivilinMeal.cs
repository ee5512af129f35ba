/*
 * Describes one meal period stored in privilin_meal: a name, start and end times kept as strings,
 * a spanning-day flag and a sort number. PrivilinDeviceSetting keeps a list of these in mealList,
 * which NPoco does not map there. The JSON key id fills mealId. The id property carries Ignore and
 * no JsonProperty, so it never appears in JSON.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity.Privilin
{
    /// <summary>
    /// Because the JSON key id and the column mealId back the same property, the id in a payload is
    /// stored through the mealId column. Changing either the JsonProperty name or the Column name
    /// breaks that link.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("privilin_meal")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PrivilinMeal : Entity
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
        [JsonProperty(PropertyName = "id")]
        [NPoco.Column("mealId")]
        public string mealId { get; set; }



        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [NPoco.Column("name")]
        public string name { get; set; }



        /// <summary>
        /// 开始时间
        /// </summary>
        [JsonProperty(PropertyName = "startTime")]
        [NPoco.Column("startTime")]
        public string startTime { get; set; }



        /// <summary>
        /// 结束时间
        /// </summary>
        [JsonProperty(PropertyName = "endTime")]
        [NPoco.Column("endTime")]
        public string endTime { get; set; }



        /// <summary>
        /// 是否跨天
        /// </summary>
        [JsonProperty(PropertyName = "spanningDay")]
        [NPoco.Column("spanningDay")]
        public bool spanningDay { get; set; }


        /// <summary>
        /// 排序号
        /// </summary>
        [JsonProperty(PropertyName = "sort")]
        [NPoco.Column("sort")]
        public int sort { get; set; }


        /// <summary>
        /// 餐次构造函数
        /// </summary>
        public PrivilinMeal()
        {

        }
    }
}
