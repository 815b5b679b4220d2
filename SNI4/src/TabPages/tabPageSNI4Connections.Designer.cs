namespace SNI4.TabPages
{
    partial class tabPageSNI4Connections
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
            this.grpTcpConnections = new System.Windows.Forms.GroupBox();
            this.tblTcpConnections = new System.Windows.Forms.TableLayoutPanel();
            this.txtType = new System.Windows.Forms.Label();
            this.txtIpAddress = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.Label();
            this.txtTcpConnection1 = new System.Windows.Forms.Label();
            this.cmbType1 = new System.Windows.Forms.ComboBox();
            this.txtBoxIpAddress1 = new System.Windows.Forms.TextBox();
            this.lblStatus1 = new System.Windows.Forms.Label();
            this.txtTcpConnection2 = new System.Windows.Forms.Label();
            this.cmbType2 = new System.Windows.Forms.ComboBox();
            this.txtBoxIpAddress2 = new System.Windows.Forms.TextBox();
            this.lblStatus2 = new System.Windows.Forms.Label();
            this.txtTcpConnection3 = new System.Windows.Forms.Label();
            this.cmbType3 = new System.Windows.Forms.ComboBox();
            this.txtBoxIpAddress3 = new System.Windows.Forms.TextBox();
            this.lblStatus3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpTcpConnections.SuspendLayout();
            this.tblTcpConnections.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpTcpConnections, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpTcpConnections
            //
            this.grpTcpConnections.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpTcpConnections.AutoSize = true;
            this.grpTcpConnections.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpTcpConnections.Controls.Add(this.tblTcpConnections);
            this.grpTcpConnections.Name = "grpTcpConnections";
            this.grpTcpConnections.TabIndex = 0;
            this.grpTcpConnections.TabStop = false;
            this.grpTcpConnections.Text = "TCP connections";
            //
            // tblTcpConnections
            //
            this.tblTcpConnections.AutoSize = true;
            this.tblTcpConnections.ColumnCount = 4;
            this.tblTcpConnections.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTcpConnections.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTcpConnections.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTcpConnections.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTcpConnections.Controls.Add(this.txtType, 1, 0);
            this.tblTcpConnections.Controls.Add(this.txtIpAddress, 2, 0);
            this.tblTcpConnections.Controls.Add(this.txtStatus, 3, 0);
            this.tblTcpConnections.Controls.Add(this.txtTcpConnection1, 0, 1);
            this.tblTcpConnections.Controls.Add(this.cmbType1, 1, 1);
            this.tblTcpConnections.Controls.Add(this.txtBoxIpAddress1, 2, 1);
            this.tblTcpConnections.Controls.Add(this.lblStatus1, 3, 1);
            this.tblTcpConnections.Controls.Add(this.txtTcpConnection2, 0, 2);
            this.tblTcpConnections.Controls.Add(this.cmbType2, 1, 2);
            this.tblTcpConnections.Controls.Add(this.txtBoxIpAddress2, 2, 2);
            this.tblTcpConnections.Controls.Add(this.lblStatus2, 3, 2);
            this.tblTcpConnections.Controls.Add(this.txtTcpConnection3, 0, 3);
            this.tblTcpConnections.Controls.Add(this.cmbType3, 1, 3);
            this.tblTcpConnections.Controls.Add(this.txtBoxIpAddress3, 2, 3);
            this.tblTcpConnections.Controls.Add(this.lblStatus3, 3, 3);
            this.tblTcpConnections.Location = new System.Drawing.Point(6, 19);
            this.tblTcpConnections.Name = "tblTcpConnections";
            this.tblTcpConnections.RowCount = 4;
            this.tblTcpConnections.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblTcpConnections.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTcpConnections.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTcpConnections.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTcpConnections.Size = new System.Drawing.Size(619, 131);
            this.tblTcpConnections.TabIndex = 0;
            //
            // txtType
            //
            this.txtType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtType.AutoSize = true;
            this.txtType.Name = "txtType";
            this.txtType.TabIndex = 1;
            this.txtType.Text = "Type";
            //
            // txtIpAddress
            //
            this.txtIpAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtIpAddress.AutoSize = true;
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.TabIndex = 2;
            this.txtIpAddress.Text = "IP address";
            //
            // txtStatus
            //
            this.txtStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStatus.AutoSize = true;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.TabIndex = 3;
            this.txtStatus.Text = "Status";
            //
            // txtTcpConnection1
            //
            this.txtTcpConnection1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTcpConnection1.AutoSize = true;
            this.txtTcpConnection1.Name = "txtTcpConnection1";
            this.txtTcpConnection1.TabIndex = 4;
            this.txtTcpConnection1.Text = "TCP connection 1";
            //
            // cmbType1
            //
            this.cmbType1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType1.FormattingEnabled = true;
            this.cmbType1.Size = new System.Drawing.Size(120, 21);
            this.cmbType1.Name = "cmbType1";
            this.cmbType1.TabIndex = 5;
            this.cmbType1.Tag = "LINK_SNICOMMCFG_TCP_FUNCTION_00";
            //
            // txtBoxIpAddress1
            //
            this.txtBoxIpAddress1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxIpAddress1.Size = new System.Drawing.Size(120, 20);
            this.txtBoxIpAddress1.Name = "txtBoxIpAddress1";
            this.txtBoxIpAddress1.TabIndex = 6;
            this.txtBoxIpAddress1.Tag = "LINK_SNICOMMCFG_TCP_CONNECT_IP_00";
            //
            // lblStatus1
            //
            this.lblStatus1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatus1.AutoSize = true;
            this.lblStatus1.Text = "-";
            this.lblStatus1.Name = "lblStatus1";
            this.lblStatus1.TabIndex = 7;
            this.lblStatus1.Tag = "STATIC";
            //
            // txtTcpConnection2
            //
            this.txtTcpConnection2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTcpConnection2.AutoSize = true;
            this.txtTcpConnection2.Name = "txtTcpConnection2";
            this.txtTcpConnection2.TabIndex = 8;
            this.txtTcpConnection2.Text = "TCP connection 2";
            //
            // cmbType2
            //
            this.cmbType2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType2.FormattingEnabled = true;
            this.cmbType2.Size = new System.Drawing.Size(120, 21);
            this.cmbType2.Name = "cmbType2";
            this.cmbType2.TabIndex = 9;
            this.cmbType2.Tag = "LINK_SNICOMMCFG_TCP_FUNCTION_01";
            //
            // txtBoxIpAddress2
            //
            this.txtBoxIpAddress2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxIpAddress2.Size = new System.Drawing.Size(120, 20);
            this.txtBoxIpAddress2.Name = "txtBoxIpAddress2";
            this.txtBoxIpAddress2.TabIndex = 10;
            this.txtBoxIpAddress2.Tag = "LINK_SNICOMMCFG_TCP_CONNECT_IP_01";
            //
            // lblStatus2
            //
            this.lblStatus2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatus2.AutoSize = true;
            this.lblStatus2.Text = "-";
            this.lblStatus2.Name = "lblStatus2";
            this.lblStatus2.TabIndex = 11;
            this.lblStatus2.Tag = "STATIC";
            //
            // txtTcpConnection3
            //
            this.txtTcpConnection3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTcpConnection3.AutoSize = true;
            this.txtTcpConnection3.Name = "txtTcpConnection3";
            this.txtTcpConnection3.TabIndex = 12;
            this.txtTcpConnection3.Text = "TCP connection 3";
            //
            // cmbType3
            //
            this.cmbType3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType3.FormattingEnabled = true;
            this.cmbType3.Size = new System.Drawing.Size(120, 21);
            this.cmbType3.Name = "cmbType3";
            this.cmbType3.TabIndex = 13;
            this.cmbType3.Tag = "LINK_SNICOMMCFG_TCP_FUNCTION_02";
            //
            // txtBoxIpAddress3
            //
            this.txtBoxIpAddress3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxIpAddress3.Size = new System.Drawing.Size(120, 20);
            this.txtBoxIpAddress3.Name = "txtBoxIpAddress3";
            this.txtBoxIpAddress3.TabIndex = 14;
            this.txtBoxIpAddress3.Tag = "LINK_SNICOMMCFG_TCP_CONNECT_IP_02";
            //
            // lblStatus3
            //
            this.lblStatus3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatus3.AutoSize = true;
            this.lblStatus3.Text = "-";
            this.lblStatus3.Name = "lblStatus3";
            this.lblStatus3.TabIndex = 15;
            this.lblStatus3.Tag = "STATIC";
            //
            // tabPageSNI4Connections
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageSNI4Connections";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblTcpConnections.ResumeLayout(false);
            this.tblTcpConnections.PerformLayout();
            this.grpTcpConnections.ResumeLayout(false);
            this.grpTcpConnections.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpTcpConnections;
        private System.Windows.Forms.TableLayoutPanel tblTcpConnections;
        private System.Windows.Forms.Label txtType;
        private System.Windows.Forms.Label txtIpAddress;
        private System.Windows.Forms.Label txtStatus;
        private System.Windows.Forms.Label txtTcpConnection1;
        private System.Windows.Forms.ComboBox cmbType1;
        private System.Windows.Forms.TextBox txtBoxIpAddress1;
        private System.Windows.Forms.Label lblStatus1;
        private System.Windows.Forms.Label txtTcpConnection2;
        private System.Windows.Forms.ComboBox cmbType2;
        private System.Windows.Forms.TextBox txtBoxIpAddress2;
        private System.Windows.Forms.Label lblStatus2;
        private System.Windows.Forms.Label txtTcpConnection3;
        private System.Windows.Forms.ComboBox cmbType3;
        private System.Windows.Forms.TextBox txtBoxIpAddress3;
        private System.Windows.Forms.Label lblStatus3;
    }
}
