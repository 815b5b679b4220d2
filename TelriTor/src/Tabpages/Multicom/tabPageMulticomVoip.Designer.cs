namespace TelriTor.Tabpages.Multicom
{
    partial class tabPageMulticomVoip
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
            this.grpNetworkTime = new System.Windows.Forms.GroupBox();
            this.tblNetworkTime = new System.Windows.Forms.TableLayoutPanel();
            this.txtNtpServer = new System.Windows.Forms.Label();
            this.txtBoxNtpServer = new System.Windows.Forms.TextBox();
            this.txtCurrentNtpServer = new System.Windows.Forms.Label();
            this.lblCurrentNtpServer = new System.Windows.Forms.Label();
            this.txtInternetTimeInterval = new System.Windows.Forms.Label();
            this.txtBoxInternetTimeInterval = new System.Windows.Forms.TextBox();
            this.unitInternetTimeInterval = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpNetworkTime.SuspendLayout();
            this.tblNetworkTime.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpNetworkTime, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpNetworkTime
            //
            this.grpNetworkTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpNetworkTime.AutoSize = true;
            this.grpNetworkTime.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpNetworkTime.Controls.Add(this.tblNetworkTime);
            this.grpNetworkTime.Name = "grpNetworkTime";
            this.grpNetworkTime.TabIndex = 0;
            this.grpNetworkTime.TabStop = false;
            this.grpNetworkTime.Text = "Network time";
            //
            // tblNetworkTime
            //
            this.tblNetworkTime.AutoSize = true;
            this.tblNetworkTime.ColumnCount = 3;
            this.tblNetworkTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblNetworkTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblNetworkTime.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblNetworkTime.Controls.Add(this.txtNtpServer, 0, 0);
            this.tblNetworkTime.Controls.Add(this.txtBoxNtpServer, 1, 0);
            this.tblNetworkTime.Controls.Add(this.txtCurrentNtpServer, 0, 1);
            this.tblNetworkTime.Controls.Add(this.lblCurrentNtpServer, 1, 1);
            this.tblNetworkTime.Controls.Add(this.txtInternetTimeInterval, 0, 2);
            this.tblNetworkTime.Controls.Add(this.txtBoxInternetTimeInterval, 1, 2);
            this.tblNetworkTime.Controls.Add(this.unitInternetTimeInterval, 2, 2);
            this.tblNetworkTime.Location = new System.Drawing.Point(6, 19);
            this.tblNetworkTime.Name = "tblNetworkTime";
            this.tblNetworkTime.RowCount = 3;
            this.tblNetworkTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblNetworkTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblNetworkTime.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblNetworkTime.Size = new System.Drawing.Size(565, 107);
            this.tblNetworkTime.TabIndex = 0;
            //
            // txtNtpServer
            //
            this.txtNtpServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtNtpServer.AutoSize = true;
            this.txtNtpServer.Name = "txtNtpServer";
            this.txtNtpServer.TabIndex = 1;
            this.txtNtpServer.Text = "NTP server";
            //
            // txtBoxNtpServer
            //
            this.txtBoxNtpServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxNtpServer.Size = new System.Drawing.Size(120, 20);
            this.txtBoxNtpServer.Name = "txtBoxNtpServer";
            this.txtBoxNtpServer.TabIndex = 2;
            this.txtBoxNtpServer.Tag = "LINK_MULTICOMCOMMCFG_NTPSERVER";
            //
            // txtCurrentNtpServer
            //
            this.txtCurrentNtpServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCurrentNtpServer.AutoSize = true;
            this.txtCurrentNtpServer.Name = "txtCurrentNtpServer";
            this.txtCurrentNtpServer.TabIndex = 3;
            this.txtCurrentNtpServer.Text = "NTP server in use";
            //
            // lblCurrentNtpServer
            //
            this.lblCurrentNtpServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCurrentNtpServer.AutoSize = true;
            this.lblCurrentNtpServer.Text = "-";
            this.lblCurrentNtpServer.Name = "lblCurrentNtpServer";
            this.lblCurrentNtpServer.TabIndex = 4;
            this.lblCurrentNtpServer.Tag = "STATUS_MULTICOMCONTROLINFO_NTPSERVER";
            //
            // txtInternetTimeInterval
            //
            this.txtInternetTimeInterval.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInternetTimeInterval.AutoSize = true;
            this.txtInternetTimeInterval.Name = "txtInternetTimeInterval";
            this.txtInternetTimeInterval.TabIndex = 5;
            this.txtInternetTimeInterval.Text = "Time from the internet every";
            //
            // txtBoxInternetTimeInterval
            //
            this.txtBoxInternetTimeInterval.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxInternetTimeInterval.Size = new System.Drawing.Size(60, 20);
            this.txtBoxInternetTimeInterval.Name = "txtBoxInternetTimeInterval";
            this.txtBoxInternetTimeInterval.TabIndex = 6;
            this.txtBoxInternetTimeInterval.Tag = "LINK_MULTICOMCOMMCFG_INTERNETTIMEINTERVAL";
            //
            // unitInternetTimeInterval
            //
            this.unitInternetTimeInterval.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitInternetTimeInterval.AutoSize = true;
            this.unitInternetTimeInterval.Text = "";
            this.unitInternetTimeInterval.Name = "unitInternetTimeInterval";
            this.unitInternetTimeInterval.TabIndex = 7;
            this.unitInternetTimeInterval.Tag = "UNIT_MULTICOMCOMMCFG_INTERNETTIMEINTERVAL";
            //
            // tabPageMulticomVoip
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMulticomVoip";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblNetworkTime.ResumeLayout(false);
            this.tblNetworkTime.PerformLayout();
            this.grpNetworkTime.ResumeLayout(false);
            this.grpNetworkTime.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpNetworkTime;
        private System.Windows.Forms.TableLayoutPanel tblNetworkTime;
        private System.Windows.Forms.Label txtNtpServer;
        private System.Windows.Forms.TextBox txtBoxNtpServer;
        private System.Windows.Forms.Label txtCurrentNtpServer;
        private System.Windows.Forms.Label lblCurrentNtpServer;
        private System.Windows.Forms.Label txtInternetTimeInterval;
        private System.Windows.Forms.TextBox txtBoxInternetTimeInterval;
        private System.Windows.Forms.Label unitInternetTimeInterval;
    }
}
