/*
 * Sends one synchronous form POST through HttpWebRequest and returns the whole reply body as a
 * string. Request options are set first, then ContentLength is fixed from the stream and the body
 * is copied in, and only after that is the response read. A non-success HTTP status or a timeout
 * comes out of GetRequestStream or GetResponse as a WebException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace PELLABEX.Payment.Utils
{
    public static class RequestUtility
    {
        /// <summary>
        /// Posts the stream as a form body and returns the reply read with encoding (UTF-8 when
        /// null). cer is sent as client certificate; checkValidationResult accepts the server
        /// certificate without checking it. Sending files is not supported.
        /// </summary>
        public static string HttpPostTELTEVAN(string url, CookieContainer cookieContainer, Stream postStream, Dictionary<string, string> fileDictionary,
            string refererUrl, Encoding encoding, X509Certificate2 cer, int timeOut, bool checkValidationResult)
        {
            // A non-empty file dictionary is refused before any request is made; a null or empty
            // one goes on.
            if (fileDictionary != null && fileDictionary.Count > 0)
            {
                throw new NotSupportedException("file upload");
            }
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            // The timeout is in milliseconds and applies to both GetRequestStream and GetResponse.
            request.Timeout = timeOut;
            request.ContentType = "application/x-www-form-urlencoded";
            if (cookieContainer != null)
            {
                request.CookieContainer = cookieContainer;
            }
            if (!string.IsNullOrEmpty(refererUrl))
            {
                request.Referer = refererUrl;
            }
            if (cer != null)
            {
                request.ClientCertificates.Add(cer);
            }
            if (checkValidationResult)
            {
                request.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => true;
            }
            // Length must be set before GetRequestStream and needs a seekable stream. For example,
            // a 12-byte MemoryStream sends Content-Length 12, and null sends an empty body.
            request.ContentLength = postStream == null ? 0 : postStream.Length;
            using (Stream requestStream = request.GetRequestStream())
            {
                if (postStream != null)
                {
                    // Rewinds so that a stream the caller has just written to is sent from its
                    // start. The caller's stream is closed afterwards and cannot be used again.
                    postStream.Position = 0;
                    postStream.CopyTo(requestStream);
                    postStream.Close();
                }
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding ?? Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
