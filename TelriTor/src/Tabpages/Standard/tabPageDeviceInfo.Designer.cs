namespace TelriTor.Tabpages.Standard
{
    partial class tabPageDeviceInfo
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
            this.grpDeviceInfo = new System.Windows.Forms.GroupBox();
            this.tblDeviceInfo = new System.Windows.Forms.TableLayoutPanel();
            this.txtDeviceType = new System.Windows.Forms.Label();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.txtDeviceId = new System.Windows.Forms.Label();
            this.lblDeviceId = new System.Windows.Forms.Label();
            this.txtDeviceNr = new System.Windows.Forms.Label();
            this.lblDeviceNr = new System.Windows.Forms.Label();
            this.txtSerialNr = new System.Windows.Forms.Label();
            this.lblSerialNr = new System.Windows.Forms.Label();
            this.txtSoftwareVersion = new System.Windows.Forms.Label();
            this.lblSoftwareVersion = new System.Windows.Forms.Label();
            this.txtIpAddress = new System.Windows.Forms.Label();
            this.lblIpAddress = new System.Windows.Forms.Label();
            this.txtMacAddress = new System.Windows.Forms.Label();
            this.lblMacAddress = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpDeviceInfo.SuspendLayout();
            this.tblDeviceInfo.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpDeviceInfo, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpDeviceInfo
            //
            this.grpDeviceInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpDeviceInfo.AutoSize = true;
            this.grpDeviceInfo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpDeviceInfo.Controls.Add(this.tblDeviceInfo);
            this.grpDeviceInfo.Name = "grpDeviceInfo";
            this.grpDeviceInfo.TabIndex = 0;
            this.grpDeviceInfo.TabStop = false;
            this.grpDeviceInfo.Text = "Device";
            //
            // tblDeviceInfo
            //
            this.tblDeviceInfo.AutoSize = true;
            this.tblDeviceInfo.ColumnCount = 2;
            this.tblDeviceInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblDeviceInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblDeviceInfo.Controls.Add(this.txtDeviceType, 0, 0);
            this.tblDeviceInfo.Controls.Add(this.lblDeviceType, 1, 0);
            this.tblDeviceInfo.Controls.Add(this.txtDeviceId, 0, 1);
            this.tblDeviceInfo.Controls.Add(this.lblDeviceId, 1, 1);
            this.tblDeviceInfo.Controls.Add(this.txtDeviceNr, 0, 2);
            this.tblDeviceInfo.Controls.Add(this.lblDeviceNr, 1, 2);
            this.tblDeviceInfo.Controls.Add(this.txtSerialNr, 0, 3);
            this.tblDeviceInfo.Controls.Add(this.lblSerialNr, 1, 3);
            this.tblDeviceInfo.Controls.Add(this.txtSoftwareVersion, 0, 4);
            this.tblDeviceInfo.Controls.Add(this.lblSoftwareVersion, 1, 4);
            this.tblDeviceInfo.Controls.Add(this.txtIpAddress, 0, 5);
            this.tblDeviceInfo.Controls.Add(this.lblIpAddress, 1, 5);
            this.tblDeviceInfo.Controls.Add(this.txtMacAddress, 0, 6);
            this.tblDeviceInfo.Controls.Add(this.lblMacAddress, 1, 6);
            this.tblDeviceInfo.Location = new System.Drawing.Point(6, 19);
            this.tblDeviceInfo.Name = "tblDeviceInfo";
            this.tblDeviceInfo.RowCount = 7;
            this.tblDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDeviceInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDeviceInfo.Size = new System.Drawing.Size(292, 236);
            this.tblDeviceInfo.TabIndex = 0;
            //
            // txtDeviceType
            //
            this.txtDeviceType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDeviceType.AutoSize = true;
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.TabIndex = 1;
            this.txtDeviceType.Text = "Device type";
            //
            // lblDeviceType
            //
            this.lblDeviceType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Text = "-";
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.TabIndex = 2;
            this.lblDeviceType.Tag = "STATIC";
            //
            // txtDeviceId
            //
            this.txtDeviceId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDeviceId.AutoSize = true;
            this.txtDeviceId.Name = "txtDeviceId";
            this.txtDeviceId.TabIndex = 3;
            this.txtDeviceId.Text = "Device ID";
            //
            // lblDeviceId
            //
            this.lblDeviceId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDeviceId.AutoSize = true;
            this.lblDeviceId.Text = "-";
            this.lblDeviceId.Name = "lblDeviceId";
            this.lblDeviceId.TabIndex = 4;
            this.lblDeviceId.Tag = "STATIC";
            //
            // txtDeviceNr
            //
            this.txtDeviceNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDeviceNr.AutoSize = true;
            this.txtDeviceNr.Name = "txtDeviceNr";
            this.txtDeviceNr.TabIndex = 5;
            this.txtDeviceNr.Text = "Device number";
            //
            // lblDeviceNr
            //
            this.lblDeviceNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDeviceNr.AutoSize = true;
            this.lblDeviceNr.Text = "-";
            this.lblDeviceNr.Name = "lblDeviceNr";
            this.lblDeviceNr.TabIndex = 6;
            this.lblDeviceNr.Tag = "STATIC";
            //
            // txtSerialNr
            //
            this.txtSerialNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSerialNr.AutoSize = true;
            this.txtSerialNr.Name = "txtSerialNr";
            this.txtSerialNr.TabIndex = 7;
            this.txtSerialNr.Text = "Serial number";
            //
            // lblSerialNr
            //
            this.lblSerialNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSerialNr.AutoSize = true;
            this.lblSerialNr.Text = "-";
            this.lblSerialNr.Name = "lblSerialNr";
            this.lblSerialNr.TabIndex = 8;
            this.lblSerialNr.Tag = "STATIC";
            //
            // txtSoftwareVersion
            //
            this.txtSoftwareVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSoftwareVersion.AutoSize = true;
            this.txtSoftwareVersion.Name = "txtSoftwareVersion";
            this.txtSoftwareVersion.TabIndex = 9;
            this.txtSoftwareVersion.Text = "Software version";
            //
            // lblSoftwareVersion
            //
            this.lblSoftwareVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSoftwareVersion.AutoSize = true;
            this.lblSoftwareVersion.Text = "-";
            this.lblSoftwareVersion.Name = "lblSoftwareVersion";
            this.lblSoftwareVersion.TabIndex = 10;
            this.lblSoftwareVersion.Tag = "STATIC";
            //
            // txtIpAddress
            //
            this.txtIpAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtIpAddress.AutoSize = true;
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.TabIndex = 11;
            this.txtIpAddress.Text = "IP address";
            //
            // lblIpAddress
            //
            this.lblIpAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIpAddress.AutoSize = true;
            this.lblIpAddress.Text = "-";
            this.lblIpAddress.Name = "lblIpAddress";
            this.lblIpAddress.TabIndex = 12;
            this.lblIpAddress.Tag = "STATIC";
            //
            // txtMacAddress
            //
            this.txtMacAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMacAddress.AutoSize = true;
            this.txtMacAddress.Name = "txtMacAddress";
            this.txtMacAddress.TabIndex = 13;
            this.txtMacAddress.Text = "MAC address";
            //
            // lblMacAddress
            //
            this.lblMacAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMacAddress.AutoSize = true;
            this.lblMacAddress.Text = "-";
            this.lblMacAddress.Name = "lblMacAddress";
            this.lblMacAddress.TabIndex = 14;
            this.lblMacAddress.Tag = "STATIC";
            //
            // tabPageDeviceInfo
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageDeviceInfo";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblDeviceInfo.ResumeLayout(false);
            this.tblDeviceInfo.PerformLayout();
            this.grpDeviceInfo.ResumeLayout(false);
            this.grpDeviceInfo.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpDeviceInfo;
        private System.Windows.Forms.TableLayoutPanel tblDeviceInfo;
        private System.Windows.Forms.Label txtDeviceType;
        private System.Windows.Forms.Label lblDeviceType;
        private System.Windows.Forms.Label txtDeviceId;
        private System.Windows.Forms.Label lblDeviceId;
        private System.Windows.Forms.Label txtDeviceNr;
        private System.Windows.Forms.Label lblDeviceNr;
        private System.Windows.Forms.Label txtSerialNr;
        private System.Windows.Forms.Label lblSerialNr;
        private System.Windows.Forms.Label txtSoftwareVersion;
        private System.Windows.Forms.Label lblSoftwareVersion;
        private System.Windows.Forms.Label txtIpAddress;
        private System.Windows.Forms.Label lblIpAddress;
        private System.Windows.Forms.Label txtMacAddress;
        private System.Windows.Forms.Label lblMacAddress;
    }
}
