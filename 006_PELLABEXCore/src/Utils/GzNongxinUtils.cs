/*
 * Wraps a remote member-points service behind a lazily created singleton. NongxinMemberQuery
 * classifies a keyword with JudgeCardWay and routes it to CusPointQuery or CustomerQuery. The
 * other public calls send requests carrying a phone number, an amount, or an order id. Every
 * request takes the same path: ConvertRequest builds a query string, GetParameter supplies the
 * gateway URL and sometimes the store id, HttpGet fetches the body, and the response counts as a
 * success only when its Code is "10000". Each public query catches every exception, logs it and
 * returns a failure tuple instead of throwing.
 */
using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Common.Utils;
using PELLABEX.Entity;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;

namespace PELLABEX.Core.Utils
{
    public class GzNongxinUtils
    {
        /// <summary>
        /// 农信服务
        /// </summary>
        static Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Lock object that guards only the first creation of the singleton.
        /// </summary>
        static object _lock = new object();
        static GzNongxinUtils _instance = null;
        public static GzNongxinUtils Instance
        {
            get
            {
                // This outer check lets callers skip the lock once the instance exists.
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        // This inner check stops two threads that both passed the outer check from
                        // each creating an instance.
                        if (_instance == null)
                        {
                            _instance = new GzNongxinUtils();
                        }
                    }
                }
                return _instance;
            }
        }

        #region OpenAPI接口
        /// <summary>
        /// 农信会员接口
        /// </summary>
        /// <param name="flowId"></param>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public Tuple<bool, String, Dictionary<string, object>, NongXinCustomerType> NongxinMemberQuery(string flowId, string keyword)
        {
            // Result tuple: Item1 is success, Item2 is the message, Item3 is the response data
            // (set only on success), Item4 is the keyword type used.
            Tuple<bool, String, Dictionary<string, object>, NongXinCustomerType> result = null;
            try
            {
                // Only a 24-character keyword goes to CusPointQuery; every other length, including
                // phone, bank card and ID numbers, goes to CustomerQuery.
                if (Instance.JudgeCardWay(keyword) == NongXinCustomerType.CARD_NUM)
                {
                    result = CusPointQuery(flowId, keyword);
                }
                else
                {
                    result = CustomerQuery(flowId, keyword);
                }
            }
            catch (Exception e)
            {
                // Both callees catch their own exceptions, so this mainly covers JudgeCardWay
                // throwing on a null keyword through its Length access.
                result = new Tuple<bool, string, Dictionary<string, object>, NongXinCustomerType>(false, "农信会员查询发生异常", null, NongXinCustomerType.NULL);
                logger.Error(e, "农信会员查询发生异常");
            }
            return result;
        }
        /// <summary>
        /// 客户积分金额查询
        /// </summary>
        /// <param name="flowId"></param>
        /// <param name="cusId"></param>
        /// <returns></returns>
        public Tuple<bool, String, Dictionary<string, object>, NongXinCustomerType> CusPointQuery(string flowId, String cusId)
        {
            Tuple<bool, String, Dictionary<string, object>, NongXinCustomerType> result = null;
            try
            {
                // The output reads "api&flowId=...&cusId=...&apiCode=JF0001", built in the order
                // the pairs were added.
                string parameter = ConvertRequest(
                               new Dictionary<String, String>(){
                                   {"flowId",flowId},
                                   {"cusId",cusId},
                                   {"apiCode","JF0001"},
                    });
                logger.Info(String.Format("客户<{0}>积分金额查询请求参数=======>{1}", cusId, parameter));
                // Item2 of GetParameter is the gateway URL. When it is empty, HttpGet builds a
                // relative URI, WebRequest.Create throws, and the catch below returns a failure.
                string jsonStr = HttpGet(Instance.GetParameter().Item2, parameter);
                var response = JsonUtils.Deserialize<NongxinResponse<Dictionary<string, object>>>(jsonStr);
                logger.Info(String.Format("客户<{0}>积分金额查询返回结果=======>{1}", cusId, jsonStr));
                // Code is compared as a string, so any other value, or a body without one, is
                // treated as a rejection, and Msg is passed through as the reason.
                if (response.Code == "10000")
                {
                    result = new Tuple<bool, string, Dictionary<string, object>, NongXinCustomerType>(true, response.Msg, response.Data, NongXinCustomerType.CARD_NUM);
                }
                else
                {
                    // A service rejection keeps the CARD_NUM type, while an exception below
                    // reports NULL. Callers can use this to tell a rejected query from a transport
                    // or parsing failure.
                    result = new Tuple<bool, string, Dictionary<string, object>, NongXinCustomerType>(false, response.Msg, null, NongXinCustomerType.CARD_NUM);
                }
            }
            catch (Exception e)
            {
                result = new Tuple<bool, string, Dictionary<string, object>, NongXinCustomerType>(false, "积分金额查询发生异常", null, NongXinCustomerType.NULL);
                logger.Error(e, "积分金额查询发生异常");
            }
            return result;
        }
        /// <summary>
        /// 客户查询
        /// </summary>
        /// <param name="flowId"></param>
        /// <param name="keyword"></param>
        /// <returns></returns>
        public Tuple<bool, String, Dictionary<string, object>, NongXinCustomerType> CustomerQuery(string flowId, string keyword)
        {
            Tuple<bool, String, Dictionary<string, object>, NongXinCustomerType> result = null;
            try
            {
                Dictionary<string, string> dict = new Dictionary<string, string>();
                dict["flowId"] = flowId;
                // The type is computed again here, so direct callers get the same classification
                // as NongxinMemberQuery.
                NongXinCustomerType type = Instance.JudgeCardWay(keyword);
                // A CARD_NUM keyword matches no case. In that case only flowId and apiCode are
                // sent, with no keyword field.
                switch (type)
                {
                    case NongXinCustomerType.PHONE:
                        dict["phone"] = keyword;
                        break;
                    case NongXinCustomerType.BANK_NUM:
                        dict["codno"] = keyword;
                        break;
                    case NongXinCustomerType.ID_CARD:
                        dict["idcard"] = keyword;
                        break;
                }
                dict["apiCode"] = "JF0003";
                String parameter = ConvertRequest(dict);
                logger.Info(String.Format("客户<{0}>查询请求参数=======>{1}", keyword, parameter));
                string jsonStr = HttpGet(Instance.GetParameter().Item2, parameter);
                var response = JsonUtils.Deserialize<NongxinResponse<Dictionary<string, object>>>(jsonStr);
                logger.Info(String.Format("客户<{0}>查询返回结果=======>{1}", keyword, jsonStr));
                if (response.Code == "10000")
                {
                    // Success returns the detected type, so the caller learns whether the keyword
                    // was read as a phone, bank card or ID number.
                    result = new Tuple<bool, string, Dictionary<string, object>, NongXinCustomerType>(true, response.Msg, response.Data, type);
                }
                else
                {
                    result = new Tuple<bool, string, Dictionary<string, object>, NongXinCustomerType>(false, response.Msg, null, type);
                }
            }
            catch (Exception e)
            {
                result = new Tuple<bool, string, Dictionary<string, object>, NongXinCustomerType>(false, "客户查询发生异常", null, NongXinCustomerType.NULL);
                logger.Error(e, "客户查询发生异常");
            }
            return result;
        }
        /// <summary>
        /// 判断凭证类型
        /// </summary>
        /// <param name="value"></param>
        public NongXinCustomerType JudgeCardWay(string value)
        {
            // PHONE is the fallback, so a value of any unmatched length gives PHONE. For example,
            // "" or a 10-character value gives PHONE.
            NongXinCustomerType type = NongXinCustomerType.PHONE;
            // Classification depends only on length, plus a prefix check for 19 characters. A null
            // value throws here.
            if (value.Length == 24)
            {
                type = NongXinCustomerType.CARD_NUM;
            }
            else if (value.Length == 19)
            {
                // For example, "6212345678901234567" gives BANK_NUM. A 19-character value with any
                // other prefix keeps the PHONE fallback.
                if (value.Substring(0, 2) == "62")
                {
                    type = NongXinCustomerType.BANK_NUM;
                }
            }
            else if (value.Length == 11)
            {
                // Substring(0, 2) cannot go out of range here because the length is exactly 11.
                // Every case of the switch sets PHONE, the same value as the fallback.
                String prefix = value.Substring(0, 2);
                switch (prefix)
                {
                    case "13":
                    case "14":
                    case "15":
                    case "16":
                    case "17":
                    case "18":
                    case "19":
                        type = NongXinCustomerType.PHONE;
                        break;
                }
            }
            else if (value.Length == 18)
            {
                // An 18-character value gives ID_CARD without any check of its characters.
                type = NongXinCustomerType.ID_CARD;
            }
            return type;
        }
        /// <summary>
        /// 农信验证手机号发送验证码
        /// </summary>
        /// <param name="flowId"></param>
        /// <param name="phoneNum"></param>
        /// <returns></returns>
        public Tuple<bool, String, Dictionary<string, object>> CheckCustomerMessage(string flowId, String phoneNum)
        {
            // This tuple has no type item. Item3 holds response data only when the call succeeds.
            Tuple<bool, String, Dictionary<string, object>> result = null;
            try
            {
                string parameter = ConvertRequest(
                               new Dictionary<String, String>(){
                                   {"flowId",flowId},
                                   {"phone",phoneNum},
                                   {"apiCode","JF0004"},
                    });
                logger.Info(String.Format("向手机号<{0}>发送验证码请求参数========>{1}", phoneNum, parameter));
                // Every call reads the gateway through Instance, so all instances share the same
                // configuration lookup.
                string jsonStr = HttpGet(Instance.GetParameter().Item2, parameter);
                var response = JsonUtils.Deserialize<NongxinResponse<Dictionary<string, object>>>(jsonStr);
                logger.Info(String.Format("向手机号<{0}>发送验证码返回结果=======>{1}", phoneNum, jsonStr));
                if (response.Code == "10000")
                {
                    // Code "10000" is the success test, the same as in the other requests.
                    result = new Tuple<bool, string, Dictionary<string, object>>(true, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, string, Dictionary<string, object>>(false, response.Msg, null);
                }
            }
            catch(Exception e)
            {
                result = new Tuple<bool, string, Dictionary<string, object>>(false, "给客户发送支付验证码发生异常", null);
                logger.Error(e, "给客户发送支付验证码发生异常");
            }
            return result;
        }
        /// <summary>
        /// 农信积分扣除
        /// </summary>
        /// <param name="flowId"></param>
        /// <param name="cusId"></param>
        /// <param name="money"></param>
        public Tuple<bool, String, Dictionary<string, object>> DeductCustomerPoint(string flowId, String cusId, decimal money)
        {
            Tuple<bool, String, Dictionary<string, object>> result = null;
            try
            {
                // The parameter is read once, so the storeId and the URL below come from the same
                // cached entry.
                Tuple<string, string> storeUrlPair = Instance.GetParameter();
                // money.ToString() uses the current culture and keeps trailing zeros. For example,
                // 12.50m is sent as "12.50" under a culture whose decimal separator is a dot.
                string parameter = ConvertRequest(
                               new Dictionary<String, String>(){
                                   {"flowId",flowId},
                                   {"cusId",cusId},
                                   {"money",money.ToString()},
                                   {"storeId",storeUrlPair.Item1},
                                   {"apiCode","JF0002"},
                    });
                logger.Info(String.Format("扣除客户<{0}>积分,抵扣<{1}>元,请求参数=======>{2}", cusId, money, parameter));
                // The URL comes from the same pair as storeId, not from a second GetParameter
                // call.
                string jsonStr = HttpGet(storeUrlPair.Item2, parameter);
                var response = JsonUtils.Deserialize<NongxinResponse<Dictionary<string, object>>>(jsonStr);
                logger.Info(String.Format("扣除客户<{0}>积分,抵扣<{1}>元,返回结果=======>{2}", cusId, money, jsonStr));
                if (response.Code == "10000")
                {
                    result = new Tuple<bool, string, Dictionary<string, object>>(true, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, string, Dictionary<string, object>>(false, response.Msg, null);
                }
            }
            catch (Exception e)
            {
                result = new Tuple<bool, string, Dictionary<string, object>>(false, "扣除客户积分发生异常", null);
                logger.Error(e, "扣除客户积分发生异常");
            }
            return result;
        }
        /// <summary>
        /// 积分撤销交易
        /// </summary>
        /// <param name="flowId"></param>
        /// <param name="cusId"></param>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public Tuple<bool, String, Dictionary<string, object>> CusPointRefund(string flowId, string cusId, string orderId)
        {
            Tuple<bool, String, Dictionary<string, object>> result = null;
            try
            {
                // As in DeductCustomerPoint, the storeId and the gateway URL come from one lookup.
                Tuple<string, string> storeUrlPair = Instance.GetParameter();
                string parameter = ConvertRequest(
                               new Dictionary<String, String>(){
                                   {"flowId",flowId},
                                   {"storeId",storeUrlPair.Item1},
                                   {"cusId",cusId},
                                   {"orderId",orderId},
                                   {"apiCode","JF0006"},
                    });
                logger.Info(String.Format("订单<{0}>撤销交易请求参数=======>{1}", orderId, parameter));
                string jsonStr = HttpGet(storeUrlPair.Item2, parameter);
                var response = JsonUtils.Deserialize<NongxinResponse<Dictionary<string, object>>>(jsonStr);
                logger.Info(String.Format("订单<{0}>撤销交易返回结果=======>{1}", orderId, jsonStr));
                // On failure Item3 is null, so callers must check Item1 before they read the data.
                if (response.Code == "10000")
                {
                    result = new Tuple<bool, string, Dictionary<string, object>>(true, response.Msg, response.Data);
                }
                else
                {
                    result = new Tuple<bool, string, Dictionary<string, object>>(false, response.Msg, null);
                }
            }
            catch(Exception e)
            {
                result = new Tuple<bool, string, Dictionary<string, object>>(false, "订单撤销交易发生异常", null);
                logger.Error(e, "订单撤销交易发生异常");
            }
            return result;
        }
        #endregion

        #region 工具方法
        /// <summary>
        /// Keys are appended without escaping, so callers pass fixed ASCII names. Values are
        /// escaped.
        /// </summary>
        public static string ConvertRequest(Dictionary<String, String> parameters)
        {
            // Pairs follow the dictionary's enumeration order.
            Dictionary<string, string>.KeyCollection keyColl = parameters.Keys; //取出参数集合的所有Key值
            StringBuilder strBuilder = new StringBuilder();
            // The string always starts with "api", so it is never empty and HttpGet always adds
            // "?".
            strBuilder.Append("api");
            foreach (string key in keyColl)
            {
                // A null value becomes an empty one. For example, {flowId: "F1", cusId: "a b"}
                // becomes "api&flowId=F1&cusId=a%20b".
                strBuilder.Append("&" + key + "=" + Uri.EscapeDataString(parameters[key] ?? string.Empty));
            }
            return strBuilder.ToString();
        }

        public static string HttpGet(string url, string postDataStr)
        {
            // "/wapSyj.do" is appended to the gateway URL. For a gateway G the result is
            // "G/wapSyj.do?api&flowId=F1...". When postDataStr is "", no "?" is added.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url + "/wapSyj.do" + (postDataStr == "" ? "" : "?") + postDataStr);
            // All parameters travel in the query string, and no request body is written.
            request.Method = "GET";
            request.ContentType = "text/html;charset=UTF-8";
            // The response, stream and reader are disposed even if ReadToEnd throws.
            using (HttpWebResponse myResponse = (HttpWebResponse)request.GetResponse())
            using (System.IO.Stream myResponseStream = myResponse.GetResponseStream())
            using (System.IO.StreamReader myStreamReader = new System.IO.StreamReader(myResponseStream, Encoding.UTF8))
            {
                // The body is decoded as UTF-8. A non-success HTTP status makes GetResponse throw
                // a WebException, which the callers catch.
                return myStreamReader.ReadToEnd();
            }
        }
        /// <summary>
        /// 获取积分参数(商户号,网关地址)
        /// </summary>
        /// <returns></returns>
        private Tuple<string, string> GetParameter()
        {
            // Both values default to empty, so a missing configuration gives ("", "") rather than
            // null.
            string storeId = string.Empty;
            string gatewayUrl = string.Empty;
            // The first cached PaymentParameter whose Sign is "gznxpay" supplies the settings. If
            // there is no match, the empty defaults are returned.
            var paymentParameter = DataCacheManager.GetCacheList<PaymentParameter>(DataCacheEnum.PaymentParameter, false).FirstOrDefault(x => x.Sign == "gznxpay");
            if (paymentParameter != null)
            {
                // Body is read as a JSON object of settings.
                var paramsDict = JsonUtils.Deserialize<Dictionary<string, object>>(paymentParameter.Body);
                // A missing key yields an empty string. A present key is converted with ToString,
                // so non-string JSON values are also accepted.
                storeId = paramsDict.ContainsKey("point_merchant_no") ? paramsDict["point_merchant_no"].ToString() : "";
                gatewayUrl = paramsDict.ContainsKey("point_gatewayUrl") ? paramsDict["point_gatewayUrl"].ToString() : "";
            }
            // Item1 is the store id and Item2 is the gateway URL, the order every caller above
            // relies on.
            return new Tuple<string, string>(storeId, gatewayUrl);
        }
        #endregion
    }
}
