// Stand-in for the game's server: starts GameServer on 127.0.0.1.
// Usage: GameServer <port> <definitions file>
using System;
using System.IO;
using System.Threading;
using DraviBex.SharedLogic.Defs;
using Newtonsoft.Json;

namespace GameServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: GameServer <port> <definitions file>");
                Environment.Exit(2);
            }

            var defs = JsonConvert.DeserializeObject<Definitions>(File.ReadAllText(args[1]));
            using (var server = new GameServer(int.Parse(args[0]), defs))
            {
                server.Start();
                Console.WriteLine("GameServer listening on http://127.0.0.1:" + args[0] + "/");
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
        }
    }
}
