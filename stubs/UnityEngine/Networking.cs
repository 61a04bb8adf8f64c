// Stand-in for UnityEngine.Networking and the WWWForm it posts: a request really goes out over
// HTTP; a host that can't be reached gives isNetworkError and the error text. The coroutine that
// waits on it resumes once the answer (or the failure) is in, within the timeout.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>Form fields, sent url-encoded.</summary>
    public class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value)); }

        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
    }
}

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        public byte[] data { get; internal set; } = new byte[0];

        public string text { get { return System.Text.Encoding.UTF8.GetString(data); } }
    }

    public class DownloadHandlerBuffer : DownloadHandler { }

    public class DownloadHandlerTexture : DownloadHandler
    {
        public DownloadHandlerTexture(bool readable) { }

        /// <summary>
        /// In Unity this texture is decoded from the downloaded bytes; this stub ignores the data
        /// and returns a new empty 0 by 0 texture on every read.
        /// </summary>
        public Texture2D texture { get { return new Texture2D(0, 0); } }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal Task task;

        public override bool isDone { get { return task.IsCompleted; } }

        internal override void Settle() { task.Wait(UnityWebRequest.Timeout + TimeSpan.FromSeconds(1)); }
    }

    public class UnityWebRequest : IDisposable
    {
        /// <summary>
        /// Every request here is cut off after five seconds, while Unity's UnityWebRequest has no
        /// timeout by default and can wait indefinitely.
        /// </summary>
        internal static readonly TimeSpan Timeout = TimeSpan.FromSeconds(5);
        static readonly HttpClient client = new HttpClient { Timeout = Timeout };

        readonly HttpRequestMessage request;

        public string url { get; private set; }
        public string method { get; private set; }
        public DownloadHandler downloadHandler { get; set; }
        public long responseCode { get; private set; }
        public string error { get; private set; }
        public bool isNetworkError { get; private set; }
        public bool isHttpError { get { return responseCode >= 400; } }

        public UnityWebRequest(string url) : this(url, "GET") { }

        public UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
            request = new HttpRequestMessage(new HttpMethod(method), (Uri)null);
        }

        public static UnityWebRequest Get(string url)
        {
            return new UnityWebRequest(url) { downloadHandler = new DownloadHandlerBuffer() };
        }

        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            var www = new UnityWebRequest(uri, "POST") { downloadHandler = new DownloadHandlerBuffer() };
            www.request.Content = new FormUrlEncodedContent(formData.fields);
            return www;
        }

        public void SetRequestHeader(string name, string value)
        {
            if (value != null) request.Headers.TryAddWithoutValidation(name, value);
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            return new UnityWebRequestAsyncOperation { task = Send() };
        }

        async Task Send()
        {
            try
            {
                request.RequestUri = new Uri(url);
                using (var response = await client.SendAsync(request).ConfigureAwait(false))
                {
                    responseCode = (long)response.StatusCode;
                    if (downloadHandler != null) downloadHandler.data = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    if (isHttpError) error = "HTTP/1.1 " + responseCode + " " + response.ReasonPhrase;
                }
            }
            catch (Exception e)
            {
                isNetworkError = true;
                error = e.InnerException?.Message ?? e.Message;
            }
        }

        public void Dispose() { request.Dispose(); }
    }
}
