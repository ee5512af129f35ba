using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SFScalePlugin
{
    /// <summary>
    /// Stand-in for the 食方 AI recognition service that ShiFangApi (PELLABEX.Core) talks to on
    /// 127.0.0.1:5566, in frames "FEEE_" + JSON + "_EEEF" with a cmd number. It has one camera and
    /// no picture: study data is cleared (207), exported (211) to and imported (212) from a file;
    /// the recognition area (205/206) is kept; activation (202/203) is always refused, so the
    /// service stays not activated and refuses a recognition (200) and a mark (201) alike.
    /// </summary>
    public static class Program
    {
        private static readonly object Lock = new object();
        private static readonly List<string> Learned = new List<string>();
        private static JObject area = new JObject { ["x"] = 0, ["y"] = 0, ["width"] = 640, ["height"] = 480 };

        public static void Main()
        {
            var listener = new TcpListener(IPAddress.Loopback, 5566);
            listener.Start();
            Console.WriteLine("食方AI服务 stand-in on 127.0.0.1:5566");
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            {
                var stream = client.GetStream();
                var buffer = new byte[65536];
                var pending = new StringBuilder();
                int n;
                try
                {
                    while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        pending.Append(Encoding.UTF8.GetString(buffer, 0, n));
                        string text = pending.ToString();
                        int end;
                        while ((end = text.IndexOf("_EEEF", StringComparison.Ordinal)) >= 0)
                        {
                            int start = text.IndexOf("FEEE_", StringComparison.Ordinal);
                            string frame = start >= 0 && start < end ? text.Substring(start + 5, end - start - 5) : string.Empty;
                            text = text.Substring(end + 5);
                            var reply = Answer(JObject.Parse(frame));
                            byte[] bytes = Encoding.UTF8.GetBytes("FEEE_" + reply.ToString(Formatting.None) + "_EEEF");
                            stream.Write(bytes, 0, bytes.Length);
                        }
                        pending.Clear().Append(text);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        private static JObject Answer(JObject request)
        {
            int cmd = (int)request["cmd"];
            var reply = new JObject { ["cmd"] = cmd, ["status"] = 0, ["message"] = string.Empty };
            lock (Lock)
            {
                switch (cmd)
                {
                    case 200:
                    case 201:
                    case 202:
                    case 203:
                        reply["status"] = 1;
                        reply["message"] = "未激活";
                        break;
                    case 204:
                    case 213:
                        reply["status"] = 1;
                        reply["message"] = "无图片";
                        reply["img"] = string.Empty;
                        break;
                    case 205:
                        area = (JObject)request["data"];
                        break;
                    case 206:
                        reply["msg"] = string.Empty;
                        reply["data"] = area;
                        break;
                    case 207:
                        if (request["data"] == null)
                        {
                            Learned.Clear();
                        }
                        else
                        {
                            Learned.Remove((string)request["data"]);
                        }
                        break;
                    case 211:
                        string file = Path.Combine((string)request["dirPath"] ?? ".", "study.json");
                        File.WriteAllText(file, JsonConvert.SerializeObject(Learned));
                        reply["data"] = file;
                        break;
                    case 212:
                        string path = (string)request["dirPath"];
                        if (path == null || !File.Exists(path))
                        {
                            reply["status"] = 1;
                            reply["message"] = "学习数据文件不存在";
                            break;
                        }
                        Learned.Clear();
                        Learned.AddRange(JsonConvert.DeserializeObject<List<string>>(File.ReadAllText(path)));
                        break;
                    case 218:
                        reply["data"] = new JArray("USB Camera");
                        break;
                }
            }
            return reply;
        }
    }
}
