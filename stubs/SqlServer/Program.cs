// The SQL Server stand-in (stands in for Microsoft SQL Server, which cannot be had here).
// Usage: mono SqlServerStandIn.exe [--port 1433] [--browser INSTANCE] [--user NAME --password PASSWORD]
//   --browser also answers the SQL Server Browser request on UDP 1434 of 127.0.0.1 for INSTANCE,
//   so the program's settings can name the server as 127.0.0.1\INSTANCE.
using System;
using System.Net;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 1433;
            string instance = null, user = null, password = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--browser": instance = args[i + 1]; break;
                    case "--user": user = args[i + 1]; break;
                    case "--password": password = args[i + 1]; break;
                    default:
                        Console.WriteLine("usage: SqlServerStandIn [--port 1433] [--browser INSTANCE] [--user NAME --password PASSWORD]");
                        return 2;
                }
            }
            TdsServer server = new TdsServer(new SqlEngine(), IPAddress.Loopback, port) { User = user, Password = password };
            server.Start();
            if (instance != null)
                SqlBrowser.Start(IPAddress.Loopback, 1434, instance, server.Port);
            Console.WriteLine("SQL Server stand-in on 127.0.0.1," + server.Port + (instance != null ? " (127.0.0.1\\" + instance + ")" : ""));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
