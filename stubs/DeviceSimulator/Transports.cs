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
        /// TCP on 127.0.0.1:port; each client has its own stream of frames.
        /// </summary>
        public static void StartTcp(Bus bus, IPAddress bind, int port)
        {
            TcpListener listener = new TcpListener(bind, port);
            listener.Start();
            Start(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Start(() => Serve(bus, client.GetStream(), client.GetStream(), "tcp"), "tcp client");
                }
            }, "tcp");
        }

        /// <summary>
        /// UDP on 127.0.0.1:port; replies go to the sender of the datagram.
        /// </summary>
        public static void StartUdp(Bus bus, IPAddress bind, int port)
        {
            UdpClient udp = new UdpClient(new IPEndPoint(bind, port));
            Start(() =>
            {
                while (true)
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] datagram = udp.Receive(ref from);
                    foreach (Frame request in new FrameReader().Add(datagram, datagram.Length))
                        foreach (Frame reply in bus.Handle(request, "udp"))
                        {
                            byte[] b = reply.Encode();
                            udp.Send(b, b.Length, from);
                        }
                }
            }, "udp");
        }

        /// <summary>
        /// Serial: the simulator's end of a pty pair (socat pty,raw,echo=0,link=A pty,raw,echo=0,link=B).
        /// </summary>
        public static void StartSerial(Bus bus, string path)
        {
            Start(() =>
            {
                while (true)
                {
                    try
                    {
                        // one stream to read and another to write: a pty opened once ReadWrite under Mono sends back what it read
                        using (FileStream input = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
                        using (FileStream output = new FileStream(path, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
                            Serve(bus, input, output, "serial");
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("serial " + path + ": " + ex.Message);
                    }
                    Thread.Sleep(1000);
                }
            }, "serial");
        }

        private static void Serve(Bus bus, Stream input, Stream output, string via)
        {
            FrameReader reader = new FrameReader();
            byte[] buffer = new byte[4096];
            try
            {
                int n;
                while ((n = input.Read(buffer, 0, buffer.Length)) > 0)
                    foreach (Frame request in reader.Add(buffer, n))
                        foreach (Frame reply in bus.Handle(request, via))
                        {
                            byte[] b = reply.Encode();
                            output.Write(b, 0, b.Length);
                            output.Flush();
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
