/*
 * Wraps Newtonsoft.Json with one shared settings object. Dates are written and read as yyyy-MM-dd
 * HH:mm:ss, null members are written out, and reference loops are skipped rather than failing.
 */
using Newtonsoft.Json;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// JSON 序列化，交给 Newtonsoft.Json
    /// </summary>
    public class JsonUtils
    {
        private static readonly JsonSerializerSettings _settings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Include,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            DateFormatString = "yyyy-MM-dd HH:mm:ss"
        };

        public static string Serialize(object value)
        {
            return JsonConvert.SerializeObject(value, _settings);
        }

        /// <summary>
        /// 空文本得到 default(T)
        /// </summary>
        public static T Deserialize<T>(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return default(T);
            }
            return JsonConvert.DeserializeObject<T>(json, _settings);
        }
    }
}
