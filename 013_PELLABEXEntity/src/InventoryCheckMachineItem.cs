/*
 * Holds the serial-port settings for one inventory check device: a brand value, the port name and
 * the baud rate, all exchanged as JSON.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class InventoryCheckMachineItem
    {
        [JsonProperty(PropertyName = "brandName")]
        public InventoryCheckBrandEnum BrandName { get; set; }
        [JsonProperty(PropertyName = "port")]
        public string Port { get; set; }
        /// <summary>
        /// Plain int; no range or standard-rate check happens here.
        /// </summary>
        [JsonProperty(PropertyName = "baudRate")]
        public int BaudRate { get; set; }
    }
}
