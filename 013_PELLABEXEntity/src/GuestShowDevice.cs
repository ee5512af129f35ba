using NPoco;
using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 副屏显示设备
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_guestshow_device")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class GuestShowDevice : BaseEntity
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public GuestShowDevice()
        {
        }

        /// <summary>
        /// 租户id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column(Name = "tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 设备名
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// 选项
        /// </summary>
        [JsonProperty(PropertyName = "param")]
        [Column(Name = "param")]
        public string Param { get; set; }

        /// <summary>
        /// 是否为本机连接设备 1:是 0:否
        /// </summary>
        [JsonProperty(PropertyName = "isLocal")]
        [Column(Name = "isLocal")]
        public int IsLocal { get; set; }
    }
}
