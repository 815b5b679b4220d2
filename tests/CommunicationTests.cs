/*
 * Tests the device link against a local TCP listener that plays the device. A request sent through
 * NetworkInterface must arrive as an 11-byte frame, and a crafted reply must reach the request's
 * EventReplyReceived and set the device's serial number. FrameDecoder must skip a broken frame
 * start and decode the good frame even when it is split over two Add calls. A message handed to
 * RetryManager that gets no answer must be seen three times on the wire, fire both timeout events,
 * and then not be sent again.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Devices;
using Xunit;

namespace RenveRel.Tests
{
    /// <summary>
    /// The core communication: frames on TCP, replies paired by RetryManager, the decoder's resync.
    /// </summary>
    public class CommunicationTests
    {
        /// <summary>
        /// Loops because one Read on a network stream may return fewer bytes than asked; with the
        /// callers' ReadTimeout set, a peer that sends nothing makes Read throw IOException after
        /// the timeout.
        /// </summary>
        static byte[] ReadBytes(NetworkStream s, int count)
        {
            byte[] b = new byte[count];
            for (int n = 0; n < count; )
                n += s.Read(b, n, count - n);
            return b;
        }

        [Fact]
        public void RequestGoesOutAsFrameAndTheReplyReachesTheDevice()
        {
            // Port 0 lets the system pick a free port, which the next line reads back for the
            // connection.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            UnknownDevice device = new UnknownDevice();
            device.DeviceNr = 5;
            device.Connection = new TCPConnection("127.0.0.1", port);
            NetworkInterface.RegisterDevice(device);
            try
            {
                GarrevexMessage reply = null;
                ManualResetEvent got = new ManualResetEvent(false);
                GarrevexMessage request = new GarrevexMessage(device, 128);
                request.EventReplyReceived += m => { reply = m; got.Set(); };
                // Sending before AcceptTcpClient works because the listener's backlog holds the
                // incoming connection until it is accepted below.
                NetworkInterface.Send(request, true);

                using (TcpClient peer = listener.AcceptTcpClient())
                {
                    NetworkStream s = peer.GetStream();
                    s.ReadTimeout = 5000;
                    // 0xA5 | len 7 | src 1003 | dst 5 | link 128 | flags 0 | sum
                    Assert.Equal(new byte[] { 0xA5, 7, 0, 0xEB, 0x03, 5, 0, 0x80, 0, 0, 0x73 }, ReadBytes(s, 11));
                    // The reply: src 5, dst 1003, link 128 | 0x8000, serial 0x030201 and version 16.0.
                    byte[] answer = { 0xA5, 12, 0, 5, 0, 0xEB, 0x03, 0x80, 0x80, 0, 1, 2, 3, 0x10, 0, 0x09 };
                    // Length 12 counts source, destination, link, flags and the five data bytes
                    // (2+2+2+1+5); the link 0x8080 is 128 with the 0x8000 reply bit set.
                    s.Write(answer, 0, answer.Length);
                    Assert.True(got.WaitOne(5000));
                }
                Assert.Same(device, reply.Device);
                Assert.True(reply.Reply);
                // FrameDecoder alone reports such a link as 0x8080 (see the next test), but the
                // reply given to EventReplyReceived must carry 128 with Reply set instead.
                Assert.Equal(128, reply.Link);
                Assert.Equal(new byte[] { 1, 2, 3, 0x10, 0 }, reply.Data);
                // The first three data bytes are read low byte first: 1 + 2·256 + 3·65536 =
                // 0x030201.
                Assert.Equal(0x030201, device.SerialNr);
            }
            finally
            {
                NetworkInterface.UnRegisterConnection(device.Connection);
                device.Connection.Disconnect();
                listener.Stop();
            }
        }

        [Fact]
        public void DecoderDropsAFrameWithABadSumAndFindsTheNextOne()
        {
            FrameDecoder decoder = new FrameDecoder();
            List<GarrevexMessage> decoded = new List<GarrevexMessage>();
            decoder.EventMessageDecoded += decoded.Add;
            // A cut-off frame start whose length runs into the good frame, then the good frame
            // (src 5, dst 1003, reply to link 128, data 0x2A) in two pieces.
            byte[] first = { 0xA5, 8, 0, 0xA5, 8, 0, 5, 0, 0xEB };
            byte[] second = { 0x03, 0x80, 0x80, 0, 0x2A, 0x1D };
            decoder.Add(first, first.Length);
            decoder.Add(second, second.Length);

            // Single also proves that the broken start produced no message.
            GarrevexMessage m = Assert.Single(decoded);
            Assert.Equal(5, m.SourceNr);
            Assert.Equal(1003, m.DestinationNr);
            Assert.Equal(0x8080, m.Link);
            Assert.Equal(new byte[] { 0x2A }, m.Data);
        }

        [Fact]
        public void UnansweredMessageIsSentThreeTimesThenTimesOut()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            TCPConnection conn = new TCPConnection("127.0.0.1", port);
            try
            {
                ManualResetEvent timedOut = new ManualResetEvent(false);
                bool messageTimedOut = false;
                GarrevexMessage request = new GarrevexMessage(7, 128);
                request.EventReplyTimeout += m => messageTimedOut = true;
                // RetryManager's timeout event is static, so the handler checks for this message
                // and connection and ignores timeouts from anything else.
                RetryManager.EventMessageDelegate onTimeout = (c, m) => { if (m == request && c == conn) timedOut.Set(); };
                RetryManager.EventMessageTimeout += onTimeout;
                conn.Connect();
                Assert.True(conn.SendMessage(request));
                RetryManager.Add(conn, request);

                using (TcpClient peer = listener.AcceptTcpClient())
                {
                    NetworkStream s = peer.GetStream();
                    s.ReadTimeout = 5000;
                    // Byte 7 is the link's low byte; three copies must arrive: the send above and
                    // the resends made by RetryManager.
                    for (int i = 0; i < 3; i++)
                        Assert.Equal(0x80, ReadBytes(s, 11)[7]);
                    Assert.True(timedOut.WaitOne(5000));
                    // Unsubscribed here so the static event keeps no handler from this test.
                    RetryManager.EventMessageTimeout -= onTimeout;
                    Assert.True(messageTimedOut);
                    // No fourth copy may follow: a read that gets nothing within 300 ms throws
                    // IOException.
                    s.ReadTimeout = 300;
                    Assert.ThrowsAny<System.IO.IOException>(() => s.Read(new byte[1], 0, 1));
                }
            }
            finally
            {
                conn.Disconnect();
                listener.Stop();
            }
        }
    }
}
