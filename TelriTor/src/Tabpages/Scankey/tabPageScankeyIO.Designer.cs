namespace TelriTor.Tabpages.Scankey
{
    partial class tabPageScankeyIO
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
            this.grpInputs = new System.Windows.Forms.GroupBox();
            this.tblInputs = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderInputType = new System.Windows.Forms.Label();
            this.txtHeaderGroup = new System.Windows.Forms.Label();
            this.txtHeaderFunction = new System.Windows.Forms.Label();
            this.txtOpen1 = new System.Windows.Forms.Label();
            this.cmbOpen1Type = new System.Windows.Forms.ComboBox();
            this.txtBoxOpen1Group = new System.Windows.Forms.TextBox();
            this.txtOpen2 = new System.Windows.Forms.Label();
            this.cmbOpen2Type = new System.Windows.Forms.ComboBox();
            this.txtBoxOpen2Group = new System.Windows.Forms.TextBox();
            this.cmbOpen2Function = new System.Windows.Forms.ComboBox();
            this.grpOutputs = new System.Windows.Forms.GroupBox();
            this.tblOutputs = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderOutputType = new System.Windows.Forms.Label();
            this.txtHeaderDriveTime = new System.Windows.Forms.Label();
            this.txtLock1 = new System.Windows.Forms.Label();
            this.cmbLock1Type = new System.Windows.Forms.ComboBox();
            this.txtBoxLock1DriveTime = new System.Windows.Forms.TextBox();
            this.unitLock1DriveTime = new System.Windows.Forms.Label();
            this.txtLock2 = new System.Windows.Forms.Label();
            this.cmbLock2Type = new System.Windows.Forms.ComboBox();
            this.txtBoxLock2DriveTime = new System.Windows.Forms.TextBox();
            this.unitLock2DriveTime = new System.Windows.Forms.Label();
            this.txtRelay1 = new System.Windows.Forms.Label();
            this.cmbRelay1Type = new System.Windows.Forms.ComboBox();
            this.txtBoxRelay1DriveTime = new System.Windows.Forms.TextBox();
            this.unitRelay1DriveTime = new System.Windows.Forms.Label();
            this.txtRelay2 = new System.Windows.Forms.Label();
            this.cmbRelay2Type = new System.Windows.Forms.ComboBox();
            this.txtBoxRelay2DriveTime = new System.Windows.Forms.TextBox();
            this.unitRelay2DriveTime = new System.Windows.Forms.Label();
            this.txtBuzzer = new System.Windows.Forms.Label();
            this.cmbBuzzerType = new System.Windows.Forms.ComboBox();
            this.txtBoxBuzzerDriveTime = new System.Windows.Forms.TextBox();
            this.unitBuzzerDriveTime = new System.Windows.Forms.Label();
            this.grpDriver = new System.Windows.Forms.GroupBox();
            this.tblDriver = new System.Windows.Forms.TableLayoutPanel();
            this.txtEnableDriverFunction = new System.Windows.Forms.Label();
            this.chkEnableDriverFunction = new System.Windows.Forms.CheckBox();
            this.txtDriverTimeAlarm = new System.Windows.Forms.Label();
            this.txtBoxDriverTimeAlarm = new System.Windows.Forms.TextBox();
            this.unitDriverTimeAlarm = new System.Windows.Forms.Label();
            this.txtDriverTimeHorn = new System.Windows.Forms.Label();
            this.txtBoxDriverTimeHorn = new System.Windows.Forms.TextBox();
            this.unitDriverTimeHorn = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpInputs.SuspendLayout();
            this.tblInputs.SuspendLayout();
            this.grpOutputs.SuspendLayout();
            this.tblOutputs.SuspendLayout();
            this.grpDriver.SuspendLayout();
            this.tblDriver.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpInputs, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpOutputs, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpDriver, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpInputs
            //
            this.grpInputs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpInputs.AutoSize = true;
            this.grpInputs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpInputs.Controls.Add(this.tblInputs);
            this.grpInputs.Name = "grpInputs";
            this.grpInputs.TabIndex = 0;
            this.grpInputs.TabStop = false;
            this.grpInputs.Text = "Inputs";
            //
            // tblInputs
            //
            this.tblInputs.AutoSize = true;
            this.tblInputs.ColumnCount = 4;
            this.tblInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblInputs.Controls.Add(this.txtHeaderInputType, 1, 0);
            this.tblInputs.Controls.Add(this.txtHeaderGroup, 2, 0);
            this.tblInputs.Controls.Add(this.txtHeaderFunction, 3, 0);
            this.tblInputs.Controls.Add(this.txtOpen1, 0, 1);
            this.tblInputs.Controls.Add(this.cmbOpen1Type, 1, 1);
            this.tblInputs.Controls.Add(this.txtBoxOpen1Group, 2, 1);
            this.tblInputs.Controls.Add(this.txtOpen2, 0, 2);
            this.tblInputs.Controls.Add(this.cmbOpen2Type, 1, 2);
            this.tblInputs.Controls.Add(this.txtBoxOpen2Group, 2, 2);
            this.tblInputs.Controls.Add(this.cmbOpen2Function, 3, 2);
            this.tblInputs.Location = new System.Drawing.Point(6, 19);
            this.tblInputs.Name = "tblInputs";
            this.tblInputs.RowCount = 3;
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.Size = new System.Drawing.Size(536, 98);
            this.tblInputs.TabIndex = 0;
            //
            // grpOutputs
            //
            this.grpOutputs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpOutputs.AutoSize = true;
            this.grpOutputs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpOutputs.Controls.Add(this.tblOutputs);
            this.grpOutputs.Name = "grpOutputs";
            this.grpOutputs.TabIndex = 1;
            this.grpOutputs.TabStop = false;
            this.grpOutputs.Text = "Outputs";
            //
            // tblOutputs
            //
            this.tblOutputs.AutoSize = true;
            this.tblOutputs.ColumnCount = 4;
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.Controls.Add(this.txtHeaderOutputType, 1, 0);
            this.tblOutputs.Controls.Add(this.txtHeaderDriveTime, 2, 0);
            this.tblOutputs.Controls.Add(this.txtLock1, 0, 1);
            this.tblOutputs.Controls.Add(this.cmbLock1Type, 1, 1);
            this.tblOutputs.Controls.Add(this.txtBoxLock1DriveTime, 2, 1);
            this.tblOutputs.Controls.Add(this.unitLock1DriveTime, 3, 1);
            this.tblOutputs.Controls.Add(this.txtLock2, 0, 2);
            this.tblOutputs.Controls.Add(this.cmbLock2Type, 1, 2);
            this.tblOutputs.Controls.Add(this.txtBoxLock2DriveTime, 2, 2);
            this.tblOutputs.Controls.Add(this.unitLock2DriveTime, 3, 2);
            this.tblOutputs.Controls.Add(this.txtRelay1, 0, 3);
            this.tblOutputs.Controls.Add(this.cmbRelay1Type, 1, 3);
            this.tblOutputs.Controls.Add(this.txtBoxRelay1DriveTime, 2, 3);
            this.tblOutputs.Controls.Add(this.unitRelay1DriveTime, 3, 3);
            this.tblOutputs.Controls.Add(this.txtRelay2, 0, 4);
            this.tblOutputs.Controls.Add(this.cmbRelay2Type, 1, 4);
            this.tblOutputs.Controls.Add(this.txtBoxRelay2DriveTime, 2, 4);
            this.tblOutputs.Controls.Add(this.unitRelay2DriveTime, 3, 4);
            this.tblOutputs.Controls.Add(this.txtBuzzer, 0, 5);
            this.tblOutputs.Controls.Add(this.cmbBuzzerType, 1, 5);
            this.tblOutputs.Controls.Add(this.txtBoxBuzzerDriveTime, 2, 5);
            this.tblOutputs.Controls.Add(this.unitBuzzerDriveTime, 3, 5);
            this.tblOutputs.Location = new System.Drawing.Point(6, 19);
            this.tblOutputs.Name = "tblOutputs";
            this.tblOutputs.RowCount = 6;
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.Size = new System.Drawing.Size(452, 196);
            this.tblOutputs.TabIndex = 0;
            //
            // grpDriver
            //
            this.grpDriver.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpDriver.AutoSize = true;
            this.grpDriver.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpDriver.Controls.Add(this.tblDriver);
            this.grpDriver.Name = "grpDriver";
            this.grpDriver.TabIndex = 2;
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
            this.tblDriver.Controls.Add(this.txtEnableDriverFunction, 0, 0);
            this.tblDriver.Controls.Add(this.chkEnableDriverFunction, 1, 0);
            this.tblDriver.Controls.Add(this.txtDriverTimeAlarm, 0, 1);
            this.tblDriver.Controls.Add(this.txtBoxDriverTimeAlarm, 1, 1);
            this.tblDriver.Controls.Add(this.unitDriverTimeAlarm, 2, 1);
            this.tblDriver.Controls.Add(this.txtDriverTimeHorn, 0, 2);
            this.tblDriver.Controls.Add(this.txtBoxDriverTimeHorn, 1, 2);
            this.tblDriver.Controls.Add(this.unitDriverTimeHorn, 2, 2);
            this.tblDriver.Location = new System.Drawing.Point(6, 19);
            this.tblDriver.Name = "tblDriver";
            this.tblDriver.RowCount = 3;
            this.tblDriver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDriver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDriver.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblDriver.Size = new System.Drawing.Size(368, 107);
            this.tblDriver.TabIndex = 0;
            //
            // txtHeaderInputType
            //
            this.txtHeaderInputType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderInputType.AutoSize = true;
            this.txtHeaderInputType.Name = "txtHeaderInputType";
            this.txtHeaderInputType.TabIndex = 1;
            this.txtHeaderInputType.Text = "Type";
            //
            // txtHeaderGroup
            //
            this.txtHeaderGroup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderGroup.AutoSize = true;
            this.txtHeaderGroup.Name = "txtHeaderGroup";
            this.txtHeaderGroup.TabIndex = 2;
            this.txtHeaderGroup.Text = "Group";
            //
            // txtHeaderFunction
            //
            this.txtHeaderFunction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderFunction.AutoSize = true;
            this.txtHeaderFunction.Name = "txtHeaderFunction";
            this.txtHeaderFunction.TabIndex = 3;
            this.txtHeaderFunction.Text = "Function";
            //
            // txtOpen1
            //
            this.txtOpen1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOpen1.AutoSize = true;
            this.txtOpen1.Name = "txtOpen1";
            this.txtOpen1.TabIndex = 4;
            this.txtOpen1.Text = "Open 1";
            //
            // cmbOpen1Type
            //
            this.cmbOpen1Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOpen1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpen1Type.FormattingEnabled = true;
            this.cmbOpen1Type.Size = new System.Drawing.Size(100, 21);
            this.cmbOpen1Type.Name = "cmbOpen1Type";
            this.cmbOpen1Type.TabIndex = 5;
            this.cmbOpen1Type.Tag = "LINK_SCANKEY2CFG_INPUTOPEN1TYPE";
            //
            // txtBoxOpen1Group
            //
            this.txtBoxOpen1Group.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOpen1Group.Size = new System.Drawing.Size(50, 20);
            this.txtBoxOpen1Group.Name = "txtBoxOpen1Group";
            this.txtBoxOpen1Group.TabIndex = 6;
            this.txtBoxOpen1Group.Tag = "LINK_SCANKEY2CFG_INPUTOPEN1GROUP";
            //
            // txtOpen2
            //
            this.txtOpen2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOpen2.AutoSize = true;
            this.txtOpen2.Name = "txtOpen2";
            this.txtOpen2.TabIndex = 7;
            this.txtOpen2.Text = "Open 2";
            //
            // cmbOpen2Type
            //
            this.cmbOpen2Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOpen2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpen2Type.FormattingEnabled = true;
            this.cmbOpen2Type.Size = new System.Drawing.Size(100, 21);
            this.cmbOpen2Type.Name = "cmbOpen2Type";
            this.cmbOpen2Type.TabIndex = 8;
            this.cmbOpen2Type.Tag = "LINK_SCANKEY2CFG_INPUTOPEN2TYPE";
            //
            // txtBoxOpen2Group
            //
            this.txtBoxOpen2Group.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOpen2Group.Size = new System.Drawing.Size(50, 20);
            this.txtBoxOpen2Group.Name = "txtBoxOpen2Group";
            this.txtBoxOpen2Group.TabIndex = 9;
            this.txtBoxOpen2Group.Tag = "LINK_SCANKEY2CFG_INPUTOPEN2GROUP";
            //
            // cmbOpen2Function
            //
            this.cmbOpen2Function.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOpen2Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpen2Function.FormattingEnabled = true;
            this.cmbOpen2Function.Size = new System.Drawing.Size(150, 21);
            this.cmbOpen2Function.Name = "cmbOpen2Function";
            this.cmbOpen2Function.TabIndex = 10;
            this.cmbOpen2Function.Tag = "LINK_SCANKEY2CFG_INPUTOPEN2FUNCTION";
            //
            // txtHeaderOutputType
            //
            this.txtHeaderOutputType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderOutputType.AutoSize = true;
            this.txtHeaderOutputType.Name = "txtHeaderOutputType";
            this.txtHeaderOutputType.TabIndex = 11;
            this.txtHeaderOutputType.Text = "Type";
            //
            // txtHeaderDriveTime
            //
            this.txtHeaderDriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderDriveTime.AutoSize = true;
            this.txtHeaderDriveTime.Name = "txtHeaderDriveTime";
            this.txtHeaderDriveTime.TabIndex = 12;
            this.txtHeaderDriveTime.Text = "Drive time";
            //
            // txtLock1
            //
            this.txtLock1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLock1.AutoSize = true;
            this.txtLock1.Name = "txtLock1";
            this.txtLock1.TabIndex = 13;
            this.txtLock1.Text = "Lock 1";
            //
            // cmbLock1Type
            //
            this.cmbLock1Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbLock1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLock1Type.FormattingEnabled = true;
            this.cmbLock1Type.Size = new System.Drawing.Size(100, 21);
            this.cmbLock1Type.Name = "cmbLock1Type";
            this.cmbLock1Type.TabIndex = 14;
            this.cmbLock1Type.Tag = "LINK_SCANKEY2CFG_OUTTYPELOCK1";
            //
            // txtBoxLock1DriveTime
            //
            this.txtBoxLock1DriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxLock1DriveTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxLock1DriveTime.Name = "txtBoxLock1DriveTime";
            this.txtBoxLock1DriveTime.TabIndex = 15;
            this.txtBoxLock1DriveTime.Tag = "LINK_SCANKEY2CFG_OUTTIMELOCK1";
            //
            // unitLock1DriveTime
            //
            this.unitLock1DriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitLock1DriveTime.AutoSize = true;
            this.unitLock1DriveTime.Text = "";
            this.unitLock1DriveTime.Name = "unitLock1DriveTime";
            this.unitLock1DriveTime.TabIndex = 16;
            this.unitLock1DriveTime.Tag = "UNIT_SCANKEY2CFG_OUTTIMELOCK1";
            //
            // txtLock2
            //
            this.txtLock2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLock2.AutoSize = true;
            this.txtLock2.Name = "txtLock2";
            this.txtLock2.TabIndex = 17;
            this.txtLock2.Text = "Lock 2";
            //
            // cmbLock2Type
            //
            this.cmbLock2Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbLock2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLock2Type.FormattingEnabled = true;
            this.cmbLock2Type.Size = new System.Drawing.Size(100, 21);
            this.cmbLock2Type.Name = "cmbLock2Type";
            this.cmbLock2Type.TabIndex = 18;
            this.cmbLock2Type.Tag = "LINK_SCANKEY2CFG_OUTTYPELOCK2";
            //
            // txtBoxLock2DriveTime
            //
            this.txtBoxLock2DriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxLock2DriveTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxLock2DriveTime.Name = "txtBoxLock2DriveTime";
            this.txtBoxLock2DriveTime.TabIndex = 19;
            this.txtBoxLock2DriveTime.Tag = "LINK_SCANKEY2CFG_OUTTIMELOCK2";
            //
            // unitLock2DriveTime
            //
            this.unitLock2DriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitLock2DriveTime.AutoSize = true;
            this.unitLock2DriveTime.Text = "";
            this.unitLock2DriveTime.Name = "unitLock2DriveTime";
            this.unitLock2DriveTime.TabIndex = 20;
            this.unitLock2DriveTime.Tag = "UNIT_SCANKEY2CFG_OUTTIMELOCK2";
            //
            // txtRelay1
            //
            this.txtRelay1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRelay1.AutoSize = true;
            this.txtRelay1.Name = "txtRelay1";
            this.txtRelay1.TabIndex = 21;
            this.txtRelay1.Text = "Relay 1";
            //
            // cmbRelay1Type
            //
            this.cmbRelay1Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbRelay1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay1Type.FormattingEnabled = true;
            this.cmbRelay1Type.Size = new System.Drawing.Size(100, 21);
            this.cmbRelay1Type.Name = "cmbRelay1Type";
            this.cmbRelay1Type.TabIndex = 22;
            this.cmbRelay1Type.Tag = "LINK_SCANKEY2CFG_OUTTYPEREL1";
            //
            // txtBoxRelay1DriveTime
            //
            this.txtBoxRelay1DriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxRelay1DriveTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxRelay1DriveTime.Name = "txtBoxRelay1DriveTime";
            this.txtBoxRelay1DriveTime.TabIndex = 23;
            this.txtBoxRelay1DriveTime.Tag = "LINK_SCANKEY2CFG_OUTTIMEREL1";
            //
            // unitRelay1DriveTime
            //
            this.unitRelay1DriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitRelay1DriveTime.AutoSize = true;
            this.unitRelay1DriveTime.Text = "";
            this.unitRelay1DriveTime.Name = "unitRelay1DriveTime";
            this.unitRelay1DriveTime.TabIndex = 24;
            this.unitRelay1DriveTime.Tag = "UNIT_SCANKEY2CFG_OUTTIMEREL1";
            //
            // txtRelay2
            //
            this.txtRelay2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRelay2.AutoSize = true;
            this.txtRelay2.Name = "txtRelay2";
            this.txtRelay2.TabIndex = 25;
            this.txtRelay2.Text = "Relay 2";
            //
            // cmbRelay2Type
            //
            this.cmbRelay2Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbRelay2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay2Type.FormattingEnabled = true;
            this.cmbRelay2Type.Size = new System.Drawing.Size(100, 21);
            this.cmbRelay2Type.Name = "cmbRelay2Type";
            this.cmbRelay2Type.TabIndex = 26;
            this.cmbRelay2Type.Tag = "LINK_SCANKEY2CFG_OUTTYPEREL2";
            //
            // txtBoxRelay2DriveTime
            //
            this.txtBoxRelay2DriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxRelay2DriveTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxRelay2DriveTime.Name = "txtBoxRelay2DriveTime";
            this.txtBoxRelay2DriveTime.TabIndex = 27;
            this.txtBoxRelay2DriveTime.Tag = "LINK_SCANKEY2CFG_OUTTIMEREL2";
            //
            // unitRelay2DriveTime
            //
            this.unitRelay2DriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitRelay2DriveTime.AutoSize = true;
            this.unitRelay2DriveTime.Text = "";
            this.unitRelay2DriveTime.Name = "unitRelay2DriveTime";
            this.unitRelay2DriveTime.TabIndex = 28;
            this.unitRelay2DriveTime.Tag = "UNIT_SCANKEY2CFG_OUTTIMEREL2";
            //
            // txtBuzzer
            //
            this.txtBuzzer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBuzzer.AutoSize = true;
            this.txtBuzzer.Name = "txtBuzzer";
            this.txtBuzzer.TabIndex = 29;
            this.txtBuzzer.Text = "Buzzer";
            //
            // cmbBuzzerType
            //
            this.cmbBuzzerType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbBuzzerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuzzerType.FormattingEnabled = true;
            this.cmbBuzzerType.Size = new System.Drawing.Size(100, 21);
            this.cmbBuzzerType.Name = "cmbBuzzerType";
            this.cmbBuzzerType.TabIndex = 30;
            this.cmbBuzzerType.Tag = "LINK_SCANKEY2CFG_OUTTYPEBUZZER";
            //
            // txtBoxBuzzerDriveTime
            //
            this.txtBoxBuzzerDriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxBuzzerDriveTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxBuzzerDriveTime.Name = "txtBoxBuzzerDriveTime";
            this.txtBoxBuzzerDriveTime.TabIndex = 31;
            this.txtBoxBuzzerDriveTime.Tag = "LINK_SCANKEY2CFG_OUTTIMEBUZZER";
            //
            // unitBuzzerDriveTime
            //
            this.unitBuzzerDriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitBuzzerDriveTime.AutoSize = true;
            this.unitBuzzerDriveTime.Text = "";
            this.unitBuzzerDriveTime.Name = "unitBuzzerDriveTime";
            this.unitBuzzerDriveTime.TabIndex = 32;
            this.unitBuzzerDriveTime.Tag = "UNIT_SCANKEY2CFG_OUTTIMEBUZZER";
            //
            // txtEnableDriverFunction
            //
            this.txtEnableDriverFunction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtEnableDriverFunction.AutoSize = true;
            this.txtEnableDriverFunction.Name = "txtEnableDriverFunction";
            this.txtEnableDriverFunction.TabIndex = 33;
            this.txtEnableDriverFunction.Text = "Driver function";
            //
            // chkEnableDriverFunction
            //
            this.chkEnableDriverFunction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkEnableDriverFunction.AutoSize = true;
            this.chkEnableDriverFunction.UseVisualStyleBackColor = true;
            this.chkEnableDriverFunction.Name = "chkEnableDriverFunction";
            this.chkEnableDriverFunction.TabIndex = 34;
            this.chkEnableDriverFunction.Tag = "LINK_SCANKEY2CFG_ENABLEDRIVERFUNCTION";
            //
            // txtDriverTimeAlarm
            //
            this.txtDriverTimeAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDriverTimeAlarm.AutoSize = true;
            this.txtDriverTimeAlarm.Name = "txtDriverTimeAlarm";
            this.txtDriverTimeAlarm.TabIndex = 35;
            this.txtDriverTimeAlarm.Text = "Alarm after";
            //
            // txtBoxDriverTimeAlarm
            //
            this.txtBoxDriverTimeAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriverTimeAlarm.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriverTimeAlarm.Name = "txtBoxDriverTimeAlarm";
            this.txtBoxDriverTimeAlarm.TabIndex = 36;
            this.txtBoxDriverTimeAlarm.Tag = "LINK_SCANKEY2CFG_DRIVERTIMEALARM";
            //
            // unitDriverTimeAlarm
            //
            this.unitDriverTimeAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriverTimeAlarm.AutoSize = true;
            this.unitDriverTimeAlarm.Text = "";
            this.unitDriverTimeAlarm.Name = "unitDriverTimeAlarm";
            this.unitDriverTimeAlarm.TabIndex = 37;
            this.unitDriverTimeAlarm.Tag = "UNIT_SCANKEY2CFG_DRIVERTIMEALARM";
            //
            // txtDriverTimeHorn
            //
            this.txtDriverTimeHorn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDriverTimeHorn.AutoSize = true;
            this.txtDriverTimeHorn.Name = "txtDriverTimeHorn";
            this.txtDriverTimeHorn.TabIndex = 38;
            this.txtDriverTimeHorn.Text = "Horn time";
            //
            // txtBoxDriverTimeHorn
            //
            this.txtBoxDriverTimeHorn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriverTimeHorn.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriverTimeHorn.Name = "txtBoxDriverTimeHorn";
            this.txtBoxDriverTimeHorn.TabIndex = 39;
            this.txtBoxDriverTimeHorn.Tag = "LINK_SCANKEY2CFG_DRIVERTIMEHORN";
            //
            // unitDriverTimeHorn
            //
            this.unitDriverTimeHorn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriverTimeHorn.AutoSize = true;
            this.unitDriverTimeHorn.Text = "";
            this.unitDriverTimeHorn.Name = "unitDriverTimeHorn";
            this.unitDriverTimeHorn.TabIndex = 40;
            this.unitDriverTimeHorn.Tag = "UNIT_SCANKEY2CFG_DRIVERTIMEHORN";
            //
            // tabPageScankeyIO
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageScankeyIO";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblDriver.ResumeLayout(false);
            this.tblDriver.PerformLayout();
            this.grpDriver.ResumeLayout(false);
            this.grpDriver.PerformLayout();
            this.tblOutputs.ResumeLayout(false);
            this.tblOutputs.PerformLayout();
            this.grpOutputs.ResumeLayout(false);
            this.grpOutputs.PerformLayout();
            this.tblInputs.ResumeLayout(false);
            this.tblInputs.PerformLayout();
            this.grpInputs.ResumeLayout(false);
            this.grpInputs.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpInputs;
        private System.Windows.Forms.TableLayoutPanel tblInputs;
        private System.Windows.Forms.Label txtHeaderInputType;
        private System.Windows.Forms.Label txtHeaderGroup;
        private System.Windows.Forms.Label txtHeaderFunction;
        private System.Windows.Forms.Label txtOpen1;
        private System.Windows.Forms.ComboBox cmbOpen1Type;
        private System.Windows.Forms.TextBox txtBoxOpen1Group;
        private System.Windows.Forms.Label txtOpen2;
        private System.Windows.Forms.ComboBox cmbOpen2Type;
        private System.Windows.Forms.TextBox txtBoxOpen2Group;
        private System.Windows.Forms.ComboBox cmbOpen2Function;
        private System.Windows.Forms.GroupBox grpOutputs;
        private System.Windows.Forms.TableLayoutPanel tblOutputs;
        private System.Windows.Forms.Label txtHeaderOutputType;
        private System.Windows.Forms.Label txtHeaderDriveTime;
        private System.Windows.Forms.Label txtLock1;
        private System.Windows.Forms.ComboBox cmbLock1Type;
        private System.Windows.Forms.TextBox txtBoxLock1DriveTime;
        private System.Windows.Forms.Label unitLock1DriveTime;
        private System.Windows.Forms.Label txtLock2;
        private System.Windows.Forms.ComboBox cmbLock2Type;
        private System.Windows.Forms.TextBox txtBoxLock2DriveTime;
        private System.Windows.Forms.Label unitLock2DriveTime;
        private System.Windows.Forms.Label txtRelay1;
        private System.Windows.Forms.ComboBox cmbRelay1Type;
        private System.Windows.Forms.TextBox txtBoxRelay1DriveTime;
        private System.Windows.Forms.Label unitRelay1DriveTime;
        private System.Windows.Forms.Label txtRelay2;
        private System.Windows.Forms.ComboBox cmbRelay2Type;
        private System.Windows.Forms.TextBox txtBoxRelay2DriveTime;
        private System.Windows.Forms.Label unitRelay2DriveTime;
        private System.Windows.Forms.Label txtBuzzer;
        private System.Windows.Forms.ComboBox cmbBuzzerType;
        private System.Windows.Forms.TextBox txtBoxBuzzerDriveTime;
        private System.Windows.Forms.Label unitBuzzerDriveTime;
        private System.Windows.Forms.GroupBox grpDriver;
        private System.Windows.Forms.TableLayoutPanel tblDriver;
        private System.Windows.Forms.Label txtEnableDriverFunction;
        private System.Windows.Forms.CheckBox chkEnableDriverFunction;
        private System.Windows.Forms.Label txtDriverTimeAlarm;
        private System.Windows.Forms.TextBox txtBoxDriverTimeAlarm;
        private System.Windows.Forms.Label unitDriverTimeAlarm;
        private System.Windows.Forms.Label txtDriverTimeHorn;
        private System.Windows.Forms.TextBox txtBoxDriverTimeHorn;
        private System.Windows.Forms.Label unitDriverTimeHorn;
    }
}
