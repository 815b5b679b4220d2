namespace TelriTor.Forms
{
    partial class frmEditDevice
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpEditDevice = new System.Windows.Forms.GroupBox();
            this.cmbContainers = new System.Windows.Forms.ComboBox();
            this.btnChangeDeviceNr = new System.Windows.Forms.Button();
            this.btnChangeSerial = new System.Windows.Forms.Button();
            this.txtConnectedVia = new System.Windows.Forms.Label();
            this.txtDeviceNr = new System.Windows.Forms.Label();
            this.txtSerialNr = new System.Windows.Forms.Label();
            this.txtType = new System.Windows.Forms.Label();
            this.lblDeviceNr = new System.Windows.Forms.Label();
            this.lblSerialNr = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpEditDevice.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpEditDevice
            // 
            this.grpEditDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpEditDevice.Controls.Add(this.cmbContainers);
            this.grpEditDevice.Controls.Add(this.btnChangeDeviceNr);
            this.grpEditDevice.Controls.Add(this.btnChangeSerial);
            this.grpEditDevice.Controls.Add(this.txtConnectedVia);
            this.grpEditDevice.Controls.Add(this.txtDeviceNr);
            this.grpEditDevice.Controls.Add(this.txtSerialNr);
            this.grpEditDevice.Controls.Add(this.txtType);
            this.grpEditDevice.Controls.Add(this.lblDeviceNr);
            this.grpEditDevice.Controls.Add(this.lblSerialNr);
            this.grpEditDevice.Controls.Add(this.lblType);
            this.grpEditDevice.Controls.Add(this.lblName);
            this.grpEditDevice.Controls.Add(this.txtName);
            this.grpEditDevice.Location = new System.Drawing.Point(12, 12);
            this.grpEditDevice.Name = "grpEditDevice";
            this.grpEditDevice.Size = new System.Drawing.Size(343, 162);
            this.grpEditDevice.TabIndex = 0;
            this.grpEditDevice.TabStop = false;
            this.grpEditDevice.Text = "Edit device";
            // 
            // cmbContainers
            // 
            this.cmbContainers.FormattingEnabled = true;
            this.cmbContainers.Location = new System.Drawing.Point(128, 124);
            this.cmbContainers.Name = "cmbSnis";
            this.cmbContainers.Size = new System.Drawing.Size(209, 21);
            this.cmbContainers.TabIndex = 9;
            // 
            // btnChangeDeviceNr
            // 
            this.btnChangeDeviceNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangeDeviceNr.Location = new System.Drawing.Point(262, 95);
            this.btnChangeDeviceNr.Name = "btnChangeDeviceNr";
            this.btnChangeDeviceNr.Size = new System.Drawing.Size(75, 23);
            this.btnChangeDeviceNr.TabIndex = 8;
            this.btnChangeDeviceNr.Text = "Change";
            this.btnChangeDeviceNr.UseVisualStyleBackColor = true;
            this.btnChangeDeviceNr.Click += new System.EventHandler(this.btnChangeDeviceNr_Click);
            // 
            // btnChangeSerial
            // 
            this.btnChangeSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangeSerial.Location = new System.Drawing.Point(262, 70);
            this.btnChangeSerial.Name = "btnChangeSerial";
            this.btnChangeSerial.Size = new System.Drawing.Size(75, 23);
            this.btnChangeSerial.TabIndex = 8;
            this.btnChangeSerial.Text = "Change";
            this.btnChangeSerial.UseVisualStyleBackColor = true;
            this.btnChangeSerial.Click += new System.EventHandler(this.btnChangeSerial_Click);
            // 
            // txtConnectedVia
            // 
            this.txtConnectedVia.AutoSize = true;
            this.txtConnectedVia.Location = new System.Drawing.Point(20, 125);
            this.txtConnectedVia.Name = "txtConnectedVia";
            this.txtConnectedVia.Size = new System.Drawing.Size(76, 13);
            this.txtConnectedVia.TabIndex = 5;
            this.txtConnectedVia.Text = "Connected via";
            // 
            // txtDeviceNr
            // 
            this.txtDeviceNr.AutoSize = true;
            this.txtDeviceNr.Location = new System.Drawing.Point(20, 100);
            this.txtDeviceNr.Name = "txtDeviceNr";
            this.txtDeviceNr.Size = new System.Drawing.Size(53, 13);
            this.txtDeviceNr.TabIndex = 5;
            this.txtDeviceNr.Text = "Device nr";
            // 
            // txtSerialNr
            // 
            this.txtSerialNr.AutoSize = true;
            this.txtSerialNr.Location = new System.Drawing.Point(20, 75);
            this.txtSerialNr.Name = "txtSerialNr";
            this.txtSerialNr.Size = new System.Drawing.Size(48, 13);
            this.txtSerialNr.TabIndex = 6;
            this.txtSerialNr.Text = "Serial nr.";
            // 
            // txtType
            // 
            this.txtType.AutoSize = true;
            this.txtType.Location = new System.Drawing.Point(20, 50);
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(31, 13);
            this.txtType.TabIndex = 7;
            this.txtType.Text = "Type";
            // 
            // lblDeviceNr
            // 
            this.lblDeviceNr.AutoSize = true;
            this.lblDeviceNr.Location = new System.Drawing.Point(125, 100);
            this.lblDeviceNr.Name = "lblDeviceNr";
            this.lblDeviceNr.Size = new System.Drawing.Size(10, 13);
            this.lblDeviceNr.TabIndex = 4;
            this.lblDeviceNr.Tag = "STATUS";
            this.lblDeviceNr.Text = "-";
            // 
            // lblSerialNr
            // 
            this.lblSerialNr.AutoSize = true;
            this.lblSerialNr.Location = new System.Drawing.Point(125, 75);
            this.lblSerialNr.Name = "lblSerialNr";
            this.lblSerialNr.Size = new System.Drawing.Size(10, 13);
            this.lblSerialNr.TabIndex = 4;
            this.lblSerialNr.Tag = "STATUS";
            this.lblSerialNr.Text = "-";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(125, 50);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(10, 13);
            this.lblType.TabIndex = 1;
            this.lblType.Tag = "STATUS";
            this.lblType.Text = "-";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(125, 25);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(10, 13);
            this.lblName.TabIndex = 2;
            this.lblName.Tag = "STATUS";
            this.lblName.Text = "-";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Location = new System.Drawing.Point(20, 25);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(35, 13);
            this.txtName.TabIndex = 3;
            this.txtName.Text = "Name";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(274, 180);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmEditDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 215);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpEditDevice);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmEditDevice";
            this.Text = "Edit device";
            this.grpEditDevice.ResumeLayout(false);
            this.grpEditDevice.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpEditDevice;
        private System.Windows.Forms.Label txtDeviceNr;
        private System.Windows.Forms.Label txtSerialNr;
        private System.Windows.Forms.Label txtType;
        private System.Windows.Forms.Label lblSerialNr;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label txtName;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblDeviceNr;
        private System.Windows.Forms.Button btnChangeDeviceNr;
        private System.Windows.Forms.Button btnChangeSerial;
        private System.Windows.Forms.Label txtConnectedVia;
        private System.Windows.Forms.ComboBox cmbContainers;
    }
}
