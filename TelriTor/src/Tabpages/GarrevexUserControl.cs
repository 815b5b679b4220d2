/*
 * Base WinForms page for one device tab, tying together a ControlManager that binds the page's own
 * controls, any nested GarrevexSubUserControl instances, a NetworkCommReadWrite whose read and
 * write buttons call Read and Write, and the static NetworkInterface message event. Open must run
 * before the other operations. It translates the page, hands the device and login level to the
 * ControlManager, collects and opens the sub controls, registers the page's controls and
 * subscribes to incoming messages. Messages, status requests, reads, writes and timer ticks are
 * then fanned out to the ControlManager and every collected sub control. Reads triggered by Ready
 * or device-alive changes are only flagged and are carried out on the next TimerTick. Close
 * unsubscribes, offers to save changes and closes everything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Data;
using TelriTor.Devices;
using TelriTor.Login;
using TelriTor.Settings;
using TelriTor.Translation;
using log4net;

namespace TelriTor.Tabpages
{
    public class GarrevexUserControl : UserControl
    {
        public delegate void EventTabNameChangedDelegate(string newName, string SelectedDeviceName);

        public event EventTabNameChangedDelegate EventTabNameChanged;
        public event SelectDeviceDelegate DeviceSelected;
        public TelriTor.Settings.Settings Settings { get; set; }
        public ControlManager ControlManager { get; private set; }
        public bool AutoHideNetworkComm { get; set; }
        private Icon icon;
        /// <summary>
        /// A non-null device is also pushed into the ControlManager. Its alive handler is removed
        /// before being added, so assigning the same device again leaves one subscription.
        /// Assigning null only clears the field and leaves the ControlManager's device as it was.
        /// </summary>
        public virtual GarrevexDevice SelectedDevice
        {
            get { return selectedDevice; }
            set
            {
                if (value != null)
                {
                    selectedDevice = value;
                    ControlManager.SelectedDevice = value;
                    if (selectedDevice != null)
                    {
                        selectedDevice.EventAliveChanged -= new GarrevexDevice.EventGarrevexDeviceChangedDelegate(SelectedDevice_EventAliveChanged);
                        selectedDevice.EventAliveChanged += new GarrevexDevice.EventGarrevexDeviceChangedDelegate(SelectedDevice_EventAliveChanged);
                    }
                }
                else selectedDevice = value;
            }
        }

        /// <summary>
        /// Set by Ready changes and by the device's alive event, and cleared and acted on by
        /// TimerTick, so those events never call Read directly.
        /// </summary>
        private bool readRequired = false;

        public List<GarrevexDevice> AllDevices { get; set; }
        public bool AcceptFromAllDevices { get; protected set; }

        private GarrevexDevice selectedDevice;
        protected List<object> extras = new List<object>();
        /// <summary>
        /// Only an actual change of value, either false to true or true to false, schedules a read,
        /// and only while ReadOnEnter is set.
        /// </summary>
        public bool Ready
        {
            get
            {
                return ready;
            }
            set
            {
                if (ready != value)
                {
                    ready = value;
                    if (this.ReadOnEnter)
                    {
                        readRequired = true;
                    }
                }
            }
        }
        public bool ReadOnEnter { get; set; }
        public bool ResetStatusOnRead { get; set; }
        public bool StatusEnabled { get; set; }
        public Icon Icon { get; set; }
        private bool ready;
        public bool ReportChanged { get; set; }
        public List<object> Extras { get; set; }
        public bool SuppressAutoSave { get; set; }

        public TabManager TabManager { get; set; }

        public LoginSystem LoginSystem { get; set; }

        /// <summary>
        /// Uses the last segment of the runtime type name, so each derived page gets its own
        /// translation key. Example: a page of type TelriTor.Tabpages.GarrevexUserControl looks up
        /// "GarrevexUserControl_tabName".
        /// </summary>
        public virtual string TabName
        {
            get
            {
                string[] typeNameParts = this.GetType().ToString().Split('.');
                return Interpreter.GetTranslation(typeNameParts[typeNameParts.Length - 1] + "_tabName");
            }
        }

        protected static readonly ILog log = LogManager.GetLogger(typeof(GarrevexUserControl));
        protected ErrorProvider errorProvider;
        protected ToolTip toolTip = new ToolTip();

        private bool suppressAutoSave;
        private List<GarrevexSubUserControl> subUserControls;

        /// <summary>
        /// Every received message is offered to each entry before the device and ControlManager see
        /// it.
        /// </summary>
        private List<CombinedMessages> combinedMessages = new List<CombinedMessages>();

        public GarrevexUserControl()
        {
            errorProvider = new ErrorProvider();
            errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            subUserControls = new List<GarrevexSubUserControl>();
            // The ControlManager shares this page's ErrorProvider, so validation marks it sets
            // appear on this page.
            ControlManager = new ControlManager(errorProvider);
            AutoHideNetworkComm = true;
            ReportChanged = false;
            ReadOnEnter = true;
            StatusEnabled = true;
        }

        /// <summary>
        /// Each control added to the page is passed to the ControlManager as it arrives, in
        /// addition to the full scan done by Open.
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ControlManager.CheckControls(e.Control);
        }

        ~GarrevexUserControl()
        {
        }

        /// <summary>
        /// Walks up the parent chain and matches the exact runtime type, so a control derived from
        /// t is skipped. Returns null once the top is reached without a match.
        /// </summary>
        private Control findParent(Control c, Type t)
        {
            if (c.Parent != null)
            {
                if (c.Parent.GetType() == t)
                {
                    return c.Parent;
                }
                else
                {
                    return findParent(c.Parent, t);
                }
            }
            return null;
        }

        private Label tabTitleLabel;
        /// <summary>
        /// Depth-first search for a Panel whose Tag is the string "tabTitle", taking the first
        /// Label directly inside it.
        /// </summary>
        private void findTabTitleLabel(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Panel)
                {
                    var p = (Panel)c;
                    if ((string)p.Tag == "tabTitle")
                    {
                        foreach (Control c2 in p.Controls)
                        {
                            if (c2 is Label)
                            {
                                tabTitleLabel = c2 as Label;
                                return;
                            }
                        }
                    }
                }
                if (c.Controls.Count > 0)
                {
                    findTabTitleLabel(c);
                }
            }
        }

        /// <summary>
        /// Handles two layouts. When Tag holds a TabPage, its text is replaced by TabName and
        /// EventTabNameChanged fires, but only if the text actually differs. Otherwise the nearest
        /// TabPage ancestor is renamed and the title label is searched for in the nearest
        /// TableLayoutPanel ancestor. Either way the found label shows the device name, or is
        /// blanked when no device is selected. Any exception is swallowed.
        /// </summary>
        public void SetParentTabName()
        {
            try
            {
                if (this.Tag != null)
                {
                    string SelectedDeviceName = "";
                    if (selectedDevice != null)
                    {
                        SelectedDeviceName = this.SelectedDevice.Name;
                    }
                    string oldName = "";
                    if (this.Tag is TabPage)
                    {
                        TabPage tp = ((TabPage)this.Tag);
                        oldName = tp.Text;
                        if (oldName != TabName)
                        {
                            tp.Text = TabName;
                            if (EventTabNameChanged != null)
                            {
                                EventTabNameChanged.Invoke(TabName, SelectedDeviceName);
                            }
                        }
                        if (tabTitleLabel == null)
                        {
                            findTabTitleLabel(tp);
                        }
                    }
                }
                else
                {
                    Control parent = findParent(this, typeof(TabPage));
                    if (parent != null)
                    {
                        parent.Text = this.TabName;
                    }
                    // The title label is searched for only once, and is reused after the first
                    // successful search.
                    Control p = findParent(this, typeof(TableLayoutPanel));
                    if (tabTitleLabel == null && p!= null)
                    {
                        foreach (Control c in p.Controls)
                        {
                            if (c is Panel)
                            {
                                var panel = (Panel)c;
                                foreach (Control c2 in panel.Controls)
                                {
                                    if (c2 is Label)
                                    {
                                        tabTitleLabel = c2 as Label;
                                        break;
                                    }
                                }
                                // Only the first Panel in the layout is examined, whether or not
                                // it contained a Label.
                                break;
                            }
                        }
                    }
                }
                if (tabTitleLabel != null)
                {
                    if (selectedDevice != null)
                    {
                        tabTitleLabel.Text = selectedDevice.Name;
                    }
                    else
                    {
                        tabTitleLabel.Text = "";
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finds the read/write control lazily, because Translate can run before Open has searched
        /// for it.
        /// </summary>
        public virtual void Translate()
        {
            if (NetworkCommControl == null)
            {
                findNetworkCommControl(this);
            }
            if (NetworkCommControl != null)
            {
                NetworkCommControl.UpdateUI();
            }

            Interpreter.TranslateSubControls(this, this);
            ControlManager.UpdateControl(this);
            SetParentTabName();
        }


        public NetworkCommReadWrite NetworkCommControl { get; private set; }

        /// <summary>
        /// Reports only sub control changes. Close checks the ControlManager's own changes
        /// separately.
        /// </summary>
        public virtual bool Changed()
        {
            foreach (GarrevexSubUserControl bc in subUserControls)
            {
                if (bc.Changed())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The message handler is removed first so no message is processed during teardown. The
        /// save prompt appears only when ReportChanged is set, and Write still checks Ready and
        /// write access. Exceptions from the check, prompt or write are swallowed so that sub
        /// controls and the ControlManager are still closed. Always returns true.
        /// </summary>
        public virtual bool Close()
        {
            NetworkInterface.EventMessageReceived -= new NetworkInterface.EventMessageDelegate(processMessage);

            RetryManager.RemoveTabMessages();

            if (ReportChanged)
            {
                try
                {
                    if (ControlManager.Changed() || Changed())
                    {
                        if (MessageBox.Show(Interpreter.GetTranslation("txtValuesAreChangedOnThisPage") + System.Environment.NewLine + Interpreter.GetTranslation("txtSaveThem") + "?", Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            Write();
                        }
                    }
                }
                catch
                {

                }
            }

            foreach (GarrevexSubUserControl bc in subUserControls)
            {
                bc.Close();
            }
            ControlManager.Close();
            ResetControls();
            return true;
        }

        /// <summary>
        /// Calls Focus on every TextBox in the tree and recurses only into other controls. Because
        /// it never stops early, the last TextBox visited keeps the focus.
        /// </summary>
        private void selectFirst(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is TextBox)
                {
                    c.Focus();
                }
                else
                {
                    selectFirst(c);
                }
            }
        }

        /// <summary>
        /// Also recurses into each found sub control, so nested sub controls are collected too. The
        /// list is appended to, and Open clears it beforehand.
        /// </summary>
        private void findSubUserControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is GarrevexSubUserControl)
                {
                    subUserControls.Add(c as GarrevexSubUserControl);
                }
                findSubUserControls(c);
            }
        }

        /// <summary>
        /// Looks only at the direct children of each control on the way up the parent chain, so it
        /// finds a read/write control placed beside this page or one of its ancestors, not one
        /// nested deeper. Handlers are removed before being added so repeated searches do not make
        /// a button fire twice.
        /// </summary>
        private void findNetworkCommControl(Control parent)
        {
            if (parent != null)
            {
                foreach (Control c in parent.Controls)
                {
                    if (c is NetworkCommReadWrite)
                    {
                        NetworkCommControl = c as NetworkCommReadWrite;
                        NetworkCommControl.EventReadPressed -= Read;
                        NetworkCommControl.EventWritePressed -= Write;
                        NetworkCommControl.EventReadPressed += Read;
                        NetworkCommControl.EventWritePressed += Write;
                        return;
                    }
                }
                if (parent.Parent != null)
                {
                    findNetworkCommControl(parent.Parent);
                }
            }
        }

        /// <summary>
        /// Runs itself synchronously on the UI thread when called from another thread. The steps
        /// depend on each other. Sub controls must be collected before they are opened, and the
        /// read/write control's visibility depends on the configuration counts registered by the
        /// scans. TabManager must be set before Open is called.
        /// </summary>
        public virtual void Open()
        {
            if (InvokeRequired)
            {
                voidDelegate d = new voidDelegate(Open);
                this.Invoke(d);
            }
            else
            {
                if (subUserControls == null)
                {
                    subUserControls = new List<GarrevexSubUserControl>();
                }
                else
                {
                    subUserControls.Clear();
                }
                Translate();
                ControlManager.SelectedDevice = SelectedDevice;
                ControlManager.LoginLevel = TabManager.CurrentLoginLevel;

                findSubUserControls(this);
                // A failing sub control is logged and the remaining sub controls are still opened.
                foreach (GarrevexSubUserControl bc in subUserControls)
                {
                    try
                    {
                        bc.SelectedDevice = SelectedDevice;
                        bc.AllDevices = AllDevices;
                        bc.Open();
                    }
                    catch (Exception e)
                    {
                        log.Error("[GarrevexUserControl] Exception in subControl", e);
                    }
                }

                ControlManager.CheckControls(this);
                ControlManager.ResetControls();
                ControlManager.SetParent(this);

                findNetworkCommControl(this);
                if (NetworkCommControl != null)
                {
                    // Visible when the ControlManager or any sub control has configured links, or
                    // when AutoHideNetworkComm is off. Example: with ControlManager.ConfigCount 0
                    // and sub controls counting 0 and 2, the total 2 makes the control visible.
                    bool autoVis = false;
                    if (ControlManager.ConfigCount > 0)
                        autoVis = true;
                    else
                    {
                        int i = 0;
                        foreach (GarrevexSubUserControl bc in subUserControls)
                        {
                            i += bc.ConfigCount;
                        }
                        autoVis = i > 0;
                    }

                    NetworkCommControl.Visible = autoVis || (!AutoHideNetworkComm);
                }

                // Removing before adding keeps a single subscription when the page is opened
                // again.
                NetworkInterface.EventMessageReceived -= new NetworkInterface.EventMessageDelegate(processMessage);
                NetworkInterface.EventMessageReceived += new NetworkInterface.EventMessageDelegate(processMessage);

                Focus();
                if (ReadOnEnter && Ready)
                {
                    Read();
                }
            }
        }

        /// <summary>
        /// Refreshes the device references in all sub controls before they redraw, then reads
        /// immediately, unlike the deferred read path.
        /// </summary>
        public virtual void UpdateUI()
        {
            foreach (GarrevexSubUserControl bc in subUserControls)
            {
                bc.SelectedDevice = SelectedDevice;
                bc.AllDevices = AllDevices;
                bc.UpdateUI();
            }
            if (ReadOnEnter && Ready)
            {
                Read();
            }
        }

        public delegate void SelectDeviceDelegate(GarrevexDevice bd);
        public void SelectDevice(GarrevexDevice bd)
        {
            if (DeviceSelected != null)
            {
                DeviceSelected(bd);
            }
        }

        /// <summary>
        /// Events from any other device are ignored. The read itself waits for the next TimerTick.
        /// </summary>
        void SelectedDevice_EventAliveChanged(GarrevexDevice bd)
        {
            if (bd == this.SelectedDevice && Ready && ReadOnEnter)
            {
                readRequired = true;
            }
        }

        /// <summary>
        /// Sub controls are asked for status even when this page's StatusEnabled or Ready is false.
        /// </summary>
        public virtual void RequestStatus()
        {
            if (StatusEnabled && Ready)
            {
                ControlManager.SelectedDevice = SelectedDevice;
                ControlManager.RequestStatusLinks();
            }

            foreach (GarrevexSubUserControl bc in subUserControls)
            {
                bc.SelectedDevice = SelectedDevice;
                bc.RequestStatus();
            }
        }

        /// <summary>
        /// The page's own ProcessMessage is outside the try block, so an exception from it still
        /// propagates. An exception in one sub control is swallowed but skips the remaining sub
        /// controls for that message.
        /// </summary>
        private void processMessage(GarrevexMessage message)
        {
            ProcessMessage(message);
            try
            {
                foreach (GarrevexSubUserControl bc in subUserControls)
                {
                    bc.SelectedDevice = SelectedDevice;
                    bc.ProcessMessage(message);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Derived pages can override this to handle messages themselves. The return value is not
        /// used by processMessage.
        /// </summary>
        protected virtual bool ProcessMessage(GarrevexMessage message)
        {
            foreach (CombinedMessages cm in combinedMessages)
            {
                cm.AddMessage(message);
            }

            if (SelectedDevice != null)
            {
                SelectedDevice.ProcessMessage(message);
            }
            ControlManager.ProcessMessage(message);
            return true;
        }

        public virtual void ResetControls()
        {
            ControlManager.ResetControls();
            foreach (GarrevexSubUserControl bc in subUserControls)
            {
                bc.ResetControls();
            }
        }

        /// <summary>
        /// Hidden sub controls are not read, but their status labels are still reset.
        /// </summary>
        public virtual void Read()
        {
            ControlManager.ReadAll();
            foreach (GarrevexSubUserControl bc in subUserControls)
            {
                bc.SelectedDevice = SelectedDevice;
                if (bc.Visible)
                {
                    bc.Read();
                }
                bc.ResetStatusLabels();
            }
            ControlManager.ResetStatusLabelText(this);
        }

        /// <summary>
        /// Writing is restricted only when a restriction named "WriteAccess" exists. Example: with
        /// only an "Export" restriction the result is true. With a "WriteAccess" restriction, the
        /// current user's access level decides. No LoginSystem means full access.
        /// </summary>
        protected virtual bool writeAccess()
        {
            if (LoginSystem != null)
            {
                bool hasWriteAccess = false;
                foreach (LoginLevelRestriction llr in LoginSystem.Restrictions)
                {
                    if (llr.FunctionName == "WriteAccess")
                    {
                        hasWriteAccess = true;
                    }
                }
                return (hasWriteAccess == false) || LoginSystem.FunctionAvailable("WriteAccess", LoginSystem.CurrentUser.AccessLevel);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Does nothing, without any message, when the page is not ready or the user lacks write
        /// access.
        /// </summary>
        public virtual void Write()
        {
            if (Ready && writeAccess())
            {
                ControlManager.WriteAll();
                foreach (GarrevexSubUserControl bc in subUserControls)
                {
                    bc.Write();
                }
            }
        }

        private void setNetworkGroupBox()
        {
        }

        public virtual void Copy(GarrevexDevice target)
        {

        }


        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GarrevexUserControl
            // 
            this.Name = "GarrevexUserControl";
            this.Size = new System.Drawing.Size(378, 302);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// After forwarding the call to the UI thread it returns, so the body runs once, on that
        /// thread. The flag is cleared before Read so a request raised during Read is kept for the
        /// next tick.
        /// </summary>
        public virtual void TimerTick()
        {
            if (InvokeRequired)
            {
                voidDelegate d = new voidDelegate(TimerTick);
                this.Invoke(d);
                return;
            }


            if (NetworkCommControl != null)
            {
                NetworkCommControl.WriteEnabled = writeAccess();
            }
            ControlManager.TimerTick();
            foreach (GarrevexSubUserControl bc in subUserControls)
            {
                bc.TimerTick();
            }
            if (SelectedDevice != null)
            {
                SelectedDevice.TimerTick();
            }
            if (readRequired)
            {
                readRequired = false;
                Read();
            }
        }

        delegate void voidDelegate();

        /// <summary>
        /// Bit numbers outside 0 to 7 give false instead of an exception. Example: data 5 and bit 2
        /// build mask 4, and 5 &amp; 4 equals 4, so the result is true.
        /// </summary>
        protected bool isBitSet(byte data, int bitNr)
        {
            if (bitNr >= 0 && bitNr <= 7)
            {
                int bitMask = 1 << bitNr;

                return (data & bitMask) == bitMask ? true : false;
            }
            else
            {
                return false;
            }
        }

        protected bool isBitSet(UInt16 data, int bitNr)
        {
            if (bitNr >= 0 && bitNr <= 15)
            {
                int bitMask = 1 << bitNr;

                return (data & bitMask) == bitMask ? true : false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The unsigned mask keeps bit 31 at 0x80000000 in the same type as data.
        /// </summary>
        protected bool isBitSet(UInt32 data, int bitNr)
        {
            if (bitNr >= 0 && bitNr <= 31)
            {
                uint bitMask = 1u << bitNr;

                return (data & bitMask) == bitMask ? true : false;
            }
            else
            {
                return false;
            }
        }


        delegate void setToolTipDelegate(Control c, string text);
        /// <summary>
        /// Cross-thread calls are marshalled through the control's parent, so the control must have
        /// one.
        /// </summary>
        protected void setTooltip(Control c, string text)
        {
            if (c.InvokeRequired)
            {
                setToolTipDelegate func = new setToolTipDelegate(setTooltip);
                c.Parent.Invoke(func, c, text);
            }
            else
            {
                toolTip.ShowAlways = false;
                toolTip.SetToolTip(c, text);
                toolTip.Active = true;
            }
        }

        delegate void AddRowCallback(DataGridView dgv, object[] objectrow);
        /// <summary>
        /// This and the grid helpers below block the calling thread until the UI thread has done
        /// the work.
        /// </summary>
        protected void AddRow(DataGridView dgv, object[] objectrow)
        {
            if (dgv.InvokeRequired)
            {
                AddRowCallback d = new AddRowCallback(AddRow);
                this.Invoke(d, dgv, objectrow);
            }
            else
            {
                dgv.Rows.Add(objectrow);
            }
        }

        delegate void EditRowCallBack(DataGridView dgv, int offset, object[] objectrow);
        /// <summary>
        /// An offset beyond the last row is ignored. Otherwise objectrow may not hold more values
        /// than the row has cells.
        /// </summary>
        protected void EditRow(DataGridView dgv, int offset, object[] objectrow)
        {
            if (dgv.InvokeRequired)
            {
                EditRowCallBack d = new EditRowCallBack(EditRow);
                this.Invoke(d, dgv, offset, objectrow);
            }
            else
            {
                if (dgv.Rows.Count > offset)
                {
                    for (int i = 0; i < objectrow.Length; i++)
                    {
                        dgv.Rows[offset].Cells[i].Value = objectrow[i];
                    }
                }
            }
        }

        delegate void ClearRowsCallBack(DataGridView dgv);
        protected void ClearRows(DataGridView dgv)
        {
            if (dgv.InvokeRequired)
            {
                ClearRowsCallBack d = new ClearRowsCallBack(ClearRows);
                this.Invoke(d, dgv);
            }
            else
            {
                dgv.Rows.Clear();
            }
        }

        delegate void SortDgvCallBack(DataGridView dgv, int colNr, ListSortDirection order);
        /// <summary>
        /// A column number past the last column is ignored.
        /// </summary>
        protected void SortDgv(DataGridView dgv, int colNr, ListSortDirection order)
        {
            if (dgv.InvokeRequired)
            {
                SortDgvCallBack d = new SortDgvCallBack(SortDgv);
                this.Invoke(d, dgv, colNr, order);
            }
            else
            {
                if (dgv.Columns.Count > colNr)
                {
                    dgv.Sort(dgv.Columns[colNr], order);
                }
            }
        }

        delegate void SetVisibileCallback(Control c, bool visible);
        protected void setVisible(Control c, bool visible)
        {
            if (c.InvokeRequired)
            {
                SetVisibileCallback d = new SetVisibileCallback(setVisible);
                this.Invoke(d, c, visible);
            }
            else
            {
                c.Visible = visible;
            }
        }

        delegate void setErrorDelegate(Control c, string errorMessage);
        protected void setError(Control c, string errorMessage)
        {
            if (c.InvokeRequired)
            {
                setErrorDelegate d = new setErrorDelegate(setError);
                this.Invoke(d, c, errorMessage);
            }
            else
            {
                errorProvider.SetError(c, errorMessage);
            }
        }

        /// <summary>
        /// The caller owns and must dispose the new bitmap. The source bitmap is left untouched.
        /// </summary>
        protected Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight)
        {
            Bitmap result = new Bitmap(nWidth, nHeight);
            using (Graphics g = Graphics.FromImage((Image)result))
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            return result;
        }

        /// <summary>
        /// Without a selected device every link is treated as readable and writable.
        /// </summary>
        public virtual enmLinkAccess GetAccess(int link, enmLoginLevel level)
        {
            if (SelectedDevice != null)
            {
                return SelectedDevice.GetAccess(link, level);
            }
            return enmLinkAccess.READ_WRITE;
        }
    }
}
