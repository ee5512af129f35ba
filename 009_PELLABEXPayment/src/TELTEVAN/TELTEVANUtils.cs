/*
 * Sends payment, query, close, void and refund calls to the gateway and turns the replies into
 * typed results. PostPay, PostQuery, PostCancel and PostVoid share one pattern: encrypt the
 * request with ToTELTEVANParam, form-post it with MERCHANTID, POSID and BRANCHID through the
 * shared httpClient, block on the reply, deserialize the JSON and return a tuple of success flag,
 * message and response. Any exception becomes a failure tuple. httpClient is built only inside the
 * Instance getter, so those methods need Instance to have been read first. PosPay104 is static,
 * posts XML through RequestUtility instead, and lets exceptions reach the caller.
 */
using PELLABEX.Payment.Utils;
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace PELLABEX.Payment.TELTEVAN
{
    /// <summary>
    /// 建行支付工具类
    /// </summary>
    public class TELTEVANUtils
    {

        /// <summary>
        /// 日志
        /// </summary>
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// httpClient 锁对象
        /// </summary>
        private static object _lock = new object();
        /// <summary>
        /// httpClient
        /// </summary>
        private static HttpClient httpClient = null;

        /// <summary>
        /// 实例
        /// </summary>
        private static TELTEVANUtils _instance = null;

        /// <summary>
        /// 实例
        /// </summary>
        public static TELTEVANUtils Instance
        {
            // Double-checked locking: the outer check skips the lock once setup is done, and the
            // inner check stops two threads that both saw null from building two clients.
            // _instance is assigned last, after httpClient is fully configured.
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            //httpClient处理
                            var httpClientHandler = new HttpClientHandler();
                            // With AutomaticDecompression set, the handler decodes gzip or deflate
                            // bodies itself, matching the Accept-Encoding header added below, so
                            // ReadAsStringAsync gets plain text.
                            if (httpClientHandler.SupportsAutomaticDecompression)
                            {
                                httpClientHandler.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;
                            }
                            // Requests go straight to the gateway, bypassing any system proxy, and
                            // send no default credentials.
                            httpClientHandler.Proxy = null;
                            httpClientHandler.UseProxy = false;
                            httpClientHandler.UseDefaultCredentials = false;
                            httpClient = new HttpClient(httpClientHandler);
                            httpClient.DefaultRequestHeaders.Connection.Add("Keep-Alive");
                            httpClient.DefaultRequestHeaders.Add("User-Agent", "Mozilla/5.0 (Windows NT 10.0; WOW64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/51.0.2704.106 Safari/537.36");
                            httpClient.DefaultRequestHeaders.Add("Accept", "*/*");
                            httpClient.DefaultRequestHeaders.Add("Accept-Encoding", "gzip, deflate");
                            httpClient.DefaultRequestHeaders.Add("Accept-Language", "zh-cn,en-us;q=0.7,en;q=0.3");//浏览器所希望的语言种类
                            httpClient.DefaultRequestHeaders.Add("Pragma", "no-cache");
                            httpClient.DefaultRequestHeaders.Add("Cache-Control", "no-cache");
                            httpClient.DefaultRequestHeaders.Add("JW-API-VERSION", "1.0.0");

                            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                            // Each request gets 20 seconds. A timeout surfaces through .Result as
                            // an exception, which the Post methods catch and return as a failure
                            // tuple.
                            httpClient.Timeout = TimeSpan.FromMilliseconds(20000);
                            _instance = new TELTEVANUtils();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 本地支付方式转建行支付方式
        /// </summary>
        /// <param name="localPayType">微信、支付宝、建行支付方式</param>
        /// <returns></returns>
        public Tuple<bool, string, string> TransToTELTEVANPayType(string localPayType)
        {
            // Returns (ok, message, code): 05 maps to 2, 04 to 3 and 09 to 4. Null or empty input
            // and any other code, such as 01, return false with a message and an empty code.
            if (string.IsNullOrEmpty(localPayType))
            {
                return new Tuple<bool, string, string>(false, "本地支付方式不能为空", "");
            }
            var weiXinPayType = "";
            //微信
            if ("05".Equals(localPayType))
            {
                weiXinPayType = "2";
            }
            //支付宝
            else if ("04".Equals(localPayType))
            {
                weiXinPayType = "3";
            }
            //建行
            else if ("09".Equals(localPayType))
            {
                weiXinPayType = "4";
            }
            if (string.IsNullOrEmpty(weiXinPayType))
            {
                return new Tuple<bool, string, string>(false, $"支付方式[{localPayType}] 未匹配到建行对应支付方式", "");
            }
            return new Tuple<bool, string, string>(true, "", weiXinPayType);
        }

        /// <summary>
        /// 建行订单支付
        /// </summary>
        /// <param name="gateway">建行支付连接网关</param>
        /// <param name="secretKey">密钥</param>
        /// <param name="request">支付请求业务参数</param>
        public Tuple<bool, string, PAY100Response> PostPay(string gateway, string secretKey, PAY100Request request)
        {
            // Assigned on both the try path and the catch path, so it is never null at return.
            Tuple<bool, string, PAY100Response> result = null;
            var stopwatch = Stopwatch.StartNew();
            try
            {
                logger.Info("建行支付请求Req:<{0}>", request.ToString());
                var uriString = string.Format("{0}", gateway);
                // ToTELTEVANParam runs while the form is built, so a short or null secret key
                // throws here and lands in the catch. FormUrlEncodedContent URL-encodes each
                // value, including the encrypted parameter.
                var requestContent = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "MERCHANTID",request.MerchantId},
                    { "POSID", request.PosId},
                    { "BRANCHID",request.BranchId},
                    { "teltevanParam",request.ToTELTEVANParam(secretKey)}
                });
                Console.WriteLine("发送报文：" + requestContent);

                // Blocks on the send. EnsureSuccessStatusCode throws HttpRequestException for a
                // non-2xx status, which the catch turns into the failure tuple. The read task is
                // waited on through .Result on the next line.
                var respContent = httpClient.PostAsync(uriString, requestContent).Result.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
                logger.Info("建行支付请求响应Resp:<{0}>", respContent.Result);
                // Success here only means the HTTP call and deserialization worked. The reply's
                // RESULT field is not checked, so callers must inspect Item3.Result.
                result = new Tuple<bool, string, PAY100Response>(true, "", JsonUtils.Deserialize<PAY100Response>(respContent.Result));
            }
            catch (Exception ex)
            {
                logger.Error(ex, "建行聚合支付异常");
                //网络请求异常，返回错误码
                result = new Tuple<bool, string, PAY100Response>(false, "建行聚合支付异常，请检查支付参数", null);
            }
            finally
            {
                // Runs on both paths, so the elapsed time is logged for failed calls too.
                logger.Info("建行聚合支付调用耗时<{0}>毫秒", stopwatch.ElapsedMilliseconds);
            }
            return result;
        }

        /// <summary>
        /// 建行订单查询
        /// </summary>
        /// <param name="gateway">建行支付连接网关</param>
        /// <param name="secretKey">密钥</param>
        /// <param name="request">订单查询业务参数</param>
        public Tuple<bool, string, PAY101Response> PostQuery(string gateway, string secretKey, PAY101Request request)
        {
            Tuple<bool, string, PAY101Response> result = null;
            var stopwatch = Stopwatch.StartNew();
            try
            {
                logger.Info("建行支付查询支付请求Req:<{0}>", request.ToString());
                var uriString = string.Format("{0}", gateway);
                var requestContent = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "MERCHANTID",request.MerchantId},
                    { "POSID", request.PosId},
                    { "BRANCHID", request.BranchId},
                    { "teltevanParam",request.ToTELTEVANParam(secretKey)}
                });
                var respContent = httpClient.PostAsync(uriString, requestContent).Result.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
                logger.Info("建行支付查询支付结果Resp:<{0}>", respContent.Result);
                var resp = JsonUtils.Deserialize<PAY101Response>(respContent.Result);
                // Only a RESULT of "N" counts as failure, with the message made of Result plus
                // ErrMsg; for example, N and "order not found" give "Norder not found". Any other
                // value, including a missing one, counts as success, and the message is ErrMsg,
                // which may be null.
                if ("N".Equals(resp.Result))
                {
                    result = new Tuple<bool, string, PAY101Response>(false, resp.Result + resp.ErrMsg, resp);
                }
                else {
                    result = new Tuple<bool, string, PAY101Response>(true, resp.ErrMsg, resp);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "建行聚合支付交易状态查询异常");
                //网络请求异常，返回错误码
                result = new Tuple<bool, string, PAY101Response>(false, "建行聚合支付交易状态查询异常", null);
            }
            finally
            {
                logger.Info("建行聚合支付交易状态查询调用耗时<{0}>毫秒", stopwatch.ElapsedMilliseconds);
            }
            return result;
        }

        /// <summary>
        /// 关闭订单
        /// </summary>
        /// <param name="gateway"></param>
        /// <param name="secretKey"></param>
        /// <param name="request"></param>
        public Tuple<bool, string, PAY103Response> PostCancel(string gateway, string secretKey, PAY103Request request)
        {
            Tuple<bool, string, PAY103Response> result = null;
            var stopwatch = Stopwatch.StartNew();
            try
            {
                logger.Info("建行取消订单Req:<{0}>", request.ToString());
                var uriString = string.Format("{0}", gateway);
                var requestContent = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "MERCHANTID",request.MerchantId},
                    { "POSID", request.PosId},
                    { "BRANCHID",request.BranchId},
                    { "teltevanParam",request.ToTELTEVANParam(secretKey)}
                });

                var respContent = httpClient.PostAsync(uriString, requestContent).Result.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
                logger.Info("建行取消订单Resp:<{0}>", respContent.Result);
                var resp = JsonUtils.Deserialize<PAY103Response>(respContent.Result);
                // Same rule as PostQuery: only a RESULT of "N" fails.
                if ("N".Equals(resp.Result))
                {
                    result = new Tuple<bool, string, PAY103Response>(false, resp.Result + resp.ErrMsg, resp);
                }
                else
                {
                    result = new Tuple<bool, string, PAY103Response>(true, resp.ErrMsg, resp);
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "建行聚合支付交易状态查询异常");
                //网络请求异常，返回错误码
                result = new Tuple<bool, string, PAY103Response>(false, "建行聚合支付交易状态查询异常", null);
            }
            finally
            {
                logger.Info("建行聚合支付交易状态查询调用耗时<{0}>毫秒", stopwatch.ElapsedMilliseconds);
            }
            return result;
        }

        /// <summary>
        /// 订单撤销
        /// </summary>
        /// <param name="gateway">建行支付连接网关</param>
        /// <param name="secretKey">密钥</param>
        /// <param name="request">订单撤销业务参数</param>
        public Tuple<bool, string, PAY103Response> PostVoid(string gateway, string secretKey, PAY103Request request)
        {
            Tuple<bool, string, PAY103Response> result = null;
            var stopwatch = Stopwatch.StartNew();

            try
            {
                // Builds the same close-request form as PostCancel but logs no request body.
                var uriString = string.Format("{0}", gateway);
                var requestContent = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "MERCHANTID",request.MerchantId},
                    { "POSID", request.PosId},
                    { "BRANCHID",request.BranchId},
                    { "teltevanParam",request.ToTELTEVANParam(secretKey)}
                });
                var respContent = httpClient.PostAsync(uriString, requestContent).Result.EnsureSuccessStatusCode().Content.ReadAsStringAsync();
                logger.Info("Resp:<{0}>", respContent.Result);
                // Unlike PostCancel, this does not check the reply's RESULT: any reply that
                // deserializes returns true.
                result = new Tuple<bool, string, PAY103Response>(true, "", JsonUtils.Deserialize<PAY103Response>(respContent.Result));
            }
            catch (Exception ex)
            {
                logger.Error(ex, "建行聚合支付撤销异常");
                //网络请求异常，返回错误码
                result = new Tuple<bool, string, PAY103Response>(false, "建行聚合支付撤销", null);
            }
            finally
            {
                logger.Info("建行聚合支付撤销调用耗时<{0}>毫秒", stopwatch.ElapsedMilliseconds);
            }

            return result;
        }

        /// <summary>
        /// 退款
        /// </summary>
        /// <param name="rfgateway"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        public static PAY104Response PosPay104(string rfgateway, PAY104Request request)
        {
            var uriString = rfgateway;
            // The XML goes after requestXml= without URL encoding.
            var requestXml = "requestXml=" + request.ToTELTEVANParamXML();
            // Masks the password by replacing the exact element text that ToTELTEVANParamXML
            // writes. A null or empty PASSWORD still matches, as <PASSWORD></PASSWORD>.
            logger.Info("建行退款请求报文" + requestXml.Replace("<PASSWORD>" + request.PASSWORD + "</PASSWORD>", "<PASSWORD>******</PASSWORD>"));

            // Encodes the whole form string as UTF-8 bytes.
            var requestBytes = requestXml == null ? new byte[0] : Encoding.UTF8.GetBytes(requestXml);
            var requestStream = new System.IO.MemoryStream();
            requestStream.Write(requestBytes, 0, requestBytes.Length);
            // Write leaves the position at the end; rewinding lets anything that reads the stream
            // from its current position see the whole body.
            requestStream.Seek(0, System.IO.SeekOrigin.Begin);
            var respBody = RequestUtility.HttpPostTELTEVAN(uriString, null, requestStream, null, null, null, null, 30000, false);
            logger.Info("建行退款响应报文"+ respBody);
            // There is no try/catch here: any exception from HttpPostTELTEVAN, or from parsing in
            // PAY104Response, reaches the caller, unlike the Post methods, which return failure
            // tuples.
            return new PAY104Response(respBody);
          
        }

    }
}
