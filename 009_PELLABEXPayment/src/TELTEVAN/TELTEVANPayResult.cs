/*
 * Wraps an XML reply whose fields sit under a TX root. The constructor parses the text once and
 * reads RETURN_CODE, then reads RETURN_MSG only on failure. GetXmlValue reads one child of TX, and
 * GetXmlValues collects all children whose names start with a prefix. Subclasses such as
 * PAY104Response build on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace PELLABEX.Payment.TELTEVAN
{
    public class TELTEVANPayResult
    {
        protected XDocument _resultXml;

        /// <summary>
        /// 返回码
        /// </summary>
        public string RETURN_CODE { get; set; }
        /// <summary>
        /// 返回信息
        /// </summary>
        public string RETURN_MSG { get; set; }

        public TELTEVANPayResult(string resultXml)
        {
            // Throws XmlException on malformed text and ArgumentNullException on null, so no
            // object is built for an unreadable reply.
            _resultXml = XDocument.Parse(resultXml);
            RETURN_CODE = GetXmlValue("RETURN_CODE");
            if (!IsReturnCodeSuccess())
            {
                RETURN_MSG = GetXmlValue("RETURN_MSG");
            }
        }

        public String GetXmlValue(string nodeName)
        {
            // Returns null when the TX root or the child is missing. When a child name repeats,
            // Element returns the first one.
            if (_resultXml == null || _resultXml.Element("TX") == null || _resultXml.Element("TX").Element(nodeName) == null)
            {
                return null;
            }
            return _resultXml.Element("TX").Element(nodeName).Value;
        }

        /// <summary>
        /// 获取CCBParam xml数据中TX中以pfx开头 如page01/3/5等开头的节点数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public IList<T> GetXmlValues<T>(string nodeName)
        {
            //<paylist_cnt>2</paylist_cnt>
            //<page01>
            //<ACCDATE>20190518</ACCDATE>
            //<ORDER>1115981291132612611</ORDER>
            //</page01>
            //<page02>
            //<ACCDATE>20190518</ACCDATE>
            //<ORDER>1115981291132612611</ORDER>
            //</page02>
            List<T> data = new List<T>();
            try
            {
                if (_resultXml != null)
                {
                    var txElement = _resultXml.Element("TX");
                    if (txElement != null)
                    {
                        // Matches on a prefix of the local name; for "page" on the sample above
                        // this yields page01 and page02. When T is XElement the elements
                        // themselves are returned, and any other T gets each Value string. A T
                        // that a string can't be cast to throws InvalidCastException, and the
                        // catch then returns null instead of a list.
                        data = txElement
                        .Elements()
                        .Where(z => z.Name.LocalName.ToString().StartsWith(nodeName))
                        .Select(x => typeof(T) == typeof(XElement) ? (object)x : x.Value)
                        .Cast<T>()
                        .ToList();
                    }
                }
            }
            catch (Exception)
            {
                data = null;
            }

            return data;
        }

        /// <summary>
        /// 判断订单请求是否成功
        /// </summary>
        public bool IsReturnCodeSuccess()
        {
            return RETURN_CODE == "000000";
        }
    }
}
