namespace TelriTor.Tabpages.Scankey
{
    partial class tabPageScankeyLog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tabPageScankeyLog));
            System.Windows.Forms.DataGridViewCellStyle timestampCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpLogSettings = new System.Windows.Forms.GroupBox();
            this.lblLastAction = new System.Windows.Forms.Label();
            this.txtLastAction = new System.Windows.Forms.Label();
            this.unitLogInterval = new System.Windows.Forms.Label();
            this.txtLogInterval = new System.Windows.Forms.Label();
            this.txtLogEnable = new System.Windows.Forms.Label();
            this.txtBoxLogInterval = new System.Windows.Forms.TextBox();
            this.cmbLogEnabled = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpLog = new System.Windows.Forms.GroupBox();
            this.pnlNoLicence = new System.Windows.Forms.Panel();
            this.txtContactGarrevexForALicense = new System.Windows.Forms.Label();
            this.txtNoLogLicenseAvailable = new System.Windows.Forms.Label();
            this.btnDeleteLog = new System.Windows.Forms.Button();
            this.btnPrintLog = new System.Windows.Forms.Button();
            this.btnFilter = new System.Windows.Forms.Button();
            this.btnShowLog = new System.Windows.Forms.Button();
            this.txtBoxSearchGroupNr = new System.Windows.Forms.TextBox();
            this.txtBoxSearchGroupName = new System.Windows.Forms.TextBox();
            this.txtBoxSearchUsername = new System.Windows.Forms.TextBox();
            this.txtBoxSearchKeyNr = new System.Windows.Forms.TextBox();
            this.cmbScankeys = new System.Windows.Forms.ComboBox();
            this.txtTo = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.Label();
            this.mskTxtTo = new System.Windows.Forms.MaskedTextBox();
            this.mskTxtFrom = new System.Windows.Forms.MaskedTextBox();
            this.dateTimeTo = new System.Windows.Forms.DateTimePicker();
            this.dateTimeFrom = new System.Windows.Forms.DateTimePicker();
            this.dgvLog = new System.Windows.Forms.DataGridView();
            this.dgvcLogScankeyDevNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLogScankey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLogTimestamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLogKeyNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLogUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLogGroupNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLogGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcLogStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.grpLogSettings.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpLog.SuspendLayout();
            this.pnlNoLicence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).BeginInit();
            this.SuspendLayout();
            // 
            // grpLogSettings
            // 
            this.grpLogSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLogSettings.Controls.Add(this.lblLastAction);
            this.grpLogSettings.Controls.Add(this.txtLastAction);
            this.grpLogSettings.Controls.Add(this.unitLogInterval);
            this.grpLogSettings.Controls.Add(this.txtLogInterval);
            this.grpLogSettings.Controls.Add(this.txtLogEnable);
            this.grpLogSettings.Controls.Add(this.txtBoxLogInterval);
            this.grpLogSettings.Controls.Add(this.cmbLogEnabled);
            this.grpLogSettings.Location = new System.Drawing.Point(3, 3);
            this.grpLogSettings.Name = "grpLogSettings";
            this.grpLogSettings.Size = new System.Drawing.Size(759, 87);
            this.grpLogSettings.TabIndex = 0;
            this.grpLogSettings.TabStop = false;
            this.grpLogSettings.Text = "Log settings";
            // 
            // lblLastAction
            // 
            this.lblLastAction.AutoSize = true;
            this.lblLastAction.Location = new System.Drawing.Point(140, 50);
            this.lblLastAction.Name = "lblLastAction";
            this.lblLastAction.Size = new System.Drawing.Size(10, 13);
            this.lblLastAction.TabIndex = 1;
            this.lblLastAction.Tag = "STATUS_SCANKEY3ACT_GETLASTLOG___00";
            this.lblLastAction.Text = "-";
            // 
            // txtLastAction
            // 
            this.txtLastAction.AutoSize = true;
            this.txtLastAction.Location = new System.Drawing.Point(20, 50);
            this.txtLastAction.Name = "txtLastAction";
            this.txtLastAction.Size = new System.Drawing.Size(59, 13);
            this.txtLastAction.TabIndex = 10;
            this.txtLastAction.Text = "Last action";
            // 
            // unitLogInterval
            // 
            this.unitLogInterval.AutoSize = true;
            this.unitLogInterval.Location = new System.Drawing.Point(414, 25);
            this.unitLogInterval.Name = "unitLogInterval";
            this.unitLogInterval.Size = new System.Drawing.Size(24, 13);
            this.unitLogInterval.TabIndex = 2;
            this.unitLogInterval.Text = "sec";
            // 
            // txtLogInterval
            // 
            this.txtLogInterval.AutoSize = true;
            this.txtLogInterval.Location = new System.Drawing.Point(260, 25);
            this.txtLogInterval.Name = "txtLogInterval";
            this.txtLogInterval.Size = new System.Drawing.Size(62, 13);
            this.txtLogInterval.TabIndex = 2;
            this.txtLogInterval.Text = "Log interval";
            // 
            // txtLogEnable
            // 
            this.txtLogEnable.AutoSize = true;
            this.txtLogEnable.Location = new System.Drawing.Point(20, 25);
            this.txtLogEnable.Name = "txtLogEnable";
            this.txtLogEnable.Size = new System.Drawing.Size(60, 13);
            this.txtLogEnable.TabIndex = 2;
            this.txtLogEnable.Text = "Log enable";
            // 
            // txtBoxLogInterval
            // 
            this.txtBoxLogInterval.Location = new System.Drawing.Point(363, 22);
            this.txtBoxLogInterval.MaxLength = 4;
            this.txtBoxLogInterval.Name = "txtBoxLogInterval";
            this.txtBoxLogInterval.Size = new System.Drawing.Size(45, 20);
            this.txtBoxLogInterval.TabIndex = 2;
            // 
            // cmbLogEnabled
            // 
            this.cmbLogEnabled.FormattingEnabled = true;
            this.cmbLogEnabled.Location = new System.Drawing.Point(143, 19);
            this.cmbLogEnabled.Name = "cmbLogEnabled";
            this.cmbLogEnabled.Size = new System.Drawing.Size(60, 21);
            this.cmbLogEnabled.TabIndex = 0;
            this.cmbLogEnabled.Tag = "LINK_SCANKEY2CFG_ENABLELOG";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpLog, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpLogSettings, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(765, 446);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // grpLog
            // 
            this.grpLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLog.Controls.Add(this.pnlNoLicence);
            this.grpLog.Controls.Add(this.btnDeleteLog);
            this.grpLog.Controls.Add(this.btnPrintLog);
            this.grpLog.Controls.Add(this.btnFilter);
            this.grpLog.Controls.Add(this.btnShowLog);
            this.grpLog.Controls.Add(this.txtBoxSearchGroupNr);
            this.grpLog.Controls.Add(this.txtBoxSearchGroupName);
            this.grpLog.Controls.Add(this.txtBoxSearchUsername);
            this.grpLog.Controls.Add(this.txtBoxSearchKeyNr);
            this.grpLog.Controls.Add(this.cmbScankeys);
            this.grpLog.Controls.Add(this.txtTo);
            this.grpLog.Controls.Add(this.txtFrom);
            this.grpLog.Controls.Add(this.mskTxtTo);
            this.grpLog.Controls.Add(this.mskTxtFrom);
            this.grpLog.Controls.Add(this.dateTimeTo);
            this.grpLog.Controls.Add(this.dateTimeFrom);
            this.grpLog.Controls.Add(this.dgvLog);
            this.grpLog.Location = new System.Drawing.Point(3, 96);
            this.grpLog.Name = "grpLog";
            this.grpLog.Size = new System.Drawing.Size(759, 347);
            this.grpLog.TabIndex = 1;
            this.grpLog.TabStop = false;
            this.grpLog.Text = "Log";
            // 
            // pnlNoLicence
            // 
            this.pnlNoLicence.Controls.Add(this.txtContactGarrevexForALicense);
            this.pnlNoLicence.Controls.Add(this.txtNoLogLicenseAvailable);
            this.pnlNoLicence.Location = new System.Drawing.Point(143, 144);
            this.pnlNoLicence.Name = "pnlNoLicence";
            this.pnlNoLicence.Size = new System.Drawing.Size(401, 100);
            this.pnlNoLicence.TabIndex = 13;
            this.pnlNoLicence.Visible = false;
            // 
            // txtContactGarrevexForALicense
            // 
            this.txtContactGarrevexForALicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContactGarrevexForALicense.Location = new System.Drawing.Point(3, 55);
            this.txtContactGarrevexForALicense.Name = "txtContactGarrevexForALicense";
            this.txtContactGarrevexForALicense.Size = new System.Drawing.Size(395, 13);
            this.txtContactGarrevexForALicense.TabIndex = 12;
            this.txtContactGarrevexForALicense.Text = "Call Garrevex for a license";
            this.txtContactGarrevexForALicense.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtNoLogLicenseAvailable
            // 
            this.txtNoLogLicenseAvailable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoLogLicenseAvailable.Location = new System.Drawing.Point(3, 28);
            this.txtNoLogLicenseAvailable.Name = "txtNoLogLicenseAvailable";
            this.txtNoLogLicenseAvailable.Size = new System.Drawing.Size(395, 13);
            this.txtNoLogLicenseAvailable.TabIndex = 12;
            this.txtNoLogLicenseAvailable.Text = "No log license available";
            this.txtNoLogLicenseAvailable.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnDeleteLog
            // 
            this.btnDeleteLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteLog.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteLog.Image")));
            this.btnDeleteLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeleteLog.Location = new System.Drawing.Point(275, 318);
            this.btnDeleteLog.Name = "btnDeleteLog";
            this.btnDeleteLog.Size = new System.Drawing.Size(120, 23);
            this.btnDeleteLog.TabIndex = 12;
            this.btnDeleteLog.Text = "Delete log";
            this.btnDeleteLog.UseVisualStyleBackColor = true;
            this.btnDeleteLog.Click += new System.EventHandler(this.btnCleanUpLog_Click);
            // 
            // btnPrintLog
            // 
            this.btnPrintLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintLog.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintLog.Image")));
            this.btnPrintLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintLog.Location = new System.Drawing.Point(149, 318);
            this.btnPrintLog.Name = "btnPrintLog";
            this.btnPrintLog.Size = new System.Drawing.Size(120, 23);
            this.btnPrintLog.TabIndex = 11;
            this.btnPrintLog.Text = "Print log";
            this.btnPrintLog.UseVisualStyleBackColor = true;
            this.btnPrintLog.Click += new System.EventHandler(this.btnPrintLog_Click);
            // 
            // btnFilter
            // 
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFilter.Location = new System.Drawing.Point(678, 70);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(26, 23);
            this.btnFilter.TabIndex = 9;
            this.btnFilter.Tag = "STATIC";
            this.btnFilter.UseVisualStyleBackColor = true;
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // btnShowLog
            // 
            this.btnShowLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShowLog.Image = ((System.Drawing.Image)(resources.GetObject("btnShowLog.Image")));
            this.btnShowLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowLog.Location = new System.Drawing.Point(23, 318);
            this.btnShowLog.Name = "btnShowLog";
            this.btnShowLog.Size = new System.Drawing.Size(120, 23);
            this.btnShowLog.TabIndex = 10;
            this.btnShowLog.Text = "Show log";
            this.btnShowLog.UseVisualStyleBackColor = true;
            this.btnShowLog.Click += new System.EventHandler(this.btnShowLog_Click);
            // 
            // txtBoxSearchGroupNr
            // 
            this.txtBoxSearchGroupNr.Location = new System.Drawing.Point(495, 72);
            this.txtBoxSearchGroupNr.MaxLength = 12;
            this.txtBoxSearchGroupNr.Name = "txtBoxSearchGroupNr";
            this.txtBoxSearchGroupNr.Size = new System.Drawing.Size(78, 20);
            this.txtBoxSearchGroupNr.TabIndex = 7;
            this.txtBoxSearchGroupNr.TextChanged += new System.EventHandler(this.txtBoxSearchGroupNr_TextChanged);
            this.txtBoxSearchGroupNr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxSearchKeyNr_KeyDown);
            // 
            // txtBoxSearchGroupName
            // 
            this.txtBoxSearchGroupName.Location = new System.Drawing.Point(574, 72);
            this.txtBoxSearchGroupName.MaxLength = 12;
            this.txtBoxSearchGroupName.Name = "txtBoxSearchGroupName";
            this.txtBoxSearchGroupName.Size = new System.Drawing.Size(98, 20);
            this.txtBoxSearchGroupName.TabIndex = 8;
            this.txtBoxSearchGroupName.TextChanged += new System.EventHandler(this.txtBoxSearchGroupName_TextChanged);
            this.txtBoxSearchGroupName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxSearchKeyNr_KeyDown);
            // 
            // txtBoxSearchUsername
            // 
            this.txtBoxSearchUsername.Location = new System.Drawing.Point(396, 72);
            this.txtBoxSearchUsername.MaxLength = 12;
            this.txtBoxSearchUsername.Name = "txtBoxSearchUsername";
            this.txtBoxSearchUsername.Size = new System.Drawing.Size(98, 20);
            this.txtBoxSearchUsername.TabIndex = 6;
            this.txtBoxSearchUsername.TextChanged += new System.EventHandler(this.txtBoxSearchUsername_TextChanged);
            this.txtBoxSearchUsername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxSearchKeyNr_KeyDown);
            // 
            // txtBoxSearchKeyNr
            // 
            this.txtBoxSearchKeyNr.Location = new System.Drawing.Point(315, 72);
            this.txtBoxSearchKeyNr.MaxLength = 4;
            this.txtBoxSearchKeyNr.Name = "txtBoxSearchKeyNr";
            this.txtBoxSearchKeyNr.Size = new System.Drawing.Size(80, 20);
            this.txtBoxSearchKeyNr.TabIndex = 5;
            this.txtBoxSearchKeyNr.TextChanged += new System.EventHandler(this.txtBoxSearchKeyNr_TextChanged);
            this.txtBoxSearchKeyNr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxSearchKeyNr_KeyDown);
            // 
            // cmbScankeys
            // 
            this.cmbScankeys.FormattingEnabled = true;
            this.cmbScankeys.Location = new System.Drawing.Point(23, 72);
            this.cmbScankeys.Name = "cmbScankeys";
            this.cmbScankeys.Size = new System.Drawing.Size(172, 21);
            this.cmbScankeys.TabIndex = 4;
            this.cmbScankeys.SelectedIndexChanged += new System.EventHandler(this.cmbScankeys_SelectedIndexChanged);
            // 
            // txtTo
            // 
            this.txtTo.AutoSize = true;
            this.txtTo.Location = new System.Drawing.Point(20, 50);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(20, 13);
            this.txtTo.TabIndex = 5;
            this.txtTo.Text = "To";
            // 
            // txtFrom
            // 
            this.txtFrom.AutoSize = true;
            this.txtFrom.Location = new System.Drawing.Point(20, 25);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(30, 13);
            this.txtFrom.TabIndex = 5;
            this.txtFrom.Text = "From";
            // 
            // mskTxtTo
            // 
            this.mskTxtTo.Location = new System.Drawing.Point(261, 47);
            this.mskTxtTo.Mask = "00:00";
            this.mskTxtTo.Name = "mskTxtTo";
            this.mskTxtTo.Size = new System.Drawing.Size(40, 20);
            this.mskTxtTo.TabIndex = 3;
            this.mskTxtTo.ValidatingType = typeof(System.DateTime);
            // 
            // mskTxtFrom
            // 
            this.mskTxtFrom.Location = new System.Drawing.Point(261, 22);
            this.mskTxtFrom.Mask = "00:00";
            this.mskTxtFrom.Name = "mskTxtFrom";
            this.mskTxtFrom.Size = new System.Drawing.Size(40, 20);
            this.mskTxtFrom.TabIndex = 1;
            this.mskTxtFrom.ValidatingType = typeof(System.DateTime);
            // 
            // dateTimeTo
            // 
            this.dateTimeTo.CustomFormat = "ddd dd-MM-yyyy";
            this.dateTimeTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeTo.Location = new System.Drawing.Point(143, 47);
            this.dateTimeTo.Name = "dateTimeTo";
            this.dateTimeTo.Size = new System.Drawing.Size(112, 20);
            this.dateTimeTo.TabIndex = 2;
            // 
            // dateTimeFrom
            // 
            this.dateTimeFrom.CustomFormat = "ddd dd-MM-yyyy";
            this.dateTimeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeFrom.Location = new System.Drawing.Point(143, 22);
            this.dateTimeFrom.Name = "dateTimeFrom";
            this.dateTimeFrom.Size = new System.Drawing.Size(112, 20);
            this.dateTimeFrom.TabIndex = 0;
            // 
            // dgvLog
            // 
            this.dgvLog.AllowUserToAddRows = false;
            this.dgvLog.AllowUserToDeleteRows = false;
            this.dgvLog.AllowUserToResizeColumns = false;
            this.dgvLog.AllowUserToResizeRows = false;
            this.dgvLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcLogScankeyDevNr,
            this.dgvcLogScankey,
            this.dgvcLogTimestamp,
            this.dgvcLogKeyNr,
            this.dgvcLogUsername,
            this.dgvcLogGroupNr,
            this.dgvcLogGroupName,
            this.dgvcLogStatus});
            this.dgvLog.Location = new System.Drawing.Point(23, 99);
            this.dgvLog.Name = "dgvLog";
            this.dgvLog.ReadOnly = true;
            this.dgvLog.RowHeadersVisible = false;
            this.dgvLog.Size = new System.Drawing.Size(730, 213);
            this.dgvLog.TabIndex = 2;
            // 
            // dgvcLogScankeyDevNr
            // 
            this.dgvcLogScankeyDevNr.HeaderText = "Nr.";
            this.dgvcLogScankeyDevNr.Name = "dgvcLogScankeyDevNr";
            this.dgvcLogScankeyDevNr.ReadOnly = true;
            this.dgvcLogScankeyDevNr.Width = 50;
            // 
            // dgvcLogScankey
            // 
            this.dgvcLogScankey.HeaderText = "Scankey";
            this.dgvcLogScankey.Name = "dgvcLogScankey";
            this.dgvcLogScankey.ReadOnly = true;
            this.dgvcLogScankey.Width = 120;
            // 
            // dgvcLogTimestamp
            // 
            timestampCellStyle.Format = "ddd dd-MM-yyyy HH:mm";
            this.dgvcLogTimestamp.DefaultCellStyle = timestampCellStyle;
            this.dgvcLogTimestamp.HeaderText = "Timestamp";
            this.dgvcLogTimestamp.Name = "dgvcLogTimestamp";
            this.dgvcLogTimestamp.ReadOnly = true;
            this.dgvcLogTimestamp.Width = 120;
            // 
            // dgvcLogKeyNr
            // 
            this.dgvcLogKeyNr.HeaderText = "Key nr.";
            this.dgvcLogKeyNr.Name = "dgvcLogKeyNr";
            this.dgvcLogKeyNr.ReadOnly = true;
            this.dgvcLogKeyNr.Width = 80;
            // 
            // dgvcLogUsername
            // 
            this.dgvcLogUsername.HeaderText = "Username";
            this.dgvcLogUsername.Name = "dgvcLogUsername";
            this.dgvcLogUsername.ReadOnly = true;
            // 
            // dgvcLogGroupNr
            // 
            this.dgvcLogGroupNr.HeaderText = "Group nr.";
            this.dgvcLogGroupNr.Name = "dgvcLogGroupNr";
            this.dgvcLogGroupNr.ReadOnly = true;
            this.dgvcLogGroupNr.Width = 80;
            // 
            // dgvcLogGroupName
            // 
            this.dgvcLogGroupName.HeaderText = "Group name";
            this.dgvcLogGroupName.Name = "dgvcLogGroupName";
            this.dgvcLogGroupName.ReadOnly = true;
            // 
            // dgvcLogStatus
            // 
            this.dgvcLogStatus.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcLogStatus.HeaderText = "Status";
            this.dgvcLogStatus.Name = "dgvcLogStatus";
            this.dgvcLogStatus.ReadOnly = true;
            // 
            // tabPageScankeyLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageScankeyLog";
            this.Size = new System.Drawing.Size(765, 446);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.grpLogSettings.ResumeLayout(false);
            this.grpLogSettings.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpLog.ResumeLayout(false);
            this.grpLog.PerformLayout();
            this.pnlNoLicence.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpLogSettings;
        private System.Windows.Forms.Label txtLogEnable;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpLog;
        private System.Windows.Forms.ComboBox cmbScankeys;
        private System.Windows.Forms.Label txtTo;
        private System.Windows.Forms.Label txtFrom;
        private System.Windows.Forms.MaskedTextBox mskTxtTo;
        private System.Windows.Forms.MaskedTextBox mskTxtFrom;
        private System.Windows.Forms.DateTimePicker dateTimeTo;
        private System.Windows.Forms.DateTimePicker dateTimeFrom;
        private System.Windows.Forms.DataGridView dgvLog;
        private System.Windows.Forms.Button btnPrintLog;
        private System.Windows.Forms.Button btnShowLog;
        private System.Windows.Forms.TextBox txtBoxSearchUsername;
        private System.Windows.Forms.TextBox txtBoxSearchKeyNr;
        private System.Windows.Forms.Label txtLogInterval;
        private System.Windows.Forms.TextBox txtBoxLogInterval;
        private System.Windows.Forms.Label unitLogInterval;
        private System.Windows.Forms.Button btnDeleteLog;
        private System.Windows.Forms.ComboBox cmbLogEnabled;
        private System.Windows.Forms.Label lblLastAction;
        private System.Windows.Forms.Label txtLastAction;
        private System.Windows.Forms.Label txtNoLogLicenseAvailable;
        private System.Windows.Forms.Label txtContactGarrevexForALicense;
        private System.Windows.Forms.Panel pnlNoLicence;
        private System.Windows.Forms.TextBox txtBoxSearchGroupNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLogScankeyDevNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLogScankey;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLogTimestamp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLogKeyNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLogUsername;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLogGroupNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLogGroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcLogStatus;
        private System.Windows.Forms.TextBox txtBoxSearchGroupName;
        private System.Windows.Forms.Button btnFilter;
    }
}
