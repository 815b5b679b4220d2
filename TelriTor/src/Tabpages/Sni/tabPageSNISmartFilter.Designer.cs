namespace TelriTor.Tabpages.Sni
{
    partial class tabPageSNISmartFilter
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
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.txtNoteSmartFilter = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblVersionError = new System.Windows.Forms.Label();
            this.unitDeviceTimeout = new System.Windows.Forms.Label();
            this.unitSearchInterval = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txtDeviceTimeout = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txtSmartFilterSearchInterval = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtSmartFilterEnabled = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpKnownDevices = new System.Windows.Forms.GroupBox();
            this.dgvKnownDevices = new System.Windows.Forms.DataGridView();
            this.dgvcDeviceNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.grpSettings.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpKnownDevices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKnownDevices)).BeginInit();
            this.SuspendLayout();
            // 
            // grpSettings
            // 
            this.grpSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSettings.Controls.Add(this.txtNoteSmartFilter);
            this.grpSettings.Controls.Add(this.btnClear);
            this.grpSettings.Controls.Add(this.lblVersionError);
            this.grpSettings.Controls.Add(this.unitDeviceTimeout);
            this.grpSettings.Controls.Add(this.unitSearchInterval);
            this.grpSettings.Controls.Add(this.textBox2);
            this.grpSettings.Controls.Add(this.txtDeviceTimeout);
            this.grpSettings.Controls.Add(this.textBox1);
            this.grpSettings.Controls.Add(this.txtSmartFilterSearchInterval);
            this.grpSettings.Controls.Add(this.checkBox1);
            this.grpSettings.Controls.Add(this.txtSmartFilterEnabled);
            this.grpSettings.Location = new System.Drawing.Point(3, 3);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(609, 129);
            this.grpSettings.TabIndex = 0;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Settings";
            // 
            // txtNoteSmartFilter
            // 
            this.txtNoteSmartFilter.AutoSize = true;
            this.txtNoteSmartFilter.Location = new System.Drawing.Point(280, 24);
            this.txtNoteSmartFilter.Name = "txtNoteSmartFilter";
            this.txtNoteSmartFilter.Size = new System.Drawing.Size(277, 13);
            this.txtNoteSmartFilter.TabIndex = 7;
            this.txtNoteSmartFilter.Text = "When the smart filter is off all messages will be forwarded.";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(528, 70);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 6;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblVersionError
            // 
            this.lblVersionError.AutoSize = true;
            this.lblVersionError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersionError.Location = new System.Drawing.Point(20, 100);
            this.lblVersionError.Name = "lblVersionError";
            this.lblVersionError.Size = new System.Drawing.Size(79, 13);
            this.lblVersionError.TabIndex = 5;
            this.lblVersionError.Tag = "STATIC";
            this.lblVersionError.Text = "Version error";
            this.lblVersionError.Visible = false;
            // 
            // unitDeviceTimeout
            // 
            this.unitDeviceTimeout.AutoSize = true;
            this.unitDeviceTimeout.Location = new System.Drawing.Point(233, 75);
            this.unitDeviceTimeout.Name = "unitDeviceTimeout";
            this.unitDeviceTimeout.Size = new System.Drawing.Size(10, 13);
            this.unitDeviceTimeout.TabIndex = 4;
            this.unitDeviceTimeout.Tag = "UNIT_SNICONTROLCFG_SMARTFILTERDEVICETIMEOUT";
            this.unitDeviceTimeout.Text = "-";
            // 
            // unitSearchInterval
            // 
            this.unitSearchInterval.AutoSize = true;
            this.unitSearchInterval.Location = new System.Drawing.Point(233, 50);
            this.unitSearchInterval.Name = "unitSearchInterval";
            this.unitSearchInterval.Size = new System.Drawing.Size(10, 13);
            this.unitSearchInterval.TabIndex = 4;
            this.unitSearchInterval.Tag = "UNIT_SNICONTROLCFG_SMARTFILTERSCANTIME";
            this.unitSearchInterval.Text = "-";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(179, 72);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(48, 20);
            this.textBox2.TabIndex = 3;
            this.textBox2.Tag = "LINK_SNICONTROLCFG_SMARTFILTERDEVICETIMEOUT";
            // 
            // txtDeviceTimeout
            // 
            this.txtDeviceTimeout.AutoSize = true;
            this.txtDeviceTimeout.Location = new System.Drawing.Point(20, 75);
            this.txtDeviceTimeout.Name = "txtDeviceTimeout";
            this.txtDeviceTimeout.Size = new System.Drawing.Size(78, 13);
            this.txtDeviceTimeout.TabIndex = 2;
            this.txtDeviceTimeout.Text = "Device timeout";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(179, 47);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(48, 20);
            this.textBox1.TabIndex = 3;
            this.textBox1.Tag = "LINK_SNICONTROLCFG_SMARTFILTERSCANTIME";
            // 
            // txtSmartFilterSearchInterval
            // 
            this.txtSmartFilterSearchInterval.AutoSize = true;
            this.txtSmartFilterSearchInterval.Location = new System.Drawing.Point(20, 50);
            this.txtSmartFilterSearchInterval.Name = "txtSmartFilterSearchInterval";
            this.txtSmartFilterSearchInterval.Size = new System.Drawing.Size(78, 13);
            this.txtSmartFilterSearchInterval.TabIndex = 2;
            this.txtSmartFilterSearchInterval.Text = "Search interval";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(179, 24);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 1;
            this.checkBox1.Tag = "LINK_SNICONTROLCFG_SMARTFILTERENABLED";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);

            // 
            // txtSmartFilterEnabled
            // 
            this.txtSmartFilterEnabled.AutoSize = true;
            this.txtSmartFilterEnabled.Location = new System.Drawing.Point(20, 25);
            this.txtSmartFilterEnabled.Name = "txtSmartFilterEnabled";
            this.txtSmartFilterEnabled.Size = new System.Drawing.Size(97, 13);
            this.txtSmartFilterEnabled.TabIndex = 0;
            this.txtSmartFilterEnabled.Text = "Smart filter enabled";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpSettings, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpKnownDevices, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(615, 312);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // grpKnownDevices
            // 
            this.grpKnownDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpKnownDevices.Controls.Add(this.dgvKnownDevices);
            this.grpKnownDevices.Location = new System.Drawing.Point(3, 138);
            this.grpKnownDevices.Name = "grpKnownDevices";
            this.grpKnownDevices.Size = new System.Drawing.Size(609, 171);
            this.grpKnownDevices.TabIndex = 1;
            this.grpKnownDevices.TabStop = false;
            this.grpKnownDevices.Text = "Known devices";
            // 
            // dgvKnownDevices
            // 
            this.dgvKnownDevices.AllowUserToAddRows = false;
            this.dgvKnownDevices.AllowUserToDeleteRows = false;
            this.dgvKnownDevices.AllowUserToResizeColumns = false;
            this.dgvKnownDevices.AllowUserToResizeRows = false;
            this.dgvKnownDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKnownDevices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKnownDevices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcDeviceNr,
            this.dgvcChannel});
            this.dgvKnownDevices.Location = new System.Drawing.Point(23, 19);
            this.dgvKnownDevices.Name = "dgvKnownDevices";
            this.dgvKnownDevices.RowHeadersVisible = false;
            this.dgvKnownDevices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKnownDevices.Size = new System.Drawing.Size(580, 146);
            this.dgvKnownDevices.TabIndex = 0;
            // 
            // dgvcDeviceNr
            // 
            this.dgvcDeviceNr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvcDeviceNr.HeaderText = "DeviceNr";
            this.dgvcDeviceNr.Name = "dgvcDeviceNr";
            this.dgvcDeviceNr.ReadOnly = true;
            // 
            // dgvcChannel
            // 
            this.dgvcChannel.HeaderText = "Channel";
            this.dgvcChannel.Name = "dgvcChannel";
            this.dgvcChannel.ReadOnly = true;
            this.dgvcChannel.Width = 150;
            // 
            // tabPageSNISmartFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageSNISmartFilter";
            this.Size = new System.Drawing.Size(615, 313);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpKnownDevices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKnownDevices)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpKnownDevices;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label txtSmartFilterEnabled;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label txtSmartFilterSearchInterval;
        private System.Windows.Forms.Label unitDeviceTimeout;
        private System.Windows.Forms.Label unitSearchInterval;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label txtDeviceTimeout;
        private System.Windows.Forms.DataGridView dgvKnownDevices;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcDeviceNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcChannel;
        private System.Windows.Forms.Label lblVersionError;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Label txtNoteSmartFilter;
    }
}
