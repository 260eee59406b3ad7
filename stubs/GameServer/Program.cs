// Stand-in for the game's server: the command that starts it (port from the first argument, else GAME_SERVER_PORT, else the default) and runs until Ctrl+C.
using System;
using System.Threading;

namespace GameServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            string given = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable(Server.PortVariable);
            int port = Server.DefaultPort;
            if (!string.IsNullOrEmpty(given) && !int.TryParse(given, out port))
            {
                Console.Error.WriteLine("usage: GameServer [port]   (or " + Server.PortVariable + "=port)");
                return 2;
            }
            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop.Set();
            using (var server = new Server(port))
            {
                server.Start();
                Console.WriteLine("GameServer: listening on http://127.0.0.1:" + port + "/");
                stop.Wait();
            }
            return 0;
        }
    }
}
