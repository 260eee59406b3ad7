// Stand-in for the game's server: each API path of Comm.Api.ApiType, on 127.0.0.1, answered with the game's own response type.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using Comm.Api;
using MsgPack.Serialization;

namespace GameServer
{
    public sealed class Server : IDisposable
    {
        public const int DefaultPort = 18080;
        public const string PortVariable = "GAME_SERVER_PORT";

        // One API: its path, the type the client packs (null when it sends no body) and the type it unpacks.
        sealed class Api
        {
            public enApiType type;
            public Type request;
            public Type response;
        }

        static readonly Dictionary<string, Api> s_Apis = FindApis();
        static readonly Dictionary<Type, MethodInfo> s_Serializers = FindSerializers();

        readonly HttpListener m_Listener = new HttpListener();
        readonly Store m_Store = new Store();
        Thread m_Thread;

        public Server(int port)
        {
            m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            m_Listener.Start();
            m_Thread = new Thread(Serve) { IsBackground = true, Name = "GameServer" };
            m_Thread.Start();
        }

        public void Dispose()
        {
            if (m_Listener.IsListening) m_Listener.Stop();
            m_Listener.Close();
            m_Thread?.Join();
        }

        // Requests are answered one at a time, in the order they come.
        void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = m_Listener.GetContext();
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }
                try
                {
                    try
                    {
                        Answer(context);
                    }
                    catch (Exception e) when (m_Listener.IsListening)
                    {
                        Console.Error.WriteLine(e);
                        context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                    }
                    Console.WriteLine("{0} {1} -> {2}", context.Request.HttpMethod, context.Request.Url.AbsolutePath, context.Response.StatusCode);
                    context.Response.Close();
                }
                catch (Exception) when (!m_Listener.IsListening)
                {
                    // Stopped while answering: the answer's response is already closed.
                    return;
                }
            }
        }

        // The client posts to <server>/<api path>.msgpack (or .json) and reads the answer of a 200 reply as the API's Root.
        void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.TrimStart('/');
            bool json = path.EndsWith(".json");
            Api api;
            if (!s_Apis.TryGetValue(Path.ChangeExtension(path, null), out api) || !(json || path.EndsWith(".msgpack")))
            {
                context.Response.StatusCode = (int)HttpStatusCode.NotFound;
                return;
            }

            var body = new MemoryStream();
            context.Request.InputStream.CopyTo(body);
            object request = null;
            if (api.request != null && body.Length > 0)
            {
                body.Position = 0;
                try
                {
                    object serializer = Serializer(api.request);
                    request = serializer.GetType().GetMethod("Unpack", new[] { typeof(Stream) }).Invoke(serializer, new object[] { body });
                }
                catch (TargetInvocationException e)
                {
                    Console.Error.WriteLine(api.type + ": " + e.InnerException.Message);
                    context.Response.StatusCode = (int)HttpStatusCode.BadRequest;
                    return;
                }
            }
            m_Store.Take(api.type, request);

            // Billing answers unpaid: no receipt is verified here.
            enStatusCode status = api.type == enApiType.ShopAndroidverify || api.type == enApiType.ShopIosverify ? enStatusCode.InvalidReceipt : enStatusCode.OK;
            object root = Activator.CreateInstance(api.response);
            Set(root, "status_code", (int)status);
            Set(root, "reason_phrase", status.ToString());
            Set(root, "execute_date", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            PropertyInfo bodyProperty = api.response.GetProperty("body");
            if (bodyProperty != null)
            {
                object answer = Activator.CreateInstance(bodyProperty.PropertyType);
                bodyProperty.SetValue(root, answer);
                if (api.type == enApiType.NetworkConfig)
                {
                    // The servers to go on with: this one, as the request reached it.
                    string self = "http://" + context.Request.Url.Authority + "/";
                    Set(answer, "server", new[] { self });
                    Set(answer, "resource", new[] { self });
                }
                else if (api.type == enApiType.ScoutPlay)
                {
                    // The drawn items, which the draw screen reads: none.
                    Set(answer, "scout", new Comm.Core.Api.GenericObjects.Others.ItemEventInfoRoot.ItemEventInfoRootObject());
                }
                m_Store.Give(answer);
                Empty(answer);
                if (api.type == enApiType.InfoBasic)
                {
                    // The master with no table in it, as from a server whose master has not changed: the game keeps the tables it holds.
                    Set(answer, "master", new Comm.Core.Api.GenericObjects.Master.MasterObject());
                }
            }

            var output = new MemoryStream();
            if (json)
            {
                context.Response.ContentType = "application/json";
                System.Text.Json.JsonSerializer.Serialize(output, root, api.response);
            }
            else
            {
                context.Response.ContentType = "application/x-msgpack";
                object serializer = Serializer(api.response);
                serializer.GetType().GetMethod("Pack", new[] { typeof(Stream), api.response }).Invoke(serializer, new[] { output, root });
            }
            context.Response.StatusCode = (int)HttpStatusCode.OK;
            context.Response.ContentLength64 = output.Length;
            context.Response.OutputStream.Write(output.GetBuffer(), 0, (int)output.Length);
        }

        internal static void Set(object target, string name, object value)
        {
            PropertyInfo p = target.GetType().GetProperty(name);
            if (p == null || !p.CanWrite) return;
            Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            p.SetValue(target, value == null || t.IsInstanceOfType(value) ? value : Convert.ChangeType(value, t));
        }

        // What no request or store filled, as a server with nothing in it sends it: strings and arrays empty, in the body and its records.
        static void Empty(object record)
        {
            foreach (PropertyInfo p in record.GetType().GetProperties())
            {
                object value = p.GetValue(record);
                if (value == null && p.PropertyType == typeof(string)) p.SetValue(record, string.Empty);
                else if (value == null && p.PropertyType.IsArray) p.SetValue(record, Array.CreateInstance(p.PropertyType.GetElementType(), 0));
                else if (value != null && !p.PropertyType.IsArray && p.PropertyType.IsClass && p.PropertyType.Assembly == typeof(ApiType).Assembly) Empty(value);
            }
        }

        // The game's serializer for the type (Comm.MsgPackCustomSerializer.*.GetSerializer()), else the one MsgPack builds for it.
        static object Serializer(Type type)
        {
            MethodInfo get;
            if (s_Serializers.TryGetValue(type, out get)) return get.Invoke(null, null);
            MethodInfo build = typeof(MessagePackSerializer).GetMethod("Get", new[] { typeof(SerializationContext) }).MakeGenericMethod(type);
            return build.Invoke(null, new object[] { new SerializationContext() });
        }

        static IEnumerable<Type> GameTypes()
        {
            return typeof(ApiType).Assembly.GetTypes();
        }

        static Dictionary<Type, MethodInfo> FindSerializers()
        {
            var found = new Dictionary<Type, MethodInfo>();
            foreach (Type t in GameTypes())
            {
                if (t.Namespace == null || !t.Namespace.StartsWith("Comm.MsgPackCustomSerializer.")) continue;
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                {
                    Type r = m.ReturnType;
                    if (m.GetParameters().Length == 0 && r.IsGenericType && r.GetGenericTypeDefinition() == typeof(MessagePackSerializer<>))
                        found.TryAdd(r.GetGenericArguments()[0], m);
                }
            }
            return found;
        }

        // enApiType.CardLock is "api/card/lock"; its client packs Comm.Core.Api.Card.Lock.Request.Main and reads Comm.Core.Api.Card.Lock.Response.Root.
        static Dictionary<string, Api> FindApis()
        {
            var pattern = new Regex(@"^Comm\.Core\.Api\.(\w+)\.(\w+)\.(Request|Response)$");
            var types = new Dictionary<string, Type>();
            foreach (Type t in GameTypes())
            {
                Match m = t.Namespace == null ? Match.Empty : pattern.Match(t.Namespace);
                if (m.Success && t.Name == (m.Groups[3].Value == "Request" ? "Main" : "Root"))
                    types[m.Groups[1].Value + m.Groups[2].Value + m.Groups[3].Value] = t;
            }
            var apis = new Dictionary<string, Api>();
            foreach (enApiType type in Enum.GetValues(typeof(enApiType)))
            {
                string path = ApiType.GetApiPath(type);
                Type response;
                if (path == null || !types.TryGetValue(type + "Response", out response)) continue;
                Type request;
                types.TryGetValue(type + "Request", out request);
                apis[path] = new Api { type = type, request = request, response = response };
            }
            return apis;
        }
    }
}
