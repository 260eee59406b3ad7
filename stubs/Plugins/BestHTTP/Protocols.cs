// Stand-in for the BestHTTP types that the delegates and interfaces in src/BestHTTP name (connections, SignalR, Socket.IO, WebSocket, server-sent events); nothing in src/ uses them further.
namespace BestHTTP
{
    internal class ConnectionBase { }
}

namespace BestHTTP.SignalR
{
    public class Connection { }
}

namespace BestHTTP.SignalR.Hubs
{
    public class Hub { }
}

namespace BestHTTP.SignalR.Messages
{
    public struct ClientMessage { }

    public class MethodCallMessage { }

    public class ResultMessage { }

    public class FailureMessage { }

    public class ProgressMessage { }
}

namespace BestHTTP.SignalR.Authentication
{
    public interface IAuthenticationProvider { }
}

namespace BestHTTP.SignalR.Transports
{
    public enum TransportStates { }

    public abstract class TransportBase { }
}

namespace BestHTTP.SocketIO
{
    public class Socket { }

    public class Packet { }
}

namespace BestHTTP.WebSocket
{
    public class WebSocket { }

    public class WebSocketResponse : HTTPResponse { }
}

namespace BestHTTP.WebSocket.Frames
{
    public class WebSocketFrame { }

    public class WebSocketFrameReader { }
}

namespace BestHTTP.ServerSentEvents
{
    public class EventSource { }

    public class Message { }
}
