using System;
using System.Windows.Forms;
using TelriTor.Devices.DeviceParts;
using TelriTor.Devices;
using TelriTor.Communication;

namespace TelriTor.Tools.Controls
{
    public partial class ucOpenInput : UserControl
    {
        private OpenInput openInput = null;		
        public OpenInput OpenInput
        {
            get { return openInput; }
            set { openInput = value; }
        }

        private GarrevexDevice selectedDevice = null;
        public GarrevexDevice SelectedDevice        
        {
            get { return selectedDevice; }
            set { selectedDevice = value; }
        }

        public ucOpenInput()
        {
            InitializeComponent();
        }

        public void Translate()
        {
            if (openInput != null)
            {
                string name = openInput.DeviceName;
                string[] splitted = name.Split(' ');
                txtOpen.Text = Translation.Interpreter.GetTranslation("txtOpenInput") + ' ' + splitted[splitted.Length - 1];
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Translate();

            if (this.openInput != null)
            {
                this.btnActivate.Enabled = this.openInput.Enabled;
                this.openInput.EventEnabledChanged += new OpenInput.EventEnabledChandedDelegate(openInput_EventEnabledChanged);
            }
        }

        void openInput_EventEnabledChanged(OpenInput input)
        {
            this.btnActivate.SetEnabled(input.Enabled);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (this.openInput != null)
            {
                if (selectedDevice != null)
                {
                    NetworkInterface.Send(new GarrevexMessage(selectedDevice, openInput.DriveLink));
                }
            }
        }
    }
}
