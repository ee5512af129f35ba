/*
 * Builds a signature by joining sorted, filtered parameters with a secret key and MD5-hashing the
 * resulting string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELLABEX.Payment.Utils;
namespace PELLABEX.Payment.Leshua
{
    public class LeShuaSign
    {
        public static String GetParamSrc(Dictionary<String,String> paramsMap,String key)
        {

            var vDic = from objDic in paramsMap orderby objDic.Key ascending select objDic;
            StringBuilder chSrc = new StringBuilder();
            foreach (KeyValuePair<string, string> item in vDic)
            {
                // Empty values and the leshua, resp_code and sign keys are left out of the signed
                // text.
                if (!String.IsNullOrEmpty(item.Value) && !item.Key.Equals("leshua") && !item.Key.Equals("resp_code") && !item.Key.Equals("sign"))
                {
                    String name = item.Key;
                    String value = item.Value;
                    chSrc.Append(name + "=" + value + "&");
                }  
            }
            // Drops the trailing ampersand, so {b=2, a=1, sign=x} with key K signs
            // "a=1&b=2&key=K". If nothing passes the filter, Substring gets -1 and throws.
            String chSrcString = chSrc.ToString().Substring(0,chSrc.ToString().Length-1).ToString()+"&key="+key;

            return Md5Utils.MD5Encrypt32(chSrcString);
        }

    }
}
