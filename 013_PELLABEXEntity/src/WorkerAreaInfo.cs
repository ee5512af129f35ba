/*
 * Carries a number and a name as JSON only. It has no TableName, PrimaryKey or Column attributes.
 */
using System;
using PELLABEX.Entity;
using Newtonsoft.Json;
using NPoco;

namespace PELLABEX.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]

    public class WorkerAreaInfo : BaseEntity
    {

        /// <summary>
        /// 身份编号
        /// </summary>

        [JsonProperty(PropertyName = "no")]
        public string No { get; set; }


        /// <summary>
        /// 身份名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

    }
}
