// Stand-in for the cloud OpenAPI server (see Program.cs): its store, one SQLite file in the data
// folder made at the first start. master holds the rows of each download.* name read from the data
// folder's master/<dataType>/<name>.json files, docs the documents the programs send (one
// collection per kind), paid the payments a test marked paid.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using Newtonsoft.Json.Linq;

namespace OpenApiServer
{
    public class Store
    {
        private readonly string _folder;
        private readonly string _connection;
        private readonly object _lock = new object();

        public Store(string folder)
        {
            _folder = folder;
            Directory.CreateDirectory(Path.Combine(folder, "master"));
            Directory.CreateDirectory(Path.Combine(folder, "files"));
            _connection = "Data Source=" + Path.Combine(folder, "store.s3db");
            Execute("CREATE TABLE IF NOT EXISTS master (name TEXT PRIMARY KEY, dataType TEXT, version TEXT, rows TEXT)");
            Execute("CREATE TABLE IF NOT EXISTS docs (kind TEXT, id TEXT, body TEXT, PRIMARY KEY (kind, id))");
            Execute("CREATE TABLE IF NOT EXISTS paid (key TEXT PRIMARY KEY, body TEXT)");
            Import();
        }

        /// <summary>
        /// Reads master/&lt;dataType&gt;/&lt;name&gt;.json (a JSON array of rows) as the rows of
        /// download.&lt;name&gt;; a file changed since its last import gets its write time as the
        /// new version of its data type.
        /// </summary>
        public void Import()
        {
            foreach (var file in Directory.GetFiles(Path.Combine(_folder, "master"), "*.json", SearchOption.AllDirectories))
            {
                string name = "download." + Path.GetFileNameWithoutExtension(file);
                string dataType = Path.GetFileName(Path.GetDirectoryName(file));
                string version = File.GetLastWriteTime(file).ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
                if (Query("SELECT version FROM master WHERE name = @0 AND dataType = @1", name, dataType).FirstOrDefault() == version)
                {
                    continue;
                }
                var rows = JArray.Parse(File.ReadAllText(file));
                Execute("INSERT OR REPLACE INTO master (name, dataType, version, rows) VALUES (@0, @1, @2, @3)", name, dataType, version, rows.ToString());
            }
        }

        /// <summary>
        /// Each data type held with its newest version.
        /// </summary>
        public JArray Versions()
        {
            var versions = new JArray();
            foreach (var dataType in Query("SELECT DISTINCT dataType FROM master ORDER BY dataType"))
            {
                versions.Add(new JObject { ["dataType"] = dataType, ["dataVersion"] = Query("SELECT max(version) FROM master WHERE dataType = @0", dataType).First() });
            }
            return versions;
        }

        public List<JObject> MasterRows(string name)
        {
            var rows = Query("SELECT rows FROM master WHERE name = @0", name).FirstOrDefault();
            return rows == null ? new List<JObject>() : JArray.Parse(rows).OfType<JObject>().ToList();
        }

        /// <summary>
        /// The documents of a kind: those the programs sent, then the master rows of the same name
        /// that were not stored again or deleted under their id.
        /// </summary>
        public List<JObject> Docs(string kind)
        {
            var stored = Query("SELECT id FROM docs WHERE kind = @0", kind);
            var master = MasterRows("download." + kind).Where(x => !stored.Contains((string)x["id"]));
            return Query("SELECT body FROM docs WHERE kind = @0 AND body IS NOT NULL ORDER BY rowid", kind).Select(JObject.Parse).Concat(master).ToList();
        }

        public void Save(string kind, string id, JObject doc)
        {
            Execute("INSERT OR REPLACE INTO docs (kind, id, body) VALUES (@0, @1, @2)", kind, id, doc.ToString());
        }

        /// <summary>
        /// A document deleted is kept as its id without a body, so a master row of that id stays deleted too.
        /// </summary>
        public void Delete(string kind, string id)
        {
            Execute("INSERT OR REPLACE INTO docs (kind, id, body) VALUES (@0, @1, NULL)", kind, id);
        }

        public JObject Paid(string key)
        {
            var body = Query("SELECT body FROM paid WHERE key = @0", key ?? string.Empty).FirstOrDefault();
            return body == null ? null : JObject.Parse(body);
        }

        public void SetPaid(string key, JObject body)
        {
            Execute("INSERT OR REPLACE INTO paid (key, body) VALUES (@0, @1)", key, body.ToString());
        }

        /// <summary>
        /// A file under the data folder's files/, or null.
        /// </summary>
        public string FilePath(string path)
        {
            string root = Path.GetFullPath(Path.Combine(_folder, "files"));
            string full = Path.GetFullPath(Path.Combine(root, path.TrimStart('/')));
            return full.StartsWith(root + Path.DirectorySeparatorChar) && File.Exists(full) ? full : null;
        }

        private void Execute(string sql, params object[] args)
        {
            Run(sql, args, command => command.ExecuteNonQuery());
        }

        private List<string> Query(string sql, params object[] args)
        {
            return Run(sql, args, command =>
            {
                var values = new List<string>();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        values.Add(reader.IsDBNull(0) ? null : Convert.ToString(reader.GetValue(0), CultureInfo.InvariantCulture));
                    }
                }
                return values;
            });
        }

        private T Run<T>(string sql, object[] args, Func<SqliteCommand, T> action)
        {
            lock (_lock)
            {
                using (var connection = new SqliteConnection(_connection))
                using (var command = new SqliteCommand(sql, connection))
                {
                    connection.Open();
                    for (int i = 0; i < args.Length; i++)
                    {
                        command.Parameters.AddWithValue("@" + i, args[i]);
                    }
                    return action(command);
                }
            }
        }
    }
}
