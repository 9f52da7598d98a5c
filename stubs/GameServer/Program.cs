// The server stand-ins as a console program on 127.0.0.1, running until stopped.
// Usage: dotnet run --project stubs/GameServer -- [port] [--no-ping] [--www=folder]
//   port          the game server's port (default 9101)
//   --no-ping     leave pings unanswered (to see the heartbeat time-out)
//   --www=folder  the web server's files on port 8800 (default: www beside the program)
using System;
using System.IO;
using System.Linq;
using System.Threading;

static class Program {
    static void Main(string[] args) {
        string portArg = args.FirstOrDefault(a => !a.StartsWith("--"));
        int port = portArg == null ? 9101 : int.Parse(portArg);
        bool answerPings = !args.Contains("--no-ping");

        GameServer game = GameServer.Start(port, answerPings);
        Console.WriteLine("Game server on 127.0.0.1:" + game.Port + (answerPings ? "" : " (not answering pings)"));

        WebServer.Start(8800, args.Where(a => a.StartsWith("--www=")).Select(a => a.Substring(6)).FirstOrDefault() ?? Path.Combine(AppContext.BaseDirectory, "www"));

        Thread.Sleep(Timeout.Infinite);
    }
}
