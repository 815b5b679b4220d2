/*
 * Device-family tests run each class's own request and write code against a loopback device on
 * 127.0.0.1. Loopback decodes each frame addressed to its device number, logs it in Received, and
 * either stores and echoes a write or replies to a read from Memory. A test may set Answer to
 * reply in some other way, for example with split or empty replies. The test thread then polls
 * with WaitFor while the listener thread fills Received and Memory. Tests that need no traffic
 * call the device classes directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Data;
using TelriTor.Database;
using TelriTor.Devices;
using TelriTor.Devices.ScankeyPart;
using Xunit;
using Code = TelriTor.Devices.Functions.License.Code;

namespace RenveRel.Tests
{
    /// <summary>
    /// Each device family talks through its own code to a loopback device that keeps what is
    /// written and answers reads.
    /// </summary>
    public class DeviceFamilyTests
    {
        /// <summary>
        /// A device on 127.0.0.1: answers every frame for its number. A write (flagged, with data)
        /// is kept and echoed; a read gets the kept bytes (or the given default). Answer lets a test reply
        /// otherwise; Received lists every frame as (link, data).
        /// </summary>
        class Loopback : IDisposable
        {
            /// <summary>
            /// Port 0 makes the system pick a free port, which Port reads back after Start.
            /// </summary>
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            readonly Thread thread;
            public readonly Dictionary<int, byte[]> Memory = new Dictionary<int, byte[]>();
            public readonly List<Tuple<int, byte[]>> Received = new List<Tuple<int, byte[]>>();
            /// <summary>
            /// Returning null falls through to the default store-and-echo. Any list, even an empty
            /// one, is sent as given instead.
            /// </summary>
            public Func<int, byte[], List<Tuple<int, byte[]>>> Answer;
            readonly int deviceNr;
            volatile bool stop;
            GarrevexDevice attached;

            public Loopback(int deviceNr)
            {
                // Frames whose destination is not this number are read and then dropped without a
                // reply.
                this.deviceNr = deviceNr;
                listener.Start();
                thread = new Thread(run) { IsBackground = true };
                thread.Start();
            }

            public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

            public void Attach(GarrevexDevice device)
            {
                // Registering with NetworkInterface routes the device's messages over this TCP
                // connection. Dispose removes the registration again.
                device.DeviceNr = deviceNr;
                device.Connection = new TCPConnection("127.0.0.1", Port);
                NetworkInterface.RegisterDevice(device);
                attached = device;
            }

            public bool WaitFor(Func<bool> condition)
            {
                // This checks up to 100 times, 50 ms apart, so it waits about 5 s in all. It then
                // checks once more and returns the result, and does not throw on failure.
                for (int i = 0; i < 100 && !holds(condition); i++)
                    Thread.Sleep(50);
                return holds(condition);
            }

            // Received is filled by the listener thread while the condition counts it.
            bool holds(Func<bool> condition)
            {
                lock (Received)
                    return condition();
            }

            void run()
            {
                try
                {
                    // Only one client is accepted, so each Loopback serves a single attached
                    // device.
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream s = client.GetStream();
                        while (!stop)
                        {
                            // Bytes are skipped until the 0xA5 start byte, so the stream can
                            // resync after stray data.
                            if (s.ReadByte() != 0xA5)
                                continue;
                            byte[] len = read(s, 2);
                            // The length counts the body without its trailing checksum byte, hence
                            // the extra 1. For example, a length of 7 reads 8 bytes: 7 bytes of
                            // header and flags with no data, plus the checksum.
                            byte[] body = read(s, len[0] + (len[1] << 8) + 1);
                            int dst = body[2] + (body[3] << 8);
                            // The top bit is cleared so that a link is stored under the same key
                            // whether the frame carries it with or without that bit.
                            int link = (body[4] + (body[5] << 8)) & 0x7FFF;
                            // Data runs from offset 7 up to the last byte, which is the checksum
                            // and is never checked.
                            byte[] data = body.Skip(7).Take(body.Length - 8).ToArray();
                            bool write = (body[6] & 1) != 0;
                            if (dst != deviceNr)
                                continue;
                            // Received is locked because WaitFor reads it on the test thread
                            // through holds.
                            lock (Received)
                                Received.Add(Tuple.Create(link, data));
                            List<Tuple<int, byte[]>> replies = Answer?.Invoke(link, data);
                            if (replies == null)
                            {
                                // Only a flagged write with data changes Memory. A write with no
                                // data is answered like a read.
                                if (write && data.Length > 0)
                                    Memory[link] = data;
                                // A link with nothing stored is answered with one zero byte, so
                                // the device sees a reply that holds no value.
                                replies = new List<Tuple<int, byte[]>> { Tuple.Create(link, Memory.ContainsKey(link) ? Memory[link] : new byte[1]) };
                            }
                            foreach (Tuple<int, byte[]> r in replies)
                            {
                                // Setting the top bit of the link marks the frame as a reply.
                                byte[] f = frame(r.Item1 | 0x8000, r.Item2);
                                s.Write(f, 0, f.Length);
                            }
                        }
                    }
                }
                catch (Exception) { }
            }

            static byte[] read(NetworkStream s, int count)
            {
                byte[] b = new byte[count];
                for (int n = 0; n < count;)
                {
                    int r = s.Read(b, n, count - n);
                    // Read returns 0 once the peer closes. The IOException ends run through the
                    // catch, which stops the thread.
                    if (r <= 0)
                        throw new System.IO.IOException();
                    n += r;
                }
                return b;
            }

            byte[] frame(int link, byte[] data)
            {
                // The header is the source (this device number, low byte first), a fixed
                // destination pair, the link and a zero flags byte, so replies are never flagged
                // as writes.
                List<byte> b = new List<byte> { (byte)deviceNr, (byte)(deviceNr >> 8), 0xEB, 0x03, (byte)link, (byte)(link >> 8), 0 };
                b.AddRange(data);
                // The checksum is the byte sum of header and data, wrapping modulo 256, with the
                // start byte and length left out.
                byte sum = 0;
                foreach (byte x in b)
                    sum += x;
                int length = 7 + data.Length;
                List<byte> f = new List<byte> { 0xA5, (byte)length, (byte)(length >> 8) };
                f.AddRange(b);
                f.Add(sum);
                return f.ToArray();
            }

            public void Dispose()
            {
                // The loop only looks at stop between frames. Disconnecting the device's
                // connection ends the blocked read, so the thread then exits.
                stop = true;
                if (attached != null)
                {
                    NetworkInterface.UnRegisterDevice(attached);
                    NetworkInterface.UnRegisterConnection(attached.Connection);
                    attached.Connection.Disconnect();
                }
                listener.Stop();
            }
        }

        /// <summary>
        /// Because of params, reply(link) gives an empty data array, which is how a refusal is
        /// sent.
        /// </summary>
        static Tuple<int, byte[]> reply(int link, params byte[] data) => Tuple.Create(link, data);

        [Fact]
        public void EveryDeviceClassIsRegisteredFoundByItsIdAndListsItsPages()
        {
            // Both flags are set before the lookups, so Sni and the other families are included in
            // RegisteredTypes.
            GarrevexDevice.UseGarrevexDevices = true;
            GarrevexDevice.UseSnis = true;
            Type[] families = { typeof(Scankey2), typeof(Scankey3), typeof(ScankeyReader), typeof(Multicom2), typeof(Multicom4), typeof(Multicom5),
                typeof(MusicControl2O), typeof(MusicControl2R), typeof(MusicControl2OR), typeof(MusicControl3), typeof(MusicControl4), typeof(LightSwitch2), typeof(Sni) };
            foreach (Type t in families)
            {
                Assert.Contains(t, GarrevexDevice.RegisteredTypes);
                GarrevexDevice device = (GarrevexDevice)Activator.CreateInstance(t);
                // DeviceId of a new instance must map back to the same class through CreateDevice.
                Assert.IsType(t, GarrevexDevice.CreateDevice(device.DeviceId));
                Assert.NotEmpty(device.GetTabPages());
            }
        }

        [Fact]
        public void ScankeyReadsAKeyInThreePartsAndWritesItsNewGroupBack()
        {
            Scankey3 scankey = new Scankey3();
            using (Loopback dev = new Loopback(21))
            {
                // Each part echoes the first two request bytes. The first two parts carry four
                // code bytes each, and the third carries group 3 followed by 0.
                dev.Answer = (link, data) =>
                {
                    if (link == Scankey3.ScankeyConstants.MSG_LINK_KEY_RESPONSE_1)
                        return new List<Tuple<int, byte[]>>
                        {
                            reply(link, data[0], data[1], 1, 2, 3, 4),
                            reply(link + 1, data[0], data[1], 5, 6, 7, 8),
                            reply(link + 2, data[0], data[1], 3, 0),
                        };
                    return null;
                };
                dev.Attach(scankey);
                Key key = scankey.GetKey(7);
                key.Read(scankey);
                Assert.True(dev.WaitFor(() => key.State == Key.keyState.READ));
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, key.KeyCode);
                Assert.Equal(3, key.GroupNr);

                key.GroupNr = 5;
                key.Edit(scankey);
                Assert.True(dev.WaitFor(() => key.State == Key.keyState.EDITED));
                byte[] written = dev.Memory[Scankey3.ScankeyConstants.MSG_LINK_KEY_UPDATE_RESPONSE];
                // The first three bytes are the key number 7 as a little-endian pair, then the new
                // group 5.
                Assert.Equal(new byte[] { 7, 0, 5 }, written.Take(3).ToArray());
            }
        }

        [Fact]
        public void ScankeyLogTakesARowOfTheLogQueryByItsColumnNames()
        {
            DateTime time = new DateTime(2024, 3, 5, 8, 30, 0);
            DatabaseRow row = new DatabaseRow();
            row.Items.Add(new DatabaseParameter("Scankey", "Front door"));
            row.Items.Add(new DatabaseParameter("LogDeviceNr", 21));
            row.Items.Add(new DatabaseParameter("LogTimestampCtrl", time));
            row.Items.Add(new DatabaseParameter("LogKeyNr", 7));
            row.Items.Add(new DatabaseParameter("LogUsername", "Ann"));
            // A DBNull group column is read as -1, as the expected array shows.
            row.Items.Add(new DatabaseParameter("LogGroupNr", DBNull.Value));
            row.Items.Add(new DatabaseParameter("LogStatus", 2));
            Scankey.LogMessage lm = Scankey.LogMessage.CreateLogMessage(row);
            Assert.NotNull(lm);
            Assert.Equal(new object[] { "Front door", 21, time, 7, "Ann", -1, 2 }, new object[] { lm.ScankeyName, lm.DeviceNr, lm.DateTime, lm.KeyNr, lm.Username, lm.GroupNr, lm.Status });
        }

        [Fact]
        public void MulticomReadsASettingFromItsLinksAndWritesItBack()
        {
            Multicom2 multicom = new Multicom2();
            using (Loopback dev = new Loopback(22))
            {
                // The preset byte is what the default reply hands back to the read.
                dev.Memory[(int)Multicom2.Links.LINK_MULTICOMCFG_BUSYDETECTCOUNT] = new byte[] { 4 };
                dev.Attach(multicom);
                GarrevexMessage read = multicom.Request(Multicom2.Links.LINK_MULTICOMCFG_BUSYDETECTCOUNT);
                Assert.NotNull(read);
                Assert.Equal(4, multicom.ProcessMessages(new List<GarrevexMessage> { read }, false).Value);

                DataSetting ds = multicom.GetDataSetting((int)Multicom2.Links.LINK_MULTICOMCFG_BUSYDETECTCOUNT);
                // The text "6" is turned into bytes by the setting's own data type, and the
                // written value is then checked in Memory.
                byte[] value = multicom.ConvertStringToByteArr(ds, "6");
                Assert.NotNull(multicom.Request(new GarrevexMessage(multicom, Multicom2.Links.LINK_MULTICOMCFG_BUSYDETECTCOUNT, value) { Write = true }));
                // a late second answer to the read (resent under load) may be taken for the write's
                Assert.True(dev.WaitFor(() => dev.Memory[(int)Multicom2.Links.LINK_MULTICOMCFG_BUSYDETECTCOUNT][0] == 6));
            }
        }

        [Fact]
        public void SniFindsNoLicenceOnADeviceWithoutCodesAndSendsANewCodeToItsSlot()
        {
            Sni sni = new Sni();
            using (Loopback dev = new Loopback(23))
            {
                dev.Attach(sni);
                sni.GetLicenseCodes();
                // With no codes stored, each of the eight licence slot reads gets the single zero
                // byte.
                Assert.True(dev.WaitFor(() => dev.Received.Count(r => r.Item1 >= (int)Sni.Links.LINK_SNICONTROLCFG_LICENSECODE0 && r.Item1 <= (int)Sni.Links.LINK_SNICONTROLCFG_LICENSECODE7) == 8));
                // The pause gives the last replies time to be processed before presence is
                // checked.
                Thread.Sleep(300);
                Assert.False(sni.LicenseCodePresent(Code.LogLicense));

                sni.SetDeviceCode(2, 1234, Code.LogLicense);
                Assert.True(dev.WaitFor(() => dev.Memory.ContainsKey((int)Sni.Links.LINK_SNICONTROLACT_DEVICECODE0 + 2)));
                // The code sent for slot 2 is stored at DEVICECODE0 + 2 and read back
                // little-endian as 1234.
                Assert.Equal(1234, BitConverter.ToUInt16(dev.Memory[(int)Sni.Links.LINK_SNICONTROLACT_DEVICECODE0 + 2], 0));
                Assert.False(sni.LicenseCodePresent(Code.LogLicense));
            }
        }

        [Fact]
        public void SniRestoreSendsAnUnansweredSetAgainInEveryRestore()
        {
            Sni sni = new Sni();
            using (Loopback dev = new Loopback(24))
            {
                int setIp = (int)GarrevexMessage.enmLink.ETHERNET_SET_IP;
                // An empty list means a set-IP frame is logged but never answered.
                dev.Answer = (link, data) => link == setIp ? new List<Tuple<int, byte[]>>() : null;
                dev.Attach(sni);
                Sni.SniBackupExtraItem item = new Sni.SniBackupExtraItem { IpAddress = "10.0.0.5", Subnet = "255.0.0.0", Gateway = "10.0.0.1", DnsServer = "10.0.0.1" };
                sni.RestoreExtraItemsStart(item);
                // Polling every 20 ms, each 1 s wait sends the set again, up to three times. The
                // fourth timeout throws, after roughly 4 s.
                Assert.Throws<TimeoutException>(() => { while (!sni.RestoreExtraItemsDone()) Thread.Sleep(20); });

                // the next restore also sends its set again after a missed reply, rather than giving up
                sni.RestoreExtraItemsStart(item);
                // START clears the retry count, so within 1.5 s there is at most one timeout and
                // one resend, and the restore never reaches DONE.
                for (DateTime end = DateTime.Now.AddSeconds(1.5); DateTime.Now < end; Thread.Sleep(20))
                    Assert.False(sni.RestoreExtraItemsDone());
            }
        }

        [Fact]
        public void MusicControl3ReadsAnInputNameAndWritesANewOne()
        {
            MusicControl3 mc3 = new MusicControl3();
            using (Loopback dev = new Loopback(24))
            {
                int readName = (int)MusicControl3.Links.LINK_MUSICCONTROL3ACT_READINPUTNAME___00;
                // Each part starts with the byte 2, followed by four characters of the name.
                dev.Answer = (link, data) => link != readName ? null : new List<Tuple<int, byte[]>>
                {
                    reply(readName, 2, (byte)'H', (byte)'a', (byte)'l', (byte)'l'),
                    reply(readName + 1, 2, (byte)' ', (byte)'d', (byte)'o', (byte)'o'),
                    reply(readName + 2, 2, (byte)'r', (byte)' ', (byte)' ', (byte)' '),
                };
                dev.Attach(mc3);
                MusicControl3.AlarmInput input = mc3.AlarmInputs[1];
                input.Request(mc3);
                Assert.True(dev.WaitFor(() => input.NameState == MusicControl3.Alarm.enmState.READ));
                // The three parts join to "Hall door   ", and the expected name has the trailing
                // spaces removed.
                Assert.Equal("Hall door", input.Name);

                input.Write(mc3, "Garden gate");
                Assert.True(dev.WaitFor(() => input.NameState == MusicControl3.Alarm.enmState.WRITTEN));
                // "Garden gate" is padded and cut into four-character parts, "Gard", "en g" and
                // "ate ". The third part goes to the WRITEINPUTNAME___02 link after the leading 2.
                Assert.Equal(new byte[] { 2, (byte)'a', (byte)'t', (byte)'e', (byte)' ' }, dev.Memory[(int)MusicControl3.Links.LINK_MUSICCONTROL3ACT_WRITEINPUTNAME___02]);
            }
        }

        [Fact]
        public void MusicControl4ReadsLicenceWordsTwoApartAndWritesThroughTheLicenceAction()
        {
            MusicControl4 mc4 = new MusicControl4();
            using (Loopback dev = new Loopback(25))
            {
                int first = (int)MusicControl4.Links.LINK_MUSICCONTROL4CFG_LICENCECODE00;
                // The word at first + 2 lands in LicenseCodes[1], so slots sit two links apart.
                dev.Memory[first + 2] = BitConverter.GetBytes((ushort)Code.MultiUserLicense);
                dev.Attach(mc4);
                mc4.GetLicenseCodes();
                Assert.True(dev.WaitFor(() => mc4.LicenseCodePresent(Code.MultiUserLicense)));
                Assert.Equal(Code.MultiUserLicense, mc4.LicenseCodes[1]);

                int set = -1;
                mc4.LicenseCodeSet += (device, index) => set = index;
                // a refused code is answered without data: nothing is set
                int refusing = (int)MusicControl4.Links.LINK_MUSICCONTROL4ACT_SETLICENCE02;
                // A reply with no data counts as a refusal, so LicenseCodeSet must not fire for
                // slot 2.
                dev.Answer = (link, data) => link == refusing ? new List<Tuple<int, byte[]>> { reply(link) } : null;
                mc4.SetDeviceCode(2, 99, Code.NetworkInterface);
                Assert.True(dev.WaitFor(() => dev.Received.Any(r => r.Item1 == refusing)));
                Thread.Sleep(300);
                Assert.Equal(-1, set);
                mc4.SetDeviceCode(3, 99, Code.NetworkInterface);
                // Slot 3 falls through to the default echo, so the write is stored and the event
                // reports index 3.
                Assert.True(dev.WaitFor(() => set == 3));
                Assert.True(dev.Memory.ContainsKey((int)MusicControl4.Links.LINK_MUSICCONTROL4ACT_SETLICENCE03));
            }
        }

        [Fact]
        public void Multicom5TakesTheExtensionTypeFromItsInfoLink()
        {
            Multicom5 mc5 = new Multicom5();
            using (Loopback dev = new Loopback(26))
            {
                // The preset byte at this link is the one that GetExtension reads as IO.
                dev.Memory[0x1D00] = new byte[] { 2 };
                dev.Attach(mc5);
                Assert.Equal(Multicom5.enmExtensionType.IO, mc5.GetExtension());
            }
        }
        [Fact]
        public void Multicom4ShowsItsExtensionFunctionAndLock2FunctionAsOptions()
        {
            Multicom4 mc4 = new Multicom4();
            int extIo = (int)Multicom4.Links.LINK_MULTICOMCONTROLCFG_EXTIOFUNCTION;
            // No device is attached here. The message is built with local data and decoded
            // directly.
            Assert.Equal("2", mc4.ProcessMessage(new GarrevexMessage(mc4, extIo) { Data = new byte[] { 21 } }).StringValue);
            Assert.Equal(4, mc4.GetOptions((int)Multicom4.Links.LINK_MULTICOMCONTROLCFG_LOCK2FUNCTION).Length);
        }

        [Fact]
        public void Sni4ReadsItsEightLicenceSlotsAndFindsNoCodeOnADeviceWithoutOne()
        {
            SNI4.Device.SNI4 sni4 = new SNI4.Device.SNI4();
            // Device number 800 needs both bytes of the address, so the high byte of the
            // destination is also exercised.
            using (Loopback dev = new Loopback(800))
            {
                dev.Attach(sni4);
                // Unlike the other devices, this one is connected explicitly before the licence
                // reads are sent.
                sni4.Connection.Connect();
                sni4.GetLicenseCodes();
                Assert.True(dev.WaitFor(() => dev.Received.Count(r => r.Item1 >= (int)SNI4.Device.SNI4.Links.LINK_SNICFG_LICENSECODE_00 && r.Item1 <= (int)SNI4.Device.SNI4.Links.LINK_SNICFG_LICENSECODE_07) == 8));
                Thread.Sleep(300);
                Assert.False(sni4.LicenseCodePresent(Code.LogLicense));
            }
        }
    }
}
