/*
 * Thin wrappers over Newtonsoft.Json's JsonConvert that turn an object into JSON text and back,
 * with default settings.
 */
using Newtonsoft.Json;

namespace PELLABEX.Payment.Utils
{
    public static class JsonUtils
    {
        public static string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
