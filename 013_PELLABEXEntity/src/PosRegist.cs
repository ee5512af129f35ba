using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    /// <summary>
    /// POS 注册结果: the POS that the back office registered for a registration code
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class PosRegist
    {
        /// <summary>
        /// POS Id
        /// </summary>
        [JsonProperty(PropertyName = "posId")]
        public string PosId { get; set; }

        /// <summary>
        /// POS编号
        /// </summary>
        [JsonProperty(PropertyName = "posNo")]
        public string PosNo { get; set; }
    }
}
