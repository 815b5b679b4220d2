namespace TelriTor.Tabpages.Scankey
{
    partial class tabPageScankeyKeys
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
            this.grpKeys = new System.Windows.Forms.GroupBox();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnBackup = new System.Windows.Forms.Button();
            this.grpKeyAction = new System.Windows.Forms.GroupBox();
            this.btnAddKey = new System.Windows.Forms.Button();
            this.btnDeleteKey = new System.Windows.Forms.Button();
            this.btnSearchKey = new System.Windows.Forms.Button();
            this.btnEditKey = new System.Windows.Forms.Button();
            this.grpMemory = new System.Windows.Forms.GroupBox();
            this.btnReadOneKey = new System.Windows.Forms.Button();
            this.btnReadAllKeys = new System.Windows.Forms.Button();
            this.btnDeleteAllKeys = new System.Windows.Forms.Button();
            this.btnCopyKeyToScankeys = new System.Windows.Forms.Button();
            this.btnCopyAllKeysToScankeys = new System.Windows.Forms.Button();
            this.txtGoToSettings = new System.Windows.Forms.LinkLabel();
            this.txtNoteNumberOfKeys = new System.Windows.Forms.Label();
            this.txtKeyTimeout = new System.Windows.Forms.Label();
            this.txtKeyNotRead = new System.Windows.Forms.Label();
            this.pnlColorTimeout = new System.Windows.Forms.Panel();
            this.pnlColorNotRead = new System.Windows.Forms.Panel();
            this.txtKeyBusy = new System.Windows.Forms.Label();
            this.txtKeyRead = new System.Windows.Forms.Label();
            this.pnlColorBusy = new System.Windows.Forms.Panel();
            this.pnlColorOK = new System.Windows.Forms.Panel();
            this.txtNoteToHaveAccurateKeys = new System.Windows.Forms.Label();
            this.dgvKeys = new System.Windows.Forms.DataGridView();
            this.dgvAvailable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvKeys_keyNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvKeys_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvKeys_group = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcKeyRead = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgvcKeyDelete = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.grpKeys.SuspendLayout();
            this.grpKeyAction.SuspendLayout();
            this.grpMemory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKeys)).BeginInit();
            this.SuspendLayout();
            // 
            // grpKeys
            // 
            this.grpKeys.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpKeys.Controls.Add(this.btnRestore);
            this.grpKeys.Controls.Add(this.btnBackup);
            this.grpKeys.Controls.Add(this.grpKeyAction);
            this.grpKeys.Controls.Add(this.grpMemory);
            this.grpKeys.Controls.Add(this.txtGoToSettings);
            this.grpKeys.Controls.Add(this.txtNoteNumberOfKeys);
            this.grpKeys.Controls.Add(this.txtKeyTimeout);
            this.grpKeys.Controls.Add(this.txtKeyNotRead);
            this.grpKeys.Controls.Add(this.pnlColorTimeout);
            this.grpKeys.Controls.Add(this.pnlColorNotRead);
            this.grpKeys.Controls.Add(this.txtKeyBusy);
            this.grpKeys.Controls.Add(this.txtKeyRead);
            this.grpKeys.Controls.Add(this.pnlColorBusy);
            this.grpKeys.Controls.Add(this.pnlColorOK);
            this.grpKeys.Controls.Add(this.txtNoteToHaveAccurateKeys);
            this.grpKeys.Controls.Add(this.dgvKeys);
            this.grpKeys.Location = new System.Drawing.Point(4, 4);
            this.grpKeys.Name = "grpKeys";
            this.grpKeys.Size = new System.Drawing.Size(741, 467);
            this.grpKeys.TabIndex = 0;
            this.grpKeys.TabStop = false;
            this.grpKeys.Text = "Keys";
            // 
            // btnRestore
            // 
            this.btnRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRestore.Location = new System.Drawing.Point(601, 360);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(120, 23);
            this.btnRestore.TabIndex = 15;
            this.btnRestore.Text = "Restore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBackup.Location = new System.Drawing.Point(475, 360);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(120, 23);
            this.btnBackup.TabIndex = 15;
            this.btnBackup.Text = "Backup";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // grpKeyAction
            // 
            this.grpKeyAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpKeyAction.Controls.Add(this.btnAddKey);
            this.grpKeyAction.Controls.Add(this.btnDeleteKey);
            this.grpKeyAction.Controls.Add(this.btnSearchKey);
            this.grpKeyAction.Controls.Add(this.btnEditKey);
            this.grpKeyAction.Location = new System.Drawing.Point(20, 274);
            this.grpKeyAction.Name = "grpKeyAction";
            this.grpKeyAction.Size = new System.Drawing.Size(200, 78);
            this.grpKeyAction.TabIndex = 14;
            this.grpKeyAction.TabStop = false;
            this.grpKeyAction.Text = "Key actions";
            // 
            // btnAddKey
            // 
            this.btnAddKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddKey.Location = new System.Drawing.Point(6, 18);
            this.btnAddKey.Name = "btnAddKey";
            this.btnAddKey.Size = new System.Drawing.Size(80, 23);
            this.btnAddKey.TabIndex = 2;
            this.btnAddKey.Text = "Add";
            this.btnAddKey.UseVisualStyleBackColor = true;
            this.btnAddKey.Click += new System.EventHandler(this.btnAddKey_Click);
            // 
            // btnDeleteKey
            // 
            this.btnDeleteKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteKey.Location = new System.Drawing.Point(106, 46);
            this.btnDeleteKey.Name = "btnDeleteKey";
            this.btnDeleteKey.Size = new System.Drawing.Size(80, 23);
            this.btnDeleteKey.TabIndex = 2;
            this.btnDeleteKey.Text = "Delete";
            this.btnDeleteKey.UseVisualStyleBackColor = true;
            this.btnDeleteKey.Click += new System.EventHandler(this.btnDeleteKey_Click);
            // 
            // btnSearchKey
            // 
            this.btnSearchKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSearchKey.Location = new System.Drawing.Point(106, 18);
            this.btnSearchKey.Name = "btnSearchKey";
            this.btnSearchKey.Size = new System.Drawing.Size(80, 23);
            this.btnSearchKey.TabIndex = 3;
            this.btnSearchKey.Text = "View";
            this.btnSearchKey.UseVisualStyleBackColor = true;
            this.btnSearchKey.Click += new System.EventHandler(this.btnSearchKey_Click);
            // 
            // btnEditKey
            // 
            this.btnEditKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditKey.Location = new System.Drawing.Point(6, 46);
            this.btnEditKey.Name = "btnEditKey";
            this.btnEditKey.Size = new System.Drawing.Size(80, 23);
            this.btnEditKey.TabIndex = 4;
            this.btnEditKey.Text = "Edit";
            this.btnEditKey.UseVisualStyleBackColor = true;
            this.btnEditKey.Click += new System.EventHandler(this.btnEditKey_Click);
            // 
            // grpMemory
            // 
            this.grpMemory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMemory.Controls.Add(this.btnReadOneKey);
            this.grpMemory.Controls.Add(this.btnReadAllKeys);
            this.grpMemory.Controls.Add(this.btnDeleteAllKeys);
            this.grpMemory.Controls.Add(this.btnCopyKeyToScankeys);
            this.grpMemory.Controls.Add(this.btnCopyAllKeysToScankeys);
            this.grpMemory.Location = new System.Drawing.Point(331, 275);
            this.grpMemory.Name = "grpMemory";
            this.grpMemory.Size = new System.Drawing.Size(391, 77);
            this.grpMemory.TabIndex = 13;
            this.grpMemory.TabStop = false;
            this.grpMemory.Text = "Memory";
            // 
            // btnReadOneKey
            // 
            this.btnReadOneKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadOneKey.Location = new System.Drawing.Point(18, 15);
            this.btnReadOneKey.Name = "btnReadOneKey";
            this.btnReadOneKey.Size = new System.Drawing.Size(120, 23);
            this.btnReadOneKey.TabIndex = 1;
            this.btnReadOneKey.Text = "Rd One Key";
            this.btnReadOneKey.UseVisualStyleBackColor = true;
            this.btnReadOneKey.Click += new System.EventHandler(this.btnReadOneKey_Click);
            // 
            // btnReadAllKeys
            // 
            this.btnReadAllKeys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadAllKeys.Location = new System.Drawing.Point(18, 43);
            this.btnReadAllKeys.Name = "btnReadAllKeys";
            this.btnReadAllKeys.Size = new System.Drawing.Size(120, 23);
            this.btnReadAllKeys.TabIndex = 1;
            this.btnReadAllKeys.Text = "Rd All Keys";
            this.btnReadAllKeys.UseVisualStyleBackColor = true;
            this.btnReadAllKeys.Click += new System.EventHandler(this.btnReadAllKeys_Click);
            // 
            // btnDeleteAllKeys
            // 
            this.btnDeleteAllKeys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteAllKeys.Location = new System.Drawing.Point(144, 43);
            this.btnDeleteAllKeys.Name = "btnDeleteAllKeys";
            this.btnDeleteAllKeys.Size = new System.Drawing.Size(120, 23);
            this.btnDeleteAllKeys.TabIndex = 5;
            this.btnDeleteAllKeys.Text = "Delete all keys";
            this.btnDeleteAllKeys.UseVisualStyleBackColor = true;
            this.btnDeleteAllKeys.Click += new System.EventHandler(this.btnDeleteAllKeys_Click);
            // 
            // btnCopyKeyToScankeys
            // 
            this.btnCopyKeyToScankeys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyKeyToScankeys.Location = new System.Drawing.Point(270, 15);
            this.btnCopyKeyToScankeys.Name = "btnCopyKeyToScankeys";
            this.btnCopyKeyToScankeys.Size = new System.Drawing.Size(120, 23);
            this.btnCopyKeyToScankeys.TabIndex = 6;
            this.btnCopyKeyToScankeys.Text = "Copy key";
            this.btnCopyKeyToScankeys.UseVisualStyleBackColor = true;
            this.btnCopyKeyToScankeys.Click += new System.EventHandler(this.btnCopyKeyToScankeys_Click);
            // 
            // btnCopyAllKeysToScankeys
            // 
            this.btnCopyAllKeysToScankeys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyAllKeysToScankeys.Location = new System.Drawing.Point(270, 43);
            this.btnCopyAllKeysToScankeys.Name = "btnCopyAllKeysToScankeys";
            this.btnCopyAllKeysToScankeys.Size = new System.Drawing.Size(120, 23);
            this.btnCopyAllKeysToScankeys.TabIndex = 7;
            this.btnCopyAllKeysToScankeys.Text = "Copy all keys";
            this.btnCopyAllKeysToScankeys.UseVisualStyleBackColor = true;
            this.btnCopyAllKeysToScankeys.Click += new System.EventHandler(this.btnCopyAllKeysToScankeys_Click);
            // 
            // txtGoToSettings
            // 
            this.txtGoToSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtGoToSettings.AutoSize = true;
            this.txtGoToSettings.Location = new System.Drawing.Point(410, 445);
            this.txtGoToSettings.Name = "txtGoToSettings";
            this.txtGoToSettings.Size = new System.Drawing.Size(74, 13);
            this.txtGoToSettings.TabIndex = 12;
            this.txtGoToSettings.TabStop = true;
            this.txtGoToSettings.Text = "Go to Settings";
            this.txtGoToSettings.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.txtGoToSettings_LinkClicked);
            // 
            // txtNoteNumberOfKeys
            // 
            this.txtNoteNumberOfKeys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNoteNumberOfKeys.AutoSize = true;
            this.txtNoteNumberOfKeys.Location = new System.Drawing.Point(20, 445);
            this.txtNoteNumberOfKeys.Name = "txtNoteNumberOfKeys";
            this.txtNoteNumberOfKeys.Size = new System.Drawing.Size(321, 13);
            this.txtNoteNumberOfKeys.TabIndex = 11;
            this.txtNoteNumberOfKeys.Tag = "STATIC";
            this.txtNoteNumberOfKeys.Text = "Note: The number of keys is set to 40, it\'s possible to use 400 keys";
            // 
            // txtKeyTimeout
            // 
            this.txtKeyTimeout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtKeyTimeout.AutoSize = true;
            this.txtKeyTimeout.Location = new System.Drawing.Point(227, 415);
            this.txtKeyTimeout.Name = "txtKeyTimeout";
            this.txtKeyTimeout.Size = new System.Drawing.Size(62, 13);
            this.txtKeyTimeout.TabIndex = 10;
            this.txtKeyTimeout.Text = "Key timeout";
            // 
            // txtKeyNotRead
            // 
            this.txtKeyNotRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtKeyNotRead.AutoSize = true;
            this.txtKeyNotRead.Location = new System.Drawing.Point(50, 415);
            this.txtKeyNotRead.Name = "txtKeyNotRead";
            this.txtKeyNotRead.Size = new System.Drawing.Size(85, 13);
            this.txtKeyNotRead.TabIndex = 10;
            this.txtKeyNotRead.Text = "Key is NOT read";
            // 
            // pnlColorTimeout
            // 
            this.pnlColorTimeout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlColorTimeout.BackColor = System.Drawing.Color.Yellow;
            this.pnlColorTimeout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColorTimeout.Location = new System.Drawing.Point(200, 411);
            this.pnlColorTimeout.Name = "pnlColorTimeout";
            this.pnlColorTimeout.Size = new System.Drawing.Size(20, 20);
            this.pnlColorTimeout.TabIndex = 9;
            // 
            // pnlColorNotRead
            // 
            this.pnlColorNotRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlColorNotRead.BackColor = System.Drawing.Color.Gray;
            this.pnlColorNotRead.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColorNotRead.Location = new System.Drawing.Point(23, 411);
            this.pnlColorNotRead.Name = "pnlColorNotRead";
            this.pnlColorNotRead.Size = new System.Drawing.Size(20, 20);
            this.pnlColorNotRead.TabIndex = 9;
            // 
            // txtKeyBusy
            // 
            this.txtKeyBusy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtKeyBusy.AutoSize = true;
            this.txtKeyBusy.Location = new System.Drawing.Point(227, 390);
            this.txtKeyBusy.Name = "txtKeyBusy";
            this.txtKeyBusy.Size = new System.Drawing.Size(139, 13);
            this.txtKeyBusy.TabIndex = 10;
            this.txtKeyBusy.Text = "Key is busy reading / writing";
            // 
            // txtKeyRead
            // 
            this.txtKeyRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtKeyRead.AutoSize = true;
            this.txtKeyRead.Location = new System.Drawing.Point(50, 390);
            this.txtKeyRead.Name = "txtKeyRead";
            this.txtKeyRead.Size = new System.Drawing.Size(59, 13);
            this.txtKeyRead.TabIndex = 10;
            this.txtKeyRead.Text = "Key is read";
            // 
            // pnlColorBusy
            // 
            this.pnlColorBusy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlColorBusy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.pnlColorBusy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColorBusy.Location = new System.Drawing.Point(200, 386);
            this.pnlColorBusy.Name = "pnlColorBusy";
            this.pnlColorBusy.Size = new System.Drawing.Size(20, 20);
            this.pnlColorBusy.TabIndex = 9;
            // 
            // pnlColorOK
            // 
            this.pnlColorOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlColorOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.pnlColorOK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlColorOK.Location = new System.Drawing.Point(23, 386);
            this.pnlColorOK.Name = "pnlColorOK";
            this.pnlColorOK.Size = new System.Drawing.Size(20, 20);
            this.pnlColorOK.TabIndex = 9;
            // 
            // txtNoteToHaveAccurateKeys
            // 
            this.txtNoteToHaveAccurateKeys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNoteToHaveAccurateKeys.AutoSize = true;
            this.txtNoteToHaveAccurateKeys.Location = new System.Drawing.Point(20, 365);
            this.txtNoteToHaveAccurateKeys.Name = "txtNoteToHaveAccurateKeys";
            this.txtNoteToHaveAccurateKeys.Size = new System.Drawing.Size(350, 13);
            this.txtNoteToHaveAccurateKeys.TabIndex = 8;
            this.txtNoteToHaveAccurateKeys.Text = "To have the accurate state of the keys, you need to press Read All Keys";
            // 
            // dgvKeys
            // 
            this.dgvKeys.AllowUserToAddRows = false;
            this.dgvKeys.AllowUserToDeleteRows = false;
            this.dgvKeys.AllowUserToResizeColumns = false;
            this.dgvKeys.AllowUserToResizeRows = false;
            this.dgvKeys.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKeys.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.dgvKeys.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKeys.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvAvailable,
            this.dgvKeys_keyNr,
            this.dgvKeys_name,
            this.dgvKeys_group,
            this.dgvcKeyRead,
            this.dgvcKeyDelete});
            this.dgvKeys.Location = new System.Drawing.Point(20, 25);
            this.dgvKeys.MultiSelect = false;
            this.dgvKeys.Name = "dgvKeys";
            this.dgvKeys.RowHeadersVisible = false;
            this.dgvKeys.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvKeys.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvKeys.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKeys.Size = new System.Drawing.Size(702, 243);
            this.dgvKeys.TabIndex = 0;
            this.dgvKeys.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKeys_CellContentClick);
            this.dgvKeys.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKeys_CellContentDoubleClick);
            // 
            // dgvAvailable
            // 
            this.dgvAvailable.FillWeight = 50F;
            this.dgvAvailable.HeaderText = "";
            this.dgvAvailable.Name = "dgvAvailable";
            this.dgvAvailable.ReadOnly = true;
            this.dgvAvailable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAvailable.Width = 25;
            // 
            // dgvKeys_keyNr
            // 
            this.dgvKeys_keyNr.HeaderText = "Key nr.";
            this.dgvKeys_keyNr.Name = "dgvKeys_keyNr";
            this.dgvKeys_keyNr.ReadOnly = true;
            this.dgvKeys_keyNr.Width = 75;
            // 
            // dgvKeys_name
            // 
            this.dgvKeys_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvKeys_name.HeaderText = "Name";
            this.dgvKeys_name.Name = "dgvKeys_name";
            this.dgvKeys_name.ReadOnly = true;
            // 
            // dgvKeys_group
            // 
            this.dgvKeys_group.HeaderText = "Group";
            this.dgvKeys_group.Name = "dgvKeys_group";
            this.dgvKeys_group.ReadOnly = true;
            this.dgvKeys_group.Width = 150;
            // 
            // dgvcKeyRead
            // 
            this.dgvcKeyRead.FillWeight = 75F;
            this.dgvcKeyRead.HeaderText = "Read";
            this.dgvcKeyRead.Name = "dgvcKeyRead";
            this.dgvcKeyRead.ReadOnly = true;
            this.dgvcKeyRead.Visible = false;
            this.dgvcKeyRead.Width = 75;
            // 
            // dgvcKeyDelete
            // 
            this.dgvcKeyDelete.FillWeight = 75F;
            this.dgvcKeyDelete.HeaderText = "Delete";
            this.dgvcKeyDelete.Name = "dgvcKeyDelete";
            this.dgvcKeyDelete.ReadOnly = true;
            this.dgvcKeyDelete.Visible = false;
            this.dgvcKeyDelete.Width = 75;
            // 
            // tabPageScankeyKeys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpKeys);
            this.Name = "tabPageScankeyKeys";
            this.Size = new System.Drawing.Size(748, 474);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.grpKeys.ResumeLayout(false);
            this.grpKeys.PerformLayout();
            this.grpKeyAction.ResumeLayout(false);
            this.grpMemory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKeys)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpKeys;
        private System.Windows.Forms.DataGridView dgvKeys;
        private System.Windows.Forms.Button btnReadOneKey;
        private System.Windows.Forms.Button btnReadAllKeys;
        private System.Windows.Forms.Button btnAddKey;
        private System.Windows.Forms.Button btnDeleteKey;
        private System.Windows.Forms.Button btnSearchKey;
        private System.Windows.Forms.Button btnEditKey;
        private System.Windows.Forms.Button btnDeleteAllKeys;
        private System.Windows.Forms.Button btnCopyAllKeysToScankeys;
        private System.Windows.Forms.Button btnCopyKeyToScankeys;
        private System.Windows.Forms.Label txtNoteToHaveAccurateKeys;
        private System.Windows.Forms.Label txtKeyTimeout;
        private System.Windows.Forms.Label txtKeyNotRead;
        private System.Windows.Forms.Panel pnlColorTimeout;
        private System.Windows.Forms.Panel pnlColorNotRead;
        private System.Windows.Forms.Label txtKeyBusy;
        private System.Windows.Forms.Label txtKeyRead;
        private System.Windows.Forms.Panel pnlColorBusy;
        private System.Windows.Forms.Panel pnlColorOK;
        private System.Windows.Forms.LinkLabel txtGoToSettings;
        private System.Windows.Forms.Label txtNoteNumberOfKeys;
        private System.Windows.Forms.GroupBox grpKeyAction;
        private System.Windows.Forms.GroupBox grpMemory;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvAvailable;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvKeys_keyNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvKeys_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvKeys_group;
        private System.Windows.Forms.DataGridViewButtonColumn dgvcKeyRead;
        private System.Windows.Forms.DataGridViewButtonColumn dgvcKeyDelete;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.Button btnRestore;
    }
}
