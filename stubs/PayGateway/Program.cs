// Stand-in for the outside payment gateway (the JHF aggregated-pay gateway that the pay-channel
// setting's gateway_url names): a plain HTTP server on this machine. It answers every pay as
// unpaid (still waiting for the customer); only a test's own call to /test/paid sets a pay paid.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace PayGateway
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var gateway = new Gateway(args.Length > 0 ? int.Parse(args[0]) : 18090);
            gateway.Start();
            Console.WriteLine("支付网关替身 " + gateway.Url);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }

    /// <summary>
    /// The gateway's pays and refunds, kept in memory. Pay status as the gateway names it:
    /// 1 paying, 3 paid; refund status 1 refunded (3 would be still refunding). A pay's refunds
    /// add up to at most what it was paid.
    /// </summary>
    public class Gateway
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, Dictionary<string, object>> pays = new Dictionary<string, Dictionary<string, object>>();
        private readonly Dictionary<string, Dictionary<string, object>> refunds = new Dictionary<string, Dictionary<string, object>>();
        private readonly Dictionary<string, int> refundedFees = new Dictionary<string, int>();
        private readonly HashSet<string> paidCodes = new HashSet<string>();
        private int number;

        public string Url { get; }

        public Gateway(int port)
        {
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void OnRequest(IAsyncResult ar)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(ar);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (Exception)
            {
                return;
            }
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            var request = JsonConvert.DeserializeObject<Dictionary<string, object>>(string.IsNullOrEmpty(body) ? "{}" : body);
            Dictionary<string, object> reply;
            lock (pays)
            {
                reply = Answer(context.Request.Url.AbsolutePath.TrimEnd('/'), request);
            }
            var data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }

        private static string Text(Dictionary<string, object> request, string key)
        {
            object value;
            return request.TryGetValue(key, out value) && value != null ? value.ToString() : null;
        }

        private Dictionary<string, object> Answer(string path, Dictionary<string, object> request)
        {
            var outTradeNo = Text(request, "out_trade_no");
            Dictionary<string, object> pay;
            switch (path)
            {
                case "/pay/micropay":
                    pay = new Dictionary<string, object>
                    {
                        { "order_no", "JHF" + (++number).ToString("D8") },
                        { "out_trade_no", outTradeNo },
                        { "total_fee", request.ContainsKey("total_fee") ? Convert.ToInt32(request["total_fee"]) : 0 },
                        { "order_status", paidCodes.Contains(Text(request, "auth_code") ?? "") ? 3 : 1 },
                    };
                    pays[outTradeNo ?? ""] = pay;
                    return Reply("0", pay["order_status"].Equals(3) ? "支付成功" : "等待用户支付", pay);
                case "/pay/query":
                    return pays.TryGetValue(outTradeNo ?? "", out pay)
                        ? Reply("0", pay["order_status"].Equals(3) ? "支付成功" : "等待用户支付", pay)
                        : Reply("1", "订单不存在", null);
                case "/pay/refund":
                    if (!pays.TryGetValue(outTradeNo ?? "", out pay) || !pay["order_status"].Equals(3))
                    {
                        return Reply("1", "原订单未支付", null);
                    }
                    // A pay is refunded at most what it was paid, over all its refunds (in fen).
                    var refundFee = request.ContainsKey("refund_fee") ? Convert.ToInt32(request["refund_fee"]) : 0;
                    int refunded;
                    refundedFees.TryGetValue(outTradeNo, out refunded);
                    if (refundFee > Convert.ToInt32(pay["total_fee"]) - refunded)
                    {
                        return Reply("1", "退款金额超过可退金额", null);
                    }
                    refundedFees[outTradeNo] = refunded + refundFee;
                    var refund = new Dictionary<string, object>
                    {
                        { "order_no", pay["order_no"] },
                        { "refund_no", "JHFR" + (++number).ToString("D8") },
                        { "out_refund_no", Text(request, "out_refund_no") },
                        { "refund_status", 1 },
                    };
                    refunds[Text(request, "out_refund_no") ?? ""] = refund;
                    return Reply("0", "退款成功", refund);
                case "/pay/refundquery":
                    Dictionary<string, object> found;
                    return refunds.TryGetValue(Text(request, "out_refund_no") ?? "", out found)
                        ? Reply("0", "退款成功", found)
                        : Reply("1", "退款单不存在", null);
                case "/test/paid":
                    // Only a test calls this: the pay code (or the pay already made) is paid.
                    var authCode = Text(request, "auth_code");
                    if (authCode != null)
                    {
                        paidCodes.Add(authCode);
                    }
                    if (outTradeNo != null && pays.TryGetValue(outTradeNo, out pay))
                    {
                        pay["order_status"] = 3;
                    }
                    return Reply("0", "已设为已支付", null);
                default:
                    return new Dictionary<string, object> { { "resp_code", "404" }, { "resp_msg", "未知接口" + path } };
            }
        }

        private static Dictionary<string, object> Reply(string resultCode, string message, Dictionary<string, object> data)
        {
            var reply = data == null ? new Dictionary<string, object>() : new Dictionary<string, object>(data);
            reply["resp_code"] = "0";
            reply["resp_msg"] = "OK";
            reply["result_code"] = resultCode;
            reply["result_msg"] = message;
            return reply;
        }
    }
}
