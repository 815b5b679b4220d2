namespace RenveRel
{
	partial class frmMain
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageSelectDevice = new System.Windows.Forms.TabPage();
			this.txtSelectDevice = new System.Windows.Forms.Label();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveProjectAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.recentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loginMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.temporarilyLoginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.usersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.devicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.extraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hourRegistrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportSupportLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.applicationInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.changeDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.sortTreeviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolstripStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolstripLicenseCode = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripCurrentTime = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripCurrentUser = new System.Windows.Forms.ToolStripStatusLabel();
			this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl1.SuspendLayout();
			this.tabPageSelectDevice.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPageSelectDevice);
			this.tabControl1.Location = new System.Drawing.Point(247, 3);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(744, 562);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPageSelectDevice
			// 
			this.tabPageSelectDevice.Controls.Add(this.txtSelectDevice);
			this.tabPageSelectDevice.Location = new System.Drawing.Point(4, 22);
			this.tabPageSelectDevice.Name = "tabPageSelectDevice";
			this.tabPageSelectDevice.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageSelectDevice.Size = new System.Drawing.Size(736, 536);
			this.tabPageSelectDevice.TabIndex = 0;
			this.tabPageSelectDevice.Text = "Select device";
			this.tabPageSelectDevice.UseVisualStyleBackColor = true;
			// 
			// txtSelectDevice
			// 
			this.txtSelectDevice.AutoSize = true;
			this.txtSelectDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSelectDevice.Location = new System.Drawing.Point(20, 25);
			this.txtSelectDevice.Name = "txtSelectDevice";
			this.txtSelectDevice.Size = new System.Drawing.Size(245, 25);
			this.txtSelectDevice.TabIndex = 0;
			this.txtSelectDevice.Text = "Select device from list";
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.menuToolStripMenuItem,
			this.loginMenuToolStripMenuItem,
			this.settingsToolStripMenuItem,
			this.devicesToolStripMenuItem,
			this.extraToolStripMenuItem,
			this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.ShowItemToolTips = true;
			this.menuStrip1.Size = new System.Drawing.Size(994, 24);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// menuToolStripMenuItem
			// 
			this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.newProjectToolStripMenuItem,
			this.openProjectToolStripMenuItem,
			this.saveProjectToolStripMenuItem,
			this.saveProjectAsToolStripMenuItem,
			this.recentToolStripMenuItem,
			this.toolStripSeparator1,
			this.exitToolStripMenuItem});
			this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
			this.menuToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
			this.menuToolStripMenuItem.Text = "&Menu";
			// 
			// newProjectToolStripMenuItem
			// 
			this.newProjectToolStripMenuItem.Name = "newProjectToolStripMenuItem";
			this.newProjectToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
			this.newProjectToolStripMenuItem.Text = "New";
			this.newProjectToolStripMenuItem.Click += new System.EventHandler(this.newProjectToolStripMenuItem_Click);
			// 
			// openProjectToolStripMenuItem
			// 
			this.openProjectToolStripMenuItem.Name = "openProjectToolStripMenuItem";
			this.openProjectToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
			this.openProjectToolStripMenuItem.Text = "Open";
			this.openProjectToolStripMenuItem.Click += new System.EventHandler(this.openProjectToolStripMenuItem_Click);
			// 
			// saveProjectToolStripMenuItem
			// 
			this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
			this.saveProjectToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
			this.saveProjectToolStripMenuItem.Text = "Save";
			this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
			// 
			// saveProjectAsToolStripMenuItem
			// 
			this.saveProjectAsToolStripMenuItem.Name = "saveProjectAsToolStripMenuItem";
			this.saveProjectAsToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
			this.saveProjectAsToolStripMenuItem.Text = "Save as...";
			this.saveProjectAsToolStripMenuItem.Click += new System.EventHandler(this.saveProjectAsToolStripMenuItem_Click);
			// 
			// recentToolStripMenuItem
			// 
			this.recentToolStripMenuItem.Name = "recentToolStripMenuItem";
			this.recentToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
			this.recentToolStripMenuItem.Text = "Recent";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(118, 6);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// loginMenuToolStripMenuItem
			// 
			this.loginMenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.loginToolStripMenuItem,
			this.logoutToolStripMenuItem,
			this.toolStripSeparator2,
			this.temporarilyLoginToolStripMenuItem});
			this.loginMenuToolStripMenuItem.Name = "loginMenuToolStripMenuItem";
			this.loginMenuToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
			this.loginMenuToolStripMenuItem.Text = "Login";
			// 
			// loginToolStripMenuItem
			// 
			this.loginToolStripMenuItem.Name = "loginToolStripMenuItem";
			this.loginToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.loginToolStripMenuItem.Text = "Login";
			this.loginToolStripMenuItem.Click += new System.EventHandler(this.loginToolStripMenuItem_Click);
			// 
			// logoutToolStripMenuItem
			// 
			this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
			this.logoutToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.logoutToolStripMenuItem.Text = "Logout";
			this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
			// 
			// temporarilyLoginToolStripMenuItem
			// 
			this.temporarilyLoginToolStripMenuItem.Name = "temporarilyLoginToolStripMenuItem";
			this.temporarilyLoginToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.temporarilyLoginToolStripMenuItem.Text = "Temporarily login";
			this.temporarilyLoginToolStripMenuItem.Click += new System.EventHandler(this.temporarilyLoginToolStripMenuItem_Click);
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.settingsToolStripMenuItem1,
			this.importToolStripMenuItem,
			this.usersToolStripMenuItem});
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
			this.settingsToolStripMenuItem.Text = "Settings";
			// 
			// settingsToolStripMenuItem1
			// 
			this.settingsToolStripMenuItem1.Name = "settingsToolStripMenuItem1";
			this.settingsToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
			this.settingsToolStripMenuItem1.Text = "Settings";
			this.settingsToolStripMenuItem1.Click += new System.EventHandler(this.settingsToolStripMenuItem1_Click);
			// 
			// importToolStripMenuItem
			// 
			this.importToolStripMenuItem.Name = "importToolStripMenuItem";
			this.importToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
			this.importToolStripMenuItem.Text = "Import";
			this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
			// 
			// usersToolStripMenuItem
			// 
			this.usersToolStripMenuItem.Name = "usersToolStripMenuItem";
			this.usersToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
			this.usersToolStripMenuItem.Text = "Users";
			this.usersToolStripMenuItem.Click += new System.EventHandler(this.usersToolStripMenuItem_Click);
			// 
			// devicesToolStripMenuItem
			// 
			this.devicesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.searchToolStripMenuItem});
			this.devicesToolStripMenuItem.Name = "devicesToolStripMenuItem";
			this.devicesToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
			this.devicesToolStripMenuItem.Text = "Devices";
			// 
			// searchToolStripMenuItem
			// 
			this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
			this.searchToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
			this.searchToolStripMenuItem.Text = "Search";
			this.searchToolStripMenuItem.Click += new System.EventHandler(this.searchToolStripMenuItem_Click);
			// 
			// extraToolStripMenuItem
			// 
			this.extraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.hourRegistrationToolStripMenuItem});
			this.extraToolStripMenuItem.Name = "extraToolStripMenuItem";
			this.extraToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.extraToolStripMenuItem.Text = "Extra";
			// 
			// hourRegistrationToolStripMenuItem
			// 
			this.hourRegistrationToolStripMenuItem.Name = "hourRegistrationToolStripMenuItem";
			this.hourRegistrationToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
			this.hourRegistrationToolStripMenuItem.Text = "Hour registration";
			this.hourRegistrationToolStripMenuItem.Click += new System.EventHandler(this.hourRegistrationToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.aboutToolStripMenuItem,
			this.exportSupportLogToolStripMenuItem,
			this.checkForUpdatesToolStripMenuItem,
			this.applicationInfoToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// exportSupportLogToolStripMenuItem
			// 
			this.exportSupportLogToolStripMenuItem.Name = "exportSupportLogToolStripMenuItem";
			this.exportSupportLogToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.exportSupportLogToolStripMenuItem.Text = "Export support log";
			this.exportSupportLogToolStripMenuItem.Click += new System.EventHandler(this.exportSupportLogToolStripMenuItem_Click);
			// 
			// checkForUpdatesToolStripMenuItem
			// 
			this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
			this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.checkForUpdatesToolStripMenuItem.Text = "Check for updates";
			this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
			// 
			// applicationInfoToolStripMenuItem
			// 
			this.applicationInfoToolStripMenuItem.Name = "applicationInfoToolStripMenuItem";
			this.applicationInfoToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
			this.applicationInfoToolStripMenuItem.Text = "Application info";
			this.applicationInfoToolStripMenuItem.Click += new System.EventHandler(this.applicationInfoToolStripMenuItem_Click);
			// 
			// treeView1
			// 
			this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.treeView1.ContextMenuStrip = this.contextMenuStrip1;
			this.treeView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.treeView1.Location = new System.Drawing.Point(3, 3);
			this.treeView1.Name = "treeView1";
			this.treeView1.Size = new System.Drawing.Size(238, 562);
			this.treeView1.TabIndex = 2;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.changeDeviceToolStripMenuItem,
			this.addDeviceToolStripMenuItem,
			this.deleteDeviceToolStripMenuItem,
			this.toolStripSeparator3,
			this.sortTreeviewToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(222, 98);
			this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
			// 
			// changeDeviceToolStripMenuItem
			// 
			this.changeDeviceToolStripMenuItem.Name = "changeDeviceToolStripMenuItem";
			this.changeDeviceToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.changeDeviceToolStripMenuItem.Text = "Change device";
			this.changeDeviceToolStripMenuItem.Click += new System.EventHandler(this.changeDeviceToolStripMenuItem_Click);
			// 
			// addDeviceToolStripMenuItem
			// 
			this.addDeviceToolStripMenuItem.Name = "addDeviceToolStripMenuItem";
			this.addDeviceToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.addDeviceToolStripMenuItem.Text = "Add device";
			this.addDeviceToolStripMenuItem.Click += new System.EventHandler(this.addDeviceToolStripMenuItem_Click);
			// 
			// deleteDeviceToolStripMenuItem
			// 
			this.deleteDeviceToolStripMenuItem.Name = "deleteDeviceToolStripMenuItem";
			this.deleteDeviceToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.deleteDeviceToolStripMenuItem.Text = "Delete device";
			this.deleteDeviceToolStripMenuItem.Click += new System.EventHandler(this.deleteDeviceToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(218, 6);
			// 
			// sortTreeviewToolStripMenuItem
			// 
			this.sortTreeviewToolStripMenuItem.Name = "sortTreeviewToolStripMenuItem";
			this.sortTreeviewToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.sortTreeviewToolStripMenuItem.Text = "Sort treeview by device type";
			this.sortTreeviewToolStripMenuItem.Click += new System.EventHandler(this.sortTreeviewToolStripMenuItem_Click);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 244F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.treeView1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tabControl1, 1, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 27);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(994, 568);
			this.tableLayoutPanel1.TabIndex = 3;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.statusStrip1.AutoSize = false;
			this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolstripStatus,
			this.toolstripLicenseCode,
			this.toolStripCurrentTime,
			this.toolStripCurrentUser});
			this.statusStrip1.Location = new System.Drawing.Point(0, 598);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.ShowItemToolTips = true;
			this.statusStrip1.Size = new System.Drawing.Size(994, 22);
			this.statusStrip1.TabIndex = 4;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolstripStatus
			// 
			this.toolstripStatus.AutoSize = false;
			this.toolstripStatus.Name = "toolstripStatus";
			this.toolstripStatus.Size = new System.Drawing.Size(250, 17);
			this.toolstripStatus.Text = "-";
			this.toolstripStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolstripStatus.Click += new System.EventHandler(this.toolstripStatus_Click);
			// 
			// toolstripLicenseCode
			// 
			this.toolstripLicenseCode.AutoSize = true;
			this.toolstripLicenseCode.Name = "toolstripLicenseCode";
			this.toolstripLicenseCode.Size = new System.Drawing.Size(200, 17);
			this.toolstripLicenseCode.Text = "License code present";
			this.toolstripLicenseCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolStripCurrentTime
			// 
			this.toolStripCurrentTime.AutoSize = true;
			this.toolStripCurrentTime.Name = "toolStripCurrentTime";
			this.toolStripCurrentTime.Size = new System.Drawing.Size(200, 17);
			this.toolStripCurrentTime.Text = "Current time: ";
			this.toolStripCurrentTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolStripCurrentTime.Click += new System.EventHandler(this.toolStripCurrentTime_Click);
			// 
			// toolStripCurrentUser
			// 
			this.toolStripCurrentUser.Name = "toolStripCurrentUser";
			this.toolStripCurrentUser.Size = new System.Drawing.Size(75, 17);
			this.toolStripCurrentUser.Text = "Current user:";
			this.toolStripCurrentUser.Click += new System.EventHandler(this.toolStripCurrentUser_Click);
			// 
			// testToolStripMenuItem
			// 
			this.testToolStripMenuItem.Name = "testToolStripMenuItem";
			this.testToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(994, 620);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "frmMain";
			this.Text = "Garrevex Studio";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPageSelectDevice.ResumeLayout(false);
			this.tabPageSelectDevice.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPageSelectDevice;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem devicesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolstripLicenseCode;
		private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem1;
		private System.Windows.Forms.Label txtSelectDevice;
		private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportSupportLogToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel toolstripStatus;
		private System.Windows.Forms.ToolStripStatusLabel toolStripCurrentTime;
		private System.Windows.Forms.ToolStripMenuItem newProjectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openProjectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveProjectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveProjectAsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem usersToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem loginMenuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem loginToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem logoutToolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel toolStripCurrentUser;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem changeDeviceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem recentToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addDeviceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem extraToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hourRegistrationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem applicationInfoToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem temporarilyLoginToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteDeviceToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem sortTreeviewToolStripMenuItem;
	}
}
