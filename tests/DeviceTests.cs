using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Data;
using TelriTor.Devices;
using TelriTor.Devices.Tools;
using TelriTor.Tools.Types;
using Xunit;

namespace RenveRel.Tests
{
    /// <summary>
    /// The device base: creating a device from its type id, the sizes and texts of link values,
    /// decoding a device's replies, and the synchronous Request.
    /// </summary>
    public class DeviceTests
    {
        [Fact]
        public void CreateDeviceGivesTheClassOfTheIdOrAnUnknownDeviceHoldingTheId()
        {
            // This is a static switch, so it stays set for every later test in the same process.
            GarrevexDevice.UseGarrevexDevices = true;

            // The id may be written in decimal or hex because both are the same int: 16934 is
            // 0x4226, and 0x422A is 16938.
            Assert.IsType<MusicControl4>(GarrevexDevice.CreateDevice(16934));
            Assert.IsType<Multicom5>(GarrevexDevice.CreateDevice(0x422A));

            // No class is mapped to 0x7777, so the factory falls back to UnknownDevice and still
            // keeps the id it was asked for.
            GarrevexDevice unknown = GarrevexDevice.CreateDevice(0x7777);
            Assert.IsType<UnknownDevice>(unknown);
            Assert.Equal(0x7777, unknown.DeviceId);
        }

        [Fact]
        public void ADeviceTakesOnlyItsOwnVersionReply()
        {
            Multicom2 mc2 = new Multicom2 { DeviceNr = 10 };
            Multicom4 mc4 = new Multicom4 { DeviceNr = 12 };
            // The reply is built for mc4, and its SourceNr of 12 matches only mc4's DeviceNr. mc2,
            // numbered 10, must ignore it.
            GarrevexMessage reply = new GarrevexMessage(mc4, GarrevexDevice.LINK_VERSIONINFO) { SourceNr = 12, Data = new byte[] { 1, 2, 3, 0x30, (byte)'a' } };
            // Rejection is shown twice: no ControlData is returned, and the received flag stays
            // unset.
            Assert.Null(mc2.ProcessMessage(reply));
            Assert.False(mc2.SoftwareVersionReceived);
            mc4.ProcessMessage(reply);
            Assert.Equal("v3.0a", mc4.SoftwareVersion.ToString());
        }

        [Fact]
        public void SniShowsTheXportVersionAndAddressAsXportReadsThem()
        {
            Sni sni = new Sni { DeviceNr = 1 };
            // The version bytes for the Sni differ from a Multicom4 version reply. Here the byte
            // 0x68 with the letter 'a' must read as v6.8a.
            GarrevexMessage version = new GarrevexMessage(sni, (int)Sni.Links.LINK_SNICONTROLACT_GETXPORTSWVERSION) { SourceNr = 1, Data = new byte[] { 0, 0, 0x68, (byte)'a' } };
            GarrevexMessage ip = new GarrevexMessage(sni, (int)Sni.Links.LINK_SNICONTROLACT_GETIPNUMBER) { SourceNr = 1, Data = new byte[] { 127, 0, 0, 1 } };
            Assert.Equal("v6.8a", sni.ProcessMessages(new List<GarrevexMessage> { version }, false).StringValue);
            // The address bytes are shown in the order they arrive, with none reversed.
            Assert.Equal("127.0.0.1", sni.ProcessMessages(new List<GarrevexMessage> { ip }, false).StringValue);
        }

