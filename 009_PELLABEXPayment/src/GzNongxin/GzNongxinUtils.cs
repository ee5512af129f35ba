/*
 * Wraps five calls to one payment HTTP service under a caller-supplied base URL: pay by scanned
 * code, create an order with a pay URL, query a payment, refund, and query a refund. Each method
 * logs and sends the parameter dictionary, then deserializes the reply into a class from the
 * Result namespace. It folds the reply's code and status into a Tuple of success flag, message and
 * result object, and the result object is null whenever the code is not "0". Nothing here catches
 * exceptions, so errors from the HTTP or JSON helpers reach the caller.
 */
using Newtonsoft.Json.Linq;
using NLog;
using PELLABEX.Payment.GzNongxin.Result;
using PELLABEX.Payment.Utils;
using System;
using System.Collections.Generic;
using System.Text;

namespace PELLABEX.Payment.GzNongxin
{
    /// <summary>
    /// 主扫是生成二维码，被扫是刷二维码支付
    /// </summary>
    public class GzNongxinUtils
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// 贵州农信支付(被扫)
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        public static Tuple<bool, string, GzNongxinPaymentResult> GzNongxinPayment(Dictionary<string, string> parameters, string url)
        {
            // Stays null, and is returned as null, when code is "0" but pay_status is none of P,
            // S, W or F, so callers must check for a null tuple as well as the flag.
            Tuple<bool, string, GzNongxinPaymentResult> result = null;
            string req = JsonUtils.Serialize(parameters);
            logger.Info("贵州农信支付(被扫)请求参数=======>" + req);
            StringBuilder sb = new StringBuilder("");
            // The response body is read back from sb after the post. url is used as a plain
            // prefix, with the endpoint path appended directly.
            HttpWebUtils.JsonPost(url + "/payment/api/userPaySign",req, sb);
            logger.Info("贵州农信支付(被扫)请求结果=======>" + sb);
            GzNongxinPaymentResult gzNongxin = JsonUtils.Deserialize<GzNongxinPaymentResult>(sb.ToString());
            // Only code "0" counts as an answered request. P, S and W all give a true flag, so
            // callers that need to tell them apart read Pay_status from the result.
            if ("0".Equals(gzNongxin.Code))
            {
                string pay_status = gzNongxin.Pay_status;
                if ("P".Equals(pay_status) || "S".Equals(pay_status) || "W".Equals(pay_status))
                {
                    // Msg is typed object in the result class, hence ?.ToString(); a missing msg
                    // gives a null message.
                    result = new Tuple<bool, string, GzNongxinPaymentResult>(true, gzNongxin.Msg?.ToString(), gzNongxin);
                }
                else if ("F".Equals(pay_status))
                {
                    // The result object is kept on failure, so callers can still read the order
                    // number and status.
                    result = new Tuple<bool, string, GzNongxinPaymentResult>(false, "支付失败!" + gzNongxin.Msg?.ToString(), gzNongxin);
                }
            }
            else
            {
                result = new Tuple<bool, string, GzNongxinPaymentResult>(false, gzNongxin.Msg?.ToString(), null);
            }

            return result;
        }
        /// <summary>
        /// 贵州农信支付(主扫)
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        public static Tuple<bool, string, GzNongxinPaymentResult> GzNongxinMainPayment(Dictionary<string, string> parameters, string url)
        {
            Tuple<bool, string, GzNongxinPaymentResult> result = null;
            string req = JsonUtils.Serialize(parameters);
            logger.Info("贵州农信支付(主扫)请求参数=======>" + req);
            StringBuilder sb = new StringBuilder("");
            HttpWebUtils.JsonPost(url + "/payment/api/placeOrdercSign", req, sb);
            logger.Info("贵州农信支付(主扫)请求结果=======>" + sb);
            GzNongxinPaymentResult gzNongxin = JsonUtils.Deserialize<GzNongxinPaymentResult>(sb.ToString());

            // Success needs both code "0" and a non-empty PayUrl; a "0" reply without a URL is
            // treated as a failure and drops the result object.
            if ("0".Equals(gzNongxin.Code) && !string.IsNullOrEmpty(gzNongxin.PayUrl))
            {
                result = new Tuple<bool, string, GzNongxinPaymentResult>(true, gzNongxin.Msg?.ToString(), gzNongxin);
            }
            else
            {
                result = new Tuple<bool, string, GzNongxinPaymentResult>(false, gzNongxin.Msg?.ToString(), null);
            }

            return result;
        }

