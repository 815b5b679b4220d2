namespace TelriTor.Tabpages.MusicControl2
{
    partial class tabPageMusicControl2Factory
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
            this.grpFactory = new System.Windows.Forms.GroupBox();
            this.tblFactory = new System.Windows.Forms.TableLayoutPanel();
            this.txtDebugLevel = new System.Windows.Forms.Label();
            this.txtBoxDebugLevel = new System.Windows.Forms.TextBox();
            this.txtCanSpeed = new System.Windows.Forms.Label();
            this.cmbCanSpeed = new System.Windows.Forms.ComboBox();
            this.txtLanguage = new System.Windows.Forms.Label();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.txtUseOldMenu = new System.Windows.Forms.Label();
            this.chkUseOldMenu = new System.Windows.Forms.CheckBox();
            this.txtDirectResetAlarm = new System.Windows.Forms.Label();
            this.chkDirectResetAlarm = new System.Windows.Forms.CheckBox();
            this.txtResetFactory = new System.Windows.Forms.Label();
            this.btnResetFactory = new System.Windows.Forms.Button();
            this.lblResetFactoryStatus = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpFactory.SuspendLayout();
            this.tblFactory.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpFactory, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpFactory
            //
            this.grpFactory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpFactory.AutoSize = true;
            this.grpFactory.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpFactory.Controls.Add(this.tblFactory);
            this.grpFactory.Name = "grpFactory";
            this.grpFactory.TabIndex = 0;
            this.grpFactory.TabStop = false;
            this.grpFactory.Text = "Factory";
            //
            // tblFactory
            //
            this.tblFactory.AutoSize = true;
            this.tblFactory.ColumnCount = 3;
            this.tblFactory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblFactory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblFactory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblFactory.Controls.Add(this.txtDebugLevel, 0, 0);
            this.tblFactory.Controls.Add(this.txtBoxDebugLevel, 1, 0);
            this.tblFactory.Controls.Add(this.txtCanSpeed, 0, 1);
            this.tblFactory.Controls.Add(this.cmbCanSpeed, 1, 1);
            this.tblFactory.Controls.Add(this.txtLanguage, 0, 2);
            this.tblFactory.Controls.Add(this.cmbLanguage, 1, 2);
            this.tblFactory.Controls.Add(this.txtUseOldMenu, 0, 3);
            this.tblFactory.Controls.Add(this.chkUseOldMenu, 1, 3);
            this.tblFactory.Controls.Add(this.txtDirectResetAlarm, 0, 4);
            this.tblFactory.Controls.Add(this.chkDirectResetAlarm, 1, 4);
            this.tblFactory.Controls.Add(this.txtResetFactory, 0, 5);
            this.tblFactory.Controls.Add(this.btnResetFactory, 1, 5);
            this.tblFactory.Controls.Add(this.lblResetFactoryStatus, 2, 5);
            this.tblFactory.Location = new System.Drawing.Point(6, 19);
            this.tblFactory.Name = "tblFactory";
            this.tblFactory.RowCount = 6;
            this.tblFactory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblFactory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblFactory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblFactory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblFactory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblFactory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblFactory.Size = new System.Drawing.Size(531, 209);
            this.tblFactory.TabIndex = 0;
            //
            // txtDebugLevel
            //
            this.txtDebugLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDebugLevel.AutoSize = true;
            this.txtDebugLevel.Name = "txtDebugLevel";
            this.txtDebugLevel.TabIndex = 1;
            this.txtDebugLevel.Text = "Debug level";
            //
            // txtBoxDebugLevel
            //
            this.txtBoxDebugLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDebugLevel.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDebugLevel.Name = "txtBoxDebugLevel";
            this.txtBoxDebugLevel.TabIndex = 2;
            this.txtBoxDebugLevel.Tag = "LINK_MUSICCTRLCFG_DEBUGLEVEL";
            //
            // txtCanSpeed
            //
            this.txtCanSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCanSpeed.AutoSize = true;
            this.txtCanSpeed.Name = "txtCanSpeed";
            this.txtCanSpeed.TabIndex = 3;
            this.txtCanSpeed.Text = "CAN bus speed";
            //
            // cmbCanSpeed
            //
            this.cmbCanSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbCanSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCanSpeed.FormattingEnabled = true;
            this.cmbCanSpeed.Size = new System.Drawing.Size(150, 21);
            this.cmbCanSpeed.Name = "cmbCanSpeed";
            this.cmbCanSpeed.TabIndex = 4;
            this.cmbCanSpeed.Tag = "LINK_MUSICCTRLCFG_CANSPEED";
            //
            // txtLanguage
            //
            this.txtLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLanguage.AutoSize = true;
            this.txtLanguage.Name = "txtLanguage";
            this.txtLanguage.TabIndex = 5;
            this.txtLanguage.Text = "Language";
            //
            // cmbLanguage
            //
            this.cmbLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Size = new System.Drawing.Size(150, 21);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.TabIndex = 6;
            this.cmbLanguage.Tag = "LINK_MUSICCTRLCFG_LANGUAGE";
            //
            // txtUseOldMenu
            //
            this.txtUseOldMenu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUseOldMenu.AutoSize = true;
            this.txtUseOldMenu.Name = "txtUseOldMenu";
            this.txtUseOldMenu.TabIndex = 7;
            this.txtUseOldMenu.Text = "Old menu";
            //
            // chkUseOldMenu
            //
            this.chkUseOldMenu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkUseOldMenu.AutoSize = true;
            this.chkUseOldMenu.UseVisualStyleBackColor = true;
            this.chkUseOldMenu.Name = "chkUseOldMenu";
            this.chkUseOldMenu.TabIndex = 8;
            this.chkUseOldMenu.Tag = "LINK_MUSICCTRLCFG_BOOLUSEOLDMENU";
            //
            // txtDirectResetAlarm
            //
            this.txtDirectResetAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDirectResetAlarm.AutoSize = true;
            this.txtDirectResetAlarm.Name = "txtDirectResetAlarm";
            this.txtDirectResetAlarm.TabIndex = 9;
            this.txtDirectResetAlarm.Text = "Reset alarm directly";
            //
            // chkDirectResetAlarm
            //
            this.chkDirectResetAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkDirectResetAlarm.AutoSize = true;
            this.chkDirectResetAlarm.UseVisualStyleBackColor = true;
            this.chkDirectResetAlarm.Name = "chkDirectResetAlarm";
            this.chkDirectResetAlarm.TabIndex = 10;
            this.chkDirectResetAlarm.Tag = "LINK_MUSICCTRLCFG_DIRECTRESETALARM";
            //
            // txtResetFactory
            //
            this.txtResetFactory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtResetFactory.AutoSize = true;
            this.txtResetFactory.Name = "txtResetFactory";
            this.txtResetFactory.TabIndex = 11;
            this.txtResetFactory.Text = "Factory settings";
            //
            // btnResetFactory
            //
            this.btnResetFactory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnResetFactory.Size = new System.Drawing.Size(75, 23);
            this.btnResetFactory.Text = "Reset";
            this.btnResetFactory.UseVisualStyleBackColor = true;
            this.btnResetFactory.Click += new System.EventHandler(this.btnResetFactory_Click);
            this.btnResetFactory.Name = "btnResetFactory";
            this.btnResetFactory.TabIndex = 12;
            //
            // lblResetFactoryStatus
            //
            this.lblResetFactoryStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblResetFactoryStatus.AutoSize = true;
            this.lblResetFactoryStatus.Text = "-";
            this.lblResetFactoryStatus.Name = "lblResetFactoryStatus";
            this.lblResetFactoryStatus.TabIndex = 13;
            this.lblResetFactoryStatus.Tag = "STATIC";
            //
            // tabPageMusicControl2Factory
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMusicControl2Factory";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblFactory.ResumeLayout(false);
            this.tblFactory.PerformLayout();
            this.grpFactory.ResumeLayout(false);
            this.grpFactory.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpFactory;
        private System.Windows.Forms.TableLayoutPanel tblFactory;
        private System.Windows.Forms.Label txtDebugLevel;
        private System.Windows.Forms.TextBox txtBoxDebugLevel;
        private System.Windows.Forms.Label txtCanSpeed;
        private System.Windows.Forms.ComboBox cmbCanSpeed;
        private System.Windows.Forms.Label txtLanguage;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.Label txtUseOldMenu;
        private System.Windows.Forms.CheckBox chkUseOldMenu;
        private System.Windows.Forms.Label txtDirectResetAlarm;
        private System.Windows.Forms.CheckBox chkDirectResetAlarm;
        private System.Windows.Forms.Label txtResetFactory;
        private System.Windows.Forms.Button btnResetFactory;
        private System.Windows.Forms.Label lblResetFactoryStatus;
    }
}
