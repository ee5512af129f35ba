/*
 * Wraps a Newtonsoft JToken so JSON can be read with dynamic member and index syntax. Every value
 * read goes through Wrap: primitives come back as plain .NET values, objects and arrays as new
 * wrappers, and absent members as null. A chain such as json.a.b therefore fails only when an
 * intermediate value is null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;

namespace PELLABEX.Common.Utils
{
    /// <summary>
    /// 动态 JSON 对象：成员与索引访问，IsDefined 判断成员是否存在；解析与序列化交给 Newtonsoft.Json
    /// </summary>
    public class DynamicJson : DynamicObject, IEnumerable
    {
        private readonly JToken _token;

        private DynamicJson(JToken token)
        {
            _token = token;
        }

        public static dynamic Parse(string json)
        {
            return Wrap(JToken.Parse(json));
        }

        public static string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        private static object Wrap(JToken token)
        {
            if (token == null)
            {
                return null;
            }
            // A JSON null is a JValue whose Value is null, so it reads the same as an absent
            // member.
            if (token is JValue value)
            {
                return value.Value;
            }
            return new DynamicJson(token);
        }

        public bool IsDefined(string name)
        {
            return _token is JObject obj && obj.Property(name) != null;
        }

        public bool IsDefined(int index)
        {
            return _token is JArray array && index >= 0 && index < array.Count;
        }

        public bool IsArray
        {
            get { return _token is JArray; }
        }

        public bool IsObject
        {
            get { return _token is JObject; }
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            if (_token is JObject obj)
            {
                // A missing property yields null rather than failing the call.
                result = Wrap(obj[binder.Name]);
                return true;
            }
            // Arrays expose only Length as a member; any other name returns false, and the dynamic
            // call then throws.
            if (_token is JArray array && binder.Name == "Length")
            {
                result = array.Count;
                return true;
            }
            result = null;
            return false;
        }

        public override bool TryGetIndex(GetIndexBinder binder, object[] indexes, out object result)
        {
            var index = indexes[0];
            if (index is int i && _token is JArray array)
            {
                // Out-of-range positions give null. An int on an object, or a string on an array,
                // returns false.
                result = i >= 0 && i < array.Count ? Wrap(array[i]) : null;
                return true;
            }
            if (index is string name && _token is JObject obj)
            {
                result = Wrap(obj[name]);
                return true;
            }
            result = null;
            return false;
        }

        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            if (binder.Name == "IsDefined" && args.Length == 1)
            {
                // An int argument checks an array position; anything else is treated as a property
                // name.
                result = args[0] is int i ? IsDefined(i) : IsDefined(args[0] as string);
                return true;
            }
            return base.TryInvokeMember(binder, args, out result);
        }

        /// <summary>
        /// 数组的元素(值为其本身，对象与数组仍为 DynamicJson)；对象为其各属性的值
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (var item in _token.Children())
            {
                // For objects the JProperty is unwrapped, so the loop yields values rather than
                // name-value pairs.
                yield return Wrap(item is JProperty property ? property.Value : item);
            }
        }

        public override bool TryConvert(ConvertBinder binder, out object result)
        {
            // Casting to DynamicJson or object returns the wrapper itself. Other types, such as
            // (List<int>)json for [1,2], are built by JToken.ToObject, which throws if the JSON
            // does not fit.
            if (binder.Type.IsInstanceOfType(this))
            {
                result = this;
                return true;
            }
            result = _token.ToObject(binder.Type);
            return true;
        }

        public override IEnumerable<string> GetDynamicMemberNames()
        {
            var names = new List<string>();
            if (_token is JObject obj)
            {
                foreach (var p in obj.Properties())
                {
                    names.Add(p.Name);
                }
            }
            // Arrays and primitives report no member names.
            return names;
        }

        public override string ToString()
        {
            // Returns compact JSON with no indentation.
            return _token.ToString(Formatting.None);
        }
    }
}
