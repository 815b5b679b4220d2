using System.Threading;
using System.Windows.Forms;
using TelriTor.Tools.Controls;

namespace SNI4.TabPages
{
    /// <summary>
    /// The three TCP connections of an SNI4: type and IP address of each (bound to the device's
    /// links) and the state the SNI4 reports for it.
    /// </summary>
    public partial class tabPageSNI4Connections : TelriTor.Tabpages.GarrevexUserControl
    {
        private Label[] states;

        /// <summary>
        /// Set while the states are being asked for; the device answers each request in turn.
        /// </summary>
        private int busy;

        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageSNI4Connections()
        {
            InitializeComponent();
            states = new Label[] { lblStatus1, lblStatus2, lblStatus3 };
        }

        /// <summary>
        /// Asks the SNI4 for the state of each connection on a worker thread, as the device waits
        /// for each reply.
        /// </summary>
        public override void RequestStatus()
        {
            base.RequestStatus();
            Device.SNI4 sni = SelectedDevice as Device.SNI4;
            if (sni == null || Interlocked.Exchange(ref busy, 1) == 1)
                return;
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    for (int i = 0; i < states.Length; i++)
                        states[i].SetText(sni.GetTcpConnectionStatus(i) + " (" + sni.GetTcpConnectionConnectIp(i) + ")");
                }
                finally
                {
                    busy = 0;
                }
            });
        }
    }
}
