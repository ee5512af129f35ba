/*
 * Describes one file for JSON transfer: its name, full path, type, last write time and size.
 */
using System;

using Newtonsoft.Json;

namespace PELLABEX.Entity
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class FileInformation
    {
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "fullName")]
        public string FullName { get; set; }

        [JsonProperty(PropertyName = "fileType")]
        public FileType FileType { get; set; }

        /// <summary>
        /// Kept as a string, so no date format is enforced by this class.
        /// </summary>
        [JsonProperty(PropertyName = "lastWriteTime")]
        public string LastWriteTime { get; set; }

        /// <summary>
        /// Size as long, so files over 2 GB still fit.
        /// </summary>
        [JsonProperty(PropertyName = "length")]
        public long Length { get; set; }
    }
}
