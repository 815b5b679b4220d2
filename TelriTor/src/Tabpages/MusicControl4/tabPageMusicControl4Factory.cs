/*
 * Tab page for the selected device that offers a confirmed factory reset, a device reset command
 * and a designer-built group of advanced setting fields whose tags carry link and unit names. A
 * confirmed click subscribes to the device's factory-reset-done event, starts the reset and starts
 * a stopwatch. Either that event or a 5000 ms timeout in TimerTick ends the busy state and
 * re-enables the button. The status label then returns to "-" 2000 ms later. The device reset
 * button sends link 7172, and incoming messages drive its status label.
 */
using System;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Devices;
using TelriTor.Tools.Controls;
using TelriTor.Translation;
using System.Diagnostics;


namespace TelriTor.Tabpages.MusicControl4
{
    public class tabPageMusicControl4Factory : GarrevexUserControl
    {
        /// <summary>
        /// True only between a confirmed reset click and either the done event or the timeout;
        /// TimerTick uses it to choose which deadline applies.
        /// </summary>
        private bool resetBusy = false;

        /// <summary>
        /// Times two phases: the busy phase, with a 5000 ms timeout, then the display phase, after
        /// 2000 ms of which the label is cleared.
        /// </summary>
        private Stopwatch swFactoryReset = new Stopwatch();
        /// <summary>
        /// Started when a message with link 7172 is processed, so its elapsed time counts from the
        /// device's reply, not from the click.
        /// </summary>
        private Stopwatch swResetDevice = new Stopwatch();


        public tabPageMusicControl4Factory()
        {
            InitializeComponent();
        }

        public override void Open()
        {
            base.Open();

            SelectedDevice.EventFactoryResetDone += SelectedDevice_EventFactoryResetDone;
        }

        public override bool Close()
        {
            SelectedDevice.EventFactoryResetDone -= SelectedDevice_EventFactoryResetDone;

            return base.Close();
        }

        public override void TimerTick()
        {
            base.TimerTick();

            // Example: click at 0 ms and no done event; the first tick past 5000 ms shows the
            // timeout text and restarts the stopwatch, and the first tick more than 2000 ms after
            // that shows "-".
            if (swFactoryReset.IsRunning)
            {
                if (resetBusy)
                {
                    if (swFactoryReset.ElapsedMilliseconds > 5000)
                    {
                        swFactoryReset.Reset();
                        swFactoryReset.Start();
                        lblFactorySettings.SetText(Interpreter.GetTranslation("txtTimeout"));
                        resetBusy = false;

                        btnReset.SetEnabled(true);
                    }
                }
                else
                {
                    if (swFactoryReset.ElapsedMilliseconds > 2000)
                    {
                        // Reset also stops the stopwatch, so later ticks skip both phases until
                        // the next click.
                        swFactoryReset.Reset();
                        lblFactorySettings.SetText("-");
                    }
                }
            }
        }

        protected override bool ProcessMessage(GarrevexMessage message)
        {

            switch (message.Link)
            {
                // Reset device
                case 7172:

                    lblResetDeviceStatus.SetText(Interpreter.GetTranslation("txtBusy"));
                    swResetDevice.Reset();
                    swResetDevice.Start();

                    break;
            }

            // Checked only while a message is being processed, so "done" appears on the first
            // message of any link that arrives more than 500 ms after the 7172 message.
            if (swResetDevice.IsRunning && swResetDevice.ElapsedMilliseconds > 500)
            {
                swResetDevice.Stop();
                lblResetDeviceStatus.SetText(Interpreter.GetTranslation("txtDone"));
            }


            return base.ProcessMessage(message);
        }



