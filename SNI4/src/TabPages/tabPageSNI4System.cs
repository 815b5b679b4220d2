/*
 * Runs a factory reset of the selected device and shows its progress. After the user confirms, the
 * page subscribes to the device's reset-done event, requests a STANDARD reset, and starts a
 * stopwatch. TimerTick polls that stopwatch. If no done event arrives within 5 s, it shows a
 * timeout. The done or timeout text is then cleared to "-" after about 2 s. resetBusy tells
 * TimerTick which of the two limits applies.
 */
using TelriTor.Devices;
using TelriTor.Tools.Controls;
using TelriTor.Translation;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SNI4.TabPages
{
    public class tabPageSNI4System : TelriTor.Tabpages.GarrevexUserControl
    {
        /// <summary>
        /// True from the reset request until the done event or the 5 s timeout, and the Reset
        /// button is disabled for that span.
        /// </summary>
        private bool resetBusy = false;

        /// <summary>
        /// Stopwatch: factory
        /// </summary>
        private Stopwatch swFactoryReset = new Stopwatch();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpFactory;
        private System.Windows.Forms.Label txtFactorySettings;
        private System.Windows.Forms.Label lblSoftwareVersion;
        private System.Windows.Forms.Label txtSoftwareVersion;
        private System.Windows.Forms.Label lblFactorySettingsStatus;
        private System.Windows.Forms.Button btnRestoreFactory;
        private System.Windows.Forms.GroupBox grpSystem;
        private System.Windows.Forms.Label txtDebugFactory;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label txtDebuglevel;


        /// <summary>
        /// Constructor tabPageSNI4System
        /// </summary>
        public tabPageSNI4System()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Close the tabpage.
        /// </summary>
        /// <returns></returns>
        public override bool Close()
        {
            // Drops the reset-done handler so a late event does not update a closed page.
            SelectedDevice.EventFactoryResetDone -= selectedDevice_EventFactoryResetDone;
            return base.Close();
        }

        public override void TimerTick()
        {
            base.TimerTick();

            if (swFactoryReset.IsRunning)
            {
                if (resetBusy)
                {
                    // The stopwatch is restarted rather than stopped, so the timeout text stays
                    // for the 2 s display phase before it reverts to "-".
                    if (swFactoryReset.ElapsedMilliseconds > 5000)
                    {
                        swFactoryReset.Reset();
                        swFactoryReset.Start();
                        ControlFunctions.SetText(lblFactorySettingsStatus, Interpreter.GetTranslation("txtTimeout"));
                        resetBusy = false;
                        ControlFunctions.SetEnabled(this.btnRestoreFactory, true);
                    }
                }
                else
                {
                    if (swFactoryReset.ElapsedMilliseconds > 2000)
                    {
                        swFactoryReset.Reset();
                        ControlFunctions.SetText(lblFactorySettingsStatus, "-");
                    }
                }
            }
        }
        
        private void btnRestoreFactory_Click(object sender, EventArgs e)
        {
            string question = Interpreter.GetTranslation("txtWarningFactorySettings");
            question += Environment.NewLine;
            question += Interpreter.GetTranslation("txtAreYouSure") + "?";

            // Button2 (No) is the default, so pressing Enter does not start a reset.
            if (MessageBox.Show(question, Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Removing before adding keeps a single subscription, so one done event runs the
                // handler once.
                this.SelectedDevice.EventFactoryResetDone -= selectedDevice_EventFactoryResetDone;
                this.SelectedDevice.EventFactoryResetDone += selectedDevice_EventFactoryResetDone;
                this.SelectedDevice.ResetToFactory(GarrevexDevice.enmFactoryResetType.STANDARD);
                swFactoryReset.Start();
                resetBusy = true;
                ControlFunctions.SetText(lblFactorySettingsStatus, Interpreter.GetTranslation("txtBusy"));
                ControlFunctions.SetEnabled(this.btnRestoreFactory, false);
            }
        }

        private void selectedDevice_EventFactoryResetDone(TelriTor.Devices.GarrevexDevice bd)
        {
            // Unsubscribes so the handler fires once per request. The stopwatch restarts from zero
            // so the done text stays about 2 s, and clearing resetBusy stops the 5 s timeout
            // check.
            this.SelectedDevice.EventFactoryResetDone -= selectedDevice_EventFactoryResetDone;
            swFactoryReset.Reset();
            ControlFunctions.SetText(lblFactorySettingsStatus, Interpreter.GetTranslation("txtDone") );
            swFactoryReset.Start();
            ControlFunctions.SetEnabled(this.btnRestoreFactory, true);
            resetBusy = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the factory group in a fixed 90-pixel top row, and the system group fills the
        /// remaining height.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpSystem = new System.Windows.Forms.GroupBox();
            this.txtDebugFactory = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.txtDebuglevel = new System.Windows.Forms.Label();
            this.grpFactory = new System.Windows.Forms.GroupBox();
            this.txtFactorySettings = new System.Windows.Forms.Label();
            this.lblSoftwareVersion = new System.Windows.Forms.Label();
            this.txtSoftwareVersion = new System.Windows.Forms.Label();
            this.lblFactorySettingsStatus = new System.Windows.Forms.Label();
            this.btnRestoreFactory = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpSystem.SuspendLayout();
            this.grpFactory.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpSystem, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpFactory, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(649, 183);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grpSystem
            // 
            this.grpSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSystem.Controls.Add(this.txtDebugFactory);
            this.grpSystem.Controls.Add(this.textBox1);
            this.grpSystem.Controls.Add(this.comboBox1);
            this.grpSystem.Controls.Add(this.txtDebuglevel);
            this.grpSystem.Location = new System.Drawing.Point(3, 93);
            this.grpSystem.Name = "grpSystem";
            this.grpSystem.Size = new System.Drawing.Size(643, 87);
            this.grpSystem.TabIndex = 2;
            this.grpSystem.TabStop = false;
            this.grpSystem.Text = "System";
            // 
            // txtDebugFactory
            // 
            this.txtDebugFactory.AutoSize = true;
            this.txtDebugFactory.Location = new System.Drawing.Point(20, 50);
            this.txtDebugFactory.Name = "txtDebugFactory";
            this.txtDebugFactory.Size = new System.Drawing.Size(74, 13);
            this.txtDebugFactory.TabIndex = 96;
            this.txtDebugFactory.Text = "Debug factory";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(228, 22);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(92, 20);
            this.textBox1.TabIndex = 95;
            this.textBox1.Tag = "LINK_SNICFG_DEBUGLEVEL";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(228, 47);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(92, 21);
            this.comboBox1.TabIndex = 93;
            this.comboBox1.Tag = "LINK_SNICFG_DEBUGFACTORY";
            // 
            // txtDebuglevel
            // 
            this.txtDebuglevel.AutoSize = true;
            this.txtDebuglevel.Location = new System.Drawing.Point(20, 25);
            this.txtDebuglevel.Name = "txtDebuglevel";
            this.txtDebuglevel.Size = new System.Drawing.Size(64, 13);
            this.txtDebuglevel.TabIndex = 92;
            this.txtDebuglevel.Text = "Debug level";
            // 
            // grpFactory
            // 
            this.grpFactory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFactory.Controls.Add(this.txtFactorySettings);
            this.grpFactory.Controls.Add(this.lblSoftwareVersion);
            this.grpFactory.Controls.Add(this.txtSoftwareVersion);
            this.grpFactory.Controls.Add(this.lblFactorySettingsStatus);
            this.grpFactory.Controls.Add(this.btnRestoreFactory);
            this.grpFactory.Location = new System.Drawing.Point(3, 3);
            this.grpFactory.Name = "grpFactory";
            this.grpFactory.Size = new System.Drawing.Size(643, 84);
            this.grpFactory.TabIndex = 1;
            this.grpFactory.TabStop = false;
            this.grpFactory.Text = "Factory";
            // 
            // txtFactorySettings
            // 
            this.txtFactorySettings.AutoSize = true;
            this.txtFactorySettings.Location = new System.Drawing.Point(19, 50);
            this.txtFactorySettings.Name = "txtFactorySettings";
            this.txtFactorySettings.Size = new System.Drawing.Size(81, 13);
            this.txtFactorySettings.TabIndex = 5;
            this.txtFactorySettings.Text = "Factory settings";
            // 
            // lblSoftwareVersion
            // 
            this.lblSoftwareVersion.AutoSize = true;
            this.lblSoftwareVersion.Location = new System.Drawing.Point(225, 25);
            this.lblSoftwareVersion.Name = "lblSoftwareVersion";
            this.lblSoftwareVersion.Size = new System.Drawing.Size(10, 13);
            this.lblSoftwareVersion.TabIndex = 3;
            this.lblSoftwareVersion.Tag = "STATUS_DEVICEACT_ID";
            this.lblSoftwareVersion.Text = "-";
            // 
            // txtSoftwareVersion
            // 
            this.txtSoftwareVersion.AutoSize = true;
            this.txtSoftwareVersion.Location = new System.Drawing.Point(20, 25);
            this.txtSoftwareVersion.Name = "txtSoftwareVersion";
            this.txtSoftwareVersion.Size = new System.Drawing.Size(86, 13);
            this.txtSoftwareVersion.TabIndex = 2;
            this.txtSoftwareVersion.Text = "Software version";
            // 
            // lblFactorySettingsStatus
            // 
            this.lblFactorySettingsStatus.AutoSize = true;
            this.lblFactorySettingsStatus.Location = new System.Drawing.Point(325, 50);
            this.lblFactorySettingsStatus.Name = "lblFactorySettingsStatus";
            this.lblFactorySettingsStatus.Size = new System.Drawing.Size(10, 13);
            this.lblFactorySettingsStatus.TabIndex = 1;
            this.lblFactorySettingsStatus.Tag = "STATUS";
            this.lblFactorySettingsStatus.Text = "-";
            // 
            // btnRestoreFactory
            // 
            this.btnRestoreFactory.Location = new System.Drawing.Point(228, 45);
            this.btnRestoreFactory.Name = "btnRestoreFactory";
            this.btnRestoreFactory.Size = new System.Drawing.Size(75, 23);
            this.btnRestoreFactory.TabIndex = 0;
            this.btnRestoreFactory.Text = "Reset";
            this.btnRestoreFactory.UseVisualStyleBackColor = true;
            this.btnRestoreFactory.Click += new System.EventHandler(this.btnRestoreFactory_Click);
            // 
            // tabPageSNI4System
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageSNI4System";
            this.Size = new System.Drawing.Size(649, 183);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpSystem.ResumeLayout(false);
            this.grpSystem.PerformLayout();
            this.grpFactory.ResumeLayout(false);
            this.grpFactory.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
