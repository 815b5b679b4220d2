namespace TelriTor.Forms
{
    partial class frmNetworkDeviceSearch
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSelectNew = new System.Windows.Forms.Button();
            this.grpSearchSnis = new System.Windows.Forms.GroupBox();
            this.chkExtendedVpnSearch = new System.Windows.Forms.CheckBox();
            this.btnStopSearch = new System.Windows.Forms.Button();
            this.txtProgress = new System.Windows.Forms.Label();
            this.txtWarning = new System.Windows.Forms.Label();
            this.dgvControllers = new System.Windows.Forms.DataGridView();
            this.dgvControllerImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.txtDeviceNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeviceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtIp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtMac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtHW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtSW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtXW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.progressBarTotal = new System.Windows.Forms.ProgressBar();
            this.lblState = new System.Windows.Forms.Label();
            this.txtState = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnChangeSelected = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.chkShowAllDevices = new System.Windows.Forms.CheckBox();
            this.grpSearchSnis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControllers)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(643, 20);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(114, 23);
            this.btnSearch.TabIndex = 26;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSelectNew
            // 
            this.btnSelectNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectNew.Location = new System.Drawing.Point(444, 425);
            this.btnSelectNew.Name = "btnSelectNew";
            this.btnSelectNew.Size = new System.Drawing.Size(98, 23);
            this.btnSelectNew.TabIndex = 41;
            this.btnSelectNew.Tag = "";
            this.btnSelectNew.Text = "Select new";
            this.btnSelectNew.UseVisualStyleBackColor = true;
            this.btnSelectNew.Click += new System.EventHandler(this.btnSelectNew_Click);
            // 
            // grpSearchSnis
            // 
            this.grpSearchSnis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSearchSnis.Controls.Add(this.chkShowAllDevices);
            this.grpSearchSnis.Controls.Add(this.chkExtendedVpnSearch);
            this.grpSearchSnis.Controls.Add(this.btnStopSearch);
            this.grpSearchSnis.Controls.Add(this.btnSearch);
            this.grpSearchSnis.Controls.Add(this.txtProgress);
            this.grpSearchSnis.Controls.Add(this.txtWarning);
            this.grpSearchSnis.Controls.Add(this.dgvControllers);
            this.grpSearchSnis.Controls.Add(this.progressBarTotal);
            this.grpSearchSnis.Controls.Add(this.lblState);
            this.grpSearchSnis.Controls.Add(this.txtState);
            this.grpSearchSnis.Location = new System.Drawing.Point(10, 10);
            this.grpSearchSnis.Name = "grpSearchSnis";
            this.grpSearchSnis.Size = new System.Drawing.Size(773, 410);
            this.grpSearchSnis.TabIndex = 39;
            this.grpSearchSnis.TabStop = false;
            this.grpSearchSnis.Text = "Search SNI's";
            // 
            // chkExtendedVpnSearch
            // 
            this.chkExtendedVpnSearch.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkExtendedVpnSearch.Location = new System.Drawing.Point(102, 78);
            this.chkExtendedVpnSearch.Name = "chkExtendedVpnSearch";
            this.chkExtendedVpnSearch.Size = new System.Drawing.Size(648, 17);
            this.chkExtendedVpnSearch.TabIndex = 30;
            this.chkExtendedVpnSearch.Text = "Find within a specific IP range (for example VPN connections)";
            this.chkExtendedVpnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkExtendedVpnSearch.UseVisualStyleBackColor = true;
            // 
            // btnStopSearch
            // 
            this.btnStopSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStopSearch.Location = new System.Drawing.Point(643, 49);
            this.btnStopSearch.Name = "btnStopSearch";
            this.btnStopSearch.Size = new System.Drawing.Size(114, 23);
            this.btnStopSearch.TabIndex = 7;
            this.btnStopSearch.Text = "Stop";
            this.btnStopSearch.UseVisualStyleBackColor = true;
            this.btnStopSearch.Click += new System.EventHandler(this.btnCancelSearch_Click);
            // 
            // txtProgress
            // 
            this.txtProgress.AutoSize = true;
            this.txtProgress.Location = new System.Drawing.Point(15, 25);
            this.txtProgress.Name = "txtProgress";
            this.txtProgress.Size = new System.Drawing.Size(48, 13);
            this.txtProgress.TabIndex = 3;
            this.txtProgress.Text = "Progress";
            // 
            // txtWarning
            // 
            this.txtWarning.AutoSize = true;
            this.txtWarning.ForeColor = System.Drawing.Color.Red;
            this.txtWarning.Location = new System.Drawing.Point(229, 51);
            this.txtWarning.Name = "txtWarning";
            this.txtWarning.Size = new System.Drawing.Size(10, 13);
            this.txtWarning.TabIndex = 6;
            this.txtWarning.Tag = "STATUS";
            this.txtWarning.Text = "-";
            this.txtWarning.Visible = false;
            // 
            // dgvControllers
            // 
            this.dgvControllers.AllowUserToAddRows = false;
            this.dgvControllers.AllowUserToResizeRows = false;
            this.dgvControllers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvControllers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvControllers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvControllerImage,
            this.txtDeviceNr,
            this.dgvDeviceType,
            this.txtName,
            this.txtStatus,
            this.txtIp,
            this.txtMac,
            this.txtHW,
            this.txtSW,
            this.txtXW});
            this.dgvControllers.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvControllers.Location = new System.Drawing.Point(18, 101);
            this.dgvControllers.Name = "dgvControllers";
            this.dgvControllers.RowHeadersVisible = false;
            this.dgvControllers.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvControllers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvControllers.Size = new System.Drawing.Size(739, 291);
            this.dgvControllers.TabIndex = 27;
            // 
            // dgvControllerImage
            // 
            this.dgvControllerImage.HeaderText = "";
            this.dgvControllerImage.Name = "dgvControllerImage";
            this.dgvControllerImage.ReadOnly = true;
            this.dgvControllerImage.Width = 25;
            // 
            // txtDeviceNr
            // 
            this.txtDeviceNr.HeaderText = "DeviceNr";
            this.txtDeviceNr.Name = "txtDeviceNr";
            this.txtDeviceNr.ReadOnly = true;
            this.txtDeviceNr.Width = 75;
            // 
            // dgvDeviceType
            // 
            this.dgvDeviceType.HeaderText = "Type";
            this.dgvDeviceType.Name = "dgvDeviceType";
            this.dgvDeviceType.ReadOnly = true;
            // 
            // txtName
            // 
            this.txtName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.txtName.HeaderText = "Name";
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            // 
            // txtStatus
            // 
            this.txtStatus.FillWeight = 150F;
            this.txtStatus.HeaderText = "Status";
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            // 
            // txtIp
            // 
            this.txtIp.HeaderText = "IP nummer";
            this.txtIp.Name = "txtIp";
            this.txtIp.ReadOnly = true;
            // 
            // txtMac
            // 
            this.txtMac.FillWeight = 120F;
            this.txtMac.HeaderText = "MAC";
            this.txtMac.Name = "txtMac";
            this.txtMac.ReadOnly = true;
            this.txtMac.Width = 120;
            // 
            // txtHW
            // 
            this.txtHW.HeaderText = "HW";
            this.txtHW.Name = "txtHW";
            this.txtHW.ReadOnly = true;
            this.txtHW.Width = 40;
            // 
            // txtSW
            // 
            this.txtSW.HeaderText = "SW";
            this.txtSW.Name = "txtSW";
            this.txtSW.ReadOnly = true;
            this.txtSW.Width = 40;
            // 
            // txtXW
            // 
            this.txtXW.HeaderText = "XW";
            this.txtXW.Name = "txtXW";
            this.txtXW.ReadOnly = true;
            this.txtXW.Width = 40;
            // 
            // progressBarTotal
            // 
            this.progressBarTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarTotal.Location = new System.Drawing.Point(102, 28);
            this.progressBarTotal.Maximum = 1000;
            this.progressBarTotal.Name = "progressBarTotal";
            this.progressBarTotal.Size = new System.Drawing.Size(523, 10);
            this.progressBarTotal.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarTotal.TabIndex = 1;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(99, 51);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(10, 13);
            this.lblState.TabIndex = 5;
            this.lblState.Tag = "STATUS";
            this.lblState.Text = "-";
            // 
            // txtState
            // 
            this.txtState.AutoSize = true;
            this.txtState.Location = new System.Drawing.Point(15, 50);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(32, 13);
            this.txtState.TabIndex = 4;
            this.txtState.Text = "State";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(692, 426);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 38;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChangeSelected
            // 
            this.btnChangeSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnChangeSelected.Location = new System.Drawing.Point(28, 425);
            this.btnChangeSelected.Name = "btnChangeSelected";
            this.btnChangeSelected.Size = new System.Drawing.Size(99, 23);
            this.btnChangeSelected.TabIndex = 36;
            this.btnChangeSelected.Text = "Change";
            this.btnChangeSelected.UseVisualStyleBackColor = true;
            this.btnChangeSelected.Click += new System.EventHandler(this.btnChangeSelected_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(611, 426);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 37;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAll.Location = new System.Drawing.Point(340, 426);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(98, 23);
            this.btnSelectAll.TabIndex = 40;
            this.btnSelectAll.Tag = "";
            this.btnSelectAll.Text = "Select all";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // chkShowAllDevices
            // 
            this.chkShowAllDevices.AutoSize = true;
            this.chkShowAllDevices.Location = new System.Drawing.Point(18, 78);
            this.chkShowAllDevices.Name = "chkShowAllDevices";
            this.chkShowAllDevices.Size = new System.Drawing.Size(106, 17);
            this.chkShowAllDevices.TabIndex = 31;
            this.chkShowAllDevices.Text = "Show all devices";
            this.chkShowAllDevices.UseVisualStyleBackColor = true;
            // 
            // frmNetworkDeviceSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 459);
            this.Controls.Add(this.btnSelectNew);
            this.Controls.Add(this.grpSearchSnis);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnChangeSelected);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnSelectAll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmNetworkDeviceSearch";
            this.Text = "Network Device Search";
            this.grpSearchSnis.ResumeLayout(false);
            this.grpSearchSnis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControllers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnSelectNew;
        private System.Windows.Forms.GroupBox grpSearchSnis;
        private System.Windows.Forms.CheckBox chkExtendedVpnSearch;
        private System.Windows.Forms.Button btnStopSearch;
        private System.Windows.Forms.Label txtProgress;
        private System.Windows.Forms.Label txtWarning;
        private System.Windows.Forms.DataGridView dgvControllers;
        private System.Windows.Forms.ProgressBar progressBarTotal;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label txtState;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnChangeSelected;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.DataGridViewImageColumn dgvControllerImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtDeviceNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDeviceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtName;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtIp;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtMac;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtHW;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtSW;
        private System.Windows.Forms.DataGridViewTextBoxColumn txtXW;
        private System.Windows.Forms.CheckBox chkShowAllDevices;
    }
}
