/*
 * Carries activation and licensing details as a JSON-only object: activation code and date, agent,
 * expiry, trial settings, offline and reminder day limits, a validation key, status and version.
 * Unlike the entity classes beside it, it has no table or key attributes and does not derive from
 * BaseEntity.
 */
using System;
using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class AuthcKey
    {
        [JsonProperty(PropertyName = "activeCodeId")]
        public string ActiveCodeId { get; set; }
        [JsonProperty(PropertyName = "activeCode")]  
        public string ActiveCode { get; set; }
        /// <summary>
        /// ActiveDate, ExpiryDate and TrialDeadline are strings, so no date parsing or checking
        /// happens in this class.
        /// </summary>
        [JsonProperty(PropertyName = "activeDate")]
        public string ActiveDate { get; set; }
        [JsonProperty(PropertyName = "agentId")]
        public string AgentId { get; set; }
        [JsonProperty(PropertyName = "expiryDate")]
        public string ExpiryDate { get; set; }
        /// <summary>
        /// TrialDays, MaxOfflineDay, RemindDay, TrialFlag and Status are ints and stay 0 when their
        /// keys are missing from the JSON.
        /// </summary>
        [JsonProperty(PropertyName = "trialDays")]
        public int TrialDays { get; set; }
        [JsonProperty(PropertyName = "trialFlag")]
        public int TrialFlag { get; set; }
        [JsonProperty(PropertyName = "trialDeadline")]
        public string TrialDeadline { get; set; }
        [JsonProperty(PropertyName = "maxOfflineDay")]
        public int MaxOfflineDay { get; set; }
        [JsonProperty(PropertyName = "remindDay")]
        public int RemindDay { get; set; }
        [JsonProperty(PropertyName = "validKey")]
        public string ValidKey { get; set; }
        [JsonProperty(PropertyName = "status")]
        public int Status { get; set; }
        [JsonProperty(PropertyName = "version")]
        public string Version { get; set; }
    }
}
