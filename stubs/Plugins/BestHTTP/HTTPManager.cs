// Stand-in for BestHTTP's HTTPManager: starts requests (at most four at a time to one server, the rest queued) and answers them on the frame loop.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

namespace BestHTTP
{
    public static class HTTPManager
    {
        /// <summary>
        /// A fixed limit here, while BestHTTP exposes MaxConnectionPerServer as a settable static
        /// property whose default is also four.
        /// </summary>
        const int MaxConnectionPerServer = 4;

        static readonly List<HTTPRequest> s_Queue = new List<HTTPRequest>();
        static readonly List<HTTPRequest> s_Active = new List<HTTPRequest>();
        static readonly Dictionary<TimeSpan, HttpClient> s_Clients = new Dictionary<TimeSpan, HttpClient>();
        static HTTPUpdateDelegator s_Delegator;

        public static TimeSpan MaxConnectionIdleTime { get; set; } = TimeSpan.FromSeconds(20);

        // The requests waiting for a free connection to their server.
        public static int CountQueue()
        {
            return s_Queue.Count;
        }

        internal static void SendRequest(HTTPRequest request)
        {
            if (!s_Delegator)
            {
                var go = new GameObject("HTTP Update Delegator");
                UnityEngine.Object.DontDestroyOnLoad(go);
                s_Delegator = go.AddComponent<HTTPUpdateDelegator>();
            }
            if (HasFreeConnection(request)) Start(request);
            else
            {
                request.State = HTTPRequestStates.Queued;
                s_Queue.Add(request);
            }
        }

        internal static void AbortQueued(HTTPRequest request)
        {
            s_Queue.Remove(request);
            request.FinishWithoutSending(HTTPRequestStates.Aborted);
            s_Active.Add(request);
        }

        // Called once a frame: hands each request's streamed fragments or its end to its callback, then starts what waits.
        internal static void OnUpdate()
        {
            foreach (HTTPRequest request in s_Active.ToArray())
            {
                if (request.IsDone)
                {
                    s_Active.Remove(request);
                    request.Deliver(true);
                }
                else if (request.HasNewFragments)
                {
                    request.Deliver(false);
                }
            }
            for (int i = 0; i < s_Queue.Count; i++)
            {
                if (!HasFreeConnection(s_Queue[i])) continue;
                HTTPRequest request = s_Queue[i];
                s_Queue.RemoveAt(i--);
                Start(request);
            }
        }

        static bool HasFreeConnection(HTTPRequest request)
        {
            int busy = 0;
            foreach (HTTPRequest active in s_Active)
                if (!active.IsDone && Uri.Compare(active.Uri, request.Uri, UriComponents.SchemeAndServer, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) == 0) busy++;
            return busy < MaxConnectionPerServer;
        }

        static void Start(HTTPRequest request)
        {
            s_Active.Add(request);
            request.Start(Client());
        }

        static HttpClient Client()
        {
            HttpClient client;
            if (s_Clients.TryGetValue(MaxConnectionIdleTime, out client)) return client;
            var handler = new SocketsHttpHandler
            {
                UseCookies = false,
                UseProxy = false,
                PooledConnectionIdleTimeout = MaxConnectionIdleTime,
                ConnectCallback = Connect
            };
            client = new HttpClient(handler) { Timeout = Timeout.InfiniteTimeSpan };
            s_Clients[MaxConnectionIdleTime] = client;
            return client;
        }

        // Opens the connection within the request's ConnectTimeout; running out of it ends in a TimeoutException.
        static async ValueTask<System.IO.Stream> Connect(SocketsHttpConnectionContext context, CancellationToken token)
        {
            TimeSpan limit;
            if (!context.InitialRequestMessage.Options.TryGetValue(HTTPRequest.ConnectTimeoutKey, out limit)) limit = Timeout.InfiniteTimeSpan;
            var socket = new Socket(SocketType.Stream, ProtocolType.Tcp) { NoDelay = true };
            using (var connect = CancellationTokenSource.CreateLinkedTokenSource(token))
            {
                connect.CancelAfter(limit);
                try
                {
                    await socket.ConnectAsync(context.DnsEndPoint, connect.Token);
                }
                catch (OperationCanceledException) when (!token.IsCancellationRequested)
                {
                    socket.Dispose();
                    throw new TimeoutException("Connecting to " + context.DnsEndPoint + " timed out");
                }
                catch
                {
                    socket.Dispose();
                    throw;
                }
            }
            return new NetworkStream(socket, true);
        }
    }

    // The object whose Update runs HTTPManager.OnUpdate on the frame loop.
    internal class HTTPUpdateDelegator : MonoBehaviour
    {
        void Update()
        {
            HTTPManager.OnUpdate();
        }
    }
}
