/*
 * Maps one row of the pos_module table for NPoco and one JSON object for Newtonsoft.Json, with
 * each property's JSON name and column name given side by side. The key is Id with AutoIncrement =
 * false, so NPoco expects the key value to be set before an insert instead of reading back a
 * generated one. Because serialization is opt-in, only members tagged with JsonProperty go to
 * JSON. Pager is the one such member NPoco ignores, so it travels in JSON but is never read from
 * or written to the table.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 模块表
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("pos_module")]
    [PrimaryKey("Id", AutoIncrement = false)]
    public class Module : BaseEntity
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        [JsonProperty("tenantId"), Column("tenantId")]
        public string TenantId { get; set; }

        /// <summary>
        /// Area, Name and Alias are free strings, with no length or format checks in this class.
        /// </summary>
        [JsonProperty("area"), Column("area")]
        public string Area { get; set; }

        [JsonProperty("name"), Column("name")]
        public string Name { get; set; }

        [JsonProperty("alias"), Column("alias")]
        public string Alias { get; set; }

        [JsonProperty("keycode"), Column("keycode")]
        public string KeyCode { get; set; }

        [JsonProperty("keydata"), Column("keydata")]
        public string KeyData { get; set; }

        [JsonProperty("color1"), Column("color1")]
        public string Color1 { get; set; }

        [JsonProperty("color2"), Column("color2")]
        public string Color2 { get; set; }

        [JsonProperty("color3"), Column("color3")]
        public string Color3 { get; set; }

        [JsonProperty("color4"), Column("color4")]
        public string Color4 { get; set; }

        [JsonProperty("fontSize"), Column("fontSize")]
        public string FontSize { get; set; }

        [JsonProperty("shortcut"), Column("shortcut")]
        public string Shortcut { get; set; }

        [JsonProperty("orderNo"), Column("orderNo")]
        public int OrderNo { get; set; }

        [JsonProperty("icon"), Column("icon")]
        public string Icon { get; set; }

        /// <summary>
        /// Enable is an int rather than a bool, so any numeric value can be stored; nothing here
        /// limits it to 0 or 1.
        /// </summary>
        [JsonProperty("enable"), Column("enable")]
        public int Enable { get; set; }

        /// <summary>
        /// 表示允许访问的权限及角色，最后反馈给前台动态形成菜单，只用于验证该角色有没有使用这个模块的权限
        /// </summary>
        [JsonProperty("permission"), Column("permission")]
        public string PermissionCode { get; set; }

        [JsonProperty("pager"), Ignore]
        public int Pager { get; set; }
    }
}
