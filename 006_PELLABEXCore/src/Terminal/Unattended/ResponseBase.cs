/*
 * Generic reply envelope: a result code, HTTP status, two message texts and the typed payload in
 * data.
 */
using System.Net;

namespace PELLABEX.Core.Terminal.Unattended
{
    public class ResponseBase<T> where T : class
    {
        public string msg { get; set; }
        public string message { get; set; }
        public TokenResponseCode code { get; set; }
        public HttpStatusCode status { get; set; }
        public T data { get; set; }
    }
}
