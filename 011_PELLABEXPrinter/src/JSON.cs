using Newtonsoft.Json;

namespace PELLABEX.Printer
{
    /// <summary>
    /// JSON text of an object, for the print log.
    /// </summary>
    public static class JSON
    {
        public static string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
