/*
 * Drives the WinForms device dialogs from xUnit against a simulated bus of DeviceSimulator
 * devices, served by Transports over TCP, over UDP, or over a socat pty pair acting as a COM port.
 * Each test builds device objects, opens a form, and passes a list of steps to run. run shows the
 * form modally while a background thread calls each step on the UI thread until it returns true.
 * Steps poll for the next dialog with shown, fill controls, and press buttons through click.
 * Afterwards, assertions inspect the device list, the device objects, and the simulated devices'
 * memory. The cancellation token and the pty link list belong to the test instance and are cleaned
 * up in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DeviceSimulator;
using TelriTor.Communication.Connections;
using TelriTor.Devices;
using TelriTor.Devices.ScankeyPart;
using TelriTor.Forms;
using TelriTor.Forms.DeviceOverview;
using TelriTor.Forms.Scankey2;
using TelriTor.Forms.TestNetworkDevice;
using Xunit;

namespace RenveRel.Tests
{
    /// <summary>
    /// The device-management dialogs, opened from the device overview as the program does, clicked
    /// through against the device stand-in on 127.0.0.1.
    /// </summary>
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// Every Transports server a test starts is given this token, so cancelling it in Dispose
        /// ends them all.
        /// </summary>
        readonly CancellationTokenSource stop = new CancellationTokenSource();
        /// <summary>
        /// These are the socat link paths created by comPort, deleted in Dispose.
        /// </summary>
        readonly List<string> links = new List<string>();

        /// <summary>
        /// Stops the stand-ins the test started and removes its pty links.
        /// </summary>
        public void Dispose()
        {
            stop.Cancel();
            // a killed socat leaves its links, pointing at a pty number a later pair may get
            links.ForEach(File.Delete);
        }

        /// <summary>
        /// The device stand-in on a TCP port of 127.0.0.1 (0: a free one) with the devices given as
        /// on its command line; returns the port.
        /// </summary>
        int simulator(out Bus bus, int port, params string[] devices)
        {
            // Each device string is parsed by DeviceModels.Create. The tests use the forms
            // type:number, type:number:serial and type:number:serial:name.
            bus = new Bus();
            foreach (string device in devices)
                bus.Devices.Add(DeviceModels.Create(device));
            if (port == 0)
            {
                // The probe binds port 0 to learn a free port, then releases it so StartTcp can
                // bind the same number.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Transports.StartTcp(bus, IPAddress.Loopback, port, stop.Token);
            return port;
        }

        static T shown<T>() where T : Form
        {
            // Returns null while no visible form of that type is open, which steps use to mean
            // "not yet, try again".
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        static T control<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too. If no control has the name, indexing [0] throws, which
            // in a step fails the test through run.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Clicks after the current event, so a dialog the click opens runs its own loop.
        /// </summary>
        static void click(Form form, string button)
        {
            Button b = control<Button>(form, button);
            // Run directly, PerformClick would open a modal dialog inside the driver's Invoke, and
            // the driver would block until that dialog closed.
            form.BeginInvoke(new MethodInvoker(b.PerformClick));
        }

        /// <summary>
        /// Shows the dialog modally while another thread runs the steps in turn on the UI thread: a
        /// step is tried every 50 ms until it returns true. A step that throws, or 40 s passing,
        /// closes every open form.
        /// </summary>
        static DialogResult run(Form dialog, params Func<bool>[] steps)
        {
            Queue<Func<bool>> queue = new Queue<Func<bool>>(steps);
            // The deadline covers the whole dialog session, not a single step.
            DateTime deadline = DateTime.Now.AddSeconds(40);
            Exception failure = null;
            // This is set once ShowDialog returns, so the driver stops calling into a form that
            // has closed.
            bool finished = false;
            MethodInvoker closeAll = delegate
            {
                // The list is copied because closing forms changes OpenForms. It is reversed so
                // the newest forms, the topmost modal dialogs, close first.
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    if (f.Visible)
                        f.Close();
            };
            Thread driver = new Thread(() =>
            {
                while (!finished && queue.Count > 0)
                {
                    Thread.Sleep(50);
                    try
                    {
                        // Before ShowDialog has created the handle, Invoke cannot be used, so the
                        // driver skips that turn and tries again 50 ms later.
                        if (dialog.IsHandleCreated)
                            dialog.Invoke(new MethodInvoker(delegate
                            {
                                // as the main window's timer does
                                TelriTor.Tools.Controls.ControlFunctions.Update();
                                // Past the deadline every form is closed, leaving steps in the
                                // queue, and Assert.Empty below then fails the test.
                                if (DateTime.Now > deadline)
                                    closeAll();
                                else if (queue.Peek()())
                                    queue.Dequeue();
                            }));
                    }
                    catch (Exception ex)
                    {
                        // If the exception arrives wrapped, its inner exception is taken, so the
                        // step's own assertion message is reported.
                        failure = ex.InnerException ?? ex;
                        // The driver thread cannot close forms itself, so closing is posted to the
                        // UI thread, which also ends ShowDialog.
                        dialog.BeginInvoke(closeAll);
                        return;
                    }
                }
            }) { IsBackground = true };
            driver.Start();
            DialogResult result = dialog.ShowDialog();
            finished = true;
            // A step's failure is rethrown on the test thread, where xUnit reports it.
            if (failure != null)
                throw failure;
            Assert.Empty(queue);
            return result;
        }

        [Fact]
        public void DeviceAddedByHandBehindAnSniIsListed()
        {
            GarrevexDevice.UseGarrevexDevices = true;
            Sni sni = new Sni();
            sni.DeviceNr = 800;
            // The connection is only handed on to the added device, as the assertion at the end
            // checks.
            sni.Connection = new TCPConnection("127.0.0.1", 8080);
            frmDeviceOverview overview = new frmDeviceOverview();
            overview.Devices = new List<GarrevexDevice> { sni };

            run(overview,
                () => { click(overview, "btnAddDevice"); return true; },
                () =>
                {
                    frmAddDevice add = shown<frmAddDevice>();
                    if (add == null)
                        return false;
                    control<RadioButton>(add, "rdbManual").Checked = true;
                    // The type combo box holds Type objects, so a Type is selected.
                    control<ComboBox>(add, "cmbType").SelectedItem = typeof(Scankey3);
                    control<TextBox>(add, "txtBoxDeviceNr").Text = "5";
                    click(add, "btnOK");
                    return true;
                },
                () =>
                {
                    if (shown<frmAddDevice>() != null)
                        return false;
                    overview.Close();
                    return true;
                });

            // The new entry is the one device in the list that is not the Sni.
            Scankey3 added = Assert.IsType<Scankey3>(overview.Devices.Single(d => d != sni));
            Assert.Equal(5, added.DeviceNr);
            // A device added behind the Sni is given the Sni's own connection object, not a copy
            // of its settings.
            Assert.Same(sni.Connection, added.Connection);
        }

        /// <summary>
        /// A pty pair: the stand-in with the devices serves one end, the program opens the other
        /// (returned) as its COM port.
        /// </summary>
        string comPort(out Process socat, params string[] devices)
        {
            // The name contains the process id and the device count. This keeps parallel test
            // processes apart, and keeps comPort calls with different device counts apart.
            string port = Path.Combine(Path.GetTempPath(), "DialogTests_com" + Process.GetCurrentProcess().Id + "_" + devices.Length), far = port + "_sim";
            // socat creates two connected pseudo-terminals in raw mode without echo, and publishes
            // them as symbolic links at the two paths.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + port + " pty,raw,echo=0,link=" + far) { UseShellExecute = false });
            links.AddRange(new[] { port, far });
            // This waits up to 5 s (50 × 100 ms) for socat to create the far link before the
            // simulator opens it.
            for (int i = 0; i < 50 && !File.Exists(far); i++)
                Thread.Sleep(100);
            Bus bus = new Bus();
            foreach (string device in devices)
                bus.Devices.Add(DeviceModels.Create(device));
            Transports.StartSerial(bus, far, stop.Token);
            return port;
        }

        [Fact]
        public void SniOnAComPortIsDetectedAndListed()
        {
            Process socat;
            string port = comPort(out socat, "Sni:800:123456");
            try
            {
                frmDeviceOverview overview = new frmDeviceOverview();
                // The pty is given as the overview's port list.
                overview.UsedPorts = new[] { port };

                run(overview,
                    () => { click(overview, "btnAddSni"); return true; },
                    () =>
                    {
                        frmSniSearchType type = shown<frmSniSearchType>();
                        if (type == null)
                            return false;
                        control<RadioButton>(type, "radioRS232").Checked = true;
                        click(type, "btnOK");
                        return true;
                    },
                    () =>
                    {
                        frmRS232Test test = shown<frmRS232Test>();
                        if (test == null)
                            return false;
                        click(test, "btnStart");
                        return true;
                    },
                    () =>
                    {
                        frmRS232Test test = shown<frmRS232Test>();
                        // Use is pressed only once the test dialog holds a detected device and has
                        // enabled the button.
                        if (test == null || test.RS232Device == null || !control<Button>(test, "btnUse").Enabled)
                            return false;
                        click(test, "btnUse");
                        return true;
                    },
                    () =>
                    {
                        if (shown<frmRS232Test>() != null)
                            return false;
                        overview.Close();
                        return true;
                    });

                // The serial 123456 in the device string comes back as the found Sni's SerialNr.
                Sni found = Assert.IsType<Sni>(Assert.Single(overview.Devices));
                Assert.Equal(800, found.DeviceNr);
                Assert.Equal(123456, found.SerialNr);
                Assert.Equal(port, Assert.IsType<RS232Connection>(found.Connection).PortName);
                // The port is closed before socat is killed in the finally block.
                found.Connection.Disconnect();
            }
            finally
            {
                socat.Kill();
            }
        }

        [Fact]
        public void SniAddedByHandIsTestedAndListed()
        {
            // the XPort's own TCP port: the dialog takes only the address
            Bus bus;
            simulator(out bus, 8080, "Sni:800", "Scankey3:5");
            frmDeviceOverview overview = new frmDeviceOverview();

            run(overview,
                () => { click(overview, "btnAddSni"); return true; },
                () =>
                {
                    frmSniSearchType type = shown<frmSniSearchType>();
                    if (type == null)
                        return false;
                    control<RadioButton>(type, "radioTCPmanual").Checked = true;
                    click(type, "btnOK");
                    return true;
                },
                () =>
                {
                    frmAddDeviceContainer add = shown<frmAddDeviceContainer>();
                    if (add == null)
                        return false;
                    // The MAC and address are typed into the dialog as a user would.
                    control<MaskedTextBox>(add, "mskTxtMacAddress").Text = "00-20-4A-00-00-01";
                    control<TextBox>(add, "txtBoxIpAddress").Text = "127.0.0.1";
                    click(add, "btnOK");
                    return true;
                },
                () =>
                {
                    // the test runs by itself and ends with the devices found on the bus
                    frmTestNetworkDevice test = shown<frmTestNetworkDevice>();
                    // The test dialog runs by itself. The step waits until the bus label has its
                    // final "found" text and Close is enabled.
                    if (test == null || !control<Label>(test, "lblCommunicationWithCanBus").Text.EndsWith("found") || !control<Button>(test, "btnClose").Enabled)
                        return false;
                    // Only the Scankey3 on the simulated bus counts, so one device is reported.
                    Assert.Equal("1 device found", control<Label>(test, "lblCommunicationWithCanBus").Text);
                    click(test, "btnClose");
                    return true;
                },
                () =>
                {
                    if (shown<frmAddDeviceContainer>() != null)
                        return false;
                    overview.Close();
                    return true;
                });

            // Testing the network device does not add the bus devices it found, so the Sni is the
            // only entry.
            Sni added = Assert.IsType<Sni>(Assert.Single(overview.Devices));
            Assert.Equal("127.0.0.1", Assert.IsType<TCPConnection>(added.Connection).IpAddress);
        }

        [Fact]
        public void DeviceNumberIsChangedFromTheDeviceEditor()
        {
            Bus bus;
            int port = simulator(out bus, 0, "Sni:800", "Scankey3:5");
            Sni sni = new Sni();
            sni.DeviceNr = 800;
            sni.Connection = new TCPConnection("127.0.0.1", port);
            Scankey3 scankey = new Scankey3();
            scankey.DeviceNr = 5;
            // as in the program, the overview's connections are not registered with NetworkInterface
            scankey.Connection = sni.Connection;
            // The device number link id is read before the change, for checking the simulated
            // device's memory at the end.
            int link = scankey.GetLinkId(scankey.LinkNameGetDeviceNr);
            List<string> refusals = new List<string>();
            frmDeviceOverview overview = new frmDeviceOverview();
            overview.Devices = new List<GarrevexDevice> { sni, scankey };

            try
            {
                run(overview,
                    () =>
                    {
                        DataGridView grid = control<DataGridView>(overview, "dgvDevices");
                        if (grid.Rows.Count == 0)
                            return false;
                        // The Scankey's row is chosen, as the final asserts on scankey.DeviceNr
                        // show.
                        grid.Rows[0].Selected = true;
                        click(overview, "btnEditDevice");
                        return true;
                    },
                    () =>
                    {
                        frmEditDevice edit = shown<frmEditDevice>();
                        if (edit == null)
                            return false;
                        click(edit, "btnChangeDeviceNr");
                        return true;
                    },
                    () =>
                    {
                        frmChangeDeviceNr change = shown<frmChangeDeviceNr>();
                        if (change == null)
                            return false;
                        TextBox number = control<TextBox>(change, "txtBoxNewDeviceNr");
                        // The error provider is a private field, so reflection reads the message
                        // set for the refused input.
                        ErrorProvider errors = (ErrorProvider)typeof(frmChangeDeviceNr).GetField("errorProvider1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(change);
                        foreach (string outOfRange in new[] { "0", "2000" })
                        {
                            number.Text = outOfRange;
                            // PerformClick is called directly here because a refused number keeps
                            // the dialog open, and the error must be read right after.
                            control<Button>(change, "btnOK").PerformClick();
                            refusals.Add(errors.GetError(number));
                        }
                        number.Text = "6";
                        // The valid number goes through click, since OK now closes the dialog.
                        click(change, "btnOK");
                        return true;
                    },
                    () =>
                    {
                        frmEditDevice edit = shown<frmEditDevice>();
                        // The step waits until the number dialog has closed and the editor is
                        // visible again.
                        if (shown<frmChangeDeviceNr>() != null || edit == null)
                            return false;
                        click(edit, "btnOK");
                        return true;
                    },
                    () =>
                    {
                        if (shown<frmEditDevice>() != null)
                            return false;
                        overview.Close();
                        return true;
                    });
            }
            finally
            {
                sni.Connection.Disconnect();
            }

            // 0 and 2000 were refused with the dialog's message, and 6 was written
            Assert.All(refusals, r => Assert.StartsWith(TelriTor.Translation.Interpreter.GetTranslation("txtDeviceNrNotValid"), r));
            Assert.Equal(2, refusals.Count);
            Assert.Equal(6, scankey.DeviceNr);
            // the stand-in keeps the number written to the device number link and answers as 6
            Assert.Equal(6, bus.Devices[1].Memory[link][0]);
            Assert.Equal(6, bus.Devices[1].Number);
        }
        [Fact]
        public void OkInTheDeviceEditorKeepsAComPortThatIsNotOffered()
        {
            // the device's own port is not among the ports offered, so none is selected
            RS232Connection connection = new RS232Connection("/dev/ttyUSB-garrevex-gone");
            Scankey3 scankey = new Scankey3 { DeviceNr = 5, Connection = connection };
            frmDeviceOverview overview = new frmDeviceOverview();
            overview.UsedPorts = new[] { "/dev/ttyUSB-garrevex-other" };
            overview.Devices = new List<GarrevexDevice> { scankey };

            run(overview,
                () =>
                {
                    DataGridView grid = control<DataGridView>(overview, "dgvDevices");
                    if (grid.Rows.Count == 0)
                        return false;
                    grid.Rows[0].Selected = true;
                    click(overview, "btnEditDevice");
                    return true;
                },
                () =>
                {
                    frmEditDevice edit = shown<frmEditDevice>();
                    if (edit == null)
                        return false;
                    click(edit, "btnOK");
                    return true;
                },
                () =>
                {
                    if (shown<frmEditDevice>() != null)
                        return false;
                    overview.Close();
                    return true;
                });

            // OK leaves the same connection object in place rather than building a new one.
            Assert.Same(connection, scankey.Connection);
        }
        [Fact]
        public void ResetSniRebootsAConnectedSniAndAnSni4()
        {
            Bus bus, bus4;
            int port = simulator(out bus, 0, "Sni:800");
            Sni sni = new Sni { DeviceNr = 800, Connection = new TCPConnection("127.0.0.1", port) };
            sni.Connection.Connect();
            // The Sni4 gets its own simulated bus on a second free port.
            SNI4.Device.SNI4 sni4 = new SNI4.Device.SNI4 { DeviceNr = 808, Connection = new TCPConnection("127.0.0.1", simulator(out bus4, 0, "SNI4:808")) };
            List<int> rebooted = new List<int>();
            // Both units answer both reboot links. Each one records the link it was asked on and
            // echoes the request back as the reply.
            foreach (SimDevice unit in new[] { bus.Devices[0], bus4.Devices[0] })
                foreach (int link in new[] { (int)Sni.Links.LINK_SNICONTROLACT_REBOOT, (int)SNI4.Device.SNI4.Links.LINK_SNIACT_REBOOT })
                    unit.Handlers[link] = r => { lock (rebooted) rebooted.Add(r.Link); return SimDevice.Reply(r.Link, r.Data); };
            frmDeviceOverview overview = new frmDeviceOverview();
            overview.Devices = new List<GarrevexDevice> { sni, sni4 };
            // reset(row) builds a step that waits for both rows and a connected Sni, then selects
            // the row tagged with that device and presses Reset.
            Func<int, Func<bool>> reset = row => () =>
            {
                DataGridView grid = control<DataGridView>(overview, "dgvNetworkDevices");
                if (grid.Rows.Count < 2 || !sni.Connection.Connected)
                    return false;
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Tag == (row == 0 ? (object)sni : sni4)).Selected = true;
                click(overview, "btnResetSni");
                return true;
            };
            Func<bool> answered = () =>
            {
                // Any visible form other than the overview is taken as the message box. Its title
                // must be the translated "txtInformation".
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != overview);
                if (box == null)
                    return false;
                Assert.Equal(TelriTor.Translation.Interpreter.GetTranslation("txtInformation"), box.Text);
                box.Close();
                return true;
            };

            try
            {
                run(overview, reset(0), answered, reset(1), answered, () => { overview.Close(); return true; });
                // each unit got its own reboot link
                for (DateTime end = DateTime.Now.AddSeconds(5); rebooted.Count < 2 && DateTime.Now < end; Thread.Sleep(50)) { }
                lock (rebooted)
                    Assert.Equal(new[] { (int)Sni.Links.LINK_SNICONTROLACT_REBOOT, (int)SNI4.Device.SNI4.Links.LINK_SNIACT_REBOOT }, rebooted.Select(l => l & 0x7FFF).OrderByDescending(l => l));
            }
            finally
            {
                sni.Connection.Disconnect();
                sni4.Connection.Disconnect();
            }
        }

        [Fact]
        public void NetworkSettingsOfAMulticom4AreChangedFromItsEditor()
        {
            Bus bus;
            int port = simulator(out bus, 0, "Multicom4:20");
            Multicom4 multicom = new Multicom4();
            multicom.DeviceNr = 20;
            multicom.SerialNr = 100020;
            multicom.Connection = new TCPConnection("127.0.0.1", port);
            // The device is registered here. The finally block removes its connection.
            TelriTor.Communication.NetworkInterface.RegisterDevice(multicom);
            frmDeviceOverview overview = new frmDeviceOverview();
            overview.Devices = new List<GarrevexDevice> { multicom };

            try
            {
                run(overview,
                    () =>
                    {
                        DataGridView grid = control<DataGridView>(overview, "dgvDevices");
                        if (grid.Rows.Count == 0)
                            return false;
                        grid.Rows[0].Selected = true;
                        click(overview, "btnEditDevice");
                        return true;
                    },
                    () =>
                    {
                        // the overview hands the network device over as INetworkDevice
                        frmEditNetworkDevice edit = shown<frmEditNetworkDevice>();
                        if (edit == null)
                            return false;
                        // The editor shows the address of the device's TCP connection.
                        Assert.Equal("127.0.0.1", control<Label>(edit, "lblIP").Text);
                        click(edit, "btnChangeNetworkSettings");
                        return true;
                    },
                    () =>
                    {
                        frmChangeNetworkSettings change = shown<frmChangeNetworkSettings>();
                        if (change == null)
                            return false;
                        control<TextBox>(change, "txtBoxIp").Text = "10.0.0.5";
                        control<TextBox>(change, "txtBoxSubnet").Text = "255.255.255.0";
                        click(change, "btnOK");
                        return true;
                    },
                    () =>
                    {
                        frmEditNetworkDevice edit = shown<frmEditNetworkDevice>();
                        if (shown<frmChangeNetworkSettings>() != null || edit == null)
                            return false;
                        click(edit, "btnOK");
                        return true;
                    },
                    () =>
                    {
                        if (shown<frmEditNetworkDevice>() != null)
                            return false;
                        overview.Close();
                        return true;
                    });
            }
            finally
            {
                TelriTor.Communication.NetworkInterface.UnRegisterConnection(multicom.Connection);
                multicom.Connection.Disconnect();
            }

            // The simulated device stores the four address bytes in link order, at the links the
            // Multicom4 names for IP and subnet.
            Assert.Equal(new byte[] { 10, 0, 0, 5 }, bus.Devices[0].Memory[multicom.LinkConfigIP]);
            Assert.Equal(new byte[] { 255, 255, 255, 0 }, bus.Devices[0].Memory[multicom.LinkSubnet]);
        }

        [Fact]
        public void KeysOfAScankeyAreBackedUpAndRestoredIntoAnother()
        {
            Bus bus;
            int port = simulator(out bus, 0, "Scankey3:5", "Scankey3:6");
            TCPConnection connection = new TCPConnection("127.0.0.1", port);
            Scankey3 source = new Scankey3 { DeviceNr = 5, Connection = connection };
            Scankey3 target = new Scankey3 { DeviceNr = 6, Connection = connection };
            TelriTor.Communication.NetworkInterface.RegisterDevice(source);
            TelriTor.Communication.NetworkInterface.RegisterDevice(target);
            string file = Path.Combine(Path.GetTempPath(), "DialogTests_keys.xml");
            try
            {
                // key 3 of the source gets a code and group 2, as the keys page writes it
                Key key = source.GetKey(3);
                key.KeyCode = new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
                key.GroupNr = 2;
                // Edit starts the write. The loop below calls TimerTick every 50 ms, up to 5 s,
                // while the key is still EDITING.
                key.Edit(source);
                for (int i = 0; i < 100 && key.State == Key.keyState.EDITING; i++)
                {
                    key.TimerTick(source);
                    Thread.Sleep(50);
                }
                Assert.Equal(Key.keyState.EDITED, key.State);
                // The cached key is reset after the write, as copy.Reset() is before the read-back
                // below.
                source.GetKey(3).Reset();

                frmScankeyBackupKeys backup = new frmScankeyBackupKeys { Scankey = source };
                run(backup, () =>
                {
                    // The backup form enables Save only once it has its keys, so the step waits
                    // for that before writing the file.
                    if (!control<Button>(backup, "btnSave").Enabled)
                        return false;
                    backup.Save(file);
                    return true;
                });
                // The XML file must contain key 3.
                Assert.Contains("<KeyNr>3</KeyNr>", File.ReadAllText(file));

                frmScankeyRestoreKeys restore = new frmScankeyRestoreKeys { Scankey = target };
                run(restore,
                    () => { restore.Restore(file); return true; },
                    () =>
                    {
                        if (!control<Button>(restore, "btnClose").Enabled)
                            return false;
                        restore.Close();
                        return true;
                    });
                Assert.True(restore.Changed);

                // the target now holds the key: read back from the device
                Key copy = target.GetKey(3);
                // Resetting before Read makes the values come from the device, not from an earlier
                // state of this key object.
                copy.Reset();
                copy.Read(target);
                // TimerTick is driven every 50 ms, for up to 5 s, until the key reaches READ.
                for (int i = 0; i < 100 && copy.State != Key.keyState.READ; i++)
                {
                    copy.TimerTick(target);
                    Thread.Sleep(50);
                }
                Assert.Equal(2, copy.GroupNr);
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, copy.KeyCode);
            }
            finally
            {
                TelriTor.Communication.NetworkInterface.UnRegisterConnection(connection);
                connection.Disconnect();
                File.Delete(file);
            }
        }
        [Fact]
        public void TerminalSendsOnTheComPortAndListsTheReply()
        {
            Process socat;
            string port = comPort(out socat, "Sni:800:123456", "Scankey3:5");
            RS232Connection connection = new RS232Connection(port);
            frmTerminal terminal = new frmTerminal { RS232Conn = connection };
            try
            {
                run(terminal,
                    () =>
                    {
                        // ask the SNI (its XPort, 1002) for its serial number
                        control<TextBox>(terminal, "txtBoxDestination").Text = "1002";
                        // Link 147 is the Sni's serial number link, per the comment above.
                        control<TextBox>(terminal, "txtBoxLink").Text = "147";
                        click(terminal, "btnSend");
                        return true;
                    },
                    () =>
                    {
                        ListBox messages = control<ListBox>(terminal, "lstMessages");
                        // The step waits until a received line from 1002 is listed.
                        if (!messages.Items.Cast<string>().Any(l => l.Contains(" RX 1002 > ")))
                            return false;
                        terminal.Close();
                        return true;
                    });
                // The first received line is taken. The serial's bytes appear low byte first, so
                // 0x01E240 is listed as 40 E2 01.
                string reply = control<ListBox>(terminal, "lstMessages").Items.Cast<string>().First(l => l.Contains(" RX "));
                // serial 123456 = 0x01E240, then the SNI's device id
                Assert.Contains("link 147 reply [40 E2 01", reply);
            }
            finally
            {
                connection.Disconnect();
                socat.Kill();
            }
        }
        [Fact]
        public void NetworkDeviceFoundInAnAddressRangeIsAdded()
        {
            // the network devices' search port, on 127.0.0.1 only: the range 127.0.0.1 - 1
            Bus bus = new Bus();
            // The device string gives the device number 20, serial 100020 and name Gate.
            bus.Devices.Add(DeviceModels.Create("Multicom4:20:100020:Gate"));
            // Only UDP is served here, on port 8080 of the loopback address.
            Transports.StartUdp(bus, IPAddress.Loopback, 8080, stop.Token);
            frmDeviceOverview overview = new frmDeviceOverview();
            // With the automatic search off, the search is started through the dialogs below.
            overview.AutoDevSearch = false;

            run(overview,
                () => { click(overview, "btnAddDevice"); return true; },
                () =>
                {
                    frmAddDevice add = shown<frmAddDevice>();
                    if (add == null)
                        return false;
                    control<RadioButton>(add, "rdbNetwork").Checked = true;
                    click(add, "btnOK");
                    return true;
                },
                () =>
                {
                    TelriTor.Forms.DeviceOverview.frmNetworkDeviceSearch search = shown<TelriTor.Forms.DeviceOverview.frmNetworkDeviceSearch>();
                    if (search == null)
                        return false;
                    control<CheckBox>(search, "chkExtendedVpnSearch").Checked = true;
                    click(search, "btnSearch");
                    return true;
                },
                () =>
                {
                    frmNetworkDeviceSearchVPN range = shown<frmNetworkDeviceSearchVPN>();
                    if (range == null)
                        return false;
                    control<TextBox>(range, "txtBoxIpFrom").Text = "127.0.0.1";
                    control<TextBox>(range, "txtBoxIpTo").Text = "1";
                    click(range, "btnOK");
                    return true;
                },
                () =>
                {
                    TelriTor.Forms.DeviceOverview.frmNetworkDeviceSearch search = shown<TelriTor.Forms.DeviceOverview.frmNetworkDeviceSearch>();
                    // Add is open once the search has ended and a device is selected
                    DataGridView grid = control<DataGridView>(search, "dgvControllers");
                    // Search is enabled again only once the search has ended. The step waits for
                    // that and for at least one listed row.
                    if (grid.Rows.Count == 0 || !control<Button>(search, "btnSearch").Enabled)
                        return false;
                    grid.Rows[0].Selected = true;
                    return true;
                },
                () =>
                {
                    TelriTor.Forms.DeviceOverview.frmNetworkDeviceSearch search = shown<TelriTor.Forms.DeviceOverview.frmNetworkDeviceSearch>();
                    // Add becomes enabled after a row is selected, so this waits for it in a
                    // separate step.
                    if (!control<Button>(search, "btnAdd").Enabled)
                        return false;
                    click(search, "btnAdd");
                    return true;
                },
                () =>
                {
                    if (shown<TelriTor.Forms.DeviceOverview.frmNetworkDeviceSearch>() != null)
                        return false;
                    overview.Close();
                    return true;
                });

            Multicom4 added = Assert.IsType<Multicom4>(Assert.Single(overview.Devices));
            Assert.Equal(20, added.DeviceNr);
            // The added Multicom4 takes the address it was found at.
            Assert.Equal("127.0.0.1", added.IpAddress);
        }
        [Fact]
        public void DevicesFoundOnTheBusOfAnSniAreAdded()
        {
            Bus bus;
            // The two Scankeys are given serials and names, which must reach the added device
            // objects.
            int port = simulator(out bus, 0, "Sni:800", "Scankey3:5:200005:Door", "Scankey2:9:200009:Gate");
            Sni sni = new Sni();
            sni.DeviceNr = 800;
            sni.Connection = new TCPConnection("127.0.0.1", port);
            frmDeviceOverview overview = new frmDeviceOverview();
            overview.Devices = new List<GarrevexDevice> { sni };

            try
            {
                run(overview,
                    () => { click(overview, "btnAddDevice"); return true; },
                    () =>
                    {
                        frmAddDevice add = shown<frmAddDevice>();
                        if (add == null)
                            return false;
                        click(add, "btnOK");
                        return true;
                    },
                    () =>
                    {
                        // the search starts by itself; both devices are listed once it is done
                        frmDeviceSearch search = shown<frmDeviceSearch>();
                        // A disabled Stop button means the search has ended. The step also waits
                        // for both devices to be listed.
                        if (search == null || control<DataGridView>(search, "dgvDevices").Rows.Count < 2 || control<Button>(search, "btnStop").Enabled)
                            return false;
                        click(search, "btnSelectAll");
                        return true;
                    },
                    () =>
                    {
                        click(shown<frmDeviceSearch>(), "btnAdd");
                        return true;
                    },
                    () =>
                    {
                        if (shown<frmDeviceSearch>() != null)
                            return false;
                        overview.Close();
                        return true;
                    });
            }
            finally
            {
                sni.Connection.Disconnect();
            }

            // each device once, whatever number of searches it answered
            Assert.Equal(new[] { 200005, 200009 }, overview.Devices.Where(d => d != sni).Select(d => d.SerialNr).OrderBy(n => n));
            // The name read from the bus is stored on the added device, and its type follows the
            // device's model.
            Assert.Equal("Door", Assert.IsType<Scankey3>(overview.Devices.Single(d => d.DeviceNr == 5)).Name);
            Assert.Equal("Gate", Assert.IsType<Scankey2>(overview.Devices.Single(d => d.DeviceNr == 9)).Name);
        }
        [Fact]
        public void DeviceSearchGoesOnAfterItsCloseIsRefused()
        {
            Bus bus;
            int port = simulator(out bus, 0, "Sni:800", "Scankey3:5:200005:Door");
            Sni sni = new Sni { DeviceNr = 800, Connection = new TCPConnection("127.0.0.1", port) };
            // With AutoSearch set, the search starts as soon as the dialog is shown.
            frmDeviceSearch search = new frmDeviceSearch { DeviceContainer = sni, ExistingDevices = new List<GarrevexDevice> { sni }, AutoSearch = true };
            int listed = 0;

            try
            {
                run(search,
                    () =>
                    {
                        // closing while searching is refused with a message
                        if (!control<Button>(search, "btnStop").Enabled)
                            return false;
                        // Close is posted so that the refusal message box opened by it runs its
                        // own loop after this step returns.
                        search.BeginInvoke(new MethodInvoker(search.Close));
                        return true;
                    },
                    () =>
                    {
                        // The only other visible form is the refusal message box.
                        Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != search);
                        if (box == null)
                            return false;
                        box.Close();
                        return true;
                    },
                    () =>
                    {
                        // The step waits until the search has ended before reading the list and
                        // closing the dialog.
                        if (control<Button>(search, "btnStop").Enabled)
                            return false;
                        listed = control<DataGridView>(search, "dgvDevices").Rows.Count;
                        search.Close();
                        return true;
                    });
            }
            finally
            {
                sni.Connection.Disconnect();
            }

            // Closing the message box did not end the search: the Scankey3 on the simulated bus is
            // still listed, as one row.
            Assert.Equal(1, listed);
        }
    }
}
