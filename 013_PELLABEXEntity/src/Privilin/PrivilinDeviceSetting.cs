using Newtonsoft.Json;
using NPoco;
using System;
using System.Collections.Generic;

namespace  PELLABEX.Entity.Privilin
{
    /// <summary>
    /// 点餐设备绑定对象
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("privilin_device_setting")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PrivilinDeviceSetting : Entity
    {
        /// <summary>
        /// 唯一主键
        /// </summary>
        [NPoco.Ignore]
        [NPoco.Column("id")]
        public  string id { get; set; }



        /// <summary>
        /// 设备编号
        /// </summary>
        [JsonProperty(PropertyName = "deviceId")]
        [NPoco.Column("deviceId")]
        public string deviceId { get; set; }


        /// <summary>
        /// 餐次
        /// </summary>
        [JsonProperty(PropertyName = "mealList")]
        [NPoco.Ignore]
        public List<PrivilinMeal> mealList { get; set; }


        /// <summary>
        /// 启用固定金额
        /// </summary>
        [JsonProperty(PropertyName = "enableFixd")]
        [NPoco.Column("enableFixd")]
        public bool enableFixed { get; set; }


        /// <summary>
        /// 固定金额
        /// </summary>
        [JsonProperty(PropertyName = "fixedList")]
        [NPoco.Ignore]
        public List<PrivilinFixd> fixedList { get; set; }

        /// <summary>
        /// 启用快速购买
        /// </summary>
        [JsonProperty(PropertyName = "enableFast")]
        [NPoco.Column("enableFast")]
        public bool enableFast { get; set; }


        /// <summary>
        /// 可用支付方式
        /// </summary>
        [JsonProperty(PropertyName = "usablePayPlatforms")]
        [NPoco.Ignore]
        public List<PrivilinUsablePayPlatforms> usablePayPlatforms { get; set; }

        /// <summary>
        /// 点餐设备构造函数
        /// </summary>
        public PrivilinDeviceSetting()
        {

        }
    }
}
