namespace TelriTor.Tabpages.Multicom5
{
    partial class tabPageMulticom5Keylock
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
            this.txtHeaderOutputs = new System.Windows.Forms.Label();
            this.txtCode1 = new System.Windows.Forms.Label();
            this.txtBoxCode1 = new System.Windows.Forms.TextBox();
            this.txtBoxCodeOutputs1 = new System.Windows.Forms.TextBox();
            this.txtCode2 = new System.Windows.Forms.Label();
            this.txtBoxCode2 = new System.Windows.Forms.TextBox();
            this.txtBoxCodeOutputs2 = new System.Windows.Forms.TextBox();
            this.txtCode3 = new System.Windows.Forms.Label();
            this.txtBoxCode3 = new System.Windows.Forms.TextBox();
            this.txtBoxCodeOutputs3 = new System.Windows.Forms.TextBox();
            this.txtCode4 = new System.Windows.Forms.Label();
            this.txtBoxCode4 = new System.Windows.Forms.TextBox();
            this.txtBoxCodeOutputs4 = new System.Windows.Forms.TextBox();
            this.txtCode5 = new System.Windows.Forms.Label();
            this.txtBoxCode5 = new System.Windows.Forms.TextBox();
            this.txtBoxCodeOutputs5 = new System.Windows.Forms.TextBox();
            this.txtCode6 = new System.Windows.Forms.Label();
            this.txtBoxCode6 = new System.Windows.Forms.TextBox();
            this.txtBoxCodeOutputs6 = new System.Windows.Forms.TextBox();
            this.txtCode7 = new System.Windows.Forms.Label();
            this.txtBoxCode7 = new System.Windows.Forms.TextBox();
            this.txtBoxCodeOutputs7 = new System.Windows.Forms.TextBox();
            this.txtCode8 = new System.Windows.Forms.Label();
            this.txtBoxCode8 = new System.Windows.Forms.TextBox();
            this.txtBoxCodeOutputs8 = new System.Windows.Forms.TextBox();
            this.txtCode9 = new System.Windows.Forms.Label();
            this.txtBoxCode9 = new System.Windows.Forms.TextBox();
            this.txtBoxCodeOutputs9 = new System.Windows.Forms.TextBox();
            this.txtCode10 = new System.Windows.Forms.Label();
            this.txtBoxCode10 = new System.Windows.Forms.TextBox();
            this.txtBoxCodeOutputs10 = new System.Windows.Forms.TextBox();
            this.grpTempMaster = new System.Windows.Forms.GroupBox();
            this.tblTempMaster = new System.Windows.Forms.TableLayoutPanel();
            this.txtTempMasterValue = new System.Windows.Forms.Label();
            this.lblTempMasterValue = new System.Windows.Forms.Label();
            this.btnGetTempMaster = new System.Windows.Forms.Button();
            this.txtNewMasterCode = new System.Windows.Forms.Label();
            this.txtBoxNewMasterCode = new System.Windows.Forms.TextBox();
            this.txtResponseCode = new System.Windows.Forms.Label();
            this.txtBoxResponseCode = new System.Windows.Forms.TextBox();
            this.txtSetTempMaster = new System.Windows.Forms.Label();
            this.btnSetTempMaster = new System.Windows.Forms.Button();
            this.lblSetTempMasterStatus = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpKeylockCodes.SuspendLayout();
            this.tblKeylockCodes.SuspendLayout();
            this.grpTempMaster.SuspendLayout();
            this.tblTempMaster.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpKeylockCodes, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpTempMaster, 0, 1);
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
            this.tblKeylockCodes.ColumnCount = 3;
            this.tblKeylockCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeylockCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeylockCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeylockCodes.Controls.Add(this.txtHeaderCode, 1, 0);
            this.tblKeylockCodes.Controls.Add(this.txtHeaderOutputs, 2, 0);
            this.tblKeylockCodes.Controls.Add(this.txtCode1, 0, 1);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCode1, 1, 1);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCodeOutputs1, 2, 1);
            this.tblKeylockCodes.Controls.Add(this.txtCode2, 0, 2);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCode2, 1, 2);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCodeOutputs2, 2, 2);
            this.tblKeylockCodes.Controls.Add(this.txtCode3, 0, 3);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCode3, 1, 3);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCodeOutputs3, 2, 3);
            this.tblKeylockCodes.Controls.Add(this.txtCode4, 0, 4);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCode4, 1, 4);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCodeOutputs4, 2, 4);
            this.tblKeylockCodes.Controls.Add(this.txtCode5, 0, 5);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCode5, 1, 5);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCodeOutputs5, 2, 5);
            this.tblKeylockCodes.Controls.Add(this.txtCode6, 0, 6);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCode6, 1, 6);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCodeOutputs6, 2, 6);
            this.tblKeylockCodes.Controls.Add(this.txtCode7, 0, 7);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCode7, 1, 7);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCodeOutputs7, 2, 7);
            this.tblKeylockCodes.Controls.Add(this.txtCode8, 0, 8);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCode8, 1, 8);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCodeOutputs8, 2, 8);
            this.tblKeylockCodes.Controls.Add(this.txtCode9, 0, 9);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCode9, 1, 9);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCodeOutputs9, 2, 9);
            this.tblKeylockCodes.Controls.Add(this.txtCode10, 0, 10);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCode10, 1, 10);
            this.tblKeylockCodes.Controls.Add(this.txtBoxCodeOutputs10, 2, 10);
            this.tblKeylockCodes.Location = new System.Drawing.Point(6, 19);
            this.tblKeylockCodes.Name = "tblKeylockCodes";
            this.tblKeylockCodes.RowCount = 11;
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeylockCodes.Size = new System.Drawing.Size(329, 358);
            this.tblKeylockCodes.TabIndex = 0;
            //
            // grpTempMaster
            //
            this.grpTempMaster.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpTempMaster.AutoSize = true;
            this.grpTempMaster.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpTempMaster.Controls.Add(this.tblTempMaster);
            this.grpTempMaster.Name = "grpTempMaster";
            this.grpTempMaster.TabIndex = 1;
            this.grpTempMaster.TabStop = false;
            this.grpTempMaster.Text = "Temporary master code";
            //
            // tblTempMaster
            //
            this.tblTempMaster.AutoSize = true;
            this.tblTempMaster.ColumnCount = 3;
            this.tblTempMaster.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTempMaster.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTempMaster.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblTempMaster.Controls.Add(this.txtTempMasterValue, 0, 0);
            this.tblTempMaster.Controls.Add(this.lblTempMasterValue, 1, 0);
            this.tblTempMaster.Controls.Add(this.btnGetTempMaster, 2, 0);
            this.tblTempMaster.Controls.Add(this.txtNewMasterCode, 0, 1);
            this.tblTempMaster.Controls.Add(this.txtBoxNewMasterCode, 1, 1);
            this.tblTempMaster.Controls.Add(this.txtResponseCode, 0, 2);
            this.tblTempMaster.Controls.Add(this.txtBoxResponseCode, 1, 2);
            this.tblTempMaster.Controls.Add(this.txtSetTempMaster, 0, 3);
            this.tblTempMaster.Controls.Add(this.btnSetTempMaster, 1, 3);
            this.tblTempMaster.Controls.Add(this.lblSetTempMasterStatus, 2, 3);
            this.tblTempMaster.Location = new System.Drawing.Point(6, 19);
            this.tblTempMaster.Name = "tblTempMaster";
            this.tblTempMaster.RowCount = 4;
            this.tblTempMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblTempMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTempMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblTempMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblTempMaster.Size = new System.Drawing.Size(422, 149);
            this.tblTempMaster.TabIndex = 0;
            //
            // txtHeaderCode
            //
            this.txtHeaderCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderCode.AutoSize = true;
            this.txtHeaderCode.Name = "txtHeaderCode";
            this.txtHeaderCode.TabIndex = 1;
            this.txtHeaderCode.Text = "Code";
            //
            // txtHeaderOutputs
            //
            this.txtHeaderOutputs.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderOutputs.AutoSize = true;
            this.txtHeaderOutputs.Name = "txtHeaderOutputs";
            this.txtHeaderOutputs.TabIndex = 2;
            this.txtHeaderOutputs.Text = "Outputs";
            //
            // txtCode1
            //
            this.txtCode1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCode1.AutoSize = true;
            this.txtCode1.Name = "txtCode1";
            this.txtCode1.TabIndex = 3;
            this.txtCode1.Text = "Code 1";
            //
            // txtBoxCode1
            //
            this.txtBoxCode1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCode1.Size = new System.Drawing.Size(80, 20);
            this.txtBoxCode1.Name = "txtBoxCode1";
            this.txtBoxCode1.TabIndex = 4;
            this.txtBoxCode1.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE00_CODE";
            //
            // txtBoxCodeOutputs1
            //
            this.txtBoxCodeOutputs1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCodeOutputs1.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCodeOutputs1.Name = "txtBoxCodeOutputs1";
            this.txtBoxCodeOutputs1.TabIndex = 5;
            this.txtBoxCodeOutputs1.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE00_BITS";
            //
            // txtCode2
            //
            this.txtCode2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCode2.AutoSize = true;
            this.txtCode2.Name = "txtCode2";
            this.txtCode2.TabIndex = 6;
            this.txtCode2.Text = "Code 2";
            //
            // txtBoxCode2
            //
            this.txtBoxCode2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCode2.Size = new System.Drawing.Size(80, 20);
            this.txtBoxCode2.Name = "txtBoxCode2";
            this.txtBoxCode2.TabIndex = 7;
            this.txtBoxCode2.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE01_CODE";
            //
            // txtBoxCodeOutputs2
            //
            this.txtBoxCodeOutputs2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCodeOutputs2.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCodeOutputs2.Name = "txtBoxCodeOutputs2";
            this.txtBoxCodeOutputs2.TabIndex = 8;
            this.txtBoxCodeOutputs2.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE01_BITS";
            //
            // txtCode3
            //
            this.txtCode3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCode3.AutoSize = true;
            this.txtCode3.Name = "txtCode3";
            this.txtCode3.TabIndex = 9;
            this.txtCode3.Text = "Code 3";
            //
            // txtBoxCode3
            //
            this.txtBoxCode3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCode3.Size = new System.Drawing.Size(80, 20);
            this.txtBoxCode3.Name = "txtBoxCode3";
            this.txtBoxCode3.TabIndex = 10;
            this.txtBoxCode3.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE02_CODE";
            //
            // txtBoxCodeOutputs3
            //
            this.txtBoxCodeOutputs3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCodeOutputs3.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCodeOutputs3.Name = "txtBoxCodeOutputs3";
            this.txtBoxCodeOutputs3.TabIndex = 11;
            this.txtBoxCodeOutputs3.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE02_BITS";
            //
            // txtCode4
            //
            this.txtCode4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCode4.AutoSize = true;
            this.txtCode4.Name = "txtCode4";
            this.txtCode4.TabIndex = 12;
            this.txtCode4.Text = "Code 4";
            //
            // txtBoxCode4
            //
            this.txtBoxCode4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCode4.Size = new System.Drawing.Size(80, 20);
            this.txtBoxCode4.Name = "txtBoxCode4";
            this.txtBoxCode4.TabIndex = 13;
            this.txtBoxCode4.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE03_CODE";
            //
            // txtBoxCodeOutputs4
            //
            this.txtBoxCodeOutputs4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCodeOutputs4.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCodeOutputs4.Name = "txtBoxCodeOutputs4";
            this.txtBoxCodeOutputs4.TabIndex = 14;
            this.txtBoxCodeOutputs4.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE03_BITS";
            //
            // txtCode5
            //
            this.txtCode5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCode5.AutoSize = true;
            this.txtCode5.Name = "txtCode5";
            this.txtCode5.TabIndex = 15;
            this.txtCode5.Text = "Code 5";
            //
            // txtBoxCode5
            //
            this.txtBoxCode5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCode5.Size = new System.Drawing.Size(80, 20);
            this.txtBoxCode5.Name = "txtBoxCode5";
            this.txtBoxCode5.TabIndex = 16;
            this.txtBoxCode5.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE04_CODE";
            //
            // txtBoxCodeOutputs5
            //
            this.txtBoxCodeOutputs5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCodeOutputs5.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCodeOutputs5.Name = "txtBoxCodeOutputs5";
            this.txtBoxCodeOutputs5.TabIndex = 17;
            this.txtBoxCodeOutputs5.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE04_BITS";
            //
            // txtCode6
            //
            this.txtCode6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCode6.AutoSize = true;
            this.txtCode6.Name = "txtCode6";
            this.txtCode6.TabIndex = 18;
            this.txtCode6.Text = "Code 6";
            //
            // txtBoxCode6
            //
            this.txtBoxCode6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCode6.Size = new System.Drawing.Size(80, 20);
            this.txtBoxCode6.Name = "txtBoxCode6";
            this.txtBoxCode6.TabIndex = 19;
            this.txtBoxCode6.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE05_CODE";
            //
            // txtBoxCodeOutputs6
            //
            this.txtBoxCodeOutputs6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCodeOutputs6.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCodeOutputs6.Name = "txtBoxCodeOutputs6";
            this.txtBoxCodeOutputs6.TabIndex = 20;
            this.txtBoxCodeOutputs6.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE05_BITS";
            //
            // txtCode7
            //
            this.txtCode7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCode7.AutoSize = true;
            this.txtCode7.Name = "txtCode7";
            this.txtCode7.TabIndex = 21;
            this.txtCode7.Text = "Code 7";
            //
            // txtBoxCode7
            //
            this.txtBoxCode7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCode7.Size = new System.Drawing.Size(80, 20);
            this.txtBoxCode7.Name = "txtBoxCode7";
            this.txtBoxCode7.TabIndex = 22;
            this.txtBoxCode7.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE06_CODE";
            //
            // txtBoxCodeOutputs7
            //
            this.txtBoxCodeOutputs7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCodeOutputs7.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCodeOutputs7.Name = "txtBoxCodeOutputs7";
            this.txtBoxCodeOutputs7.TabIndex = 23;
            this.txtBoxCodeOutputs7.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE06_BITS";
            //
            // txtCode8
            //
            this.txtCode8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCode8.AutoSize = true;
            this.txtCode8.Name = "txtCode8";
            this.txtCode8.TabIndex = 24;
            this.txtCode8.Text = "Code 8";
            //
            // txtBoxCode8
            //
            this.txtBoxCode8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCode8.Size = new System.Drawing.Size(80, 20);
            this.txtBoxCode8.Name = "txtBoxCode8";
            this.txtBoxCode8.TabIndex = 25;
            this.txtBoxCode8.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE07_CODE";
            //
            // txtBoxCodeOutputs8
            //
            this.txtBoxCodeOutputs8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCodeOutputs8.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCodeOutputs8.Name = "txtBoxCodeOutputs8";
            this.txtBoxCodeOutputs8.TabIndex = 26;
            this.txtBoxCodeOutputs8.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE07_BITS";
            //
            // txtCode9
            //
            this.txtCode9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCode9.AutoSize = true;
            this.txtCode9.Name = "txtCode9";
            this.txtCode9.TabIndex = 27;
            this.txtCode9.Text = "Code 9";
            //
            // txtBoxCode9
            //
            this.txtBoxCode9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCode9.Size = new System.Drawing.Size(80, 20);
            this.txtBoxCode9.Name = "txtBoxCode9";
            this.txtBoxCode9.TabIndex = 28;
            this.txtBoxCode9.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE08_CODE";
            //
            // txtBoxCodeOutputs9
            //
            this.txtBoxCodeOutputs9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCodeOutputs9.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCodeOutputs9.Name = "txtBoxCodeOutputs9";
            this.txtBoxCodeOutputs9.TabIndex = 29;
            this.txtBoxCodeOutputs9.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE08_BITS";
            //
            // txtCode10
            //
            this.txtCode10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCode10.AutoSize = true;
            this.txtCode10.Name = "txtCode10";
            this.txtCode10.TabIndex = 30;
            this.txtCode10.Text = "Code 10";
            //
            // txtBoxCode10
            //
            this.txtBoxCode10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCode10.Size = new System.Drawing.Size(80, 20);
            this.txtBoxCode10.Name = "txtBoxCode10";
            this.txtBoxCode10.TabIndex = 31;
            this.txtBoxCode10.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE09_CODE";
            //
            // txtBoxCodeOutputs10
            //
            this.txtBoxCodeOutputs10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxCodeOutputs10.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCodeOutputs10.Name = "txtBoxCodeOutputs10";
            this.txtBoxCodeOutputs10.TabIndex = 32;
            this.txtBoxCodeOutputs10.Tag = "LINK_MULTICOM5KEYLOCKCFG_CODE09_BITS";
            //
            // txtTempMasterValue
            //
            this.txtTempMasterValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTempMasterValue.AutoSize = true;
            this.txtTempMasterValue.Name = "txtTempMasterValue";
            this.txtTempMasterValue.TabIndex = 33;
            this.txtTempMasterValue.Text = "Value";
            //
            // lblTempMasterValue
            //
            this.lblTempMasterValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTempMasterValue.AutoSize = true;
            this.lblTempMasterValue.Text = "-";
            this.lblTempMasterValue.Name = "lblTempMasterValue";
            this.lblTempMasterValue.TabIndex = 34;
            this.lblTempMasterValue.Tag = "STATIC";
            //
            // btnGetTempMaster
            //
            this.btnGetTempMaster.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnGetTempMaster.Size = new System.Drawing.Size(75, 23);
            this.btnGetTempMaster.Text = "Read";
            this.btnGetTempMaster.UseVisualStyleBackColor = true;
            this.btnGetTempMaster.Click += new System.EventHandler(this.btnGetTempMaster_Click);
            this.btnGetTempMaster.Name = "btnGetTempMaster";
            this.btnGetTempMaster.TabIndex = 35;
            //
            // txtNewMasterCode
            //
            this.txtNewMasterCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtNewMasterCode.AutoSize = true;
            this.txtNewMasterCode.Name = "txtNewMasterCode";
            this.txtNewMasterCode.TabIndex = 36;
            this.txtNewMasterCode.Text = "New master code";
            //
            // txtBoxNewMasterCode
            //
            this.txtBoxNewMasterCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxNewMasterCode.Size = new System.Drawing.Size(80, 20);
            this.txtBoxNewMasterCode.Name = "txtBoxNewMasterCode";
            this.txtBoxNewMasterCode.TabIndex = 37;
            //
            // txtResponseCode
            //
            this.txtResponseCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtResponseCode.AutoSize = true;
            this.txtResponseCode.Name = "txtResponseCode";
            this.txtResponseCode.TabIndex = 38;
            this.txtResponseCode.Text = "Response code";
            //
            // txtBoxResponseCode
            //
            this.txtBoxResponseCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxResponseCode.Size = new System.Drawing.Size(80, 20);
            this.txtBoxResponseCode.Name = "txtBoxResponseCode";
            this.txtBoxResponseCode.TabIndex = 39;
            //
            // txtSetTempMaster
            //
            this.txtSetTempMaster.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSetTempMaster.AutoSize = true;
            this.txtSetTempMaster.Name = "txtSetTempMaster";
            this.txtSetTempMaster.TabIndex = 40;
            this.txtSetTempMaster.Text = "Set";
            //
            // btnSetTempMaster
            //
            this.btnSetTempMaster.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSetTempMaster.Size = new System.Drawing.Size(75, 23);
            this.btnSetTempMaster.Text = "Set";
            this.btnSetTempMaster.UseVisualStyleBackColor = true;
            this.btnSetTempMaster.Click += new System.EventHandler(this.btnSetTempMaster_Click);
            this.btnSetTempMaster.Name = "btnSetTempMaster";
            this.btnSetTempMaster.TabIndex = 41;
            //
            // lblSetTempMasterStatus
            //
            this.lblSetTempMasterStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSetTempMasterStatus.AutoSize = true;
            this.lblSetTempMasterStatus.Text = "-";
            this.lblSetTempMasterStatus.Name = "lblSetTempMasterStatus";
            this.lblSetTempMasterStatus.TabIndex = 42;
            this.lblSetTempMasterStatus.Tag = "STATIC";
            //
            // tabPageMulticom5Keylock
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMulticom5Keylock";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblTempMaster.ResumeLayout(false);
            this.tblTempMaster.PerformLayout();
            this.grpTempMaster.ResumeLayout(false);
            this.grpTempMaster.PerformLayout();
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
        private System.Windows.Forms.Label txtHeaderOutputs;
        private System.Windows.Forms.Label txtCode1;
        private System.Windows.Forms.TextBox txtBoxCode1;
        private System.Windows.Forms.TextBox txtBoxCodeOutputs1;
        private System.Windows.Forms.Label txtCode2;
        private System.Windows.Forms.TextBox txtBoxCode2;
        private System.Windows.Forms.TextBox txtBoxCodeOutputs2;
        private System.Windows.Forms.Label txtCode3;
        private System.Windows.Forms.TextBox txtBoxCode3;
        private System.Windows.Forms.TextBox txtBoxCodeOutputs3;
        private System.Windows.Forms.Label txtCode4;
        private System.Windows.Forms.TextBox txtBoxCode4;
        private System.Windows.Forms.TextBox txtBoxCodeOutputs4;
        private System.Windows.Forms.Label txtCode5;
        private System.Windows.Forms.TextBox txtBoxCode5;
        private System.Windows.Forms.TextBox txtBoxCodeOutputs5;
        private System.Windows.Forms.Label txtCode6;
        private System.Windows.Forms.TextBox txtBoxCode6;
        private System.Windows.Forms.TextBox txtBoxCodeOutputs6;
        private System.Windows.Forms.Label txtCode7;
        private System.Windows.Forms.TextBox txtBoxCode7;
        private System.Windows.Forms.TextBox txtBoxCodeOutputs7;
        private System.Windows.Forms.Label txtCode8;
        private System.Windows.Forms.TextBox txtBoxCode8;
        private System.Windows.Forms.TextBox txtBoxCodeOutputs8;
        private System.Windows.Forms.Label txtCode9;
        private System.Windows.Forms.TextBox txtBoxCode9;
        private System.Windows.Forms.TextBox txtBoxCodeOutputs9;
        private System.Windows.Forms.Label txtCode10;
        private System.Windows.Forms.TextBox txtBoxCode10;
        private System.Windows.Forms.TextBox txtBoxCodeOutputs10;
        private System.Windows.Forms.GroupBox grpTempMaster;
        private System.Windows.Forms.TableLayoutPanel tblTempMaster;
        private System.Windows.Forms.Label txtTempMasterValue;
        private System.Windows.Forms.Label lblTempMasterValue;
        private System.Windows.Forms.Button btnGetTempMaster;
        private System.Windows.Forms.Label txtNewMasterCode;
        private System.Windows.Forms.TextBox txtBoxNewMasterCode;
        private System.Windows.Forms.Label txtResponseCode;
        private System.Windows.Forms.TextBox txtBoxResponseCode;
        private System.Windows.Forms.Label txtSetTempMaster;
        private System.Windows.Forms.Button btnSetTempMaster;
        private System.Windows.Forms.Label lblSetTempMasterStatus;
    }
}
