namespace TelriTor.Tabpages.Scankey
{
    partial class tabPageScankeyTimeClock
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
            this.grpTimeClock = new System.Windows.Forms.GroupBox();
            this.tblTimeClock = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderGroup = new System.Windows.Forms.Label();
            this.txtHeaderEnabled = new System.Windows.Forms.Label();
            this.txtLock1 = new System.Windows.Forms.Label();
            this.cmbTimeClockLock1 = new System.Windows.Forms.ComboBox();
            this.chkTimeClockEnable1 = new System.Windows.Forms.CheckBox();
            this.txtLock2 = new System.Windows.Forms.Label();
            this.cmbTimeClockLock2 = new System.Windows.Forms.ComboBox();
            this.chkTimeClockEnable2 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpTimeClock.SuspendLayout();
            this.tblTimeClock.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpTimeClock, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpTimeClock
            //
            this.grpTimeClock.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpTimeClock.AutoSize = true;
            this.grpTimeClock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpTimeClock.Controls.Add(this.tblTimeClock);
            this.grpTimeClock.Name = "grpTimeClock";
            this.grpTimeClock.TabIndex = 0;
            this.grpTimeClock.TabStop = false;
            this.grpTimeClock.Text = "Time clock";
            //
            // tblTimeClock
            //
            this.tblTimeClock.AutoSize = true;
            this.tblTimeClock.ColumnCount = 3;
            this.tblTimeClock.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTimeClock.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTimeClock.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTimeClock.Controls.Add(this.txtHeaderGroup, 1, 0);
            this.tblTimeClock.Controls.Add(this.txtHeaderEnabled, 2, 0);
            this.tblTimeClock.Controls.Add(this.txtLock1, 0, 1);
            this.tblTimeClock.Controls.Add(this.cmbTimeClockLock1, 1, 1);
            this.tblTimeClock.Controls.Add(this.chkTimeClockEnable1, 2, 1);
            this.tblTimeClock.Controls.Add(this.txtLock2, 0, 2);
            this.tblTimeClock.Controls.Add(this.cmbTimeClockLock2, 1, 2);
            this.tblTimeClock.Controls.Add(this.chkTimeClockEnable2, 2, 2);
            this.tblTimeClock.Location = new System.Drawing.Point(6, 19);
            this.tblTimeClock.Name = "tblTimeClock";
            this.tblTimeClock.RowCount = 3;
            this.tblTimeClock.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblTimeClock.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimeClock.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimeClock.Size = new System.Drawing.Size(337, 98);
            this.tblTimeClock.TabIndex = 0;
            //
            // txtHeaderGroup
            //
            this.txtHeaderGroup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderGroup.AutoSize = true;
            this.txtHeaderGroup.Name = "txtHeaderGroup";
            this.txtHeaderGroup.TabIndex = 1;
            this.txtHeaderGroup.Text = "Group";
            //
            // txtHeaderEnabled
            //
            this.txtHeaderEnabled.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderEnabled.AutoSize = true;
            this.txtHeaderEnabled.Name = "txtHeaderEnabled";
            this.txtHeaderEnabled.TabIndex = 2;
            this.txtHeaderEnabled.Text = "Enabled";
            //
            // txtLock1
            //
            this.txtLock1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLock1.AutoSize = true;
            this.txtLock1.Name = "txtLock1";
            this.txtLock1.TabIndex = 3;
            this.txtLock1.Text = "Lock 1";
            //
            // cmbTimeClockLock1
            //
            this.cmbTimeClockLock1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbTimeClockLock1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeClockLock1.FormattingEnabled = true;
            this.cmbTimeClockLock1.Size = new System.Drawing.Size(100, 21);
            this.cmbTimeClockLock1.Name = "cmbTimeClockLock1";
            this.cmbTimeClockLock1.TabIndex = 4;
            this.cmbTimeClockLock1.Tag = "LINK_SCANKEY2CFG_OUTTIMECLOCKLOCK1";
            //
            // chkTimeClockEnable1
            //
            this.chkTimeClockEnable1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkTimeClockEnable1.AutoSize = true;
            this.chkTimeClockEnable1.UseVisualStyleBackColor = true;
            this.chkTimeClockEnable1.Name = "chkTimeClockEnable1";
            this.chkTimeClockEnable1.TabIndex = 5;
            this.chkTimeClockEnable1.Tag = "LINK_SCANKEY2CFG_OUTTIMECLOCKENABLE1";
            //
            // txtLock2
            //
            this.txtLock2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLock2.AutoSize = true;
            this.txtLock2.Name = "txtLock2";
            this.txtLock2.TabIndex = 6;
            this.txtLock2.Text = "Lock 2";
            //
            // cmbTimeClockLock2
            //
            this.cmbTimeClockLock2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbTimeClockLock2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeClockLock2.FormattingEnabled = true;
            this.cmbTimeClockLock2.Size = new System.Drawing.Size(100, 21);
            this.cmbTimeClockLock2.Name = "cmbTimeClockLock2";
            this.cmbTimeClockLock2.TabIndex = 7;
            this.cmbTimeClockLock2.Tag = "LINK_SCANKEY2CFG_OUTTIMECLOCKLOCK2";
            //
            // chkTimeClockEnable2
            //
            this.chkTimeClockEnable2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkTimeClockEnable2.AutoSize = true;
            this.chkTimeClockEnable2.UseVisualStyleBackColor = true;
            this.chkTimeClockEnable2.Name = "chkTimeClockEnable2";
            this.chkTimeClockEnable2.TabIndex = 8;
            this.chkTimeClockEnable2.Tag = "LINK_SCANKEY2CFG_OUTTIMECLOCKENABLE2";
            //
            // tabPageScankeyTimeClock
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageScankeyTimeClock";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblTimeClock.ResumeLayout(false);
            this.tblTimeClock.PerformLayout();
            this.grpTimeClock.ResumeLayout(false);
            this.grpTimeClock.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpTimeClock;
        private System.Windows.Forms.TableLayoutPanel tblTimeClock;
        private System.Windows.Forms.Label txtHeaderGroup;
        private System.Windows.Forms.Label txtHeaderEnabled;
        private System.Windows.Forms.Label txtLock1;
        private System.Windows.Forms.ComboBox cmbTimeClockLock1;
        private System.Windows.Forms.CheckBox chkTimeClockEnable1;
        private System.Windows.Forms.Label txtLock2;
        private System.Windows.Forms.ComboBox cmbTimeClockLock2;
        private System.Windows.Forms.CheckBox chkTimeClockEnable2;
    }
}
