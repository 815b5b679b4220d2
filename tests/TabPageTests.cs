/*
 * Opens device tab pages against a TCP peer on loopback and checks what they read, show, write,
 * back up and restore. Answerer plays the device: it accepts one connection, parses each frame,
 * stores written data per link and replies with the stored or a zero value, logging every link it
 * sees. open wires a device to that port and brings up the page through TabManager. until drives
 * the page's ticks and message loop while polling a condition, and close tears everything down in
 * reverse order. One test uses the DeviceSimulator bus instead of Answerer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TelriTor.Backup;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Devices;
using TelriTor.Login;
using TelriTor.Data;
using TelriTor.Tabpages;
using TelriTor.Tabpages.ControlLinks;
using TelriTor.Tabpages.General;
using TelriTor.Tabpages.Lightswitch2;
using TelriTor.Tabpages.Multicom;
using TelriTor.Tabpages.Multicom5;
using TelriTor.Tabpages.MusicControl2;
using TelriTor.Tabpages.MusicControl4;
using TelriTor.Tabpages.Scankey;
using TelriTor.Tabpages.Sni;
using TelriTor.Tabpages.Standard;
using TelriTor.Tools.Controls;
using Xunit;

namespace RenveRel.Tests
{
    /// <summary>
    /// The tab pages as TabManager opens them for a device that answers on 127.0.0.1.
    /// </summary>
    public class TabPageTests
    {
        /// <summary>
        /// A device on 127.0.0.1: answers every frame of the PC from its memory of link values
        /// (the data of a frame flagged write is kept; every frame is answered with the kept
        /// value, else zeros of sizeOf(link)).
        /// </summary>
        class Answerer : IDisposable
        {
            /// <summary>
            /// Values per link id; tests preset entries before opening a page and read them after a
            /// write, taking the lock once the serving thread may be answering.
            /// </summary>
            public readonly Dictionary<int, byte[]> Memory = new Dictionary<int, byte[]>();
            /// <summary>Links of the frames received, in order (under the lock of Memory).</summary>
            public readonly List<int> Received = new List<int>();
            /// <summary>
            /// Port 0 makes the system pick a free port, published through Port for open.
            /// </summary>
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            /// <summary>
            /// Gives the reply length for a link that has no stored value; a negative result yields
            /// an empty reply.
            /// </summary>
            readonly Func<int, int> sizeOf;
            public readonly int Port;

            public Answerer(Func<int, int> sizeOf)
            {
                this.sizeOf = sizeOf;
                listener.Start();
                Port = ((IPEndPoint)listener.LocalEndpoint).Port;
                // A background thread, so a serve blocked in accept or read does not keep the test
                // process alive.
                new Thread(serve) { IsBackground = true }.Start();
            }

            void serve()
            {
                // Any exception, such as the IOException from read when the page disconnects, ends
                // this loop and the thread without a report.
                try
                {
                    // Only one client is accepted; a second connection would get no answers.
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream s = client.GetStream();
                        while (true)
                        {
                            byte[] head = read(s, 3);
                            // A wrong start byte drops these three bytes and tries the next three,
                            // so resynchronising moves in steps of three.
                            if (head[0] != 0xA5)
                                continue;
                            // The length field counts the seven bytes of addresses, link and flag
                            // plus the data, and one checksum byte follows; for one data byte it
                            // reads 8 + 1 = 9 bytes.
                            byte[] body = read(s, (head[1] | head[2] << 8) + 1);
                            // Fields are little-endian: source, destination and link take two
                            // bytes each, byte 6 is the flag byte and data starts at byte 7,
                            // ending before the checksum.
                            int src = body[0] | body[1] << 8, dst = body[2] | body[3] << 8, link = body[4] | body[5] << 8;
                            byte[] data = new byte[body.Length - 8];
                            Array.Copy(body, 7, data, 0, data.Length);
                            byte[] value;
                            lock (Memory)
                            {
                                Received.Add(link);
                                // Only frames with data and bit 0 of the flag set change memory;
                                // an empty frame or one without the bit is a read and leaves it
                                // alone.
                                if (data.Length > 0 && (body[6] & 1) != 0)
                                    Memory[link] = data;
                                if (!Memory.TryGetValue(link, out value))
                                    value = new byte[Math.Max(sizeOf(link), 0)];
                            }
                            // The reply swaps source and destination and sets bit 15 of the link,
                            // carrying the value just chosen as data.
                            byte[] reply = frame(dst, src, link | 0x8000, value);
                            s.Write(reply, 0, reply.Length);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// Loops because a network read may return fewer bytes than asked; a return of zero
            /// means the peer closed, and the exception ends serve.
            /// </summary>
            static byte[] read(NetworkStream s, int count)
            {
                byte[] b = new byte[count];
                for (int n = 0; n < count;)
                {
                    int r = s.Read(b, n, count - n);
                    if (r <= 0)
                        throw new IOException("closed");
                    n += r;
                }
                return b;
            }

            static byte[] frame(int src, int dst, int link, byte[] data)
            {
                // The length is 7 + data length, low byte first, and the flag byte is always 0 in
                // replies; two data bytes give length 9 and a 13-byte frame.
                List<byte> f = new List<byte> { 0xA5, (byte)(7 + data.Length), (byte)((7 + data.Length) >> 8),
                    (byte)src, (byte)(src >> 8), (byte)dst, (byte)(dst >> 8), (byte)link, (byte)(link >> 8), 0 };
                f.AddRange(data);
                byte sum = 0;
                // The checksum is the byte-wrapped sum of everything after the three-byte header,
                // data included.
                for (int i = 3; i < f.Count; i++)
                    sum += f[i];
                f.Add(sum);
                return f.ToArray();
            }

            public void Dispose()
            {
                // Stopping the listener releases the port; the accepted connection ends when close
                // disconnects the device.
                listener.Stop();
            }
        }

        /// <summary>
        /// The device reached over TCP at the port of 127.0.0.1, its tabs loaded by a TabManager in
        /// a shown window and the page of the type opened.
        /// </summary>
        static GarrevexUserControl open(GarrevexDevice device, int port, Type pageType, out Form form)
        {
            // The order is the reverse of close: connection set, device registered, then the
            // window shown before TabManager builds pages into its TabControl.
            device.Connection = new TCPConnection("127.0.0.1", port);
            NetworkInterface.RegisterDevice(device);
            form = new Form();
            TabControl tabControl = new TabControl() { Dock = DockStyle.Fill };
            form.Controls.Add(tabControl);
            form.Show();
            TabManager tabs = new TabManager(tabControl);
            tabs.SelectedDevice = device;
            // Pages load at the Service login level; SelectTabPage then makes the page of pageType
            // current, and the assertion fails the test if the current page is not of that type.
            tabs.LoadTabpages(device, enmLoginLevel.Service);
            tabs.SelectTabPage(pageType);
            GarrevexUserControl page = tabs.CurrentUC;
            Assert.IsType(pageType, page);
            page.Ready = true;
            return page;
        }

        static void close(GarrevexUserControl page, GarrevexDevice device, Form form)
        {
            // Tears down in reverse of open: page first, then the connection is unregistered and
            // disconnected, which for Answerer ends its serve thread, then the window.
            page.Close();
            NetworkInterface.UnRegisterConnection(device.Connection);
            device.Connection.Disconnect();
            form.Dispose();
        }

        /// <summary>
        /// Ticks the page until the condition holds (at most 10 s).
        /// </summary>
        static bool until(GarrevexUserControl page, Func<bool> condition)
        {
            // 200 passes with 50 ms sleeps bound the wait near 10 s. Each pass updates
            // ControlFunctions, pumps Windows messages and runs the page's tick on this thread, so
            // the page's work advances only while a test waits here; the condition is tested after
            // each tick.
            for (int i = 0; i < 200; i++)
            {
                ControlFunctions.Update();
                Application.DoEvents();
                page.TimerTick();
                if (condition())
                    return true;
                Thread.Sleep(50);
            }
            return false;
        }

        [Fact]
        public void BackupOfADeviceIsWrittenToAFileAndRestoredIntoIt()
        {
            SNI4.Device.SNI4 device = new SNI4.Device.SNI4();
            device.DeviceNr = 808;
            string file = Path.Combine(Path.GetTempPath(), "TabPageTests_backup.xml");
            // Reply sizes come from the device's data settings, with 1 byte for links the device
            // does not describe.
            using (Answerer answerer = new Answerer(link => device.GetDataSetting(link) != null ? device.GetDataSetting(link).DataBytes : 1))
            {
                // version 4.0a after serial 1, 2, 3; the device name "Hall  " "door  "
                answerer.Memory[GarrevexDevice.LINK_VERSIONINFO] = new byte[] { 1, 2, 3, 0x40, (byte)'a' };
                int name0 = device.GetLinkId("LINK_SNICFG_DEVICENAME___00");
                answerer.Memory[name0] = new byte[] { (byte)'H', (byte)'a', (byte)'l', (byte)'l', 32, 32 };
                Form form;
                tabPageBackup page = (tabPageBackup)open(device, answerer.Port, typeof(tabPageBackup), out form);
                try
                {
                    page.StartBackup(file);
                    // The loop only waits for the backup to stop; DONE is checked separately so a
                    // failed run is reported as such.
                    Assert.True(until(page, () => !page.BackupManager.BackupBusy));
                    Assert.Equal(BackupManager.enmBackupState.DONE, page.BackupManager.BackupState);
                    // The check relies on the backup file recording the device name link by its
                    // name.
                    Assert.Contains("LINK_SNICFG_DEVICENAME___00", File.ReadAllText(file));

                    // Overwriting the stored name means the restore must write the backed-up bytes
                    // back for the first byte to be 'H' again.
                    answerer.Memory[name0] = new byte[] { (byte)'x', (byte)'x', (byte)'x', (byte)'x', 32, 32 };
                    page.StartRestore(file);
                    Assert.True(until(page, () => !page.BackupManager.RestoreBusy));
                    Assert.Equal(BackupManager.enmRestoreState.DONE, page.BackupManager.RestoreState);
                    Assert.Equal((byte)'H', answerer.Memory[name0][0]);
                }
                finally
                {
                    close(page, device, form);
                    File.Delete(file);
                }
            }
        }
        [Fact]
        public void Multicom4BackupKeepsThePhoneNumbersAndRestoresThem()
        {
            DeviceSimulator.Bus bus = new DeviceSimulator.Bus();
            bus.Devices.Add(DeviceSimulator.DeviceModels.Create("Multicom4@4.3a:7"));
            // Binding port 0 and stopping again finds a free port for the simulator's TCP
            // transport.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // Cancelling this token in the finally block, after close, stops the simulator's
            // transport.
            CancellationTokenSource stop = new CancellationTokenSource();
            DeviceSimulator.Transports.StartTcp(bus, IPAddress.Loopback, port, stop.Token);
            Multicom4 device = new Multicom4 { DeviceNr = 7 };
            // Each later Write or Read of this number is followed by an until on its state, so
            // write, backup, overwrite, restore and read-back run strictly in order.
            TelriTor.Devices.DeviceParts.PhoneNumber number = device.GetPhoneNumber(1);
            string file = Path.Combine(Path.GetTempPath(), "TabPageTests_multicom4.xml");
            Form form;
            tabPageBackup page = (tabPageBackup)open(device, port, typeof(tabPageBackup), out form);
            try
            {
                number.Number = "0201234";
                number.Write();
                Assert.True(until(page, () => number.State == TelriTor.Devices.DeviceParts.PhoneNumber.enmState.WRITTEN));
                page.StartBackup(file);
                Assert.True(until(page, () => !page.BackupManager.BackupBusy));
                Assert.Equal(BackupManager.enmBackupState.DONE, page.BackupManager.BackupState);
                Assert.Contains("0201234", File.ReadAllText(file));

                // 999 replaces the saved number, so only a working restore brings back 0201234;
                // Trim allows for padding in the value read back.
                number.Number = "999";
                number.Write();
                Assert.True(until(page, () => number.State == TelriTor.Devices.DeviceParts.PhoneNumber.enmState.WRITTEN));
                page.StartRestore(file);
                Assert.True(until(page, () => !page.BackupManager.RestoreBusy));
                Assert.Equal(BackupManager.enmRestoreState.DONE, page.BackupManager.RestoreState);
                number.Read();
                Assert.True(until(page, () => number.State == TelriTor.Devices.DeviceParts.PhoneNumber.enmState.READED));
                Assert.Equal("0201234", number.Number.Trim());
            }
            finally
            {
                close(page, device, form);
                stop.Cancel();
                File.Delete(file);
            }
        }

        [Fact]
        public void Multicom5KeylockPageOffersTheTemporaryMasterCode()
        {
            Multicom5 device = new Multicom5 { DeviceNr = 902 };
            // Every link answers with one byte.
            using (Answerer answerer = new Answerer(l => 1))
            {
                Form form;
                GarrevexUserControl page = open(device, answerer.Port, typeof(tabPageMulticom5Keylock), out form);
                try
                {
                    Control group = page.Controls.Find("grpTempMaster", true)[0];
                    // The test passes once the page enables the temporary master group after its
                    // exchange with the device.
                    Assert.True(until(page, () => group.Enabled));
                }
                finally
                {
                    close(page, device, form);
                }
            }
        }

        [Fact]
        public void ErrorsPageShowsTheActiveErrorAndResetsTheDevicesErrors()
        {
            Sni device = new Sni { DeviceNr = 903 };
            using (Answerer answerer = new Answerer(l => 1))
            {
                // the device reports bit 2 of its first error link
                int errors = (int)Sni.Links.LINK_SNICONTROLACT_DEVICEERRORS0;
                answerer.Memory[errors] = new byte[] { 4 };
                Form form;
                GarrevexUserControl page = open(device, answerer.Port, typeof(tabPageSNIAlarmInfo), out form);
                try
                {
                    DataGridView grid = (DataGridView)page.Controls.Find("dgvSNIActiveErrors", true)[0];
                    // The grid must list exactly one active error and the device's error handler
                    // must have ERROR_SNI_EEPROMRW set.
                    page.RequestStatus();
                    Assert.True(until(page, () => grid.Rows.Count == 1 && device.ErrorHandler.IsErrorSet((int)Sni.DeviceErrors.ERROR_SNI_EEPROMRW)));

                    ((Button)page.Controls.Find("btnSNIResetActiveErrors", true)[0]).PerformClick();
                    int clear = (int)Sni.Links.LINK_SNICONTROLACT_CLEARERRORS;
                    // Any frame on the clear link counts, read or write, since Received logs links
                    // regardless of the flag; it is read under the Memory lock as serve writes it.
                    Assert.True(until(page, () => { lock (answerer.Memory) return answerer.Received.Contains(clear); }));
                    // The device is then made to report no errors, and a second status request
                    // must empty the grid.
                    lock (answerer.Memory)
                        answerer.Memory[errors] = new byte[] { 0 };
                    page.RequestStatus();
                    Assert.True(until(page, () => grid.Rows.Count == 0));
                }
                finally
                {
                    close(page, device, form);
                }
            }
        }

        /// <summary>
        /// Value of the link as the device shows it for these bytes.
        /// </summary>
        static string text(GarrevexDevice device, int link, byte[] data)
        {
            // The expected text comes from the device's own conversion of the bytes, so the test
            // holds for addresses, combo entries and numbers alike without knowing their formats.
            return device.ProcessMessage(new GarrevexMessage(device, link) { Data = data }).StringValue.Trim();
        }

        [Theory]
        [InlineData(typeof(Scankey3), typeof(tabPageGeneral), "txtBoxDebugLevel", "LINK_SCANKEY3CFG_DEBUGLEVEL")]
        [InlineData(typeof(Multicom4), typeof(tabPageNetworkSettings), "txtBoxIpAddress", "LINK_MULTICOMCOMMCFG_IPADDRESS")]
        [InlineData(typeof(Multicom4), typeof(tabPageMulticomPhone), "txtBoxRingCount", "LINK_MULTICOMCONTROLCFG_RINGCOUNT")]
        [InlineData(typeof(Multicom2), typeof(tabPageMulticomPhone), "txtBoxRingCount", "LINK_MULTICOMCFG_RINGCOUNT")]
        [InlineData(typeof(Multicom5), typeof(tabPageMulticom5Phone), "txtBoxRingCount", "LINK_MULTICOM5CFG_RING_COUNT")]
        [InlineData(typeof(LightSwitch2), typeof(tabPageLightswitch2System), "txtBoxGeneralSwitchDelay", "LINK_LIGHTCONTROLCFG_GENERALSWITCHDELAY")]
        [InlineData(typeof(LightSwitch2), typeof(tabPageLightswitch2Inputs), "cmbInput1Type", "LINK_LIGHTCONTROLCFG_INPUT01TYPE")]
        [InlineData(typeof(MusicControl2O), typeof(tabPageMusicControl2Volume), "txtBoxVolumeMusic", "LINK_MUSICCTRLCFG_VOLUMEMUSIC")]
        [InlineData(typeof(MusicControl4), typeof(tabPageMusicControl4PhoneKeys), "txtBoxKeyMelodyVolume1", "LINK_MUSICCONTROL4EXT_KEYMELODYVOLUME_00")]
        [InlineData(typeof(MusicControl4), typeof(tabPageMusicControl4TimeClock), "txtBoxVolume", "LINK_MUSICCONTROL4ALARM01_VOLUME")]
        [InlineData(typeof(Scankey2), typeof(tabPageScankeyIO), "txtBoxOpen1Group", "LINK_SCANKEY2CFG_INPUTOPEN1GROUP")]
        [InlineData(typeof(SNI4.Device.SNI4), typeof(SNI4.TabPages.tabPageSNI4Connections), "txtBoxIpAddress1", "LINK_SNICOMMCFG_TCP_CONNECT_IP_00")]
        public void PageShowsTheValueOfTheDeviceAndWritesAnEditedOneBack(Type deviceType, Type pageType, string controlName, string linkName)
        {
            // Each row names a device type, a page, a control on it and the link that control
            // shows; the device is built by reflection so one body serves all rows.
            GarrevexDevice device = (GarrevexDevice)Activator.CreateInstance(deviceType);
            device.DeviceNr = 901;
            int link = device.GetLinkId(linkName);
            int size = device.GetDataSetting(link).DataBytes;
            // Both buffers have the link's full size with only the first byte set, 3 for the held
            // value and 5 for the edited one; for a 4-byte link they are 03 00 00 00 and 05 00 00
            // 00.
            byte[] held = new byte[size], edited = new byte[size];
            held[0] = 3;
            edited[0] = 5;
            using (Answerer answerer = new Answerer(l => device.GetDataSetting(l) != null ? device.GetDataSetting(l).DataBytes : 1))
            {
                answerer.Memory[link] = held;
                Form form;
                GarrevexUserControl page = open(device, answerer.Port, pageType, out form);
                try
                {
                    Control control = page.Controls.Find(controlName, true)[0];
                    page.Read();
                    string shown = text(device, link, held);
                    // Waits until the control shows the held value in the OK colour; on failure
                    // the message gives both texts.
                    Assert.True(until(page, () => control.Text.Trim() == shown && control.BackColor == ControlFunctions.CONTROL_COLOR_OK), control.Text + " != " + shown);

                    control.Text = text(device, link, edited);
                    page.Write();
                    // The edit counts as written once the stored first byte is 5, which needs a
                    // frame with data and the write flag on this link.
                    Assert.True(until(page, () => { lock (answerer.Memory) return answerer.Memory[link][0] == 5; }), control.Text + " not written");
                }
                finally
                {
                    close(page, device, form);
                }
            }
        }

        [Fact]
        public void MusicControl4InputKeepsTheTypedMelodyIndexWhenAnExternalMelodyIsChosen()
        {
            MusicControl4 device = new MusicControl4 { DeviceNr = 905 };
            int type = device.GetLinkId("LINK_MUSICCONTROL4CFG_INPUT00_MELODYTYPE");
            int index = device.GetLinkId("LINK_MUSICCONTROL4CFG_INPUT00_MELODYINDEX");
            using (Answerer answerer = new Answerer(l => device.GetDataSetting(l) != null ? device.GetDataSetting(l).DataBytes : 1))
            {
                // Type 2 and index 7 are preset; the wait below needs the combo on entry 2 and the
                // index box coloured OK.
                answerer.Memory[type] = new byte[] { 2 };
                answerer.Memory[index] = new byte[] { 7 };
                Form form;
                GarrevexUserControl page = open(device, answerer.Port, typeof(tabPageMusicControl4Inputs), out form);
                try
                {
                    ComboBox melodyType = (ComboBox)page.Controls.Find("cmbMelodyType", true)[0];
                    Control melodyIndex = page.Controls.Find("txtBoxMelodyIndex", true)[0];
                    page.Read();
                    Assert.True(until(page, () => melodyType.SelectedIndex == 2 && melodyIndex.BackColor == ControlFunctions.CONTROL_COLOR_OK));

                    melodyIndex.Text = "9";
                    // The index is typed before the type changes, so the written index must still
                    // be 9 rather than a value set by the type change.
                    melodyType.SelectedIndex = 3;
                    page.Write();
                    Assert.True(until(page, () => { lock (answerer.Memory) return answerer.Memory[index][0] == 9; }), melodyIndex.Text + " not written");
                }
                finally
                {
                    close(page, device, form);
                }
            }
        }

        [Fact]
        public void PageRefusesAValueTheSettingCannotHoldAndNamesTheValidRange()
        {
            MusicControl2O device = new MusicControl2O { DeviceNr = 904 };
            int link = device.GetLinkId("LINK_MUSICCTRLCFG_VOLUMEMUSIC");
            using (Answerer answerer = new Answerer(l => device.GetDataSetting(l) != null ? device.GetDataSetting(l).DataBytes : 1))
            {
                Form form;
                GarrevexUserControl page = open(device, answerer.Port, typeof(tabPageMusicControl2Volume), out form);
                try
                {
                    Control control = page.Controls.Find("txtBoxVolumeMusic", true)[0];
                    // No value is preset, so reads answer with zeros of the link's size.
                    page.Read();
                    Assert.True(until(page, () => control.BackColor == ControlFunctions.CONTROL_COLOR_OK));

                    // the volume is one byte without a range of its own
                    control.Text = "999";
                    page.Write();
                    // 999 does not fit the one-byte setting, so the control must take the invalid
                    // colour and the page's private errorProvider must end its message with the
                    // range 0 - 255.
                    Assert.True(until(page, () => control.BackColor == ControlLink.CONTROL_COLOR_INPUTINVALID));
                    ErrorProvider errors = (ErrorProvider)typeof(GarrevexUserControl).GetField("errorProvider", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
                    Assert.EndsWith(": 0 - 255", errors.GetError(control));
                    // The link never entering Memory shows that no write frame with data reached
                    // the device; reads alone add no entries.
                    lock (answerer.Memory)
                        Assert.False(answerer.Memory.ContainsKey(link));
                }
                finally
                {
                    close(page, device, form);
                }
            }
        }
    }
}
