/*
 * Maps one row of pos_resources, a keyed value inside a named group with a name, an enabled flag
 * and a permission code. NPoco stores it and Newtonsoft.Json exchanges it.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// KeyCode, KeyData and PermissionCode are stored and sent under the names keycode, keydata and
    /// permission, so a rename of the column or JSON key must be made in the attribute, not by
    /// renaming the property. Enable is a plain int, so it reads as 0 when a JSON payload leaves it
    /// out. The id must be set before insert because AutoIncrement is false.
    /// </summary>
    [Serializable, JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_resources")]
    [PrimaryKey("Id", AutoIncrement = false)]
    public class Resources : BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty(PropertyName = "tenantId")]
        [Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// 分组代码
        /// </summary>
        [JsonProperty(PropertyName = "group")]
        [Column("group")]
        public string Group { get; set; }

        /// <summary>
        /// 资源名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        [Column("name")]
        public string Name { get; set; }

        /// <summary>
        /// 资源键码
        /// </summary>
        [JsonProperty(PropertyName = "keycode")]
        [Column("keycode")]
        public string KeyCode { get; set; }

        /// <summary>
        /// 资源值
        /// </summary>
        [JsonProperty(PropertyName = "keydata")]
        [Column("keydata")]
        public string KeyData { get; set; }

        /// <summary>
        /// 可用否
        /// </summary>
        [JsonProperty(PropertyName = "enable")]
        [Column("enable")]
        public int Enable { get; set; }

        /// <summary>
        /// 权限码
        /// </summary>
        [JsonProperty(PropertyName = "permission")]
        [Column("permission")]
        public string PermissionCode { get; set; }
    }
}
