/*
 * Maps rows of pos485_terminal_order, pairing an order number with a result string, for NPoco and
 * JSON; the id key is not auto-incremented.
 */
using NPoco;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    [Serializable]
    [PrimaryKey("id", AutoIncrement = false)]
    [TableName("pos485_terminal_order")]
    [JsonObject(MemberSerialization.OptIn)]
    public class Pos485 : BaseEntity
    {
        [Column("orderNo")]
        [JsonProperty(PropertyName = "orderNo")]
        public string OrderNo { get; set; }
        [Column("result")]
        [JsonProperty(PropertyName = "result")]
        public string Result { get; set; }
    }
}
