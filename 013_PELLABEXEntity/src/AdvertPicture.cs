using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 广告图片表
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn), TableName("pos_advert_picture"), PrimaryKey("id", AutoIncrement = false)]
    public class AdvertPicture:BaseEntity
    {
        /// <summary>
        /// 租户ID 
        /// </summary>
        [JsonProperty(PropertyName = "tenantId"), Column("tenantId")]
        public string TenantId { get; set; }
        /// <summary>
        /// 排序号
        /// </summary>
        [JsonProperty(PropertyName = "orderNo"), Column("orderNo")]
        public Int32 OrderNo { get; set; }
        /// <summary>
        /// 宽
        /// </summary>
        [JsonProperty(PropertyName = "width"), Column("width")]
        public Int32 Width { get; set; }
        /// <summary>
        /// 高
        /// </summary>
        [JsonProperty(PropertyName = "height"), Column("height")]
        public Int32 Height { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "name"), Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// 存储长传 1-Firefly 2-OSS
        /// </summary>
        [JsonProperty(PropertyName = "storageType"), Column("storageType")]
        public string StorageType { get; set; }
        /// <summary>
        /// 存储地址
        /// </summary>
        [JsonProperty(PropertyName = "storageAddress"), Column("storageAddress")]
        public string StorageAddress { get; set; }
        /// <summary>
        /// 预留
        /// </summary>
        [JsonProperty(PropertyName = "ext1"), Column("ext1")]
        public string Ext1 { get; set; }
        /// <summary>
        /// 预留
        /// </summary>
        [JsonProperty(PropertyName = "ext2"), Column("ext2")]
        public string Ext2 { get; set; }
        /// <summary>
        /// 预留
        /// </summary>
        [JsonProperty(PropertyName = "ext3"), Column("ext3")]
        public string Ext3 { get; set; }
        /// <summary>
        /// POS门店ID
        /// </summary>
        [JsonProperty(PropertyName = "storeId"), Column("storeId")]
        public string StoreId { get; set; }

    }
}