        private void SelectedDevice_EventFactoryResetDone(GarrevexDevice bd)
        {
            // Detaches itself, so a further done event has no effect until the next confirmed
            // click subscribes again.
            SelectedDevice.EventFactoryResetDone -= SelectedDevice_EventFactoryResetDone;

            // Restarting from zero with resetBusy cleared begins the 2000 ms display phase in
            // TimerTick.
            swFactoryReset.Reset();
            lblFactorySettings.SetText(Interpreter.GetTranslation("txtDone"));
            swFactoryReset.Start();

            btnReset.SetEnabled(true);
            resetBusy = false;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {

            string msg = Interpreter.GetTranslation("txtWarningFactorySettings");
            msg = msg + Environment.NewLine + Interpreter.GetTranslation("txtAreYouSure") + "?";

            // Button2 makes No the default, so pressing Enter does not start a reset.
            if (MessageBox.Show(msg, Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                // Removing before adding keeps this control subscribed at most once, even though
                // Open has already subscribed it.
                SelectedDevice.EventFactoryResetDone -= SelectedDevice_EventFactoryResetDone;
                SelectedDevice.EventFactoryResetDone += SelectedDevice_EventFactoryResetDone;
                SelectedDevice.ResetToFactory(GarrevexDevice.enmFactoryResetType.NORMAL);

                swFactoryReset.Start();
                resetBusy = true;

                lblFactorySettings.SetText(Interpreter.GetTranslation("txtBusy"));
                btnReset.SetEnabled(false);
            }
        }

        private void btnResetPrint_Click(object sender, EventArgs e)
        {
            // The label shows busy at once, and ProcessMessage later shows done.
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, 7172));
            lblResetDeviceStatus.SetText(Interpreter.GetTranslation("txtBusy"));
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Places the two group boxes in a one-column table whose top row is fixed at 95 px and
        /// whose bottom row takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpFactorySettings = new System.Windows.Forms.GroupBox();
            this.lblResetDeviceStatus = new System.Windows.Forms.Label();
            this.lblFactorySettings = new System.Windows.Forms.Label();
            this.btnResetPrint = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.txtResetDevice = new System.Windows.Forms.Label();
            this.txtFactorySettings = new System.Windows.Forms.Label();
            this.grpAdvancedSettings = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.unitCanbusErrorDelay = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txtDebugFactory = new System.Windows.Forms.Label();
            this.txtDebugLevel = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.txtClockAdjustment = new System.Windows.Forms.Label();
            this.txtCanbusErrorDelay = new System.Windows.Forms.Label();
            this.txtCanBusSpeed = new System.Windows.Forms.Label();
            this.txtVolumeAdjustSpeed = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpFactorySettings.SuspendLayout();
            this.grpAdvancedSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpFactorySettings, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpAdvancedSettings, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(608, 315);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grpFactorySettings
            // 
            this.grpFactorySettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFactorySettings.Controls.Add(this.lblResetDeviceStatus);
            this.grpFactorySettings.Controls.Add(this.lblFactorySettings);
            this.grpFactorySettings.Controls.Add(this.btnResetPrint);
            this.grpFactorySettings.Controls.Add(this.btnReset);
            this.grpFactorySettings.Controls.Add(this.txtResetDevice);
            this.grpFactorySettings.Controls.Add(this.txtFactorySettings);
            this.grpFactorySettings.Location = new System.Drawing.Point(3, 3);
            this.grpFactorySettings.Name = "grpFactorySettings";
            this.grpFactorySettings.Size = new System.Drawing.Size(602, 89);
            this.grpFactorySettings.TabIndex = 0;
            this.grpFactorySettings.TabStop = false;
            this.grpFactorySettings.Text = "Factory settings";
            // 
            // lblResetDeviceStatus
            // 
            this.lblResetDeviceStatus.AutoSize = true;
            this.lblResetDeviceStatus.Location = new System.Drawing.Point(301, 50);
            this.lblResetDeviceStatus.Name = "lblResetDeviceStatus";
            this.lblResetDeviceStatus.Size = new System.Drawing.Size(10, 13);
            this.lblResetDeviceStatus.TabIndex = 5;
            this.lblResetDeviceStatus.Tag = "STATUS";
            this.lblResetDeviceStatus.Text = "-";
            // 
            // lblFactorySettings
            // 
            this.lblFactorySettings.AutoSize = true;
            this.lblFactorySettings.Location = new System.Drawing.Point(301, 25);
            this.lblFactorySettings.Name = "lblFactorySettings";
            this.lblFactorySettings.Size = new System.Drawing.Size(10, 13);
            this.lblFactorySettings.TabIndex = 5;
            this.lblFactorySettings.Tag = "STATUS";
            this.lblFactorySettings.Text = "-";
            // 
            // btnResetPrint
            // 
            this.btnResetPrint.Location = new System.Drawing.Point(220, 45);
            this.btnResetPrint.Name = "btnResetPrint";
            this.btnResetPrint.Size = new System.Drawing.Size(75, 23);
            this.btnResetPrint.TabIndex = 4;
            this.btnResetPrint.Text = "Reset";
            this.btnResetPrint.UseVisualStyleBackColor = true;
            this.btnResetPrint.Click += new System.EventHandler(this.btnResetPrint_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(220, 20);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 4;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // txtResetDevice
            // 
            this.txtResetDevice.AutoSize = true;
            this.txtResetDevice.Location = new System.Drawing.Point(20, 50);
            this.txtResetDevice.Name = "txtResetDevice";
            this.txtResetDevice.Size = new System.Drawing.Size(70, 13);
            this.txtResetDevice.TabIndex = 3;
            this.txtResetDevice.Text = "Reset device";
            // 
            // txtFactorySettings
            // 
            this.txtFactorySettings.AutoSize = true;
            this.txtFactorySettings.Location = new System.Drawing.Point(20, 25);
            this.txtFactorySettings.Name = "txtFactorySettings";
            this.txtFactorySettings.Size = new System.Drawing.Size(81, 13);
            this.txtFactorySettings.TabIndex = 3;
            this.txtFactorySettings.Text = "Factory settings";
            // 
            // grpAdvancedSettings
            // 
            this.grpAdvancedSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAdvancedSettings.Controls.Add(this.label3);
            this.grpAdvancedSettings.Controls.Add(this.label2);
            this.grpAdvancedSettings.Controls.Add(this.unitCanbusErrorDelay);
            this.grpAdvancedSettings.Controls.Add(this.checkBox1);
            this.grpAdvancedSettings.Controls.Add(this.textBox4);
            this.grpAdvancedSettings.Controls.Add(this.textBox3);
            this.grpAdvancedSettings.Controls.Add(this.textBox2);
            this.grpAdvancedSettings.Controls.Add(this.textBox1);
            this.grpAdvancedSettings.Controls.Add(this.txtDebugFactory);
            this.grpAdvancedSettings.Controls.Add(this.txtDebugLevel);
            this.grpAdvancedSettings.Controls.Add(this.comboBox1);
            this.grpAdvancedSettings.Controls.Add(this.txtVolumeAdjustSpeed);
            this.grpAdvancedSettings.Controls.Add(this.txtClockAdjustment);
            this.grpAdvancedSettings.Controls.Add(this.txtCanbusErrorDelay);
            this.grpAdvancedSettings.Controls.Add(this.txtCanBusSpeed);
            this.grpAdvancedSettings.Location = new System.Drawing.Point(3, 98);
            this.grpAdvancedSettings.Name = "grpAdvancedSettings";
            this.grpAdvancedSettings.Size = new System.Drawing.Size(602, 214);
            this.grpAdvancedSettings.TabIndex = 1;
            this.grpAdvancedSettings.TabStop = false;
            this.grpAdvancedSettings.Text = "Advanced settings";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(265, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 9;
            this.label2.Tag = "UNIT_JGA1081_RTCADJUST";
            this.label2.Text = "-";
            // 
            // unitCanbusErrorDelay
            // 
            this.unitCanbusErrorDelay.AutoSize = true;
            this.unitCanbusErrorDelay.Location = new System.Drawing.Point(265, 50);
            this.unitCanbusErrorDelay.Name = "unitCanbusErrorDelay";
            this.unitCanbusErrorDelay.Size = new System.Drawing.Size(10, 13);
            this.unitCanbusErrorDelay.TabIndex = 9;
            this.unitCanbusErrorDelay.Tag = "UNIT_MUSICCONTROL4CFG_CANBUSERRORDELAY";
            this.unitCanbusErrorDelay.Text = "-";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(220, 99);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.Tag = "LINK_MUSICCONTROL4CFG_DEBUGFACTORY";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(220, 147);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(40, 20);
            this.textBox3.TabIndex = 7;
            this.textBox3.Tag = "LINK_JGA1081_RTCADJUST";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(220, 47);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(40, 20);
            this.textBox2.TabIndex = 7;
            this.textBox2.Tag = "LINK_MUSICCONTROL4CFG_CANBUSERRORDELAY";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(220, 72);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(40, 20);
            this.textBox1.TabIndex = 7;
            this.textBox1.Tag = "LINK_MUSICCONTROL4CFG_DEBUGLEVEL";
            // 
            // txtDebugFactory
            // 
            this.txtDebugFactory.AutoSize = true;
            this.txtDebugFactory.Location = new System.Drawing.Point(20, 100);
            this.txtDebugFactory.Name = "txtDebugFactory";
            this.txtDebugFactory.Size = new System.Drawing.Size(74, 13);
            this.txtDebugFactory.TabIndex = 6;
            this.txtDebugFactory.Text = "Debug factory";
            // 
            // txtDebugLevel
            // 
            this.txtDebugLevel.AutoSize = true;
            this.txtDebugLevel.Location = new System.Drawing.Point(20, 75);
            this.txtDebugLevel.Name = "txtDebugLevel";
            this.txtDebugLevel.Size = new System.Drawing.Size(64, 13);
            this.txtDebugLevel.TabIndex = 6;
            this.txtDebugLevel.Text = "Debug level";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(220, 22);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 5;
            this.comboBox1.Tag = "LINK_MUSICCONTROL4CFG_CANBUSSPEED";
            // 
            // txtClockAdjustment
            // 
            this.txtClockAdjustment.AutoSize = true;
            this.txtClockAdjustment.Location = new System.Drawing.Point(20, 150);
            this.txtClockAdjustment.Name = "txtClockAdjustment";
            this.txtClockAdjustment.Size = new System.Drawing.Size(88, 13);
            this.txtClockAdjustment.TabIndex = 4;
            this.txtClockAdjustment.Text = "Clock adjustment";
            // 
            // txtCanbusErrorDelay
            // 
            this.txtCanbusErrorDelay.AutoSize = true;
            this.txtCanbusErrorDelay.Location = new System.Drawing.Point(20, 50);
            this.txtCanbusErrorDelay.Name = "txtCanbusErrorDelay";
            this.txtCanbusErrorDelay.Size = new System.Drawing.Size(101, 13);
            this.txtCanbusErrorDelay.TabIndex = 4;
            this.txtCanbusErrorDelay.Text = "CAN-bus error delay";
            // 
            // txtCanBusSpeed
            // 
            this.txtCanBusSpeed.AutoSize = true;
            this.txtCanBusSpeed.Location = new System.Drawing.Point(20, 25);
            this.txtCanBusSpeed.Name = "txtCanBusSpeed";
            this.txtCanBusSpeed.Size = new System.Drawing.Size(81, 13);
            this.txtCanBusSpeed.TabIndex = 4;
            this.txtCanBusSpeed.Text = "CAN-bus speed";
            // 
            // txtVolumeAdjustSpeed
            // 
            this.txtVolumeAdjustSpeed.AutoSize = true;
            this.txtVolumeAdjustSpeed.Location = new System.Drawing.Point(20, 175);
            this.txtVolumeAdjustSpeed.Name = "txtVolumeAdjustSpeed";
            this.txtVolumeAdjustSpeed.Size = new System.Drawing.Size(105, 13);
            this.txtVolumeAdjustSpeed.TabIndex = 4;
            this.txtVolumeAdjustSpeed.Text = "Volume adjust speed";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(220, 172);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(40, 20);
            this.textBox4.TabIndex = 7;
            this.textBox4.Tag = "LINK_MUSICCONTROL4CFG_VOLUMEADJUSTSPEED";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(265, 175);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 13);
            this.label3.TabIndex = 9;
            this.label3.Tag = "UNIT_MUSICCONTROL4CFG_VOLUMEADJUSTSPEED";
            this.label3.Text = "-";
            // 
            // tabPageMusicControl4Factory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMusicControl4Factory";
            this.Size = new System.Drawing.Size(608, 315);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpFactorySettings.ResumeLayout(false);
            this.grpFactorySettings.PerformLayout();
            this.grpAdvancedSettings.ResumeLayout(false);
            this.grpAdvancedSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox grpFactorySettings;
        private Label lblFactorySettings;
        private Button btnReset;
        private Label txtFactorySettings;
        private GroupBox grpAdvancedSettings;
        private Label unitCanbusErrorDelay;
        private CheckBox checkBox1;
        private TextBox textBox2;
        private TextBox textBox1;
        private Label txtDebugFactory;
        private Label txtDebugLevel;
        private ComboBox comboBox1;
        private Label txtCanbusErrorDelay;
        private Label txtCanBusSpeed;
        private Label label2;
        private TextBox textBox3;
        private Label txtClockAdjustment;
        private Label lblResetDeviceStatus;
        private Button btnResetPrint;
        private Label txtResetDevice;
        private Label label3;
        private TextBox textBox4;
        private Label txtVolumeAdjustSpeed;

        #endregion
    }
}
