// Stand-in for UnityEngine.WWW: real reads of file paths, file:// and http(s):// URLs on a worker thread.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using UnityEngine.Networking;

// The transfer lies in UnityEngine.Networking, the namespace that App.cs names in a using.
namespace UnityEngine.Networking
{
    // One transfer; the game polls isDone, both from the frame loop and in busy-wait loops, so it ends on its own thread.
    sealed class WebTransfer
    {
        static readonly HttpClient s_Client = new HttpClient();
        readonly Task m_Task;

        public byte[] bytes = new byte[0];
        public string error;
        public long responseCode;

        public WebTransfer(string url) { m_Task = Task.Run(() => Fetch(url)); }

        public bool isDone { get { return m_Task.IsCompleted; } }

        void Fetch(string url)
        {
            try
            {
                if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                {
                    using (HttpResponseMessage response = s_Client.GetAsync(url).GetAwaiter().GetResult())
                    {
                        responseCode = (long)response.StatusCode;
                        bytes = response.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
                        if (!response.IsSuccessStatusCode) error = responseCode + " " + response.ReasonPhrase;
                    }
                    return;
                }
                string path = url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? new Uri(url).LocalPath : url;
                bytes = File.ReadAllBytes(path);
                responseCode = 200;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is HttpRequestException || e is UriFormatException)
            {
                error = e is FileNotFoundException || e is DirectoryNotFoundException ? "Cannot connect to destination host" : e.Message;
            }
        }
    }
}

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly WebTransfer m_Transfer;

        public WWW(string url)
        {
            this.url = url;
            m_Transfer = new WebTransfer(url);
        }

        public string url { get; }
        public bool isDone { get { return m_Transfer.isDone; } }
        public override bool keepWaiting { get { return !isDone; } }
        public string error { get { return isDone ? m_Transfer.error : null; } }
        public byte[] bytes { get { return isDone ? m_Transfer.bytes : new byte[0]; } }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }

        public static string UnEscapeURL(string s) { return Uri.UnescapeDataString(s.Replace('+', ' ')); }

        /// <summary>
        /// Does nothing here, and the worker task keeps running until the read ends; Unity's
        /// Dispose aborts the download and releases it.
        /// </summary>
        public void Dispose() { }
    }
}
