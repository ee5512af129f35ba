using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NLog;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using HttpWebUtils = PELLABEX.Payment.Utils.HttpWebUtils;
using OrderStaus = PELLABEX.Payment.JHF.JHFPayUtils.JHFPayTypeStatusEnum;

namespace PELLABEX.Core.PayApi
{
    /// <summary>
    /// The JHF aggregated-pay gateway: pay by the customer's pay code, query a pay, refund and
    /// query a refund. The gateway address and merchant come from the enabled JHF pay-channel
    /// setting (pos_payment_parameter, its body's gateway_url and merchant_code); amounts are
    /// sent in fen, as JSON.
    /// </summary>
    public static class JHFApi
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>A refund's status while the gateway is still refunding.</summary>
        private const int RefundProcessing = 3;

        /// <summary>
        /// The enabled JHF channel setting's body, or null when none is set.
        /// </summary>
        public static Dictionary<string, object> ChannelParameter()
        {
            var parameter = DataCacheManager.GetCacheList<PaymentParameter>(DataCacheEnum.Payment_paramter)
                ?.FirstOrDefault(x => x.Enabled == 1 && x.Sign != null && x.Sign.Names(PayParameterSignEnum.JHF_PAY));
            return parameter == null ? null : JsonUtils.Deserialize<Dictionary<string, object>>(parameter.Body);
        }

        /// <summary>
        /// Pays amount (yuan) of pay payNo with the customer's pay code authCode. Returns
        /// (answered, message, the gateway's reply; its order_status 3 when paid).
        /// </summary>
        public static Tuple<bool, string, PayOrderResult> Pay(string payNo, string authCode, decimal amount, string payModeNo)
        {
            return Call<PayOrderResult>("/pay/micropay", "聚好付支付", new Dictionary<string, object>
            {
                { "out_trade_no", payNo },
                { "auth_code", authCode },
                { "total_fee", decimal.ToInt32(amount * 100) },
                { "pay_type", payModeNo },
            });
        }

        /// <summary>
        /// Asks the gateway how the pay payNo stands. Returns (answered, message, the gateway's
        /// reply).
        /// </summary>
        public static Tuple<bool, string, PayOrderResult> QueryPay(string payNo)
        {
            return Call<PayOrderResult>("/pay/query", "聚好付支付查询", new Dictionary<string, object> { { "out_trade_no", payNo } });
        }

        /// <summary>
        /// Refunds amountFen (in fen) of the pay payNo under the refund number refundNo.
        /// Returns (refunded, message, the gateway's reply).
        /// </summary>
        public static Tuple<bool, string, JHFPay.RefundResult> RefundPayResult(string payNo, string refundNo, int amountFen, string payModeNo)
        {
            var result = Call<JHFPay.RefundResult>("/pay/refund", "聚好付退款", new Dictionary<string, object>
            {
                { "out_trade_no", payNo },
                { "out_refund_no", refundNo },
                { "refund_fee", amountFen },
                { "pay_type", payModeNo },
            });
            var refunded = result.Item3 != null && result.Item3.BusinessSuccessful;
            return new Tuple<bool, string, JHFPay.RefundResult>(refunded, result.Item2, result.Item3);
        }

        /// <summary>
        /// Refunds amount (yuan) of the pay payNo under refundNo and, while the gateway is still
        /// refunding, asks again until it has refunded or failed or timeoutSeconds are over.
        /// Returns (refunded, message, the gateway's refund number).
        /// </summary>
        public static Tuple<bool, string, string> RefundAndQuery(string payNo, decimal amount, string refundNo, string reason, string payModeNo, int timeoutSeconds)
        {
            logger.Info("{0}退款{1}:{2}", payNo, amount, reason);
            var refund = RefundPayResult(payNo, refundNo, decimal.ToInt32(amount * 100), payModeNo);
            if (refund.Item1)
            {
                return new Tuple<bool, string, string>(true, refund.Item2, refund.Item3.refund_no);
            }
            var until = DateTime.Now.AddSeconds(timeoutSeconds);
            var query = QueryRefundOrder(refundNo);
            while (query.Item1 && query.Item4 == RefundProcessing && DateTime.Now < until)
            {
                System.Threading.Thread.Sleep(2000);
                query = QueryRefundOrder(refundNo);
            }
            var refunded = query.Item1 && query.Item4 != RefundProcessing;
            return new Tuple<bool, string, string>(refunded, refunded ? query.Item2 : refund.Item2, refunded ? query.Item3.refund_no : string.Empty);
        }

        /// <summary>
        /// Asks the gateway how the refund refundNo stands. Returns (found, message, the
        /// gateway's reply, the refund's status: 3 while it is still being processed).
        /// </summary>
        public static Tuple<bool, string, QueryRefundOrderResult, int> QueryRefundOrder(string refundNo)
        {
            var result = Call<QueryRefundOrderResult>("/pay/refundquery", "聚好付退款查询", new Dictionary<string, object> { { "out_refund_no", refundNo } });
            var status = result.Item3 == null ? 0 : result.Item3.refund_status;
            return new Tuple<bool, string, QueryRefundOrderResult, int>(result.Item1 && result.Item3.BusinessSuccessful, result.Item2, result.Item3, status);
        }

        private static Tuple<bool, string, T> Call<T>(string path, string name, Dictionary<string, object> body) where T : JHFPay.RefundResult
        {
            var channel = ChannelParameter();
            object gateway = null;
            if (channel == null || !channel.TryGetValue("gateway_url", out gateway) || string.IsNullOrEmpty(gateway as string))
            {
                return new Tuple<bool, string, T>(false, "未设置聚好付支付参数", null);
            }
            try
            {
                object merchant;
                body["merchant_code"] = channel.TryGetValue("merchant_code", out merchant) ? merchant : null;
                var json = JsonUtils.Serialize(body);
                logger.Info("{0}请求:{1}", name, json);
                var reply = new StringBuilder();
                HttpWebUtils.JsonPost(gateway.ToString().TrimEnd('/') + path, json, reply);
                logger.Info("{0}响应:{1}", name, reply);
                var result = JsonUtils.Deserialize<T>(reply.ToString());
                if (result == null || !"0".Equals(result.resp_code))
                {
                    return new Tuple<bool, string, T>(false, result?.resp_msg ?? name + "无响应", result);
                }
                return new Tuple<bool, string, T>(true, result.result_msg, result);
            }
            catch (Exception ex)
            {
                logger.Error(ex, name + "异常");
                return new Tuple<bool, string, T>(false, name + "异常，请检查网络", null);
            }
        }
    }

    /// <summary>
    /// The gateway's reply to a pay or a pay query.
    /// </summary>
    public class PayOrderResult : JHFPay.RefundResult
    {
        public string out_trade_no { get; set; }
        public int total_fee { get; set; }
        /// <summary>The pay's status (JHFPayUtils.JHFPayTypeStatusEnum): 1 paying, 3 paid.</summary>
        public int order_status { get; set; }

        public bool Paid => BusinessSuccessful && order_status == (int)OrderStaus.PaySuccess;
    }

    /// <summary>
    /// The gateway's reply to a refund query: the same fields as its reply to a refund, and the
    /// refund's status.
    /// </summary>
    public class QueryRefundOrderResult : JHFPay.RefundResult
    {
        public int refund_status { get; set; }
    }
}