        /// <summary>
        /// 贵州农信支付查询
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        public static Tuple<bool, string, GzNongxinQueryResult> GzNongxinQuery(Dictionary<string, string> parameters, string url)
        {
            Tuple<bool, string, GzNongxinQueryResult> result = null;
            string req = JsonUtils.Serialize(parameters);
            logger.Info("贵州农信支付查询请求参数=======>" + req);
            StringBuilder sb = new StringBuilder("");
            HttpWebUtils.JsonPost(url + "/payment/api/enquiryOrderSign", req, sb);
            logger.Info("贵州农信支付查询请求结果=======>" + sb);
            GzNongxinQueryResult gzNongxin = JsonUtils.Deserialize<GzNongxinQueryResult>(sb.ToString());
            if ("0".Equals(gzNongxin.Code))
            {
                string pay_status = gzNongxin.Pay_status;
                if ("P".Equals(pay_status) || "S".Equals(pay_status) || "W".Equals(pay_status))
                {
                    // pay_info arrives as a JSON string nested inside the reply, so it is parsed
                    // separately into PayInfo; when it is empty, PayInfo stays null.
                    if (!String.IsNullOrEmpty(gzNongxin.Pay_info)) {
                        var payInfo = JsonUtils.Deserialize<GzNongxinPayInfo>(gzNongxin.Pay_info);
                        gzNongxin.PayInfo = payInfo;
                    }

                    result = new Tuple<bool, string, GzNongxinQueryResult>(true, gzNongxin.Msg, gzNongxin);
                }
                else if ("F".Equals(pay_status))
                {
                    string orderStatusStr = string.Empty;
                    // CANCEL and CLOSE get fixed texts and any other status is appended as it is.
                    // A null OrderStatus leaves the message as just "支付失败!".
                    switch (gzNongxin.OrderStatus)
                    {
                        case "CANCEL":
                            orderStatusStr = "订单已撤销";
                            break;
                        case "CLOSE":
                            orderStatusStr = "订单关闭";
                            break;
                        default:
                            orderStatusStr = gzNongxin.OrderStatus;
                            break;
                    }
                    result = new Tuple<bool, string, GzNongxinQueryResult>(false, "支付失败!" + orderStatusStr, gzNongxin);
                }
            }
            else {
                // The message here is code followed directly by msg with no separator; e.g. code
                // "E1" and msg "x" give "E1x".
                result = new Tuple<bool, string, GzNongxinQueryResult>(false, gzNongxin.Code + gzNongxin.Msg, null);
            }


            return result;
        }

        /// <summary>
        /// 贵州农信退款
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        public static Tuple<bool, string, GzNongxinRefundResult> GzNongxinRefund(Dictionary<string, string> parameters, string url)
        {
            Tuple<bool, string, GzNongxinRefundResult> result = null;
            string req = JsonUtils.Serialize(parameters);
            logger.Info("贵州农信退款请求参数=======>" + req);
            StringBuilder sb = new StringBuilder("");
            HttpWebUtils.JsonPost(url + "/payment/api/refund", req, sb);

            logger.Info("贵州农信退款请求结果=======>" + sb);
            GzNongxinRefundResult gzNongxin = JsonUtils.Deserialize<GzNongxinRefundResult>(sb.ToString());
            if ("0".Equals(gzNongxin.Code))
            {
                // Every status outside S, P and W is a failure, so unlike the payment calls the
                // result is never left null. The message prefixes the raw status, e.g. "S退款成功!".
                if ("S".Equals(gzNongxin.Refund_status) || "P".Equals(gzNongxin.Refund_status) || "W".Equals(gzNongxin.Refund_status))
                {
                    result = new Tuple<bool, string, GzNongxinRefundResult>(true, gzNongxin.Refund_status + "退款成功!", gzNongxin);
                }
                else
                {
                    result = new Tuple<bool, string, GzNongxinRefundResult>(false, gzNongxin.Refund_status + "退款失败!", gzNongxin);
                }
            }
            else {
                result = new Tuple<bool, string, GzNongxinRefundResult>(false, gzNongxin.Code + gzNongxin.Msg, null);
            }

            return result;
        }

        /// <summary>
        /// 退款查询
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="url"></param>
        /// <returns></returns>
        public static Tuple<bool, string, GzNongxinRefundResult> GzNongxinRefundQuery(Dictionary<string, string> parameters, string url)
        {
            Tuple<bool, string, GzNongxinRefundResult> result = null;
            logger.Info("贵州农信退款查询请求参数=======>" + JsonUtils.Serialize(parameters));
            // Unlike the other calls, the dictionary is passed directly to SendHttpRequest instead
            // of being sent as a serialized JSON body; the serialized JSON is only written to the
            // log.
            var gzRespone = HttpWebUtils.SendHttpRequest(url + "/payment/api/refundQuery", parameters);
            GzNongxinRefundResult gzNongxin = JsonUtils.Deserialize<GzNongxinRefundResult>(gzRespone);
            logger.Info("贵州农信退款查询请求结果=======>" + gzRespone);
            if ("0".Equals(gzNongxin.Code))
            {
                if ("S".Equals(gzNongxin.Refund_status) || "P".Equals(gzNongxin.Refund_status) || "W".Equals(gzNongxin.Refund_status))
                {
                    result = new Tuple<bool, string, GzNongxinRefundResult>(true, gzNongxin.Refund_status + "退款查询成功!", gzNongxin);
                }
                else
                {
                    result = new Tuple<bool, string, GzNongxinRefundResult>(false, gzNongxin.Refund_status + "退款查询失败!", gzNongxin);
                }
            }
            else {
                result = new Tuple<bool, string, GzNongxinRefundResult>(false, gzNongxin.Code + gzNongxin.Msg, null);
            }

            return result;
        }
    }
}
