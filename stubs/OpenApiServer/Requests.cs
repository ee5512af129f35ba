// Stand-in for the cloud OpenAPI server (see Program.cs): answers one request by the row of its name
// in rules.tsv. Licence requests are always refused, payments are unpaid unless a test's own
// openapi.test.paid call marked them paid, any sign is accepted.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PELLABEX.Common.Utils;

namespace OpenApiServer
{
    public class Requests
    {
        private class Rule
        {
            public string Action;
            public string Kind;
            public string Answer;
        }

        /// <summary>
        /// The fields that name a document, in the order they are looked for.
        /// </summary>
        private static readonly string[] KeyFields = { "id", "tradeNo", "ticketNo", "no", "orderNo", "clientId", "payNo" };

        private static readonly string[] PageFields = { "pageNumber", "pageSize" };

        private readonly Store _store;
        private readonly Dictionary<string, Rule> _rules = new Dictionary<string, Rule>();

        public Requests(Store store, string rulesFile)
        {
            _store = store;
            foreach (var line in File.ReadAllLines(rulesFile).Where(x => x.Length > 0 && !x.StartsWith("#")))
            {
                var cells = line.Split('\t');
                string name = cells[0];
                string kind = cells.Length > 2 && cells[2].Length > 0 ? cells[2] : name.Substring(0, Math.Max(0, name.LastIndexOf('.')));
                _rules[name] = new Rule { Action = cells[1], Kind = kind, Answer = cells.Length > 3 ? cells[3] : string.Empty };
            }
        }

        public string Answer(string name, string dataText, NameValueCollection form)
        {
            if (name == null || !_rules.TryGetValue(name, out var rule))
            {
                return Reply(1, "未知的接口:" + name, null);
            }
            var data = string.IsNullOrEmpty(dataText) ? new JObject() : JToken.Parse(dataText) as JObject ?? new JObject();
            switch (rule.Action)
            {
                case "refuse":
                    return Reply(1, "本服务不受理授权请求", null);
                case "pay":
                    var paid = _store.Paid(Text(data, "payNo")) ?? _store.Paid(Text(data, "tradeNo"));
                    return paid == null ? Reply(1, "未支付", null) : Reply(0, "支付成功", paid);
                case "paid":
                    _store.SetPaid(Text(data, "payNo") ?? Text(data, "tradeNo"), data);
                    return Reply(0, "已设为已支付", data);
                case "version":
                    _store.Import();
                    return Reply(0, string.Empty, _store.Versions());
                case "download":
                    return Reply(0, string.Empty, Page(_store.MasterRows(name), data));
                case "login":
                    return Login(data);
                case "store":
                    string id = Key(data);
                    var doc = _store.Docs(rule.Kind).FirstOrDefault(x => Key(x) == id) ?? new JObject();
                    doc.Merge(data);
                    doc["id"] = doc["id"] ?? id;
                    _store.Save(rule.Kind, id, doc);
                    return Reply(0, string.Empty, Shape(rule, doc));
                case "delete":
                    _store.Delete(rule.Kind, Key(data));
                    return Reply(0, string.Empty, null);
                case "list":
                    var rows = string.IsNullOrEmpty(rule.Answer) ? _store.Docs(rule.Kind) : _store.Docs(rule.Kind).Select(x => (JObject)Shape(rule, x)).ToList();
                    return Reply(0, string.Empty, Page(Filter(rows, data), data));
                case "detail":
                    var found = Filter(_store.Docs(rule.Kind), data).FirstOrDefault();
                    return Reply(0, string.Empty, found == null ? null : Shape(rule, found));
                default:
                    return Reply(0, string.Empty, Page(new List<JObject>(), data));
            }
        }

        /// <summary>
        /// pos.worker.login: the worker of that number among the workers held, with the password
        /// the till sends (DES, as DesUtils) matching the worker's BCrypt hash.
        /// </summary>
        private string Login(JObject data)
        {
            var worker = _store.Docs("worker").FirstOrDefault(x => Text(x, "no") == Text(data, "workerNo"));
            if (worker == null)
            {
                return Reply(1, "工号不存在", null);
            }
            bool match;
            try
            {
                match = BCrypt.Net.BCrypt.Verify(DesUtils.Decrypt(Text(data, "passwd")), Text(worker, "passwd"));
            }
            catch (Exception)
            {
                match = false;
            }
            return match ? Reply(0, "登录成功", worker) : Reply(1, "密码错误", null);
        }

