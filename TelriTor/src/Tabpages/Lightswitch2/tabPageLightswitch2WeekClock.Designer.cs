namespace TelriTor.Tabpages.Lightswitch2
{
    partial class tabPageLightswitch2WeekClock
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
            this.grpWeekClocks = new System.Windows.Forms.GroupBox();
            this.tblWeekClocks = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderEnable = new System.Windows.Forms.Label();
            this.txtHeaderDisable = new System.Windows.Forms.Label();
            this.txtWeekClock1 = new System.Windows.Forms.Label();
            this.txtBoxWeekClock1Enable = new System.Windows.Forms.TextBox();
            this.txtBoxWeekClock1Disable = new System.Windows.Forms.TextBox();
            this.txtWeekClock2 = new System.Windows.Forms.Label();
            this.txtBoxWeekClock2Enable = new System.Windows.Forms.TextBox();
            this.txtBoxWeekClock2Disable = new System.Windows.Forms.TextBox();
            this.txtWeekClock3 = new System.Windows.Forms.Label();
            this.txtBoxWeekClock3Enable = new System.Windows.Forms.TextBox();
            this.txtBoxWeekClock3Disable = new System.Windows.Forms.TextBox();
            this.grpTimeTable = new System.Windows.Forms.GroupBox();
            this.tblTimeTable = new System.Windows.Forms.TableLayoutPanel();
            this.txtTimeTable = new System.Windows.Forms.Label();
            this.cmbTimeTable = new System.Windows.Forms.ComboBox();
            this.txtMonday = new System.Windows.Forms.Label();
            this.txtBoxMonday = new System.Windows.Forms.TextBox();
            this.txtTuesday = new System.Windows.Forms.Label();
            this.txtBoxTuesday = new System.Windows.Forms.TextBox();
            this.txtWednesday = new System.Windows.Forms.Label();
            this.txtBoxWednesday = new System.Windows.Forms.TextBox();
            this.txtThursday = new System.Windows.Forms.Label();
            this.txtBoxThursday = new System.Windows.Forms.TextBox();
            this.txtFriday = new System.Windows.Forms.Label();
            this.txtBoxFriday = new System.Windows.Forms.TextBox();
            this.txtSaturday = new System.Windows.Forms.Label();
            this.txtBoxSaturday = new System.Windows.Forms.TextBox();
            this.txtSunday = new System.Windows.Forms.Label();
            this.txtBoxSunday = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpWeekClocks.SuspendLayout();
            this.tblWeekClocks.SuspendLayout();
            this.grpTimeTable.SuspendLayout();
            this.tblTimeTable.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpWeekClocks, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpTimeTable, 0, 1);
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
            // grpWeekClocks
            //
            this.grpWeekClocks.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpWeekClocks.AutoSize = true;
            this.grpWeekClocks.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpWeekClocks.Controls.Add(this.tblWeekClocks);
            this.grpWeekClocks.Name = "grpWeekClocks";
            this.grpWeekClocks.TabIndex = 0;
            this.grpWeekClocks.TabStop = false;
            this.grpWeekClocks.Text = "Week clocks";
            //
            // tblWeekClocks
            //
            this.tblWeekClocks.AutoSize = true;
            this.tblWeekClocks.ColumnCount = 3;
            this.tblWeekClocks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblWeekClocks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblWeekClocks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblWeekClocks.Controls.Add(this.txtHeaderEnable, 1, 0);
            this.tblWeekClocks.Controls.Add(this.txtHeaderDisable, 2, 0);
            this.tblWeekClocks.Controls.Add(this.txtWeekClock1, 0, 1);
            this.tblWeekClocks.Controls.Add(this.txtBoxWeekClock1Enable, 1, 1);
            this.tblWeekClocks.Controls.Add(this.txtBoxWeekClock1Disable, 2, 1);
            this.tblWeekClocks.Controls.Add(this.txtWeekClock2, 0, 2);
            this.tblWeekClocks.Controls.Add(this.txtBoxWeekClock2Enable, 1, 2);
            this.tblWeekClocks.Controls.Add(this.txtBoxWeekClock2Disable, 2, 2);
            this.tblWeekClocks.Controls.Add(this.txtWeekClock3, 0, 3);
            this.tblWeekClocks.Controls.Add(this.txtBoxWeekClock3Enable, 1, 3);
            this.tblWeekClocks.Controls.Add(this.txtBoxWeekClock3Disable, 2, 3);
            this.tblWeekClocks.Location = new System.Drawing.Point(6, 19);
            this.tblWeekClocks.Name = "tblWeekClocks";
            this.tblWeekClocks.RowCount = 4;
            this.tblWeekClocks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblWeekClocks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblWeekClocks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblWeekClocks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblWeekClocks.Size = new System.Drawing.Size(349, 131);
            this.tblWeekClocks.TabIndex = 0;
            //
            // grpTimeTable
            //
            this.grpTimeTable.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpTimeTable.AutoSize = true;
            this.grpTimeTable.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpTimeTable.Controls.Add(this.tblTimeTable);
            this.grpTimeTable.Name = "grpTimeTable";
            this.grpTimeTable.TabIndex = 1;
            this.grpTimeTable.TabStop = false;
            this.grpTimeTable.Text = "Switching times";
            //
            // tblTimeTable
            //
            this.tblTimeTable.AutoSize = true;
            this.tblTimeTable.ColumnCount = 2;
            this.tblTimeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTimeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTimeTable.Controls.Add(this.txtTimeTable, 0, 0);
            this.tblTimeTable.Controls.Add(this.cmbTimeTable, 1, 0);
            this.tblTimeTable.Controls.Add(this.txtMonday, 0, 1);
            this.tblTimeTable.Controls.Add(this.txtBoxMonday, 1, 1);
            this.tblTimeTable.Controls.Add(this.txtTuesday, 0, 2);
            this.tblTimeTable.Controls.Add(this.txtBoxTuesday, 1, 2);
            this.tblTimeTable.Controls.Add(this.txtWednesday, 0, 3);
            this.tblTimeTable.Controls.Add(this.txtBoxWednesday, 1, 3);
            this.tblTimeTable.Controls.Add(this.txtThursday, 0, 4);
            this.tblTimeTable.Controls.Add(this.txtBoxThursday, 1, 4);
            this.tblTimeTable.Controls.Add(this.txtFriday, 0, 5);
            this.tblTimeTable.Controls.Add(this.txtBoxFriday, 1, 5);
            this.tblTimeTable.Controls.Add(this.txtSaturday, 0, 6);
            this.tblTimeTable.Controls.Add(this.txtBoxSaturday, 1, 6);
            this.tblTimeTable.Controls.Add(this.txtSunday, 0, 7);
            this.tblTimeTable.Controls.Add(this.txtBoxSunday, 1, 7);
            this.tblTimeTable.Location = new System.Drawing.Point(6, 19);
            this.tblTimeTable.Name = "tblTimeTable";
            this.tblTimeTable.RowCount = 8;
            this.tblTimeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTimeTable.Size = new System.Drawing.Size(362, 269);
            this.tblTimeTable.TabIndex = 0;
            //
            // txtHeaderEnable
            //
            this.txtHeaderEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderEnable.AutoSize = true;
            this.txtHeaderEnable.Name = "txtHeaderEnable";
            this.txtHeaderEnable.TabIndex = 1;
            this.txtHeaderEnable.Text = "Enable";
            //
            // txtHeaderDisable
            //
            this.txtHeaderDisable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderDisable.AutoSize = true;
            this.txtHeaderDisable.Name = "txtHeaderDisable";
            this.txtHeaderDisable.TabIndex = 2;
            this.txtHeaderDisable.Text = "Disable";
            //
            // txtWeekClock1
            //
            this.txtWeekClock1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtWeekClock1.AutoSize = true;
            this.txtWeekClock1.Name = "txtWeekClock1";
            this.txtWeekClock1.TabIndex = 3;
            this.txtWeekClock1.Text = "Week clock 1";
            //
            // txtBoxWeekClock1Enable
            //
            this.txtBoxWeekClock1Enable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxWeekClock1Enable.Size = new System.Drawing.Size(60, 20);
            this.txtBoxWeekClock1Enable.Name = "txtBoxWeekClock1Enable";
            this.txtBoxWeekClock1Enable.TabIndex = 4;
            this.txtBoxWeekClock1Enable.Tag = "LINK_LIGHTCONTROLCFG_WEEKCLOCK01_ENABLE";
            //
            // txtBoxWeekClock1Disable
            //
            this.txtBoxWeekClock1Disable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxWeekClock1Disable.Size = new System.Drawing.Size(60, 20);
            this.txtBoxWeekClock1Disable.Name = "txtBoxWeekClock1Disable";
            this.txtBoxWeekClock1Disable.TabIndex = 5;
            this.txtBoxWeekClock1Disable.Tag = "LINK_LIGHTCONTROLCFG_WEEKCLOCK01_DISABLE";
            //
            // txtWeekClock2
            //
            this.txtWeekClock2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtWeekClock2.AutoSize = true;
            this.txtWeekClock2.Name = "txtWeekClock2";
            this.txtWeekClock2.TabIndex = 6;
            this.txtWeekClock2.Text = "Week clock 2";
            //
            // txtBoxWeekClock2Enable
            //
            this.txtBoxWeekClock2Enable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxWeekClock2Enable.Size = new System.Drawing.Size(60, 20);
            this.txtBoxWeekClock2Enable.Name = "txtBoxWeekClock2Enable";
            this.txtBoxWeekClock2Enable.TabIndex = 7;
            this.txtBoxWeekClock2Enable.Tag = "LINK_LIGHTCONTROLCFG_WEEKCLOCK02_ENABLE";
            //
            // txtBoxWeekClock2Disable
            //
            this.txtBoxWeekClock2Disable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxWeekClock2Disable.Size = new System.Drawing.Size(60, 20);
            this.txtBoxWeekClock2Disable.Name = "txtBoxWeekClock2Disable";
            this.txtBoxWeekClock2Disable.TabIndex = 8;
            this.txtBoxWeekClock2Disable.Tag = "LINK_LIGHTCONTROLCFG_WEEKCLOCK02_DISABLE";
            //
            // txtWeekClock3
            //
            this.txtWeekClock3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtWeekClock3.AutoSize = true;
            this.txtWeekClock3.Name = "txtWeekClock3";
            this.txtWeekClock3.TabIndex = 9;
            this.txtWeekClock3.Text = "Week clock 3";
            //
            // txtBoxWeekClock3Enable
            //
            this.txtBoxWeekClock3Enable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxWeekClock3Enable.Size = new System.Drawing.Size(60, 20);
            this.txtBoxWeekClock3Enable.Name = "txtBoxWeekClock3Enable";
            this.txtBoxWeekClock3Enable.TabIndex = 10;
            this.txtBoxWeekClock3Enable.Tag = "LINK_LIGHTCONTROLCFG_WEEKCLOCK03_ENABLE";
            //
            // txtBoxWeekClock3Disable
            //
            this.txtBoxWeekClock3Disable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxWeekClock3Disable.Size = new System.Drawing.Size(60, 20);
            this.txtBoxWeekClock3Disable.Name = "txtBoxWeekClock3Disable";
            this.txtBoxWeekClock3Disable.TabIndex = 11;
            this.txtBoxWeekClock3Disable.Tag = "LINK_LIGHTCONTROLCFG_WEEKCLOCK03_DISABLE";
            //
            // txtTimeTable
            //
            this.txtTimeTable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTimeTable.AutoSize = true;
            this.txtTimeTable.Name = "txtTimeTable";
            this.txtTimeTable.TabIndex = 12;
            this.txtTimeTable.Text = "Time table";
            //
            // cmbTimeTable
            //
            this.cmbTimeTable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbTimeTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeTable.FormattingEnabled = true;
            this.cmbTimeTable.Size = new System.Drawing.Size(80, 21);
            this.cmbTimeTable.Name = "cmbTimeTable";
            this.cmbTimeTable.TabIndex = 13;
            //
            // txtMonday
            //
            this.txtMonday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMonday.AutoSize = true;
            this.txtMonday.Name = "txtMonday";
            this.txtMonday.TabIndex = 14;
            this.txtMonday.Text = "Monday";
            //
            // txtBoxMonday
            //
            this.txtBoxMonday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxMonday.Size = new System.Drawing.Size(150, 20);
            this.txtBoxMonday.Name = "txtBoxMonday";
            this.txtBoxMonday.TabIndex = 15;
            this.txtBoxMonday.Tag = "LINK_LIGHTCONTROLTIME00_MONDAY";
            //
            // txtTuesday
            //
            this.txtTuesday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTuesday.AutoSize = true;
            this.txtTuesday.Name = "txtTuesday";
            this.txtTuesday.TabIndex = 16;
            this.txtTuesday.Text = "Tuesday";
            //
            // txtBoxTuesday
            //
            this.txtBoxTuesday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxTuesday.Size = new System.Drawing.Size(150, 20);
            this.txtBoxTuesday.Name = "txtBoxTuesday";
            this.txtBoxTuesday.TabIndex = 17;
            this.txtBoxTuesday.Tag = "LINK_LIGHTCONTROLTIME00_TUESDAY";
            //
            // txtWednesday
            //
            this.txtWednesday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtWednesday.AutoSize = true;
            this.txtWednesday.Name = "txtWednesday";
            this.txtWednesday.TabIndex = 18;
            this.txtWednesday.Text = "Wednesday";
            //
            // txtBoxWednesday
            //
            this.txtBoxWednesday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxWednesday.Size = new System.Drawing.Size(150, 20);
            this.txtBoxWednesday.Name = "txtBoxWednesday";
            this.txtBoxWednesday.TabIndex = 19;
            this.txtBoxWednesday.Tag = "LINK_LIGHTCONTROLTIME00_WEDNESDAY";
            //
            // txtThursday
            //
            this.txtThursday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtThursday.AutoSize = true;
            this.txtThursday.Name = "txtThursday";
            this.txtThursday.TabIndex = 20;
            this.txtThursday.Text = "Thursday";
            //
            // txtBoxThursday
            //
            this.txtBoxThursday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxThursday.Size = new System.Drawing.Size(150, 20);
            this.txtBoxThursday.Name = "txtBoxThursday";
            this.txtBoxThursday.TabIndex = 21;
            this.txtBoxThursday.Tag = "LINK_LIGHTCONTROLTIME00_THURSDAY";
            //
            // txtFriday
            //
            this.txtFriday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtFriday.AutoSize = true;
            this.txtFriday.Name = "txtFriday";
            this.txtFriday.TabIndex = 22;
            this.txtFriday.Text = "Friday";
            //
            // txtBoxFriday
            //
            this.txtBoxFriday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxFriday.Size = new System.Drawing.Size(150, 20);
            this.txtBoxFriday.Name = "txtBoxFriday";
            this.txtBoxFriday.TabIndex = 23;
            this.txtBoxFriday.Tag = "LINK_LIGHTCONTROLTIME00_FRIDAY";
            //
            // txtSaturday
            //
            this.txtSaturday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSaturday.AutoSize = true;
            this.txtSaturday.Name = "txtSaturday";
            this.txtSaturday.TabIndex = 24;
            this.txtSaturday.Text = "Saturday";
            //
            // txtBoxSaturday
            //
            this.txtBoxSaturday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxSaturday.Size = new System.Drawing.Size(150, 20);
            this.txtBoxSaturday.Name = "txtBoxSaturday";
            this.txtBoxSaturday.TabIndex = 25;
            this.txtBoxSaturday.Tag = "LINK_LIGHTCONTROLTIME00_SATURDAY";
            //
            // txtSunday
            //
            this.txtSunday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSunday.AutoSize = true;
            this.txtSunday.Name = "txtSunday";
            this.txtSunday.TabIndex = 26;
            this.txtSunday.Text = "Sunday";
            //
            // txtBoxSunday
            //
            this.txtBoxSunday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxSunday.Size = new System.Drawing.Size(150, 20);
            this.txtBoxSunday.Name = "txtBoxSunday";
            this.txtBoxSunday.TabIndex = 27;
            this.txtBoxSunday.Tag = "LINK_LIGHTCONTROLTIME00_SUNDAY";
            //
            // tabPageLightswitch2WeekClock
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageLightswitch2WeekClock";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblTimeTable.ResumeLayout(false);
            this.tblTimeTable.PerformLayout();
            this.grpTimeTable.ResumeLayout(false);
            this.grpTimeTable.PerformLayout();
            this.tblWeekClocks.ResumeLayout(false);
            this.tblWeekClocks.PerformLayout();
            this.grpWeekClocks.ResumeLayout(false);
            this.grpWeekClocks.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpWeekClocks;
        private System.Windows.Forms.TableLayoutPanel tblWeekClocks;
        private System.Windows.Forms.Label txtHeaderEnable;
        private System.Windows.Forms.Label txtHeaderDisable;
        private System.Windows.Forms.Label txtWeekClock1;
        private System.Windows.Forms.TextBox txtBoxWeekClock1Enable;
        private System.Windows.Forms.TextBox txtBoxWeekClock1Disable;
        private System.Windows.Forms.Label txtWeekClock2;
        private System.Windows.Forms.TextBox txtBoxWeekClock2Enable;
        private System.Windows.Forms.TextBox txtBoxWeekClock2Disable;
        private System.Windows.Forms.Label txtWeekClock3;
        private System.Windows.Forms.TextBox txtBoxWeekClock3Enable;
        private System.Windows.Forms.TextBox txtBoxWeekClock3Disable;
        private System.Windows.Forms.GroupBox grpTimeTable;
        private System.Windows.Forms.TableLayoutPanel tblTimeTable;
        private System.Windows.Forms.Label txtTimeTable;
        private System.Windows.Forms.ComboBox cmbTimeTable;
        private System.Windows.Forms.Label txtMonday;
        private System.Windows.Forms.TextBox txtBoxMonday;
        private System.Windows.Forms.Label txtTuesday;
        private System.Windows.Forms.TextBox txtBoxTuesday;
        private System.Windows.Forms.Label txtWednesday;
        private System.Windows.Forms.TextBox txtBoxWednesday;
        private System.Windows.Forms.Label txtThursday;
        private System.Windows.Forms.TextBox txtBoxThursday;
        private System.Windows.Forms.Label txtFriday;
        private System.Windows.Forms.TextBox txtBoxFriday;
        private System.Windows.Forms.Label txtSaturday;
        private System.Windows.Forms.TextBox txtBoxSaturday;
        private System.Windows.Forms.Label txtSunday;
        private System.Windows.Forms.TextBox txtBoxSunday;
    }
}
