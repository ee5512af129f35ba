/*
 * Copies objects in two ways. Deep copies serialize the object to JSON and read it back into the
 * source's runtime type. Shallow copies move values property by property through reflection. Copy
 * and DeepCloneByEmit share one round-trip and differ only in the contract resolver; the second
 * one also brings back string and value-type properties that the default contract ignores.
 */
using System;
using System.Linq;
using System.Reflection;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 对象复制
    /// </summary>
    public static class ObjectUtils
    {
        /// <summary>
        /// 深复制(经 JSON 往返)
        /// </summary>
        public static T Copy<T>(this T source)
        {
            return Copy(source, new Newtonsoft.Json.Serialization.DefaultContractResolver());
        }

        /// <summary>
        /// Deserializing into source.GetType() instead of T keeps the derived type when T is a base
        /// class or interface. Only what survives JSON is copied: a member that would form a
        /// reference loop is skipped and comes back unset.
        /// </summary>
        private static T Copy<T>(T source, Newtonsoft.Json.Serialization.IContractResolver resolver)
        {
            if (source == null)
            {
                return default(T);
            }
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(source, new Newtonsoft.Json.JsonSerializerSettings
            {
                ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore,
                ContractResolver = resolver
            });
            return (T)Newtonsoft.Json.JsonConvert.DeserializeObject(json, source.GetType(), new Newtonsoft.Json.JsonSerializerSettings
            {
                ContractResolver = resolver
            });
        }

        /// <summary>
        /// 深复制：JSON 不收的文本与值属性(如下拉框的显示名 displayName)也照原样复制
        /// </summary>
        public static T DeepCloneByEmit<T>(this T source)
        {
            return Copy(source, new EveryValueResolver());
        }

        private class EveryValueResolver : Newtonsoft.Json.Serialization.DefaultContractResolver
        {
            protected override System.Collections.Generic.IList<Newtonsoft.Json.Serialization.JsonProperty> CreateProperties(Type type, Newtonsoft.Json.MemberSerialization memberSerialization)
            {
                var properties = base.CreateProperties(type, memberSerialization);
                foreach (var property in properties)
                {
                    // A property is restored only when it is ignored, readable, writable, a string
                    // or a value type, and no non-ignored property already uses its JSON name. The
                    // check runs against the live list, so restoring one property cannot clash
                    // with a name already in use.
                    if (property.Ignored && property.Readable && property.Writable && (property.PropertyType == typeof(string) || property.PropertyType.IsValueType)
                        && !properties.Any(x => !x.Ignored && x.PropertyName == property.PropertyName))
                    {
                        property.Ignored = false;
                    }
                }
                return properties;
            }
        }

        /// <summary>
        /// 把 source 的可读公开属性值复制到 target 的同名可写属性
        /// </summary>
        public static void CopyTo(object source, object target)
        {
            if (source == null || target == null)
            {
                return;
            }
            var targetType = target.GetType();
            foreach (var p in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Write-only properties and indexers are skipped, since they can't be read without
                // index arguments.
                if (!p.CanRead || p.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                var t = targetType.GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance);
                // A value is set only when the target has a public writable property of the same
                // name whose type accepts the source type; other properties are left alone, and
                // reference values are shared rather than deep-copied.
                if (t != null && t.CanWrite && t.PropertyType.IsAssignableFrom(p.PropertyType))
                {
                    t.SetValue(target, p.GetValue(source, null), null);
                }
            }
        }
    }
}
