// Stand-in for BestHTTP's HTTPRequest: a real HTTP request through System.Net.Http, answered on the frame loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BestHTTP
{
    public class HTTPRequest : IDisposable
    {
        internal static readonly HttpRequestOptionsKey<TimeSpan> ConnectTimeoutKey = new HttpRequestOptionsKey<TimeSpan>("ConnectTimeout");

        readonly HTTPMethods m_Method;
        readonly Dictionary<string, List<string>> m_Headers = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        CancellationTokenSource m_Abort;
        volatile bool m_AbortRequested;
        volatile bool m_Done;
        HTTPRequestStates m_FinalState;
        int m_Downloaded;

        public HTTPRequest(Uri uri, OnRequestFinishedDelegate callback) : this(uri, HTTPMethods.Get, callback) { }

        public HTTPRequest(Uri uri, HTTPMethods methodType, OnRequestFinishedDelegate callback)
        {
            Uri = uri;
            m_Method = methodType;
            Callback = callback;
        }

        public Uri Uri { get; private set; }

        public OnRequestFinishedDelegate Callback { get; set; }

        public byte[] RawData { get; set; }

        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(60);

        public TimeSpan ConnectTimeout { get; set; } = TimeSpan.FromSeconds(20);

        /// <summary>
        /// IsCookiesEnabled, DisableCache and DisableRetry are kept but not acted on in this stub.
        /// No cookie is stored or sent, nothing is cached, and a failed request is never retried,
        /// where the library does each of these.
        /// </summary>
        public bool IsCookiesEnabled { get; set; } = true;

        public bool DisableCache { get; set; }

        public bool DisableRetry { get; set; }

        public int Priority { get; set; }

        public bool UseStreaming { get; set; }

        public int StreamFragmentSize { get; set; } = 4 * 1024;

        public object Tag { get; set; }

        public HTTPRequestStates State { get; internal set; }

        public HTTPResponse Response { get; private set; }

        public Exception Exception { get; private set; }

        public int Downloaded { get { return Volatile.Read(ref m_Downloaded); } }

        internal bool IsDone { get { return m_Done; } }

        public void AddHeader(string name, string value)
        {
            List<string> values;
            if (!m_Headers.TryGetValue(name, out values)) m_Headers[name] = values = new List<string>();
            values.Add(value);
        }

        public void SetHeader(string name, string value)
        {
            m_Headers[name] = new List<string> { value };
        }

        public void SetRangeHeader(int firstBytePos)
        {
            SetHeader("Range", "bytes=" + firstBytePos + "-");
        }

        public HTTPRequest Send()
        {
            HTTPManager.SendRequest(this);
            return this;
        }

        public void Abort()
        {
            if (State >= HTTPRequestStates.Finished || m_Done) return;
            m_AbortRequested = true;
            if (State == HTTPRequestStates.Queued) HTTPManager.AbortQueued(this);
            else if (m_Abort != null) m_Abort.Cancel();
        }

        public void Clear()
        {
            m_Headers.Clear();
            RawData = null;
        }

        public void Dispose()
        {
            RawData = null;
            if (Response != null) Response.Dispose();
        }

        internal void FinishWithoutSending(HTTPRequestStates state)
        {
            m_FinalState = state;
            m_Done = true;
        }

        // Runs on the frame loop: a streamed batch of fragments (final false) or the end of the request.
        internal void Deliver(bool final)
        {
            if (final)
            {
                State = m_FinalState;
                if (UseStreaming && Response != null && State == HTTPRequestStates.Finished) Response.IsStreamingFinished = true;
            }
            else
            {
                State = HTTPRequestStates.Processing;
            }
            OnRequestFinishedDelegate callback = Callback;
            if (callback == null) return;
            try
            {
                callback(this, Response);
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
            }
        }

        internal bool HasNewFragments { get { return UseStreaming && Response != null && Response.HasFragments; } }

        internal void Start(HttpClient client)
        {
            State = HTTPRequestStates.Processing;
            m_Abort = new CancellationTokenSource();
            Task.Run(() => Run(client));
        }

        async Task Run(HttpClient client)
        {
            using (var timeout = new CancellationTokenSource(Timeout))
            using (var cancel = CancellationTokenSource.CreateLinkedTokenSource(timeout.Token, m_Abort.Token))
            {
                try
                {
                    var message = new HttpRequestMessage(new HttpMethod(m_Method.ToString().ToUpperInvariant()), Uri);
                    message.Options.Set(ConnectTimeoutKey, ConnectTimeout);
                    if (RawData != null) message.Content = new ByteArrayContent(RawData);
                    foreach (KeyValuePair<string, List<string>> header in m_Headers)
                    {
                        if (message.Headers.TryAddWithoutValidation(header.Key, header.Value)) continue;
                        if (message.Content == null) message.Content = new ByteArrayContent(new byte[0]);
                        message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                    using (HttpResponseMessage answer = await client.SendAsync(message, HttpCompletionOption.ResponseHeadersRead, cancel.Token))
                    {
                        var response = new HTTPResponse { StatusCode = (int)answer.StatusCode, Message = answer.ReasonPhrase };
                        foreach (var header in answer.Headers) response.AddHeader(header.Key, header.Value);
                        foreach (var header in answer.Content.Headers) response.AddHeader(header.Key, header.Value);
                        Response = response;
                        using (Stream body = await answer.Content.ReadAsStreamAsync(cancel.Token))
                        {
                            if (UseStreaming) await ReadFragments(body, response, cancel.Token);
                            else response.Data = Decode(await ReadAll(body, cancel.Token), response.GetFirstHeaderValue("content-encoding"));
                        }
                    }
                    m_FinalState = HTTPRequestStates.Finished;
                }
                catch (Exception e)
                {
                    Response = null;
                    if (m_AbortRequested) m_FinalState = HTTPRequestStates.Aborted;
                    else if (timeout.IsCancellationRequested) m_FinalState = HTTPRequestStates.TimedOut;
                    else if (IsConnectTimeout(e)) m_FinalState = HTTPRequestStates.ConnectionTimedOut;
                    else
                    {
                        Exception = e;
                        m_FinalState = HTTPRequestStates.Error;
                    }
                }
            }
            m_Done = true;
        }

        async Task<byte[]> ReadAll(Stream body, CancellationToken token)
        {
            var all = new MemoryStream();
            var buffer = new byte[16 * 1024];
            int read;
            while ((read = await body.ReadAsync(buffer, 0, buffer.Length, token)) > 0)
            {
                all.Write(buffer, 0, read);
                Interlocked.Add(ref m_Downloaded, read);
            }
            return all.ToArray();
        }

        async Task ReadFragments(Stream body, HTTPResponse response, CancellationToken token)
        {
            var fragment = new byte[StreamFragmentSize];
            int filled = 0, read;
            while ((read = await body.ReadAsync(fragment, filled, fragment.Length - filled, token)) > 0)
            {
                filled += read;
                Interlocked.Add(ref m_Downloaded, read);
                if (filled < fragment.Length) continue;
                response.AddFragment(fragment);
                fragment = new byte[StreamFragmentSize];
                filled = 0;
            }
            if (filled > 0)
            {
                Array.Resize(ref fragment, filled);
                response.AddFragment(fragment);
            }
        }

        static byte[] Decode(byte[] data, string contentEncoding)
        {
            Stream decoder;
            if (contentEncoding == "gzip") decoder = new GZipStream(new MemoryStream(data), CompressionMode.Decompress);
            else if (contentEncoding == "deflate") decoder = new DeflateStream(new MemoryStream(data), CompressionMode.Decompress);
            else return data;
            using (decoder)
            {
                var plain = new MemoryStream();
                decoder.CopyTo(plain);
                return plain.ToArray();
            }
        }

        static bool IsConnectTimeout(Exception e)
        {
            for (; e != null; e = e.InnerException)
                if (e is TimeoutException) return true;
            return false;
        }
    }
}
