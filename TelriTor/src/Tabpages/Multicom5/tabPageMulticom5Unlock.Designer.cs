namespace TelriTor.Tabpages.Multicom5
{
    partial class tabPageMulticom5Unlock
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpUnlockCodes = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtUnlockWithoutHash = new System.Windows.Forms.Label();
            this.maskedTextBox7 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox4 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox6 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox2 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox5 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox3 = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.mskUnlock1 = new System.Windows.Forms.MaskedTextBox();
            this.txtUnlockCode8 = new System.Windows.Forms.Label();
            this.txtUnlockCode5 = new System.Windows.Forms.Label();
            this.txtUnlockCode7 = new System.Windows.Forms.Label();
            this.txtUnlockCode4 = new System.Windows.Forms.Label();
            this.txtUnlockCode6 = new System.Windows.Forms.Label();
            this.ucCheckbox8 = new TelriTor.Tools.Controls.ucCheckbox();
            this.txtUnlockCode3 = new System.Windows.Forms.Label();
            this.ucCheckbox5 = new TelriTor.Tools.Controls.ucCheckbox();
            this.ucCheckbox7 = new TelriTor.Tools.Controls.ucCheckbox();
            this.txtUnlockCode2 = new System.Windows.Forms.Label();
            this.ucCheckbox6 = new TelriTor.Tools.Controls.ucCheckbox();
            this.ucCheckbox3 = new TelriTor.Tools.Controls.ucCheckbox();
            this.ucCheckbox4 = new TelriTor.Tools.Controls.ucCheckbox();
            this.txtUnlockCode1 = new System.Windows.Forms.Label();
            this.ucCheckbox2 = new TelriTor.Tools.Controls.ucCheckbox();
            this.ucCheckbox1 = new TelriTor.Tools.Controls.ucCheckbox();
            this.grpOpenInputs = new System.Windows.Forms.GroupBox();
            this.txtOpen1 = new System.Windows.Forms.Label();
            this.txtOpen2 = new System.Windows.Forms.Label();
            this.txtOpen3 = new System.Windows.Forms.Label();
            this.txtOpen6 = new System.Windows.Forms.Label();
            this.txtOpen4 = new System.Windows.Forms.Label();
            this.txtOpen7 = new System.Windows.Forms.Label();
            this.txtOpen5 = new System.Windows.Forms.Label();
            this.txtOpen8 = new System.Windows.Forms.Label();
            this.ucCheckbox9 = new TelriTor.Tools.Controls.ucCheckbox();
            this.ucCheckbox10 = new TelriTor.Tools.Controls.ucCheckbox();
            this.ucCheckbox11 = new TelriTor.Tools.Controls.ucCheckbox();
            this.ucCheckbox12 = new TelriTor.Tools.Controls.ucCheckbox();
            this.ucCheckbox13 = new TelriTor.Tools.Controls.ucCheckbox();
            this.ucCheckbox16 = new TelriTor.Tools.Controls.ucCheckbox();
            this.ucCheckbox14 = new TelriTor.Tools.Controls.ucCheckbox();
            this.ucCheckbox15 = new TelriTor.Tools.Controls.ucCheckbox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpUnlockCodes.SuspendLayout();
            this.grpOpenInputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 500F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.grpUnlockCodes, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpOpenInputs, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(874, 318);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grpUnlockCodes
            // 
            this.grpUnlockCodes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpUnlockCodes.Controls.Add(this.checkBox1);
            this.grpUnlockCodes.Controls.Add(this.txtUnlockWithoutHash);
            this.grpUnlockCodes.Controls.Add(this.maskedTextBox7);
            this.grpUnlockCodes.Controls.Add(this.maskedTextBox4);
            this.grpUnlockCodes.Controls.Add(this.maskedTextBox6);
            this.grpUnlockCodes.Controls.Add(this.maskedTextBox2);
            this.grpUnlockCodes.Controls.Add(this.maskedTextBox5);
            this.grpUnlockCodes.Controls.Add(this.maskedTextBox3);
            this.grpUnlockCodes.Controls.Add(this.maskedTextBox1);
            this.grpUnlockCodes.Controls.Add(this.mskUnlock1);
            this.grpUnlockCodes.Controls.Add(this.txtUnlockCode8);
            this.grpUnlockCodes.Controls.Add(this.txtUnlockCode5);
            this.grpUnlockCodes.Controls.Add(this.txtUnlockCode7);
            this.grpUnlockCodes.Controls.Add(this.txtUnlockCode4);
            this.grpUnlockCodes.Controls.Add(this.txtUnlockCode6);
            this.grpUnlockCodes.Controls.Add(this.ucCheckbox8);
            this.grpUnlockCodes.Controls.Add(this.txtUnlockCode3);
            this.grpUnlockCodes.Controls.Add(this.ucCheckbox5);
            this.grpUnlockCodes.Controls.Add(this.ucCheckbox7);
            this.grpUnlockCodes.Controls.Add(this.txtUnlockCode2);
            this.grpUnlockCodes.Controls.Add(this.ucCheckbox6);
            this.grpUnlockCodes.Controls.Add(this.ucCheckbox3);
            this.grpUnlockCodes.Controls.Add(this.ucCheckbox4);
            this.grpUnlockCodes.Controls.Add(this.txtUnlockCode1);
            this.grpUnlockCodes.Controls.Add(this.ucCheckbox2);
            this.grpUnlockCodes.Controls.Add(this.ucCheckbox1);
            this.grpUnlockCodes.Location = new System.Drawing.Point(3, 3);
            this.grpUnlockCodes.Name = "grpUnlockCodes";
            this.grpUnlockCodes.Size = new System.Drawing.Size(494, 312);
            this.grpUnlockCodes.TabIndex = 0;
            this.grpUnlockCodes.TabStop = false;
            this.grpUnlockCodes.Text = "Unlock codes";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(183, 274);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Tag = "LINK_MULTICOM5CFG_UNLOCK_WITHOUT_HASH";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // txtUnlockWithoutHash
            // 
            this.txtUnlockWithoutHash.AutoSize = true;
            this.txtUnlockWithoutHash.Location = new System.Drawing.Point(20, 275);
            this.txtUnlockWithoutHash.Name = "txtUnlockWithoutHash";
            this.txtUnlockWithoutHash.Size = new System.Drawing.Size(88, 13);
            this.txtUnlockWithoutHash.TabIndex = 3;
            this.txtUnlockWithoutHash.Text = "Unlock without #";
            // 
            // maskedTextBox7
            // 
            this.maskedTextBox7.Location = new System.Drawing.Point(183, 222);
            this.maskedTextBox7.Mask = "\\#00";
            this.maskedTextBox7.Name = "maskedTextBox7";
            this.maskedTextBox7.Size = new System.Drawing.Size(45, 20);
            this.maskedTextBox7.TabIndex = 2;
            this.maskedTextBox7.Tag = "LINK_MULTICOM5CFG_UNLOCK_CODE_07";
            // 
            // maskedTextBox4
            // 
            this.maskedTextBox4.Location = new System.Drawing.Point(183, 147);
            this.maskedTextBox4.Mask = "\\#00";
            this.maskedTextBox4.Name = "maskedTextBox4";
            this.maskedTextBox4.Size = new System.Drawing.Size(45, 20);
            this.maskedTextBox4.TabIndex = 2;
            this.maskedTextBox4.Tag = "LINK_MULTICOM5CFG_UNLOCK_CODE_04";
            // 
            // maskedTextBox6
            // 
            this.maskedTextBox6.Location = new System.Drawing.Point(183, 172);
            this.maskedTextBox6.Mask = "\\#00";
            this.maskedTextBox6.Name = "maskedTextBox6";
            this.maskedTextBox6.Size = new System.Drawing.Size(45, 20);
            this.maskedTextBox6.TabIndex = 2;
            this.maskedTextBox6.Tag = "LINK_MULTICOM5CFG_UNLOCK_CODE_05";
            // 
            // maskedTextBox2
            // 
            this.maskedTextBox2.Location = new System.Drawing.Point(183, 97);
            this.maskedTextBox2.Mask = "\\#00";
            this.maskedTextBox2.Name = "maskedTextBox2";
            this.maskedTextBox2.Size = new System.Drawing.Size(45, 20);
            this.maskedTextBox2.TabIndex = 2;
            this.maskedTextBox2.Tag = "LINK_MULTICOM5CFG_UNLOCK_CODE_02";
            // 
            // maskedTextBox5
            // 
            this.maskedTextBox5.Location = new System.Drawing.Point(183, 197);
            this.maskedTextBox5.Mask = "\\#00";
            this.maskedTextBox5.Name = "maskedTextBox5";
            this.maskedTextBox5.Size = new System.Drawing.Size(45, 20);
            this.maskedTextBox5.TabIndex = 2;
            this.maskedTextBox5.Tag = "LINK_MULTICOM5CFG_UNLOCK_CODE_06";
            // 
            // maskedTextBox3
            // 
            this.maskedTextBox3.Location = new System.Drawing.Point(183, 122);
            this.maskedTextBox3.Mask = "\\#00";
            this.maskedTextBox3.Name = "maskedTextBox3";
            this.maskedTextBox3.Size = new System.Drawing.Size(45, 20);
            this.maskedTextBox3.TabIndex = 2;
            this.maskedTextBox3.Tag = "LINK_MULTICOM5CFG_UNLOCK_CODE_03";
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(183, 72);
            this.maskedTextBox1.Mask = "\\#00";
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(45, 20);
            this.maskedTextBox1.TabIndex = 2;
            this.maskedTextBox1.Tag = "LINK_MULTICOM5CFG_UNLOCK_CODE_01";
            // 
            // mskUnlock1
            // 
            this.mskUnlock1.Location = new System.Drawing.Point(183, 47);
            this.mskUnlock1.Mask = "\\#00";
            this.mskUnlock1.Name = "mskUnlock1";
            this.mskUnlock1.Size = new System.Drawing.Size(45, 20);
            this.mskUnlock1.TabIndex = 2;
            this.mskUnlock1.Tag = "LINK_MULTICOM5CFG_UNLOCK_CODE_00";
            // 
            // txtUnlockCode8
            // 
            this.txtUnlockCode8.AutoSize = true;
            this.txtUnlockCode8.Location = new System.Drawing.Point(20, 225);
            this.txtUnlockCode8.Name = "txtUnlockCode8";
            this.txtUnlockCode8.Size = new System.Drawing.Size(77, 13);
            this.txtUnlockCode8.TabIndex = 1;
            this.txtUnlockCode8.Text = "Unlock code 8";
            // 
            // txtUnlockCode5
            // 
            this.txtUnlockCode5.AutoSize = true;
            this.txtUnlockCode5.Location = new System.Drawing.Point(20, 150);
            this.txtUnlockCode5.Name = "txtUnlockCode5";
            this.txtUnlockCode5.Size = new System.Drawing.Size(77, 13);
            this.txtUnlockCode5.TabIndex = 1;
            this.txtUnlockCode5.Text = "Unlock code 5";
            // 
            // txtUnlockCode7
            // 
            this.txtUnlockCode7.AutoSize = true;
            this.txtUnlockCode7.Location = new System.Drawing.Point(20, 200);
            this.txtUnlockCode7.Name = "txtUnlockCode7";
            this.txtUnlockCode7.Size = new System.Drawing.Size(77, 13);
            this.txtUnlockCode7.TabIndex = 1;
            this.txtUnlockCode7.Text = "Unlock code 7";
            // 
            // txtUnlockCode4
            // 
            this.txtUnlockCode4.AutoSize = true;
            this.txtUnlockCode4.Location = new System.Drawing.Point(20, 125);
            this.txtUnlockCode4.Name = "txtUnlockCode4";
            this.txtUnlockCode4.Size = new System.Drawing.Size(77, 13);
            this.txtUnlockCode4.TabIndex = 1;
            this.txtUnlockCode4.Text = "Unlock code 4";
            // 
            // txtUnlockCode6
            // 
            this.txtUnlockCode6.AutoSize = true;
            this.txtUnlockCode6.Location = new System.Drawing.Point(20, 175);
            this.txtUnlockCode6.Name = "txtUnlockCode6";
            this.txtUnlockCode6.Size = new System.Drawing.Size(77, 13);
            this.txtUnlockCode6.TabIndex = 1;
            this.txtUnlockCode6.Text = "Unlock code 6";
            // 
            // ucCheckbox8
            // 
            this.ucCheckbox8.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckbox8.Location = new System.Drawing.Point(244, 224);
            this.ucCheckbox8.Name = "ucCheckbox8";
            this.ucCheckbox8.NoCheckboxes = 10;
            this.ucCheckbox8.Size = new System.Drawing.Size(249, 18);
            this.ucCheckbox8.Spacing = 20;
            this.ucCheckbox8.TabIndex = 0;
            this.ucCheckbox8.Tag = "LINK_MULTICOM5CFG_UNLOCK_OUTPUT_07";
            this.ucCheckbox8.Titles = new string[0];
            this.ucCheckbox8.Value = 0;
            // 
            // txtUnlockCode3
            // 
            this.txtUnlockCode3.AutoSize = true;
            this.txtUnlockCode3.Location = new System.Drawing.Point(20, 100);
            this.txtUnlockCode3.Name = "txtUnlockCode3";
            this.txtUnlockCode3.Size = new System.Drawing.Size(77, 13);
            this.txtUnlockCode3.TabIndex = 1;
            this.txtUnlockCode3.Text = "Unlock code 3";
            // 
            // ucCheckbox5
            // 
            this.ucCheckbox5.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckbox5.Location = new System.Drawing.Point(244, 149);
            this.ucCheckbox5.Name = "ucCheckbox5";
            this.ucCheckbox5.NoCheckboxes = 10;
            this.ucCheckbox5.Size = new System.Drawing.Size(249, 18);
            this.ucCheckbox5.Spacing = 20;
            this.ucCheckbox5.TabIndex = 0;
            this.ucCheckbox5.Tag = "LINK_MULTICOM5CFG_UNLOCK_OUTPUT_04";
            this.ucCheckbox5.Titles = new string[0];
            this.ucCheckbox5.Value = 0;
            // 
            // ucCheckbox7
            // 
            this.ucCheckbox7.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckbox7.Location = new System.Drawing.Point(244, 174);
            this.ucCheckbox7.Name = "ucCheckbox7";
            this.ucCheckbox7.NoCheckboxes = 10;
            this.ucCheckbox7.Size = new System.Drawing.Size(249, 18);
            this.ucCheckbox7.Spacing = 20;
            this.ucCheckbox7.TabIndex = 0;
            this.ucCheckbox7.Tag = "LINK_MULTICOM5CFG_UNLOCK_OUTPUT_05";
            this.ucCheckbox7.Titles = new string[0];
            this.ucCheckbox7.Value = 0;
            // 
            // txtUnlockCode2
            // 
            this.txtUnlockCode2.AutoSize = true;
            this.txtUnlockCode2.Location = new System.Drawing.Point(20, 75);
            this.txtUnlockCode2.Name = "txtUnlockCode2";
            this.txtUnlockCode2.Size = new System.Drawing.Size(77, 13);
            this.txtUnlockCode2.TabIndex = 1;
            this.txtUnlockCode2.Text = "Unlock code 2";
            // 
            // ucCheckbox6
            // 
            this.ucCheckbox6.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckbox6.Location = new System.Drawing.Point(244, 199);
            this.ucCheckbox6.Name = "ucCheckbox6";
            this.ucCheckbox6.NoCheckboxes = 10;
            this.ucCheckbox6.Size = new System.Drawing.Size(249, 18);
            this.ucCheckbox6.Spacing = 20;
            this.ucCheckbox6.TabIndex = 0;
            this.ucCheckbox6.Tag = "LINK_MULTICOM5CFG_UNLOCK_OUTPUT_06";
            this.ucCheckbox6.Titles = new string[0];
            this.ucCheckbox6.Value = 0;
            // 
            // ucCheckbox3
            // 
            this.ucCheckbox3.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckbox3.Location = new System.Drawing.Point(244, 99);
            this.ucCheckbox3.Name = "ucCheckbox3";
            this.ucCheckbox3.NoCheckboxes = 10;
            this.ucCheckbox3.Size = new System.Drawing.Size(249, 18);
            this.ucCheckbox3.Spacing = 20;
            this.ucCheckbox3.TabIndex = 0;
            this.ucCheckbox3.Tag = "LINK_MULTICOM5CFG_UNLOCK_OUTPUT_02";
            this.ucCheckbox3.Titles = new string[0];
            this.ucCheckbox3.Value = 0;
            // 
            // ucCheckbox4
            // 
            this.ucCheckbox4.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckbox4.Location = new System.Drawing.Point(244, 124);
            this.ucCheckbox4.Name = "ucCheckbox4";
            this.ucCheckbox4.NoCheckboxes = 10;
            this.ucCheckbox4.Size = new System.Drawing.Size(249, 18);
            this.ucCheckbox4.Spacing = 20;
            this.ucCheckbox4.TabIndex = 0;
            this.ucCheckbox4.Tag = "LINK_MULTICOM5CFG_UNLOCK_OUTPUT_03";
            this.ucCheckbox4.Titles = new string[0];
            this.ucCheckbox4.Value = 0;
            // 
            // txtUnlockCode1
            // 
            this.txtUnlockCode1.AutoSize = true;
            this.txtUnlockCode1.Location = new System.Drawing.Point(20, 50);
            this.txtUnlockCode1.Name = "txtUnlockCode1";
            this.txtUnlockCode1.Size = new System.Drawing.Size(77, 13);
            this.txtUnlockCode1.TabIndex = 1;
            this.txtUnlockCode1.Text = "Unlock code 1";
            // 
            // ucCheckbox2
            // 
            this.ucCheckbox2.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckbox2.Location = new System.Drawing.Point(244, 74);
            this.ucCheckbox2.Name = "ucCheckbox2";
            this.ucCheckbox2.NoCheckboxes = 10;
            this.ucCheckbox2.Size = new System.Drawing.Size(249, 18);
            this.ucCheckbox2.Spacing = 20;
            this.ucCheckbox2.TabIndex = 0;
            this.ucCheckbox2.Tag = "LINK_MULTICOM5CFG_UNLOCK_OUTPUT_01";
            this.ucCheckbox2.Titles = new string[0];
            this.ucCheckbox2.Value = 0;
            // 
            // ucCheckbox1
            // 
            this.ucCheckbox1.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckbox1.Location = new System.Drawing.Point(244, 25);
            this.ucCheckbox1.Name = "ucCheckbox1";
            this.ucCheckbox1.NoCheckboxes = 10;
            this.ucCheckbox1.Size = new System.Drawing.Size(249, 42);
            this.ucCheckbox1.Spacing = 20;
            this.ucCheckbox1.TabIndex = 0;
            this.ucCheckbox1.Tag = "LINK_MULTICOM5CFG_UNLOCK_OUTPUT_00";
            this.ucCheckbox1.Titles = new string[] {
        "L1",
        "L2",
        "L3",
        "L4",
        "L5",
        "L6",
        "L7",
        "L8",
        "B",
        "R"};
            this.ucCheckbox1.Value = 0;
            // 
            // grpOpenInputs
            // 
            this.grpOpenInputs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOpenInputs.Controls.Add(this.txtOpen1);
            this.grpOpenInputs.Controls.Add(this.txtOpen2);
            this.grpOpenInputs.Controls.Add(this.txtOpen3);
            this.grpOpenInputs.Controls.Add(this.txtOpen6);
            this.grpOpenInputs.Controls.Add(this.txtOpen4);
            this.grpOpenInputs.Controls.Add(this.txtOpen7);
            this.grpOpenInputs.Controls.Add(this.txtOpen5);
            this.grpOpenInputs.Controls.Add(this.txtOpen8);
            this.grpOpenInputs.Controls.Add(this.ucCheckbox9);
            this.grpOpenInputs.Controls.Add(this.ucCheckbox10);
            this.grpOpenInputs.Controls.Add(this.ucCheckbox11);
            this.grpOpenInputs.Controls.Add(this.ucCheckbox12);
            this.grpOpenInputs.Controls.Add(this.ucCheckbox13);
            this.grpOpenInputs.Controls.Add(this.ucCheckbox16);
            this.grpOpenInputs.Controls.Add(this.ucCheckbox14);
            this.grpOpenInputs.Controls.Add(this.ucCheckbox15);
            this.grpOpenInputs.Location = new System.Drawing.Point(503, 3);
            this.grpOpenInputs.Name = "grpOpenInputs";
            this.grpOpenInputs.Size = new System.Drawing.Size(368, 312);
            this.grpOpenInputs.TabIndex = 0;
            this.grpOpenInputs.TabStop = false;
            this.grpOpenInputs.Text = "Open inputs";
            // 
            // txtOpen1
            // 
            this.txtOpen1.AutoSize = true;
            this.txtOpen1.Location = new System.Drawing.Point(20, 50);
            this.txtOpen1.Name = "txtOpen1";
            this.txtOpen1.Size = new System.Drawing.Size(42, 13);
            this.txtOpen1.TabIndex = 1;
            this.txtOpen1.Tag = "STATIC";
            this.txtOpen1.Text = "Open 1";
            // 
            // txtOpen2
            // 
            this.txtOpen2.AutoSize = true;
            this.txtOpen2.Location = new System.Drawing.Point(20, 75);
            this.txtOpen2.Name = "txtOpen2";
            this.txtOpen2.Size = new System.Drawing.Size(42, 13);
            this.txtOpen2.TabIndex = 1;
            this.txtOpen2.Tag = "STATIC";
            this.txtOpen2.Text = "Open 2";
            // 
            // txtOpen3
            // 
            this.txtOpen3.AutoSize = true;
            this.txtOpen3.Location = new System.Drawing.Point(20, 100);
            this.txtOpen3.Name = "txtOpen3";
            this.txtOpen3.Size = new System.Drawing.Size(42, 13);
            this.txtOpen3.TabIndex = 1;
            this.txtOpen3.Tag = "STATIC";
            this.txtOpen3.Text = "Open 3";
            // 
            // txtOpen6
            // 
            this.txtOpen6.AutoSize = true;
            this.txtOpen6.Location = new System.Drawing.Point(20, 175);
            this.txtOpen6.Name = "txtOpen6";
            this.txtOpen6.Size = new System.Drawing.Size(42, 13);
            this.txtOpen6.TabIndex = 1;
            this.txtOpen6.Tag = "STATIC";
            this.txtOpen6.Text = "Open 6";
            // 
            // txtOpen4
            // 
            this.txtOpen4.AutoSize = true;
            this.txtOpen4.Location = new System.Drawing.Point(20, 125);
            this.txtOpen4.Name = "txtOpen4";
            this.txtOpen4.Size = new System.Drawing.Size(42, 13);
            this.txtOpen4.TabIndex = 1;
            this.txtOpen4.Tag = "STATIC";
            this.txtOpen4.Text = "Open 4";
            // 
            // txtOpen7
            // 
            this.txtOpen7.AutoSize = true;
            this.txtOpen7.Location = new System.Drawing.Point(20, 200);
            this.txtOpen7.Name = "txtOpen7";
            this.txtOpen7.Size = new System.Drawing.Size(42, 13);
            this.txtOpen7.TabIndex = 1;
            this.txtOpen7.Tag = "STATIC";
            this.txtOpen7.Text = "Open 7";
            // 
            // txtOpen5
            // 
            this.txtOpen5.AutoSize = true;
            this.txtOpen5.Location = new System.Drawing.Point(20, 150);
            this.txtOpen5.Name = "txtOpen5";
            this.txtOpen5.Size = new System.Drawing.Size(42, 13);
            this.txtOpen5.TabIndex = 1;
            this.txtOpen5.Tag = "STATIC";
            this.txtOpen5.Text = "Open 5";
            // 
            // txtOpen8
            // 
            this.txtOpen8.AutoSize = true;
            this.txtOpen8.Location = new System.Drawing.Point(20, 225);
            this.txtOpen8.Name = "txtOpen8";
            this.txtOpen8.Size = new System.Drawing.Size(42, 13);
            this.txtOpen8.TabIndex = 1;
            this.txtOpen8.Tag = "STATIC";
            this.txtOpen8.Text = "Open 8";
            // 
            // ucCheckbox9
            // 
            this.ucCheckbox9.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckbox9.Location = new System.Drawing.Point(100, 25);
            this.ucCheckbox9.Name = "ucCheckbox9";
            this.ucCheckbox9.NoCheckboxes = 10;
            this.ucCheckbox9.Size = new System.Drawing.Size(249, 42);
            this.ucCheckbox9.Spacing = 20;
            this.ucCheckbox9.TabIndex = 0;
            this.ucCheckbox9.Tag = "LINK_MULTICOM5CFG_OPEN_OUTPUT_00";
            this.ucCheckbox9.Titles = new string[] {
        "L1",
        "L2",
        "L3",
        "L4",
        "L5",
        "L6",
        "L7",
        "L8",
        "B",
        "R"};
            this.ucCheckbox9.Value = 0;
            // 
            // ucCheckbox10
            // 
            this.ucCheckbox10.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckbox10.Location = new System.Drawing.Point(100, 74);
            this.ucCheckbox10.Name = "ucCheckbox10";
            this.ucCheckbox10.NoCheckboxes = 10;
            this.ucCheckbox10.Size = new System.Drawing.Size(249, 18);
            this.ucCheckbox10.Spacing = 20;
            this.ucCheckbox10.TabIndex = 0;
            this.ucCheckbox10.Tag = "LINK_MULTICOM5CFG_OPEN_OUTPUT_01";
            this.ucCheckbox10.Titles = new string[0];
            this.ucCheckbox10.Value = 0;
            // 
            // ucCheckbox11
            // 
            this.ucCheckbox11.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckbox11.Location = new System.Drawing.Point(100, 124);
            this.ucCheckbox11.Name = "ucCheckbox11";
            this.ucCheckbox11.NoCheckboxes = 10;
            this.ucCheckbox11.Size = new System.Drawing.Size(249, 18);
            this.ucCheckbox11.Spacing = 20;
            this.ucCheckbox11.TabIndex = 0;
            this.ucCheckbox11.Tag = "LINK_MULTICOM5CFG_OPEN_OUTPUT_03";
            this.ucCheckbox11.Titles = new string[0];
            this.ucCheckbox11.Value = 0;
            // 
            // ucCheckbox12
            // 
            this.ucCheckbox12.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckbox12.Location = new System.Drawing.Point(100, 99);
            this.ucCheckbox12.Name = "ucCheckbox12";
            this.ucCheckbox12.NoCheckboxes = 10;
            this.ucCheckbox12.Size = new System.Drawing.Size(249, 18);
            this.ucCheckbox12.Spacing = 20;
            this.ucCheckbox12.TabIndex = 0;
            this.ucCheckbox12.Tag = "LINK_MULTICOM5CFG_OPEN_OUTPUT_02";
            this.ucCheckbox12.Titles = new string[0];
            this.ucCheckbox12.Value = 0;
            // 
            // ucCheckbox13
            // 
            this.ucCheckbox13.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckbox13.Location = new System.Drawing.Point(100, 199);
            this.ucCheckbox13.Name = "ucCheckbox13";
            this.ucCheckbox13.NoCheckboxes = 10;
            this.ucCheckbox13.Size = new System.Drawing.Size(249, 18);
            this.ucCheckbox13.Spacing = 20;
            this.ucCheckbox13.TabIndex = 0;
            this.ucCheckbox13.Tag = "LINK_MULTICOM5CFG_OPEN_OUTPUT_06";
            this.ucCheckbox13.Titles = new string[0];
            this.ucCheckbox13.Value = 0;
            // 
            // ucCheckbox16
            // 
            this.ucCheckbox16.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckbox16.Location = new System.Drawing.Point(100, 224);
            this.ucCheckbox16.Name = "ucCheckbox16";
            this.ucCheckbox16.NoCheckboxes = 10;
            this.ucCheckbox16.Size = new System.Drawing.Size(249, 18);
            this.ucCheckbox16.Spacing = 20;
            this.ucCheckbox16.TabIndex = 0;
            this.ucCheckbox16.Tag = "LINK_MULTICOM5CFG_OPEN_OUTPUT_07";
            this.ucCheckbox16.Titles = new string[0];
            this.ucCheckbox16.Value = 0;
            // 
            // ucCheckbox14
            // 
            this.ucCheckbox14.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckbox14.Location = new System.Drawing.Point(100, 174);
            this.ucCheckbox14.Name = "ucCheckbox14";
            this.ucCheckbox14.NoCheckboxes = 10;
            this.ucCheckbox14.Size = new System.Drawing.Size(249, 18);
            this.ucCheckbox14.Spacing = 20;
            this.ucCheckbox14.TabIndex = 0;
            this.ucCheckbox14.Tag = "LINK_MULTICOM5CFG_OPEN_OUTPUT_05";
            this.ucCheckbox14.Titles = new string[0];
            this.ucCheckbox14.Value = 0;
            // 
            // ucCheckbox15
            // 
            this.ucCheckbox15.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckbox15.Location = new System.Drawing.Point(100, 149);
            this.ucCheckbox15.Name = "ucCheckbox15";
            this.ucCheckbox15.NoCheckboxes = 10;
            this.ucCheckbox15.Size = new System.Drawing.Size(249, 18);
            this.ucCheckbox15.Spacing = 20;
            this.ucCheckbox15.TabIndex = 0;
            this.ucCheckbox15.Tag = "LINK_MULTICOM5CFG_OPEN_OUTPUT_04";
            this.ucCheckbox15.Titles = new string[0];
            this.ucCheckbox15.Value = 0;
            // 
            // tabPageMulticom5Unlock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMulticom5Unlock";
            this.Size = new System.Drawing.Size(874, 318);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpUnlockCodes.ResumeLayout(false);
            this.grpUnlockCodes.PerformLayout();
            this.grpOpenInputs.ResumeLayout(false);
            this.grpOpenInputs.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpUnlockCodes;
        private System.Windows.Forms.Label txtUnlockCode1;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckbox1;
        private System.Windows.Forms.GroupBox grpOpenInputs;
        private System.Windows.Forms.MaskedTextBox mskUnlock1;
        private System.Windows.Forms.MaskedTextBox maskedTextBox7;
        private System.Windows.Forms.MaskedTextBox maskedTextBox4;
        private System.Windows.Forms.MaskedTextBox maskedTextBox6;
        private System.Windows.Forms.MaskedTextBox maskedTextBox2;
        private System.Windows.Forms.MaskedTextBox maskedTextBox5;
        private System.Windows.Forms.MaskedTextBox maskedTextBox3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Label txtUnlockCode8;
        private System.Windows.Forms.Label txtUnlockCode5;
        private System.Windows.Forms.Label txtUnlockCode7;
        private System.Windows.Forms.Label txtUnlockCode4;
        private System.Windows.Forms.Label txtUnlockCode6;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckbox8;
        private System.Windows.Forms.Label txtUnlockCode3;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckbox5;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckbox7;
        private System.Windows.Forms.Label txtUnlockCode2;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckbox6;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckbox3;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckbox4;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckbox2;
        private System.Windows.Forms.Label txtOpen1;
        private System.Windows.Forms.Label txtOpen2;
        private System.Windows.Forms.Label txtOpen3;
        private System.Windows.Forms.Label txtOpen6;
        private System.Windows.Forms.Label txtOpen4;
        private System.Windows.Forms.Label txtOpen7;
        private System.Windows.Forms.Label txtOpen5;
        private System.Windows.Forms.Label txtOpen8;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckbox9;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckbox10;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckbox11;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckbox12;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckbox13;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckbox16;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckbox14;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckbox15;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label txtUnlockWithoutHash;
    }
}
