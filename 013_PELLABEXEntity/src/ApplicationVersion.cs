/*
 * Maps rows of pos_version, each pairing an application version string with a database version
 * string, for NPoco and JSON.
 */
using NPoco;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// 版本
    /// </summary>
    [Serializable]
    [PrimaryKey("id", AutoIncrement = false)]
    [TableName("pos_version")]
    [JsonObject(MemberSerialization.OptIn)]
    public class ApplicationVersion : BaseEntity
    {
        public ApplicationVersion()
        {
        }

        /// <summary>
        /// 应用版本
        /// </summary>
        [Column("appVersion")]
        [JsonProperty(PropertyName = "appVersion")]
        public string AppVersion { get; set; }
        /// <summary>
        /// Both versions are text, so ordering them needs parsing: as strings, "1.10" sorts before
        /// "1.9".
        /// </summary>
        [Column("dbVersion")]
        [JsonProperty(PropertyName = "dbVersion")]
        public string DbVersion { get; set; }
    }
}
