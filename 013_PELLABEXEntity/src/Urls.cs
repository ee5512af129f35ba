/*
 * Stores one configurable service address per row in pos_urls, mapped by NPoco and serialized by
 * Json.NET under matching names. The address is kept in pieces (Protocol, Url and ContextPath),
 * and this class does not join them into a full address. Its key is declared as Id and is not
 * auto-incremented, so on insert the key value comes from the object.
 */
using Newtonsoft.Json;
using System;
using NPoco;

namespace PELLABEX.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_urls")]
    [PrimaryKey("Id", AutoIncrement = false)]
    public class Urls : BaseEntity
    {
        public Urls() { }

        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 接口类型
        /// </summary>
        [JsonProperty(PropertyName = "apiType")]
        [Column("apiType")]
        public string ApiType { get; set; }

        /// <summary>
        /// Protocol is free text; nothing here limits it to particular schemes.
        /// </summary>
        [JsonProperty(PropertyName = "protocol")]
        [Column("protocol")]
        public string Protocol { get; set; }

        /// <summary>
        /// 域名（IP+端口）
        /// </summary>
        [JsonProperty(PropertyName = "url")]
        [Column("url")]
        public string Url { get; set; }

        /// <summary>
        /// ContextPath is kept apart from Url, so this class does not normalise a leading or
        /// trailing slash between the two.
        /// </summary>
        [JsonProperty(PropertyName = "contextPath")]
        [Column("contextPath")]
        public string ContextPath { get; set; }

        /// <summary>
        /// 用户定义
        /// 0：内置
        /// 1：用户自定义
        /// </summary>
        [JsonProperty(PropertyName = "userDefined")]
        [Column("userDefined")]
        public int UserDefined { get; set; }

        /// <summary>
        /// 是否启用
        /// 0：禁用
        /// 1：启用
        /// </summary>
        [JsonProperty(PropertyName = "enable")]
        [Column("enable")]
        public int Enable { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty(PropertyName = "memo")]
        [Column("memo")]
        public string Memo { get; set; }

        /// <summary>
        /// 备用字段
        /// </summary>
        [JsonProperty(PropertyName = "ext1")]
        [Column("ext1")]
        public string Ext1 { get; set; }

        /// <summary>
        /// 备用字段
        /// </summary>
        [JsonProperty(PropertyName = "ext2")]
        [Column("ext2")]
        public string Ext2 { get; set; }

        /// <summary>
        /// 备用字段
        /// </summary>
        [JsonProperty(PropertyName = "ext3")]
        [Column("ext3")]
        public string Ext3 { get; set; }
    }
}
