/*
 * Builds the one JSON configuration this assembly uses and routes serialize and deserialize calls
 * through it. The configuration is camel-case names, nulls skipped, and dates as "yyyy-MM-dd
 * HH:mm:ss".
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;

namespace PELLABEX.Entity
{
    internal class Json
    {
        /// <summary>
        /// Returns a new settings object each time, so no caller can change the settings another
        /// call sees.
        /// </summary>
        public static JsonSerializerSettings NewJsonSerializerSettings()
        {
            // Because DateFormatString is non-empty, DateTime values are written with that pattern
            // rather than in the Microsoft date form.
            return new JsonSerializerSettings
            {
                ContractResolver = new CamelCasePropertyNamesContractResolver(),
                DateFormatHandling = DateFormatHandling.MicrosoftDateFormat,
                DateFormatString = "yyyy-MM-dd HH:mm:ss",
                NullValueHandling = NullValueHandling.Ignore
            };
        }

        public static string Serialize(object value)
        {
            JsonSerializerSettings settings = NewJsonSerializerSettings();
            // Null-valued properties are left out of the output.
            return JsonConvert.SerializeObject(value, settings);
        }

        public static T Deserialize<T>(string json)
        {
            JsonSerializerSettings settings = NewJsonSerializerSettings();
            // Missing JSON fields leave the target's defaults in place.
            return JsonConvert.DeserializeObject<T>(json, settings);
        }

        public static object Deserialize(string json, Type type)
        {
            JsonSerializerSettings settings = NewJsonSerializerSettings();
            return JsonConvert.DeserializeObject(json, type, settings);
        }
    }
}