        [Fact]
        public void DataSettingSizeAndTextFollowTheVariableAndDataType()
        {
            Assert.Equal(1, new DataSetting("DTYPE_VALUE", "VTYPE_UCHAR").DataBytes);
            Assert.Equal(1, new DataSetting("DTYPE_BOOL_YESNO", "VTYPE_BOOL").DataBytes);
            // A variable type the setting does not know gets a size of 0.
            Assert.Equal(0, new DataSetting("DTYPE_VALUE", "VTYPE_UNKNOWN").DataBytes);

            DataSetting ui = new DataSetting("DTYPE_VALUE", "VTYPE_UI");
            Assert.Equal(2, ui.DataBytes);
            // Two-byte values are little-endian: 0x34 + 0x12 * 256 = 0x1234 = 4660. The reverse
            // conversion on the next line gives the same two bytes.
            Assert.Equal("4660", ui.ConvertDataArrayToString(new byte[] { 0x34, 0x12 }));
            Assert.Equal(new byte[] { 0x34, 0x12 }, ui.ConvertStringToDataArray("4660"));

            DataSetting si = new DataSetting("DTYPE_VALUE", "VTYPE_SI");
            Assert.Equal(2, si.DataBytes);
            // Read as a signed 16-bit value, 0xFFFE is -2.
            Assert.Equal("-2", si.ConvertDataArrayToString(new byte[] { 0xFE, 0xFF }));

            DataSetting ulong_ = new DataSetting("DTYPE_SERIALNR", "VTYPE_ULONG");
            Assert.Equal(4, ulong_.DataBytes);
            // 4, 3, 2, 1 read little-endian is 0x01020304 = 16777216 + 2*65536 + 3*256 + 4 =
            // 16909060.
            Assert.Equal("16909060", ulong_.ConvertDataArrayToString(new byte[] { 4, 3, 2, 1 }));

            DataSetting serial = new DataSetting("DTYPE_SERIALNR", "VTYPE_ARRAY03");
            Assert.Equal(3, serial.DataBytes);
            // A three-byte serial is read little-endian too: 0x030201 = 3*65536 + 2*256 + 1 =
            // 197121.
            Assert.Equal("197121", serial.ConvertDataArrayToString(new byte[] { 1, 2, 3 }));

            // For VTYPE_ARRAYnn the size follows the number in the type name: 02, 03, 04 and 06
            // give 2, 3, 4 and 6 bytes.
            Assert.Equal(2, new DataSetting("DTYPE_VALUE", "VTYPE_ARRAY02").DataBytes);

            DataSetting ip = new DataSetting("DTYPE_IP", "VTYPE_ARRAY04");
            Assert.Equal(4, ip.DataBytes);
            // Unlike the numeric types, an IP array is shown in byte order, with no reversal.
            Assert.Equal("192.168.1.20", ip.ConvertDataArrayToString(new byte[] { 192, 168, 1, 20 }));
            Assert.Equal(new byte[] { 10, 0, 0, 1 }, ip.ConvertStringToDataArray("10.0.0.1"));
            // An address with only three parts cannot fill four bytes, so the conversion gives
            // null instead of a short array.
            Assert.Null(ip.ConvertStringToDataArray("10.0.0"));

            DataSetting name = new DataSetting("DTYPE_NAME", "VTYPE_ARRAY06");
            Assert.Equal(6, name.DataBytes);
            // Trailing zero bytes pad the name field and are dropped from the text.
            Assert.Equal("Door", name.ConvertDataArrayToString(new byte[] { (byte)'D', (byte)'o', (byte)'o', (byte)'r', 0, 0 }));

            DataSetting mac = new DataSetting("DTYPE_MAC", "VTYPE_ARRAY06");
            // A MAC address is shown as six upper-case hex pairs joined by dashes.
            Assert.Equal("00-20-4A-90-3E-62", mac.ConvertDataArrayToString(new byte[] { 0x00, 0x20, 0x4A, 0x90, 0x3E, 0x62 }));
        }

        [Fact]
        public void VersionFromADecimalKeepsItsSubNumber()
        {
            // 3.3 - 3 is 0.2999... in binary; the Sni's link table is tagged v3.3a this way.
            Assert.Equal("v3.3a", new SoftwareVersion(3.3, 'a').ToString());
            // 4.3 - 4 also falls just below 0.3 in binary, so the sub-number must round to 3
            // rather than truncate to 2.
            Assert.Equal("v4.3g", new SoftwareVersion(4.3, 'g').ToString());
        }

        [Fact]
        public void DeviceDecodesItsRepliesIntoValueOptionAndName()
        {
            Multicom4 device = new Multicom4();
            device.DeviceNr = 7;

            GarrevexMessage deviceNr = new GarrevexMessage(device, (int)Multicom4.Links.LINK_MULTICOMCONTROLCFG_DEVICENR);
            deviceNr.Data = new byte[] { 0x2C, 0x01 };
            ControlData value = device.ProcessMessage(deviceNr);
            // The two bytes are little-endian: 0x2C + 0x01 * 256 = 300.
            Assert.Equal(300, value.Value);
            Assert.Equal("300", value.StringValue);

            GarrevexMessage part0 = new GarrevexMessage(device, (int)Multicom4.Links.LINK_MULTICOMCONTROLCFG_NAME___00);
            part0.Data = new byte[] { (byte)'F', (byte)'r', (byte)'o', (byte)'n', (byte)'t', (byte)' ' };
            GarrevexMessage part1 = new GarrevexMessage(device, (int)Multicom4.Links.LINK_MULTICOMCONTROLCFG_NAME___01);
            part1.Data = new byte[] { (byte)'d', (byte)'o', (byte)'o', (byte)'r', 0, 0 };
            // The name comes in two six-byte link parts. After the first part alone the name
            // counts as not yet received.
            device.ProcessMessage(part0);
            Assert.False(device.NameReceived);
            device.ProcessMessage(part1);
            Assert.True(device.NameReceived);
            // The parts are joined in link order: "Front " + "door", with the zero padding
            // removed.
            Assert.Equal("Front door", device.Name);

            // Unknown links cannot be decoded.
            GarrevexMessage unknown = new GarrevexMessage(device, 0x0F0F);
            unknown.Data = new byte[] { 1 };
            Assert.Null(device.ProcessMessage(unknown));
        }

