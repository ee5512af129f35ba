/*
 * Signs API parameters, checks received signatures and hex-wraps AES payloads. NewParameters seeds
 * a sorted list with the current Unix timestamp and open_id. Sign adds open_key to a copy, joins
 * the pairs as key=value with "&", hashes the result with SHA1, lowercases it and hashes it again
 * with MD5. VerifySign rebuilds the same string from a received dictionary without its "sign"
 * entry and compares the two. DataEncrypt and DataDecode wrap AesParser with uppercase hex text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELLABEX.Payment.Utils;

namespace PELLABEX.Payment.Baifutong
{
    public class BaifutongUtils
    {
        
        /// <summary>
        /// Signs a fixed set of sample parameters and writes the result to the console; because the
        /// timestamp is fixed, the output is the same on every run.
        /// </summary>
        public static void TestSign()
        {
            //商户开放平台用户标识
            string openId="YOUR_OPEN_ID";
            //商户开放平台用户密钥
            string openKey = "YOUR_OPEN_KEY";

            SortedList<string, string> parameters=new SortedList<string, string>();

            parameters.Add("open_id", openId);
            parameters.Add("timestamp", "1497957842");
            parameters.Add("data", "3304A5EC2CDEB4D12ED3338B5C01BF6B");

            Console.WriteLine(BaifutongUtils.Sign(parameters, openKey));

        }
        /// <summary>
        /// 加入open_id及timestamp参数
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        public static SortedList<string, string> NewParameters(string openId)
        {
            // The private overload adds the timestamp first; SortedList.Add throws on a duplicate
            // key, so callers must not add "timestamp" or "open_id" to the result again.
            SortedList<string, string> parameters = NewParameters();
            parameters.Add("open_id", openId);
            return parameters;
        }
        /// <summary>
        /// 添加timestamp参数
        /// </summary>
        /// <returns></returns>
        private static SortedList<string, string> NewParameters()
        {
            SortedList<string, string> parameters = new SortedList<string, string>();
            parameters.Add("timestamp", GetTimestamp4Unix());
            return parameters;
        }
        /// <summary>
        /// 得到时间戳(Unix时间戳)
        /// </summary>
        /// <returns></returns>
        private static string GetTimestamp4Unix()
        {
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0);
            // The cast drops fractional seconds, so 1497957842.7 seconds becomes "1497957842".
            return Convert.ToString((long)ts.TotalSeconds);
        }
        #region data加解密
        /// <summary>
        /// 数据AES加密
        /// </summary>
        /// <param name="data"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string DataEncrypt(string data, string key)
        {
            return ByteToHexStr(AesParser.AesEncrypt(data, key));
        }

        public static string ByteToHexStr(byte[] bytes)
        {
            StringBuilder returnStr = new StringBuilder();

            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    // "X2" gives two uppercase hex digits per byte, so 10 becomes "0A" and the
                    // text is twice as long as the array; a null array yields "".
                    returnStr.Append(bytes[i].ToString("X2"));
                }
            }
            return returnStr.ToString();
        }
        /// <summary>
        /// 数据AES解密
        /// </summary>
        /// <param name="data"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string DataDecode(string data, string key)
        {
            return AesParser.AesDecrypt(HexStrTobyte(data), key);
        }

        private static byte[] HexStrTobyte(string hexString)
        {
            hexString = hexString.Replace(" ", "");
            // Odd-length input gets a trailing space, so the last pair is trimmed to one digit;
            // "ABC" gives 0xAB then 0x0C.
            if ((hexString.Length % 2) != 0)
            {
                hexString = hexString + " ";
            }
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                // Convert.ToByte throws FormatException if the text has characters that are not
                // hex digits.
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2).Trim(), 16);
            }
            return returnBytes;
        }
        #endregion
        /// <summary>
        /// 对API参数用SHA1签名，再对结果转小写后整体做MD5签名。
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public static string Sign(SortedList<string, string> parameters,string openKey)
        {
            if (parameters == null)
            {
                // A null list gives an empty signature instead of an exception.
                return "";
            }
            parameters = ObjectUtils.Copy(parameters);//通过复制参数对象，避免修改原有参数而导致服务端签名验证失败。
            // This is added to the copy only; Add throws if the caller already supplied
            // "open_key".
            parameters.Add("open_key", openKey);
            IList<string> parms = new List<string>();
            // SortedList keeps keys in ordinal order, so the joined string is the same for the
            // same parameters, e.g. "data=..&open_id=..&open_key=..&timestamp=..".
            foreach (var item in parameters.Keys)
            {
                parms.Add(string.Format("{0}={1}", item, parameters[item]));
            }
            // The SHA1 output is lowercased before MD5, so VerifySign must repeat exactly this
            // chain to reach the same value.
            return Md5Utils.MD5Encrypt32(Sha1Utils.Encrypt(string.Join("&", parms)).ToLower());
        }

        public static bool VerifySign(Dictionary<string, string> param,string openKey)
        {
            if (param == null)
                return false;
            string sign = null;
            if (param.ContainsKey("sign"))
            {
                sign = param["sign"];
            }
            else
            {
                // A payload without a "sign" entry is rejected without hashing anything.
                return false;
            }
            // Copying into a SortedList puts the keys in the same order Sign uses, whatever order
            // the dictionary enumerates in.
            SortedList<string, string> parameters = new SortedList<string, string>();
            foreach (var item in param)
            {
                // The signature covers every field except itself; the key match is case-sensitive,
                // so "Sign" would be hashed as data.
                if (!"sign".Equals(item.Key))
                {
                    parameters.Add(item.Key, item.Value);
                }
            }
            parameters.Add("open_key", openKey);
            IList<string> parms = new List<string>();
            foreach (var item in parameters.Keys)
            {
                parms.Add(string.Format("{0}={1}", item, parameters[item]));
            }
            var localSign = Md5Utils.MD5Encrypt32(Sha1Utils.Encrypt(string.Join("&", parms)).ToLower());
            // The comparison is exact and case-sensitive, so the received value must use the same
            // letter case that MD5Encrypt32 produces.
            return sign.Equals(localSign);
        }
    }
}
