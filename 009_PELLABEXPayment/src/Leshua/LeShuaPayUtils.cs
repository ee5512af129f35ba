/*
 * Sends a parameter map to a URL, parses the XML reply into a LeShuaPaymentResult and maps status
 * codes to labels. RequestPayment flattens the children of each leshua element into one
 * name-to-text map, then fills the result through a JSON round trip.
 */
using PELLABEX.Payment.Leshua.Result;
using PELLABEX.Payment.Utils;
using System;
using System.Collections.Generic;
using System.Xml;
using NLog;
namespace PELLABEX.Payment.Leshua
{
    public class LeShuaPayUtils
    {

        private static Logger logger = LogManager.GetCurrentClassLogger();
 

        public static LeShuaPaymentResult RequestPayment(String url, Dictionary<String,String> values)
        {
            String str = HttpWebUtils.SendHttpRequest(url, values);
            XmlDocument doc = new XmlDocument();
            // Stops the parser from resolving external DTDs or entities referenced by the
            // response.
            doc.XmlResolver = null;
            doc.LoadXml(str);
            XmlNodeList nodeList = doc.GetElementsByTagName("leshua");
            Dictionary<String, String> dic = new Dictionary<String, String>();
            foreach (XmlNode node in nodeList)
            {
                XmlNodeList nodeInforList = node.ChildNodes;
                foreach (XmlNode nodeItem in nodeInforList)
                {
                    // Dictionary.Add throws on a repeated element name, including a name repeated
                    // across several leshua elements.
                    dic.Add(nodeItem.Name, nodeItem.InnerText);
                }
            }
            // Serializing and then deserializing turns the element names into JSON keys, which the
            // deserializer matches to result properties.
            String hjson = PELLABEX.Payment.Utils.JsonUtils.Serialize(dic);
            return  PELLABEX.Payment.Utils.JsonUtils.Deserialize<LeShuaPaymentResult>(hjson);
        }

        
         

        public static String ExchangeStatus(String status){
            String ret = String.Empty;

            // Each listed code gets a fixed label; any other value, including null, is returned
            // unchanged.
            switch (status)
            {
                case "0":
                    ret = "支付中";
            break;
                case "2":
                    ret = "支付成功";
            break;
                case "6":
                    ret = "订单关闭";
            break;
                case "8":
                    ret = "支付失败";
            break;
                case "10":
                    ret = "退款中";
            break;
                case "11":
                    ret = "退款成功";
            break;
                case "12":
                    ret = "退款失败";
            break;
                default:
                    ret = status;
            break;
            }
            return ret;
        }
 
        
    }
    }
