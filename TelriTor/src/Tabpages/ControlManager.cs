using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Devices;
using TelriTor.Login;
using TelriTor.Tabpages.ControlLinks;
using log4net;

namespace TelriTor.Tabpages
{
    /// <summary>
    /// Binds the controls of a page whose Tag names a link ("LINK_…", "STATUS_…", "UNIT_…") to the
    /// selected device, one ControlLink per control, and reads, writes and drives them together.
    /// Controls inside a GarrevexSubUserControl belong to that part's own ControlManager.
    /// </summary>
    public class ControlManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ControlManager));

        private readonly ErrorProvider errorProvider;
        private readonly List<ControlLink> links = new List<ControlLink>();
        private GarrevexDevice selectedDevice;
        private enmLoginLevel loginLevel;
        private GarrevexUserControl parent;

        public ControlManager(ErrorProvider errorProvider)
        {
            this.errorProvider = errorProvider;
            ReportsProgress = true;
        }

        /// <summary>
        /// False for the manager of a part of a page: only the page's own manager shows the
        /// progress of its links on the page's read / write bar.
        /// </summary>
        internal bool ReportsProgress { get; set; }

        /// <summary>
        /// The device all linked controls talk to.
        /// </summary>
        public GarrevexDevice SelectedDevice
        {
            get { return selectedDevice; }
            set
            {
                selectedDevice = value;
                foreach (ControlLink link in getLinks())
                    link.SelectedDevice = value;
            }
        }

        /// <summary>
        /// Login level of the user, handed to every link.
        /// </summary>
        public enmLoginLevel LoginLevel
        {
            get { return loginLevel; }
            set
            {
                loginLevel = value;
                foreach (ControlLink link in getLinks())
                    link.LoginLevel = value;
            }
        }

        /// <summary>
        /// True while a linked control is reading or writing.
        /// </summary>
        public bool Busy
        {
            get
            {
                foreach (ControlLink link in getLinks())
                {
                    if (link.State == ControlLink.enmControlState.READING || link.State == ControlLink.enmControlState.WRITING
                        || link.State == ControlLink.enmControlState.RECEIVED)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Number of linked configuration controls.
        /// </summary>
        public int ConfigCount
        {
            get
            {
                int count = 0;
                foreach (ControlLink link in getLinks())
                {
                    if (link.Type == ControlLink.enmType.CONFIG)
                        count++;
                }
                return count;
            }
        }

        private List<ControlLink> getLinks()
        {
            lock (links)
            {
                return new List<ControlLink>(links);
            }
        }

        private ControlLink findLink(Control c)
        {
            lock (links)
            {
                foreach (ControlLink link in links)
                {
                    if (link.Control == c)
                        return link;
                }
            }
            return null;
        }

        private void addControl(Control c)
        {
            if (c.Tag == null || findLink(c) != null)
                return;
            ControlLink link = null;
            try
            {
                link = ControlLink.CreateControlLinkForControl(c, selectedDevice, errorProvider);
            }
            catch (Exception ex)
            {
                log.Error("[ControlManager] No link for " + c.Name, ex);
            }
            if (link != null)
            {
                link.Parent = parent;
                link.LoginLevel = loginLevel;
                lock (links)
                {
                    links.Add(link);
                    links.Sort(ControlLink.Sort);
                }
            }
        }

        /// <summary>
        /// Binds the control and all controls inside it that carry a link tag and are not bound yet.
        /// </summary>
        public void CheckControls(Control c)
        {
            if (c == null || c is GarrevexSubUserControl)
                return;
            addControl(c);
            foreach (Control child in c.Controls)
                CheckControls(child);
        }

        /// <summary>
        /// The page that owns the links (its read / write bar shows their progress).
        /// </summary>
        public void SetParent(GarrevexUserControl parent)
        {
            this.parent = parent;
            foreach (ControlLink link in getLinks())
                link.Parent = parent;
        }

        /// <summary>
        /// Takes over a changed Tag of the control and of the controls inside it (binds the ones
        /// not bound yet, unbinds the ones whose Tag now names no link, e.g. "STATIC").
        /// </summary>
        public void UpdateControl(Control c)
        {
            if (c == null || c is GarrevexSubUserControl)
                return;
            ControlLink link = findLink(c);
            if (link != null)
            {
                link.Update();
                if (link.Type == ControlLink.enmType.UNKOWN)
                {
                    link.Close();
                    NetworkInterface.EventMessageReceived -= link.ReceiveMessage;
                    lock (links)
                        links.Remove(link);
                }
            }
            else
                addControl(c);
            foreach (Control child in c.Controls)
                UpdateControl(child);
        }

        /// <summary>
        /// Reads the value of the control (and of the linked controls inside it) from the device.
        /// </summary>
        public void ReadControl(Control c)
        {
            if (c == null || c is GarrevexSubUserControl)
                return;
            ControlLink link = findLink(c);
            if (link != null)
                link.Request();
            foreach (Control child in c.Controls)
                ReadControl(child);
        }

        /// <summary>
        /// Reads all linked configuration values from the device.
        /// </summary>
        public void ReadAll()
        {
            foreach (ControlLink link in getLinks())
            {
                if (link.Type == ControlLink.enmType.CONFIG)
                    link.Request();
            }
        }

        /// <summary>
        /// Writes every linked configuration value that was edited (or rejected before) to the device.
        /// </summary>
        public void WriteAll()
        {
            foreach (ControlLink link in getLinks())
            {
                if (link.Type != ControlLink.enmType.CONFIG || link.SelectedDevice == null)
                    continue;
                try
                {
                    if (link.State == ControlLink.enmControlState.INPUT_INVALID || link.IsChanged)
                        link.Write();
                }
                catch (Exception ex)
                {
                    log.Error("[ControlManager] Write " + link.Control.Name, ex);
                }
            }
        }

        /// <summary>
        /// Puts all links back to not read.
        /// </summary>
        public void ResetControls()
        {
            foreach (ControlLink link in getLinks())
                link.Reset();
        }

        /// <summary>
        /// Requests the values of all linked status controls.
        /// </summary>
        public void RequestStatusLinks()
        {
            foreach (ControlLink link in getLinks())
            {
                if (link.Type == ControlLink.enmType.STATUS)
                    link.Request();
            }
        }

        /// <summary>
        /// Hands a received message to every link.
        /// </summary>
        public void ProcessMessage(GarrevexMessage message)
        {
            foreach (ControlLink link in getLinks())
                link.ReceiveMessage(message);
        }

        /// <summary>
        /// Drives the links (on the UI thread) and shows their progress on the page's read / write bar.
        /// </summary>
        public void TimerTick()
        {
            int config = 0;
            int busy = 0;
            int timeout = 0;
            bool writing = false;
            foreach (ControlLink link in getLinks())
            {
                try
                {
                    link.TimerTick();
                }
                catch (Exception ex)
                {
                    log.Error("[ControlManager] TimerTick " + link.Control.Name, ex);
                }
                if (link.Type != ControlLink.enmType.CONFIG)
                    continue;
                config++;
                switch (link.State)
                {
                    case ControlLink.enmControlState.WRITING:
                        writing = true;
                        busy++;
                        break;
                    case ControlLink.enmControlState.READING:
                    case ControlLink.enmControlState.RECEIVED:
                        busy++;
                        break;
                    case ControlLink.enmControlState.TIMEOUT:
                        timeout++;
                        break;
                }
            }

            if (ReportsProgress && parent != null && parent.NetworkCommControl != null)
            {
                NetworkCommReadWrite bar = parent.NetworkCommControl;
                if (busy > 0)
                {
                    bar.State = NetworkCommReadWrite.enmState.COMMUNICATING;
                    bar.Writing = writing;
                    bar.Max = config;
                    bar.Value = config - busy;
                }
                else if (bar.State == NetworkCommReadWrite.enmState.COMMUNICATING)
                {
                    bar.State = timeout > 0 ? NetworkCommReadWrite.enmState.TIMEOUT : NetworkCommReadWrite.enmState.IDLE;
                }
            }
        }

        /// <summary>
        /// True when a linked configuration value was edited and not yet written.
        /// </summary>
        public bool Changed()
        {
            foreach (ControlLink link in getLinks())
            {
                try
                {
                    if (link.Type == ControlLink.enmType.CONFIG && link.SelectedDevice != null && link.IsChanged)
                        return true;
                }
                catch (Exception ex)
                {
                    log.Error("[ControlManager] Changed " + link.Control.Name, ex);
                }
            }
            return false;
        }

        /// <summary>
        /// When the page has ResetStatusOnRead set, clears the linked status controls inside the
        /// control and requests them again.
        /// </summary>
        public void ResetStatusLabelText(Control c)
        {
            Control p = c;
            while (p != null && !(p is GarrevexUserControl))
                p = p.Parent;
            GarrevexUserControl page = p as GarrevexUserControl;
            if (page == null || !page.ResetStatusOnRead)
                return;
            foreach (ControlLink link in getLinks())
            {
                if (link.Type == ControlLink.enmType.STATUS && (link.Control == c || c.Contains(link.Control)))
                {
                    link.Reset();
                    link.Request();
                }
            }
        }

        /// <summary>
        /// Stops all links: pending messages are withdrawn and received messages no longer handled.
        /// </summary>
        public void Close()
        {
            foreach (ControlLink link in getLinks())
            {
                link.Close();
                NetworkInterface.EventMessageReceived -= link.ReceiveMessage;
            }
        }
    }
}
