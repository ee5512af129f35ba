using Newtonsoft.Json;

namespace PELLABEX.Payment.Utils
{
    public static class ObjectUtils
    {
        /// <summary>
        /// A deep copy made through JSON, so changes to the copy leave the source as it was.
        /// </summary>
        public static T Copy<T>(T obj)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(obj));
        }
    }
}
