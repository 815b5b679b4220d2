/*
 * Main window of the desktop program: it loads settings, the last project and the user login, then
 * keeps devices communicating through a shared scheduler of periodic ticks. Init registers the
 * project's devices with NetworkInterface, the alive checker, the RTC syncer and DeviceChecker,
 * and wires the tree and tab managers to the form's selection state. Menu actions that change the
 * device set (new, open, import, search, add, delete) first call closeCommunication and finish
 * with openCommunication. The communicating flag gates almost every tick, and closing stops event
 * handlers from touching the UI during shutdown. selectedDevice and selectedNetworkDevice decide
 * which tab pages changeDevice loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using TelriTor;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Database;
using TelriTor.Devices;
using TelriTor.Devices.Functions;
using TelriTor.Devices.Tools;
using TelriTor.Errors;
using TelriTor.HourRegistration;
using TelriTor.Login;
using TelriTor.Projects;
using TelriTor.Scheduler;
using TelriTor.Tabpages;
using TelriTor.Tools;
using TelriTor.Tools.Controls;
using TelriTor.Translation;
using RenveRel.Forms;
using TelriTor.Forms;
using TelriTor.Forms.DeviceOverview;
using System.Diagnostics;
using TelriTor.Settings;
using log4net;
using SNI4.Device;
using Code = TelriTor.Devices.Functions.License.Code;
using Shortcut = TelriTor.Tools.Shortcut;

namespace RenveRel
{
	public partial class frmMain : Form
	{
		/// <summary>
		/// One log4net logger for the whole form; exceptions from the tree refresh and the hour
		/// registration window go here instead of to the user.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(typeof(frmMain));

		/// <summary>
		/// The project whose Devices and NetworkDevices drive communication, the tree and autosave.
		/// Init replaces the null value before the scheduler starts, and later only openProject
		/// swaps it.
		/// </summary>
		private Project currentProject = null;
		/// <summary>
		/// Set when the tree selection is a network device. changeDevice gives it precedence over
		/// selectedDevice when loading tab pages.
		/// </summary>
		private NetworkDevice selectedNetworkDevice = null;
		private GarrevexDevice selectedDevice = null;
		/// <summary>
		/// Holds the users, the current user and the function restrictions. It is loaded in Init
		/// and saved on exit and after the settings dialog.
		/// </summary>
		private LoginSystem loginSystem = null;
		private TabManager tabManager = null;
		private TreeViewMngr treeMngr = null;
		/// <summary>
		/// Set at the start of ExitApplication so handlers fired by background connection events
		/// skip tree updates and message processing while the form shuts down.
		/// </summary>
		private bool closing = false;
		/// <summary>
		/// Non-null only while a temporary login is active. TimerTick logs it out 15 minutes after
		/// swTempUser was restarted.
		/// </summary>
		private User tempUser = null;
		private ShortcutManager shortCutMngr = null;
		/// <summary>
		/// The single open hour registration window, or null. It is cleared in its FormClosed
		/// handler so the next menu click builds a new one.
		/// </summary>
		private TelriTor.HourRegistration.Forms.frmHourRegistration frmHourRegistration = null;
		/// <summary>
		/// Started on the first license code update. LogCollector_TimerTick waits until it passes
		/// 5000 ms before enabling log collection.
		/// </summary>
		private Stopwatch swLogDelay = null;
		/// <summary>
		/// Copy of the project's direct devices, rebuilt by updateDevices. These are the devices
		/// TimerTick connects and ticks, and the base of the AllDevices lists handed to tab pages.
		/// </summary>
		private List<GarrevexDevice> devices = new List<GarrevexDevice>();

		/// <summary>
		/// Set by the caller before Init to open a specific project file. A non-empty value
		/// overrides the last project stored in the settings.
		/// </summary>
		public string ProjectPath {
			get { return projectPath; }
			set { projectPath = value; }
		}

		/// <summary>
		/// Runs every periodic task added in Init. It is stopped first in ExitApplication so no
		/// tick runs during teardown.
		/// </summary>
		private Scheduler scheduler = new Scheduler();
		/// <summary>
		/// Master switch for device traffic. closeCommunication clears it and openCommunication
		/// sets it, so ticks and received messages are ignored while dialogs rebuild the device
		/// set.
		/// </summary>
		private bool communicating = true;
		private Stopwatch swTempUser = new Stopwatch();
		/// <summary>
		/// Serial ports offered for automatic detection. The list is replaced by the
		/// connection-change event, by setTreeView and by the tree tick.
		/// </summary>
		private List<AutoDetectConnection> autoDetectConnections = new List<AutoDetectConnection>();
		/// <summary>
		/// Distinct license codes reported by all devices, rebuilt by updateLicenseCodes. It gates
		/// the hour registration menu and the hour registration collector.
		/// </summary>
		private List<TelriTor.Devices.Functions.License.Code> licenseCodesPresent = new List<TelriTor.Devices.Functions.License.Code>();
		private MSSQL_Database database = new MSSQL_Database();
		private AliveChecker aliveChecker = new AliveChecker();
		private RtcSyncer rtcSyncer = new RtcSyncer();
		private string projectPath = "";
		/// <summary>
		/// Set when checkApplicationMap asks for an elevated restart. ExitApplication then skips
		/// the unsaved-project prompt and does not save settings or users.
		/// </summary>
		private bool forceRestart = false;
		private ErrorCollector errorCollector = ErrorCollector.Instance;
		/// <summary>
		/// Raised by the IP checker event and handled on the next TimerTick, which rebuilds all
		/// communication outside the event handler.
		/// </summary>
		private bool ipChanged = false;
		/// <summary>
		/// Time of the last failed save. DateTime.MinValue means no failure, which lets autosave
		/// run at once; after a failure ProjectCheck waits 60 seconds before saving again.
		/// </summary>
		private DateTime saveFailed = DateTime.MinValue;

		public frmMain()
		{
			// The static device, language and shortcut setup below runs in the constructor so it
			// is in place before Init reads it.
			InitializeComponent();

			// Init constants
			GarrevexDevice.UseGarrevexDevices = true;
		    GarrevexDevice.UseSnis = true;
		    // Registers the extra device type so that Init's loop over RegisteredTypes creates tab
		    // definitions for it too.
		    GarrevexDevice.AddType(typeof (SNI4.Device.SNI4));

			Interpreter.ProgramName = "RenveRel";
			Interpreter.UsedLanguages = new List<string>{"nl_NL", "en_US", "de_DE"};

			shortCutMngr = new ShortcutManager(this);
			// The two S shortcuts differ only in their extra flag arguments, which is what tells
			// save apart from save-as.
			shortCutMngr.Add(new Shortcut(Keys.O, openProjectDialog, true));
			shortCutMngr.Add(new Shortcut(Keys.N, newProjectDialog, true));
			shortCutMngr.Add(new Shortcut(Keys.S, saveProjectDialog, true));
			shortCutMngr.Add(new Shortcut(Keys.S, saveProjectAsDialog, true, false, true));

			TelriTor.Settings.Settings.ProgramName = "RenveRel";
			TabDefinition.Manufacturer = "Garrevex";
			TabDefinition.ProgramName = "RenveRel";

			LoginSystem.Manufacturer = "Garrevex";
			LoginSystem.ProgramName = "RenveRel";
		}

		/// <summary>
		/// These wrappers let the shortcut manager call the menu handlers without arguments. The
		/// handlers never read sender or e, so null is passed for both.
		/// </summary>
		private void newProjectDialog()
		{
			newProjectToolStripMenuItem_Click(null, null);
		}

		private void saveProjectDialog()
		{
			saveProjectToolStripMenuItem_Click(null, null);
		}

		private void saveProjectAsDialog()
		{
			saveProjectAsToolStripMenuItem_Click(null, null);
		}

		private void openProjectDialog()
		{
			openProjectToolStripMenuItem_Click(null, null);
		}

		/// <summary>
		/// Runs on a background thread started in Init and queries SerialPortInfo for each port the
		/// settings list as used.
		/// </summary>
		private void getSerialPortInfo()
		{
			foreach (string port in GarrevexStudioSettings.CurrentSettings.GetUsedPorts())
			{
				SerialPortInfo.GetInfo(port);
			}
		}

		/// <summary>
		/// Builds the runtime state in dependency order: settings first, because nearly everything
		/// reads CurrentSettings; then the project, tab definitions, login, communication,
		/// auto-detect ports, the tree, and finally the scheduler that drives everything
		/// periodically.
		/// </summary>
		public void Init()
		{
			string infoText = "Program Init";
			infoText += Environment.NewLine + "Version: " + convertNumberVersion(Application.ProductVersion);
			infoText += Environment.NewLine + "OS version: " + Environment.OSVersion.ToString();
			log.Info(infoText);

			// Load current settings
			GarrevexStudioSettings.CurrentSettings = GarrevexStudioSettings.Load("Settings.xml");
			// A missing or unreadable Settings.xml yields null; defaults are then created and
			// written straight away so the file exists from now on.
			if (GarrevexStudioSettings.CurrentSettings == null)
			{
				GarrevexStudioSettings.CurrentSettings = new GarrevexStudioSettings();
				GarrevexStudioSettings.CurrentSettings.Save();
			}

			ThreadManager.Start(getSerialPortInfo, "getSerialPortInfo");

			// Check last project opened setting
			if (projectPath != "")
			{
				// An explicit ProjectPath wins over the remembered project and becomes the new
				// remembered one.
				GarrevexStudioSettings.CurrentSettings.LastProjectOpened = projectPath;
			}
			if (GarrevexStudioSettings.CurrentSettings.LastProjectOpened == "")
			{
				currentProject = new Project();
			}
			else
			{
				// A remembered file that no longer exists, or that fails to load, falls back to an
				// empty new project; only the load failure is reported to the user.
				if (File.Exists(GarrevexStudioSettings.CurrentSettings.LastProjectOpened))
				{
					currentProject = Project.Load(GarrevexStudioSettings.CurrentSettings.LastProjectOpened);
					if (currentProject == null)
					{
						MessageBox.Show(Interpreter.GetTranslation("txtOpenProjectFailed"), Interpreter.GetTranslation("txtError"),
						                MessageBoxButtons.OK, MessageBoxIcon.Error);
						currentProject = new Project();
					}
				}
				else
				{
					currentProject = new Project();
				}
			}
			updateRecentProjects();
			setTitle();

			// The import offer appears only when old settings exist and have not been handled.
			// Answering No marks them handled so the question is not asked again; answering Yes
			// marks them only if the import succeeds, so a failed import is offered again at the
			// next start.
			if (OldSettingsImporter.FindOldSettings() && !GarrevexStudioSettings.CurrentSettings.OldSettingsImported)
			{
				if (MessageBox.Show(Interpreter.GetTranslation("txtOldSettingsFound") + Environment.NewLine +
				                    Interpreter.GetTranslation("txtDoYouWantToImportThem") + "?",
				                    Interpreter.GetTranslation("txtImportOldSettings"),
				                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if (OldSettingsImporter.ImportOldSettings(GarrevexStudioSettings.CurrentSettings, currentProject))
					{
						GarrevexStudioSettings.CurrentSettings.OldSettingsImported = true;
					}
					GarrevexStudioSettings.CurrentSettings.Save();
				}
				else
				{
					GarrevexStudioSettings.CurrentSettings.OldSettingsImported = true;
				}
			}

			// The server and instance are joined with a backslash, for example server "srv" and
			// instance "SQLEXPRESS" give "srv\SQLEXPRESS". OpenSettings repeats this block after
			// the settings change.
			LogCollector.DbServer = GarrevexStudioSettings.CurrentSettings.DbServer + "\\" + GarrevexStudioSettings.CurrentSettings.DbServerInstance;
			LogCollector.DbUsername = GarrevexStudioSettings.CurrentSettings.DbUsername;
			LogCollector.DbPassword = GarrevexStudioSettings.CurrentSettings.DbPassword;
			LogCollector.DbDatabaseName = GarrevexStudioSettings.CurrentSettings.DbDatabaseName;
			LogCollector.DbUseWindowsAuth = GarrevexStudioSettings.CurrentSettings.DbUseWindowsAuth;
			LogCollector.DbUseDefaultServer = GarrevexStudioSettings.CurrentSettings.DbUseDefaultServer;
			LogCollector.Database = database;

			LogCollector.EventLogError += LogCollector_EventLogError;

			// Tab pages are shown in tabControl1, starting with the select-device page; tab page
			// changes come back through tabManager_EventTabPageChanged.
			tabManager = new TabManager(tabControl1);
			tabManager.DefaultTabpage = typeof (TelriTor.Tabpages.General.tabPageSelectDevice);
			tabManager.LevelType = TabManager.enmLevelType.Login;
			tabManager.EventTabPageChanged += tabManager_EventTabPageChanged;

			// Get all the tab definitions
			List<TabDefinition> definitions = TabDefinition.Read();
			// TabDefinition.Read can return null, for example with no stored definitions; an empty
			// list makes every device type below get a fresh definition.
			if (definitions == null) definitions = new List<TabDefinition>();

		    // Add the tabpages for all registered devices
			foreach (Type ty in GarrevexDevice.RegisteredTypes)
			{
				if (!ty.IsAbstract)
				{
					// A throwaway instance of each concrete registered type supplies its
					// DeviceType and its tab pages for the definition merge; UnknownDevice gets no
					// definition.
					GarrevexDevice bd = (GarrevexDevice)Activator.CreateInstance(ty);
					if (!(bd is UnknownDevice))
					{
					    bool found = false;
					    foreach (TabDefinition definition in definitions)
					    {
							if (definition.DeviceTypeName == bd.DeviceType)
							{
								// For the definition matching this device type, tab pages the
								// device offers but the definition lacks are appended as visible
								// entries.
								int count = bd.GetTabPages().Count;
							    found = true;
							    foreach (TabDefinition.TabDef tabdef in bd.GetTabPages())
							    {
							        string tabName = tabdef.TabName;

							        bool defFound = false;
							        int index = 0;

							        // The index starts at 0 and steps up each time an existing
							        // entry's Index equals the current value, in list order, until
							        // a name matches. With stored indexes 0, 1, 2 and no match,
							        // the new tab gets index 3.
							        foreach (TabDefinition.TabDef checkDef in definition.TabDefs)
									{
										if (checkDef.Index == index)
										{
											index++;
										}

							            if (checkDef.TabName == tabName)
							            {
							                defFound = true;
							                break;
							            }
							        }

							        if (!defFound)
							        {
							            definition.TabDefs.Add(new TabDefinition.TabDef(tabName, index, true));
							        }
							    }

							    // Entries whose tab name the device no longer offers are collected
							    // first and removed afterwards, because removing from TabDefs
							    // inside its own foreach would throw InvalidOperationException.
							    List<TabDefinition.TabDef> check = new List<TabDefinition.TabDef>();
							    foreach (TabDefinition.TabDef currentTabDef in definition.TabDefs)
							    {
							        bool found1 = false;
							        foreach (TabDefinition.TabDef tabdef in bd.GetTabPages())
							        {
							            string tabName = tabdef.TabName;
							            if (currentTabDef.TabName == tabName)
							            {
							                found1 = true;
							                break;
							            }
							        }

							        if (!found1)
							        {
							            check.Add(currentTabDef);
							        }
							    }

							    // Remove tab definitions
							    foreach (TabDefinition.TabDef definition1 in check)
							    {
							        definition.TabDefs.Remove(definition1);
							    }

							    break;
							}

					    }

					    // A device type with no stored definition gets a complete one built from
					    // the instance.
					    if (!found)
						{
							definitions.Add(TabDefinition.CreateDefinition(bd));						
						}
					}
				}
			}
			// A missing login file gives a new login system, which is saved at once so a later
			// Load finds it.
			loginSystem = LoginSystem.Load();
			if (loginSystem == null)
			{
				loginSystem = new LoginSystem();
				loginSystem.Save();
			}

			// Only a user with no tab definitions receives the merged list, so a user's own layout
			// is kept, including any differences from the merge above.
			if (loginSystem.CurrentUser.TabDefinitions.Count == 0)
			{
				loginSystem.CurrentUser.TabDefinitions = definitions;
			}
			tabManager.TabDefinitions = loginSystem.CurrentUser.TabDefinitions;


			// The restriction names below are the ones updateUser and the menus query, each with
			// Amateur as its default level.
			List<LoginLevelRestriction> defaultRestrictions = new List<LoginLevelRestriction>
			{
				new LoginLevelRestriction("DeviceSearch", enmLoginLevel.Amateur),
				new LoginLevelRestriction("ChangeSettings", enmLoginLevel.Amateur),
				new LoginLevelRestriction("DatabaseSettings", enmLoginLevel.Amateur),
				new LoginLevelRestriction("RestrictionSettings", enmLoginLevel.Amateur),
				new LoginLevelRestriction("Users", enmLoginLevel.Amateur),
				new LoginLevelRestriction("ImportSettings", enmLoginLevel.Amateur),
			};

			// Defaults missing from the stored restrictions are added; stored ones with a known
			// name keep their stored level.
			foreach (LoginLevelRestriction restriction in defaultRestrictions)
			{
				bool found = false;
				foreach (LoginLevelRestriction rest in loginSystem.Restrictions)
				{
					if (restriction.FunctionName == rest.FunctionName)
					{
						found = true;
					}
				}
				if (!found)
				{
					loginSystem.Restrictions.Add(restriction);
				}
			}

			// Stored restrictions whose name is not among the defaults are dropped, again through
			// a separate list to avoid changing the collection while iterating it. Afterwards the
			// stored set holds one entry per default name, plus any duplicates that were already
			// stored.
			List<LoginLevelRestriction> remove = new List<LoginLevelRestriction>();
			foreach (LoginLevelRestriction restriction in loginSystem.Restrictions)
			{
				bool found = false;
				foreach (LoginLevelRestriction rest in defaultRestrictions)
				{
					if (rest.FunctionName == restriction.FunctionName)
					{
						found = true;
					}
				}
				if (!found)
				{
					remove.Add(restriction);
				}
			}
			foreach (LoginLevelRestriction lRestriction in remove)
			{
				loginSystem.Restrictions.Remove(lRestriction);
			}

			// The same value is set again in openCommunication before every restart of
			// NetworkInterface.
			NetworkInterface.DeviceNrPC = 1003;

			NetworkInterface.RegisterDevices(currentProject.Devices);
			NetworkInterface.RegisterDevices(currentProject.NetworkDevices);

			NetworkInterface.EventMessageReceived += NetworkInterface_EventMessageReceived;
			NetworkInterface.EventMessageSend += NetworkInterface_EventMessageSend;

			NetworkInterface.Start();
			// updateDevices registers every project device with the alive checker, the RTC syncer,
			// DeviceChecker and NetworkInterface, and opens their connections.
			updateDevices();

			AutoDetectConnection.EventDeviceChanged += AutoDetectConnection_EventDeviceChanged;
			AutoDetectConnection.EventAutoDetectConnectionsChanged +=	AutoDetectConnection_EventAutoDetectConnectionsChanged;

			// Older project files can lack auto-detect settings; an empty list keeps the loop
			// below from failing on null.
			if (currentProject.AutoDetectSettings == null)	currentProject.AutoDetectSettings = new List<AutoDetectSettings>();

			// The ports are listed here already, so the loop below can restore the project's active ones;
			// a port a project device uses is not among them (its device would be there twice and one stay grey).
			AutoDetectConnection.UsedPorts = currentProject.Devices.FindAll(d => d.Connection is RS232Connection).ConvertAll(d => ((RS232Connection)d.Connection).PortName);
			autoDetectConnections = AutoDetectConnection.GetAllAvailablePorts(true);

			// Ports whose stored setting was enabled get their remembered device back and are
			// re-enabled; ports with no stored entry get a new default entry so the project
			// records them.
			foreach (AutoDetectConnection conn in autoDetectConnections)
			{
				bool found = false;
				foreach (AutoDetectSettings ADConn in currentProject.AutoDetectSettings)
				{
					if (ADConn.PortName == conn.Connection.PortName)
					{
						found = true;
						if (ADConn.Enabled)
						{
							conn.Device = ADConn.Device;
							conn.Enable();
						}
					}
				}
				if (!found)
				{
					currentProject.AutoDetectSettings.Add(new AutoDetectSettings(conn.Connection.PortName));
				}
			}

			// The tree manager reports selection changes back through the two events and gets its
			// device lists again on every tree tick.
			treeMngr = new TreeViewMngr(treeView1);
			treeMngr.SortByDeviceType = GarrevexStudioSettings.CurrentSettings.SortDevices;
			treeMngr.EventSelectedDeviceChanged+=treeMngr_EventSelectedDeviceChanged;
			treeMngr.EventAutoDetectSelected += treeMngr_EventAutoDetectSelected;
			treeMngr.Devices = currentProject.Devices;
			treeMngr.NetworkDevices = currentProject.NetworkDevices;
			treeMngr.UseAutoDetect = GarrevexStudioSettings.CurrentSettings.AutoDetectComPorts;
			treeMngr.AutoDetectConnections = autoDetectConnections;

			// Each project device warns when the device that answers is of another type; see
			// bd_EventDifferentDevice.
			foreach (GarrevexDevice bd in currentProject.Devices)
			{
				bd.EventDifferentDevice += bd_EventDifferentDevice;
			}

			// Intervals in milliseconds: UI refresh and alive checking every 100, tab page ticks
			// every 200, most device, tree, log and status work every 500, status requests and RTC
			// sync every 1000, the project check every 2500, and license codes every 5000.
			scheduler.Add(UpdateControls, (int)TimeSpan.FromMilliseconds(100).TotalMilliseconds);
			scheduler.Add(AutoDetectConnection_TimerTick, (int)TimeSpan.FromMilliseconds(500).TotalMilliseconds);
			scheduler.Add(TabManager_TimerTick, (int)TimeSpan.FromMilliseconds(200).TotalMilliseconds);
			scheduler.Add(TimerTick, (int)TimeSpan.FromMilliseconds(500).TotalMilliseconds);
			scheduler.Add(TreeMngr_TimerTick, (int)TimeSpan.FromMilliseconds(500).TotalMilliseconds);
			scheduler.Add(RequestStatus, (int)TimeSpan.FromSeconds(1).TotalMilliseconds);
			scheduler.Add(LogCollector_TimerTick, (int)TimeSpan.FromMilliseconds(500).TotalMilliseconds);
			scheduler.Add(Sni_CheckLicenseCodes, (int)TimeSpan.FromSeconds(5).TotalMilliseconds);
			scheduler.Add(aliveChecker_TimerTick, (int)TimeSpan.FromMilliseconds(100).TotalMilliseconds);
			scheduler.Add(UpdateStatus, (int)TimeSpan.FromMilliseconds(500).TotalMilliseconds);
			scheduler.Add(RtcSyncer_TimerTick, (int)TimeSpan.FromSeconds(1).TotalMilliseconds);
			scheduler.Add(sniChecker_TimerTick, (int)TimeSpan.FromSeconds(3).TotalMilliseconds);
			scheduler.Add(ProjectCheck, (int)TimeSpan.FromSeconds(2.5).TotalMilliseconds);
			scheduler.Add(HourRegistrationCollector_TimerTick, (int)TimeSpan.FromMilliseconds(500).TotalMilliseconds);
			scheduler.Start();
			// The initial sync interval; RtcSyncer_TimerTick refreshes it from the settings on
			// every tick.
			rtcSyncer.SyncInterval = GarrevexStudioSettings.CurrentSettings.SyncIntervalTime;
		}

		private void test()
		{
			Thread.Sleep(500);
		}

		/// <summary>
		/// Runs once the form is shown: folder rights are checked before settings are applied, and
		/// the tab pages and menu permissions are brought up to the current user.
		/// </summary>
		private void frmMain_Load(object sender, EventArgs e)
		{
			checkApplicationMap();

			loadSettings();

			changeDevice();

			updateUser();
		}

		/// <summary>
		/// Runs every 100 ms; Application.DoEvents lets pending window messages be handled between
		/// scheduled tasks.
		/// </summary>
		private void UpdateControls()
		{
			ControlFunctions.Update();
			Application.DoEvents();
		}

		/// <summary>
		/// The Tag holds the full project path set in updateRecentProjects. An unsaved current
		/// project is offered for saving first, and a Cancel there leaves everything as it was.
		/// </summary>
		private void toolStripMenuRecent_Click(object sender, EventArgs e)
		{
			if (sender != null)
			{
				if (sender is ToolStripMenuItem)
				{
					ToolStripMenuItem menuItem = (ToolStripMenuItem) sender;
					if (menuItem.Tag != null)
					{
						if (menuItem.Tag is string)
						{
							// Open project
							if (!closeProject())
								return;
							Project p = Project.Load((string)menuItem.Tag);
							if (p == null)
							{
								MessageBox.Show(Interpreter.GetTranslation("txtOpenProjectFailed"), Interpreter.GetTranslation("txtError"),
								                MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
							}
							openProject(p);
						}
					}
				}
			}
		}

		/// <summary>
		/// Raised when the device that answers reports another type than the one configured. The
		/// instance of the reported type is only used to read its DeviceType for the message.
		/// </summary>
		private void bd_EventDifferentDevice(GarrevexDevice bd, Type deviceType)
		{
			if (deviceType != null)
			{
				object obj = Activator.CreateInstance(deviceType);
				if (obj is GarrevexDevice)
				{
					GarrevexDevice bd2 = (GarrevexDevice)obj;
					// Unsubscribing and marking the device invalid makes the warning appear once;
					// updateDevices sets Valid back to true and subscribes again.
					bd.EventDifferentDevice -= bd_EventDifferentDevice;
					bd.Valid = false;

					string message = Interpreter.GetTranslation("txtDeviceTypeDoesntMatch") + " " +
					                 Interpreter.GetTranslation("$$txtFor") + " " + bd.Name;
					message += Environment.NewLine;
					message += Interpreter.GetTranslation("txtTypeInStudio") + ": " + bd.DeviceType;
					message += Environment.NewLine;
					message += Interpreter.GetTranslation("txtTypeInDevice") + ": " + bd2.DeviceType;
					message += Environment.NewLine;
					message += Interpreter.GetTranslation("txtYouCannotCommunicateWithThisDevice");
					message += Environment.NewLine;
					message += Interpreter.GetTranslation("txtGoToDeviceSearchToFix");
					MessageBox.Show(message, Interpreter.GetTranslation("txtDeviceTypeDoesntMatch"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				}
			}
		}

		/// <summary>
		/// Runs every 2.5 s from ProjectCheck. For example, a changed project named "Site" gets the
		/// version, then "(Site)", then the translated not-saved marker; an unnamed project shows
		/// the translated new-project text instead of its name.
		/// </summary>
		private void setTitle()
		{
			// Title
			string title = "Garrevex Studio 2 " + convertNumberVersion(Application.ProductVersion);
			if (currentProject.Name != "")
			{
				title += " (" + currentProject.Name + ")";
			}
			else
			{
				title += " (" + Interpreter.GetTranslation("txtNewProject") + ")";
			}
			if (currentProject.Changed)
			{
				title += " (" + Interpreter.GetTranslation("txtNotSaved") + ")";
			}
			ControlFunctions.SetText(this, title);
		}

		/// <summary>
		/// The menu is rebuilt from scratch, skipping null, empty and no longer existing paths.
		/// Backslashes become the platform separator so that "C:\p\Site.bsprj" shows as "Site" on
		/// non-Windows systems too.
		/// </summary>
		private void updateRecentProjects()
		{
			recentToolStripMenuItem.DropDownItems.Clear();

			foreach (string p in GarrevexStudioSettings.CurrentSettings.RecentProjects)
			{
				if (p != null)
				{
					if (p != "")
					{
						if (File.Exists(p))
						{
							string name = Path.GetFileNameWithoutExtension(p.Replace('\\', Path.DirectorySeparatorChar));

							ToolStripMenuItem item = new ToolStripMenuItem();
							item.Text = name;
							item.Tag = p;
							item.Click += toolStripMenuRecent_Click;
							recentToolStripMenuItem.DropDownItems.Add(item);
						}
					}
				}
			}
		}

		/// <summary>
		/// A sync interval of 0 or less turns RTC syncing off; a positive value is copied into the
		/// syncer before each tick, so settings changes apply without a restart.
		/// </summary>
		private void RtcSyncer_TimerTick()
		{
			if (communicating)
			{
				if (GarrevexStudioSettings.CurrentSettings.SyncIntervalTime > 0)
				{
					rtcSyncer.SyncInterval = GarrevexStudioSettings.CurrentSettings.SyncIntervalTime;
					rtcSyncer.TimerTick();
				}
			}
		}

		private void Read()
		{
			if (communicating)
			{
				if (tabManager.CurrentUC != null)
				{
					tabManager.CurrentUC.Read();
				}
			}
		}

		private void Write()
		{
			if (communicating)
			{
				if (tabManager.CurrentUC != null)
				{
					tabManager.CurrentUC.Write();
				}
			}
		}

		/// <summary>
		/// Every second the active tab page is marked ready and asked for fresh status from its
		/// device.
		/// </summary>
		private void RequestStatus()
		{
			if (communicating)
			{
				if (tabManager.CurrentUC != null)
				{
					tabManager.CurrentUC.Ready = true;
					tabManager.CurrentUC.RequestStatus();
				}
			}
		}

		/// <summary>
		/// Gives the newly shown page the same data changeDevice gives it: the selected device, all
		/// devices (project, network and enabled auto-detect ones) and the settings, then refreshes
		/// its UI.
		/// </summary>
		private void tabManager_EventTabPageChanged(GarrevexUserControl newUc, GarrevexUserControl oldUc)
		{
			if (tabManager.CurrentUC != null)
			{
				tabManager.CurrentUC.Ready = true;
				tabManager.CurrentUC.ReadOnEnter = true;
				tabManager.CurrentUC.SelectedDevice = selectedDevice;
				List<GarrevexDevice> devs = new List<GarrevexDevice>();
				devs.AddRange(devices);
				foreach (NetworkDevice nd in currentProject.NetworkDevices)
				{
					devs.Add(nd.Device);
				}
				foreach (AutoDetectConnection adc in autoDetectConnections)
				{
					if (adc.IsEnabled)
					{
						if (adc.Device != null)
						{
							devs.Add(adc.Device);
						}
					}
				}
				tabManager.CurrentUC.AllDevices = devs;
				tabManager.CurrentUC.Settings = GarrevexStudioSettings.CurrentSettings;
				tabManager.CurrentUC.UpdateUI();
			}
		}

		/// <summary>
		/// Every 5 s, with communication on. The remove-then-add pair keeps exactly one
		/// subscription per device, since removing a handler that is not attached does nothing.
		/// Only devices that are alive are asked for their codes; exceptions are discarded so one
		/// failing device does not stop the scheduler task.
		/// </summary>
		private void Sni_CheckLicenseCodes()
		{
			if (communicating)
			{
				try
				{
					foreach (GarrevexDevice bd in getAllDevices())
					{
						if (bd is ILicenseCodesDevice)
						{
							ILicenseCodesDevice lcd = (ILicenseCodesDevice)bd;
							lcd.LicenseCodesChanged -= s_LicenseCodesChanged;
							lcd.LicenseCodesChanged += s_LicenseCodesChanged;
							if (lcd.Alive)
							{
								lcd.GetLicenseCodes();
							}
						}
					}
					updateLicenseCodes();
				}
				catch
				{ 
				}
			}
		}

		/// <summary>
		/// Collects distinct non-None codes from all devices. Each new code adds its name as one
		/// line of the tooltip, so codes A, B, A give two lines. Hour registration logging counts
		/// as licensed when either hour registration code is present.
		/// </summary>
		private void updateLicenseCodes()
		{
			try
			{
				string notPresent = Interpreter.GetTranslation("txtNotPresent");
				string codesPresent = "";
				licenseCodesPresent.Clear();

				foreach (GarrevexDevice bd in getAllDevices())
				{
					if (bd is ILicenseCodesDevice)
					{
						ILicenseCodesDevice lcd = (ILicenseCodesDevice)bd;
						foreach (Code licCode in lcd.LicenseCodes)
						{
							if (licCode != Code.None)
							{
								if (!licenseCodesPresent.Contains(licCode))
								{
									LicenseCode code = TelriTor.Devices.Functions.License.GetLicenceCode(licCode);
									licenseCodesPresent.Add(licCode);
									if (codesPresent != "")
									{
										codesPresent += Environment.NewLine;
									}
									codesPresent += code.Name;
								}
							}
						}
					}
				}
				LogCollector.LicensePresent = (licenseCodesPresent.Contains(Code.HourReg196Flow) || licenseCodesPresent.Contains(Code.HourReg));

				// The stopwatch starts only on the first call; LogCollector_TimerTick enables log
				// collection once more than 5000 ms have passed since then.
				if (swLogDelay == null)
				{
					swLogDelay = new Stopwatch();
					swLogDelay.Start();
				}

				setToolstrips(codesPresent);
			}
			catch
			{
			}
		}

		private delegate void setToolStripsDelegate(string toolTipText);

		/// <summary>
		/// Can be reached from the license change event as well as from the scheduler; when called
		/// off the UI thread it re-enters itself through Invoke so the menu and status strip are
		/// only touched on the UI thread.
		/// </summary>
		private void setToolstrips(string toolTipText)
		{
			if (InvokeRequired)
			{
				setToolStripsDelegate del = new setToolStripsDelegate(setToolstrips);
				Invoke(del, new object[] {toolTipText});
				return;
			}

			// The Enabled property is written only when it differs from the license state.
			if (hourRegistrationToolStripMenuItem.Enabled != licenseCodesPresent.Contains(Code.HourReg))
			{
				hourRegistrationToolStripMenuItem.Enabled = licenseCodesPresent.Contains(Code.HourReg);
			}

			HourRegistrationCollector.Enabled = licenseCodesPresent.Contains(Code.HourReg);

			if (!hourRegistrationToolStripMenuItem.Enabled)
			{
				hourRegistrationToolStripMenuItem.ToolTipText = Interpreter.GetTranslation("txtNoHourRegistrationLicencePresent");
			}
			else
			{
				hourRegistrationToolStripMenuItem.ToolTipText = "";
			}

			// With no codes only the label text changes and the method returns early; with codes
			// the label says present and its tooltip lists their names.
			if (licenseCodesPresent.Count == 0)
			{
				toolstripLicenseCode.Text = Interpreter.GetTranslation("txtLicenseCodes") + ": " + Interpreter.GetTranslation("txtNotPresent");
				return;
			}
			toolstripLicenseCode.Text = Interpreter.GetTranslation("txtLicenseCodes") + ": " + Interpreter.GetTranslation("txtPresent");
			toolstripLicenseCode.ToolTipText = toolTipText;

		}  
		private void s_LicenseCodesChanged(ILicenseCodesDevice s)
		{
			updateLicenseCodes();
		}

		private void HourRegistrationCollector_TimerTick()
		{
		}

		/// <summary>
		/// Hour registration collection runs only when logging is enabled and the hour registration
		/// license is present, using every scankey device in the project.
		/// </summary>
		private void LogCollector_TimerTick()
		{
			if (communicating)
			{
                HourRegistrationCollector.Settings = GarrevexStudioSettings.CurrentSettings;
                if (GarrevexStudioSettings.CurrentSettings.LogEnabled && licenseCodesPresent.Contains(Code.HourReg))
                {
                    HourRegistrationCollector.AllDevices = getAllScankeys();
                    HourRegistrationCollector.Enabled = licenseCodesPresent.Contains(Code.HourReg);
                    HourRegistrationCollector.Tick();
                }		
			}

			if (communicating)
			{
				if (GarrevexStudioSettings.CurrentSettings.LogEnabled)
				{
					// Log collection is switched on only once, after the 5 s delay; Reset stops
					// the stopwatch, so IsRunning is false afterwards and this branch does not run
					// again.
					if (!LogCollector.Enabled && swLogDelay != null && swLogDelay.IsRunning && swLogDelay.ElapsedMilliseconds > 5000)
					{
						swLogDelay.Reset();
						LogCollector.Enabled = true;
					}

					LogCollector.AllDevices = getAllDevices();
					LogCollector.TimerTick();
				}
			}
		}

		/// <summary>
		/// Errors from log collection only produce a translated notice in the status strip; the
		/// error kind and message are not shown.
		/// </summary>
		private void LogCollector_EventLogError(LogCollector.enmLogError error, string errorMessage)
		{
			ControlFunctions.SetText(statusStrip1, Interpreter.GetTranslation("txtErrorDuringLogCollecting"));
		}

		/// <summary>
		/// Keeps the network registrations in step with each auto-detect port. A lost or failing
		/// port drops its connection and frees the device slot, a disabled or stopped port drops
		/// connection and device, a lost device only drops the device, an opened port registers its
		/// connection, and a found device is registered and alive-checked.
		/// </summary>
		private void AutoDetectConnection_EventDeviceChanged(GarrevexDevice bd, AutoDetectConnection conn)
		{
			switch (conn.State)
			{
				case AutoDetectConnection.enmAutoDetectState.PortError:
				case AutoDetectConnection.enmAutoDetectState.PortRemoved:
					NetworkInterface.UnRegisterConnection(conn.Connection);
					aliveChecker.UnRegister(bd);
					conn.Device = null;
					break;
				case AutoDetectConnection.enmAutoDetectState.Disabled:
				case AutoDetectConnection.enmAutoDetectState.Stopped:
					NetworkInterface.UnRegisterConnection(conn.Connection);
					NetworkInterface.UnRegisterDevice(bd);
					aliveChecker.UnRegister(bd);
					break;
				case AutoDetectConnection.enmAutoDetectState.DeviceLost:
					NetworkInterface.UnRegisterDevice(bd);
					aliveChecker.UnRegister(bd);
					break;
				case AutoDetectConnection.enmAutoDetectState.ConnectionOpened:
					NetworkInterface.RegisterConnection(conn.Connection);
					break;
				case AutoDetectConnection.enmAutoDetectState.DeviceFound:
					NetworkInterface.RegisterDevice(bd);
					aliveChecker.Register(bd);
					break;
				case AutoDetectConnection.enmAutoDetectState.Searching:
					break;
			}

			// Reapplies the sort setting to refresh the tree, unless the form is closing.
			if (!closing)
			{
				treeMngr.SortByDeviceType = GarrevexStudioSettings.CurrentSettings.SortDevices;
			}
		}

		/// <summary>
		/// The list passed in replaces the form's list, so getAllDevices and the tab pages see the
		/// new ports; the tree is refreshed unless the form is closing.
		/// </summary>
		private void AutoDetectConnection_EventAutoDetectConnectionsChanged(List<AutoDetectConnection> autoDetectConnections)
		{
			this.autoDetectConnections = autoDetectConnections;
			if (!closing)
			{
				setTreeView();
			}
			updateDevices();
		}

		private void NetworkInterface_EventMessageSend(GarrevexMessage message)
		{
		}

		/// <summary>
		/// Incoming messages go to the device they belong to, but only while communicating and not
		/// closing; exceptions from processing are discarded so the receiving side keeps running.
		/// </summary>
		private void NetworkInterface_EventMessageReceived(GarrevexMessage message)
		{
			try
			{
				if (!closing)
				{
					if (communicating)
					{
						if (message.Device != null)
						{
							message.Device.ProcessMessage(message);
						}
					}
				}
			}
			catch
			{ 
			}
		}

		/// <summary>
		/// Selecting a port in the tree shows a detect page and a terminal page bound to that port.
		/// They are rebuilt only when the current page is not already one of those two for the same
		/// port, so clicking the same port again keeps the page the user is on.
		/// </summary>
		private void treeMngr_EventAutoDetectSelected(AutoDetectConnection autoDetectConnection)
		{
			selectedDevice = null;
			selectedNetworkDevice = null;
			bool load = false;
			if (tabManager.CurrentUC.GetType() == typeof(TelriTor.Tabpages.Standard.tabPageAutoDetect))
			{
				TelriTor.Tabpages.Standard.tabPageAutoDetect uc = (TelriTor.Tabpages.Standard.tabPageAutoDetect)tabManager.CurrentUC;
				if (uc.AutoDetectConnection != autoDetectConnection)
				{
					load = true;
				}

			}
			else if (tabManager.CurrentUC.GetType() == typeof(TelriTor.Tabpages.Standard.tabPageTerminal))
			{
				TelriTor.Tabpages.Standard.tabPageTerminal uc = (TelriTor.Tabpages.Standard.tabPageTerminal)tabManager.CurrentUC;
                if (uc.AutoDetectConnection != autoDetectConnection)
                {
                    load = true;
                }
			}
			else
			{
				load = true;
			}

			if (load)
			{
				List<GarrevexUserControl> uc = new List<GarrevexUserControl>();
				TelriTor.Tabpages.Standard.tabPageAutoDetect n = new TelriTor.Tabpages.Standard.tabPageAutoDetect();
				n.AutoDetectConnection = autoDetectConnection;
				TelriTor.Tabpages.Standard.tabPageTerminal nr = new TelriTor.Tabpages.Standard.tabPageTerminal();
				nr.AutoDetectConnection = autoDetectConnection;
				uc.Add(n);
				uc.Add(nr);

				tabManager.Settings = GarrevexStudioSettings.CurrentSettings;
				tabManager.LoadTabpages(uc);
				tabManager.UpdateTabNames();
				tabManager.SelectedDevice = null;

				if (tabManager.CurrentUC != null)
				{
					tabManager.CurrentUC.Translate();
					tabManager.CurrentUC.SelectedDevice = autoDetectConnection.Device;
					// Both selections stay cleared, so device-based logic such as changeDevice
					// does not treat the port's device as a project device.
					selectedDevice = null;
					selectedNetworkDevice = null;
				}
			}
		}

		/// <summary>
		/// Ignored when the same device is selected again. The type of the page shown before the
		/// change is remembered so the same kind of page opens for the new device when it offers
		/// one.
		/// </summary>
		private void treeMngr_EventSelectedDeviceChanged(GarrevexDevice selectedDevice)
		{
			if (this.selectedDevice != selectedDevice)
			{
				Type previousType = null;

				tabManager.Settings = GarrevexStudioSettings.CurrentSettings;

				if (tabManager.CurrentTabPage != null)
				{
					if (tabManager.CurrentUC != null)
					{
						previousType = tabManager.CurrentUC.GetType();
					}
				}

				this.selectedDevice = selectedDevice;
				selectedNetworkDevice = treeMngr.SelectedNetworkDevice;

				treeMngr.Select(this.selectedDevice);

				changeDevice();

				if (previousType != null)
				{
					tabManager.SelectTabPage(previousType);
				}
			}
		}

		/// <summary>
		/// The status field shows a collecting notice while logs are gathered, otherwise the
		/// transmit count at debug level 1, otherwise nothing. The time uses a day-month-year
		/// format such as 31-01-2024 14:05:09.
		/// </summary>
		private void UpdateStatus()
		{
			string status = "";
			if (LogCollector.BusyCollecting)
			{
				status = Interpreter.GetTranslation("txtCollectingLog");
			}
			else
			{
				if (GarrevexStudioSettings.CurrentSettings.DebugLevel == 1)
				{
					status = "Tx: " + NetworkInterface.TxCount;
				}
			}

			toolstripStatus.Text = status;

			string time = Interpreter.GetTranslation("txtCurrentTime") + ": " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
			toolStripCurrentTime.Text = time;

			string user = Interpreter.GetTranslation("txtCurrentUser") + ": " + loginSystem.CurrentUser.FullName;
			toolStripCurrentUser.Text = user;
		}

		/// <summary>
		/// Runs every 2.5 s: Save is enabled only when the project has a file name, and a changed
		/// project is saved automatically unless the current page suppresses autosave.
		/// </summary>
		private void ProjectCheck()
		{
			setTitle();
			if (currentProject.Filename != "")
			{
				// Save project
				saveProjectToolStripMenuItem.Enabled = true;
				// With saveFailed at MinValue the test is always true. After a failed save at
				// 10:00:00, autosave waits until after 10:01:00, so the error box does not
				// reappear every 2.5 s.
				if (saveFailed.AddSeconds(60) < DateTime.Now)
				{
					if (currentProject.Changed)
					{
						if (tabManager.CurrentUC != null)
						{
							if (!tabManager.CurrentUC.SuppressAutoSave)
							{
								saveProjectToolStripMenuItem_Click(null, null);
							}
						}
						else
						{
							saveProjectToolStripMenuItem_Click(null, null);
						}
					}
				}
				
			}
			else
			{
				saveProjectToolStripMenuItem.Enabled = false;
			}
		}

		/// <summary>
		/// Copies each port's enabled state and device into the project's auto-detect settings, so
		/// they are saved with the project and restored by Init; new ports get an entry.
		/// </summary>
		private void AutoDetectConnection_TimerTick()
		{
			AutoDetectConnection.Update();
			if (communicating)
			{
				foreach (AutoDetectConnection conn in autoDetectConnections)
				{
					bool found = false;
					foreach (AutoDetectSettings ADConn in currentProject.AutoDetectSettings)
					{
						if (ADConn.PortName == conn.Connection.PortName)
						{
							found = true;
							ADConn.Enabled = conn.IsEnabled;
							ADConn.Device = conn.Device;
						}
					}
					if (!found)
					{
						currentProject.AutoDetectSettings.Add(new AutoDetectSettings(conn.Connection.PortName));
					}
				}
			}
		}

		/// <summary>
		/// Keeps one DeviceSelected subscription on whatever page is current, ticks that page, and
		/// hands the tab manager the current list of all devices.
		/// </summary>
		private void TabManager_TimerTick()
		{
			if (tabManager.CurrentUC != null)
			{
				tabManager.CurrentUC.DeviceSelected -= CurrentUC_DeviceSelected;
				tabManager.CurrentUC.DeviceSelected += CurrentUC_DeviceSelected;
				tabManager.CurrentUC.Icon = Icon;
				tabManager.CurrentUC.TimerTick();
				tabManager.AllDevices = getAllDevices();
			}
		}

		/// <summary>
		/// A page can switch the selection itself; changeDevice then loads the tab pages for that
		/// device.
		/// </summary>
		private void CurrentUC_DeviceSelected(GarrevexDevice bd)
		{
			selectedDevice = bd;
			changeDevice();
		}

		/// <summary>
		/// Every 500 ms the tree gets the current lists. Devices with a negative serial number are
		/// asked for it with a message whose reply handler removes itself after one reply. Ports
		/// used by project serial devices are excluded from auto-detection.
		/// </summary>
		private void TreeMngr_TimerTick()
		{
			try
			{
				treeMngr.SortByDeviceType = GarrevexStudioSettings.CurrentSettings.SortDevices;
				treeMngr.Devices = currentProject.Devices;
				treeMngr.NetworkDevices = currentProject.NetworkDevices;
				treeMngr.UseAutoDetect = GarrevexStudioSettings.CurrentSettings.AutoDetectComPorts;

				List<string> usedPorts = new List<string>();
				foreach (GarrevexDevice bd in currentProject.Devices)
				{
					if (bd.SerialNr < 0)
					{
						GarrevexMessage msg = new GarrevexMessage(bd, 128); // Get serial number
						msg.EventReplyReceived += bm_EventReplyReceived;
						NetworkInterface.Send(msg);
					}
					if (bd.Connection is RS232Connection)
					{
						RS232Connection rs232Conn = (RS232Connection) bd.Connection;
						if (!usedPorts.Contains(rs232Conn.PortName))
						{
							usedPorts.Add(rs232Conn.PortName);
						}
					}
				}
				AutoDetectConnection.UsedPorts = usedPorts;

				autoDetectConnections = AutoDetectConnection.GetAllAvailablePorts(true);
				List<AutoDetectConnection> currentAvailable = new List<AutoDetectConnection>(autoDetectConnections);

				// With auto-detection off, only ports named in UsedCommPorts appear in the tree.
				// For example, available COM1 and COM3 with UsedCommPorts containing COM3 show
				// COM3 only; a null list shows none.
				if (!GarrevexStudioSettings.CurrentSettings.AutoDetectComPorts)
				{
					List<string> usedCommPorts = new List<string>();
					if (GarrevexStudioSettings.CurrentSettings.UsedCommPorts != null)
					{
						usedCommPorts.AddRange(GarrevexStudioSettings.CurrentSettings.UsedCommPorts);
					}
					List<AutoDetectConnection> remove = new List<AutoDetectConnection>();
					foreach (AutoDetectConnection currentAvailable1 in currentAvailable)
					{
						if (!usedCommPorts.Contains(currentAvailable1.PortName))
						{
							remove.Add(currentAvailable1);
						}
					}
					foreach (AutoDetectConnection conn in remove)
					{
						currentAvailable.Remove(conn);
					}
				}
				treeMngr.AutoDetectConnections = currentAvailable;
				treeMngr.TimerTick();
			}
			catch (Exception ex)
			{
				log.Error("[frmMain] Exception during loading treeview", ex);
			}
		}

		/// <summary>
		/// Handles the serial number reply from the tree tick; unsubscribing first means each
		/// message is handled once.
		/// </summary>
		private void bm_EventReplyReceived(GarrevexMessage message)
		{
			message.EventReplyReceived -= bm_EventReplyReceived;
			if (message.Device != null)
			{
				message.Device.ProccessReply(message);
			}
		}

		/// <summary>
		/// Every 500 ms with communication on: IP checking when its interval is positive, otherwise
		/// its state is reset; direct devices whose connection is down get a connect attempt,
		/// connected ones get their own tick.
		/// </summary>
		private void TimerTick()
		{
			if (communicating)
			{
				if (GarrevexStudioSettings.CurrentSettings.IntervalIpCheck > 0)
				{
					IpChecker.Interval = GarrevexStudioSettings.CurrentSettings.IntervalIpCheck;
					IpChecker.Devices = currentProject.Devices;
					IpChecker.NetworkDevices = currentProject.NetworkDevices;
					IpChecker.TimerTick();
					IpChecker.IpChanged -= IpChecker_IpChanged;
					IpChecker.IpChanged += IpChecker_IpChanged;
				}
				else
				{
					IpChecker.Reset();	
				}

				foreach (GarrevexDevice bd in devices)
				{
					if (bd.Connection != null)
					{
						if (!bd.Connection.Connected)
						{
							bd.Connection.Connect();
						}
						else
						{
							bd.TimerTick();
						}
					}
				}
				DeviceChecker.TimerTick();
			}
			else
			{
				IpChecker.Reset();
			}

			// Logs out a temporary user 15 minutes after the temporary login.
			if (tempUser != null)
			{
				if (swTempUser.Elapsed > new TimeSpan(0, 15, 0))
				{
					logoutToolStripMenuItem_Click(null, null);
				}
			}

			// The IP change flagged by the checker event is handled here: the flag is cleared
			// first, then communication is closed, the tree and tabs are reset, and communication
			// is reopened.
			if (ipChanged)
			{
				ipChanged = false;
				closeCommunication();
				resetAll();
				openCommunication();
			}
		}

		private void IpChecker_IpChanged(string ipFrom, string ipTo)
		{
			ipChanged = true;
		}
		
		/// <summary>
		/// Reloads tab pages only when the selected device or the user's access level differs from
		/// what the tab manager has, and a selected network device takes precedence. The page type
		/// shown before is selected again when available, and the current page gets the full device
		/// context.
		/// </summary>
		private void changeDevice()
		{
			GarrevexUserControl previousControl = tabManager.CurrentUC;

			tabManager.TabDefinitions = loginSystem.CurrentUser.TabDefinitions;

			if (selectedNetworkDevice != null)
			{
				if ((tabManager.SelectedDevice != selectedNetworkDevice.Device) || (tabManager.CurrentLoginLevel != loginSystem.CurrentUser.AccessLevel))
				{
					tabManager.LoadTabpages(selectedNetworkDevice, loginSystem.CurrentUser.AccessLevel);
				}
			}
			else
			{
				if ((tabManager.SelectedDevice != selectedDevice) || (tabManager.CurrentLoginLevel != loginSystem.CurrentUser.AccessLevel))
				{
					tabManager.LoadTabpages(selectedDevice, loginSystem.CurrentUser.AccessLevel);
				}
			}
			// The tab manager always ends up with selectedDevice, even after loading pages for a
			// network device.
			if (tabManager.SelectedDevice != selectedDevice)
			{
				tabManager.SelectedDevice = selectedDevice;
			}

			if (previousControl != null)
			{
				tabManager.SelectTabPage(previousControl.GetType());
			}

			if (tabManager.CurrentUC != null)
			{
				tabManager.CurrentUC.Ready = true;
				tabManager.CurrentUC.SelectedDevice = selectedDevice;
				tabManager.CurrentUC.ReadOnEnter = true;
				List<GarrevexDevice> devs = new List<GarrevexDevice>();
				devs.AddRange(devices);
				foreach (NetworkDevice nd in currentProject.NetworkDevices)
				{
					devs.Add(nd.Device);
				}
				foreach (AutoDetectConnection adc in autoDetectConnections)
				{
					if (adc.IsEnabled)
					{
						if (adc.Device != null)
						{
							devs.Add(adc.Device);
						}
					}
				}
				tabManager.CurrentUC.AllDevices = devs;
				tabManager.CurrentUC.Settings = GarrevexStudioSettings.CurrentSettings;
				tabManager.CurrentUC.UpdateUI();
			}

			tabManager.UpdateTabNames();
		}

		/// <summary>
		/// Stores the language in the settings, translates the main menu, sets the context menu
		/// texts by translation key, then retranslates tab names, the current page and the tree.
		/// </summary>
		private void setLanguage(string lang)
		{
			GarrevexStudioSettings.CurrentSettings.Language = lang.ToString();

			Interpreter.CurrentLanguage = lang;
			Interpreter.TranslateSubControls(menuStrip1);
			changeDeviceToolStripMenuItem.Text = Interpreter.GetTranslation("txtChangeDevice");
			addDeviceToolStripMenuItem.Text = Interpreter.GetTranslation("txtAddDevice");
			deleteDeviceToolStripMenuItem.Text = Interpreter.GetTranslation("txtDeleteDevice");
			sortTreeviewToolStripMenuItem.Text = Interpreter.GetTranslation("txtSortDevicesByType");
			
			tabManager.UpdateTabNames();
			if (tabManager.CurrentUC != null)
			{
				tabManager.CurrentUC.Translate();
			}
			setTreeView();
		}

		private void sniChecker_TimerTick()
		{
		}

		private void aliveChecker_TimerTick()
		{
			if (communicating)
			{
				aliveChecker.TimerTick();
			}
		}

		/// <summary>
		/// Cancels closing when ExitApplication refuses, for example when the user cancels the
		/// unsaved-project prompt.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!ExitApplication())
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Returns true when the caller may go on. An unchanged project returns true straight away.
		/// </summary>
		private bool closeProject()
		{
			if (currentProject.Changed)
			{
				string message = Interpreter.GetTranslation("txtProjectChanged") + "!" + Environment.NewLine;
				message += Interpreter.GetTranslation("txtDoYouWantToSave") + "?";
				DialogResult dr = MessageBox.Show(message, Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
				// Cancel returns false, and callers abort their action. Yes lets them continue
				// once the project is saved, No at once.
				switch (dr)
				{
					case DialogResult.Cancel:
						{
							return false;
						}
					case DialogResult.Yes:
						{
							saveProjectToolStripMenuItem_Click(this, null);
							// After Yes the save can still fail or be cancelled in the save-as
							// dialog; the project is then still changed and false is returned.
							return !currentProject.Changed;
						}
					case DialogResult.No:
						{
							// Continue
							return true;
						}
				}
			}
			return true;
		}

		/// <summary>
		/// Menu items follow the current user's access level per function name; the Settings top
		/// menu stays enabled while at least one of its three items is enabled.
		/// </summary>
		private void updateUser()
		{
			devicesToolStripMenuItem.Enabled = loginSystem.FunctionAvailable("DeviceSearch", loginSystem.CurrentUser.AccessLevel);
			settingsToolStripMenuItem1.Enabled = loginSystem.FunctionAvailable("ChangeSettings", loginSystem.CurrentUser.AccessLevel);
			importToolStripMenuItem.Enabled = loginSystem.FunctionAvailable("ImportSettings", loginSystem.CurrentUser.AccessLevel);
			usersToolStripMenuItem.Enabled = loginSystem.FunctionAvailable("Users", loginSystem.CurrentUser.AccessLevel);
		    changeDeviceToolStripMenuItem.Enabled = loginSystem.FunctionAvailable("DeviceSearch", loginSystem.CurrentUser.AccessLevel);

			if ((!settingsToolStripMenuItem1.Enabled) && (!importToolStripMenuItem.Enabled) && (!usersToolStripMenuItem.Enabled))
			{
				settingsToolStripMenuItem.Enabled = false;
			}
			else
			{
				settingsToolStripMenuItem.Enabled = true;
			}
		}

		/// <summary>
		/// Prompts for unsaved changes unless a forced restart is pending. On cancel the closing
		/// flag is cleared again and false returned. Otherwise the scheduler stops before anything
		/// is saved or shut down, so no tick runs against stopped parts.
		/// </summary>
		public bool ExitApplication()
		{
			closing = true;

			if (!forceRestart)
			{
				if (!closeProject())
				{
					closing = false;
					communicating = true;
					return false;
				}
			}
			scheduler.Stop();

			if (!forceRestart)
			{
				Interpreter.SaveMissing();
				GarrevexStudioSettings.CurrentSettings.Save();
				loginSystem.Save();
			}

			log.Info("Exit Application");
			NetworkInterface.Stop();
			RetryManager.Stop();
			AutoDetectConnection.Stop();

			ThreadManager.Stop();
			return true;
		}

		/// <summary>
		/// Stops all device traffic: the communicating flag is cleared so ticks stop, then
		/// connections are closed and flushed, enabled auto-detect ports are disabled and every
		/// device is unregistered. openCommunication reverses this.
		/// </summary>
		private void closeCommunication()
		{
			DeviceChecker.UncheckAll();
			communicating = false;
			NetworkInterface.Stop();

			ConnectionManager.DisconnectAll();

			foreach (GarrevexDevice bd in currentProject.Devices)
			{
				NetworkInterface.CloseConnection(bd.Connection);
				NetworkInterface.Flush(bd);
			}

			foreach (NetworkDevice nd in currentProject.NetworkDevices)
			{
				NetworkInterface.CloseConnection(nd.Connection);
				if (nd.Device is Sni)
				{
					Sni sni = (Sni) nd.Device;
					NetworkInterface.Flush(sni);
				}
			}

			foreach (AutoDetectConnection adConn in autoDetectConnections)
			{
				if (adConn.IsEnabled)
				{
					adConn.Disable();
				}
			}

			NetworkInterface.UnRegisterAllDevices();
		}

		/// <summary>
		/// Rebuilds every registration from the current project: everything is cleared first so
		/// removed devices drop out, then each device is registered again, marked valid and
		/// checked. Only direct devices get their connection opened here.
		/// </summary>
		private void updateDevices()
		{
			devices.Clear();

			aliveChecker.ClearDevices();
			rtcSyncer.Clear();
			DeviceChecker.UncheckAll();
			NetworkInterface.UnRegisterAllDevices();

			foreach (GarrevexDevice bd in currentProject.Devices)
			{
				devices.Add(bd);
				aliveChecker.Register(bd);
				rtcSyncer.Register(bd);

				bd.Valid = true;
				bd.EventDifferentDevice -= bd_EventDifferentDevice;
				bd.EventDifferentDevice += bd_EventDifferentDevice;
				DeviceChecker.Check(bd);
			}
			foreach (NetworkDevice nd in currentProject.NetworkDevices)
			{
				aliveChecker.Register(nd.Device);
				rtcSyncer.Register(nd.Device);
				DeviceChecker.Check(nd.Device);
			}

			NetworkInterface.RegisterDevices(devices);
			NetworkInterface.RegisterDevices(currentProject.NetworkDevices);

			foreach (GarrevexDevice bd in currentProject.Devices)
			{                
				NetworkInterface.OpenConnection(bd.Connection);
			}
		}

		/// <summary>
		/// Restarts communication for the current project and revalidates the tree's selection: a
		/// device that is neither a project device nor inside a network device, or a network device
		/// no longer in the project, is cleared. License codes are refreshed before changeDevice so
		/// the menus reflect the new devices.
		/// </summary>
		private void openCommunication()
		{
			NetworkInterface.DeviceNrPC = 1003;
			NetworkInterface.RegisterDevices(currentProject.Devices);
			NetworkInterface.RegisterDevices(currentProject.NetworkDevices);

			NetworkInterface.EventMessageReceived -= NetworkInterface_EventMessageReceived;
			NetworkInterface.EventMessageReceived += NetworkInterface_EventMessageReceived;
			NetworkInterface.EventMessageSend -= NetworkInterface_EventMessageSend;
			NetworkInterface.EventMessageSend += NetworkInterface_EventMessageSend;

			NetworkInterface.Start();

			aliveChecker.ClearDevices();

			communicating = true;
			selectedNetworkDevice = treeMngr.SelectedNetworkDevice;
			selectedDevice = treeMngr.SelectedDevice;

			if (selectedDevice != null)
			{
				if (!currentProject.Devices.Contains(selectedDevice))
				{
					bool found = false;
					foreach (NetworkDevice nd in currentProject.NetworkDevices)
					{
						if (nd.Device == selectedDevice)
						{
							found = true;
						}
					}
					if (found == false)
					{
						selectedDevice = null;
					}
				}
			}

			if (selectedNetworkDevice != null)
			{
				if (!currentProject.NetworkDevices.Contains(selectedNetworkDevice))
				{
					selectedNetworkDevice = null;
				}
			}

			Sni_CheckLicenseCodes();
			changeDevice();
			updateDevices();
            aliveChecker.Reset();
		}

		private delegate void voidDelegate();

		/// <summary>
		/// Can run off the UI thread; it then re-enters itself on the UI thread through Invoke. Tab
		/// pages are emptied at User level, the tree is rebuilt, and the selection is kept only
		/// when the project still contains it.
		/// </summary>
		private void resetAll()
		{
			if (treeView1.InvokeRequired)
			{
				Invoke(new voidDelegate(resetAll));
				return;
			}

			try
			{
				tabManager.LoadTabpages((GarrevexDevice)null, enmLoginLevel.User);
				treeMngr.Clear();
				setTreeView();

				if ((!currentProject.NetworkDevices.Contains(selectedNetworkDevice)) && (!currentProject.Devices.Contains(selectedDevice)))
				{
					selectedNetworkDevice = null;
					selectedDevice = null;
				}
				treeMngr.Select(selectedDevice);
			}
			catch (Exception ex)
			{
				log.Error("[frmMain] Exception during loading treeview", ex);
				MessageBox.Show(Interpreter.GetTranslation("txtThereWentSomethingWrongLoadingTreeview"), Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The device search needs all connections closed, so the user is warned unless they chose
		/// not to be. Communication is reopened whether the dialog ends with OK or not.
		/// </summary>
		private void searchToolStripMenuItem_Click(object sender, EventArgs e)
		{
			bool dontShowWarning = false;
			bool result = false;

			if (GarrevexStudioSettings.CurrentSettings.DontShowWarning)
			{
				result = true;
			}
			else
			{
			    DialogResult selectedResult = CustomMessageBox.Show(ref dontShowWarning,
			                                              Interpreter.GetTranslation("txtThisWillCloseAllConnections") +
			                                              Environment.NewLine +
			                                              Interpreter.GetTranslation("txtAreYouSure"),
			                                              Interpreter.GetTranslation("txtCloseConnections"),
			                                              MessageBoxButtons.YesNo,
			                                              MessageBoxIcon.Warning);

                if (selectedResult == DialogResult.Yes)
				{
					result = true;
					GarrevexStudioSettings.CurrentSettings.DontShowWarning = dontShowWarning;
				}
			}

			if (result)
			{
				closeCommunication();

				frmDeviceOverview f = new frmDeviceOverview();
				f.NetworkDevices.AddRange(currentProject.NetworkDevices);
				f.Devices.AddRange(currentProject.Devices);
				f.Icon = Icon;
				f.AutoDevSearch = true;
				f.AutoSniSearch = true;
				f.ChangeSerialNrs = true;
				f.StartPosition = FormStartPosition.CenterParent;
				f.UsedPorts = GarrevexStudioSettings.CurrentSettings.GetUsedPorts();
				if (f.ShowDialog() == DialogResult.OK)
				{
					// On OK the project's device lists are replaced by the dialog's, and the tree
					// and tabs are rebuilt before communication restarts.
					currentProject.NetworkDevices = f.NetworkDevices;
					currentProject.Devices = f.Devices;
					resetAll();
					GarrevexStudioSettings.CurrentSettings.Save();
				}
				openCommunication();
			}
		}

		/// <summary>
		/// Traffic stops before Application.Exit, which raises FormClosing and with it
		/// ExitApplication.
		/// </summary>
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			communicating = false;
			Application.Exit();
		}

		/// <summary>
		/// Opens the settings dialog on the given tab; an empty name leaves the tab choice to the
		/// dialog. OK saves settings and users and refreshes the log database settings. Cancel
		/// reloads Settings.xml so the in-memory settings match the saved file again. Either way
		/// the tree, tabs and menu rights are refreshed.
		/// </summary>
		public void OpenSettings(string tabName)
		{
			RenveRel.Forms.frmSettings f = new RenveRel.Forms.frmSettings();
			f.Settings = GarrevexStudioSettings.CurrentSettings;
			f.LoginSystem = loginSystem;
			f.Icon = Icon;
			f.StartPosition = FormStartPosition.CenterParent;
			f.TabName = tabName;
			f.UpdateUI();
			if (f.ShowDialog() == DialogResult.OK)
			{
				GarrevexStudioSettings.CurrentSettings.Save();
				loginSystem.Save();

				LogCollector.DbServer = GarrevexStudioSettings.CurrentSettings.DbServer + "\\" + GarrevexStudioSettings.CurrentSettings.DbServerInstance;
				LogCollector.DbUsername = GarrevexStudioSettings.CurrentSettings.DbUsername;
				LogCollector.DbPassword = GarrevexStudioSettings.CurrentSettings.DbPassword;
				LogCollector.DbDatabaseName = GarrevexStudioSettings.CurrentSettings.DbDatabaseName;
				LogCollector.DbUseWindowsAuth = GarrevexStudioSettings.CurrentSettings.DbUseWindowsAuth;
				LogCollector.DbUseDefaultServer = GarrevexStudioSettings.CurrentSettings.DbUseDefaultServer;
				LogCollector.Database = database;
			}
			else
			{
				GarrevexStudioSettings.CurrentSettings = GarrevexStudioSettings.Load("Settings.xml");
			}


			treeMngr.Clear();
			loadSettings();
			updateUser();
		}

		private void settingsToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			OpenSettings("");
		}

		/// <summary>
		/// Same list refresh as the tree tick, without the serial number queries and without
		/// ticking the tree.
		/// </summary>
		private void setTreeView()
		{
			try
			{
				treeMngr.SortByDeviceType = GarrevexStudioSettings.CurrentSettings.SortDevices;
				treeMngr.Devices = currentProject.Devices;
				treeMngr.NetworkDevices = currentProject.NetworkDevices;
				treeMngr.UseAutoDetect = GarrevexStudioSettings.CurrentSettings.AutoDetectComPorts;

				List<string> usedPorts = new List<string>();
				foreach (GarrevexDevice bd in currentProject.Devices)
				{
					if (bd.Connection is RS232Connection)
					{
						RS232Connection rs232Conn = (RS232Connection) bd.Connection;
						if (!usedPorts.Contains(rs232Conn.PortName))
						{
							usedPorts.Add(rs232Conn.PortName);
						}
					}
				}
				AutoDetectConnection.UsedPorts = usedPorts;

				autoDetectConnections = AutoDetectConnection.GetAllAvailablePorts(true);
				List<AutoDetectConnection> currentAvailable = new List<AutoDetectConnection>(autoDetectConnections);

				if (!GarrevexStudioSettings.CurrentSettings.AutoDetectComPorts)
				{
					List<string> usedCommPorts = new List<string>();
					if (GarrevexStudioSettings.CurrentSettings.UsedCommPorts != null)
					{
						usedCommPorts.AddRange(GarrevexStudioSettings.CurrentSettings.UsedCommPorts);
					}
					List<AutoDetectConnection> remove = new List<AutoDetectConnection>();
					foreach (AutoDetectConnection currentAvailable1 in currentAvailable)
					{
						if (!usedCommPorts.Contains(currentAvailable1.PortName))
						{
							remove.Add(currentAvailable1);
						}
					}
					foreach (AutoDetectConnection conn in remove)
					{
						currentAvailable.Remove(conn);
					}
				}
				treeMngr.AutoDetectConnections = currentAvailable;
			}
			catch (Exception ex)
			{
				log.Error("[frmMain] Exception during loading treeview", ex);
			}
		}
		
		/// <summary>
		/// Reloads the tab pages for the current selection and, with a device selected, returns to
		/// the same kind of page as before, then reapplies language and tree.
		/// </summary>
		private void loadSettings()
		{
			// Select current device selected
			if (selectedDevice != null)
			{
				GarrevexUserControl previousControl = tabManager.CurrentUC;
				changeDevice();
				tabManager.SelectTabPage(previousControl.GetType());
			}
			else
			{
				// Change DEVICE to initialise the tabPages
				changeDevice();
			}            
			tabManager.SelectedDevice = selectedDevice;

			setLanguage(GarrevexStudioSettings.CurrentSettings.Language);
			setTreeView();
		}

		/// <summary>
		/// Import runs with communication closed. On OK the project is saved and reopened so every
		/// part sees the imported data.
		/// </summary>
		private void importToolStripMenuItem_Click(object sender, EventArgs e)
		{
			closeCommunication();
			frmImportSettingsType f = new frmImportSettingsType();
			f.Project = currentProject;
			f.StartPosition = FormStartPosition.CenterParent;
			f.Icon = Icon;
			if (f.ShowDialog() == DialogResult.OK)
			{
				currentProject.Save();
				openProject(currentProject);
				loadSettings();
			}
			treeMngr.Clear();
			openCommunication();
			setTreeView();
		}

		private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			string url = "http://www.studio-vendor.example/products/studio_setup_via_windows";
			try
			{
				System.Diagnostics.Process.Start(url);
			}
			catch (Win32Exception ex)
			{
				// No program opens the address (e.g. Mono without a browser): it is shown instead.
				log.Warn("[frmMain] Opening " + url + " failed", ex);
				MessageBox.Show(url, checkForUpdatesToolStripMenuItem.Text);
			}
		}

		private void exportSupportLogToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmExportSupportLog f = new frmExportSupportLog();
			f.StartPosition = FormStartPosition.CenterParent;
			f.Icon = Icon;
			f.ShowDialog();
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAbout f = new frmAbout();
			f.SetTitle = true;
			f.Project = "Garrevex Studio 2";
			f.StartPosition = FormStartPosition.CenterParent;
			f.Version = convertNumberVersion(Application.ProductVersion);
			f.Icon = Icon;
			f.Company = "Garrevex B.V.";
			f.Copyrights = "2012 - " + DateTime.Now.Year + " ©";
			f.ShowDialog();
		}

		private string convertNumberVersion(string numberVersion)
		{
			string[] nrs = numberVersion.Split('.');
			string result = numberVersion;
			if (nrs.Length >= 4)
			{
				result = "v";
				result += nrs[0] + "." + nrs[1];
				result += (char) ('a' + int.Parse(nrs[2]) - 1);
				if (int.Parse(nrs[3]) > 0)
				{
					result += " r" + nrs[3];
				}
			}
			return result;
		}

		/// <summary>
		/// Communication is closed before the unsaved-project prompt and reopened both on cancel
		/// and at the end, so it is running again whatever the user chooses.
		/// </summary>
		private void newProjectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			closeCommunication();
			if (!closeProject())
			{
				openCommunication();
				return;
			}
			frmProjectSave f = new frmProjectSave();
			f.Icon = Icon;
			f.StartPosition = FormStartPosition.CenterParent;
			if (f.ShowDialog() == DialogResult.OK)
			{
				openProject((Project)f.Project);
			}
			setTitle();
			openCommunication();
		}

		/// <summary>
		/// Same pattern as a new project. The file dialog starts at the current project's file or,
		/// for an unsaved project, at Project.bsprj in the user's documents folder.
		/// </summary>
		private void openProjectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			closeCommunication();
			if (!closeProject())
			{
				openCommunication();
				return;
			}

			OpenFileDialog f = new OpenFileDialog();
			f.Filter = "Garrevex Studio 2 Project File (.bsprj)| *.bsprj";
			f.FileName = currentProject.Filename;
			if (f.FileName == "")
			{
				f.FileName = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\Project.bsprj";
			}

			if (f.ShowDialog() == DialogResult.OK)
			{
				Project p = Project.Load(f.FileName);
				if (p == null)
				{
					MessageBox.Show(Interpreter.GetTranslation("txtOpenProjectFailed"), Interpreter.GetTranslation("txtError"),
					                MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					openProject(p);
				}
			}
			setTitle();
			openCommunication();
		}

		/// <summary>
		/// Reloads the project with communication closed around it.
		/// </summary>
		private void currentProject_EventProjectDevicesChanged(Project p)
		{
			closeCommunication();
			openProject(p);
			openCommunication();
		}

		/// <summary>
		/// Switches to a new project: the tree is cleared and the selection reset before the
		/// project is swapped, the project is remembered in the settings, tab pages and licenses
		/// are refreshed, and communication restarts for the new device set.
		/// </summary>
		private void openProject(Project newProject)
		{
			closeCommunication();

			treeMngr.Clear();

			currentProject = newProject;
			GarrevexStudioSettings.CurrentSettings.LastProjectOpened = currentProject.Filename;
			GarrevexStudioSettings.CurrentSettings.Save();

			selectedDevice = null;
			selectedNetworkDevice = null;
			treeMngr.SelectedDevice = null;

			changeDevice();

			Sni_CheckLicenseCodes();

			loadSettings();

			updateRecentProjects();

			openCommunication();
		}

		/// <summary>
		/// A project without a file name goes through save-as instead.
		/// </summary>
		private void saveProjectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (currentProject.Filename != "")
			{
				saveProject(currentProject.Filename);
			}
			else
			{
				saveProjectAsToolStripMenuItem_Click(sender, e);
			}
		}

		/// <summary>
		/// A successful save clears the failure time and remembers the file; a failed save records
		/// the time, which holds autosave back for 60 s.
		/// </summary>
		private void saveProject(string filename)
		{
			if (currentProject.Save(filename))
			{
				saveFailed = DateTime.MinValue;
				GarrevexStudioSettings.CurrentSettings.LastProjectOpened = filename;
			}
			else
			{
				saveFailed = DateTime.Now;
				MessageBox.Show(Interpreter.GetTranslation("txtSaveProjectFailed") + Environment.NewLine + Interpreter.GetTranslation("txtCheckIfYouGotSufficientRightsToWrite") + ": " + Environment.NewLine + filename, Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The save dialog gets the current project; on OK the project it returns is opened, which
		/// also remembers its file name.
		/// </summary>
		private void saveProjectAsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmProjectSave f = new frmProjectSave();
			f.StartPosition = FormStartPosition.CenterParent;
			f.Icon = Icon;
			f.Project = currentProject;
			if (f.ShowDialog() == DialogResult.OK)
			{
				openProject((Project)f.Project);
			}                       
		}
        
		private void frmMain_KeyUp(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// Scankey devices among direct project devices and inside network devices, for hour
		/// registration; any exception yields the devices found so far.
		/// </summary>
		private List<Scankey> getAllScankeys()
		{
			List<Scankey> lsk = new List<Scankey>();
			try
			{
				foreach (GarrevexDevice bd in currentProject.Devices)
				{
					if (bd is Scankey)
					{
						lsk.Add((Scankey)bd);
					}
				}
				foreach (NetworkDevice nd in currentProject.NetworkDevices)
				{
					if (nd.Device is Scankey)
					{
						lsk.Add((Scankey)nd.Device);
					}
				}

			}
			catch { }
			return lsk;
		}

		/// <summary>
		/// Every device the program talks to: direct project devices, the devices inside network
		/// devices, and devices on enabled auto-detect ports.
		/// </summary>
		private List<GarrevexDevice> getAllDevices()
		{
			List<GarrevexDevice> allDevices = new List<GarrevexDevice>();

			allDevices.AddRange(currentProject.Devices);

			foreach (NetworkDevice nd in currentProject.NetworkDevices)
			{
				allDevices.Add(nd.Device);
			}

			foreach (AutoDetectConnection conn in autoDetectConnections)
			{
				if (conn.IsEnabled)
				{
					if (conn.Device != null)
					{
						allDevices.Add(conn.Device);
					}
				}
			}

			return allDevices;
		}

		/// <summary>
		/// Checks write rights on the program's folder under the common application data folder and
		/// tries to grant them. When that fails the user may restart elevated; a successful restart
		/// request sets forceRestart so closing skips the prompt and saving.
		/// </summary>
		private void checkApplicationMap()
		{
			string directory = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Garrevex\\" + Application.ProductName;
			if (!SystemRightsManager.DirectoryHasRights(directory))
			{
				if (!SystemRightsManager.DirectorySetAllAccess(directory))
				{
					string text = Interpreter.GetTranslation("txtRightsProblemDetected");
					text += Environment.NewLine +
					        Interpreter.GetTranslation("txtRestartWithAdminToFix");
					DialogResult result = MessageBox.Show(text,
					                                      Interpreter.GetTranslation("txtRightsProblemDetected"),
					                                      MessageBoxButtons.YesNo, MessageBoxIcon.Error);
					if (result == DialogResult.Yes)
					{
						if (ApplicationManager.Restart(true, 2000))
						{
							forceRestart = true;
							Application.Exit();
						}
					}
				}
			}
		}

		private void toolstripStatus_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// After the user overview closes, tab pages and menu rights are reloaded, since the
		/// current user's rights or layout may have changed.
		/// </summary>
		private void usersToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmUserOverview f = new frmUserOverview();
			f.LoginSystem = loginSystem;
			f.Icon = Icon;
			f.StartPosition = FormStartPosition.CenterParent;
			f.TabMngr = tabManager;
			f.ShowDialog();
			loadSettings();
			updateUser();
		}

		/// <summary>
		/// A normal login ends any temporary login before switching user, so the 15-minute logout
		/// no longer applies.
		/// </summary>
		private void loginToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmLogin f = new frmLogin();
			f.Icon = Icon;
			f.StartPosition = FormStartPosition.CenterParent;
			f.LoginSystem = loginSystem;
			if (f.ShowDialog() == DialogResult.OK)
			{
				tempUser = null;
				swTempUser.Reset();
				loginSystem.CurrentUser = f.SelectedUser;
				loadSettings();
				updateUser();
			}
		}

		/// <summary>
		/// The temporary login is cleared only when it is the current user; the standard user is
		/// always set after that.
		/// </summary>
		private void logoutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (tempUser != null)
			{
				if (loginSystem.CurrentUser == tempUser)
				{
					tempUser = null;
					swTempUser.Reset();
				}
			}

			loginSystem.CurrentUser = loginSystem.StandardUser;
			loadSettings();
			updateUser();
		}

		/// <summary>
		/// Runs each time the tree context menu opens: Add needs a selected port, Change a selected
		/// device, and Delete a selected device that is not on a port.
		/// </summary>
		private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
			addDeviceToolStripMenuItem.Enabled = (treeMngr.SelectedAutoDetectConnection != null);
			changeDeviceToolStripMenuItem.Enabled = treeMngr.SelectedDevice != null;
			deleteDeviceToolStripMenuItem.Enabled = (treeMngr.SelectedDevice != null) && (treeMngr.SelectedAutoDetectConnection == null);
			sortTreeviewToolStripMenuItem.Checked = GarrevexStudioSettings.CurrentSettings.SortDevices;
		}

		/// <summary>
		/// Moves the device found on a port into the project. The port is disabled so the device is
		/// no longer handled through auto-detection.
		/// </summary>
		private void addDeviceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (treeMngr.SelectedDevice != null && treeMngr.SelectedAutoDetectConnection != null)
			{
				closeCommunication();
				currentProject.Devices.Add(treeMngr.SelectedDevice);
				selectedDevice = treeMngr.SelectedDevice;
				treeMngr.SelectedAutoDetectConnection.Disable();
				setTreeView();
				// The added device stays selected: openCommunication takes the selection from the tree.
				treeMngr.Select(selectedDevice);
				openCommunication();
				changeDevice();
			}
		}

		/// <summary>
		/// A network device of the Sni type opens the network device editor, a device with its own
		/// network connection opens the same editor in another mode, and anything else opens the
		/// device editor. Each one saves the project on OK.
		/// </summary>
		private void changeDeviceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (selectedDevice != null)
			{
				if (selectedDevice is Sni && selectedNetworkDevice != null)
				{
					frmEditNetworkDevice f = new frmEditNetworkDevice();
					f.SelectedNetworkDevice = selectedNetworkDevice;
					f.Icon = Icon;
					f.StartPosition = FormStartPosition.CenterParent;
					List<GarrevexDevice> exists = new List<GarrevexDevice>();
					exists.AddRange(currentProject.Devices);
					foreach (NetworkDevice nd in currentProject.NetworkDevices)
					{
						exists.Add(nd.Device);
					}
					f.ExisitingDevices = exists;
					if (f.ShowDialog() == DialogResult.OK)
					{
						setTreeView();
						if (currentProject != null)
						{
							currentProject.Save();
						}
					}
				}
				else if (selectedDevice is GarrevexNetworkDevice)
				{
					frmEditNetworkDevice f = new frmEditNetworkDevice();
					f.SelectedGarrevexNetworkDevice = (selectedDevice as GarrevexNetworkDevice);
					f.Icon = Icon;
					f.StartPosition = FormStartPosition.CenterParent;
					List<GarrevexDevice> exists = new List<GarrevexDevice>();
					exists.AddRange(currentProject.Devices);
					foreach (NetworkDevice nd in currentProject.NetworkDevices)
					{
						exists.Add(nd.Device);
					}
					f.ExisitingDevices = exists;
					if (f.ShowDialog() == DialogResult.OK)
					{
						// The address may have changed, so the next TimerTick rebuilds all
						// communication.
						ipChanged = true;
						setTreeView();
						if (currentProject != null)
						{
							currentProject.Save();
						}
					}
				}
				else
				{
					frmEditDevice f = new frmEditDevice();
					f.SelectedDevice = selectedDevice;
					f.Icon = Icon;
					List<IDeviceContainer> netDevs = new List<IDeviceContainer>();
					foreach (NetworkDevice nd in currentProject.NetworkDevices)
					{
						if (nd.Device is Sni)
						{
							netDevs.Add(nd.Device as Sni);
						}
					}
					// An interface unit added in the device overview sits among the devices.
					netDevs.AddRange(currentProject.Devices.FindAll(d => d is Sni).ConvertAll(d => (IDeviceContainer)d));
					f.DeviceContainers = netDevs;
					f.ExistingDevices = currentProject.Devices;
					f.AllowSerialChange = true;
					f.AllowDeviceNrChange = true;
					f.StartPosition = FormStartPosition.CenterParent;
					if (f.ShowDialog() == DialogResult.OK)
					{
						setTreeView();
						if (currentProject != null)
						{
							currentProject.Save();
						}
					}
				}
			}
			else
			{
				MessageBox.Show(Interpreter.GetTranslation("txtNoDeviceSelected"),
				                Interpreter.GetTranslation("txtCannotChangeDevice"), MessageBoxButtons.OK,
				                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// A selected network device is removed from the network list, otherwise the direct device
		/// is removed; the tree is rebuilt and communication reopened without the removed device.
		/// </summary>
		private void deleteDeviceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (treeMngr.SelectedDevice != null)
			{
				if (MessageBox.Show(Interpreter.GetTranslation("txtAreYouSureYouWantToDeleteDevice"),
				                    Interpreter.GetTranslation("txtDeleteDevice"), MessageBoxButtons.YesNo,
				                    MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
					closeCommunication();
					if (treeMngr.SelectedNetworkDevice != null)
					{
						currentProject.NetworkDevices.Remove(treeMngr.SelectedNetworkDevice);
					}
					else if (treeMngr.SelectedDevice != null)
					{
						currentProject.Devices.Remove(treeMngr.SelectedDevice);
					}
					treeMngr.Clear();
					setTreeView();
					openCommunication();
				}
			}
		}

		/// <summary>
		/// Toggles sorting, saves the setting straight away and refreshes the check mark and the
		/// tree.
		/// </summary>
		private void sortTreeviewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GarrevexStudioSettings.CurrentSettings.SortDevices = !GarrevexStudioSettings.CurrentSettings.SortDevices;
			GarrevexStudioSettings.CurrentSettings.Save();
			sortTreeviewToolStripMenuItem.Checked = GarrevexStudioSettings.CurrentSettings.SortDevices;
			treeMngr.SortByDeviceType = GarrevexStudioSettings.CurrentSettings.SortDevices;
		}

		/// <summary>
		/// Tests the database first; when that fails the user can open the database settings, after
		/// which the window opens whatever the new settings are. Only one window exists: a second
		/// click brings it to front. Exceptions are logged, not shown.
		/// </summary>
		private void hourRegistrationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			bool go = true;
			try
			{
				HourRegistrationManager.Settings = GarrevexStudioSettings.CurrentSettings;

				log.Info("[frmMain] Test database for hourregistration");
				if (!HourRegistrationManager.TestDatabase())
				{
					go = false;
					string text = Interpreter.GetTranslation("txtCannotConnectToDatabase") + Environment.NewLine;
					text += Interpreter.GetTranslation("txtDoYouWantToSetTheSettings") + "?";
					if (MessageBox.Show(text,
					                    Interpreter.GetTranslation("txtError"), MessageBoxButtons.YesNo, MessageBoxIcon.Error,
					                    MessageBoxDefaultButton.Button1) == DialogResult.Yes)
					{
						OpenSettings("Database");
						go = true;
					}
				}

				if (go)
				{
					log.Info("[frmMain] Open hourregistration");

					if (frmHourRegistration == null)
					{
						frmHourRegistration = new TelriTor.HourRegistration.Forms.frmHourRegistration();
						frmHourRegistration.Icon = Icon;
						frmHourRegistration.StartPosition = FormStartPosition.CenterScreen;
						frmHourRegistration.CurrentProject = currentProject;
						frmHourRegistration.FormClosed += frmHourRegistration_FormClosed;
						frmHourRegistration.Show();
					}
					else
					{
						frmHourRegistration.BringToFront();
					}
				}
			}
			catch (Exception ex)
			{
				log.Error("[frmMain] Exception in frmHourRegistration", ex);
			}
		}

		/// <summary>
		/// Disposes the closed window and clears the field so the next click creates a new window.
		/// </summary>
		private void frmHourRegistration_FormClosed(object sender, FormClosedEventArgs e)
		{
			frmHourRegistration.Dispose();
			frmHourRegistration = null;
		}

		private void applicationInfoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmApplicationInfo f = new frmApplicationInfo();
			f.CurrentProject = currentProject;
			f.Icon = Icon;
			f.ShowDialog();
		}

		/// <summary>
		/// After a successful temporary login a Service-level user is created in memory and made
		/// current; its stopwatch starts now and TimerTick logs it out after 15 minutes.
		/// </summary>
		private void temporarilyLoginToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmTempLogin f = new frmTempLogin();
			f.StartPosition = FormStartPosition.CenterScreen;
			f.Icon = Icon;
			if (f.ShowDialog() == DialogResult.OK)
			{
				tempUser = new User(Interpreter.GetTranslation("txtTemporarilyUser"), "",
				                    enmLoginLevel.Service);
				tempUser.FullName = Interpreter.GetTranslation("txtTemporarilyUser");
				swTempUser.Restart();
				loginSystem.CurrentUser = tempUser;
				loadSettings();
				updateUser();
			}
		}

		private void toolStripCurrentUser_Click(object sender, EventArgs e)
		{
			byte[] sn = new byte[6] {0x00, 0x20, 0x4A, 0x90, 0x3E, 0x62};
			GarrevexNetworkDevice.ResetToAutoIp(sn);
		}

		private void toolStripCurrentTime_Click(object sender, EventArgs e)
		{
			byte[] sn = new byte[6] {0x00, 0x20, 0x4A, 0x90, 0x3E, 0x62};
			GarrevexNetworkDevice.Reset(sn);
		}
	}
}
