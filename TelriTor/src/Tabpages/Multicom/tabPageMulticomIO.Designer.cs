namespace TelriTor.Tabpages.Multicom
{
    partial class tabPageMulticomIO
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
            this.grpOutputs = new System.Windows.Forms.GroupBox();
            this.tblOutputs = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderType = new System.Windows.Forms.Label();
            this.txtHeaderDriveTime = new System.Windows.Forms.Label();
            this.txtLock1 = new System.Windows.Forms.Label();
            this.cmbLock1Type = new System.Windows.Forms.ComboBox();
            this.txtBoxDriveTimeLock1 = new System.Windows.Forms.TextBox();
            this.unitDriveTimeLock1 = new System.Windows.Forms.Label();
            this.txtLock2 = new System.Windows.Forms.Label();
            this.cmbLock2Type = new System.Windows.Forms.ComboBox();
            this.txtBoxDriveTimeLock2 = new System.Windows.Forms.TextBox();
            this.unitDriveTimeLock2 = new System.Windows.Forms.Label();
            this.txtBuzzer = new System.Windows.Forms.Label();
            this.cmbBuzzerType = new System.Windows.Forms.ComboBox();
            this.txtBoxDriveTimeBuzzer = new System.Windows.Forms.TextBox();
            this.unitDriveTimeBuzzer = new System.Windows.Forms.Label();
            this.txtRelay1 = new System.Windows.Forms.Label();
            this.cmbRelay1Type = new System.Windows.Forms.ComboBox();
            this.txtBoxDriveTimeRelay1 = new System.Windows.Forms.TextBox();
            this.unitDriveTimeRelay1 = new System.Windows.Forms.Label();
            this.txtClaxon = new System.Windows.Forms.Label();
            this.txtBoxDriveTimeClaxon = new System.Windows.Forms.TextBox();
            this.unitDriveTimeClaxon = new System.Windows.Forms.Label();
            this.txtExtern = new System.Windows.Forms.Label();
            this.txtBoxDriveTimeExtern = new System.Windows.Forms.TextBox();
            this.unitDriveTimeExtern = new System.Windows.Forms.Label();
            this.grpInputs = new System.Windows.Forms.GroupBox();
            this.tblInputs = new System.Windows.Forms.TableLayoutPanel();
            this.txtOpen = new System.Windows.Forms.Label();
            this.cmbOpenType = new System.Windows.Forms.ComboBox();
            this.txtDayNight = new System.Windows.Forms.Label();
            this.cmbDayNightType = new System.Windows.Forms.ComboBox();
            this.txtBlock = new System.Windows.Forms.Label();
            this.cmbBlockType = new System.Windows.Forms.ComboBox();
            this.txtBell = new System.Windows.Forms.Label();
            this.cmbBellType = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpOutputs.SuspendLayout();
            this.tblOutputs.SuspendLayout();
            this.grpInputs.SuspendLayout();
            this.tblInputs.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpOutputs, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpInputs, 0, 1);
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
            // grpOutputs
            //
            this.grpOutputs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpOutputs.AutoSize = true;
            this.grpOutputs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpOutputs.Controls.Add(this.tblOutputs);
            this.grpOutputs.Name = "grpOutputs";
            this.grpOutputs.TabIndex = 0;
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
            this.tblOutputs.Controls.Add(this.txtHeaderType, 1, 0);
            this.tblOutputs.Controls.Add(this.txtHeaderDriveTime, 2, 0);
            this.tblOutputs.Controls.Add(this.txtLock1, 0, 1);
            this.tblOutputs.Controls.Add(this.cmbLock1Type, 1, 1);
            this.tblOutputs.Controls.Add(this.txtBoxDriveTimeLock1, 2, 1);
            this.tblOutputs.Controls.Add(this.unitDriveTimeLock1, 3, 1);
            this.tblOutputs.Controls.Add(this.txtLock2, 0, 2);
            this.tblOutputs.Controls.Add(this.cmbLock2Type, 1, 2);
            this.tblOutputs.Controls.Add(this.txtBoxDriveTimeLock2, 2, 2);
            this.tblOutputs.Controls.Add(this.unitDriveTimeLock2, 3, 2);
            this.tblOutputs.Controls.Add(this.txtBuzzer, 0, 3);
            this.tblOutputs.Controls.Add(this.cmbBuzzerType, 1, 3);
            this.tblOutputs.Controls.Add(this.txtBoxDriveTimeBuzzer, 2, 3);
            this.tblOutputs.Controls.Add(this.unitDriveTimeBuzzer, 3, 3);
            this.tblOutputs.Controls.Add(this.txtRelay1, 0, 4);
            this.tblOutputs.Controls.Add(this.cmbRelay1Type, 1, 4);
            this.tblOutputs.Controls.Add(this.txtBoxDriveTimeRelay1, 2, 4);
            this.tblOutputs.Controls.Add(this.unitDriveTimeRelay1, 3, 4);
            this.tblOutputs.Controls.Add(this.txtClaxon, 0, 5);
            this.tblOutputs.Controls.Add(this.txtBoxDriveTimeClaxon, 2, 5);
            this.tblOutputs.Controls.Add(this.unitDriveTimeClaxon, 3, 5);
            this.tblOutputs.Controls.Add(this.txtExtern, 0, 6);
            this.tblOutputs.Controls.Add(this.txtBoxDriveTimeExtern, 2, 6);
            this.tblOutputs.Controls.Add(this.unitDriveTimeExtern, 3, 6);
            this.tblOutputs.Location = new System.Drawing.Point(6, 19);
            this.tblOutputs.Name = "tblOutputs";
            this.tblOutputs.RowCount = 7;
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.Size = new System.Drawing.Size(526, 228);
            this.tblOutputs.TabIndex = 0;
            //
            // grpInputs
            //
            this.grpInputs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpInputs.AutoSize = true;
            this.grpInputs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpInputs.Controls.Add(this.tblInputs);
            this.grpInputs.Name = "grpInputs";
            this.grpInputs.TabIndex = 1;
            this.grpInputs.TabStop = false;
            this.grpInputs.Text = "Inputs";
            //
            // tblInputs
            //
            this.tblInputs.AutoSize = true;
            this.tblInputs.ColumnCount = 2;
            this.tblInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblInputs.Controls.Add(this.txtOpen, 0, 0);
            this.tblInputs.Controls.Add(this.cmbOpenType, 1, 0);
            this.tblInputs.Controls.Add(this.txtDayNight, 0, 1);
            this.tblInputs.Controls.Add(this.cmbDayNightType, 1, 1);
            this.tblInputs.Controls.Add(this.txtBlock, 0, 2);
            this.tblInputs.Controls.Add(this.cmbBlockType, 1, 2);
            this.tblInputs.Controls.Add(this.txtBell, 0, 3);
            this.tblInputs.Controls.Add(this.cmbBellType, 1, 3);
            this.tblInputs.Location = new System.Drawing.Point(6, 19);
            this.tblInputs.Name = "tblInputs";
            this.tblInputs.RowCount = 4;
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.Size = new System.Drawing.Size(371, 139);
            this.tblInputs.TabIndex = 0;
            //
            // txtHeaderType
            //
            this.txtHeaderType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderType.AutoSize = true;
            this.txtHeaderType.Name = "txtHeaderType";
            this.txtHeaderType.TabIndex = 1;
            this.txtHeaderType.Text = "Type";
            //
            // txtHeaderDriveTime
            //
            this.txtHeaderDriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderDriveTime.AutoSize = true;
            this.txtHeaderDriveTime.Name = "txtHeaderDriveTime";
            this.txtHeaderDriveTime.TabIndex = 2;
            this.txtHeaderDriveTime.Text = "Drive time";
            //
            // txtLock1
            //
            this.txtLock1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLock1.AutoSize = true;
            this.txtLock1.Name = "txtLock1";
            this.txtLock1.TabIndex = 3;
            this.txtLock1.Text = "Lock 1";
            //
            // cmbLock1Type
            //
            this.cmbLock1Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbLock1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLock1Type.FormattingEnabled = true;
            this.cmbLock1Type.Size = new System.Drawing.Size(150, 21);
            this.cmbLock1Type.Name = "cmbLock1Type";
            this.cmbLock1Type.TabIndex = 4;
            this.cmbLock1Type.Tag = "LINK_MULTICOMCONTROLCFG_LOCK1TYPE";
            //
            // txtBoxDriveTimeLock1
            //
            this.txtBoxDriveTimeLock1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriveTimeLock1.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriveTimeLock1.Name = "txtBoxDriveTimeLock1";
            this.txtBoxDriveTimeLock1.TabIndex = 5;
            this.txtBoxDriveTimeLock1.Tag = "LINK_MULTICOMCONTROLCFG_DRIVETIMELOCK1";
            //
            // unitDriveTimeLock1
            //
            this.unitDriveTimeLock1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriveTimeLock1.AutoSize = true;
            this.unitDriveTimeLock1.Text = "";
            this.unitDriveTimeLock1.Name = "unitDriveTimeLock1";
            this.unitDriveTimeLock1.TabIndex = 6;
            this.unitDriveTimeLock1.Tag = "UNIT_MULTICOMCONTROLCFG_DRIVETIMELOCK1";
            //
            // txtLock2
            //
            this.txtLock2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLock2.AutoSize = true;
            this.txtLock2.Name = "txtLock2";
            this.txtLock2.TabIndex = 7;
            this.txtLock2.Text = "Lock 2";
            //
            // cmbLock2Type
            //
            this.cmbLock2Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbLock2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLock2Type.FormattingEnabled = true;
            this.cmbLock2Type.Size = new System.Drawing.Size(150, 21);
            this.cmbLock2Type.Name = "cmbLock2Type";
            this.cmbLock2Type.TabIndex = 8;
            this.cmbLock2Type.Tag = "LINK_MULTICOMCONTROLCFG_LOCK2TYPE";
            //
            // txtBoxDriveTimeLock2
            //
            this.txtBoxDriveTimeLock2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriveTimeLock2.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriveTimeLock2.Name = "txtBoxDriveTimeLock2";
            this.txtBoxDriveTimeLock2.TabIndex = 9;
            this.txtBoxDriveTimeLock2.Tag = "LINK_MULTICOMCONTROLCFG_DRIVETIMELOCK2";
            //
            // unitDriveTimeLock2
            //
            this.unitDriveTimeLock2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriveTimeLock2.AutoSize = true;
            this.unitDriveTimeLock2.Text = "";
            this.unitDriveTimeLock2.Name = "unitDriveTimeLock2";
            this.unitDriveTimeLock2.TabIndex = 10;
            this.unitDriveTimeLock2.Tag = "UNIT_MULTICOMCONTROLCFG_DRIVETIMELOCK2";
            //
            // txtBuzzer
            //
            this.txtBuzzer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBuzzer.AutoSize = true;
            this.txtBuzzer.Name = "txtBuzzer";
            this.txtBuzzer.TabIndex = 11;
            this.txtBuzzer.Text = "Buzzer";
            //
            // cmbBuzzerType
            //
            this.cmbBuzzerType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbBuzzerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBuzzerType.FormattingEnabled = true;
            this.cmbBuzzerType.Size = new System.Drawing.Size(150, 21);
            this.cmbBuzzerType.Name = "cmbBuzzerType";
            this.cmbBuzzerType.TabIndex = 12;
            this.cmbBuzzerType.Tag = "LINK_MULTICOMCONTROLCFG_BUZZERTYPE";
            //
            // txtBoxDriveTimeBuzzer
            //
            this.txtBoxDriveTimeBuzzer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriveTimeBuzzer.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriveTimeBuzzer.Name = "txtBoxDriveTimeBuzzer";
            this.txtBoxDriveTimeBuzzer.TabIndex = 13;
            this.txtBoxDriveTimeBuzzer.Tag = "LINK_MULTICOMCONTROLCFG_DRIVETIMEBUZZER";
            //
            // unitDriveTimeBuzzer
            //
            this.unitDriveTimeBuzzer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriveTimeBuzzer.AutoSize = true;
            this.unitDriveTimeBuzzer.Text = "";
            this.unitDriveTimeBuzzer.Name = "unitDriveTimeBuzzer";
            this.unitDriveTimeBuzzer.TabIndex = 14;
            this.unitDriveTimeBuzzer.Tag = "UNIT_MULTICOMCONTROLCFG_DRIVETIMEBUZZER";
            //
            // txtRelay1
            //
            this.txtRelay1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRelay1.AutoSize = true;
            this.txtRelay1.Name = "txtRelay1";
            this.txtRelay1.TabIndex = 15;
            this.txtRelay1.Text = "Relay 1";
            //
            // cmbRelay1Type
            //
            this.cmbRelay1Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbRelay1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay1Type.FormattingEnabled = true;
            this.cmbRelay1Type.Size = new System.Drawing.Size(150, 21);
            this.cmbRelay1Type.Name = "cmbRelay1Type";
            this.cmbRelay1Type.TabIndex = 16;
            this.cmbRelay1Type.Tag = "LINK_MULTICOMCONTROLCFG_REL1TYPE";
            //
            // txtBoxDriveTimeRelay1
            //
            this.txtBoxDriveTimeRelay1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriveTimeRelay1.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriveTimeRelay1.Name = "txtBoxDriveTimeRelay1";
            this.txtBoxDriveTimeRelay1.TabIndex = 17;
            this.txtBoxDriveTimeRelay1.Tag = "LINK_MULTICOMCONTROLCFG_DRIVETIMEREL1";
            //
            // unitDriveTimeRelay1
            //
            this.unitDriveTimeRelay1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriveTimeRelay1.AutoSize = true;
            this.unitDriveTimeRelay1.Text = "";
            this.unitDriveTimeRelay1.Name = "unitDriveTimeRelay1";
            this.unitDriveTimeRelay1.TabIndex = 18;
            this.unitDriveTimeRelay1.Tag = "UNIT_MULTICOMCONTROLCFG_DRIVETIMEREL1";
            //
            // txtClaxon
            //
            this.txtClaxon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtClaxon.AutoSize = true;
            this.txtClaxon.Name = "txtClaxon";
            this.txtClaxon.TabIndex = 19;
            this.txtClaxon.Text = "Claxon";
            //
            // txtBoxDriveTimeClaxon
            //
            this.txtBoxDriveTimeClaxon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriveTimeClaxon.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriveTimeClaxon.Name = "txtBoxDriveTimeClaxon";
            this.txtBoxDriveTimeClaxon.TabIndex = 20;
            this.txtBoxDriveTimeClaxon.Tag = "LINK_MULTICOMCONTROLCFG_DRIVETIMECLAXON";
            //
            // unitDriveTimeClaxon
            //
            this.unitDriveTimeClaxon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriveTimeClaxon.AutoSize = true;
            this.unitDriveTimeClaxon.Text = "";
            this.unitDriveTimeClaxon.Name = "unitDriveTimeClaxon";
            this.unitDriveTimeClaxon.TabIndex = 21;
            this.unitDriveTimeClaxon.Tag = "UNIT_MULTICOMCONTROLCFG_DRIVETIMECLAXON";
            //
            // txtExtern
            //
            this.txtExtern.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtExtern.AutoSize = true;
            this.txtExtern.Name = "txtExtern";
            this.txtExtern.TabIndex = 22;
            this.txtExtern.Text = "External";
            //
            // txtBoxDriveTimeExtern
            //
            this.txtBoxDriveTimeExtern.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDriveTimeExtern.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDriveTimeExtern.Name = "txtBoxDriveTimeExtern";
            this.txtBoxDriveTimeExtern.TabIndex = 23;
            this.txtBoxDriveTimeExtern.Tag = "LINK_MULTICOMCONTROLCFG_DRIVETIMEEXTERN";
            //
            // unitDriveTimeExtern
            //
            this.unitDriveTimeExtern.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDriveTimeExtern.AutoSize = true;
            this.unitDriveTimeExtern.Text = "";
            this.unitDriveTimeExtern.Name = "unitDriveTimeExtern";
            this.unitDriveTimeExtern.TabIndex = 24;
            this.unitDriveTimeExtern.Tag = "UNIT_MULTICOMCONTROLCFG_DRIVETIMEEXTERN";
            //
            // txtOpen
            //
            this.txtOpen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOpen.AutoSize = true;
            this.txtOpen.Name = "txtOpen";
            this.txtOpen.TabIndex = 25;
            this.txtOpen.Text = "Open";
            //
            // cmbOpenType
            //
            this.cmbOpenType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOpenType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpenType.FormattingEnabled = true;
            this.cmbOpenType.Size = new System.Drawing.Size(150, 21);
            this.cmbOpenType.Name = "cmbOpenType";
            this.cmbOpenType.TabIndex = 26;
            this.cmbOpenType.Tag = "LINK_MULTICOMCONTROLCFG_OPENTYPE";
            //
            // txtDayNight
            //
            this.txtDayNight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDayNight.AutoSize = true;
            this.txtDayNight.Name = "txtDayNight";
            this.txtDayNight.TabIndex = 27;
            this.txtDayNight.Text = "Day / night";
            //
            // cmbDayNightType
            //
            this.cmbDayNightType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbDayNightType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDayNightType.FormattingEnabled = true;
            this.cmbDayNightType.Size = new System.Drawing.Size(150, 21);
            this.cmbDayNightType.Name = "cmbDayNightType";
            this.cmbDayNightType.TabIndex = 28;
            this.cmbDayNightType.Tag = "LINK_MULTICOMCONTROLCFG_DAYNIGHTTYPE";
            //
            // txtBlock
            //
            this.txtBlock.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBlock.AutoSize = true;
            this.txtBlock.Name = "txtBlock";
            this.txtBlock.TabIndex = 29;
            this.txtBlock.Text = "Block";
            //
            // cmbBlockType
            //
            this.cmbBlockType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbBlockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBlockType.FormattingEnabled = true;
            this.cmbBlockType.Size = new System.Drawing.Size(150, 21);
            this.cmbBlockType.Name = "cmbBlockType";
            this.cmbBlockType.TabIndex = 30;
            this.cmbBlockType.Tag = "LINK_MULTICOMCONTROLCFG_BLOCKTYPE";
            //
            // txtBell
            //
            this.txtBell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBell.AutoSize = true;
            this.txtBell.Name = "txtBell";
            this.txtBell.TabIndex = 31;
            this.txtBell.Text = "Bell";
            //
            // cmbBellType
            //
            this.cmbBellType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbBellType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBellType.FormattingEnabled = true;
            this.cmbBellType.Size = new System.Drawing.Size(150, 21);
            this.cmbBellType.Name = "cmbBellType";
            this.cmbBellType.TabIndex = 32;
            this.cmbBellType.Tag = "LINK_MULTICOMCONTROLCFG_BELLTYPE";
            //
            // tabPageMulticomIO
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMulticomIO";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblInputs.ResumeLayout(false);
            this.tblInputs.PerformLayout();
            this.grpInputs.ResumeLayout(false);
            this.grpInputs.PerformLayout();
            this.tblOutputs.ResumeLayout(false);
            this.tblOutputs.PerformLayout();
            this.grpOutputs.ResumeLayout(false);
            this.grpOutputs.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpOutputs;
        private System.Windows.Forms.TableLayoutPanel tblOutputs;
        private System.Windows.Forms.Label txtHeaderType;
        private System.Windows.Forms.Label txtHeaderDriveTime;
        private System.Windows.Forms.Label txtLock1;
        private System.Windows.Forms.ComboBox cmbLock1Type;
        private System.Windows.Forms.TextBox txtBoxDriveTimeLock1;
        private System.Windows.Forms.Label unitDriveTimeLock1;
        private System.Windows.Forms.Label txtLock2;
        private System.Windows.Forms.ComboBox cmbLock2Type;
        private System.Windows.Forms.TextBox txtBoxDriveTimeLock2;
        private System.Windows.Forms.Label unitDriveTimeLock2;
        private System.Windows.Forms.Label txtBuzzer;
        private System.Windows.Forms.ComboBox cmbBuzzerType;
        private System.Windows.Forms.TextBox txtBoxDriveTimeBuzzer;
        private System.Windows.Forms.Label unitDriveTimeBuzzer;
        private System.Windows.Forms.Label txtRelay1;
        private System.Windows.Forms.ComboBox cmbRelay1Type;
        private System.Windows.Forms.TextBox txtBoxDriveTimeRelay1;
        private System.Windows.Forms.Label unitDriveTimeRelay1;
        private System.Windows.Forms.Label txtClaxon;
        private System.Windows.Forms.TextBox txtBoxDriveTimeClaxon;
        private System.Windows.Forms.Label unitDriveTimeClaxon;
        private System.Windows.Forms.Label txtExtern;
        private System.Windows.Forms.TextBox txtBoxDriveTimeExtern;
        private System.Windows.Forms.Label unitDriveTimeExtern;
        private System.Windows.Forms.GroupBox grpInputs;
        private System.Windows.Forms.TableLayoutPanel tblInputs;
        private System.Windows.Forms.Label txtOpen;
        private System.Windows.Forms.ComboBox cmbOpenType;
        private System.Windows.Forms.Label txtDayNight;
        private System.Windows.Forms.ComboBox cmbDayNightType;
        private System.Windows.Forms.Label txtBlock;
        private System.Windows.Forms.ComboBox cmbBlockType;
        private System.Windows.Forms.Label txtBell;
        private System.Windows.Forms.ComboBox cmbBellType;
    }
}
