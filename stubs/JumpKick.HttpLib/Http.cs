// Stand-in for the JumpKick HttpLib library (not served by the package registry): a fluent GET
// request that HttpWebRequest sends in the background, handing the body or a file to callbacks.
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace JumpKick.HttpLib
{
    public static class Http
    {
        public static Request Get(string url)
        {
            return new Request(url);
        }
    }

    /// <summary>A request that is built up with callbacks and sent by Go.</summary>
    public class Request
    {
        private readonly string url;
        private Action<string> onSuccess;
        private Action<WebException> onFail;
        private string downloadPath;
        private Action<long, long?> onProgress;
        private Action<WebHeaderCollection> onDownloaded;

        internal Request(string url)
        {
            this.url = url;
        }

        /// <summary>Called with the response body when the server answers with a success status.</summary>
        public Request OnSuccess(Action<string> action)
        {
            onSuccess = action;
            return this;
        }

        /// <summary>Called when the request fails: no connection, a timeout or an error status.</summary>
        public Request OnFail(Action<WebException> action)
        {
            onFail = action;
            return this;
        }

        /// <summary>Saves the response body to a file, reporting bytes copied against the length the server gave, if any.</summary>
        public Request DownloadTo(string filename, Action<long, long?> onProgressChanged, Action<WebHeaderCollection> onSuccess)
        {
            downloadPath = filename;
            onProgress = onProgressChanged;
            onDownloaded = onSuccess;
            return this;
        }

        /// <summary>Sends the request on a background thread; the callbacks run there.</summary>
        public void Go()
        {
            Task.Run(() => Send());
        }

        private void Send()
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var body = response.GetResponseStream())
                {
                    if (downloadPath == null)
                    {
                        using (var reader = new StreamReader(body))
                        {
                            var text = reader.ReadToEnd();
                            onSuccess?.Invoke(text);
                        }
                        return;
                    }
                    long? total = response.ContentLength >= 0 ? response.ContentLength : (long?)null;
                    long copied = 0;
                    var buffer = new byte[8192];
                    using (var file = File.Create(downloadPath))
                    {
                        int read;
                        while ((read = body.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            file.Write(buffer, 0, read);
                            copied += read;
                            onProgress?.Invoke(copied, total);
                        }
                    }
                    onDownloaded?.Invoke(response.Headers);
                }
            }
            catch (WebException ex)
            {
                onFail?.Invoke(ex);
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is UriFormatException || ex is NotSupportedException)
            {
                onFail?.Invoke(new WebException(ex.Message, ex, WebExceptionStatus.UnknownError, null));
            }
        }
    }
}
