using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using TelriTor.Backup;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Devices;
using TelriTor.Login;
using TelriTor.Tabpages;
using TelriTor.Tabpages.Standard;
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
        /// (a write is kept and echoed, a read gets the kept value, else zeros of sizeOf(link)).
        /// </summary>
        class Answerer : IDisposable
        {
            public readonly Dictionary<int, byte[]> Memory = new Dictionary<int, byte[]>();
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            readonly Func<int, int> sizeOf;
            public readonly int Port;

            public Answerer(Func<int, int> sizeOf)
            {
                this.sizeOf = sizeOf;
                listener.Start();
                Port = ((IPEndPoint)listener.LocalEndpoint).Port;
                new Thread(serve) { IsBackground = true }.Start();
            }

            void serve()
            {
                try
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream s = client.GetStream();
                        while (true)
                        {
                            byte[] head = read(s, 3);
                            if (head[0] != 0xA5)
                                continue;
                            byte[] body = read(s, (head[1] | head[2] << 8) + 1);
                            int src = body[0] | body[1] << 8, dst = body[2] | body[3] << 8, link = body[4] | body[5] << 8;
                            byte[] data = new byte[body.Length - 8];
                            Array.Copy(body, 7, data, 0, data.Length);
                            byte[] value;
                            lock (Memory)
                            {
                                if ((body[6] & 1) != 0)
                                    Memory[link] = data;
                                if (!Memory.TryGetValue(link, out value))
                                    value = new byte[Math.Max(sizeOf(link), 0)];
                            }
                            byte[] reply = frame(dst, src, link | 0x8000, value);
                            s.Write(reply, 0, reply.Length);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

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
                List<byte> f = new List<byte> { 0xA5, (byte)(7 + data.Length), (byte)((7 + data.Length) >> 8),
                    (byte)src, (byte)(src >> 8), (byte)dst, (byte)(dst >> 8), (byte)link, (byte)(link >> 8), 0 };
                f.AddRange(data);
                byte sum = 0;
                for (int i = 3; i < f.Count; i++)
                    sum += f[i];
                f.Add(sum);
                return f.ToArray();
            }

            public void Dispose()
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// The device reached over TCP at the answerer, its tabs loaded by a TabManager and the page
        /// of type T opened.
        /// </summary>
        static T open<T>(GarrevexDevice device, Answerer answerer, out TabManager tabs) where T : GarrevexUserControl
        {
            device.Connection = new TCPConnection("127.0.0.1", answerer.Port);
            NetworkInterface.RegisterDevice(device);
            tabs = new TabManager(new TabControl());
            tabs.SelectedDevice = device;
            tabs.LoadTabpages(device, enmLoginLevel.Service);
            tabs.SelectTabPage(typeof(T));
            T page = Assert.IsType<T>(tabs.CurrentUC);
            page.Ready = true;
            return page;
        }

        static void close(GarrevexDevice device)
        {
            NetworkInterface.UnRegisterConnection(device.Connection);
            device.Connection.Disconnect();
        }

        /// <summary>
        /// Ticks the page until the condition holds (at most 10 s).
        /// </summary>
        static bool until(GarrevexUserControl page, Func<bool> condition)
        {
            for (int i = 0; i < 200; i++)
            {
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
            using (Answerer answerer = new Answerer(link => device.GetDataSetting(link) != null ? device.GetDataSetting(link).DataBytes : 1))
            {
                // version 4.0a after serial 1, 2, 3; the device name "Hall  " "door  "
                answerer.Memory[GarrevexDevice.LINK_VERSIONINFO] = new byte[] { 1, 2, 3, 0x40, (byte)'a' };
                int name0 = device.GetLinkId("LINK_SNICFG_DEVICENAME___00");
                answerer.Memory[name0] = new byte[] { (byte)'H', (byte)'a', (byte)'l', (byte)'l', 32, 32 };
                TabManager tabs;
                tabPageBackup page = open<tabPageBackup>(device, answerer, out tabs);
                try
                {
                    page.StartBackup(file);
                    Assert.True(until(page, () => !page.BackupManager.BackupBusy));
                    Assert.Equal(BackupManager.enmBackupState.DONE, page.BackupManager.BackupState);
                    Assert.Contains("LINK_SNICFG_DEVICENAME___00", File.ReadAllText(file));

                    answerer.Memory[name0] = new byte[] { (byte)'x', (byte)'x', (byte)'x', (byte)'x', 32, 32 };
                    page.StartRestore(file);
                    Assert.True(until(page, () => !page.BackupManager.RestoreBusy));
                    Assert.Equal(BackupManager.enmRestoreState.DONE, page.BackupManager.RestoreState);
                    Assert.Equal((byte)'H', answerer.Memory[name0][0]);
                }
                finally
                {
                    page.Close();
                    close(device);
                    File.Delete(file);
                }
            }
        }
    }
}
