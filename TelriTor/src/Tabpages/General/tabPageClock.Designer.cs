namespace TelriTor.Tabpages.General
{
    partial class tabPageClock
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpTime = new System.Windows.Forms.GroupBox();
            this.tblTime = new System.Windows.Forms.TableLayoutPanel();
            this.txtTimeOnPc = new System.Windows.Forms.Label();
            this.lblTimeOnPc = new System.Windows.Forms.Label();
            this.txtTimeInDevice = new System.Windows.Forms.Label();
            this.lblTimeInDevice = new System.Windows.Forms.Label();
            this.txtLastSync = new System.Windows.Forms.Label();
            this.lblLastSync = new System.Windows.Forms.Label();
            this.txtSyncWithPc = new System.Windows.Forms.Label();
            this.btnSync = new System.Windows.Forms.Button();
            this.grpSetTime = new System.Windows.Forms.GroupBox();
            this.tblSetTime = new System.Windows.Forms.TableLayoutPanel();
            this.txtDate = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.txtTime = new System.Windows.Forms.Label();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.txtSetTimeInDevice = new System.Windows.Forms.Label();
            this.btnSet = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpTime.SuspendLayout();
            this.tblTime.SuspendLayout();
            this.grpSetTime.SuspendLayout();
            this.tblSetTime.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpTime, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpSetTime, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpTime
            //
            this.grpTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpTime.AutoSize = true;
            this.grpTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpTime.Controls.Add(this.tblTime);
            this.grpTime.Name = "grpTime";
            this.grpTime.TabIndex = 0;
            this.grpTime.TabStop = false;
            this.grpTime.Text = "Time";
            //
            // tblTime
            //
            this.tblTime.AutoSize = true;
            this.tblTime.ColumnCount = 2;
            this.tblTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTime.Controls.Add(this.txtTimeOnPc, 0, 0);
            this.tblTime.Controls.Add(this.lblTimeOnPc, 1, 0);
            this.tblTime.Controls.Add(this.txtTimeInDevice, 0, 1);
            this.tblTime.Controls.Add(this.lblTimeInDevice, 1, 1);
            this.tblTime.Controls.Add(this.txtLastSync, 0, 2);
            this.tblTime.Controls.Add(this.lblLastSync, 1, 2);
            this.tblTime.Controls.Add(this.txtSyncWithPc, 0, 3);
            this.tblTime.Controls.Add(this.btnSync, 1, 3);
            this.tblTime.Location = new System.Drawing.Point(6, 19);
            this.tblTime.Name = "tblTime";
            this.tblTime.RowCount = 4;
            this.tblTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblTime.Size = new System.Drawing.Size(402, 144);
            this.tblTime.TabIndex = 0;
            //
            // grpSetTime
            //
            this.grpSetTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpSetTime.AutoSize = true;
            this.grpSetTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSetTime.Controls.Add(this.tblSetTime);
            this.grpSetTime.Name = "grpSetTime";
            this.grpSetTime.TabIndex = 1;
            this.grpSetTime.TabStop = false;
            this.grpSetTime.Text = "Set time";
            //
            // tblSetTime
            //
            this.tblSetTime.AutoSize = true;
            this.tblSetTime.ColumnCount = 2;
            this.tblSetTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblSetTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblSetTime.Controls.Add(this.txtDate, 0, 0);
            this.tblSetTime.Controls.Add(this.dtpDate, 1, 0);
            this.tblSetTime.Controls.Add(this.txtTime, 0, 1);
            this.tblSetTime.Controls.Add(this.dtpTime, 1, 1);
            this.tblSetTime.Controls.Add(this.txtSetTimeInDevice, 0, 2);
            this.tblSetTime.Controls.Add(this.btnSet, 1, 2);
            this.tblSetTime.Location = new System.Drawing.Point(6, 19);
            this.tblSetTime.Name = "tblSetTime";
            this.tblSetTime.RowCount = 3;
            this.tblSetTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblSetTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblSetTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblSetTime.Size = new System.Drawing.Size(478, 109);
            this.tblSetTime.TabIndex = 0;
            //
            // txtTimeOnPc
            //
            this.txtTimeOnPc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTimeOnPc.AutoSize = true;
            this.txtTimeOnPc.Name = "txtTimeOnPc";
            this.txtTimeOnPc.TabIndex = 1;
            this.txtTimeOnPc.Text = "Time on the PC";
            //
            // lblTimeOnPc
            //
            this.lblTimeOnPc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTimeOnPc.AutoSize = true;
            this.lblTimeOnPc.Text = "-";
            this.lblTimeOnPc.Name = "lblTimeOnPc";
            this.lblTimeOnPc.TabIndex = 2;
            this.lblTimeOnPc.Tag = "STATIC";
            //
            // txtTimeInDevice
            //
            this.txtTimeInDevice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTimeInDevice.AutoSize = true;
            this.txtTimeInDevice.Name = "txtTimeInDevice";
            this.txtTimeInDevice.TabIndex = 3;
            this.txtTimeInDevice.Text = "Time in the device";
            //
            // lblTimeInDevice
            //
            this.lblTimeInDevice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTimeInDevice.AutoSize = true;
            this.lblTimeInDevice.Text = "-";
            this.lblTimeInDevice.Name = "lblTimeInDevice";
            this.lblTimeInDevice.TabIndex = 4;
            //
            // txtLastSync
            //
            this.txtLastSync.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLastSync.AutoSize = true;
            this.txtLastSync.Name = "txtLastSync";
            this.txtLastSync.TabIndex = 5;
            this.txtLastSync.Text = "Last synchronisation";
            //
            // lblLastSync
            //
            this.lblLastSync.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastSync.AutoSize = true;
            this.lblLastSync.Text = "-";
            this.lblLastSync.Name = "lblLastSync";
            this.lblLastSync.TabIndex = 6;
            this.lblLastSync.Tag = "STATIC";
            //
            // txtSyncWithPc
            //
            this.txtSyncWithPc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSyncWithPc.AutoSize = true;
            this.txtSyncWithPc.Name = "txtSyncWithPc";
            this.txtSyncWithPc.TabIndex = 7;
            this.txtSyncWithPc.Text = "Set the time of the PC";
            //
            // btnSync
            //
            this.btnSync.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSync.Size = new System.Drawing.Size(97, 23);
            this.btnSync.Text = "Synchronise";
            this.btnSync.UseVisualStyleBackColor = true;
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            this.btnSync.Name = "btnSync";
            this.btnSync.TabIndex = 8;
            //
            // txtDate
            //
            this.txtDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDate.AutoSize = true;
            this.txtDate.Name = "txtDate";
            this.txtDate.TabIndex = 9;
            this.txtDate.Text = "Date";
            //
            // dtpDate
            //
            this.dtpDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.TabIndex = 10;
            //
            // txtTime
            //
            this.txtTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTime.AutoSize = true;
            this.txtTime.Name = "txtTime";
            this.txtTime.TabIndex = 11;
            this.txtTime.Text = "Time";
            //
            // dtpTime
            //
            this.dtpTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new System.Drawing.Size(120, 20);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.TabIndex = 12;
            //
            // txtSetTimeInDevice
            //
            this.txtSetTimeInDevice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSetTimeInDevice.AutoSize = true;
            this.txtSetTimeInDevice.Name = "txtSetTimeInDevice";
            this.txtSetTimeInDevice.TabIndex = 13;
            this.txtSetTimeInDevice.Text = "Set this time in the device";
            //
            // btnSet
            //
            this.btnSet.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            this.btnSet.Name = "btnSet";
            this.btnSet.TabIndex = 14;
            //
            // tabPageClock
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageClock";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblSetTime.ResumeLayout(false);
            this.tblSetTime.PerformLayout();
            this.grpSetTime.ResumeLayout(false);
            this.grpSetTime.PerformLayout();
            this.tblTime.ResumeLayout(false);
            this.tblTime.PerformLayout();
            this.grpTime.ResumeLayout(false);
            this.grpTime.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpTime;
        private System.Windows.Forms.TableLayoutPanel tblTime;
        private System.Windows.Forms.Label txtTimeOnPc;
        private System.Windows.Forms.Label lblTimeOnPc;
        private System.Windows.Forms.Label txtTimeInDevice;
        private System.Windows.Forms.Label lblTimeInDevice;
        private System.Windows.Forms.Label txtLastSync;
        private System.Windows.Forms.Label lblLastSync;
        private System.Windows.Forms.Label txtSyncWithPc;
        private System.Windows.Forms.Button btnSync;
        private System.Windows.Forms.GroupBox grpSetTime;
        private System.Windows.Forms.TableLayoutPanel tblSetTime;
        private System.Windows.Forms.Label txtDate;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label txtTime;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.Label txtSetTimeInDevice;
        private System.Windows.Forms.Button btnSet;
    }
}
