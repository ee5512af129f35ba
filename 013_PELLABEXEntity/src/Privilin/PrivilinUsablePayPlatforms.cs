using System;
using Newtonsoft.Json;
using NPoco;
namespace PELLABEX.Entity.Privilin
{
    /// <summary>
    /// 键盘支付账号
    /// 饿了么
    /// 美团
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Serializable]
    [TableName("privilin_usable_pay_plat_forms")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PrivilinUsablePayPlatforms : Entity
    {
        /// <summary>
        /// id
        /// </summary>		
        [Column("id")]
        public string id { get; set; }



        /// <summary>
        /// type
        /// </summary>		
        [JsonProperty(PropertyName = "type")]
        [Column("type")]
        public int type { get; set; }



        /// <summary>
        /// id
        /// </summary>		
        [JsonProperty(PropertyName = "id")]
        [Column("payTypeId")]
        public string payTypeId { get; set; }



        /// <summary>
        /// name
        /// </summary>		
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string name { get; set; }

    }
}
