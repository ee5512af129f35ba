/*
 * Gives persisted entities their shared fields and JSON text form. Entity holds four audit fields;
 * the user fields default to "sync" and the date fields to the local time when the object is
 * constructed, as "yyyy-MM-dd HH:mm:ss" strings. BaseEntity adds the string Id key, and ToString
 * renders any entity through the Json helper.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 实体基类
    /// </summary>
    [Serializable]
    public abstract class BaseEntity : Entity
    {
        /// <summary>
        /// 编号
        /// </summary>
        [JsonProperty(PropertyName = "id"), Column("id")]
        public string Id { get; set; }
    }

    /// <summary>
    /// 实体基类
    /// </summary>
    [Serializable]
    public class Entity
    {
        /// <summary>
        /// Default for CreateUser and ModifyUser, so rows built without an explicit user still
        /// carry a non-null value.
        /// </summary>
        protected const string DEFAULT_SYNC_USER = "sync";
        /// <summary>
        /// 创建人
        /// </summary>
        [JsonProperty(PropertyName = "createUser"), Column("createUser")]
        public string CreateUser { get; set; } = DEFAULT_SYNC_USER;
        /// <summary>
        /// 创建时间
        /// </summary>
        [JsonProperty(PropertyName = "createDate"), Column("createDate")]
        public string CreateDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        /// <summary>
        /// 修改人
        /// </summary>
        [JsonProperty(PropertyName = "modifyUser"), Column("modifyUser")]
        public string ModifyUser { get; set; } = DEFAULT_SYNC_USER;
        /// <summary>
        /// 修改时间
        /// </summary>
        [JsonProperty(PropertyName = "modifyDate"), Column("modifyDate")]
        public string ModifyDate { get; set; } = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


        /// <summary>
        /// Renders the entity as JSON rather than the type name, so logging an entity shows its
        /// field values.
        /// </summary>
        public override string ToString()
        {
            // The helper's settings drop null properties, so unset strings are omitted. Zero ints
            // still appear, as do the "sync" defaults and timestamps.
            return Json.Serialize(this);
        }
    }
}
