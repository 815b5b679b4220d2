/*
 * Shows a load panel for an SNI4 device, with one row per value of the communication channel enum:
 * a name label, a progress bar and a rate label. Open builds these rows once inside the group box
 * and keeps the controls in three lists. Each control is tagged with its channel, and Translate
 * and TimerTick read that tag back to find which channel the control stands for. Until Open runs,
 * the lists are empty, so Translate and TimerTick change nothing. TimerTick polls the selected
 * device on each tick and does nothing when that device is not an SNI4.
 */
using System;
using System.Windows.Forms;
using TelriTor.Tabpages;
using SNI4.Device;
namespace SNI4.TabPages.UserControls
{
    public partial class ucChannelLoad : GarrevexSubUserControl
    {
        public ucChannelLoad()
        {
            InitializeComponent();
        }

        public override void Open()
        {
            base.Open();

            // The Count check makes repeated Open calls build the rows only once; without it each
            // reopen would add another full set of controls to the group box.
            if (this.progressBars.Count == 0)
            {
                int channelIndex = 0;

                foreach (SNI4.Device.SNI4.enmCommunicationChannel enumValue in Enum.GetValues(typeof(SNI4.Device.SNI4.enmCommunicationChannel)))
                {
                    //---------------------------------- channel name
                    Label lblChannelName = new Label();
                    lblChannelName.AutoSize = true;
                    // Rows are 25 pixels apart, starting at 25, so the third channel (index 2)
                    // sits at y = 75. The name, bar and status columns start at x 20, 160 and 266.
                    lblChannelName.Location = new System.Drawing.Point(20, 25 + (channelIndex * 25));
                    lblChannelName.Name = "lblName";
                    lblChannelName.Size = new System.Drawing.Size(35, 13);
                    lblChannelName.TabIndex = 0;
                    lblChannelName.Text = SNI4.Device.SNI4.ToString(enumValue);
                    // The tag holds the enum value that Translate and TimerTick cast back, so it
                    // must stay a channel value or those casts throw.
                    lblChannelName.Tag = enumValue;
                    this.nameLabels.Add(lblChannelName);
                    this.grpChannelLoad.Controls.Add(lblChannelName);

                    //---------------------------------- channel load progress bar
                    ProgressBar progressBar1 = new ProgressBar();
                    progressBar1.Location = new System.Drawing.Point(160, 25 + (channelIndex * 25));
                    progressBar1.Name = "progressBar1";
                    progressBar1.Size = new System.Drawing.Size(100, 13);
                    progressBar1.Step = 1;
                    progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
                    progressBar1.TabIndex = 1;
                    progressBar1.Tag = enumValue;
                    this.progressBars.Add(progressBar1);
                    this.grpChannelLoad.Controls.Add(progressBar1);

                    //---------------------------------- channel load label
                    Label lblChannelStatus = new Label();
                    lblChannelStatus.AutoSize = true;
                    lblChannelStatus.Location = new System.Drawing.Point(266, 25 + (channelIndex * 25));
                    lblChannelStatus.Name = "lblStatus";
                    lblChannelStatus.Size = new System.Drawing.Size(10, 13);
                    lblChannelStatus.TabIndex = 0;
                    lblChannelStatus.Tag = "STATUS";
                    lblChannelStatus.Text = "-";
                    // The tag must end up as the channel value, since TimerTick casts every status
                    // label's tag to the channel enum.
                    lblChannelStatus.Tag = enumValue;
                    this.statusLabels.Add(lblChannelStatus);
                    this.grpChannelLoad.Controls.Add(lblChannelStatus);

                    channelIndex++;
                }
            }
        }

        public override void Translate()
        {
            base.Translate();

            // Names are rewritten only for SNI4 devices; for any other device the labels keep
            // their current text.
            if (base.SelectedDevice is SNI4.Device.SNI4)
            {
                foreach (Label label in this.nameLabels)
                {
                    SNI4.Device.SNI4.enmCommunicationChannel channel = (SNI4.Device.SNI4.enmCommunicationChannel)label.Tag;
                    label.Text = SNI4.Device.SNI4.ToString(channel);
                }
            }
        }

        public override void TimerTick()
        {
            base.TimerTick();

            if (base.SelectedDevice is SNI4.Device.SNI4)
            {
                SNI4.Device.SNI4 sniDevice = (SNI4.Device.SNI4)base.SelectedDevice;

                // Names are refreshed on every tick as well as in Translate, so they follow a
                // language change without waiting for Translate.
                foreach (Label lblChannel in this.nameLabels)
                {
                    SNI4.Device.SNI4.enmCommunicationChannel channel = (SNI4.Device.SNI4.enmCommunicationChannel)lblChannel.Tag;
                    lblChannel.Text = SNI4.Device.SNI4.ToString(channel);
                }

                foreach (ProgressBar progBar in this.progressBars)
                {
                    SNI4.Device.SNI4.enmCommunicationChannel channel = (SNI4.Device.SNI4.enmCommunicationChannel)progBar.Tag;
                    int load = sniDevice.GetChannelLoad(channel);

                    // The load is capped at the bar's Maximum, which defaults to 100, so a load of
                    // 250 shows a full bar.
                    if (load > progBar.Maximum) load = progBar.Maximum;
                    progBar.Value = load;
                }

                foreach (Label lblStatus in this.statusLabels)
                {
                    SNI4.Device.SNI4.enmCommunicationChannel channel = (SNI4.Device.SNI4.enmCommunicationChannel)lblStatus.Tag;
                    // Each status label makes its own GetChannelLoad call and shows the uncapped
                    // value, so a load of 250 reads "250 msg/sec".
                    int load = sniDevice.GetChannelLoad(channel);
                    lblStatus.Text = load.ToString() + " msg/sec";
                }

            }
        }
    }
}
