// Starts the scoring server's stand-in: dotnet run --project stubs/server -- PORT
using System;
using System.Threading;

int port = int.Parse(args[0]);
new ScoreServer(port);
Console.WriteLine("listening on http://127.0.0.1:" + port + "/testing/");
Thread.Sleep(Timeout.Infinite);
