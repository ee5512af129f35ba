/*
 * Keeps one MQTT connection to the broker and hands each incoming PUBLISH to MsgDeal. Startup
 * reads the broker settings and stops any earlier loop. It then runs one long-running task that
 * repeats the same cycle: Connect sends CONNECT, waits for CONNACK and sends SUBSCRIBE, and
 * ReadLoop reads packets until an error or cancellation, after which the socket is closed and the
 * task waits before trying again. _client and _stream are shared between that task and Stop. Stop
 * cancels the token and closes the socket, which makes a blocked read throw and ends the task.
 * Every outgoing packet (PUBACK, PINGREQ, DISCONNECT) goes through Write, which serialises writers
 * with _writeLock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using PELLABEX.Common;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 消息推送客户端: keeps an MQTT (3.1.1) connection to the back office broker and hands every
    /// message received on this till's topics to MsgDeal (topic, text). The broker is set in the
    /// program's .config (mqttHost, mqttPort, mqttUser, mqttPassword); without a host the client
    /// does not start. The connection is retried every ReconnectSeconds until Stop.
    /// The MQTT package served for .NET does not support .NET Framework 4.8, so the few packets
    /// the client needs (CONNECT, SUBSCRIBE, PUBLISH in, PUBACK, PINGREQ, DISCONNECT) are
    /// written here.
    /// </summary>
    public class MqttClientUtils
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Guards only the first creation of _instance in Instance.
        /// </summary>
        private static readonly object _lock = new object();
        private static MqttClientUtils _instance;

        /// <summary>
        /// The loop waits on the token's wait handle for this long, so Stop cuts the wait short
        /// instead of leaving the task asleep.
        /// </summary>
        private const int ReconnectSeconds = 30;
        /// <summary>
        /// Sent in CONNECT as two big-endian bytes (60 gives 0x00, 0x3C). ReadLoop's receive
        /// timeout is half of it (30 s), so an idle link sends a PINGREQ well inside the keep-alive
        /// period.
        /// </summary>
        private const ushort KeepAliveSeconds = 60;

        /// <summary>
        /// 客户端类型, part of the client id and of the topics
        /// </summary>
        public static string ClientType = "estore-pos-x86";

        /// <summary>
        /// 消息处理 (topic, message)
        /// </summary>
        public Action<string, string> MsgDeal { get; set; }

        /// <summary>
        /// The token source of the running loop; each Startup replaces it and Stop clears it.
        /// </summary>
        private CancellationTokenSource _cts;
        /// <summary>
        /// Set by Connect and nulled by CloseSocket; both the loop task and Stop touch it.
        /// </summary>
        private TcpClient _client;
        private Stream _stream;
        /// <summary>
        /// Only writes are locked; reads happen only on the loop task.
        /// </summary>
        private readonly object _writeLock = new object();

        public static MqttClientUtils Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both passed the outer test from
                // creating two clients.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new MqttClientUtils();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// TcpClient.Connected reports the state as of the last socket operation, so this can stay
        /// true for a while after the broker has gone.
        /// </summary>
        public bool IsConnected => _client != null && _client.Connected;

        /// <summary>
        /// The topics this till listens on: the tenant, the store and the till itself.
        /// </summary>
        public List<string> Topics
        {
            // Built fresh on each call, so every connect subscribes with the login data current at
            // that moment. With ClientType "estore-pos-x86", tenant T, store S and till P, the
            // list is "estore-pos-x86/T", "estore-pos-x86/T/S" and "estore-pos-x86/T/S/P".
            get
            {
                var authc = Global.Instance.Authc;
                var list = new List<string>();
                if (authc == null)
                {
                    return list;
                }
                list.Add($"{ClientType}/{authc.TenantId}");
                list.Add($"{ClientType}/{authc.TenantId}/{authc.StoreId}");
                list.Add($"{ClientType}/{authc.TenantId}/{authc.StoreId}/{authc.PosNo}");
                return list;
            }
        }

        /// <summary>
        /// Starts the connection loop; connected is called after each successful connection.
        /// </summary>
        public void Startup(Action connected)
        {
            var host = AppConfigUtil.GetAppSetting("mqttHost");
            if (string.IsNullOrWhiteSpace(host))
            {
                logger.Info("未配置消息推送服务(mqttHost)，不启动MQTT客户端");
                return;
            }
            // TryParse leaves 0 on a missing or non-numeric value, so that case, and zero or
            // negative ports, all fall back to 1883.
            int.TryParse(AppConfigUtil.GetAppSetting("mqttPort"), out var port);
            if (port <= 0)
            {
                port = 1883;
            }
            var user = AppConfigUtil.GetAppSetting("mqttUser");
            var password = AppConfigUtil.GetAppSetting("mqttPassword");

            // Ends any previous loop first, so two Startup calls never leave two connections
            // running. The local cts is captured so that the loop keeps watching its own source
            // even after _cts is replaced.
            Stop();
            var cts = new CancellationTokenSource();
            _cts = cts;
            Task.Factory.StartNew(() =>
            {
                while (!cts.IsCancellationRequested)
                {
                    try
                    {
                        Connect(host, port, user, password);
                        // Runs on the loop task after SUBSCRIBE is written and before the first
                        // packet is read.
                        connected?.Invoke();
                        ReadLoop(cts.Token);
                    }
                    catch (Exception ex)
                    {
                        // Errors caused by Stop closing the socket are expected and are not
                        // logged.
                        if (!cts.IsCancellationRequested)
                        {
                            logger.Error(ex, "MQTT连接异常");
                        }
                    }
                    CloseSocket();
                    // The wait follows every exit from ReadLoop, a dropped link included;
                    // cancelling the token wakes it at once.
                    cts.Token.WaitHandle.WaitOne(TimeSpan.FromSeconds(ReconnectSeconds));
                }
            }, TaskCreationOptions.LongRunning);
        }

        public void Stop()
        {
            // _cts is taken and cleared first, so a second Stop returns without doing anything.
            var cts = _cts;
            _cts = null;
            if (cts == null)
            {
                return;
            }
            cts.Cancel();
            try
            {
                if (IsConnected)
                {
                    // DISCONNECT: packet type 0xE0 with a remaining length of 0.
                    Write(new byte[] { 0xE0, 0x00 });
                }
            }
            catch (Exception ex)
            {
                logger.Debug(ex, "MQTT断开异常");
            }
            CloseSocket();
        }

        /// <summary>
        /// Errors on close are swallowed. Afterwards both fields are null, so IsConnected is false.
        /// </summary>
        private void CloseSocket()
        {
            try
            {
                _stream?.Dispose();
                _client?.Close();
            }
            catch (Exception)
            {
            }
            _stream = null;
            _client = null;
        }

        private void Connect(string host, int port, string user, string password)
        {
            var client = new TcpClient();
            client.Connect(host, port);
            _client = client;
            _stream = client.GetStream();

            var authc = Global.Instance.Authc;
            // A new GUID makes every connection's client id unique. Because of the clean-session
            // flag the broker keeps no subscriptions between connections, which is why Connect
            // subscribes again each time.
            var clientId = $"{ClientType}-{authc?.StoreId}-{authc?.PosNo}-{Guid.NewGuid():N}";
            var body = new List<byte>();
            body.AddRange(EncodeString("MQTT"));
            body.Add(4); // protocol level 3.1.1
            // The payload written below must match these flags: client id, then the user name only
            // with 0x80, then the password only with 0x40, which is set only when a user is given.
            byte flags = 0x02; // clean session
            if (!string.IsNullOrEmpty(user))
            {
                flags |= 0x80;
                if (!string.IsNullOrEmpty(password))
                {
                    flags |= 0x40;
                }
            }
            body.Add(flags);
            body.Add((byte)(KeepAliveSeconds >> 8));
            body.Add((byte)(KeepAliveSeconds & 0xFF));
            body.AddRange(EncodeString(clientId));
            if (!string.IsNullOrEmpty(user))
            {
                body.AddRange(EncodeString(user));
                if (!string.IsNullOrEmpty(password))
                {
                    body.AddRange(EncodeString(password));
                }
            }
            Write(Packet(0x10, body));

            // CONNACK has type 0x20 and a two-byte body whose second byte is the return code, 0
            // meaning accepted. Any other result throws, and Startup's catch logs it and retries;
            // -1 in the message means the body was too short.
            var connack = ReadPacket(out var type);
            if (type != 0x20 || connack.Length < 2 || connack[1] != 0)
            {
                throw new IOException($"MQTT连接被拒绝:{(connack.Length > 1 ? connack[1] : -1)}");
            }

            // Packet id 1, followed by each topic filter with requested QoS 1. Header 0x82 is
            // SUBSCRIBE with its required flag bits. SUBACK is not awaited here; ReadLoop ignores
            // it when it arrives.
            var subscribe = new List<byte> { 0x00, 0x01 };
            foreach (var topic in Topics)
            {
                subscribe.AddRange(EncodeString(topic));
                subscribe.Add(1); // QoS 1
            }
            Write(Packet(0x82, subscribe));
            logger.Info("MQTT已连接{0}:{1}", host, port);
        }

        private void ReadLoop(CancellationToken token)
        {
            // A read that times out surfaces as an IOException wrapping a SocketException with
            // TimedOut; the filter below turns only that case into a PINGREQ. Any other error
            // leaves ReadLoop and reaches Startup's catch.
            _client.ReceiveTimeout = KeepAliveSeconds * 1000 / 2;
            while (!token.IsCancellationRequested)
            {
                byte[] body;
                int type;
                try
                {
                    body = ReadPacket(out type);
                }
                catch (IOException ex) when (ex.InnerException is SocketException se && se.SocketErrorCode == SocketError.TimedOut)
                {
                    Write(new byte[] { 0xC0, 0x00 }); // PINGREQ
                    continue;
                }
                // The high nibble is the packet type. The low nibble of a PUBLISH carries DUP, QoS
                // and RETAIN, which is why the whole header is passed on.
                switch (type & 0xF0)
                {
                    case 0x30:
                        OnPublish(type, body);
                        break;
                    default:
                        // SUBACK, PINGRESP and the rest need no answer.
                        break;
                }
            }
        }

        private void OnPublish(int header, byte[] body)
        {
            // QoS is bits 1–2 of the header: 0x32 gives 1, 0x30 gives 0.
            var qos = (header >> 1) & 0x03;
            // The body starts with a big-endian topic length and the topic; a packet id follows
            // only when QoS is above 0.
            var topicLength = (body[0] << 8) | body[1];
            var topic = Encoding.UTF8.GetString(body, 2, topicLength);
            var offset = 2 + topicLength;
            if (qos > 0)
            {
                var packetId = new[] { body[offset], body[offset + 1] };
                offset += 2;
                // The PUBACK goes out before the handler runs, so a message is acknowledged even
                // when its handler throws.
                Write(new byte[] { 0x40, 0x02, packetId[0], packetId[1] }); // PUBACK
            }
            // Whatever remains of the body after the topic and packet id is the payload.
            var message = Encoding.UTF8.GetString(body, offset, body.Length - offset);
            try
            {
                // The handler runs on the loop task, so no packet is read and no ping is sent
                // until it returns. Its errors are logged so that the connection stays up.
                MsgDeal?.Invoke(topic, message);
            }
            catch (Exception ex)
            {
                logger.Error(ex, "MQTT消息处理异常:{0}", message);
            }
        }

        private void Write(byte[] data)
        {
            lock (_writeLock)
            {
                _stream.Write(data, 0, data.Length);
                _stream.Flush();
            }
        }

        /// <summary>
        /// The remaining length is 7 bits per byte, low group first, while the high bit is set. For
        /// example 0xC1 0x02 gives 0x41 + 2×128 = 321.
        /// </summary>
        private byte[] ReadPacket(out int type)
        {
            type = ReadByte();
            int length = 0;
            int multiplier = 1;
            int digit;
            do
            {
                digit = ReadByte();
                length += (digit & 0x7F) * multiplier;
                multiplier *= 128;
            } while ((digit & 0x80) != 0);
            var body = new byte[length];
            var read = 0;
            // Stream.Read may return fewer bytes than asked, so the loop reads until the body is
            // full; a return of 0 means the peer closed.
            while (read < length)
            {
                var n = _stream.Read(body, read, length - read);
                if (n <= 0)
                {
                    throw new IOException("MQTT连接已关闭");
                }
                read += n;
            }
            return body;
        }

        private int ReadByte()
        {
            // Stream.ReadByte returns -1 at end of stream, and this turns that into an IOException
            // that ends ReadLoop.
            var b = _stream.ReadByte();
            if (b < 0)
            {
                throw new IOException("MQTT连接已关闭");
            }
            return b;
        }

        /// <summary>
        /// The inverse of ReadPacket's length decoding: 321 becomes 0xC1, 0x02, and an empty body
        /// becomes a single 0x00.
        /// </summary>
        internal static byte[] Packet(byte header, List<byte> body)
        {
            var packet = new List<byte> { header };
            var length = body.Count;
            do
            {
                var digit = (byte)(length % 128);
                length /= 128;
                if (length > 0)
                {
                    digit |= 0x80;
                }
                packet.Add(digit);
            } while (length > 0);
            packet.AddRange(body);
            return packet.ToArray();
        }

        /// <summary>
        /// A two-byte big-endian length followed by the UTF-8 bytes, so "MQTT" becomes 00 04 4D 51
        /// 54 54 and null becomes 00 00.
        /// </summary>
        private static byte[] EncodeString(string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text ?? string.Empty);
            var result = new byte[bytes.Length + 2];
            result[0] = (byte)(bytes.Length >> 8);
            result[1] = (byte)(bytes.Length & 0xFF);
            Buffer.BlockCopy(bytes, 0, result, 2, bytes.Length);
            return result;
        }
    }
}
