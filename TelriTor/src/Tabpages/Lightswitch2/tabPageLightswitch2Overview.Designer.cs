namespace TelriTor.Tabpages.Lightswitch2
{
    partial class tabPageLightswitch2Overview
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
            this.txtOutput1 = new System.Windows.Forms.Label();
            this.lblOutput1Name = new System.Windows.Forms.Label();
            this.txtOutput2 = new System.Windows.Forms.Label();
            this.lblOutput2Name = new System.Windows.Forms.Label();
            this.txtOutput3 = new System.Windows.Forms.Label();
            this.lblOutput3Name = new System.Windows.Forms.Label();
            this.txtOutput4 = new System.Windows.Forms.Label();
            this.lblOutput4Name = new System.Windows.Forms.Label();
            this.grpStatus = new System.Windows.Forms.GroupBox();
            this.tblStatus = new System.Windows.Forms.TableLayoutPanel();
            this.txtLightStatus = new System.Windows.Forms.Label();
            this.lblLightStatus = new System.Windows.Forms.Label();
            this.txtTempInside = new System.Windows.Forms.Label();
            this.lblTempInside = new System.Windows.Forms.Label();
            this.txtTempOutside = new System.Windows.Forms.Label();
            this.lblTempOutside = new System.Windows.Forms.Label();
            this.txtSensor1 = new System.Windows.Forms.Label();
            this.lblSensor1 = new System.Windows.Forms.Label();
            this.txtSensor2 = new System.Windows.Forms.Label();
            this.lblSensor2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpOutputs.SuspendLayout();
            this.tblOutputs.SuspendLayout();
            this.grpStatus.SuspendLayout();
            this.tblStatus.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpOutputs, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpStatus, 0, 1);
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
            this.tblOutputs.ColumnCount = 2;
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.Controls.Add(this.txtOutput1, 0, 0);
            this.tblOutputs.Controls.Add(this.lblOutput1Name, 1, 0);
            this.tblOutputs.Controls.Add(this.txtOutput2, 0, 1);
            this.tblOutputs.Controls.Add(this.lblOutput2Name, 1, 1);
            this.tblOutputs.Controls.Add(this.txtOutput3, 0, 2);
            this.tblOutputs.Controls.Add(this.lblOutput3Name, 1, 2);
            this.tblOutputs.Controls.Add(this.txtOutput4, 0, 3);
            this.tblOutputs.Controls.Add(this.lblOutput4Name, 1, 3);
            this.tblOutputs.Location = new System.Drawing.Point(6, 19);
            this.tblOutputs.Name = "tblOutputs";
            this.tblOutputs.RowCount = 4;
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.Size = new System.Drawing.Size(219, 139);
            this.tblOutputs.TabIndex = 0;
            //
            // grpStatus
            //
            this.grpStatus.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpStatus.AutoSize = true;
            this.grpStatus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpStatus.Controls.Add(this.tblStatus);
            this.grpStatus.Name = "grpStatus";
            this.grpStatus.TabIndex = 1;
            this.grpStatus.TabStop = false;
            this.grpStatus.Text = "Status";
            //
            // tblStatus
            //
            this.tblStatus.AutoSize = true;
            this.tblStatus.ColumnCount = 2;
            this.tblStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblStatus.Controls.Add(this.txtLightStatus, 0, 0);
            this.tblStatus.Controls.Add(this.lblLightStatus, 1, 0);
            this.tblStatus.Controls.Add(this.txtTempInside, 0, 1);
            this.tblStatus.Controls.Add(this.lblTempInside, 1, 1);
            this.tblStatus.Controls.Add(this.txtTempOutside, 0, 2);
            this.tblStatus.Controls.Add(this.lblTempOutside, 1, 2);
            this.tblStatus.Controls.Add(this.txtSensor1, 0, 3);
            this.tblStatus.Controls.Add(this.lblSensor1, 1, 3);
            this.tblStatus.Controls.Add(this.txtSensor2, 0, 4);
            this.tblStatus.Controls.Add(this.lblSensor2, 1, 4);
            this.tblStatus.Location = new System.Drawing.Point(6, 19);
            this.tblStatus.Name = "tblStatus";
            this.tblStatus.RowCount = 5;
            this.tblStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblStatus.Size = new System.Drawing.Size(319, 172);
            this.tblStatus.TabIndex = 0;
            //
            // txtOutput1
            //
            this.txtOutput1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput1.AutoSize = true;
            this.txtOutput1.Name = "txtOutput1";
            this.txtOutput1.TabIndex = 1;
            this.txtOutput1.Text = "Output 1";
            //
            // lblOutput1Name
            //
            this.lblOutput1Name.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOutput1Name.AutoSize = true;
            this.lblOutput1Name.Text = "-";
            this.lblOutput1Name.Name = "lblOutput1Name";
            this.lblOutput1Name.TabIndex = 2;
            this.lblOutput1Name.Tag = "STATUS_LIGHTCONTROLNAME_OUTPUT01NAME___00";
            //
            // txtOutput2
            //
            this.txtOutput2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput2.AutoSize = true;
            this.txtOutput2.Name = "txtOutput2";
            this.txtOutput2.TabIndex = 3;
            this.txtOutput2.Text = "Output 2";
            //
            // lblOutput2Name
            //
            this.lblOutput2Name.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOutput2Name.AutoSize = true;
            this.lblOutput2Name.Text = "-";
            this.lblOutput2Name.Name = "lblOutput2Name";
            this.lblOutput2Name.TabIndex = 4;
            this.lblOutput2Name.Tag = "STATUS_LIGHTCONTROLNAME_OUTPUT02NAME___00";
            //
            // txtOutput3
            //
            this.txtOutput3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput3.AutoSize = true;
            this.txtOutput3.Name = "txtOutput3";
            this.txtOutput3.TabIndex = 5;
            this.txtOutput3.Text = "Output 3";
            //
            // lblOutput3Name
            //
            this.lblOutput3Name.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOutput3Name.AutoSize = true;
            this.lblOutput3Name.Text = "-";
            this.lblOutput3Name.Name = "lblOutput3Name";
            this.lblOutput3Name.TabIndex = 6;
            this.lblOutput3Name.Tag = "STATUS_LIGHTCONTROLNAME_OUTPUT03NAME___00";
            //
            // txtOutput4
            //
            this.txtOutput4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput4.AutoSize = true;
            this.txtOutput4.Name = "txtOutput4";
            this.txtOutput4.TabIndex = 7;
            this.txtOutput4.Text = "Output 4";
            //
            // lblOutput4Name
            //
            this.lblOutput4Name.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOutput4Name.AutoSize = true;
            this.lblOutput4Name.Text = "-";
            this.lblOutput4Name.Name = "lblOutput4Name";
            this.lblOutput4Name.TabIndex = 8;
            this.lblOutput4Name.Tag = "STATUS_LIGHTCONTROLNAME_OUTPUT04NAME___00";
            //
            // txtLightStatus
            //
            this.txtLightStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLightStatus.AutoSize = true;
            this.txtLightStatus.Name = "txtLightStatus";
            this.txtLightStatus.TabIndex = 9;
            this.txtLightStatus.Text = "Light status";
            //
            // lblLightStatus
            //
            this.lblLightStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLightStatus.AutoSize = true;
            this.lblLightStatus.Text = "-";
            this.lblLightStatus.Name = "lblLightStatus";
            this.lblLightStatus.TabIndex = 10;
            this.lblLightStatus.Tag = "STATUS_LIGHTCONTROLACT_LIGHTSTATUS0";
            //
            // txtTempInside
            //
            this.txtTempInside.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTempInside.AutoSize = true;
            this.txtTempInside.Name = "txtTempInside";
            this.txtTempInside.TabIndex = 11;
            this.txtTempInside.Text = "Temperature inside";
            //
            // lblTempInside
            //
            this.lblTempInside.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTempInside.AutoSize = true;
            this.lblTempInside.Text = "-";
            this.lblTempInside.Name = "lblTempInside";
            this.lblTempInside.TabIndex = 12;
            this.lblTempInside.Tag = "STATUS_LIGHTCONTROLACT_TEMPINSIDE";
            //
            // txtTempOutside
            //
            this.txtTempOutside.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTempOutside.AutoSize = true;
            this.txtTempOutside.Name = "txtTempOutside";
            this.txtTempOutside.TabIndex = 13;
            this.txtTempOutside.Text = "Temperature outside";
            //
            // lblTempOutside
            //
            this.lblTempOutside.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTempOutside.AutoSize = true;
            this.lblTempOutside.Text = "-";
            this.lblTempOutside.Name = "lblTempOutside";
            this.lblTempOutside.TabIndex = 14;
            this.lblTempOutside.Tag = "STATUS_LIGHTCONTROLACT_TEMPOUTSIDE";
            //
            // txtSensor1
            //
            this.txtSensor1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSensor1.AutoSize = true;
            this.txtSensor1.Name = "txtSensor1";
            this.txtSensor1.TabIndex = 15;
            this.txtSensor1.Text = "Sensor 1";
            //
            // lblSensor1
            //
            this.lblSensor1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSensor1.AutoSize = true;
            this.lblSensor1.Text = "-";
            this.lblSensor1.Name = "lblSensor1";
            this.lblSensor1.TabIndex = 16;
            this.lblSensor1.Tag = "STATUS_LIGHTCONTROLACT_SENSOR1DATA";
            //
            // txtSensor2
            //
            this.txtSensor2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSensor2.AutoSize = true;
            this.txtSensor2.Name = "txtSensor2";
            this.txtSensor2.TabIndex = 17;
            this.txtSensor2.Text = "Sensor 2";
            //
            // lblSensor2
            //
            this.lblSensor2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSensor2.AutoSize = true;
            this.lblSensor2.Text = "-";
            this.lblSensor2.Name = "lblSensor2";
            this.lblSensor2.TabIndex = 18;
            this.lblSensor2.Tag = "STATUS_LIGHTCONTROLACT_SENSOR2DATA";
            //
            // tabPageLightswitch2Overview
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageLightswitch2Overview";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblStatus.ResumeLayout(false);
            this.tblStatus.PerformLayout();
            this.grpStatus.ResumeLayout(false);
            this.grpStatus.PerformLayout();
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
        private System.Windows.Forms.Label txtOutput1;
        private System.Windows.Forms.Label lblOutput1Name;
        private System.Windows.Forms.Label txtOutput2;
        private System.Windows.Forms.Label lblOutput2Name;
        private System.Windows.Forms.Label txtOutput3;
        private System.Windows.Forms.Label lblOutput3Name;
        private System.Windows.Forms.Label txtOutput4;
        private System.Windows.Forms.Label lblOutput4Name;
        private System.Windows.Forms.GroupBox grpStatus;
        private System.Windows.Forms.TableLayoutPanel tblStatus;
        private System.Windows.Forms.Label txtLightStatus;
        private System.Windows.Forms.Label lblLightStatus;
        private System.Windows.Forms.Label txtTempInside;
        private System.Windows.Forms.Label lblTempInside;
        private System.Windows.Forms.Label txtTempOutside;
        private System.Windows.Forms.Label lblTempOutside;
        private System.Windows.Forms.Label txtSensor1;
        private System.Windows.Forms.Label lblSensor1;
        private System.Windows.Forms.Label txtSensor2;
        private System.Windows.Forms.Label lblSensor2;
    }
}
