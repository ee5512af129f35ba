/*
 * Builds and sends signed requests to a market open API whose credentials come from global
 * configuration. GetIxveLioParams turns that configuration into a parameter object, or null when
 * the interface is off or unset. TokenSign hashes the endpoint name, the credentials, a fresh
 * randomseed and the caller's values into an MD5 sign. It leaves the randomseed in a per-thread
 * field so that a following ConvertRequest on the same thread sends the seed that was signed.
 * HttpGet and both HttpPost overloads send the resulting strings and return the response text.
 */
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Bean;
using Google.Protobuf;
using NLog;
using NPoco;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;

namespace PELLABEX.Core.OutsideMarket
{
    /// <summary>
    /// 市场参数配置开放接口
    /// </summary>
    public class IxveLioMarketOpenApiUtils
    {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Each thread has its own copy. TokenSign sets it and ConvertRequest reads and clears it,
        /// so the two calls must run in that order on the same thread for the seeds to match.
        /// </summary>
        [ThreadStatic]
        private static string signedRandomseed;



        /// <summary>
        /// get 请求
        /// </summary>
        /// <param name="url"></param>
        /// <param name="postDataStr"></param>
        /// <returns></returns>
        public static string HttpGet(String url, String postDataStr)
        {
            // The query is appended exactly as given, with no encoding. "?" is added only when
            // postDataStr is non-empty, and a null postDataStr yields url + "?".
            HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url + (postDataStr == "" ? "" : "?") + postDataStr);
            req.Method = "GET";
            req.ContentType = "text/html;charset=UTF-8";

            // GetResponse throws WebException for non-success status codes, so callers see
            // failures as exceptions rather than as an error body.
            Stream myResponseStream = req.GetResponse().GetResponseStream();
            StreamReader myStreamReader = new StreamReader(myResponseStream, Encoding.UTF8);
            string retString = myStreamReader.ReadToEnd();
            myStreamReader.Close();
            myResponseStream.Close();

            return retString;
        }

        /// <summary>
        /// The response text is appended to the caller's builder and nothing is cleared first, so
        /// reusing one builder concatenates several responses.
        /// </summary>
        public static void HttpPost(string url, string json, StringBuilder result)
        {
            // 提交请求
            HttpWebRequest httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "application/json";

            Encoding requestEncoding = Encoding.GetEncoding("UTF-8");
            // The timeout is in milliseconds, so this is 60 seconds.
            httpWebRequest.Timeout = 1000 * 60;
            byte[] postData = requestEncoding.GetBytes(json);
            logger.Info("请求参数=======>" + json);

            using (Stream requestStream = httpWebRequest.GetRequestStream())
            {
                requestStream.Write(postData, 0, postData.Length);
            }
            // 接收响应
            using (Stream responseStream = (httpWebRequest.GetResponse() as HttpWebResponse).GetResponseStream())
            {
                StreamReader sreader = new StreamReader(responseStream, System.Text.Encoding.GetEncoding("UTF-8"));
                result.Append(sreader.ReadToEnd());
            }
        }


        /// <summary>
        /// post 请求
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="postDataStr"></param>
        /// <returns></returns>
        public static string HttpPost(string Url, string postDataStr)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            request.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            // ContentLength counts characters, and it matches the body only because the ASCII
            // writer emits one byte per character. Callers must pass an already encoded string, as
            // ConvertRequest produces.
            request.ContentLength = postDataStr.Length;
            StreamWriter writer = new StreamWriter(request.GetRequestStream(), Encoding.ASCII);
            writer.Write(postDataStr);
            writer.Flush();
            writer.Close();

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            // CharacterSet holds the charset from the content type.
            string encoding = response.CharacterSet;
            if (encoding == null || encoding.Length < 1)
            {
                encoding = "UTF-8"; //默认编码  
            }

            StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(encoding));
            string retString = reader.ReadToEnd();
            reader.Close();
            response.Close();
            return retString;
        }



        /// <summary>
        /// 请求转换
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static string ConvertRequest(Dictionary<string, string> parameters,string tokenStr)
        {
            MarketIxveLioParameter ixveLioParams = GetIxveLioParams();
            if (ixveLioParams!=null)
            {
                // These keys are added to the caller's dictionary, so calling this twice with the
                // same dictionary throws on the duplicate key. The randomseed sent here is the one
                // signed by the last TokenSign call on this thread, or a fresh clock read otherwise.
                parameters.Add("appId", ixveLioParams.Appid);
                parameters.Add("randomseed", signedRandomseed ?? GetTimestamp());
                // Clearing makes each signed seed usable once. Another ConvertRequest without a
                // new TokenSign falls back to a fresh timestamp.
                signedRandomseed = null;
            }
            else
            {
                logger.Info("远山市场设置的参数值为null");
            }


            // Pairs follow the dictionary's enumeration order, which puts the caller's keys before
            // the appId and randomseed added above.
            Dictionary<string, string>.KeyCollection keyColl = parameters.Keys;
            StringBuilder sb = new StringBuilder();
            foreach (string key in keyColl)
            {
                // Values are URL encoded so that '&', '=' or non-ASCII text inside a value
                // keeps the string intact.
                sb.Append(key + "=" + HttpUtility.UrlEncode(parameters[key]) + "&");
            }
            // Every pair already ends in "&", so the token closes the string with no trailing
            // separator. The token itself is not URL encoded.
            sb.Append("Token=" + tokenStr);
            return sb.ToString();
        }

        /// <summary>
        /// token签名
        /// </summary>
        /// <param name="name">请求Api地址，例如StoreSync/SellSync</param>
        /// <param name="parameter">参数</param>
        /// <param name="paraStr">参数部分为{"siteNo":{"accountcode":"admin"}}</param>
        /// <returns></returns>
        public static string TokenSign(string name, Dictionary<string, string> parameter, string paraStr = null)
        {
            // Insertion order matters here because the sign concatenates values in enumeration
            // order: appId, appKey and randomseed first, then the caller's entries.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            MarketIxveLioParameter ixveLioParams = GetIxveLioParams();
            
            if (ixveLioParams != null)
            {
                dic.Add("appId", ixveLioParams.Appid);
                dic.Add("appKey", ixveLioParams.Key);
                signedRandomseed = GetTimestamp();
                dic.Add("randomseed", signedRandomseed);
            }
            else
            {
                logger.Info("远山市场设置的参数值为null");
            }
            if (parameter != null)
            {
                foreach (string key in parameter.Keys)//循环遍历字典
                {
                    // A caller key named appId, appKey or randomseed collides with the credential
                    // entries and throws. A repeated key cannot occur within the caller's own
                    // dictionary.
                    dic.Add(key, parameter[key]);
                }
            }
            Dictionary<string, string>.KeyCollection keyColl = dic.Keys;
            StringBuilder param = new StringBuilder();
            param.Append(name + "?");
            foreach (string key in keyColl)
            {
                // Only values are concatenated, with no keys or separators. For example, name
                // "StoreSync/SellSync" with values "a1", "K" and "123" hashes
                // "storesync/sellsync?a1k123" after lowercasing.
                param.Append(dic[key]);
            }
            if (paraStr != null)
            {
                param.Append(paraStr);
            }
            string s = param.ToString().ToLower();//小写
            string sign = Md5(s);
            logger.Info("签名结果=======>" + sign);
            return sign;
        }

        /// <summary>
        /// 支付签名
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static string TokenPaySign(Dictionary<string, object> parameters)
        {
            Dictionary<string, object>.KeyCollection keyColl = parameters.Keys;
            StringBuilder sb = new StringBuilder();
            foreach (string key in keyColl)
            {
                // Values go through object-to-string conversion, so a null value contributes an
                // empty string after "=".
                sb.Append(key + "=" + parameters[key] + "&");
            }
            MarketIxveLioParameter ixveLioParams = GetIxveLioParams();
            // Without configuration the pay key stays empty, and the hash is still computed over
            // "key=&timestamp=...".
            string payKey = "";
            if (ixveLioParams != null)
            {
                payKey = ixveLioParams.PayKey;
            }
            else
            {
                logger.Info("远山市场设置的参数值为null");
            }

            sb.Append("key=" + payKey);
            // This timestamp is read separately from any randomseed. It is a new clock read on
            // every call.
            sb.Append("&timestamp=" + GetTimestamp());
            string s = sb.ToString().ToLower();//小写

            string sign = Md5(s);
            logger.Info("签名结果=======>" + sign);
            return sign;
        }


        /// <summary>
        /// MD5签名
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string Md5(string s)
        {
            char[] hexDigits = { '0', '1', '2', '3', '4', '5',
              '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F' };
            MD5CryptoServiceProvider mdTemp = new MD5CryptoServiceProvider();

            byte[] btS = Encoding.UTF8.GetBytes(s);
            byte[] btResult = mdTemp.ComputeHash(btS);
            int j = btResult.Length;
            char[] str = new char[j * 2];
            int k = 0;
            for (int i = 0; i < j; i++)
            {
                byte byte0 = btResult[i];
                // Each byte becomes two hex characters, high nibble first; for example, 0x3C gives
                // "3C". A 16-byte MD5 hash therefore becomes 32 characters.
                str[k++] = hexDigits[byte0 >> 4 & 0xf];
                str[k++] = hexDigits[byte0 & 0xf];
            }
            // The digit table is already uppercase, so ToUpper does not change the result.
            return new string(str).ToUpper();
        }


        /// <summary>
        /// 生成时间戳
        /// </summary>
        /// <returns></returns>
        public static string GetTimestamp()
        {
            // Ticks from UtcNow give whole seconds since DateTime.MinValue, not since the Unix
            // epoch. The cast to long drops the fractional second.
            TimeSpan ts = new TimeSpan(DateTime.UtcNow.Ticks);
            return Convert.ToString((long)ts.TotalSeconds);
        }

        /// <summary>
        /// 获取市场参数
        /// </summary>
        /// <returns></returns>
        public static MarketIxveLioParameter GetIxveLioParams()
        {
            // Configuration is read and deserialized on every call, with no caching.
            MarketIxveLioParameter ixveLioParams = null;
            //是否启用市场开放参数
            if (Global.Instance.GlobalConfigBoolValue("markerInterfaceEnable"))
            {
                //市场开放接口参数
                int marketInterfaceType = Global.Instance.GlobalConfigIntValue("marketInterfaceType");
                string marketInterfaceParameter = Global.Instance.GlobalConfigStringValue("markerInterfaceParameter");

                // Parameters are returned only when the enable flag is true, the type equals
                // CREATION, and the JSON text is non-empty and deserializes to a non-null object.
                // Every other case returns null.
                if (marketInterfaceType == (int)MarketInterfaceType.CREATION && !string.IsNullOrEmpty(marketInterfaceParameter))
                {
                    MarketIxveLioParameter parameter = JsonUtils.Deserialize<MarketIxveLioParameter>(marketInterfaceParameter);

                    //验证参数
                    if (parameter != null)
                    {
                        ixveLioParams = parameter;
                    }

                }
            }
            return ixveLioParams;
        }

    }
}
