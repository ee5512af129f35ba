/*
 * Static JSON helpers that share one JavaScriptSerializer: stringify and toFile serialize, while
 * parse and fromFile deserialize and return the type's default, or null, for blank text or a
 * missing file instead of throwing.
 */
using System;
using System.IO;
using System.Web.Script.Serialization;

namespace PELLABEX.NUI.Adapter
{
    class Json
    {
        static private JavaScriptSerializer js = new JavaScriptSerializer();

        static public string stringify(object obj)
        {
            return js.Serialize(obj);
        }

        static public T parse<T>(string json)
        {
            // Whitespace-only text also returns default, for example null for a reference type or
            // 0 for int.
            if (string.IsNullOrWhiteSpace(json))
            {
                return default;
            }
            return js.Deserialize<T>(json);
        }

        static public object parse(string json, Type t)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            return js.Deserialize(json, t);
        }

        static public T fromFile<T>(string fn)
        {
            if (string.IsNullOrWhiteSpace(fn) || !File.Exists(fn))
            {
                return default;
            }
            string json = File.ReadAllText(fn);
            if (string.IsNullOrWhiteSpace(json))
            {
                return default;
            }
            return js.Deserialize<T>(json);
        }

        static public void toFile(object obj, string fn)
        {
            FileInfo fi = new FileInfo(fn);
            // Creating the directory chain first keeps WriteAllText from failing on a missing
            // folder; an existing file is overwritten.
            if (!fi.Directory.Exists)
            {
                fi.Directory.Create();
            }
            File.WriteAllText(fn, stringify(obj));
        }
    }
}