        [Fact]
        public void RequestReturnsTheReplyAndNullWhenNoneComes()
        {
            // Port 0 lets the operating system pick a free port, which is read back on the next
            // lines.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            UnknownDevice device = new UnknownDevice();
            device.DeviceNr = 9;
            device.Connection = new TCPConnection("127.0.0.1", port);
            // The registration is static, so the finally block removes it again together with the
            // connection.
            NetworkInterface.RegisterDevice(device);
            try
            {
                // The peer answers the first request (link 0x1D02) and stays silent on the second.
                Task peer = Task.Run(() =>
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream s = client.GetStream();
                        // A request with no data is 11 bytes, that is the length byte 7 plus 4, as
                        // laid out in the checker test below.
                        byte[] request = new byte[11];
                        // NetworkStream.Read may return fewer bytes than asked for, so the loop
                        // keeps reading until the whole frame is in.
                        for (int n = 0; n < request.Length; )
                            n += s.Read(request, n, request.Length - n);
                        // src 9, dst 1003, link 0x1D02 | 0x8000, data 01 02 03 04
                        byte[] reply = { 0xA5, 11, 0, 9, 0, 0xEB, 0x03, 0x02, 0x9D, 0, 1, 2, 3, 4, 0 };
                        // The checksum is the low byte of the sum of bytes 3 to 13: 9 + 235 + 3 +
                        // 2 + 157 + 1 + 2 + 3 + 4 = 416, and (byte)416 = 160 (0xA0).
                        int sum = 0;
                        for (int i = 3; i < 14; i++)
                            sum += reply[i];
                        reply[14] = (byte)sum;
                        s.Write(reply, 0, reply.Length);
                        // This keeps the socket open without answering, so the second request
                        // meets silence rather than a closed connection.
                        System.Threading.Thread.Sleep(5000);
                    }
                });

                // Request blocks until the reply to link 0x1D02 arrives, matched by the reply bit
                // 0x8000 set on the same link.
                GarrevexMessage answer = device.Request(0x1D02);
                Assert.NotNull(answer);
                Assert.Equal(new byte[] { 1, 2, 3, 4 }, answer.Data);

                Stopwatch sw = Stopwatch.StartNew();
                // When no reply comes, Request returns null. The elapsed time checked next shows
                // it waited at least 1.5 s first.
                Assert.Null(device.Request(0x1D03));
                Assert.True(sw.ElapsedMilliseconds >= 1500);
            }
            finally
            {
                // Registrations are undone before the socket is closed, so no other test sees this
                // device or connection.
                NetworkInterface.UnRegisterDevice(device);
                NetworkInterface.UnRegisterConnection(device.Connection);
                device.Connection.Disconnect();
                listener.Stop();
            }
        }

        [Fact]
        public void CheckerTurnsToTheNextDeviceWhenTheFirstNeverAnswers()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Both devices share one connection, so all their requests arrive on the single socket
            // the peer accepts.
            TCPConnection connection = new TCPConnection("127.0.0.1", port);
            UnknownDevice silent = new UnknownDevice { DeviceNr = 21, Connection = connection };
            UnknownDevice other = new UnknownDevice { DeviceNr = 22, Connection = connection };
            NetworkInterface.RegisterDevice(silent);
            NetworkInterface.RegisterDevice(other);
            try
            {
                // Both devices still lack their serial number; the first one never answers.
                DeviceChecker.Check(silent);
                // Check only queues the devices. Nothing is sent until DeviceChecker.TimerTick
                // runs below.
                DeviceChecker.Check(other);
                List<int> asked = new List<int>();
                Task peer = Task.Run(() =>
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream s = client.GetStream();
                        // If no frame comes for 15 s, the read throws and ends the peer task,
                        // instead of leaving it blocked forever.
                        s.ReadTimeout = 15000;
                        byte[] frame = new byte[64];
                        // The peer keeps reading until a frame for device 22 appears, so it sees
                        // every frame sent to 21 before that.
                        while (!asked.Contains(22))
                        {
                            // 0xA5 | len | src | dst | link | flags [data] | sum: len + 4 bytes.
                            for (int n = 0; n < 3; )
                                n += s.Read(frame, n, 3 - n);
                            // The first three bytes include the length byte at index 1. The rest
                            // of the frame is read up to length + 4 bytes in total.
                            for (int n = 3; n < frame[1] + 4; )
                                n += s.Read(frame, n, frame[1] + 4 - n);
                            // Byte 5 is the low byte of the destination, which here is the device
                            // number asked. The lock guards the list against the test thread
                            // reading it.
                            lock (asked)
                                asked.Add(frame[5]);
                        }
                    }
                });
                Stopwatch sw = Stopwatch.StartNew();
                // This stands in for the program's timer, ticking every 100 ms until the peer has
                // seen device 22 or 12 s have passed.
                while (!peer.IsCompleted && sw.ElapsedMilliseconds < 12000)
                {
                    DeviceChecker.TimerTick();
                    System.Threading.Thread.Sleep(100);
                }
                lock (asked)
                {
                    // The first frame must go to the silent device. Device 22 appearing later
                    // shows the checker moved on after getting no answer.
                    Assert.Equal(21, asked[0]);
                    Assert.Contains(22, asked);
                }
            }
            finally
            {
                // The checker's list is static, so it is emptied before the devices are
                // unregistered.
                DeviceChecker.UncheckAll();
                NetworkInterface.UnRegisterDevice(silent);
                NetworkInterface.UnRegisterDevice(other);
                NetworkInterface.UnRegisterConnection(connection);
                connection.Disconnect();
                listener.Stop();
            }
        }
    }
}
