namespace TelriTor.Tabpages.Lightswitch2
{
    partial class tabPageLightswitch2Outputs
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
            this.grpOutputs = new System.Windows.Forms.GroupBox();
            this.tblOutputs = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderName = new System.Windows.Forms.Label();
            this.txtHeaderType = new System.Windows.Forms.Label();
            this.txtHeaderLink = new System.Windows.Forms.Label();
            this.txtHeaderDeviceNr = new System.Windows.Forms.Label();
            this.txtHeaderDriveTime = new System.Windows.Forms.Label();
            this.txtOutput1 = new System.Windows.Forms.Label();
            this.txtBoxOutput1Name = new System.Windows.Forms.TextBox();
            this.cmbOutput1Type = new System.Windows.Forms.ComboBox();
            this.cmbOutput1Link = new System.Windows.Forms.ComboBox();
            this.txtBoxOutput1DeviceNr = new System.Windows.Forms.TextBox();
            this.txtBoxDriveTime1 = new System.Windows.Forms.TextBox();
            this.unitDriveTime1 = new System.Windows.Forms.Label();
            this.txtOutput2 = new System.Windows.Forms.Label();
            this.txtBoxOutput2Name = new System.Windows.Forms.TextBox();
            this.cmbOutput2Type = new System.Windows.Forms.ComboBox();
            this.cmbOutput2Link = new System.Windows.Forms.ComboBox();
            this.txtBoxOutput2DeviceNr = new System.Windows.Forms.TextBox();
            this.txtBoxDriveTime2 = new System.Windows.Forms.TextBox();
            this.unitDriveTime2 = new System.Windows.Forms.Label();
            this.txtOutput3 = new System.Windows.Forms.Label();
            this.txtBoxOutput3Name = new System.Windows.Forms.TextBox();
            this.cmbOutput3Type = new System.Windows.Forms.ComboBox();
            this.cmbOutput3Link = new System.Windows.Forms.ComboBox();
            this.txtBoxOutput3DeviceNr = new System.Windows.Forms.TextBox();
            this.txtBoxDriveTime3 = new System.Windows.Forms.TextBox();
            this.unitDriveTime3 = new System.Windows.Forms.Label();
            this.txtOutput4 = new System.Windows.Forms.Label();
            this.txtBoxOutput4Name = new System.Windows.Forms.TextBox();
            this.cmbOutput4Type = new System.Windows.Forms.ComboBox();
            this.cmbOutput4Link = new System.Windows.Forms.ComboBox();
            this.txtBoxOutput4DeviceNr = new System.Windows.Forms.TextBox();
            this.txtBoxDriveTime4 = new System.Windows.Forms.TextBox();
            this.unitDriveTime4 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpOutputs.SuspendLayout();
            this.tblOutputs.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpOutputs, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpOutputs
            //
            this.grpOutputs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpOutputs.AutoSize = true;
            this.grpOutputs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpOutputs.Controls.Add(this.tblOutputs);
            this.grpOutputs.Name = "grpOutputs";
            this.grpOutputs.TabIndex = 0;
            this.grpOutputs.TabStop = false;
            this.grpOutputs.Text = "Outputs";
            //
            // tblOutputs
            //
            this.tblOutputs.AutoSize = true;
            this.tblOutputs.ColumnCount = 7;
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.Controls.Add(this.txtHeaderName, 1, 0);
            this.tblOutputs.Controls.Add(this.txtHeaderType, 2, 0);
            this.tblOutputs.Controls.Add(this.txtHeaderLink, 3, 0);
            this.tblOutputs.Controls.Add(this.txtHeaderDeviceNr, 4, 0);
            this.tblOutputs.Controls.Add(this.txtHeaderDriveTime, 5, 0);
            this.tblOutputs.Controls.Add(this.txtOutput1, 0, 1);
            this.tblOutputs.Controls.Add(this.txtBoxOutput1Name, 1, 1);
            this.tblOutputs.Controls.Add(this.cmbOutput1Type, 2, 1);
            this.tblOutputs.Controls.Add(this.cmbOutput1Link, 3, 1);
            this.tblOutputs.Controls.Add(this.txtBoxOutput1DeviceNr, 4, 1);
            this.tblOutputs.Controls.Add(this.txtBoxDriveTime1, 5, 1);
            this.tblOutputs.Controls.Add(this.unitDriveTime1, 6, 1);
            this.tblOutputs.Controls.Add(this.txtOutput2, 0, 2);
            this.tblOutputs.Controls.Add(this.txtBoxOutput2Name, 1, 2);
            this.tblOutputs.Controls.Add(this.cmbOutput2Type, 2, 2);
            this.tblOutputs.Controls.Add(this.cmbOutput2Link, 3, 2);
            this.tblOutputs.Controls.Add(this.txtBoxOutput2DeviceNr, 4, 2);
            this.tblOutputs.Controls.Add(this.txtBoxDriveTime2, 5, 2);
            this.tblOutputs.Controls.Add(this.unitDriveTime2, 6, 2);
            this.tblOutputs.Controls.Add(this.txtOutput3, 0, 3);
            this.tblOutputs.Controls.Add(this.txtBoxOutput3Name, 1, 3);
            this.tblOutputs.Controls.Add(this.cmbOutput3Type, 2, 3);
            this.tblOutputs.Controls.Add(this.cmbOutput3Link, 3, 3);
            this.tblOutputs.Controls.Add(this.txtBoxOutput3DeviceNr, 4, 3);
            this.tblOutputs.Controls.Add(this.txtBoxDriveTime3, 5, 3);
            this.tblOutputs.Controls.Add(this.unitDriveTime3, 6, 3);
            this.tblOutputs.Controls.Add(this.txtOutput4, 0, 4);
            this.tblOutputs.Controls.Add(this.txtBoxOutput4Name, 1, 4);
            this.tblOutputs.Controls.Add(this.cmbOutput4Type, 2, 4);
            this.tblOutputs.Controls.Add(this.cmbOutput4Link, 3, 4);
            this.tblOutputs.Controls.Add(this.txtBoxOutput4DeviceNr, 4, 4);
            this.tblOutputs.Controls.Add(this.txtBoxDriveTime4, 5, 4);
            this.tblOutputs.Controls.Add(this.unitDriveTime4, 6, 4);
            this.tblOutputs.Location = new System.Drawing.Point(6, 19);
            this.tblOutputs.Name = "tblOutputs";
            this.tblOutputs.RowCount = 5;
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.Size = new System.Drawing.Size(918, 163);
            this.tblOutputs.TabIndex = 0;
            //
            // txtHeaderName
            //
            this.txtHeaderName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderName.AutoSize = true;
            this.txtHeaderName.Name = "txtHeaderName";
            this.txtHeaderName.TabIndex = 1;
            this.txtHeaderName.Text = "Name";
            //
            // txtHeaderType
            //
            this.txtHeaderType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderType.AutoSize = true;
            this.txtHeaderType.Name = "txtHeaderType";
            this.txtHeaderType.TabIndex = 2;
            this.txtHeaderType.Text = "Type";
            //
            // txtHeaderLink
            //
            this.txtHeaderLink.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderLink.AutoSize = true;
            this.txtHeaderLink.Name = "txtHeaderLink";
            this.txtHeaderLink.TabIndex = 3;
            this.txtHeaderLink.Text = "Link";
            //
            // txtHeaderDeviceNr
            //
            this.txtHeaderDeviceNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderDeviceNr.AutoSize = true;
            this.txtHeaderDeviceNr.Name = "txtHeaderDeviceNr";
            this.txtHeaderDeviceNr.TabIndex = 4;
            this.txtHeaderDeviceNr.Text = "Device nr.";
            //
            // txtHeaderDriveTime
            //
            this.txtHeaderDriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderDriveTime.AutoSize = true;
            this.txtHeaderDriveTime.Name = "txtHeaderDriveTime";
            this.txtHeaderDriveTime.TabIndex = 5;
            this.txtHeaderDriveTime.Text = "Drive time";
            //
            // txtOutput1
            //
            this.txtOutput1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput1.AutoSize = true;
            this.txtOutput1.Name = "txtOutput1";
            this.txtOutput1.TabIndex = 6;
            this.txtOutput1.Text = "Output 1";
            //
            // txtBoxOutput1Name
            //
            this.txtBoxOutput1Name.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutput1Name.Size = new System.Drawing.Size(120, 20);
            this.txtBoxOutput1Name.Name = "txtBoxOutput1Name";
            this.txtBoxOutput1Name.TabIndex = 7;
            this.txtBoxOutput1Name.Tag = "LINK_LIGHTCONTROLNAME_OUTPUT01NAME___00";
            //
            // cmbOutput1Type
            //
            this.cmbOutput1Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutput1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput1Type.FormattingEnabled = true;
            this.cmbOutput1Type.Size = new System.Drawing.Size(120, 21);
            this.cmbOutput1Type.Name = "cmbOutput1Type";
            this.cmbOutput1Type.TabIndex = 8;
            this.cmbOutput1Type.Tag = "LINK_LIGHTCONTROLCFG_OUTPUT01TYPE";
            //
            // cmbOutput1Link
            //
            this.cmbOutput1Link.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutput1Link.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput1Link.FormattingEnabled = true;
            this.cmbOutput1Link.Size = new System.Drawing.Size(120, 21);
            this.cmbOutput1Link.Name = "cmbOutput1Link";
            this.cmbOutput1Link.TabIndex = 9;
            this.cmbOutput1Link.Tag = "LINK_LIGHTCONTROLCFG_OUTPUT01LINK";
            //
            // txtBoxOutput1DeviceNr
            //
            this.txtBoxOutput1DeviceNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutput1DeviceNr.Size = new System.Drawing.Size(50, 20);
            this.txtBoxOutput1DeviceNr.Name = "txtBoxOutput1DeviceNr";
            this.txtBoxOutput1DeviceNr.TabIndex = 10;
            this.txtBoxOutput1DeviceNr.Tag = "LINK_LIGHTCONTROLCFG_OUTPUT01DEVICENR";
            //
            // txtBoxDriveTime1
            //
            this.txtBoxDriveTime1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriveTime1.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriveTime1.Name = "txtBoxDriveTime1";
            this.txtBoxDriveTime1.TabIndex = 11;
            this.txtBoxDriveTime1.Tag = "LINK_LIGHTCONTROLCFG_DRIVETIME01";
            //
            // unitDriveTime1
            //
            this.unitDriveTime1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriveTime1.AutoSize = true;
            this.unitDriveTime1.Text = "";
            this.unitDriveTime1.Name = "unitDriveTime1";
            this.unitDriveTime1.TabIndex = 12;
            this.unitDriveTime1.Tag = "UNIT_LIGHTCONTROLCFG_DRIVETIME01";
            //
            // txtOutput2
            //
            this.txtOutput2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput2.AutoSize = true;
            this.txtOutput2.Name = "txtOutput2";
            this.txtOutput2.TabIndex = 13;
            this.txtOutput2.Text = "Output 2";
            //
            // txtBoxOutput2Name
            //
            this.txtBoxOutput2Name.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutput2Name.Size = new System.Drawing.Size(120, 20);
            this.txtBoxOutput2Name.Name = "txtBoxOutput2Name";
            this.txtBoxOutput2Name.TabIndex = 14;
            this.txtBoxOutput2Name.Tag = "LINK_LIGHTCONTROLNAME_OUTPUT02NAME___00";
            //
            // cmbOutput2Type
            //
            this.cmbOutput2Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutput2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput2Type.FormattingEnabled = true;
            this.cmbOutput2Type.Size = new System.Drawing.Size(120, 21);
            this.cmbOutput2Type.Name = "cmbOutput2Type";
            this.cmbOutput2Type.TabIndex = 15;
            this.cmbOutput2Type.Tag = "LINK_LIGHTCONTROLCFG_OUTPUT02TYPE";
            //
            // cmbOutput2Link
            //
            this.cmbOutput2Link.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutput2Link.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput2Link.FormattingEnabled = true;
            this.cmbOutput2Link.Size = new System.Drawing.Size(120, 21);
            this.cmbOutput2Link.Name = "cmbOutput2Link";
            this.cmbOutput2Link.TabIndex = 16;
            this.cmbOutput2Link.Tag = "LINK_LIGHTCONTROLCFG_OUTPUT02LINK";
            //
            // txtBoxOutput2DeviceNr
            //
            this.txtBoxOutput2DeviceNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutput2DeviceNr.Size = new System.Drawing.Size(50, 20);
            this.txtBoxOutput2DeviceNr.Name = "txtBoxOutput2DeviceNr";
            this.txtBoxOutput2DeviceNr.TabIndex = 17;
            this.txtBoxOutput2DeviceNr.Tag = "LINK_LIGHTCONTROLCFG_OUTPUT02DEVICENR";
            //
            // txtBoxDriveTime2
            //
            this.txtBoxDriveTime2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriveTime2.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriveTime2.Name = "txtBoxDriveTime2";
            this.txtBoxDriveTime2.TabIndex = 18;
            this.txtBoxDriveTime2.Tag = "LINK_LIGHTCONTROLCFG_DRIVETIME02";
            //
            // unitDriveTime2
            //
            this.unitDriveTime2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriveTime2.AutoSize = true;
            this.unitDriveTime2.Text = "";
            this.unitDriveTime2.Name = "unitDriveTime2";
            this.unitDriveTime2.TabIndex = 19;
            this.unitDriveTime2.Tag = "UNIT_LIGHTCONTROLCFG_DRIVETIME02";
            //
            // txtOutput3
            //
            this.txtOutput3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput3.AutoSize = true;
            this.txtOutput3.Name = "txtOutput3";
            this.txtOutput3.TabIndex = 20;
            this.txtOutput3.Text = "Output 3";
            //
            // txtBoxOutput3Name
            //
            this.txtBoxOutput3Name.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutput3Name.Size = new System.Drawing.Size(120, 20);
            this.txtBoxOutput3Name.Name = "txtBoxOutput3Name";
            this.txtBoxOutput3Name.TabIndex = 21;
            this.txtBoxOutput3Name.Tag = "LINK_LIGHTCONTROLNAME_OUTPUT03NAME___00";
            //
            // cmbOutput3Type
            //
            this.cmbOutput3Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutput3Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput3Type.FormattingEnabled = true;
            this.cmbOutput3Type.Size = new System.Drawing.Size(120, 21);
            this.cmbOutput3Type.Name = "cmbOutput3Type";
            this.cmbOutput3Type.TabIndex = 22;
            this.cmbOutput3Type.Tag = "LINK_LIGHTCONTROLCFG_OUTPUT03TYPE";
            //
            // cmbOutput3Link
            //
            this.cmbOutput3Link.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutput3Link.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput3Link.FormattingEnabled = true;
            this.cmbOutput3Link.Size = new System.Drawing.Size(120, 21);
            this.cmbOutput3Link.Name = "cmbOutput3Link";
            this.cmbOutput3Link.TabIndex = 23;
            this.cmbOutput3Link.Tag = "LINK_LIGHTCONTROLCFG_OUTPUT03LINK";
            //
            // txtBoxOutput3DeviceNr
            //
            this.txtBoxOutput3DeviceNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutput3DeviceNr.Size = new System.Drawing.Size(50, 20);
            this.txtBoxOutput3DeviceNr.Name = "txtBoxOutput3DeviceNr";
            this.txtBoxOutput3DeviceNr.TabIndex = 24;
            this.txtBoxOutput3DeviceNr.Tag = "LINK_LIGHTCONTROLCFG_OUTPUT03DEVICENR";
            //
            // txtBoxDriveTime3
            //
            this.txtBoxDriveTime3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriveTime3.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriveTime3.Name = "txtBoxDriveTime3";
            this.txtBoxDriveTime3.TabIndex = 25;
            this.txtBoxDriveTime3.Tag = "LINK_LIGHTCONTROLCFG_DRIVETIME03";
            //
            // unitDriveTime3
            //
            this.unitDriveTime3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriveTime3.AutoSize = true;
            this.unitDriveTime3.Text = "";
            this.unitDriveTime3.Name = "unitDriveTime3";
            this.unitDriveTime3.TabIndex = 26;
            this.unitDriveTime3.Tag = "UNIT_LIGHTCONTROLCFG_DRIVETIME03";
            //
            // txtOutput4
            //
            this.txtOutput4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput4.AutoSize = true;
            this.txtOutput4.Name = "txtOutput4";
            this.txtOutput4.TabIndex = 27;
            this.txtOutput4.Text = "Output 4";
            //
            // txtBoxOutput4Name
            //
            this.txtBoxOutput4Name.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutput4Name.Size = new System.Drawing.Size(120, 20);
            this.txtBoxOutput4Name.Name = "txtBoxOutput4Name";
            this.txtBoxOutput4Name.TabIndex = 28;
            this.txtBoxOutput4Name.Tag = "LINK_LIGHTCONTROLNAME_OUTPUT04NAME___00";
            //
            // cmbOutput4Type
            //
            this.cmbOutput4Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutput4Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput4Type.FormattingEnabled = true;
            this.cmbOutput4Type.Size = new System.Drawing.Size(120, 21);
            this.cmbOutput4Type.Name = "cmbOutput4Type";
            this.cmbOutput4Type.TabIndex = 29;
            this.cmbOutput4Type.Tag = "LINK_LIGHTCONTROLCFG_OUTPUT04TYPE";
            //
            // cmbOutput4Link
            //
            this.cmbOutput4Link.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutput4Link.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutput4Link.FormattingEnabled = true;
            this.cmbOutput4Link.Size = new System.Drawing.Size(120, 21);
            this.cmbOutput4Link.Name = "cmbOutput4Link";
            this.cmbOutput4Link.TabIndex = 30;
            this.cmbOutput4Link.Tag = "LINK_LIGHTCONTROLCFG_OUTPUT04LINK";
            //
            // txtBoxOutput4DeviceNr
            //
            this.txtBoxOutput4DeviceNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutput4DeviceNr.Size = new System.Drawing.Size(50, 20);
            this.txtBoxOutput4DeviceNr.Name = "txtBoxOutput4DeviceNr";
            this.txtBoxOutput4DeviceNr.TabIndex = 31;
            this.txtBoxOutput4DeviceNr.Tag = "LINK_LIGHTCONTROLCFG_OUTPUT04DEVICENR";
            //
            // txtBoxDriveTime4
            //
            this.txtBoxDriveTime4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriveTime4.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriveTime4.Name = "txtBoxDriveTime4";
            this.txtBoxDriveTime4.TabIndex = 32;
            this.txtBoxDriveTime4.Tag = "LINK_LIGHTCONTROLCFG_DRIVETIME04";
            //
            // unitDriveTime4
            //
            this.unitDriveTime4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriveTime4.AutoSize = true;
            this.unitDriveTime4.Text = "";
            this.unitDriveTime4.Name = "unitDriveTime4";
            this.unitDriveTime4.TabIndex = 33;
            this.unitDriveTime4.Tag = "UNIT_LIGHTCONTROLCFG_DRIVETIME04";
            //
            // tabPageLightswitch2Outputs
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageLightswitch2Outputs";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblOutputs.ResumeLayout(false);
            this.tblOutputs.PerformLayout();
            this.grpOutputs.ResumeLayout(false);
            this.grpOutputs.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpOutputs;
        private System.Windows.Forms.TableLayoutPanel tblOutputs;
        private System.Windows.Forms.Label txtHeaderName;
        private System.Windows.Forms.Label txtHeaderType;
        private System.Windows.Forms.Label txtHeaderLink;
        private System.Windows.Forms.Label txtHeaderDeviceNr;
        private System.Windows.Forms.Label txtHeaderDriveTime;
        private System.Windows.Forms.Label txtOutput1;
        private System.Windows.Forms.TextBox txtBoxOutput1Name;
        private System.Windows.Forms.ComboBox cmbOutput1Type;
        private System.Windows.Forms.ComboBox cmbOutput1Link;
        private System.Windows.Forms.TextBox txtBoxOutput1DeviceNr;
        private System.Windows.Forms.TextBox txtBoxDriveTime1;
        private System.Windows.Forms.Label unitDriveTime1;
        private System.Windows.Forms.Label txtOutput2;
        private System.Windows.Forms.TextBox txtBoxOutput2Name;
        private System.Windows.Forms.ComboBox cmbOutput2Type;
        private System.Windows.Forms.ComboBox cmbOutput2Link;
        private System.Windows.Forms.TextBox txtBoxOutput2DeviceNr;
        private System.Windows.Forms.TextBox txtBoxDriveTime2;
        private System.Windows.Forms.Label unitDriveTime2;
        private System.Windows.Forms.Label txtOutput3;
        private System.Windows.Forms.TextBox txtBoxOutput3Name;
        private System.Windows.Forms.ComboBox cmbOutput3Type;
        private System.Windows.Forms.ComboBox cmbOutput3Link;
        private System.Windows.Forms.TextBox txtBoxOutput3DeviceNr;
        private System.Windows.Forms.TextBox txtBoxDriveTime3;
        private System.Windows.Forms.Label unitDriveTime3;
        private System.Windows.Forms.Label txtOutput4;
        private System.Windows.Forms.TextBox txtBoxOutput4Name;
        private System.Windows.Forms.ComboBox cmbOutput4Type;
        private System.Windows.Forms.ComboBox cmbOutput4Link;
        private System.Windows.Forms.TextBox txtBoxOutput4DeviceNr;
        private System.Windows.Forms.TextBox txtBoxDriveTime4;
        private System.Windows.Forms.Label unitDriveTime4;
    }
}
