namespace TelriTor.Tabpages.Multicom
{
    partial class tabPageMulticomDriver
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
            this.grpDriver = new System.Windows.Forms.GroupBox();
            this.tblDriver = new System.Windows.Forms.TableLayoutPanel();
            this.txtDriverFuncEnable = new System.Windows.Forms.Label();
            this.chkDriverFuncEnable = new System.Windows.Forms.CheckBox();
            this.txtDriverTimeAlarm = new System.Windows.Forms.Label();
            this.txtBoxDriverTimeAlarm = new System.Windows.Forms.TextBox();
            this.unitDriverTimeAlarm = new System.Windows.Forms.Label();
            this.txtDriverTimeHorn = new System.Windows.Forms.Label();
            this.txtBoxDriverTimeHorn = new System.Windows.Forms.TextBox();
            this.unitDriverTimeHorn = new System.Windows.Forms.Label();
            this.txtLongPulseTimeout = new System.Windows.Forms.Label();
            this.txtBoxLongPulseTimeout = new System.Windows.Forms.TextBox();
            this.unitLongPulseTimeout = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpDriver.SuspendLayout();
            this.tblDriver.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpDriver, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpDriver
            //
            this.grpDriver.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpDriver.AutoSize = true;
            this.grpDriver.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpDriver.Controls.Add(this.tblDriver);
            this.grpDriver.Name = "grpDriver";
            this.grpDriver.TabIndex = 0;
            this.grpDriver.TabStop = false;
            this.grpDriver.Text = "Driver function";
            //
            // tblDriver
            //
            this.tblDriver.AutoSize = true;
            this.tblDriver.ColumnCount = 3;
            this.tblDriver.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblDriver.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblDriver.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblDriver.Controls.Add(this.txtDriverFuncEnable, 0, 0);
            this.tblDriver.Controls.Add(this.chkDriverFuncEnable, 1, 0);
            this.tblDriver.Controls.Add(this.txtDriverTimeAlarm, 0, 1);
            this.tblDriver.Controls.Add(this.txtBoxDriverTimeAlarm, 1, 1);
            this.tblDriver.Controls.Add(this.unitDriverTimeAlarm, 2, 1);
            this.tblDriver.Controls.Add(this.txtDriverTimeHorn, 0, 2);
            this.tblDriver.Controls.Add(this.txtBoxDriverTimeHorn, 1, 2);
            this.tblDriver.Controls.Add(this.unitDriverTimeHorn, 2, 2);
            this.tblDriver.Controls.Add(this.txtLongPulseTimeout, 0, 3);
            this.tblDriver.Controls.Add(this.txtBoxLongPulseTimeout, 1, 3);
            this.tblDriver.Controls.Add(this.unitLongPulseTimeout, 2, 3);
            this.tblDriver.Location = new System.Drawing.Point(6, 19);
            this.tblDriver.Name = "tblDriver";
            this.tblDriver.RowCount = 4;
            this.tblDriver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDriver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDriver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDriver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDriver.Size = new System.Drawing.Size(368, 139);
            this.tblDriver.TabIndex = 0;
            //
            // txtDriverFuncEnable
            //
            this.txtDriverFuncEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDriverFuncEnable.AutoSize = true;
            this.txtDriverFuncEnable.Name = "txtDriverFuncEnable";
            this.txtDriverFuncEnable.TabIndex = 1;
            this.txtDriverFuncEnable.Text = "Driver function";
            //
            // chkDriverFuncEnable
            //
            this.chkDriverFuncEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkDriverFuncEnable.AutoSize = true;
            this.chkDriverFuncEnable.UseVisualStyleBackColor = true;
            this.chkDriverFuncEnable.Name = "chkDriverFuncEnable";
            this.chkDriverFuncEnable.TabIndex = 2;
            this.chkDriverFuncEnable.Tag = "LINK_MULTICOMCONTROLCFG_BOOLDRIVERFUNCENABLE";
            //
            // txtDriverTimeAlarm
            //
            this.txtDriverTimeAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDriverTimeAlarm.AutoSize = true;
            this.txtDriverTimeAlarm.Name = "txtDriverTimeAlarm";
            this.txtDriverTimeAlarm.TabIndex = 3;
            this.txtDriverTimeAlarm.Text = "Alarm after";
            //
            // txtBoxDriverTimeAlarm
            //
            this.txtBoxDriverTimeAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriverTimeAlarm.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriverTimeAlarm.Name = "txtBoxDriverTimeAlarm";
            this.txtBoxDriverTimeAlarm.TabIndex = 4;
            this.txtBoxDriverTimeAlarm.Tag = "LINK_MULTICOMCONTROLCFG_DRIVERTIMEALARM";
            //
            // unitDriverTimeAlarm
            //
            this.unitDriverTimeAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriverTimeAlarm.AutoSize = true;
            this.unitDriverTimeAlarm.Text = "";
            this.unitDriverTimeAlarm.Name = "unitDriverTimeAlarm";
            this.unitDriverTimeAlarm.TabIndex = 5;
            this.unitDriverTimeAlarm.Tag = "UNIT_MULTICOMCONTROLCFG_DRIVERTIMEALARM";
            //
            // txtDriverTimeHorn
            //
            this.txtDriverTimeHorn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDriverTimeHorn.AutoSize = true;
            this.txtDriverTimeHorn.Name = "txtDriverTimeHorn";
            this.txtDriverTimeHorn.TabIndex = 6;
            this.txtDriverTimeHorn.Text = "Horn time";
            //
            // txtBoxDriverTimeHorn
            //
            this.txtBoxDriverTimeHorn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriverTimeHorn.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriverTimeHorn.Name = "txtBoxDriverTimeHorn";
            this.txtBoxDriverTimeHorn.TabIndex = 7;
            this.txtBoxDriverTimeHorn.Tag = "LINK_MULTICOMCONTROLCFG_DRIVERTIMEHORN";
            //
            // unitDriverTimeHorn
            //
            this.unitDriverTimeHorn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriverTimeHorn.AutoSize = true;
            this.unitDriverTimeHorn.Text = "";
            this.unitDriverTimeHorn.Name = "unitDriverTimeHorn";
            this.unitDriverTimeHorn.TabIndex = 8;
            this.unitDriverTimeHorn.Tag = "UNIT_MULTICOMCONTROLCFG_DRIVERTIMEHORN";
            //
            // txtLongPulseTimeout
            //
            this.txtLongPulseTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLongPulseTimeout.AutoSize = true;
            this.txtLongPulseTimeout.Name = "txtLongPulseTimeout";
            this.txtLongPulseTimeout.TabIndex = 9;
            this.txtLongPulseTimeout.Text = "Long pulse time";
            //
            // txtBoxLongPulseTimeout
            //
            this.txtBoxLongPulseTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxLongPulseTimeout.Size = new System.Drawing.Size(60, 20);
            this.txtBoxLongPulseTimeout.Name = "txtBoxLongPulseTimeout";
            this.txtBoxLongPulseTimeout.TabIndex = 10;
            this.txtBoxLongPulseTimeout.Tag = "LINK_MULTICOMCONTROLCFG_LONGPULSETIMEOUT";
            //
            // unitLongPulseTimeout
            //
            this.unitLongPulseTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitLongPulseTimeout.AutoSize = true;
            this.unitLongPulseTimeout.Text = "";
            this.unitLongPulseTimeout.Name = "unitLongPulseTimeout";
            this.unitLongPulseTimeout.TabIndex = 11;
            this.unitLongPulseTimeout.Tag = "UNIT_MULTICOMCONTROLCFG_LONGPULSETIMEOUT";
            //
            // tabPageMulticomDriver
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMulticomDriver";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblDriver.ResumeLayout(false);
            this.tblDriver.PerformLayout();
            this.grpDriver.ResumeLayout(false);
            this.grpDriver.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpDriver;
        private System.Windows.Forms.TableLayoutPanel tblDriver;
        private System.Windows.Forms.Label txtDriverFuncEnable;
        private System.Windows.Forms.CheckBox chkDriverFuncEnable;
        private System.Windows.Forms.Label txtDriverTimeAlarm;
        private System.Windows.Forms.TextBox txtBoxDriverTimeAlarm;
        private System.Windows.Forms.Label unitDriverTimeAlarm;
        private System.Windows.Forms.Label txtDriverTimeHorn;
        private System.Windows.Forms.TextBox txtBoxDriverTimeHorn;
        private System.Windows.Forms.Label unitDriverTimeHorn;
        private System.Windows.Forms.Label txtLongPulseTimeout;
        private System.Windows.Forms.TextBox txtBoxLongPulseTimeout;
        private System.Windows.Forms.Label unitLongPulseTimeout;
    }
}
