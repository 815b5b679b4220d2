/*
 * Factory tab for a scankey reader. After the user answers Yes to a translated warning, the Reset
 * button sends a message with link 15375 to the selected device and shows a busy status. When a
 * message with that same link comes back, ProcessMessage resets the status to "-" and calls Read.
 * Messages with any other link go to the base class.
 */
using System;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Tabpages.ScankeyReader
{
    public partial class tabPageScankeyReaderFactory : GarrevexUserControl
    {

        public tabPageScankeyReaderFactory()
        {
            InitializeComponent();
        }

        protected override bool ProcessMessage(GarrevexMessage message)
        {
            switch (message.Link)
            {
                //Reset factory result
                case 15375:
                    ControlFunctions.SetText(lblResetFactoryStatus, "-");
                    Read();
                    break;
                default:
                    return base.ProcessMessage(message);
            }
            return true;
        }




        private void btnResetFactory_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Interpreter.GetTranslation("txtResetFactory") + Environment.NewLine + Interpreter.GetTranslation("txtAreYouSure"), Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // This must match the link that ProcessMessage handles as the reset reply.
                int reset = 15375;
                NetworkInterface.Send(new GarrevexMessage(SelectedDevice, reset));

                ControlFunctions.SetText(lblResetFactoryStatus, Interpreter.GetTranslation("txtBusy"));
            }
        }
        
    }
}
