using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Devices;
using TelriTor.Translation;

namespace TelriTor.Tabpages
{
    /// <summary>
    /// A part of a tab page with its own linked controls. The page (GarrevexUserControl) finds it
    /// among its children and opens, reads, writes, ticks and closes it together with itself.
    /// </summary>
    public class GarrevexSubUserControl : UserControl
    {
        private GarrevexDevice selectedDevice;

        /// <summary>
        /// Binds this part's tagged controls to the selected device.
        /// </summary>
        public ControlManager ControlManager { get; private set; }

        protected ErrorProvider errorProvider;

        /// <summary>
        /// The device the linked controls talk to.
        /// </summary>
        public GarrevexDevice SelectedDevice
        {
            get { return selectedDevice; }
            set
            {
                selectedDevice = value;
                if (value != null)
                    ControlManager.SelectedDevice = value;
            }
        }

        /// <summary>
        /// All devices of the project.
        /// </summary>
        public List<GarrevexDevice> AllDevices { get; set; }

        /// <summary>
        /// Icon of the program, for dialogs opened from here.
        /// </summary>
        public Icon Icon { get; set; }

        /// <summary>
        /// The program settings.
        /// </summary>
        public TelriTor.Settings.Settings Settings { get; set; }

        /// <summary>
        /// The tab manager that shows the page holding this part.
        /// </summary>
        public TabManager TabManager { get; set; }

        /// <summary>
        /// Number of linked configuration controls (those read and written with the page).
        /// </summary>
        public int ConfigCount
        {
            get { return ControlManager.ConfigCount; }
        }

        public GarrevexSubUserControl()
        {
            errorProvider = new ErrorProvider();
            errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            ControlManager = new ControlManager(errorProvider);
            ControlManager.ReportsProgress = false;
        }

        private GarrevexUserControl findPage()
        {
            Control c = Parent;
            while (c != null && !(c is GarrevexUserControl))
                c = c.Parent;
            return c as GarrevexUserControl;
        }

        /// <summary>
        /// Binds the tagged controls to the selected device and translates.
        /// </summary>
        public virtual void Open()
        {
            ControlManager.SelectedDevice = SelectedDevice;
            GarrevexUserControl page = findPage();
            if (page != null)
                ControlManager.LoginLevel = page.ControlManager.LoginLevel;
            foreach (Control c in Controls)
                ControlManager.CheckControls(c);
            ControlManager.ResetControls();
            ControlManager.SetParent(page);
            Translate();
        }

        /// <summary>
        /// Stops the linked controls.
        /// </summary>
        public virtual void Close()
        {
            ControlManager.Close();
        }

        /// <summary>
        /// Reads the linked configuration values from the device.
        /// </summary>
        public virtual void Read()
        {
            ControlManager.SelectedDevice = SelectedDevice;
            ControlManager.ReadAll();
        }

        /// <summary>
        /// Writes the changed linked configuration values to the device.
        /// </summary>
        public virtual void Write()
        {
            ControlManager.WriteAll();
        }

        /// <summary>
        /// Shows the current state; the base does nothing.
        /// </summary>
        public virtual void UpdateUI()
        {
        }

        /// <summary>
        /// Translates the texts of this part.
        /// </summary>
        public virtual void Translate()
        {
            Interpreter.TranslateSubControls(this, this);
        }

        /// <summary>
        /// Drives the linked controls; called on the UI thread.
        /// </summary>
        public virtual void TimerTick()
        {
            ControlManager.TimerTick();
        }

        /// <summary>
        /// Requests the linked status values.
        /// </summary>
        public virtual void RequestStatus()
        {
            ControlManager.SelectedDevice = SelectedDevice;
            ControlManager.RequestStatusLinks();
        }

        /// <summary>
        /// Hands a received message to the linked controls.
        /// </summary>
        public virtual bool ProcessMessage(GarrevexMessage message)
        {
            ControlManager.ProcessMessage(message);
            return true;
        }

        /// <summary>
        /// Puts the linked controls back to not read.
        /// </summary>
        public virtual void ResetControls()
        {
            ControlManager.ResetControls();
        }

        /// <summary>
        /// Clears the linked status labels when the page asks for it on a read.
        /// </summary>
        public virtual void ResetStatusLabels()
        {
            ControlManager.ResetStatusLabelText(this);
        }

        /// <summary>
        /// True when a linked configuration value was edited and not yet written.
        /// </summary>
        public virtual bool Changed()
        {
            return ControlManager.Changed();
        }
    }
}
