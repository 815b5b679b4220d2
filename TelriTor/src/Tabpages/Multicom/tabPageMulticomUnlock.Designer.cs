namespace TelriTor.Tabpages.Multicom
{
    partial class tabPageMulticomUnlock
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
            this.grpKeylockCodes = new System.Windows.Forms.GroupBox();
            this.tblKeylockCodes = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderCode = new System.Windows.Forms.Label();
            this.txtHeaderOutput = new System.Windows.Forms.Label();
            this.txtHeaderDayNight = new System.Windows.Forms.Label();
            this.txtKeylockCode1 = new System.Windows.Forms.Label();
            this.txtBoxKeylockCode1 = new System.Windows.Forms.TextBox();
            this.cmbKeylockLinkOut1 = new System.Windows.Forms.ComboBox();
            this.cmbKeylockLinkDn1 = new System.Windows.Forms.ComboBox();
            this.txtKeylockCode2 = new System.Windows.Forms.Label();
            this.txtBoxKeylockCode2 = new System.Windows.Forms.TextBox();
            this.cmbKeylockLinkOut2 = new System.Windows.Forms.ComboBox();
            this.cmbKeylockLinkDn2 = new System.Windows.Forms.ComboBox();
            this.txtKeylockCode3 = new System.Windows.Forms.Label();
            this.txtBoxKeylockCode3 = new System.Windows.Forms.TextBox();
            this.cmbKeylockLinkOut3 = new System.Windows.Forms.ComboBox();
            this.cmbKeylockLinkDn3 = new System.Windows.Forms.ComboBox();
            this.txtKeylockCode4 = new System.Windows.Forms.Label();
            this.txtBoxKeylockCode4 = new System.Windows.Forms.TextBox();
            this.cmbKeylockLinkOut4 = new System.Windows.Forms.ComboBox();
            this.cmbKeylockLinkDn4 = new System.Windows.Forms.ComboBox();
            this.txtKeylockCode5 = new System.Windows.Forms.Label();
            this.txtBoxKeylockCode5 = new System.Windows.Forms.TextBox();
            this.cmbKeylockLinkOut5 = new System.Windows.Forms.ComboBox();
            this.cmbKeylockLinkDn5 = new System.Windows.Forms.ComboBox();
            this.txtKeylockCode6 = new System.Windows.Forms.Label();
            this.txtBoxKeylockCode6 = new System.Windows.Forms.TextBox();
            this.cmbKeylockLinkOut6 = new System.Windows.Forms.ComboBox();
            this.cmbKeylockLinkDn6 = new System.Windows.Forms.ComboBox();
            this.txtKeylockCode7 = new System.Windows.Forms.Label();
            this.txtBoxKeylockCode7 = new System.Windows.Forms.TextBox();
            this.cmbKeylockLinkOut7 = new System.Windows.Forms.ComboBox();
            this.cmbKeylockLinkDn7 = new System.Windows.Forms.ComboBox();
            this.txtKeylockCode8 = new System.Windows.Forms.Label();
            this.txtBoxKeylockCode8 = new System.Windows.Forms.TextBox();
            this.cmbKeylockLinkOut8 = new System.Windows.Forms.ComboBox();
            this.cmbKeylockLinkDn8 = new System.Windows.Forms.ComboBox();
            this.grpUnlockCodes = new System.Windows.Forms.GroupBox();
            this.tblUnlockCodes = new System.Windows.Forms.TableLayoutPanel();
            this.txtUnlockCode1 = new System.Windows.Forms.Label();
            this.txtBoxUnlockCode1 = new System.Windows.Forms.TextBox();
            this.txtUnlockCode2 = new System.Windows.Forms.Label();
            this.txtBoxUnlockCode2 = new System.Windows.Forms.TextBox();
            this.txtUnlockCode3 = new System.Windows.Forms.Label();
            this.txtBoxUnlockCode3 = new System.Windows.Forms.TextBox();
            this.txtUnlockCode4 = new System.Windows.Forms.Label();
            this.txtBoxUnlockCode4 = new System.Windows.Forms.TextBox();
            this.txtUnlockCode5 = new System.Windows.Forms.Label();
            this.txtBoxUnlockCode5 = new System.Windows.Forms.TextBox();
            this.txtUnlockCode6 = new System.Windows.Forms.Label();
            this.txtBoxUnlockCode6 = new System.Windows.Forms.TextBox();
            this.txtUnlockCode7 = new System.Windows.Forms.Label();
            this.txtBoxUnlockCode7 = new System.Windows.Forms.TextBox();
            this.txtUnlockCode8 = new System.Windows.Forms.Label();
            this.txtBoxUnlockCode8 = new System.Windows.Forms.TextBox();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.tblOptions = new System.Windows.Forms.TableLayoutPanel();
            this.txtKeylockMenuEnable = new System.Windows.Forms.Label();
            this.chkKeylockMenuEnable = new System.Windows.Forms.CheckBox();
            this.txtHashDisable = new System.Windows.Forms.Label();
            this.chkHashDisable = new System.Windows.Forms.CheckBox();
            this.txtLongUnlockTime = new System.Windows.Forms.Label();
            this.chkLongUnlockTime = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpKeylockCodes.SuspendLayout();
            this.tblKeylockCodes.SuspendLayout();
            this.grpUnlockCodes.SuspendLayout();
            this.tblUnlockCodes.SuspendLayout();
            this.grpOptions.SuspendLayout();
            this.tblOptions.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpKeylockCodes, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpUnlockCodes, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpOptions, 0, 2);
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
            // grpKeylockCodes
            //
            this.grpKeylockCodes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpKeylockCodes.AutoSize = true;
            this.grpKeylockCodes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpKeylockCodes.Controls.Add(this.tblKeylockCodes);
            this.grpKeylockCodes.Name = "grpKeylockCodes";
            this.grpKeylockCodes.TabIndex = 0;
            this.grpKeylockCodes.TabStop = false;
            this.grpKeylockCodes.Text = "Keylock codes";
            //
            // tblKeylockCodes
            //
            this.tblKeylockCodes.AutoSize = true;
            this.tblKeylockCodes.ColumnCount = 4;
            this.tblKeylockCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeylockCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeylockCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeylockCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeylockCodes.Controls.Add(this.txtHeaderCode, 1, 0);
            this.tblKeylockCodes.Controls.Add(this.txtHeaderOutput, 2, 0);
            this.tblKeylockCodes.Controls.Add(this.txtHeaderDayNight, 3, 0);
            this.tblKeylockCodes.Controls.Add(this.txtKeylockCode1, 0, 1);
            this.tblKeylockCodes.Controls.Add(this.txtBoxKeylockCode1, 1, 1);
            this.tblKeylockCodes.Controls.Add(this.cmbKeylockLinkOut1, 2, 1);
            this.tblKeylockCodes.Controls.Add(this.cmbKeylockLinkDn1, 3, 1);
            this.tblKeylockCodes.Controls.Add(this.txtKeylockCode2, 0, 2);
            this.tblKeylockCodes.Controls.Add(this.txtBoxKeylockCode2, 1, 2);
            this.tblKeylockCodes.Controls.Add(this.cmbKeylockLinkOut2, 2, 2);
            this.tblKeylockCodes.Controls.Add(this.cmbKeylockLinkDn2, 3, 2);
            this.tblKeylockCodes.Controls.Add(this.txtKeylockCode3, 0, 3);
            this.tblKeylockCodes.Controls.Add(this.txtBoxKeylockCode3, 1, 3);
            this.tblKeylockCodes.Controls.Add(this.cmbKeylockLinkOut3, 2, 3);
            this.tblKeylockCodes.Controls.Add(this.cmbKeylockLinkDn3, 3, 3);
            this.tblKeylockCodes.Controls.Add(this.txtKeylockCode4, 0, 4);
            this.tblKeylockCodes.Controls.Add(this.txtBoxKeylockCode4, 1, 4);
            this.tblKeylockCodes.Controls.Add(this.cmbKeylockLinkOut4, 2, 4);
            this.tblKeylockCodes.Controls.Add(this.cmbKeylockLinkDn4, 3, 4);
            this.tblKeylockCodes.Controls.Add(this.txtKeylockCode5, 0, 5);
            this.tblKeylockCodes.Controls.Add(this.txtBoxKeylockCode5, 1, 5);
            this.tblKeylockCodes.Controls.Add(this.cmbKeylockLinkOut5, 2, 5);
            this.tblKeylockCodes.Controls.Add(this.cmbKeylockLinkDn5, 3, 5);
            this.tblKeylockCodes.Controls.Add(this.txtKeylockCode6, 0, 6);
            this.tblKeylockCodes.Controls.Add(this.txtBoxKeylockCode6, 1, 6);
            this.tblKeylockCodes.Controls.Add(this.cmbKeylockLinkOut6, 2, 6);
            this.tblKeylockCodes.Controls.Add(this.cmbKeylockLinkDn6, 3, 6);
            this.tblKeylockCodes.Controls.Add(this.txtKeylockCode7, 0, 7);
            this.tblKeylockCodes.Controls.Add(this.txtBoxKeylockCode7, 1, 7);
            this.tblKeylockCodes.Controls.Add(this.cmbKeylockLinkOut7, 2, 7);
            this.tblKeylockCodes.Controls.Add(this.cmbKeylockLinkDn7, 3, 7);
            this.tblKeylockCodes.Controls.Add(this.txtKeylockCode8, 0, 8);
            this.tblKeylockCodes.Controls.Add(this.txtBoxKeylockCode8, 1, 8);
            this.tblKeylockCodes.Controls.Add(this.cmbKeylockLinkOut8, 2, 8);
            this.tblKeylockCodes.Controls.Add(this.cmbKeylockLinkDn8, 3, 8);
            this.tblKeylockCodes.Location = new System.Drawing.Point(6, 19);
            this.tblKeylockCodes.Name = "tblKeylockCodes";
            this.tblKeylockCodes.RowCount = 9;
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.Size = new System.Drawing.Size(562, 293);
            this.tblKeylockCodes.TabIndex = 0;
            //
            // grpUnlockCodes
            //
            this.grpUnlockCodes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpUnlockCodes.AutoSize = true;
            this.grpUnlockCodes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpUnlockCodes.Controls.Add(this.tblUnlockCodes);
            this.grpUnlockCodes.Name = "grpUnlockCodes";
            this.grpUnlockCodes.TabIndex = 1;
            this.grpUnlockCodes.TabStop = false;
            this.grpUnlockCodes.Text = "Unlock codes";
            //
            // tblUnlockCodes
            //
            this.tblUnlockCodes.AutoSize = true;
            this.tblUnlockCodes.ColumnCount = 2;
            this.tblUnlockCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblUnlockCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblUnlockCodes.Controls.Add(this.txtUnlockCode1, 0, 0);
            this.tblUnlockCodes.Controls.Add(this.txtBoxUnlockCode1, 1, 0);
            this.tblUnlockCodes.Controls.Add(this.txtUnlockCode2, 0, 1);
            this.tblUnlockCodes.Controls.Add(this.txtBoxUnlockCode2, 1, 1);
            this.tblUnlockCodes.Controls.Add(this.txtUnlockCode3, 0, 2);
            this.tblUnlockCodes.Controls.Add(this.txtBoxUnlockCode3, 1, 2);
            this.tblUnlockCodes.Controls.Add(this.txtUnlockCode4, 0, 3);
            this.tblUnlockCodes.Controls.Add(this.txtBoxUnlockCode4, 1, 3);
            this.tblUnlockCodes.Controls.Add(this.txtUnlockCode5, 0, 4);
            this.tblUnlockCodes.Controls.Add(this.txtBoxUnlockCode5, 1, 4);
            this.tblUnlockCodes.Controls.Add(this.txtUnlockCode6, 0, 5);
            this.tblUnlockCodes.Controls.Add(this.txtBoxUnlockCode6, 1, 5);
            this.tblUnlockCodes.Controls.Add(this.txtUnlockCode7, 0, 6);
            this.tblUnlockCodes.Controls.Add(this.txtBoxUnlockCode7, 1, 6);
            this.tblUnlockCodes.Controls.Add(this.txtUnlockCode8, 0, 7);
            this.tblUnlockCodes.Controls.Add(this.txtBoxUnlockCode8, 1, 7);
            this.tblUnlockCodes.Location = new System.Drawing.Point(6, 19);
            this.tblUnlockCodes.Name = "tblUnlockCodes";
            this.tblUnlockCodes.RowCount = 8;
            this.tblUnlockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblUnlockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblUnlockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblUnlockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblUnlockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblUnlockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblUnlockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblUnlockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblUnlockCodes.Size = new System.Drawing.Size(272, 269);
            this.tblUnlockCodes.TabIndex = 0;
            //
            // grpOptions
            //
            this.grpOptions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpOptions.AutoSize = true;
            this.grpOptions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpOptions.Controls.Add(this.tblOptions);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.TabIndex = 2;
            this.grpOptions.TabStop = false;
            this.grpOptions.Text = "Options";
            //
            // tblOptions
            //
            this.tblOptions.AutoSize = true;
            this.tblOptions.ColumnCount = 2;
            this.tblOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOptions.Controls.Add(this.txtKeylockMenuEnable, 0, 0);
            this.tblOptions.Controls.Add(this.chkKeylockMenuEnable, 1, 0);
            this.tblOptions.Controls.Add(this.txtHashDisable, 0, 1);
            this.tblOptions.Controls.Add(this.chkHashDisable, 1, 1);
            this.tblOptions.Controls.Add(this.txtLongUnlockTime, 0, 2);
            this.tblOptions.Controls.Add(this.chkLongUnlockTime, 1, 2);
            this.tblOptions.Location = new System.Drawing.Point(6, 19);
            this.tblOptions.Name = "tblOptions";
            this.tblOptions.RowCount = 3;
            this.tblOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOptions.Size = new System.Drawing.Size(245, 107);
            this.tblOptions.TabIndex = 0;
            //
            // txtHeaderCode
            //
            this.txtHeaderCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderCode.AutoSize = true;
            this.txtHeaderCode.Name = "txtHeaderCode";
            this.txtHeaderCode.TabIndex = 1;
            this.txtHeaderCode.Text = "Code";
            //
            // txtHeaderOutput
            //
            this.txtHeaderOutput.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderOutput.AutoSize = true;
            this.txtHeaderOutput.Name = "txtHeaderOutput";
            this.txtHeaderOutput.TabIndex = 2;
            this.txtHeaderOutput.Text = "Output";
            //
            // txtHeaderDayNight
            //
            this.txtHeaderDayNight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderDayNight.AutoSize = true;
            this.txtHeaderDayNight.Name = "txtHeaderDayNight";
            this.txtHeaderDayNight.TabIndex = 3;
            this.txtHeaderDayNight.Text = "Day / night";
            //
            // txtKeylockCode1
            //
            this.txtKeylockCode1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtKeylockCode1.AutoSize = true;
            this.txtKeylockCode1.Name = "txtKeylockCode1";
            this.txtKeylockCode1.TabIndex = 4;
            this.txtKeylockCode1.Text = "Code 1";
            //
            // txtBoxKeylockCode1
            //
            this.txtBoxKeylockCode1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxKeylockCode1.Size = new System.Drawing.Size(80, 20);
            this.txtBoxKeylockCode1.Name = "txtBoxKeylockCode1";
            this.txtBoxKeylockCode1.TabIndex = 5;
            this.txtBoxKeylockCode1.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKCODE1";
            //
            // cmbKeylockLinkOut1
            //
            this.cmbKeylockLinkOut1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeylockLinkOut1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeylockLinkOut1.FormattingEnabled = true;
            this.cmbKeylockLinkOut1.Size = new System.Drawing.Size(120, 21);
            this.cmbKeylockLinkOut1.Name = "cmbKeylockLinkOut1";
            this.cmbKeylockLinkOut1.TabIndex = 6;
            this.cmbKeylockLinkOut1.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT1";
            //
            // cmbKeylockLinkDn1
            //
            this.cmbKeylockLinkDn1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeylockLinkDn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeylockLinkDn1.FormattingEnabled = true;
            this.cmbKeylockLinkDn1.Size = new System.Drawing.Size(120, 21);
            this.cmbKeylockLinkDn1.Name = "cmbKeylockLinkDn1";
            this.cmbKeylockLinkDn1.TabIndex = 7;
            this.cmbKeylockLinkDn1.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN1";
            //
            // txtKeylockCode2
            //
            this.txtKeylockCode2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtKeylockCode2.AutoSize = true;
            this.txtKeylockCode2.Name = "txtKeylockCode2";
            this.txtKeylockCode2.TabIndex = 8;
            this.txtKeylockCode2.Text = "Code 2";
            //
            // txtBoxKeylockCode2
            //
            this.txtBoxKeylockCode2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxKeylockCode2.Size = new System.Drawing.Size(80, 20);
            this.txtBoxKeylockCode2.Name = "txtBoxKeylockCode2";
            this.txtBoxKeylockCode2.TabIndex = 9;
            this.txtBoxKeylockCode2.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKCODE2";
            //
            // cmbKeylockLinkOut2
            //
            this.cmbKeylockLinkOut2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeylockLinkOut2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeylockLinkOut2.FormattingEnabled = true;
            this.cmbKeylockLinkOut2.Size = new System.Drawing.Size(120, 21);
            this.cmbKeylockLinkOut2.Name = "cmbKeylockLinkOut2";
            this.cmbKeylockLinkOut2.TabIndex = 10;
            this.cmbKeylockLinkOut2.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT2";
            //
            // cmbKeylockLinkDn2
            //
            this.cmbKeylockLinkDn2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeylockLinkDn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeylockLinkDn2.FormattingEnabled = true;
            this.cmbKeylockLinkDn2.Size = new System.Drawing.Size(120, 21);
            this.cmbKeylockLinkDn2.Name = "cmbKeylockLinkDn2";
            this.cmbKeylockLinkDn2.TabIndex = 11;
            this.cmbKeylockLinkDn2.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN2";
            //
            // txtKeylockCode3
            //
            this.txtKeylockCode3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtKeylockCode3.AutoSize = true;
            this.txtKeylockCode3.Name = "txtKeylockCode3";
            this.txtKeylockCode3.TabIndex = 12;
            this.txtKeylockCode3.Text = "Code 3";
            //
            // txtBoxKeylockCode3
            //
            this.txtBoxKeylockCode3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxKeylockCode3.Size = new System.Drawing.Size(80, 20);
            this.txtBoxKeylockCode3.Name = "txtBoxKeylockCode3";
            this.txtBoxKeylockCode3.TabIndex = 13;
            this.txtBoxKeylockCode3.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKCODE3";
            //
            // cmbKeylockLinkOut3
            //
            this.cmbKeylockLinkOut3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeylockLinkOut3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeylockLinkOut3.FormattingEnabled = true;
            this.cmbKeylockLinkOut3.Size = new System.Drawing.Size(120, 21);
            this.cmbKeylockLinkOut3.Name = "cmbKeylockLinkOut3";
            this.cmbKeylockLinkOut3.TabIndex = 14;
            this.cmbKeylockLinkOut3.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT3";
            //
            // cmbKeylockLinkDn3
            //
            this.cmbKeylockLinkDn3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeylockLinkDn3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeylockLinkDn3.FormattingEnabled = true;
            this.cmbKeylockLinkDn3.Size = new System.Drawing.Size(120, 21);
            this.cmbKeylockLinkDn3.Name = "cmbKeylockLinkDn3";
            this.cmbKeylockLinkDn3.TabIndex = 15;
            this.cmbKeylockLinkDn3.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN3";
            //
            // txtKeylockCode4
            //
            this.txtKeylockCode4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtKeylockCode4.AutoSize = true;
            this.txtKeylockCode4.Name = "txtKeylockCode4";
            this.txtKeylockCode4.TabIndex = 16;
            this.txtKeylockCode4.Text = "Code 4";
            //
            // txtBoxKeylockCode4
            //
            this.txtBoxKeylockCode4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxKeylockCode4.Size = new System.Drawing.Size(80, 20);
            this.txtBoxKeylockCode4.Name = "txtBoxKeylockCode4";
            this.txtBoxKeylockCode4.TabIndex = 17;
            this.txtBoxKeylockCode4.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKCODE4";
            //
            // cmbKeylockLinkOut4
            //
            this.cmbKeylockLinkOut4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeylockLinkOut4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeylockLinkOut4.FormattingEnabled = true;
            this.cmbKeylockLinkOut4.Size = new System.Drawing.Size(120, 21);
            this.cmbKeylockLinkOut4.Name = "cmbKeylockLinkOut4";
            this.cmbKeylockLinkOut4.TabIndex = 18;
            this.cmbKeylockLinkOut4.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT4";
            //
            // cmbKeylockLinkDn4
            //
            this.cmbKeylockLinkDn4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeylockLinkDn4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeylockLinkDn4.FormattingEnabled = true;
            this.cmbKeylockLinkDn4.Size = new System.Drawing.Size(120, 21);
            this.cmbKeylockLinkDn4.Name = "cmbKeylockLinkDn4";
            this.cmbKeylockLinkDn4.TabIndex = 19;
            this.cmbKeylockLinkDn4.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN4";
            //
            // txtKeylockCode5
            //
            this.txtKeylockCode5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtKeylockCode5.AutoSize = true;
            this.txtKeylockCode5.Name = "txtKeylockCode5";
            this.txtKeylockCode5.TabIndex = 20;
            this.txtKeylockCode5.Text = "Code 5";
            //
            // txtBoxKeylockCode5
            //
            this.txtBoxKeylockCode5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxKeylockCode5.Size = new System.Drawing.Size(80, 20);
            this.txtBoxKeylockCode5.Name = "txtBoxKeylockCode5";
            this.txtBoxKeylockCode5.TabIndex = 21;
            this.txtBoxKeylockCode5.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKCODE5";
            //
            // cmbKeylockLinkOut5
            //
            this.cmbKeylockLinkOut5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeylockLinkOut5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeylockLinkOut5.FormattingEnabled = true;
            this.cmbKeylockLinkOut5.Size = new System.Drawing.Size(120, 21);
            this.cmbKeylockLinkOut5.Name = "cmbKeylockLinkOut5";
            this.cmbKeylockLinkOut5.TabIndex = 22;
            this.cmbKeylockLinkOut5.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT5";
            //
            // cmbKeylockLinkDn5
            //
            this.cmbKeylockLinkDn5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeylockLinkDn5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeylockLinkDn5.FormattingEnabled = true;
            this.cmbKeylockLinkDn5.Size = new System.Drawing.Size(120, 21);
            this.cmbKeylockLinkDn5.Name = "cmbKeylockLinkDn5";
            this.cmbKeylockLinkDn5.TabIndex = 23;
            this.cmbKeylockLinkDn5.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN5";
            //
            // txtKeylockCode6
            //
            this.txtKeylockCode6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtKeylockCode6.AutoSize = true;
            this.txtKeylockCode6.Name = "txtKeylockCode6";
            this.txtKeylockCode6.TabIndex = 24;
            this.txtKeylockCode6.Text = "Code 6";
            //
            // txtBoxKeylockCode6
            //
            this.txtBoxKeylockCode6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxKeylockCode6.Size = new System.Drawing.Size(80, 20);
            this.txtBoxKeylockCode6.Name = "txtBoxKeylockCode6";
            this.txtBoxKeylockCode6.TabIndex = 25;
            this.txtBoxKeylockCode6.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKCODE6";
            //
            // cmbKeylockLinkOut6
            //
            this.cmbKeylockLinkOut6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeylockLinkOut6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeylockLinkOut6.FormattingEnabled = true;
            this.cmbKeylockLinkOut6.Size = new System.Drawing.Size(120, 21);
            this.cmbKeylockLinkOut6.Name = "cmbKeylockLinkOut6";
            this.cmbKeylockLinkOut6.TabIndex = 26;
            this.cmbKeylockLinkOut6.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT6";
            //
            // cmbKeylockLinkDn6
            //
            this.cmbKeylockLinkDn6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeylockLinkDn6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeylockLinkDn6.FormattingEnabled = true;
            this.cmbKeylockLinkDn6.Size = new System.Drawing.Size(120, 21);
            this.cmbKeylockLinkDn6.Name = "cmbKeylockLinkDn6";
            this.cmbKeylockLinkDn6.TabIndex = 27;
            this.cmbKeylockLinkDn6.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN6";
            //
            // txtKeylockCode7
            //
            this.txtKeylockCode7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtKeylockCode7.AutoSize = true;
            this.txtKeylockCode7.Name = "txtKeylockCode7";
            this.txtKeylockCode7.TabIndex = 28;
            this.txtKeylockCode7.Text = "Code 7";
            //
            // txtBoxKeylockCode7
            //
            this.txtBoxKeylockCode7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxKeylockCode7.Size = new System.Drawing.Size(80, 20);
            this.txtBoxKeylockCode7.Name = "txtBoxKeylockCode7";
            this.txtBoxKeylockCode7.TabIndex = 29;
            this.txtBoxKeylockCode7.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKCODE7";
            //
            // cmbKeylockLinkOut7
            //
            this.cmbKeylockLinkOut7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeylockLinkOut7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeylockLinkOut7.FormattingEnabled = true;
            this.cmbKeylockLinkOut7.Size = new System.Drawing.Size(120, 21);
            this.cmbKeylockLinkOut7.Name = "cmbKeylockLinkOut7";
            this.cmbKeylockLinkOut7.TabIndex = 30;
            this.cmbKeylockLinkOut7.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT7";
            //
            // cmbKeylockLinkDn7
            //
            this.cmbKeylockLinkDn7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeylockLinkDn7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeylockLinkDn7.FormattingEnabled = true;
            this.cmbKeylockLinkDn7.Size = new System.Drawing.Size(120, 21);
            this.cmbKeylockLinkDn7.Name = "cmbKeylockLinkDn7";
            this.cmbKeylockLinkDn7.TabIndex = 31;
            this.cmbKeylockLinkDn7.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN7";
            //
            // txtKeylockCode8
            //
            this.txtKeylockCode8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtKeylockCode8.AutoSize = true;
            this.txtKeylockCode8.Name = "txtKeylockCode8";
            this.txtKeylockCode8.TabIndex = 32;
            this.txtKeylockCode8.Text = "Code 8";
            //
            // txtBoxKeylockCode8
            //
            this.txtBoxKeylockCode8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxKeylockCode8.Size = new System.Drawing.Size(80, 20);
            this.txtBoxKeylockCode8.Name = "txtBoxKeylockCode8";
            this.txtBoxKeylockCode8.TabIndex = 33;
            this.txtBoxKeylockCode8.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKCODE8";
            //
            // cmbKeylockLinkOut8
            //
            this.cmbKeylockLinkOut8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeylockLinkOut8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeylockLinkOut8.FormattingEnabled = true;
            this.cmbKeylockLinkOut8.Size = new System.Drawing.Size(120, 21);
            this.cmbKeylockLinkOut8.Name = "cmbKeylockLinkOut8";
            this.cmbKeylockLinkOut8.TabIndex = 34;
            this.cmbKeylockLinkOut8.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT8";
            //
            // cmbKeylockLinkDn8
            //
            this.cmbKeylockLinkDn8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeylockLinkDn8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeylockLinkDn8.FormattingEnabled = true;
            this.cmbKeylockLinkDn8.Size = new System.Drawing.Size(120, 21);
            this.cmbKeylockLinkDn8.Name = "cmbKeylockLinkDn8";
            this.cmbKeylockLinkDn8.TabIndex = 35;
            this.cmbKeylockLinkDn8.Tag = "LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN8";
            //
            // txtUnlockCode1
            //
            this.txtUnlockCode1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUnlockCode1.AutoSize = true;
            this.txtUnlockCode1.Name = "txtUnlockCode1";
            this.txtUnlockCode1.TabIndex = 36;
            this.txtUnlockCode1.Text = "Unlock code 1";
            //
            // txtBoxUnlockCode1
            //
            this.txtBoxUnlockCode1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxUnlockCode1.Size = new System.Drawing.Size(60, 20);
            this.txtBoxUnlockCode1.Name = "txtBoxUnlockCode1";
            this.txtBoxUnlockCode1.TabIndex = 37;
            this.txtBoxUnlockCode1.Tag = "LINK_MULTICOMCONTROLCFG_UNLOCK1CODE";
            //
            // txtUnlockCode2
            //
            this.txtUnlockCode2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUnlockCode2.AutoSize = true;
            this.txtUnlockCode2.Name = "txtUnlockCode2";
            this.txtUnlockCode2.TabIndex = 38;
            this.txtUnlockCode2.Text = "Unlock code 2";
            //
            // txtBoxUnlockCode2
            //
            this.txtBoxUnlockCode2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxUnlockCode2.Size = new System.Drawing.Size(60, 20);
            this.txtBoxUnlockCode2.Name = "txtBoxUnlockCode2";
            this.txtBoxUnlockCode2.TabIndex = 39;
            this.txtBoxUnlockCode2.Tag = "LINK_MULTICOMCONTROLCFG_UNLOCK2CODE";
            //
            // txtUnlockCode3
            //
            this.txtUnlockCode3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUnlockCode3.AutoSize = true;
            this.txtUnlockCode3.Name = "txtUnlockCode3";
            this.txtUnlockCode3.TabIndex = 40;
            this.txtUnlockCode3.Text = "Unlock code 3";
            //
            // txtBoxUnlockCode3
            //
            this.txtBoxUnlockCode3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxUnlockCode3.Size = new System.Drawing.Size(60, 20);
            this.txtBoxUnlockCode3.Name = "txtBoxUnlockCode3";
            this.txtBoxUnlockCode3.TabIndex = 41;
            this.txtBoxUnlockCode3.Tag = "LINK_MULTICOMCONTROLCFG_UNLOCK3CODE";
            //
            // txtUnlockCode4
            //
            this.txtUnlockCode4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUnlockCode4.AutoSize = true;
            this.txtUnlockCode4.Name = "txtUnlockCode4";
            this.txtUnlockCode4.TabIndex = 42;
            this.txtUnlockCode4.Text = "Unlock code 4";
            //
            // txtBoxUnlockCode4
            //
            this.txtBoxUnlockCode4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxUnlockCode4.Size = new System.Drawing.Size(60, 20);
            this.txtBoxUnlockCode4.Name = "txtBoxUnlockCode4";
            this.txtBoxUnlockCode4.TabIndex = 43;
            this.txtBoxUnlockCode4.Tag = "LINK_MULTICOMCONTROLCFG_UNLOCK4CODE";
            //
            // txtUnlockCode5
            //
            this.txtUnlockCode5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUnlockCode5.AutoSize = true;
            this.txtUnlockCode5.Name = "txtUnlockCode5";
            this.txtUnlockCode5.TabIndex = 44;
            this.txtUnlockCode5.Text = "Unlock code 5";
            //
            // txtBoxUnlockCode5
            //
            this.txtBoxUnlockCode5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxUnlockCode5.Size = new System.Drawing.Size(60, 20);
            this.txtBoxUnlockCode5.Name = "txtBoxUnlockCode5";
            this.txtBoxUnlockCode5.TabIndex = 45;
            this.txtBoxUnlockCode5.Tag = "LINK_MULTICOMCONTROLCFG_UNLOCK5CODE";
            //
            // txtUnlockCode6
            //
            this.txtUnlockCode6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUnlockCode6.AutoSize = true;
            this.txtUnlockCode6.Name = "txtUnlockCode6";
            this.txtUnlockCode6.TabIndex = 46;
            this.txtUnlockCode6.Text = "Unlock code 6";
            //
            // txtBoxUnlockCode6
            //
            this.txtBoxUnlockCode6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxUnlockCode6.Size = new System.Drawing.Size(60, 20);
            this.txtBoxUnlockCode6.Name = "txtBoxUnlockCode6";
            this.txtBoxUnlockCode6.TabIndex = 47;
            this.txtBoxUnlockCode6.Tag = "LINK_MULTICOMCONTROLCFG_UNLOCK6CODE";
            //
            // txtUnlockCode7
            //
            this.txtUnlockCode7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUnlockCode7.AutoSize = true;
            this.txtUnlockCode7.Name = "txtUnlockCode7";
            this.txtUnlockCode7.TabIndex = 48;
            this.txtUnlockCode7.Text = "Unlock code 7";
            //
            // txtBoxUnlockCode7
            //
            this.txtBoxUnlockCode7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxUnlockCode7.Size = new System.Drawing.Size(60, 20);
            this.txtBoxUnlockCode7.Name = "txtBoxUnlockCode7";
            this.txtBoxUnlockCode7.TabIndex = 49;
            this.txtBoxUnlockCode7.Tag = "LINK_MULTICOMCONTROLCFG_UNLOCK7CODE";
            //
            // txtUnlockCode8
            //
            this.txtUnlockCode8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtUnlockCode8.AutoSize = true;
            this.txtUnlockCode8.Name = "txtUnlockCode8";
            this.txtUnlockCode8.TabIndex = 50;
            this.txtUnlockCode8.Text = "Unlock code 8";
            //
            // txtBoxUnlockCode8
            //
            this.txtBoxUnlockCode8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxUnlockCode8.Size = new System.Drawing.Size(60, 20);
            this.txtBoxUnlockCode8.Name = "txtBoxUnlockCode8";
            this.txtBoxUnlockCode8.TabIndex = 51;
            this.txtBoxUnlockCode8.Tag = "LINK_MULTICOMCONTROLCFG_UNLOCK8CODE";
            //
            // txtKeylockMenuEnable
            //
            this.txtKeylockMenuEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtKeylockMenuEnable.AutoSize = true;
            this.txtKeylockMenuEnable.Name = "txtKeylockMenuEnable";
            this.txtKeylockMenuEnable.TabIndex = 52;
            this.txtKeylockMenuEnable.Text = "Keylock menu";
            //
            // chkKeylockMenuEnable
            //
            this.chkKeylockMenuEnable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkKeylockMenuEnable.AutoSize = true;
            this.chkKeylockMenuEnable.UseVisualStyleBackColor = true;
            this.chkKeylockMenuEnable.Name = "chkKeylockMenuEnable";
            this.chkKeylockMenuEnable.TabIndex = 53;
            this.chkKeylockMenuEnable.Tag = "LINK_MULTICOMCONTROLCFG_BOOLKEYLOCKMENUENABLE";
            //
            // txtHashDisable
            //
            this.txtHashDisable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHashDisable.AutoSize = true;
            this.txtHashDisable.Name = "txtHashDisable";
            this.txtHashDisable.TabIndex = 54;
            this.txtHashDisable.Text = "Without #";
            //
            // chkHashDisable
            //
            this.chkHashDisable.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkHashDisable.AutoSize = true;
            this.chkHashDisable.UseVisualStyleBackColor = true;
            this.chkHashDisable.Name = "chkHashDisable";
            this.chkHashDisable.TabIndex = 55;
            this.chkHashDisable.Tag = "LINK_MULTICOMCONTROLCFG_BOOLHASHDISABLE";
            //
            // txtLongUnlockTime
            //
            this.txtLongUnlockTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLongUnlockTime.AutoSize = true;
            this.txtLongUnlockTime.Name = "txtLongUnlockTime";
            this.txtLongUnlockTime.TabIndex = 56;
            this.txtLongUnlockTime.Text = "Long unlock time";
            //
            // chkLongUnlockTime
            //
            this.chkLongUnlockTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkLongUnlockTime.AutoSize = true;
            this.chkLongUnlockTime.UseVisualStyleBackColor = true;
            this.chkLongUnlockTime.Name = "chkLongUnlockTime";
            this.chkLongUnlockTime.TabIndex = 57;
            this.chkLongUnlockTime.Tag = "LINK_MULTICOMCONTROLCFG_BOOLLONGUNLOCKTIME";
            //
            // tabPageMulticomUnlock
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMulticomUnlock";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblOptions.ResumeLayout(false);
            this.tblOptions.PerformLayout();
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            this.tblUnlockCodes.ResumeLayout(false);
            this.tblUnlockCodes.PerformLayout();
            this.grpUnlockCodes.ResumeLayout(false);
            this.grpUnlockCodes.PerformLayout();
            this.tblKeylockCodes.ResumeLayout(false);
            this.tblKeylockCodes.PerformLayout();
            this.grpKeylockCodes.ResumeLayout(false);
            this.grpKeylockCodes.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpKeylockCodes;
        private System.Windows.Forms.TableLayoutPanel tblKeylockCodes;
        private System.Windows.Forms.Label txtHeaderCode;
        private System.Windows.Forms.Label txtHeaderOutput;
        private System.Windows.Forms.Label txtHeaderDayNight;
        private System.Windows.Forms.Label txtKeylockCode1;
        private System.Windows.Forms.TextBox txtBoxKeylockCode1;
        private System.Windows.Forms.ComboBox cmbKeylockLinkOut1;
        private System.Windows.Forms.ComboBox cmbKeylockLinkDn1;
        private System.Windows.Forms.Label txtKeylockCode2;
        private System.Windows.Forms.TextBox txtBoxKeylockCode2;
        private System.Windows.Forms.ComboBox cmbKeylockLinkOut2;
        private System.Windows.Forms.ComboBox cmbKeylockLinkDn2;
        private System.Windows.Forms.Label txtKeylockCode3;
        private System.Windows.Forms.TextBox txtBoxKeylockCode3;
        private System.Windows.Forms.ComboBox cmbKeylockLinkOut3;
        private System.Windows.Forms.ComboBox cmbKeylockLinkDn3;
        private System.Windows.Forms.Label txtKeylockCode4;
        private System.Windows.Forms.TextBox txtBoxKeylockCode4;
        private System.Windows.Forms.ComboBox cmbKeylockLinkOut4;
        private System.Windows.Forms.ComboBox cmbKeylockLinkDn4;
        private System.Windows.Forms.Label txtKeylockCode5;
        private System.Windows.Forms.TextBox txtBoxKeylockCode5;
        private System.Windows.Forms.ComboBox cmbKeylockLinkOut5;
        private System.Windows.Forms.ComboBox cmbKeylockLinkDn5;
        private System.Windows.Forms.Label txtKeylockCode6;
        private System.Windows.Forms.TextBox txtBoxKeylockCode6;
        private System.Windows.Forms.ComboBox cmbKeylockLinkOut6;
        private System.Windows.Forms.ComboBox cmbKeylockLinkDn6;
        private System.Windows.Forms.Label txtKeylockCode7;
        private System.Windows.Forms.TextBox txtBoxKeylockCode7;
        private System.Windows.Forms.ComboBox cmbKeylockLinkOut7;
        private System.Windows.Forms.ComboBox cmbKeylockLinkDn7;
        private System.Windows.Forms.Label txtKeylockCode8;
        private System.Windows.Forms.TextBox txtBoxKeylockCode8;
        private System.Windows.Forms.ComboBox cmbKeylockLinkOut8;
        private System.Windows.Forms.ComboBox cmbKeylockLinkDn8;
        private System.Windows.Forms.GroupBox grpUnlockCodes;
        private System.Windows.Forms.TableLayoutPanel tblUnlockCodes;
        private System.Windows.Forms.Label txtUnlockCode1;
        private System.Windows.Forms.TextBox txtBoxUnlockCode1;
        private System.Windows.Forms.Label txtUnlockCode2;
        private System.Windows.Forms.TextBox txtBoxUnlockCode2;
        private System.Windows.Forms.Label txtUnlockCode3;
        private System.Windows.Forms.TextBox txtBoxUnlockCode3;
        private System.Windows.Forms.Label txtUnlockCode4;
        private System.Windows.Forms.TextBox txtBoxUnlockCode4;
        private System.Windows.Forms.Label txtUnlockCode5;
        private System.Windows.Forms.TextBox txtBoxUnlockCode5;
        private System.Windows.Forms.Label txtUnlockCode6;
        private System.Windows.Forms.TextBox txtBoxUnlockCode6;
        private System.Windows.Forms.Label txtUnlockCode7;
        private System.Windows.Forms.TextBox txtBoxUnlockCode7;
        private System.Windows.Forms.Label txtUnlockCode8;
        private System.Windows.Forms.TextBox txtBoxUnlockCode8;
        private System.Windows.Forms.GroupBox grpOptions;
        private System.Windows.Forms.TableLayoutPanel tblOptions;
        private System.Windows.Forms.Label txtKeylockMenuEnable;
        private System.Windows.Forms.CheckBox chkKeylockMenuEnable;
        private System.Windows.Forms.Label txtHashDisable;
        private System.Windows.Forms.CheckBox chkHashDisable;
        private System.Windows.Forms.Label txtLongUnlockTime;
        private System.Windows.Forms.CheckBox chkLongUnlockTime;
    }
}
