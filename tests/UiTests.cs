/*
 * Tests the UI binding layer: a page whose controls carry link names in Tag is shown through
 * TabManager, then read from and written to a Scankey2 served by an in-process TCP device. Other
 * tests cover which pages TabManager loads for a login level and user tab definitions, and
 * replacing pages while a control has focus. Loopback starts a listener, points the device's
 * connection at it, registers the device, then answers frames on a background thread. The until
 * helper keeps calling page.TimerTick until a condition holds, and disposing Loopback unregisters
 * the device and closes the connection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Devices;
using TelriTor.Login;
using TelriTor.Tabpages;
using TelriTor.Tabpages.General;
using Xunit;

namespace RenveRel.Tests
{
    /// <summary>
    /// The UI plumbing: tagged controls bound to a device by ControlManager / ControlLink, and the
    /// pages TabManager loads.
    /// </summary>
    public class UiTests
    {
        /// <summary>
        /// A page as the Designer makes them: controls that carry the link name in Tag.
        /// </summary>
        public class LinkedPage : GarrevexUserControl
        {
            /// <summary>
            /// The name tag resolves to several link ids (the test fills two), and the box shows
            /// their bytes joined, e.g. "Front " + "door  " shows as "Front door".
            /// </summary>
            public readonly TextBox NameBox = new TextBox { Name = "txtBoxName", Tag = "LINK_SCANKEY2CFG_NAME___00" };
            public readonly ComboBox Speed = new ComboBox { Name = "cmbCanSpeed", Tag = "LINK_SCANKEY2CFG_CANSPEED", DropDownStyle = ComboBoxStyle.DropDownList };

            public LinkedPage()
            {
                // Places the combo below the text box so the two controls do not overlap on the
                // page.
                Speed.Top = 30;
                Controls.Add(NameBox);
                Controls.Add(Speed);
            }
        }

        public class PageLevel1 : GarrevexUserControl { }
        public class PageService : GarrevexUserControl { }

        /// <summary>
        /// A device listing pages for three login levels.
        /// </summary>
        class LevelDevice : UnknownDevice
        {
            /// <summary>
            /// Each entry gives a position, the page type and the lowest login level that may see
            /// it.
            /// </summary>
            public override List<TabDefinition.TabDef> GetTabPages()
            {
                return new List<TabDefinition.TabDef>
                {
                    new TabDefinition.TabDef(0, typeof(tabPageSelectDevice), enmLoginLevel.ReadOnly),
                    new TabDefinition.TabDef(1, typeof(PageLevel1), enmLoginLevel.LEVEL1),
                    new TabDefinition.TabDef(2, typeof(PageService), enmLoginLevel.Service),
                };
            }
        }

        /// <summary>
        /// A device on 127.0.0.1: a frame with as many data bytes as the link holds is a write
        /// (kept and echoed), any other one a read (answered with what is kept).
        /// </summary>
        class Loopback : IDisposable
        {
            /// <summary>
            /// Keyed by link id; serve and the test both lock it, because serve runs on its own
            /// thread.
            /// </summary>
            public readonly Dictionary<int, byte[]> Memory = new Dictionary<int, byte[]>();
            /// <summary>
            /// Port 0 lets the system pick a free port, read back when the connection is built.
            /// </summary>
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            readonly GarrevexDevice device;

            public Loopback(GarrevexDevice device)
            {
                this.device = device;
                listener.Start();
                device.Connection = new TCPConnection("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
                NetworkInterface.RegisterDevice(device);
                // A background thread does not keep the test process alive once the tests end.
                new Thread(serve) { IsBackground = true }.Start();
            }

            void serve()
            {
                try
                {
                    // Only one client is accepted; a second connection would get no answer.
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream s = client.GetStream();
                        while (true)
                        {
                            byte[] head = read(s, 3);
                            // A head not starting with 0xA5 is dropped whole and the next three
                            // bytes are read as a new head.
                            if (head[0] != 0xA5)
                                continue;
                            // The little-endian length counts 7 header bytes plus data, and one
                            // checksum byte follows, e.g. length 9 gives a 10-byte body with 2
                            // data bytes.
                            byte[] body = read(s, (head[1] | head[2] << 8) + 1);
                            int src = body[0] | body[1] << 8, dst = body[2] | body[3] << 8, link = body[4] | body[5] << 8;
                            // Skips the 7 header bytes and drops the trailing checksum.
                            byte[] data = body.Skip(7).Take(body.Length - 8).ToArray();
                            byte[] value;
                            lock (Memory)
                            {
                                // A frame whose data size matches the link's DataBytes is taken as
                                // a write; any other size, including none, is a read.
                                if (data.Length > 0 && data.Length == device.GetDataSetting(link).DataBytes)
                                    Memory[link] = data;
                                // A link never written is answered with zeros of the link's size.
                                if (!Memory.TryGetValue(link, out value))
                                    value = new byte[device.GetDataSetting(link).DataBytes];
                            }
                            // The reply swaps source and destination and sets bit 0x8000 of the
                            // link id, e.g. link 0x0012 goes out as 0x12, 0x80.
                            List<byte> f = new List<byte> { 0xA5, (byte)(7 + value.Length), 0, (byte)dst, (byte)(dst >> 8), (byte)src, (byte)(src >> 8), (byte)link, (byte)((link | 0x8000) >> 8), 0 };
                            f.AddRange(value);
                            // Checksum is the low byte of the sum of every byte after the start
                            // byte and length.
                            f.Add((byte)f.Skip(3).Sum(b => b));
                            s.Write(f.ToArray(), 0, f.Count);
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
                    // A closed stream ends the read with an exception, which the catch in serve
                    // swallows so the thread stops.
                    if (r <= 0)
                        throw new IOException("closed");
                    n += r;
                }
                return b;
            }

            public void Dispose()
            {
                // Unregistering before disconnecting keeps NetworkInterface from using the
                // connection while it closes.
                NetworkInterface.UnRegisterDevice(device);
                NetworkInterface.UnRegisterConnection(device.Connection);
                device.Connection.Disconnect();
                listener.Stop();
            }
        }

        /// <summary>
        /// Up to 200 rounds of 50 ms, about ten seconds; the final check is returned so a late
        /// success still passes.
        /// </summary>
        static bool until(GarrevexUserControl page, Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
            {
                // Ticks the page by hand, since no timer runs in the test.
                page.TimerTick();
                Thread.Sleep(50);
            }
            return condition();
        }

        [Fact]
        public void TaggedTextBoxAndComboShowTheDeviceValuesAndTheEditedTextIsWritten()
        {
            Scankey2 scankey = new Scankey2();
            scankey.DeviceNr = 5;
            List<int> name = scankey.GetLinkIds("LINK_SCANKEY2CFG_NAME___00");
            int speed = scankey.GetLinkId("LINK_SCANKEY2CFG_CANSPEED");
            using (Loopback device = new Loopback(scankey))
            {
                device.Memory[name[0]] = Encoding.ASCII.GetBytes("Front ");
                device.Memory[name[1]] = Encoding.ASCII.GetBytes("door  ");
                // Speed byte 2 is expected to show as combo index 2.
                device.Memory[speed] = new byte[] { 2 };

                // The pages of a TabControl are visible (and so read) once it has a window, as on the main form.
                TabControl tabControl = new TabControl();
                // Reading Handle creates the window the TabControl needs before its pages count as
                // visible.
                IntPtr window = tabControl.Handle;
                TabManager tabs = new TabManager(tabControl);
                LinkedPage page = new LinkedPage();
                tabs.LoadTabpages(new List<GarrevexUserControl> { page });
                tabs.SelectedDevice = scankey;
                page.Ready = true;
                try
                {
                    page.Read();
                    // The failure message shows what the controls held when the wait ran out.
                    Assert.True(until(page, () => page.NameBox.Text == "Front door" && page.Speed.SelectedIndex == 2),
                        page.NameBox.Text + " / " + page.Speed.SelectedIndex);

                    page.NameBox.Text = "Back door";
                    // Write sends the edited text; the name is split over both links again.
                    page.Write();
                    Func<string> written = () => { lock (device.Memory) return Encoding.ASCII.GetString(device.Memory[name[0]].Concat(device.Memory[name[1]]).ToArray()); };
                    // Trailing spaces and NULs are trimmed because the padding of the second link
                    // is not fixed here.
                    Assert.True(until(page, () => written().TrimEnd(' ', '\0') == "Back door"), written());
                    // The unchanged speed is written back with the same value.
                    Assert.Equal(new byte[] { 2 }, device.Memory[speed]);
                }
                finally
                {
                    // Closing the page in finally runs even when an assertion fails.
                    page.Close();
                }
            }
        }

        [Fact]
        public void TabManagerLoadsThePagesTheLoginLevelAllowsInTheUsersOrder()
        {
            LevelDevice device = new LevelDevice();
            TabControl tabControl = new TabControl();
            TabManager tabs = new TabManager(tabControl);
            tabs.DefaultTabpage = typeof(tabPageSelectDevice);
            // Lists, in tab order, the type of the single user control on each tab page.
            Func<Type[]> shown = () => tabControl.TabPages.Cast<TabPage>().Select(tp => tp.Controls.OfType<GarrevexUserControl>().Single().GetType()).ToArray();

            // At LEVEL1 the Service page is left out; the first page becomes CurrentUC.
            tabs.LoadTabpages(device, enmLoginLevel.LEVEL1);
            Assert.Equal(new[] { typeof(tabPageSelectDevice), typeof(PageLevel1) }, shown());
            Assert.Same(tabs.CurrentUC, tabControl.TabPages[0].Controls.OfType<GarrevexUserControl>().Single());

            // The user's definition puts the Service page first and hides the level 1 page.
            TabDefinition definition = new TabDefinition { DeviceTypeName = device.DeviceType };
            // Arguments are the page type's full name, its position and whether it is shown.
            definition.TabDefs.Add(new TabDefinition.TabDef(typeof(PageService).FullName, 0, true));
            definition.TabDefs.Add(new TabDefinition.TabDef(typeof(tabPageSelectDevice).FullName, 1, true));
            definition.TabDefs.Add(new TabDefinition.TabDef(typeof(PageLevel1).FullName, 2, false));
            tabs.TabDefinitions = new List<TabDefinition> { definition };
            // At Service level all three pages qualify, but the definition hides PageLevel1 and
            // reorders the rest.
            tabs.LoadTabpages(device, enmLoginLevel.Service);
            Assert.Equal(new[] { typeof(PageService), typeof(tabPageSelectDevice) }, shown());

            // A level below every page gives the default page only.
            tabs.LoadTabpages(device, enmLoginLevel.LEVEL_OFF);
            // LEVEL_OFF is below every listed page, so only the DefaultTabpage set above remains.
            Assert.Equal(new[] { typeof(tabPageSelectDevice) }, shown());
            tabs.CurrentUC.Close();
        }

        [Fact]
        public void TabManagerReplacesThePagesWhileTheFocusIsInsideOne()
        {
            // As on "Click here to go to the device" of the auto-detect page: Mono threw and the program ended.
            using (Form form = new Form())
            {
                TabControl tabControl = new TabControl { Dock = DockStyle.Fill };
                form.Controls.Add(tabControl);
                TabManager tabs = new TabManager(tabControl);
                LinkedPage page = new LinkedPage();
                tabs.LoadTabpages(new List<GarrevexUserControl> { page });
                form.Show();
                Application.DoEvents();
                // Putting focus inside the page that is about to be removed is the case under
                // test.
                page.NameBox.Focus();
                Assert.True(page.NameBox.Focused);

                // Replacing the pages must not throw while the focused control is being removed.
                tabs.LoadTabpages(new List<GarrevexUserControl> { new PageLevel1() });
                Assert.IsType<PageLevel1>(tabs.CurrentUC);
                tabs.CurrentUC.Close();
            }
        }
    }
}