        /// <summary>
        /// The documents whose fields equal the caller's fields of the same name (fields they do not
        /// have are no filter, nor is -1, which the callers send for "all"); keyword matches a document
        /// with any field containing it.
        /// </summary>
        private static List<JObject> Filter(List<JObject> docs, JObject data)
        {
            foreach (var field in data.Properties().Where(p => p.Value is JValue && !string.IsNullOrEmpty(p.Value.ToString()) && p.Value.ToString() != "-1" && !PageFields.Contains(p.Name, StringComparer.OrdinalIgnoreCase)))
            {
                string value = field.Value.ToString();
                if (field.Name == "keyword")
                {
                    docs = docs.Where(d => d.Properties().Any(p => p.Value is JValue && p.Value.ToString().IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
                }
                else
                {
                    docs = docs.Where(d => !(d.GetValue(field.Name, StringComparison.OrdinalIgnoreCase) is JValue v) || string.Equals(v.ToString(), value, StringComparison.OrdinalIgnoreCase)).ToList();
                }
            }
            return docs;
        }

        /// <summary>
        /// A page of rows when the caller asks with pageSize, else the plain list.
        /// </summary>
        private static JToken Page(List<JObject> rows, JObject data)
        {
            int pageSize = (int?)data.GetValue("pageSize", StringComparison.OrdinalIgnoreCase) ?? 0;
            if (pageSize <= 0)
            {
                return new JArray(rows);
            }
            int pageNumber = Math.Max(1, (int?)data.GetValue("pageNumber", StringComparison.OrdinalIgnoreCase) ?? 1);
            return new JObject
            {
                ["pageNumber"] = pageNumber,
                ["pageSize"] = pageSize,
                ["pageCount"] = (rows.Count + pageSize - 1) / pageSize,
                ["totalCount"] = rows.Count,
                ["list"] = new JArray(rows.Skip((pageNumber - 1) * pageSize).Take(pageSize)),
                ["sumData"] = new JObject()
            };
        }

        /// <summary>
        /// The answer's fields from the rule (field=source: @ the document, @x its field x, @x.y the
        /// lists y of the rows of its list x joined, @x>kind:y the field y of the row of that kind
        /// whose id is the document's field x, chained as often as written, a JSON array or object
        /// whose "@..." strings are such sources, else the value itself), or the document. A
        /// list's rows are each shaped so.
        /// </summary>
        private JToken Shape(Rule rule, JObject doc)
        {
            if (string.IsNullOrEmpty(rule.Answer))
            {
                return doc;
            }
            var shaped = new JObject();
            foreach (var pair in rule.Answer.Split(' ').Select(x => x.Split(new[] { '=' }, 2)))
            {
                shaped[pair[0]] = Source(pair[1], doc);
            }
            return shaped;
        }

        private JToken Source(string source, JObject doc)
        {
            if (source.StartsWith("[") || source.StartsWith("{"))
            {
                var template = (JContainer)JToken.Parse(source);
                foreach (var value in template.DescendantsAndSelf().OfType<JValue>().Where(x => x.Type == JTokenType.String && ((string)x).StartsWith("@")).ToList())
                {
                    value.Replace(Source((string)value, doc) ?? JValue.CreateNull());
                }
                return template;
            }
            if (source.StartsWith("@") && source.Contains(">"))
            {
                var joins = source.Substring(1).Split('>');
                JToken value = doc[joins[0]];
                foreach (var join in joins.Skip(1).Select(x => x.Split(':')))
                {
                    value = _store.Docs(join[0]).FirstOrDefault(x => Text(x, "id") == value?.ToString())?[join[1]];
                }
                return value;
            }
            var path = source.StartsWith("@") ? source.Substring(1).Split('.') : null;
            return path == null ? source : path[0].Length == 0 ? doc : path.Length == 1 ? doc[path[0]]
                : new JArray((doc[path[0]] as JArray ?? new JArray()).SelectMany(x => x[path[1]] as JArray ?? new JArray()));
        }

        private static string Key(JObject doc)
        {
            var key = KeyFields.Select(x => Text(doc, x)).FirstOrDefault(x => !string.IsNullOrEmpty(x));
            return key ?? (string)(doc["id"] = Guid.NewGuid().ToString("N"));
        }

        private static string Text(JObject doc, string field)
        {
            var value = doc.GetValue(field, StringComparison.OrdinalIgnoreCase);
            return value == null || value.Type == JTokenType.Null ? null : value.ToString();
        }

        private static string Reply(int code, string msg, JToken data)
        {
            return new JObject { ["code"] = code, ["msg"] = msg, ["data"] = data }.ToString(Formatting.None);
        }
    }
}
