/*
 * Holds one integer setting, serialized as freshIndentify, and judges equality by serialized
 * content rather than by reference.
 */
using PELLABEX.Common.Utils;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Core.Bean
{
    /// <summary>
    /// AI识别参数
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class AIIndentifyParam : IEquatable<AIIndentifyParam>
    {
        /// <summary>
        /// 自动刷新间隔
        /// </summary>
        [JsonProperty(PropertyName = "freshIndentify")]
        public int FreshIndentify { get; set; }

        public bool Equals(AIIndentifyParam other)
        {
            if (other == null) return false;
            // Two instances are equal when JsonUtils.Serialize gives the same string for both, so
            // equal means identical serialized text; a null argument is never equal.
            return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
        }
    }
}
