namespace TelriTor.Tabpages.Sni
{
    partial class tabPageSNITimeServer
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTimeServer = new System.Windows.Forms.GroupBox();
            this.txtZeroIsOff = new System.Windows.Forms.Label();
            this.lblCurrentTime = new System.Windows.Forms.Label();
            this.txtCurrentTime = new System.Windows.Forms.Label();
            this.unitTimeServerInterval = new System.Windows.Forms.Label();
            this.txtboxTimeInterval = new System.Windows.Forms.TextBox();
            this.txtTimeInterval = new System.Windows.Forms.Label();
            this.chkUseDaylightSaving = new System.Windows.Forms.CheckBox();
            this.txtUseDaylightSaving = new System.Windows.Forms.Label();
            this.txtBoxTimezoneUtc = new System.Windows.Forms.TextBox();
            this.txtTimeZoneUTC = new System.Windows.Forms.Label();
            this.btnSyncTime = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.grpTimeServer.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTimeServer
            // 
            this.grpTimeServer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTimeServer.Controls.Add(this.btnSyncTime);
            this.grpTimeServer.Controls.Add(this.txtZeroIsOff);
            this.grpTimeServer.Controls.Add(this.lblCurrentTime);
            this.grpTimeServer.Controls.Add(this.txtCurrentTime);
            this.grpTimeServer.Controls.Add(this.unitTimeServerInterval);
            this.grpTimeServer.Controls.Add(this.txtboxTimeInterval);
            this.grpTimeServer.Controls.Add(this.txtTimeInterval);
            this.grpTimeServer.Controls.Add(this.chkUseDaylightSaving);
            this.grpTimeServer.Controls.Add(this.txtUseDaylightSaving);
            this.grpTimeServer.Controls.Add(this.txtBoxTimezoneUtc);
            this.grpTimeServer.Controls.Add(this.txtTimeZoneUTC);
            this.grpTimeServer.Location = new System.Drawing.Point(0, 0);
            this.grpTimeServer.Name = "grpTimeServer";
            this.grpTimeServer.Size = new System.Drawing.Size(531, 155);
            this.grpTimeServer.TabIndex = 0;
            this.grpTimeServer.TabStop = false;
            this.grpTimeServer.Text = "Time server";
            // 
            // txtZeroIsOff
            // 
            this.txtZeroIsOff.AutoSize = true;
            this.txtZeroIsOff.Location = new System.Drawing.Point(280, 125);
            this.txtZeroIsOff.Name = "txtZeroIsOff";
            this.txtZeroIsOff.Size = new System.Drawing.Size(43, 13);
            this.txtZeroIsOff.TabIndex = 102;
            this.txtZeroIsOff.Text = "(0 = off)";
            // 
            // lblCurrentTime
            // 
            this.lblCurrentTime.AutoSize = true;
            this.lblCurrentTime.Location = new System.Drawing.Point(180, 25);
            this.lblCurrentTime.Name = "lblCurrentTime";
            this.lblCurrentTime.Size = new System.Drawing.Size(10, 13);
            this.lblCurrentTime.TabIndex = 101;
            this.lblCurrentTime.Tag = "STATUS";
            this.lblCurrentTime.Text = "-";
            // 
            // txtCurrentTime
            // 
            this.txtCurrentTime.AutoSize = true;
            this.txtCurrentTime.Location = new System.Drawing.Point(20, 25);
            this.txtCurrentTime.Name = "txtCurrentTime";
            this.txtCurrentTime.Size = new System.Drawing.Size(63, 13);
            this.txtCurrentTime.TabIndex = 100;
            this.txtCurrentTime.Text = "Current time";
            // 
            // unitTimeServerInterval
            // 
            this.unitTimeServerInterval.AutoSize = true;
            this.unitTimeServerInterval.Location = new System.Drawing.Point(239, 125);
            this.unitTimeServerInterval.Name = "unitTimeServerInterval";
            this.unitTimeServerInterval.Size = new System.Drawing.Size(10, 13);
            this.unitTimeServerInterval.TabIndex = 99;
            this.unitTimeServerInterval.Tag = "UNIT_SNICONTROLCFG_TIMESERVERINTERVAL";
            this.unitTimeServerInterval.Text = "-";
            // 
            // txtboxTimeInterval
            // 
            this.txtboxTimeInterval.Location = new System.Drawing.Point(183, 122);
            this.txtboxTimeInterval.Name = "txtboxTimeInterval";
            this.txtboxTimeInterval.Size = new System.Drawing.Size(50, 20);
            this.txtboxTimeInterval.TabIndex = 98;
            this.txtboxTimeInterval.Tag = "LINK_SNICONTROLCFG_TIMESERVERINTERVAL";
            // 
            // txtTimeInterval
            // 
            this.txtTimeInterval.AutoSize = true;
            this.txtTimeInterval.Location = new System.Drawing.Point(20, 125);
            this.txtTimeInterval.Name = "txtTimeInterval";
            this.txtTimeInterval.Size = new System.Drawing.Size(67, 13);
            this.txtTimeInterval.TabIndex = 97;
            this.txtTimeInterval.Text = "Time interval";
            // 
            // chkUseDaylightSaving
            // 
            this.chkUseDaylightSaving.AutoSize = true;
            this.chkUseDaylightSaving.Location = new System.Drawing.Point(183, 74);
            this.chkUseDaylightSaving.Name = "chkUseDaylightSaving";
            this.chkUseDaylightSaving.Size = new System.Drawing.Size(15, 14);
            this.chkUseDaylightSaving.TabIndex = 3;
            this.chkUseDaylightSaving.Tag = "LINK_SNICONTROLCFG_BOOLUSEDAYLIGHTSAVING";
            this.chkUseDaylightSaving.UseVisualStyleBackColor = true;
            // 
            // txtUseDaylightSaving
            // 
            this.txtUseDaylightSaving.AutoSize = true;
            this.txtUseDaylightSaving.Location = new System.Drawing.Point(20, 75);
            this.txtUseDaylightSaving.Name = "txtUseDaylightSaving";
            this.txtUseDaylightSaving.Size = new System.Drawing.Size(99, 13);
            this.txtUseDaylightSaving.TabIndex = 2;
            this.txtUseDaylightSaving.Text = "Use daylight saving";
            // 
            // txtBoxTimezoneUtc
            // 
            this.txtBoxTimezoneUtc.Location = new System.Drawing.Point(183, 47);
            this.txtBoxTimezoneUtc.Name = "txtBoxTimezoneUtc";
            this.txtBoxTimezoneUtc.Size = new System.Drawing.Size(50, 20);
            this.txtBoxTimezoneUtc.TabIndex = 1;
            this.txtBoxTimezoneUtc.Tag = "LINK_SNICONTROLCFG_TIMEZONE";
            // 
            // txtTimeZoneUTC
            // 
            this.txtTimeZoneUTC.AutoSize = true;
            this.txtTimeZoneUTC.Location = new System.Drawing.Point(20, 50);
            this.txtTimeZoneUTC.Name = "txtTimeZoneUTC";
            this.txtTimeZoneUTC.Size = new System.Drawing.Size(84, 13);
            this.txtTimeZoneUTC.TabIndex = 0;
            this.txtTimeZoneUTC.Text = "Timezone (UTC)";
            // 
            // btnSyncTime
            // 
            this.btnSyncTime.Location = new System.Drawing.Point(380, 20);
            this.btnSyncTime.Name = "btnSyncTime";
            this.btnSyncTime.Size = new System.Drawing.Size(75, 23);
            this.btnSyncTime.TabIndex = 103;
            this.btnSyncTime.Text = "Sync";
            this.btnSyncTime.UseVisualStyleBackColor = true;
            this.btnSyncTime.Click += new System.EventHandler(this.btnSyncTime_Click);
            // 
            // tabPageSNITimeServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpTimeServer);
            this.Name = "tabPageSNITimeServer";
            this.Size = new System.Drawing.Size(534, 158);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.grpTimeServer.ResumeLayout(false);
            this.grpTimeServer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpTimeServer;
        private System.Windows.Forms.TextBox txtBoxTimezoneUtc;
        private System.Windows.Forms.Label txtTimeZoneUTC;
        private System.Windows.Forms.CheckBox chkUseDaylightSaving;
        private System.Windows.Forms.Label txtUseDaylightSaving;
        private System.Windows.Forms.Label unitTimeServerInterval;
        private System.Windows.Forms.TextBox txtboxTimeInterval;
        private System.Windows.Forms.Label txtTimeInterval;
        private System.Windows.Forms.Label lblCurrentTime;
        private System.Windows.Forms.Label txtCurrentTime;
        private System.Windows.Forms.Label txtZeroIsOff;
        private System.Windows.Forms.Button btnSyncTime;


    }
}
