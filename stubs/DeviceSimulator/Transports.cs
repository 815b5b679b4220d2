// Part of the device stand-in (stands in for the carriers of the Garrevex devices: the TCP port of an
// SNI's XPort, a UDP port, and a serial port reached through a pty pair made with socat).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceSimulator
{
    /// <summary>
    /// Starts the listeners that carry frames to and from the bus.
    /// </summary>
    public static class Transports
    {
        private static void Start(ThreadStart work, string name)
        {
            Thread t = new Thread(work);
            t.IsBackground = true;
            t.Name = name;
            t.Start();
        }

        /// <summary>
        /// TCP on 127.0.0.1:port; each client has its own stream of frames. The listener stops when stop is cancelled.
        /// </summary>
        public static void StartTcp(Bus bus, IPAddress bind, int port, CancellationToken stop = default(CancellationToken))
        {
            TcpListener listener = new TcpListener(bind, port);
            listener.Start();
            stop.Register(listener.Stop);
            Start(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        lock (bus.Connections)
                            bus.Connections.Add(client, ((IPEndPoint)client.Client.RemoteEndPoint).Address);
                        Start(() =>
                        {
                            Serve(bus, client.GetStream(), client.GetStream(), "tcp", ((IPEndPoint)client.Client.LocalEndPoint).Address);
                            lock (bus.Connections)
                                bus.Connections.Remove(client);
                            client.Close();
                        }, "tcp client");
                    }
                }
                catch (Exception) when (stop.IsCancellationRequested)
                {
                }
            }, "tcp");
        }

        /// <summary>
        /// UDP on 127.0.0.1:port; replies go to the sender of the datagram. The port is closed when stop is cancelled.
        /// </summary>
        public static void StartUdp(Bus bus, IPAddress bind, int port, CancellationToken stop = default(CancellationToken))
        {
            UdpClient udp = new UdpClient(new IPEndPoint(bind, port));
            stop.Register(udp.Close);
            Start(() =>
            {
                try
                {
                    while (true)
                    {
                        IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                        byte[] datagram = udp.Receive(ref from);
                        foreach (Frame request in new FrameReader().Add(datagram, datagram.Length))
                        {
                            request.ReachedAt = bind;
                            foreach (Frame reply in bus.Handle(request, "udp"))
                            {
                                byte[] b = reply.Encode();
                                udp.Send(b, b.Length, from);
                            }
                        }
                    }
                }
                catch (Exception) when (stop.IsCancellationRequested)
                {
                }
            }, "udp");
        }

        /// <summary>
        /// Serial: the simulator's end of a pty pair (socat pty,raw,echo=0,link=A pty,raw,echo=0,link=B).
        /// The path is opened again after each end until stop is cancelled (then the pair's end ends the serving).
        /// </summary>
        public static void StartSerial(Bus bus, string path, CancellationToken stop = default(CancellationToken))
        {
            Start(() =>
            {
                while (!stop.IsCancellationRequested)
                {
                    try
                    {
                        // one stream to read and another to write: a pty opened once ReadWrite under Mono sends back what it read
                        using (FileStream input = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
                        using (FileStream output = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
                            Serve(bus, input, output, "serial", null);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("serial " + path + ": " + ex.Message);
                    }
                    stop.WaitHandle.WaitOne(1000);
                }
            }, "serial");
        }

        private static void Serve(Bus bus, Stream input, Stream output, string via, IPAddress reachedAt)
        {
            FrameReader reader = new FrameReader();
            byte[] buffer = new byte[4096];
            try
            {
                int n;
                while ((n = input.Read(buffer, 0, buffer.Length)) > 0)
                    foreach (Frame request in reader.Add(buffer, n))
                    {
                        request.ReachedAt = reachedAt;
                        foreach (Frame reply in bus.Handle(request, via))
                        {
                            byte[] b = reply.Encode();
                            output.Write(b, 0, b.Length);
                            output.Flush();
                        }
                    }
            }
            catch (IOException)
            {
            }
            finally
            {
                input.Close();
                output.Close();
            }
        }
    }
}
