// The device stand-in (stands in for the Garrevex devices and the interface unit they sit behind).
// Usage:
//   mono DeviceSimulator.exe [--tcp PORT] [--udp PORT] [--serial PTY] [--http PORT] [--xport-udp PORT]
//                            [--bind ADDR] [-v] DEVICE...
//   DEVICE = CLASS-OR-ID:NUMBER[:SERIAL[:NAME]]   e.g. Sni:1:1000 Scankey3:5:200005:Door
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;

namespace DeviceSimulator
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Bus bus = new Bus();
            int tcp = 0, udp = 0, http = 0, xportUdp = 0;
            string serial = null;
            IPAddress bind = IPAddress.Loopback;
            List<string> specs = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--tcp": tcp = int.Parse(args[++i]); break;
                    case "--udp": udp = int.Parse(args[++i]); break;
                    case "--serial": serial = args[++i]; break;
                    case "--http": http = int.Parse(args[++i]); break;
                    case "--xport-udp": xportUdp = int.Parse(args[++i]); break;
                    case "--bind": bind = IPAddress.Parse(args[++i]); break;
                    case "-v": bus.Verbose = true; break;
                    default: specs.Add(args[i]); break;
                }
            }
            if (specs.Count == 0 || (tcp == 0 && udp == 0 && serial == null))
            {
                Console.WriteLine("usage: DeviceSimulator [--tcp PORT] [--udp PORT] [--serial PTY] [--http PORT] [--xport-udp PORT] [--bind ADDR] [-v] CLASS-OR-ID:NUMBER[:SERIAL[:NAME]]...");
                return 2;
            }
            foreach (string spec in specs)
            {
                SimDevice device;
                try
                {
                    device = DeviceModels.Create(spec);
                }
                catch (Exception ex)
                {
                    Exception inner = ex.InnerException ?? ex;
                    Console.WriteLine("device " + spec + ": " + inner.GetType().Name + " " + inner.Message);
                    return 2;
                }
                bus.Devices.Add(device);
                Console.WriteLine("device " + device);
            }

            if (tcp > 0) Transports.StartTcp(bus, bind, tcp);
            if (udp > 0) Transports.StartUdp(bus, bind, udp);
            if (serial != null) Transports.StartSerial(bus, serial);
            SimDevice sni = bus.Devices.Find(d => d.OtherNumbers.Contains(1002));
            if (sni != null)
            {
                XportService xport = new XportService { Sni = sni, Bus = bus, TcpPort = tcp, Address = bind };
                sni.Handlers[DeviceModels.RESETXPORT] = r =>
                {
                    xport.Reset();
                    return SimDevice.Reply(r.Link, new byte[0]);
                };
                if (xportUdp > 0) xport.StartDiscovery(bind, xportUdp);
                if (http > 0) xport.StartHttp(bind, http);
            }
            Console.WriteLine(string.Format("listening on {0}: tcp {1} udp {2} serial {3} http {4} xport-udp {5}", bind, tcp, udp, serial, http, xportUdp));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
