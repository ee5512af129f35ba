using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NPoco;
namespace PELLABEX.Entity
{
    /// <summary>
    /// 自定义打印模板图片表
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_print_img")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PrintImg : BaseEntity
    {

        /// <summary>
        /// 租户id
        /// </summary>
        [ColumnAttribute("tenantId"), JsonProperty("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 门店ID
        /// </summary>
        [ColumnAttribute("storeId"), JsonProperty("storeId")]
        public string StoreId { get; set; }

        /// <summary>
        /// 门店号
        /// </summary>
        [ColumnAttribute("storeNo"), JsonProperty("storeNo")]
        public string StoreNo { get; set; }

        /// <summary>
        /// 图片名称。可以由web端设定一个默认名称并送到客户端后允许客户端进行自定义重命名
        /// </summary>
        [ColumnAttribute("name"), JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// 图片类型（0-区域位图,1-单色位图,2-水印位图,3-logo位图,4-一维码位图,5-二维码位图,6-GIF,7-视频图片）
        /// </summary>
        [ColumnAttribute("type"), JsonProperty("type")]
        public int Type { get; set; }

        /// <summary>
        /// 图片宽度（单位:像素）
        /// </summary>
        [ColumnAttribute("width"), JsonProperty("width")]
        public int Width { get; set; }

        /// <summary>
        /// 图片高度（单位：像素）
        /// </summary>
        [ColumnAttribute("height"), JsonProperty("height")]
        public int Height { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        [ColumnAttribute("isEnable"), JsonProperty("isEnable")]
        public int IsEnable { get; set; }

        /// <summary>
        /// 存储类型(0-数据库存储file字段,1-URL存储storageAddress字段).默认采用数据库存储的方式
        /// </summary>
        [ColumnAttribute("storageType"), JsonProperty("storageType")]
        public int StorageType { get; set; }

        /// <summary>
        /// 存储地址URL，storageType = 1时有效
        /// </summary>
        [ColumnAttribute("storageAddress"), JsonProperty("storageAddress")]
        public string StorageAddress { get; set; }

        /// <summary>
        /// 逻辑删除位
        /// </summary>
        [ColumnAttribute("isDelete"), JsonProperty("isDelete")]
        public int IsDelete { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [ColumnAttribute("description"), JsonProperty("description")]
        public string Description { get; set; }


        /// <summary>
        /// 扩展字段1
        /// </summary>
        [ColumnAttribute("ext1"), JsonProperty("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 扩展字段2
        /// </summary>
        [ColumnAttribute("ext2"), JsonProperty("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 扩展字段3
        /// </summary>
        [ColumnAttribute("ext3"), JsonProperty("ext3")]
        public string Ext3 { get; set; }
    }
}
