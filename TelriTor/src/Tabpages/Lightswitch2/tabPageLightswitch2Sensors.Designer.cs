namespace TelriTor.Tabpages.Lightswitch2
{
    partial class tabPageLightswitch2Sensors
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
            this.grpSensors = new System.Windows.Forms.GroupBox();
            this.tblSensors = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderType = new System.Windows.Forms.Label();
            this.txtHeaderLevelOn = new System.Windows.Forms.Label();
            this.txtHeaderLevelOff = new System.Windows.Forms.Label();
            this.txtHeaderOffset = new System.Windows.Forms.Label();
            this.txtHeaderValue = new System.Windows.Forms.Label();
            this.txtHeaderVoltage = new System.Windows.Forms.Label();
            this.txtSensor1 = new System.Windows.Forms.Label();
            this.cmbSensor1Type = new System.Windows.Forms.ComboBox();
            this.txtBoxSensor1LevelOn = new System.Windows.Forms.TextBox();
            this.txtBoxSensor1LevelOff = new System.Windows.Forms.TextBox();
            this.txtBoxSensor1Offset = new System.Windows.Forms.TextBox();
            this.lblSensor1Data = new System.Windows.Forms.Label();
            this.lblSensor1Voltage = new System.Windows.Forms.Label();
            this.txtSensor2 = new System.Windows.Forms.Label();
            this.cmbSensor2Type = new System.Windows.Forms.ComboBox();
            this.txtBoxSensor2LevelOn = new System.Windows.Forms.TextBox();
            this.txtBoxSensor2LevelOff = new System.Windows.Forms.TextBox();
            this.txtBoxSensor2Offset = new System.Windows.Forms.TextBox();
            this.lblSensor2Data = new System.Windows.Forms.Label();
            this.lblSensor2Voltage = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpSensors.SuspendLayout();
            this.tblSensors.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpSensors, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpSensors
            //
            this.grpSensors.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpSensors.AutoSize = true;
            this.grpSensors.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpSensors.Controls.Add(this.tblSensors);
            this.grpSensors.Name = "grpSensors";
            this.grpSensors.TabIndex = 0;
            this.grpSensors.TabStop = false;
            this.grpSensors.Text = "Sensors";
            //
            // tblSensors
            //
            this.tblSensors.AutoSize = true;
            this.tblSensors.ColumnCount = 7;
            this.tblSensors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblSensors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblSensors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblSensors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblSensors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblSensors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblSensors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblSensors.Controls.Add(this.txtHeaderType, 1, 0);
            this.tblSensors.Controls.Add(this.txtHeaderLevelOn, 2, 0);
            this.tblSensors.Controls.Add(this.txtHeaderLevelOff, 3, 0);
            this.tblSensors.Controls.Add(this.txtHeaderOffset, 4, 0);
            this.tblSensors.Controls.Add(this.txtHeaderValue, 5, 0);
            this.tblSensors.Controls.Add(this.txtHeaderVoltage, 6, 0);
            this.tblSensors.Controls.Add(this.txtSensor1, 0, 1);
            this.tblSensors.Controls.Add(this.cmbSensor1Type, 1, 1);
            this.tblSensors.Controls.Add(this.txtBoxSensor1LevelOn, 2, 1);
            this.tblSensors.Controls.Add(this.txtBoxSensor1LevelOff, 3, 1);
            this.tblSensors.Controls.Add(this.txtBoxSensor1Offset, 4, 1);
            this.tblSensors.Controls.Add(this.lblSensor1Data, 5, 1);
            this.tblSensors.Controls.Add(this.lblSensor1Voltage, 6, 1);
            this.tblSensors.Controls.Add(this.txtSensor2, 0, 2);
            this.tblSensors.Controls.Add(this.cmbSensor2Type, 1, 2);
            this.tblSensors.Controls.Add(this.txtBoxSensor2LevelOn, 2, 2);
            this.tblSensors.Controls.Add(this.txtBoxSensor2LevelOff, 3, 2);
            this.tblSensors.Controls.Add(this.txtBoxSensor2Offset, 4, 2);
            this.tblSensors.Controls.Add(this.lblSensor2Data, 5, 2);
            this.tblSensors.Controls.Add(this.lblSensor2Voltage, 6, 2);
            this.tblSensors.Location = new System.Drawing.Point(6, 19);
            this.tblSensors.Name = "tblSensors";
            this.tblSensors.RowCount = 3;
            this.tblSensors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSensors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblSensors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblSensors.Size = new System.Drawing.Size(727, 98);
            this.tblSensors.TabIndex = 0;
            //
            // txtHeaderType
            //
            this.txtHeaderType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderType.AutoSize = true;
            this.txtHeaderType.Name = "txtHeaderType";
            this.txtHeaderType.TabIndex = 1;
            this.txtHeaderType.Text = "Type";
            //
            // txtHeaderLevelOn
            //
            this.txtHeaderLevelOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderLevelOn.AutoSize = true;
            this.txtHeaderLevelOn.Name = "txtHeaderLevelOn";
            this.txtHeaderLevelOn.TabIndex = 2;
            this.txtHeaderLevelOn.Text = "Level on";
            //
            // txtHeaderLevelOff
            //
            this.txtHeaderLevelOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderLevelOff.AutoSize = true;
            this.txtHeaderLevelOff.Name = "txtHeaderLevelOff";
            this.txtHeaderLevelOff.TabIndex = 3;
            this.txtHeaderLevelOff.Text = "Level off";
            //
            // txtHeaderOffset
            //
            this.txtHeaderOffset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderOffset.AutoSize = true;
            this.txtHeaderOffset.Name = "txtHeaderOffset";
            this.txtHeaderOffset.TabIndex = 4;
            this.txtHeaderOffset.Text = "Offset";
            //
            // txtHeaderValue
            //
            this.txtHeaderValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderValue.AutoSize = true;
            this.txtHeaderValue.Name = "txtHeaderValue";
            this.txtHeaderValue.TabIndex = 5;
            this.txtHeaderValue.Text = "Value";
            //
            // txtHeaderVoltage
            //
            this.txtHeaderVoltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderVoltage.AutoSize = true;
            this.txtHeaderVoltage.Name = "txtHeaderVoltage";
            this.txtHeaderVoltage.TabIndex = 6;
            this.txtHeaderVoltage.Text = "Voltage";
            //
            // txtSensor1
            //
            this.txtSensor1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSensor1.AutoSize = true;
            this.txtSensor1.Name = "txtSensor1";
            this.txtSensor1.TabIndex = 7;
            this.txtSensor1.Text = "Sensor 1";
            //
            // cmbSensor1Type
            //
            this.cmbSensor1Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbSensor1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSensor1Type.FormattingEnabled = true;
            this.cmbSensor1Type.Size = new System.Drawing.Size(120, 21);
            this.cmbSensor1Type.Name = "cmbSensor1Type";
            this.cmbSensor1Type.TabIndex = 8;
            this.cmbSensor1Type.Tag = "LINK_LIGHTCONTROLCFG_SENSOR01TYPE";
            //
            // txtBoxSensor1LevelOn
            //
            this.txtBoxSensor1LevelOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxSensor1LevelOn.Size = new System.Drawing.Size(60, 20);
            this.txtBoxSensor1LevelOn.Name = "txtBoxSensor1LevelOn";
            this.txtBoxSensor1LevelOn.TabIndex = 9;
            this.txtBoxSensor1LevelOn.Tag = "LINK_LIGHTCONTROLCFG_SENSOR01LEVELON";
            //
            // txtBoxSensor1LevelOff
            //
            this.txtBoxSensor1LevelOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxSensor1LevelOff.Size = new System.Drawing.Size(60, 20);
            this.txtBoxSensor1LevelOff.Name = "txtBoxSensor1LevelOff";
            this.txtBoxSensor1LevelOff.TabIndex = 10;
            this.txtBoxSensor1LevelOff.Tag = "LINK_LIGHTCONTROLCFG_SENSOR01LEVELOFF";
            //
            // txtBoxSensor1Offset
            //
            this.txtBoxSensor1Offset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxSensor1Offset.Size = new System.Drawing.Size(60, 20);
            this.txtBoxSensor1Offset.Name = "txtBoxSensor1Offset";
            this.txtBoxSensor1Offset.TabIndex = 11;
            this.txtBoxSensor1Offset.Tag = "LINK_LIGHTCONTROLCFG_VOLTAGESENSOR01OFFSET";
            //
            // lblSensor1Data
            //
            this.lblSensor1Data.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSensor1Data.AutoSize = true;
            this.lblSensor1Data.Text = "-";
            this.lblSensor1Data.Name = "lblSensor1Data";
            this.lblSensor1Data.TabIndex = 12;
            this.lblSensor1Data.Tag = "STATUS_LIGHTCONTROLACT_SENSOR1DATA";
            //
            // lblSensor1Voltage
            //
            this.lblSensor1Voltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSensor1Voltage.AutoSize = true;
            this.lblSensor1Voltage.Text = "-";
            this.lblSensor1Voltage.Name = "lblSensor1Voltage";
            this.lblSensor1Voltage.TabIndex = 13;
            this.lblSensor1Voltage.Tag = "STATUS_LIGHTCONTROLACT_SENSOR1VOLTAGE";
            //
            // txtSensor2
            //
            this.txtSensor2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSensor2.AutoSize = true;
            this.txtSensor2.Name = "txtSensor2";
            this.txtSensor2.TabIndex = 14;
            this.txtSensor2.Text = "Sensor 2";
            //
            // cmbSensor2Type
            //
            this.cmbSensor2Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbSensor2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSensor2Type.FormattingEnabled = true;
            this.cmbSensor2Type.Size = new System.Drawing.Size(120, 21);
            this.cmbSensor2Type.Name = "cmbSensor2Type";
            this.cmbSensor2Type.TabIndex = 15;
            this.cmbSensor2Type.Tag = "LINK_LIGHTCONTROLCFG_SENSOR02TYPE";
            //
            // txtBoxSensor2LevelOn
            //
            this.txtBoxSensor2LevelOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxSensor2LevelOn.Size = new System.Drawing.Size(60, 20);
            this.txtBoxSensor2LevelOn.Name = "txtBoxSensor2LevelOn";
            this.txtBoxSensor2LevelOn.TabIndex = 16;
            this.txtBoxSensor2LevelOn.Tag = "LINK_LIGHTCONTROLCFG_SENSOR02LEVELON";
            //
            // txtBoxSensor2LevelOff
            //
            this.txtBoxSensor2LevelOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxSensor2LevelOff.Size = new System.Drawing.Size(60, 20);
            this.txtBoxSensor2LevelOff.Name = "txtBoxSensor2LevelOff";
            this.txtBoxSensor2LevelOff.TabIndex = 17;
            this.txtBoxSensor2LevelOff.Tag = "LINK_LIGHTCONTROLCFG_SENSOR02LEVELOFF";
            //
            // txtBoxSensor2Offset
            //
            this.txtBoxSensor2Offset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxSensor2Offset.Size = new System.Drawing.Size(60, 20);
            this.txtBoxSensor2Offset.Name = "txtBoxSensor2Offset";
            this.txtBoxSensor2Offset.TabIndex = 18;
            this.txtBoxSensor2Offset.Tag = "LINK_LIGHTCONTROLCFG_VOLTAGESENSOR02OFFSET";
            //
            // lblSensor2Data
            //
            this.lblSensor2Data.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSensor2Data.AutoSize = true;
            this.lblSensor2Data.Text = "-";
            this.lblSensor2Data.Name = "lblSensor2Data";
            this.lblSensor2Data.TabIndex = 19;
            this.lblSensor2Data.Tag = "STATUS_LIGHTCONTROLACT_SENSOR2DATA";
            //
            // lblSensor2Voltage
            //
            this.lblSensor2Voltage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSensor2Voltage.AutoSize = true;
            this.lblSensor2Voltage.Text = "-";
            this.lblSensor2Voltage.Name = "lblSensor2Voltage";
            this.lblSensor2Voltage.TabIndex = 20;
            this.lblSensor2Voltage.Tag = "STATUS_LIGHTCONTROLACT_SENSOR2VOLTAGE";
            //
            // tabPageLightswitch2Sensors
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageLightswitch2Sensors";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblSensors.ResumeLayout(false);
            this.tblSensors.PerformLayout();
            this.grpSensors.ResumeLayout(false);
            this.grpSensors.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpSensors;
        private System.Windows.Forms.TableLayoutPanel tblSensors;
        private System.Windows.Forms.Label txtHeaderType;
        private System.Windows.Forms.Label txtHeaderLevelOn;
        private System.Windows.Forms.Label txtHeaderLevelOff;
        private System.Windows.Forms.Label txtHeaderOffset;
        private System.Windows.Forms.Label txtHeaderValue;
        private System.Windows.Forms.Label txtHeaderVoltage;
        private System.Windows.Forms.Label txtSensor1;
        private System.Windows.Forms.ComboBox cmbSensor1Type;
        private System.Windows.Forms.TextBox txtBoxSensor1LevelOn;
        private System.Windows.Forms.TextBox txtBoxSensor1LevelOff;
        private System.Windows.Forms.TextBox txtBoxSensor1Offset;
        private System.Windows.Forms.Label lblSensor1Data;
        private System.Windows.Forms.Label lblSensor1Voltage;
        private System.Windows.Forms.Label txtSensor2;
        private System.Windows.Forms.ComboBox cmbSensor2Type;
        private System.Windows.Forms.TextBox txtBoxSensor2LevelOn;
        private System.Windows.Forms.TextBox txtBoxSensor2LevelOff;
        private System.Windows.Forms.TextBox txtBoxSensor2Offset;
        private System.Windows.Forms.Label lblSensor2Data;
        private System.Windows.Forms.Label lblSensor2Voltage;
    }
}
