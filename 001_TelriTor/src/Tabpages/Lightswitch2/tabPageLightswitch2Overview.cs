using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Devices;
using TelriTor.Devices.DeviceParts;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.Lightswitch2
{
    /// <summary>
    /// State of a LightSwitch2 at a glance: its four outputs, the light status, the temperatures
    /// and the sensor values.
    /// </summary>
    public partial class tabPageLightswitch2Overview : GarrevexUserControl
    {
        private Label[] names;
        private Label[] states;

        /// <summary>
        /// Creates the page; the status labels carry the link names in Tag.
        /// </summary>
        public tabPageLightswitch2Overview()
        {
            InitializeComponent();
            names = new Label[] { lblOutput1Name, lblOutput2Name, lblOutput3Name, lblOutput4Name };
            states = new Label[] { lblOutput1Status, lblOutput2Status, lblOutput3Status, lblOutput4Status };
        }

        private Output[] outputs
        {
            get
            {
                LightSwitch2 ls = SelectedDevice as LightSwitch2;
                return ls != null ? ls.LsOutputs : new Output[0];
            }
        }

        /// <summary>
        /// Also asks for the status links of the outputs.
        /// </summary>
        public override void RequestStatus()
        {
            base.RequestStatus();
            List<int> sent = new List<int>();
            foreach (Output output in outputs)
            {
                if (output != null && output.StatusLink > 0 && !sent.Contains(output.StatusLink))
                {
                    sent.Add(output.StatusLink);
                    NetworkInterface.Send(new GarrevexMessage(SelectedDevice, output.StatusLink), false);
                }
            }
        }

        /// <summary>
        /// Shows name and state of each output.
        /// </summary>
        public override void TimerTick()
        {
            base.TimerTick();
            Output[] list = outputs;
            for (int i = 0; i < names.Length && i < list.Length; i++)
            {
                if (list[i] == null)
                    continue;
                names[i].SetText(string.IsNullOrEmpty(list[i].CustomName) ? list[i].DeviceName : list[i].CustomName);
                states[i].SetText(list[i].Status);
            }
        }
    }
}
