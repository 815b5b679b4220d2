namespace TelriTor.Tabpages.General
{
    partial class tabPageGeneral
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
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.tblGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.txtName = new System.Windows.Forms.Label();
            this.txtBoxName = new System.Windows.Forms.TextBox();
            this.txtDeviceNr = new System.Windows.Forms.Label();
            this.lblDeviceNr = new System.Windows.Forms.Label();
            this.txtSerialNr = new System.Windows.Forms.Label();
            this.lblSerialNr = new System.Windows.Forms.Label();
            this.txtDeviceType = new System.Windows.Forms.Label();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.txtSoftwareVersion = new System.Windows.Forms.Label();
            this.lblSoftwareVersion = new System.Windows.Forms.Label();
            this.txtCanBusSpeed = new System.Windows.Forms.Label();
            this.cmbCanBusSpeed = new System.Windows.Forms.ComboBox();
            this.txtDebugLevel = new System.Windows.Forms.Label();
            this.txtBoxDebugLevel = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpGeneral.SuspendLayout();
            this.tblGeneral.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpGeneral, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpGeneral
            //
            this.grpGeneral.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpGeneral.AutoSize = true;
            this.grpGeneral.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpGeneral.Controls.Add(this.tblGeneral);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.TabIndex = 0;
            this.grpGeneral.TabStop = false;
            this.grpGeneral.Text = "General";
            //
            // tblGeneral
            //
            this.tblGeneral.AutoSize = true;
            this.tblGeneral.ColumnCount = 2;
            this.tblGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblGeneral.Controls.Add(this.txtName, 0, 0);
            this.tblGeneral.Controls.Add(this.txtBoxName, 1, 0);
            this.tblGeneral.Controls.Add(this.txtDeviceNr, 0, 1);
            this.tblGeneral.Controls.Add(this.lblDeviceNr, 1, 1);
            this.tblGeneral.Controls.Add(this.txtSerialNr, 0, 2);
            this.tblGeneral.Controls.Add(this.lblSerialNr, 1, 2);
            this.tblGeneral.Controls.Add(this.txtDeviceType, 0, 3);
            this.tblGeneral.Controls.Add(this.lblDeviceType, 1, 3);
            this.tblGeneral.Controls.Add(this.txtSoftwareVersion, 0, 4);
            this.tblGeneral.Controls.Add(this.lblSoftwareVersion, 1, 4);
            this.tblGeneral.Controls.Add(this.txtCanBusSpeed, 0, 5);
            this.tblGeneral.Controls.Add(this.cmbCanBusSpeed, 1, 5);
            this.tblGeneral.Controls.Add(this.txtDebugLevel, 0, 6);
            this.tblGeneral.Controls.Add(this.txtBoxDebugLevel, 1, 6);
            this.tblGeneral.Location = new System.Drawing.Point(6, 19);
            this.tblGeneral.Name = "tblGeneral";
            this.tblGeneral.RowCount = 7;
            this.tblGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblGeneral.Size = new System.Drawing.Size(417, 236);
            this.tblGeneral.TabIndex = 0;
            //
            // txtName
            //
            this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtName.AutoSize = true;
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 1;
            this.txtName.Text = "Name";
            //
            // txtBoxName
            //
            this.txtBoxName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxName.Size = new System.Drawing.Size(150, 20);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.TabIndex = 2;
            //
            // txtDeviceNr
            //
            this.txtDeviceNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDeviceNr.AutoSize = true;
            this.txtDeviceNr.Name = "txtDeviceNr";
            this.txtDeviceNr.TabIndex = 3;
            this.txtDeviceNr.Text = "Device number";
            //
            // lblDeviceNr
            //
            this.lblDeviceNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDeviceNr.AutoSize = true;
            this.lblDeviceNr.Text = "-";
            this.lblDeviceNr.Name = "lblDeviceNr";
            this.lblDeviceNr.TabIndex = 4;
            //
            // txtSerialNr
            //
            this.txtSerialNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSerialNr.AutoSize = true;
            this.txtSerialNr.Name = "txtSerialNr";
            this.txtSerialNr.TabIndex = 5;
            this.txtSerialNr.Text = "Serial number";
            //
            // lblSerialNr
            //
            this.lblSerialNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSerialNr.AutoSize = true;
            this.lblSerialNr.Text = "-";
            this.lblSerialNr.Name = "lblSerialNr";
            this.lblSerialNr.TabIndex = 6;
            //
            // txtDeviceType
            //
            this.txtDeviceType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDeviceType.AutoSize = true;
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.TabIndex = 7;
            this.txtDeviceType.Text = "Device type";
            //
            // lblDeviceType
            //
            this.lblDeviceType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Text = "-";
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.TabIndex = 8;
            this.lblDeviceType.Tag = "STATIC";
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
            // txtCanBusSpeed
            //
            this.txtCanBusSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCanBusSpeed.AutoSize = true;
            this.txtCanBusSpeed.Name = "txtCanBusSpeed";
            this.txtCanBusSpeed.TabIndex = 11;
            this.txtCanBusSpeed.Text = "CAN bus speed";
            //
            // cmbCanBusSpeed
            //
            this.cmbCanBusSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbCanBusSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCanBusSpeed.FormattingEnabled = true;
            this.cmbCanBusSpeed.Size = new System.Drawing.Size(150, 21);
            this.cmbCanBusSpeed.Name = "cmbCanBusSpeed";
            this.cmbCanBusSpeed.TabIndex = 12;
            //
            // txtDebugLevel
            //
            this.txtDebugLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDebugLevel.AutoSize = true;
            this.txtDebugLevel.Name = "txtDebugLevel";
            this.txtDebugLevel.TabIndex = 13;
            this.txtDebugLevel.Text = "Debug level";
            //
            // txtBoxDebugLevel
            //
            this.txtBoxDebugLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDebugLevel.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDebugLevel.Name = "txtBoxDebugLevel";
            this.txtBoxDebugLevel.TabIndex = 14;
            //
            // tabPageGeneral
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageGeneral";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblGeneral.ResumeLayout(false);
            this.tblGeneral.PerformLayout();
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneral.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpGeneral;
        private System.Windows.Forms.TableLayoutPanel tblGeneral;
        private System.Windows.Forms.Label txtName;
        private System.Windows.Forms.TextBox txtBoxName;
        private System.Windows.Forms.Label txtDeviceNr;
        private System.Windows.Forms.Label lblDeviceNr;
        private System.Windows.Forms.Label txtSerialNr;
        private System.Windows.Forms.Label lblSerialNr;
        private System.Windows.Forms.Label txtDeviceType;
        private System.Windows.Forms.Label lblDeviceType;
        private System.Windows.Forms.Label txtSoftwareVersion;
        private System.Windows.Forms.Label lblSoftwareVersion;
        private System.Windows.Forms.Label txtCanBusSpeed;
        private System.Windows.Forms.ComboBox cmbCanBusSpeed;
        private System.Windows.Forms.Label txtDebugLevel;
        private System.Windows.Forms.TextBox txtBoxDebugLevel;
    }
}
