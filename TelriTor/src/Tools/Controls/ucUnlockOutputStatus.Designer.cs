using System;
using System.Windows.Forms;
using TelriTor.Devices.DeviceParts;

namespace TelriTor.Tools.Controls
{
    public partial class ucUnlockOutputStatus : UserControl
    {
        private UnlockOutput unlockOutput = null;
        public UnlockOutput UnlockOutput
        {
            get { return unlockOutput; }
            set { unlockOutput = value; }
        }

        public string CustomName
        {
            get
            {
                return this.txtBoxCustomerName.Text.Trim();
            }
        }

        private Timer tmrFakeRw = new Timer();
        public ucUnlockOutputStatus()
        {
            InitializeComponent();

            tmrFakeRw.Tick += new EventHandler(tmrFakeRw_Tick);            
        }

        void tmrFakeRw_Tick(object sender, EventArgs e)
        {            
            this.txtBoxCustomerName.Text = this.unlockOutput.CustomName;
            this.txtBoxCustomerName.BackColor = ControlFunctions.CONTROL_COLOR_OK;
            tmrFakeRw.Stop();
        }

        public void Read()
        {
            if (unlockOutput != null)
            {
                this.txtBoxCustomerName.Text = "";
                this.txtBoxCustomerName.BackColor = ControlFunctions.CONTROL_COLOR_WAIT;

                this.tmrFakeRw.Interval = 500;
                this.tmrFakeRw.Start();                
            }
        }

        public void Write()
        {
            if (this.unlockOutput != null)
            {
                this.unlockOutput.CustomName = this.txtBoxCustomerName.Text;
                Read();
            }
        }
       
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (this.unlockOutput != null)
            {
                this.chkChecked.Text = this.unlockOutput.DeviceName;
                this.chkChecked.Checked = this.unlockOutput.Checked;               
                Read();

                unlockOutput.EventStatusChanged += new Output.EventStatusChangedDelegate(unlockOutput_EventStatusChanged);

            }
        }

        void unlockOutput_EventStatusChanged(Output output)
        {   
            lblStatus.SetText(output.Status);
        }

        private void chkChecked_CheckedChanged(object sender, EventArgs e)
        {
            if (this.unlockOutput != null)
            {
                this.unlockOutput.Checked = this.chkChecked.Checked;
            }
        }
    }
}
