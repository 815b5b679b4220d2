/*
 * Tests for the program's settings, projects, login dialogs, splash screen, translations, main
 * window, scheduler and device links, driven through the real classes and forms. Small helpers
 * make this possible: TempFile gives a per-process scratch folder, Click calls a form's private
 * event handlers, Find and Field reach controls and private fields, and Pump spins the message
 * loop until a condition holds. withMain opens the main window on a saved project and restores the
 * program's settings file afterwards. The device tests talk to a DeviceSimulator bus, either over
 * a socat pseudo-terminal pair or over a free loopback TCP port.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Devices;
using TelriTor.Forms;
using TelriTor.Login;
using TelriTor.Projects;
using TelriTor.Settings;
using TelriTor.Translation;
using Xunit;

namespace RenveRel.Tests
{
    /// <summary>
    /// The program's own jobs: settings, projects, login, start-up screen, translations, start.
    /// </summary>
    public class ProgramTests
    {
        static string TempFile(string name)
        {
            // The process id in the folder name keeps two test processes from sharing files;
            // within one process, tests that use the same file name share that file.
            string dir = Path.Combine(Path.GetTempPath(), "program-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        static void Click(Form f, string handler)
        {
            // The handler is called with a null sender and empty event args, as a click would pass
            // it; an unknown handler name gives a null method and the call throws.
            f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        static T Find<T>(Form f, string name) where T : Control
        {
            // The search includes nested controls; if no control has the name, indexing the empty
            // result throws.
            return (T)f.Controls.Find(name, true)[0];
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static void Pump(Func<bool> done, int seconds)
        {
            // done is checked before each pass, so it may already hold; on timeout the loop just
            // returns, and callers assert the condition themselves.
            for (DateTime end = DateTime.Now.AddSeconds(seconds); !done() && DateTime.Now < end; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
        }

        [Fact]
        public void SettingsAreSavedAndLoaded()
        {
            GarrevexStudioSettings s = new GarrevexStudioSettings();
            s.Filename = TempFile("Settings.xml");
            s.LastProjectOpened = "/tmp/a.bsprj";
            // A second LastProjectOpened pushes the first into the recent list, which the check
            // below expects newest first: b, then a.
            s.LastProjectOpened = "/tmp/b.bsprj";
            s.AutoDetectComPorts = false;
            s.UsedCommPorts = new[] { "/dev/ttyS1" };
            s.Scankey2Settings.NrOfKeys = 12;
            s.Lightswitch2Settings.OverviewSettings["Sensor2"] = false;
            Assert.True(s.Save());

            GarrevexStudioSettings l = GarrevexStudioSettings.Load(s.Filename, false);
            Assert.Equal("/tmp/b.bsprj", l.LastProjectOpened);
            Assert.Equal(new[] { "/tmp/b.bsprj", "/tmp/a.bsprj" }, l.RecentProjects);
            Assert.Equal(new[] { "/dev/ttyS1" }, l.GetUsedPorts());
            Assert.Equal(12, l.Scankey2Settings.NrOfKeys);
            Assert.False(l.Lightswitch2Settings.OverviewSettings["Sensor2"]);
            // A settings file that does not exist loads as null, not as defaults.
            Assert.Null(GarrevexStudioSettings.Load(TempFile("missing.xml"), false));
        }

        static Project ProjectWithDevice(string file)
        {
            // These flags are static, so they stay set for every later test in the process.
            GarrevexDevice.UseGarrevexDevices = true;
            GarrevexDevice.UseSnis = true;
            Project p = new Project();
            p.Name = "Site A";
            GarrevexDevice bd = new Scankey2();
            bd.DeviceNr = 17;
            bd.Connection = new RS232Connection("/dev/ttyS3");
            p.Devices.Add(bd);
            // Save with a path both writes the file and is expected to report success.
            Assert.True(p.Save(file));
            return p;
        }

        [Fact]
        public void ProjectSavedAndOpenedAgainHoldsItsDevices()
        {
            string file = TempFile("site.bsprj");
            ProjectWithDevice(file);

            // Load sets Filename to the path read and starts with Changed false; clearing Devices
            // below must turn Changed on.
            Project p = Project.Load(file);
            Assert.Equal("Site A", p.Name);
            Assert.Equal(file, p.Filename);
            Assert.False(p.Changed);
            GarrevexDevice bd = Assert.Single(p.Devices);
            Assert.IsType<Scankey2>(bd);
            Assert.Equal(17, bd.DeviceNr);
            Assert.Equal("/dev/ttyS3", Assert.IsType<RS232Connection>(bd.Connection).PortName);

            p.Devices.Clear();
            Assert.True(p.Changed);
            // A project file that does not exist loads as null.
            Assert.Null(Project.Load(TempFile("missing.bsprj")));
        }

        [Fact]
        public void LoginWithWrongPasswordIsRefused()
        {
            LoginSystem ls = new LoginSystem();
            ls.Users.Add(new User("admin", "secret", enmLoginLevel.Amateur));
            using (frmLogin f = new frmLogin())
            {
                f.LoginSystem = ls;
                Find<ComboBox>(f, "cmbUsername").Text = "admin";
                Find<TextBox>(f, "txtBoxPassword").Text = "wrong";
                // A wrong password must neither close the dialog with OK nor pick a user.
                Click(f, "btnOK_Click");
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                Assert.Null(f.SelectedUser);

                // The same form is reused: only the password changes, and now the login succeeds
                // with the matching user.
                Find<TextBox>(f, "txtBoxPassword").Text = "secret";
                Click(f, "btnOK_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal("admin", f.SelectedUser.Username);
            }
        }

        [Fact]
        public void UserEditedToAnotherUsersNameIsRefused()
        {
            LoginSystem ls = new LoginSystem();
            User admin = new User("admin", "secret", enmLoginLevel.Amateur);
            ls.Users.Add(admin);
            using (frmAddEditUser f = new frmAddEditUser())
            {
                // Only "admin" is added to Users; the name clash below relies on AllUsers holding
                // a "Standard" entry besides it.
                f.Users = ls.AllUsers;
                f.SelectedUser = admin;
                // Showing the form raises its Load event before the name field is edited.
                f.Show();
                Find<TextBox>(f, "txtBoxUsername").Text = "Standard";
                Click(f, "btnOK_Click");
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                // A refused edit leaves the user object unchanged.
                Assert.Equal("admin", admin.Username);

                // Keeping the edited user's own name is accepted, so the duplicate check skips the
                // user being edited.
                Find<TextBox>(f, "txtBoxUsername").Text = "admin";
                Click(f, "btnOK_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        [Fact]
        public void TemporaryLoginNeedsTheResponseToItsCode()
        {
            using (frmTempLogin f = new frmTempLogin())
            {
                f.Show();
                // The challenge is read from the label the form shows, so the test works for
                // whatever code the form made up.
                int code = int.Parse(Find<Label>(f, "lblCode").Text);
                Find<TextBox>(f, "txtBoxResponse").Text = (code + 1).ToString();
                Click(f, "btnOK_Click");
                Assert.NotEqual(DialogResult.OK, f.DialogResult);

                // The response the form accepts is its code XORed with this constant.
                Find<TextBox>(f, "txtBoxResponse").Text = (code ^ 13041985).ToString();
                Click(f, "btnOK_Click");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        [Fact]
        public void SplashScreenReportsOkAfterItsTexts()
        {
            using (frmSplashScreen splash = new frmSplashScreen())
            {
                // The splash steps through its status texts on its own and sets DialogResult to OK
                // when done; the loop below pumps messages for up to 10 seconds so that can
                // happen.
                splash.StatusTexts = new[] { "one", "two" };
                splash.Show();
                DateTime end = DateTime.Now.AddSeconds(10);
                while (splash.DialogResult != DialogResult.OK && DateTime.Now < end)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                Assert.Equal(DialogResult.OK, splash.DialogResult);
            }
        }

        [Fact]
        public void TranslationsShipWithTheProgram()
        {
            // The first lookup loads the translation data that ships with the program; the English
            // text is expected here.
            Assert.Equal("Program loading", Interpreter.GetTranslation("txtProgramLoading"));
        }

        [Fact]
        public void AUserControlsTextFallsBackToTheOuterKeyAndLinksInACycleGiveNoText()
        {
            TelriTor.Tabpages.GarrevexUserControl outer = new TelriTor.Tabpages.GarrevexUserControl { Name = "frmAbout" };
            Label title = new Label { Name = "title", Text = "old" };
            outer.Controls.Add(title);
            // The label has no translation of its own; its key falls back to the outer control's
            // name, so "frmAbout" gives it "About".
            Interpreter.TranslateSubControls(outer, outer);
            Assert.Equal("About", title.Text);

            // This lookup ensures the translation list is loaded before it is read by reflection
            // below.
            Interpreter.GetTranslation("txtProgramLoading");
            // The private static list is the shared dictionary every lookup uses, so entries added
            // here are seen by GetTranslation.
            List<Translation> dictionary = (List<Translation>)typeof(Interpreter).GetField("translations", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Translation a = new Translation("txtCycleA"), b = new Translation("txtCycleB");
            // The "@@" prefix points a text at another key; A and B point at each other to form a
            // loop.
            a.Translations.Add(new LangText("en_US", "@@txtCycleB"));
            b.Translations.Add(new LangText("en_US", "@@txtCycleA"));
            dictionary.AddRange(new[] { a, b });
            try
            {
                // A loop of links must end in an empty text, not in endless lookups.
                Assert.Equal("", Interpreter.GetTranslation("txtCycleA"));
            }
            finally
            {
                // The list is static, so the test entries are removed even if the check fails.
                dictionary.Remove(a);
                dictionary.Remove(b);
            }
        }

        [Fact]
        public void ProgramStartsWithTheProjectGivenOnTheCommandLine()
        {
            string file = TempFile("start.bsprj");
            ProjectWithDevice(file);
            withMain(file, main =>
            {
                Assert.Contains("(Site A)", main.Text);
                TreeView tree = Find<TreeView>(main, "treeView1");
                Assert.Contains(allNodes(tree.Nodes), n => n.Tag is Scankey2);
            });
        }

        /// <summary>
        /// Runs the main window started with the project; the program's own settings file is put back afterwards.
        /// </summary>
        static void withMain(string file, Action<frmMain> body)
        {
            // The constructor runs before the settings file is saved, so only what Init and the
            // test body write is put back.
            frmMain main = new frmMain();
            string settingsFile = Path.Combine(TelriTor.Settings.Settings.DataFolder, "Settings.xml");
            // The settings bytes are kept in memory; a null here means no file existed, and the
            // finally block then deletes any file written.
            byte[] settings = File.Exists(settingsFile) ? File.ReadAllBytes(settingsFile) : null;
            try
            {
                // ProjectPath must be set before Init, which opens the project as if it were given
                // on the command line.
                main.ProjectPath = file;
                main.Init();
                TelriTor.Tools.Controls.ControlFunctions.Update();
                body(main);
            }
            finally
            {
                // ExitApplication runs before Dispose, and the settings restore comes last so it
                // overwrites whatever the shutdown wrote.
                main.ExitApplication();
                main.Dispose();
                if (settings != null)
                    File.WriteAllBytes(settingsFile, settings);
                else
                    File.Delete(settingsFile);
            }
        }

        [Fact]
        public void AChangedProjectWhoseSaveFailsStaysOpen()
        {
            string file = TempFile("unsaved.bsprj");
            ProjectWithDevice(file);
            withMain(file, main =>
            {
                // The project the window has open is read from its private field, so changes here
                // are seen by closeProject.
                Project p = Field<Project>(main, "currentProject");
                p.Devices.Clear();
                // The path treats an existing file as a folder, so saving there fails.
                p.Filename = Path.Combine(file, "unwritable.bsprj");
                // A WinForms timer ticks on the UI thread inside the message boxes' own loops, so
                // it can answer the dialogs closeProject opens: it clicks "Yes" where there is one
                // and closes any other open form.
                Timer answer = new Timer { Interval = 200 };
                answer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
                    {
                        Button yes = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Yes");
                        if (yes != null)
                            yes.PerformClick();
                        else
                            box.Close();
                    }
                };
                answer.Start();
                // closeProject is private and returns whether the project was closed; it runs
                // modally while the timer answers for it.
                bool closed = (bool)typeof(frmMain).GetMethod("closeProject", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
                answer.Dispose();
                // Saving to the original, writable path still works, so the project object stayed
                // usable.
                Assert.True(p.Save(file));
                Assert.False(closed);
            });
        }

        [Fact]
        public void DeviceSelectedInTheTreeShowsItsTabsAndTheTreeSortsByType()
        {
            string file = TempFile("tree.bsprj");
            Project p = ProjectWithDevice(file);
            GarrevexDevice intercom = new Multicom5();
            intercom.DeviceNr = 2;
            intercom.Connection = new RS232Connection("/dev/ttyS3");
            p.Devices.Add(intercom);
            Assert.True(p.Save());
            withMain(file, main =>
            {
                // The window is shown so its tree and tabs exist and react to selection as in use.
                main.Show();
                TreeView tree = Find<TreeView>(main, "treeView1");
                tree.SelectedNode = allNodes(tree.Nodes).Single(n => n.Tag is Scankey2);
                TabControl tabs = Find<TabControl>(main, "tabControl1");
                // Selecting the Scankey2 node must fill the tab control with more than one page
                // for that device.
                Assert.True(tabs.TabPages.Count > 1);
                Assert.IsType<Scankey2>(tabs.TabPages[0].Controls.OfType<TelriTor.Tabpages.GarrevexUserControl>().Single().SelectedDevice);

                // The expected order depends on the sort setting after the click: by type gives
                // Multicom5 before Scankey2, otherwise the order the devices were added.
                Click(main, "sortTreeviewToolStripMenuItem_Click");
                Type[] order = allNodes(tree.Nodes).Where(n => n.Tag is GarrevexDevice).Select(n => n.Tag.GetType()).ToArray();
                bool sorted = GarrevexStudioSettings.CurrentSettings.SortDevices;
                Assert.Equal(sorted ? new[] { typeof(Multicom5), typeof(Scankey2) } : new[] { typeof(Scankey2), typeof(Multicom5) }, order);
            });
        }

        [Fact]
        public void ScheduledTasksRunAtOnceAndGoOnWhileADialogOpenedFromOneIsOpen()
        {
            string file = TempFile("scheduler.bsprj");
            ProjectWithDevice(file);
            withMain(file, main =>
            {
                main.Show();
                // the licence check is in force from the start: no device reports a licence code
                ToolStripItem hourRegistration = Field<ToolStripItem>(main, "hourRegistrationToolStripMenuItem");
                Pump(() => !hourRegistration.Enabled, 2);
                Assert.False(hourRegistration.Enabled);

                // a dialog opened inside a scheduled callback, as a menu click handled in its DoEvents
                ToolStripItem clock = Field<ToolStripItem>(main, "toolStripCurrentTime");
                string shown = null;
                bool opened = false, moved = false;
                // The task runs every 100 ms; the opened flag makes later runs return at once,
                // since the scheduler keeps calling while the dialog is open.
                Field<TelriTor.Scheduler.Scheduler>(main, "scheduler").Add(delegate
                {
                    if (opened)
                        return;
                    opened = true;
                    using (Form dialog = new Form())
                    using (Timer watch = new Timer { Interval = 100 })
                    {
                        DateTime end = DateTime.Now.AddSeconds(5);
                        watch.Tick += delegate
                        {
                            // The first tick records the clock text; any later change means the
                            // main window's scheduled updates went on during the modal dialog.
                            shown = shown ?? clock.Text;
                            moved = clock.Text != shown;
                            // The dialog closes as soon as the clock moves, or after 5 seconds so
                            // a stuck scheduler cannot hang the test.
                            if (moved || DateTime.Now > end)
                                dialog.Close();
                        };
                        // Starting the watch on Shown ensures ticks only come once the modal loop
                        // is running.
                        dialog.Shown += delegate { watch.Start(); };
                        dialog.ShowDialog();
                    }
                }, 100);
                // Pumping up to 10 seconds lets the scheduler fire and the dialog run inside it.
                Pump(() => moved, 10);
                Assert.True(moved, "the status clock stood still while the dialog was open");
            });
        }

        [Fact]
        public void ComPortAutoDetectionFindsTheDeviceOnThePort()
        {
            // Mono lists /dev/ttyUSB* among the serial ports: the program's end of the pty pair is named so.
            string port = "/dev/ttyUSB-tests" + System.Diagnostics.Process.GetCurrentProcess().Id, far = TempFile("com_sim");
            // socat links two pseudo-terminals: the program opens the port end, the simulator
            // serves the far end.
            System.Diagnostics.Process socat = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + port + " pty,raw,echo=0,link=" + far) { UseShellExecute = false });
            System.Threading.CancellationTokenSource stop = new System.Threading.CancellationTokenSource();
            try
            {
                // socat creates its links asynchronously; the test waits up to 5 seconds for the
                // far one.
                for (int i = 0; i < 50 && !File.Exists(far); i++)
                    System.Threading.Thread.Sleep(100);
                DeviceSimulator.Bus bus = new DeviceSimulator.Bus();
                // The simulated bus holds a single Scankey2 with device number 9, which the
                // detection must report.
                bus.Devices.Add(DeviceSimulator.DeviceModels.Create("Scankey2:9:900009"));
                DeviceSimulator.Transports.StartSerial(bus, far, stop.Token);

                // Single throws unless exactly one listed port has this name, so the pty must show
                // up in the port list.
                AutoDetectConnection adc = AutoDetectConnection.GetAllAvailablePorts(false).Single(a => a.PortName == port);
                adc.Enable();
                // Detection runs in steps driven by Update; up to 100 rounds of 100 ms give it
                // about 10 seconds.
                for (int i = 0; i < 100 && adc.State != AutoDetectConnection.enmAutoDetectState.DeviceFound; i++)
                {
                    AutoDetectConnection.Update();
                    System.Threading.Thread.Sleep(100);
                }
                // Detection is turned off before the checks so the port is not probed further.
                adc.Disable();
                Assert.IsType<Scankey2>(adc.Device);
                Assert.Equal(9, adc.Device.DeviceNr);
            }
            finally
            {
                stop.Cancel();
                socat.Kill();
                // SIGKILL leaves socat's links; a later pty pair would be reached through them.
                File.Delete(port);
                File.Delete(far);
                // The port's removal is reported now, not to the next main window while it starts.
                AutoDetectConnection.GetAllAvailablePorts(false);
            }
        }

        [Fact]
        public void OldSettingsAreImportedIntoTheSettingsAndTheProject()
        {
            string settingsFile = TempFile("Settings.xml"), devicesFile = TempFile("Devices.xml");
            // The old settings file has a server with an instance part after the backslash, an
            // empty user and password, and clock sync switched on.
            File.WriteAllText(settingsFile, "<Settings>\n  <DbServer>127.0.0.1\\OLD</DbServer>\n  <DbUsername/>\n  <DbPassword></DbPassword>\n  <DbDatabase>OldDb</DbDatabase>\n  <DeviceRtcSyncWithPC>1</DeviceRtcSyncWithPC>\n</Settings>");
            // Both devices share SniLinkId 1: the Sni holds the network address and the Scankey3
            // is reached through it.
            File.WriteAllText(devicesFile, "<Devices xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">\n" +
                "  <GarrevexDevice xsi:type=\"Sni\">\n    <Id>2</Id>\n    <Name>Old SNI</Name>\n    <CommMode>2</CommMode>\n    <IpAddress>127.0.0.1</IpAddress>\n    <SniLinkId>1</SniLinkId>\n  </GarrevexDevice>\n" +
                "  <GarrevexDevice xsi:type=\"Scankey3\">\n    <Id>7</Id>\n    <Name>Old door</Name>\n    <SniLinkId>1</SniLinkId>\n  </GarrevexDevice>\n</Devices>");
            GarrevexStudioSettings settings = new GarrevexStudioSettings();
            Project project = new Project();
            GarrevexDevice.UseGarrevexDevices = true;
            GarrevexDevice.UseSnis = true;

            // the old files may be held open by another reader
            using (File.Open(settingsFile, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (File.Open(devicesFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                Assert.True(OldSettingsImporter.ImportOldSettings(settings, project, new[] { devicesFile, settingsFile }));
            Assert.Equal("", settings.DbPassword);
            // Only the part after the backslash is kept as the instance name.
            Assert.Equal("OLD", settings.DbServerInstance);
            Assert.Equal("OldDb", settings.DbDatabaseName);
            // The old flag 1 turns into a 60 sync interval in the new settings.
            Assert.Equal(60, settings.SyncIntervalTime);
            // The Sni is not a project device; only the Scankey3 lands in Devices.
            GarrevexDevice door = project.Devices.Single();
            Assert.Equal("Old door", door.Name);
            Assert.Equal(7, door.DeviceNr);
            // The door must use the same connection object as the network device its link id
            // points to.
            Assert.Same(project.NetworkDevices.Single().Device.Connection, door.Connection);
        }

        [Fact]
        public void AnAliveScankeyGetsThePcTimeFromTheClockSync()
        {
            DeviceSimulator.Bus bus = new DeviceSimulator.Bus();
            bus.Devices.Add(DeviceSimulator.DeviceModels.Create("Scankey3:5"));
            // Listening on port 0 lets the system pick a free port; the listener is stopped so the
            // simulator can bind that port.
            System.Net.Sockets.TcpListener probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            System.Threading.CancellationTokenSource stop = new System.Threading.CancellationTokenSource();
            DeviceSimulator.Transports.StartTcp(bus, System.Net.IPAddress.Loopback, port, stop.Token);
            Scankey3 scankey = new Scankey3 { DeviceNr = 5, Connection = new TCPConnection("127.0.0.1", port) };
            // Registration is undone in the finally block so later tests do not see this device.
            NetworkInterface.RegisterDevice(scankey);
            try
            {
                TelriTor.Devices.Tools.AliveChecker alive = new TelriTor.Devices.Tools.AliveChecker();
                alive.Register(scankey);
                // Each TimerTick runs one round of alive checks; the loop stops once the simulated
                // Scankey3 answers, or after 15 seconds.
                for (DateTime end = DateTime.Now.AddSeconds(15); !scankey.Alive && DateTime.Now < end; System.Threading.Thread.Sleep(100))
                    alive.TimerTick();
                Assert.True(scankey.Alive);

                // A one-unit interval makes the first tick sync the clock right away.
                TelriTor.Devices.Tools.RtcSyncer syncer = new TelriTor.Devices.Tools.RtcSyncer { SyncInterval = 1 };
                syncer.Register(scankey);
                syncer.TimerTick();
                // The date is expected as three bytes: day, month and year less 2000; for example,
                // the 9th of March 2031 would be 9, 3, 31.
                byte[] today = { (byte)DateTime.Now.Day, (byte)DateTime.Now.Month, (byte)(DateTime.Now.Year - 2000) };
                bool dateSet = false;
                for (DateTime end = DateTime.Now.AddSeconds(10); !dateSet && DateTime.Now < end; System.Threading.Thread.Sleep(100))
                    lock (bus) dateSet = bus.Devices[0].Memory.Values.Any(v => v.SequenceEqual(today));
                Assert.True(dateSet);
            }
            finally
            {
                NetworkInterface.UnRegisterConnection(scankey.Connection);
                scankey.Connection.Disconnect();
                stop.Cancel();
            }
        }

        /// <summary>
        /// Walks the tree depth first, listing each node before its children, so tests can search
        /// every level at once.
        /// </summary>
        static List<TreeNode> allNodes(TreeNodeCollection nodes)
        {
            List<TreeNode> all = new List<TreeNode>();
            foreach (TreeNode n in nodes)
            {
                all.Add(n);
                all.AddRange(allNodes(n.Nodes));
            }
            return all;
        }
    }
}
