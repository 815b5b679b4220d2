namespace TelriTor.Tabpages.MusicControl2
{
    partial class tabPageMusicControl2IO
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
            this.grpRelays = new System.Windows.Forms.GroupBox();
            this.tblRelays = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderType = new System.Windows.Forms.Label();
            this.txtHeaderFunction = new System.Windows.Forms.Label();
            this.txtRelay1 = new System.Windows.Forms.Label();
            this.cmbRelay1Type = new System.Windows.Forms.ComboBox();
            this.cmbRelay1Function = new System.Windows.Forms.ComboBox();
            this.txtRelay2 = new System.Windows.Forms.Label();
            this.cmbRelay2Type = new System.Windows.Forms.ComboBox();
            this.cmbRelay2Function = new System.Windows.Forms.ComboBox();
            this.grpAlarmInputs = new System.Windows.Forms.GroupBox();
            this.tblAlarmInputs = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderAlarmType = new System.Windows.Forms.Label();
            this.txtHeaderAlarmFunction = new System.Windows.Forms.Label();
            this.txtHeaderAlarmTime = new System.Windows.Forms.Label();
            this.txtAlarm1 = new System.Windows.Forms.Label();
            this.cmbAlarm1Type = new System.Windows.Forms.ComboBox();
            this.cmbAlarm1Function = new System.Windows.Forms.ComboBox();
            this.txtBoxAlarm1Time = new System.Windows.Forms.TextBox();
            this.unitAlarm1Time = new System.Windows.Forms.Label();
            this.txtAlarm2 = new System.Windows.Forms.Label();
            this.cmbAlarm2Type = new System.Windows.Forms.ComboBox();
            this.cmbAlarm2Function = new System.Windows.Forms.ComboBox();
            this.txtBoxAlarm2Time = new System.Windows.Forms.TextBox();
            this.unitAlarm2Time = new System.Windows.Forms.Label();
            this.txtAlarm3 = new System.Windows.Forms.Label();
            this.cmbAlarm3Type = new System.Windows.Forms.ComboBox();
            this.txtBoxAlarm3Time = new System.Windows.Forms.TextBox();
            this.unitAlarm3Time = new System.Windows.Forms.Label();
            this.txtAlarm4 = new System.Windows.Forms.Label();
            this.cmbAlarm4Type = new System.Windows.Forms.ComboBox();
            this.txtBoxAlarm4Time = new System.Windows.Forms.TextBox();
            this.unitAlarm4Time = new System.Windows.Forms.Label();
            this.txtAlarm5 = new System.Windows.Forms.Label();
            this.cmbAlarm5Type = new System.Windows.Forms.ComboBox();
            this.txtBoxAlarm5Time = new System.Windows.Forms.TextBox();
            this.unitAlarm5Time = new System.Windows.Forms.Label();
            this.grpExtension = new System.Windows.Forms.GroupBox();
            this.tblExtension = new System.Windows.Forms.TableLayoutPanel();
            this.txtExtIoFunction = new System.Windows.Forms.Label();
            this.cmbExtIoFunction = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpRelays.SuspendLayout();
            this.tblRelays.SuspendLayout();
            this.grpAlarmInputs.SuspendLayout();
            this.tblAlarmInputs.SuspendLayout();
            this.grpExtension.SuspendLayout();
            this.tblExtension.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpRelays, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpAlarmInputs, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpExtension, 0, 2);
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
            // grpRelays
            //
            this.grpRelays.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpRelays.AutoSize = true;
            this.grpRelays.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpRelays.Controls.Add(this.tblRelays);
            this.grpRelays.Name = "grpRelays";
            this.grpRelays.TabIndex = 0;
            this.grpRelays.TabStop = false;
            this.grpRelays.Text = "Relays";
            //
            // tblRelays
            //
            this.tblRelays.AutoSize = true;
            this.tblRelays.ColumnCount = 3;
            this.tblRelays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblRelays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblRelays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblRelays.Controls.Add(this.txtHeaderType, 1, 0);
            this.tblRelays.Controls.Add(this.txtHeaderFunction, 2, 0);
            this.tblRelays.Controls.Add(this.txtRelay1, 0, 1);
            this.tblRelays.Controls.Add(this.cmbRelay1Type, 1, 1);
            this.tblRelays.Controls.Add(this.cmbRelay1Function, 2, 1);
            this.tblRelays.Controls.Add(this.txtRelay2, 0, 2);
            this.tblRelays.Controls.Add(this.cmbRelay2Type, 1, 2);
            this.tblRelays.Controls.Add(this.cmbRelay2Function, 2, 2);
            this.tblRelays.Location = new System.Drawing.Point(6, 19);
            this.tblRelays.Name = "tblRelays";
            this.tblRelays.RowCount = 3;
            this.tblRelays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblRelays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblRelays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblRelays.Size = new System.Drawing.Size(537, 98);
            this.tblRelays.TabIndex = 0;
            //
            // grpAlarmInputs
            //
            this.grpAlarmInputs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpAlarmInputs.AutoSize = true;
            this.grpAlarmInputs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpAlarmInputs.Controls.Add(this.tblAlarmInputs);
            this.grpAlarmInputs.Name = "grpAlarmInputs";
            this.grpAlarmInputs.TabIndex = 1;
            this.grpAlarmInputs.TabStop = false;
            this.grpAlarmInputs.Text = "Alarm inputs";
            //
            // tblAlarmInputs
            //
            this.tblAlarmInputs.AutoSize = true;
            this.tblAlarmInputs.ColumnCount = 5;
            this.tblAlarmInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblAlarmInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblAlarmInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblAlarmInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblAlarmInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblAlarmInputs.Controls.Add(this.txtHeaderAlarmType, 1, 0);
            this.tblAlarmInputs.Controls.Add(this.txtHeaderAlarmFunction, 2, 0);
            this.tblAlarmInputs.Controls.Add(this.txtHeaderAlarmTime, 3, 0);
            this.tblAlarmInputs.Controls.Add(this.txtAlarm1, 0, 1);
            this.tblAlarmInputs.Controls.Add(this.cmbAlarm1Type, 1, 1);
            this.tblAlarmInputs.Controls.Add(this.cmbAlarm1Function, 2, 1);
            this.tblAlarmInputs.Controls.Add(this.txtBoxAlarm1Time, 3, 1);
            this.tblAlarmInputs.Controls.Add(this.unitAlarm1Time, 4, 1);
            this.tblAlarmInputs.Controls.Add(this.txtAlarm2, 0, 2);
            this.tblAlarmInputs.Controls.Add(this.cmbAlarm2Type, 1, 2);
            this.tblAlarmInputs.Controls.Add(this.cmbAlarm2Function, 2, 2);
            this.tblAlarmInputs.Controls.Add(this.txtBoxAlarm2Time, 3, 2);
            this.tblAlarmInputs.Controls.Add(this.unitAlarm2Time, 4, 2);
            this.tblAlarmInputs.Controls.Add(this.txtAlarm3, 0, 3);
            this.tblAlarmInputs.Controls.Add(this.cmbAlarm3Type, 1, 3);
            this.tblAlarmInputs.Controls.Add(this.txtBoxAlarm3Time, 3, 3);
            this.tblAlarmInputs.Controls.Add(this.unitAlarm3Time, 4, 3);
            this.tblAlarmInputs.Controls.Add(this.txtAlarm4, 0, 4);
            this.tblAlarmInputs.Controls.Add(this.cmbAlarm4Type, 1, 4);
            this.tblAlarmInputs.Controls.Add(this.txtBoxAlarm4Time, 3, 4);
            this.tblAlarmInputs.Controls.Add(this.unitAlarm4Time, 4, 4);
            this.tblAlarmInputs.Controls.Add(this.txtAlarm5, 0, 5);
            this.tblAlarmInputs.Controls.Add(this.cmbAlarm5Type, 1, 5);
            this.tblAlarmInputs.Controls.Add(this.txtBoxAlarm5Time, 3, 5);
            this.tblAlarmInputs.Controls.Add(this.unitAlarm5Time, 4, 5);
            this.tblAlarmInputs.Location = new System.Drawing.Point(6, 19);
            this.tblAlarmInputs.Name = "tblAlarmInputs";
            this.tblAlarmInputs.RowCount = 6;
            this.tblAlarmInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblAlarmInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblAlarmInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblAlarmInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblAlarmInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblAlarmInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblAlarmInputs.Size = new System.Drawing.Size(701, 196);
            this.tblAlarmInputs.TabIndex = 0;
            //
            // grpExtension
            //
            this.grpExtension.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpExtension.AutoSize = true;
            this.grpExtension.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpExtension.Controls.Add(this.tblExtension);
            this.grpExtension.Name = "grpExtension";
            this.grpExtension.TabIndex = 2;
            this.grpExtension.TabStop = false;
            this.grpExtension.Text = "Extension";
            //
            // tblExtension
            //
            this.tblExtension.AutoSize = true;
            this.tblExtension.ColumnCount = 2;
            this.tblExtension.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblExtension.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblExtension.Controls.Add(this.txtExtIoFunction, 0, 0);
            this.tblExtension.Controls.Add(this.cmbExtIoFunction, 1, 0);
            this.tblExtension.Location = new System.Drawing.Point(6, 19);
            this.tblExtension.Name = "tblExtension";
            this.tblExtension.RowCount = 1;
            this.tblExtension.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblExtension.Size = new System.Drawing.Size(389, 42);
            this.tblExtension.TabIndex = 0;
            //
            // txtHeaderType
            //
            this.txtHeaderType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderType.AutoSize = true;
            this.txtHeaderType.Name = "txtHeaderType";
            this.txtHeaderType.TabIndex = 1;
            this.txtHeaderType.Text = "Type";
            //
            // txtHeaderFunction
            //
            this.txtHeaderFunction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderFunction.AutoSize = true;
            this.txtHeaderFunction.Name = "txtHeaderFunction";
            this.txtHeaderFunction.TabIndex = 2;
            this.txtHeaderFunction.Text = "Function";
            //
            // txtRelay1
            //
            this.txtRelay1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRelay1.AutoSize = true;
            this.txtRelay1.Name = "txtRelay1";
            this.txtRelay1.TabIndex = 3;
            this.txtRelay1.Text = "Relay 1";
            //
            // cmbRelay1Type
            //
            this.cmbRelay1Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbRelay1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay1Type.FormattingEnabled = true;
            this.cmbRelay1Type.Size = new System.Drawing.Size(150, 21);
            this.cmbRelay1Type.Name = "cmbRelay1Type";
            this.cmbRelay1Type.TabIndex = 4;
            this.cmbRelay1Type.Tag = "LINK_MUSICCTRLCFG_REL1TYPE";
            //
            // cmbRelay1Function
            //
            this.cmbRelay1Function.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbRelay1Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay1Function.FormattingEnabled = true;
            this.cmbRelay1Function.Size = new System.Drawing.Size(150, 21);
            this.cmbRelay1Function.Name = "cmbRelay1Function";
            this.cmbRelay1Function.TabIndex = 5;
            this.cmbRelay1Function.Tag = "LINK_MUSICCTRLCFG_REL1FUNCTION";
            //
            // txtRelay2
            //
            this.txtRelay2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRelay2.AutoSize = true;
            this.txtRelay2.Name = "txtRelay2";
            this.txtRelay2.TabIndex = 6;
            this.txtRelay2.Text = "Relay 2";
            //
            // cmbRelay2Type
            //
            this.cmbRelay2Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbRelay2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay2Type.FormattingEnabled = true;
            this.cmbRelay2Type.Size = new System.Drawing.Size(150, 21);
            this.cmbRelay2Type.Name = "cmbRelay2Type";
            this.cmbRelay2Type.TabIndex = 7;
            this.cmbRelay2Type.Tag = "LINK_MUSICCTRLCFG_REL2TYPE";
            //
            // cmbRelay2Function
            //
            this.cmbRelay2Function.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbRelay2Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay2Function.FormattingEnabled = true;
            this.cmbRelay2Function.Size = new System.Drawing.Size(150, 21);
            this.cmbRelay2Function.Name = "cmbRelay2Function";
            this.cmbRelay2Function.TabIndex = 8;
            this.cmbRelay2Function.Tag = "LINK_MUSICCTRLCFG_REL2FUNCTION";
            //
            // txtHeaderAlarmType
            //
            this.txtHeaderAlarmType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderAlarmType.AutoSize = true;
            this.txtHeaderAlarmType.Name = "txtHeaderAlarmType";
            this.txtHeaderAlarmType.TabIndex = 9;
            this.txtHeaderAlarmType.Text = "Type";
            //
            // txtHeaderAlarmFunction
            //
            this.txtHeaderAlarmFunction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderAlarmFunction.AutoSize = true;
            this.txtHeaderAlarmFunction.Name = "txtHeaderAlarmFunction";
            this.txtHeaderAlarmFunction.TabIndex = 10;
            this.txtHeaderAlarmFunction.Text = "Function";
            //
            // txtHeaderAlarmTime
            //
            this.txtHeaderAlarmTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderAlarmTime.AutoSize = true;
            this.txtHeaderAlarmTime.Name = "txtHeaderAlarmTime";
            this.txtHeaderAlarmTime.TabIndex = 11;
            this.txtHeaderAlarmTime.Text = "Time";
            //
            // txtAlarm1
            //
            this.txtAlarm1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAlarm1.AutoSize = true;
            this.txtAlarm1.Name = "txtAlarm1";
            this.txtAlarm1.TabIndex = 12;
            this.txtAlarm1.Text = "Alarm 1";
            //
            // cmbAlarm1Type
            //
            this.cmbAlarm1Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAlarm1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarm1Type.FormattingEnabled = true;
            this.cmbAlarm1Type.Size = new System.Drawing.Size(150, 21);
            this.cmbAlarm1Type.Name = "cmbAlarm1Type";
            this.cmbAlarm1Type.TabIndex = 13;
            this.cmbAlarm1Type.Tag = "LINK_MUSICCTRLCFG_ALARM1TYPE";
            //
            // cmbAlarm1Function
            //
            this.cmbAlarm1Function.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAlarm1Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarm1Function.FormattingEnabled = true;
            this.cmbAlarm1Function.Size = new System.Drawing.Size(150, 21);
            this.cmbAlarm1Function.Name = "cmbAlarm1Function";
            this.cmbAlarm1Function.TabIndex = 14;
            this.cmbAlarm1Function.Tag = "LINK_MUSICCTRLCFG_ALARM1FUNCTION";
            //
            // txtBoxAlarm1Time
            //
            this.txtBoxAlarm1Time.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxAlarm1Time.Size = new System.Drawing.Size(60, 20);
            this.txtBoxAlarm1Time.Name = "txtBoxAlarm1Time";
            this.txtBoxAlarm1Time.TabIndex = 15;
            this.txtBoxAlarm1Time.Tag = "LINK_MUSICCTRLCFG_ALARM1TIME";
            //
            // unitAlarm1Time
            //
            this.unitAlarm1Time.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitAlarm1Time.AutoSize = true;
            this.unitAlarm1Time.Text = "";
            this.unitAlarm1Time.Name = "unitAlarm1Time";
            this.unitAlarm1Time.TabIndex = 16;
            this.unitAlarm1Time.Tag = "UNIT_MUSICCTRLCFG_ALARM1TIME";
            //
            // txtAlarm2
            //
            this.txtAlarm2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAlarm2.AutoSize = true;
            this.txtAlarm2.Name = "txtAlarm2";
            this.txtAlarm2.TabIndex = 17;
            this.txtAlarm2.Text = "Alarm 2";
            //
            // cmbAlarm2Type
            //
            this.cmbAlarm2Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAlarm2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarm2Type.FormattingEnabled = true;
            this.cmbAlarm2Type.Size = new System.Drawing.Size(150, 21);
            this.cmbAlarm2Type.Name = "cmbAlarm2Type";
            this.cmbAlarm2Type.TabIndex = 18;
            this.cmbAlarm2Type.Tag = "LINK_MUSICCTRLCFG_ALARM2TYPE";
            //
            // cmbAlarm2Function
            //
            this.cmbAlarm2Function.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAlarm2Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarm2Function.FormattingEnabled = true;
            this.cmbAlarm2Function.Size = new System.Drawing.Size(150, 21);
            this.cmbAlarm2Function.Name = "cmbAlarm2Function";
            this.cmbAlarm2Function.TabIndex = 19;
            this.cmbAlarm2Function.Tag = "LINK_MUSICCTRLCFG_ALARM2FUNCTION";
            //
            // txtBoxAlarm2Time
            //
            this.txtBoxAlarm2Time.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxAlarm2Time.Size = new System.Drawing.Size(60, 20);
            this.txtBoxAlarm2Time.Name = "txtBoxAlarm2Time";
            this.txtBoxAlarm2Time.TabIndex = 20;
            this.txtBoxAlarm2Time.Tag = "LINK_MUSICCTRLCFG_ALARM2TIME";
            //
            // unitAlarm2Time
            //
            this.unitAlarm2Time.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitAlarm2Time.AutoSize = true;
            this.unitAlarm2Time.Text = "";
            this.unitAlarm2Time.Name = "unitAlarm2Time";
            this.unitAlarm2Time.TabIndex = 21;
            this.unitAlarm2Time.Tag = "UNIT_MUSICCTRLCFG_ALARM2TIME";
            //
            // txtAlarm3
            //
            this.txtAlarm3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAlarm3.AutoSize = true;
            this.txtAlarm3.Name = "txtAlarm3";
            this.txtAlarm3.TabIndex = 22;
            this.txtAlarm3.Text = "Alarm 3";
            //
            // cmbAlarm3Type
            //
            this.cmbAlarm3Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAlarm3Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarm3Type.FormattingEnabled = true;
            this.cmbAlarm3Type.Size = new System.Drawing.Size(150, 21);
            this.cmbAlarm3Type.Name = "cmbAlarm3Type";
            this.cmbAlarm3Type.TabIndex = 23;
            this.cmbAlarm3Type.Tag = "LINK_MUSICCTRLCFG_ALARM3TYPE";
            //
            // txtBoxAlarm3Time
            //
            this.txtBoxAlarm3Time.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxAlarm3Time.Size = new System.Drawing.Size(60, 20);
            this.txtBoxAlarm3Time.Name = "txtBoxAlarm3Time";
            this.txtBoxAlarm3Time.TabIndex = 24;
            this.txtBoxAlarm3Time.Tag = "LINK_MUSICCTRLCFG_ALARM3TIME";
            //
            // unitAlarm3Time
            //
            this.unitAlarm3Time.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitAlarm3Time.AutoSize = true;
            this.unitAlarm3Time.Text = "";
            this.unitAlarm3Time.Name = "unitAlarm3Time";
            this.unitAlarm3Time.TabIndex = 25;
            this.unitAlarm3Time.Tag = "UNIT_MUSICCTRLCFG_ALARM3TIME";
            //
            // txtAlarm4
            //
            this.txtAlarm4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAlarm4.AutoSize = true;
            this.txtAlarm4.Name = "txtAlarm4";
            this.txtAlarm4.TabIndex = 26;
            this.txtAlarm4.Text = "Alarm 4";
            //
            // cmbAlarm4Type
            //
            this.cmbAlarm4Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAlarm4Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarm4Type.FormattingEnabled = true;
            this.cmbAlarm4Type.Size = new System.Drawing.Size(150, 21);
            this.cmbAlarm4Type.Name = "cmbAlarm4Type";
            this.cmbAlarm4Type.TabIndex = 27;
            this.cmbAlarm4Type.Tag = "LINK_MUSICCTRLCFG_ALARM4TYPE";
            //
            // txtBoxAlarm4Time
            //
            this.txtBoxAlarm4Time.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxAlarm4Time.Size = new System.Drawing.Size(60, 20);
            this.txtBoxAlarm4Time.Name = "txtBoxAlarm4Time";
            this.txtBoxAlarm4Time.TabIndex = 28;
            this.txtBoxAlarm4Time.Tag = "LINK_MUSICCTRLCFG_ALARM4TIME";
            //
            // unitAlarm4Time
            //
            this.unitAlarm4Time.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitAlarm4Time.AutoSize = true;
            this.unitAlarm4Time.Text = "";
            this.unitAlarm4Time.Name = "unitAlarm4Time";
            this.unitAlarm4Time.TabIndex = 29;
            this.unitAlarm4Time.Tag = "UNIT_MUSICCTRLCFG_ALARM4TIME";
            //
            // txtAlarm5
            //
            this.txtAlarm5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAlarm5.AutoSize = true;
            this.txtAlarm5.Name = "txtAlarm5";
            this.txtAlarm5.TabIndex = 30;
            this.txtAlarm5.Text = "Alarm 5";
            //
            // cmbAlarm5Type
            //
            this.cmbAlarm5Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAlarm5Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarm5Type.FormattingEnabled = true;
            this.cmbAlarm5Type.Size = new System.Drawing.Size(150, 21);
            this.cmbAlarm5Type.Name = "cmbAlarm5Type";
            this.cmbAlarm5Type.TabIndex = 31;
            this.cmbAlarm5Type.Tag = "LINK_MUSICCTRLCFG_ALARM5TYPE";
            //
            // txtBoxAlarm5Time
            //
            this.txtBoxAlarm5Time.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxAlarm5Time.Size = new System.Drawing.Size(60, 20);
            this.txtBoxAlarm5Time.Name = "txtBoxAlarm5Time";
            this.txtBoxAlarm5Time.TabIndex = 32;
            this.txtBoxAlarm5Time.Tag = "LINK_MUSICCTRLCFG_ALARM5TIME";
            //
            // unitAlarm5Time
            //
            this.unitAlarm5Time.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitAlarm5Time.AutoSize = true;
            this.unitAlarm5Time.Text = "";
            this.unitAlarm5Time.Name = "unitAlarm5Time";
            this.unitAlarm5Time.TabIndex = 33;
            this.unitAlarm5Time.Tag = "UNIT_MUSICCTRLCFG_ALARM5TIME";
            //
            // txtExtIoFunction
            //
            this.txtExtIoFunction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtExtIoFunction.AutoSize = true;
            this.txtExtIoFunction.Name = "txtExtIoFunction";
            this.txtExtIoFunction.TabIndex = 34;
            this.txtExtIoFunction.Text = "Extension I/O";
            //
            // cmbExtIoFunction
            //
            this.cmbExtIoFunction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbExtIoFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExtIoFunction.FormattingEnabled = true;
            this.cmbExtIoFunction.Size = new System.Drawing.Size(150, 21);
            this.cmbExtIoFunction.Name = "cmbExtIoFunction";
            this.cmbExtIoFunction.TabIndex = 35;
            this.cmbExtIoFunction.Tag = "LINK_MUSICCTRLCFG_EXTIOFUNCTION";
            //
            // tabPageMusicControl2IO
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMusicControl2IO";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblExtension.ResumeLayout(false);
            this.tblExtension.PerformLayout();
            this.grpExtension.ResumeLayout(false);
            this.grpExtension.PerformLayout();
            this.tblAlarmInputs.ResumeLayout(false);
            this.tblAlarmInputs.PerformLayout();
            this.grpAlarmInputs.ResumeLayout(false);
            this.grpAlarmInputs.PerformLayout();
            this.tblRelays.ResumeLayout(false);
            this.tblRelays.PerformLayout();
            this.grpRelays.ResumeLayout(false);
            this.grpRelays.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpRelays;
        private System.Windows.Forms.TableLayoutPanel tblRelays;
        private System.Windows.Forms.Label txtHeaderType;
        private System.Windows.Forms.Label txtHeaderFunction;
        private System.Windows.Forms.Label txtRelay1;
        private System.Windows.Forms.ComboBox cmbRelay1Type;
        private System.Windows.Forms.ComboBox cmbRelay1Function;
        private System.Windows.Forms.Label txtRelay2;
        private System.Windows.Forms.ComboBox cmbRelay2Type;
        private System.Windows.Forms.ComboBox cmbRelay2Function;
        private System.Windows.Forms.GroupBox grpAlarmInputs;
        private System.Windows.Forms.TableLayoutPanel tblAlarmInputs;
        private System.Windows.Forms.Label txtHeaderAlarmType;
        private System.Windows.Forms.Label txtHeaderAlarmFunction;
        private System.Windows.Forms.Label txtHeaderAlarmTime;
        private System.Windows.Forms.Label txtAlarm1;
        private System.Windows.Forms.ComboBox cmbAlarm1Type;
        private System.Windows.Forms.ComboBox cmbAlarm1Function;
        private System.Windows.Forms.TextBox txtBoxAlarm1Time;
        private System.Windows.Forms.Label unitAlarm1Time;
        private System.Windows.Forms.Label txtAlarm2;
        private System.Windows.Forms.ComboBox cmbAlarm2Type;
        private System.Windows.Forms.ComboBox cmbAlarm2Function;
        private System.Windows.Forms.TextBox txtBoxAlarm2Time;
        private System.Windows.Forms.Label unitAlarm2Time;
        private System.Windows.Forms.Label txtAlarm3;
        private System.Windows.Forms.ComboBox cmbAlarm3Type;
        private System.Windows.Forms.TextBox txtBoxAlarm3Time;
        private System.Windows.Forms.Label unitAlarm3Time;
        private System.Windows.Forms.Label txtAlarm4;
        private System.Windows.Forms.ComboBox cmbAlarm4Type;
        private System.Windows.Forms.TextBox txtBoxAlarm4Time;
        private System.Windows.Forms.Label unitAlarm4Time;
        private System.Windows.Forms.Label txtAlarm5;
        private System.Windows.Forms.ComboBox cmbAlarm5Type;
        private System.Windows.Forms.TextBox txtBoxAlarm5Time;
        private System.Windows.Forms.Label unitAlarm5Time;
        private System.Windows.Forms.GroupBox grpExtension;
        private System.Windows.Forms.TableLayoutPanel tblExtension;
        private System.Windows.Forms.Label txtExtIoFunction;
        private System.Windows.Forms.ComboBox cmbExtIoFunction;
    }
}
