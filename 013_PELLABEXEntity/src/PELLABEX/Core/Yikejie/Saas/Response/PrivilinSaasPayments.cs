/*
 * Maps rows of privilin_saas_payments, each naming one payment mode by code and name under a pay
 * configuration id, for NPoco and JSON.
 */
using PELLABEX.Entity;
using NPoco;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Core.Yikejie.Saas.Response
{
    #region 支付类型列表

    /// <summary>
    /// 支付类型列表
    /// </summary>
    [Serializable]
    [PrimaryKey("id", AutoIncrement = false)]
    [TableName("privilin_saas_payments")]
    [JsonObject(MemberSerialization.OptIn)]
    public class PrivilinSaasPayments : BaseEntity
    {
        /// <summary>
        /// Property names are lowercase to match the JSON keys exactly; payConfigId is a long, so
        /// ids beyond the int range fit.
        /// </summary>
        [Column("payConfigId")]
        [JsonProperty(PropertyName = "payConfigId")]
        public long payConfigId { get; set; }
        [Column("payModeCode")]
        [JsonProperty(PropertyName = "payModeCode")]
        public string payModeCode { get; set; }
        [Column("payModeName")]
        [JsonProperty(PropertyName = "payModeName")]
        public string payModeName { get; set; }
    }
    #endregion
}
