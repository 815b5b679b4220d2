using System;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Forms;

namespace TelriTor.Tabpages.Standard
{
    /// <summary>
    /// Terminal page of an auto-detected COM port: frmTerminal shown inside the page, on the port's
    /// serial connection.
    /// </summary>
    public partial class tabPageTerminal : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page.
        /// </summary>
        public tabPageTerminal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The auto-detected port whose connection the terminal shows. Must be set before Open.
        /// </summary>
        public AutoDetectConnection AutoDetectConnection { get; set; }

        public override void Open()
        {
            base.Open();

            // This page talks only through its own send row, so the shared read/write bar is hidden.
            if (NetworkCommControl != null)
            {
                NetworkCommControl.Visible = false;
            }

            terminal.RS232Conn = AutoDetectConnection.Connection;
            terminal.Show();
        }

        public override bool Close()
        {
            terminal.RS232Conn = null;
            return base.Close();
        }
    }
}
