using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Communication.Connections;
using TelriTor.Devices;
using TelriTor.Login;
using log4net;

namespace TelriTor.Tabpages
{
    /// <summary>
    /// Fills a TabControl with the tab pages of the selected device: one page per tab the device
    /// lists that the login level allows, in the order and visibility of the user's TabDefinition
    /// of that device type, each with a read / write bar below it. A page is opened when it is
    /// shown and closed when another one is shown.
    /// </summary>
    public class TabManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TabManager));

        /// <summary>
        /// What decides which tabs are shown: the login level, or nothing (all tabs).
        /// </summary>
        public enum enmLevelType
        {
            Login,
            None
        }

        public delegate void EventTabPageChangedDelegate(GarrevexUserControl newUc, GarrevexUserControl oldUc);

        /// <summary>
        /// Raised after another page was opened.
        /// </summary>
        public event EventTabPageChangedDelegate EventTabPageChanged;

        private readonly TabControl tabControl;
        private readonly List<GarrevexUserControl> pages = new List<GarrevexUserControl>();
        private GarrevexDevice selectedDevice;
        private List<GarrevexDevice> allDevices;
        private TelriTor.Settings.Settings settings;
        private bool loading;

        public TabManager(TabControl tabControl)
        {
            this.tabControl = tabControl;
            TabDefinitions = new List<TabDefinition>();
            LevelType = enmLevelType.Login;
            tabControl.SelectedIndexChanged += tabControl_SelectedIndexChanged;
        }

        /// <summary>
        /// The page shown when no device is selected or the device has no tab for the level.
        /// </summary>
        public Type DefaultTabpage { get; set; }

        /// <summary>
        /// What decides which tabs are shown.
        /// </summary>
        public enmLevelType LevelType { get; set; }

        /// <summary>
        /// The user's tab order and visibility per device type.
        /// </summary>
        public List<TabDefinition> TabDefinitions { get; set; }

        /// <summary>
        /// The page shown now (null when there is none).
        /// </summary>
        public GarrevexUserControl CurrentUC { get; private set; }

        /// <summary>
        /// The tab shown now.
        /// </summary>
        public TabPage CurrentTabPage
        {
            get { return tabControl.SelectedTab; }
        }

        /// <summary>
        /// The login level the tabs were loaded for.
        /// </summary>
        public enmLoginLevel CurrentLoginLevel { get; private set; }

        /// <summary>
        /// The device of the pages; setting it hands it to every page.
        /// </summary>
        public GarrevexDevice SelectedDevice
        {
            get { return selectedDevice; }
            set
            {
                selectedDevice = value;
                foreach (GarrevexUserControl uc in pages)
                    uc.SelectedDevice = value;
            }
        }

        /// <summary>
        /// All devices of the project, handed to every page.
        /// </summary>
        public List<GarrevexDevice> AllDevices
        {
            set
            {
                allDevices = value;
                foreach (GarrevexUserControl uc in pages)
                    uc.AllDevices = value;
            }
        }

        /// <summary>
        /// The program settings, handed to every page.
        /// </summary>
        public TelriTor.Settings.Settings Settings
        {
            set
            {
                settings = value;
                foreach (GarrevexUserControl uc in pages)
                    uc.Settings = value;
            }
        }

        /// <summary>
        /// Loads the tabs of the device (the default page for none) allowed at the login level.
        /// </summary>
        public void LoadTabpages(GarrevexDevice device, enmLoginLevel level)
        {
            CurrentLoginLevel = level;
            selectedDevice = device;
            List<GarrevexUserControl> ucs = new List<GarrevexUserControl>();
            if (device != null)
            {
                foreach (TabDefinition.TabDef tabDef in getTabDefs(device, level))
                {
                    try
                    {
                        ucs.Add((GarrevexUserControl)Activator.CreateInstance(tabDef.PageType));
                    }
                    catch (Exception ex)
                    {
                        log.Error("[TabManager] Cannot create " + tabDef.TabName, ex);
                    }
                }
            }
            if (ucs.Count == 0 && DefaultTabpage != null)
            {
                ucs.Add((GarrevexUserControl)Activator.CreateInstance(DefaultTabpage));
            }
            showPages(ucs);
        }

        /// <summary>
        /// Loads the tabs of the device of a network device.
        /// </summary>
        public void LoadTabpages(NetworkDevice networkDevice, enmLoginLevel level)
        {
            LoadTabpages(networkDevice != null ? networkDevice.Device : null, level);
        }

        /// <summary>
        /// Shows the given pages.
        /// </summary>
        public void LoadTabpages(List<GarrevexUserControl> ucs)
        {
            showPages(ucs);
        }

        /// <summary>
        /// The device's tabs allowed at the level, ordered and filtered by the user's definition
        /// of the device type.
        /// </summary>
        private List<TabDefinition.TabDef> getTabDefs(GarrevexDevice device, enmLoginLevel level)
        {
            TabDefinition definition = null;
            if (TabDefinitions != null)
            {
                foreach (TabDefinition td in TabDefinitions)
                {
                    if (td.DeviceTypeName == device.DeviceType)
                    {
                        definition = td;
                        break;
                    }
                }
            }

            List<KeyValuePair<int, TabDefinition.TabDef>> ordered = new List<KeyValuePair<int, TabDefinition.TabDef>>();
            List<TabDefinition.TabDef> deviceDefs = device.GetTabPages();
            for (int i = 0; i < deviceDefs.Count; i++)
            {
                TabDefinition.TabDef tabDef = deviceDefs[i];
                if (tabDef.PageType == null)
                    continue;
                if (LevelType == enmLevelType.Login && tabDef.LoginLevel > level)
                    continue;
                int order = 100000 + i;
                if (definition != null)
                {
                    TabDefinition.TabDef stored = definition.TabDefs.Find(d => d.TabName == tabDef.TabName);
                    if (stored != null)
                    {
                        if (!stored.Visible)
                            continue;
                        order = stored.Index * 1000 + i;
                    }
                }
                ordered.Add(new KeyValuePair<int, TabDefinition.TabDef>(order, tabDef));
            }
            ordered.Sort((a, b) => a.Key.CompareTo(b.Key));
            return ordered.ConvertAll(p => p.Value);
        }

        private void showPages(List<GarrevexUserControl> ucs)
        {
            GarrevexUserControl old = CurrentUC;
            if (old != null)
            {
                try
                {
                    old.Close();
                }
                catch (Exception ex)
                {
                    log.Error("[TabManager] Close " + old.GetType().Name, ex);
                }
            }
            CurrentUC = null;

            loading = true;
            try
            {
                List<TabPage> oldTabs = new List<TabPage>();
                foreach (TabPage tp in tabControl.TabPages)
                    oldTabs.Add(tp);
                // Mono throws removing the page that holds the form's active control (also while a dialog has
                // the focus): the tab control becomes the active control first.
                tabControl.Select();
                tabControl.TabPages.Clear();
                foreach (TabPage tp in oldTabs)
                    tp.Dispose();
                pages.Clear();

                foreach (GarrevexUserControl uc in ucs)
                {
                    uc.TabManager = this;
                    if (selectedDevice != null)
                        uc.SelectedDevice = selectedDevice;
                    uc.Settings = settings;
                    uc.AllDevices = allDevices;

                    TabPage tp = new TabPage(uc.TabName);
                    uc.Tag = tp;
                    uc.Dock = DockStyle.Fill;
                    tp.Controls.Add(uc);
                    NetworkCommReadWrite bar = new NetworkCommReadWrite();
                    bar.Dock = DockStyle.Bottom;
                    tp.Controls.Add(bar);
                    tp.Tag = uc;
                    tabControl.TabPages.Add(tp);
                    pages.Add(uc);
                }
            }
            finally
            {
                loading = false;
            }

            if (tabControl.TabPages.Count > 0)
            {
                tabControl.SelectedIndex = 0;
                showPage(tabControl.TabPages[0], old);
            }
        }

        private void showPage(TabPage tp, GarrevexUserControl old)
        {
            GarrevexUserControl uc = tp.Tag as GarrevexUserControl;
            if (uc == null || uc == CurrentUC)
                return;
            if (old != null && old == CurrentUC)
            {
                try
                {
                    old.Close();
                }
                catch (Exception ex)
                {
                    log.Error("[TabManager] Close " + old.GetType().Name, ex);
                }
            }
            CurrentUC = uc;
            try
            {
                uc.Open();
            }
            catch (Exception ex)
            {
                log.Error("[TabManager] Open " + uc.GetType().Name, ex);
            }
            if (EventTabPageChanged != null)
                EventTabPageChanged(uc, old);
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading || tabControl.SelectedTab == null)
                return;
            showPage(tabControl.SelectedTab, CurrentUC);
        }

        /// <summary>
        /// Shows the page of the given type, when there is one.
        /// </summary>
        public void SelectTabPage(Type pageType)
        {
            foreach (TabPage tp in tabControl.TabPages)
            {
                if (tp.Tag != null && tp.Tag.GetType() == pageType)
                {
                    if (tabControl.SelectedTab != tp)
                        tabControl.SelectedTab = tp;
                    showPage(tp, CurrentUC);
                    return;
                }
            }
        }

        /// <summary>
        /// Sets every tab's title to its page's (translated) name.
        /// </summary>
        public void UpdateTabNames()
        {
            foreach (GarrevexUserControl uc in pages)
                uc.SetParentTabName();
        }
    }
}
