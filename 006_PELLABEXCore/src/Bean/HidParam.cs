/*
 * Holds one HID value that serialises to JSON only as hid_value. Two instances are equal when
 * JsonUtils produces the same text for both, and null never counts as equal.
 */
using PELLABEX.Common.Utils;
using Newtonsoft.Json;
using System;

namespace PELLABEX.Core.Bean
{
  [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
  [Serializable]
  public class HIDParam : IEquatable<HIDParam>
  {
    [JsonProperty(PropertyName = "hid_value")]
    public string HID_VALUE { get; set; }

    public bool Equals(HIDParam other)
    {
      if (other == null)
        return false;
      return JsonUtils.Serialize(this).Equals(JsonUtils.Serialize(other));
    }
  }
}
