using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Devices;
using TelriTor.Translation;

namespace TelriTor.Forms.Scankey2
{
    /// <summary>
    /// Lets the user tick the devices to copy to: every device of AllDevices except SourceDevice.
    /// </summary>
    public partial class frmSelectDevices : Form
    {
        private List<GarrevexDevice> selectedDevices = new List<GarrevexDevice>();

        /// <summary>
        /// Creates the dialog.
        /// </summary>
        public frmSelectDevices()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Devices offered.
        /// </summary>
        public List<GarrevexDevice> AllDevices { get; set; }

        /// <summary>
        /// Device copied from; it is not offered.
        /// </summary>
        public GarrevexDevice SourceDevice { get; set; }

        /// <summary>
        /// Devices ticked when the dialog closed with OK.
        /// </summary>
        public List<GarrevexDevice> SelectedDevices
        {
            get { return selectedDevices; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Interpreter.TranslateSubControls(this, this);

            clbDevices.Items.Clear();
            if (AllDevices != null)
            {
                foreach (GarrevexDevice device in AllDevices)
                {
                    if (device != SourceDevice)
                    {
                        clbDevices.Items.Add(device);
                    }
                }
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < clbDevices.Items.Count; i++)
            {
                clbDevices.SetItemChecked(i, true);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            selectedDevices.Clear();
            foreach (object item in clbDevices.CheckedItems)
            {
                selectedDevices.Add((GarrevexDevice)item);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
