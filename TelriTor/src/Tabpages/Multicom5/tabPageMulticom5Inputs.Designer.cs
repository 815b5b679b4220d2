namespace TelriTor.Tabpages.Multicom5
{
    partial class tabPageMulticom5Inputs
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
            this.txtHeaderType = new System.Windows.Forms.Label();
            this.txtHeaderFunction = new System.Windows.Forms.Label();
            this.txtInput1 = new System.Windows.Forms.Label();
            this.cmbInputType1 = new System.Windows.Forms.ComboBox();
            this.cmbInputFunction1 = new System.Windows.Forms.ComboBox();
            this.txtInput2 = new System.Windows.Forms.Label();
            this.cmbInputType2 = new System.Windows.Forms.ComboBox();
            this.cmbInputFunction2 = new System.Windows.Forms.ComboBox();
            this.txtInput3 = new System.Windows.Forms.Label();
            this.cmbInputType3 = new System.Windows.Forms.ComboBox();
            this.cmbInputFunction3 = new System.Windows.Forms.ComboBox();
            this.txtInput4 = new System.Windows.Forms.Label();
            this.cmbInputType4 = new System.Windows.Forms.ComboBox();
            this.cmbInputFunction4 = new System.Windows.Forms.ComboBox();
            this.txtInput5 = new System.Windows.Forms.Label();
            this.cmbInputType5 = new System.Windows.Forms.ComboBox();
            this.cmbInputFunction5 = new System.Windows.Forms.ComboBox();
            this.txtInput6 = new System.Windows.Forms.Label();
            this.cmbInputType6 = new System.Windows.Forms.ComboBox();
            this.cmbInputFunction6 = new System.Windows.Forms.ComboBox();
            this.txtInput7 = new System.Windows.Forms.Label();
            this.cmbInputType7 = new System.Windows.Forms.ComboBox();
            this.cmbInputFunction7 = new System.Windows.Forms.ComboBox();
            this.txtInput8 = new System.Windows.Forms.Label();
            this.cmbInputType8 = new System.Windows.Forms.ComboBox();
            this.cmbInputFunction8 = new System.Windows.Forms.ComboBox();
            this.txtInput9 = new System.Windows.Forms.Label();
            this.cmbInputType9 = new System.Windows.Forms.ComboBox();
            this.cmbInputFunction9 = new System.Windows.Forms.ComboBox();
            this.txtInput10 = new System.Windows.Forms.Label();
            this.cmbInputType10 = new System.Windows.Forms.ComboBox();
            this.cmbInputFunction10 = new System.Windows.Forms.ComboBox();
            this.txtInput11 = new System.Windows.Forms.Label();
            this.cmbInputType11 = new System.Windows.Forms.ComboBox();
            this.cmbInputFunction11 = new System.Windows.Forms.ComboBox();
            this.txtInput12 = new System.Windows.Forms.Label();
            this.cmbInputType12 = new System.Windows.Forms.ComboBox();
            this.cmbInputFunction12 = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpInputs.SuspendLayout();
            this.tblInputs.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpInputs, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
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
            this.tblInputs.ColumnCount = 3;
            this.tblInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblInputs.Controls.Add(this.txtHeaderType, 1, 0);
            this.tblInputs.Controls.Add(this.txtHeaderFunction, 2, 0);
            this.tblInputs.Controls.Add(this.txtInput1, 0, 1);
            this.tblInputs.Controls.Add(this.cmbInputType1, 1, 1);
            this.tblInputs.Controls.Add(this.cmbInputFunction1, 2, 1);
            this.tblInputs.Controls.Add(this.txtInput2, 0, 2);
            this.tblInputs.Controls.Add(this.cmbInputType2, 1, 2);
            this.tblInputs.Controls.Add(this.cmbInputFunction2, 2, 2);
            this.tblInputs.Controls.Add(this.txtInput3, 0, 3);
            this.tblInputs.Controls.Add(this.cmbInputType3, 1, 3);
            this.tblInputs.Controls.Add(this.cmbInputFunction3, 2, 3);
            this.tblInputs.Controls.Add(this.txtInput4, 0, 4);
            this.tblInputs.Controls.Add(this.cmbInputType4, 1, 4);
            this.tblInputs.Controls.Add(this.cmbInputFunction4, 2, 4);
            this.tblInputs.Controls.Add(this.txtInput5, 0, 5);
            this.tblInputs.Controls.Add(this.cmbInputType5, 1, 5);
            this.tblInputs.Controls.Add(this.cmbInputFunction5, 2, 5);
            this.tblInputs.Controls.Add(this.txtInput6, 0, 6);
            this.tblInputs.Controls.Add(this.cmbInputType6, 1, 6);
            this.tblInputs.Controls.Add(this.cmbInputFunction6, 2, 6);
            this.tblInputs.Controls.Add(this.txtInput7, 0, 7);
            this.tblInputs.Controls.Add(this.cmbInputType7, 1, 7);
            this.tblInputs.Controls.Add(this.cmbInputFunction7, 2, 7);
            this.tblInputs.Controls.Add(this.txtInput8, 0, 8);
            this.tblInputs.Controls.Add(this.cmbInputType8, 1, 8);
            this.tblInputs.Controls.Add(this.cmbInputFunction8, 2, 8);
            this.tblInputs.Controls.Add(this.txtInput9, 0, 9);
            this.tblInputs.Controls.Add(this.cmbInputType9, 1, 9);
            this.tblInputs.Controls.Add(this.cmbInputFunction9, 2, 9);
            this.tblInputs.Controls.Add(this.txtInput10, 0, 10);
            this.tblInputs.Controls.Add(this.cmbInputType10, 1, 10);
            this.tblInputs.Controls.Add(this.cmbInputFunction10, 2, 10);
            this.tblInputs.Controls.Add(this.txtInput11, 0, 11);
            this.tblInputs.Controls.Add(this.cmbInputType11, 1, 11);
            this.tblInputs.Controls.Add(this.cmbInputFunction11, 2, 11);
            this.tblInputs.Controls.Add(this.txtInput12, 0, 12);
            this.tblInputs.Controls.Add(this.cmbInputType12, 1, 12);
            this.tblInputs.Controls.Add(this.cmbInputFunction12, 2, 12);
            this.tblInputs.Location = new System.Drawing.Point(6, 19);
            this.tblInputs.Name = "tblInputs";
            this.tblInputs.RowCount = 13;
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.Size = new System.Drawing.Size(456, 422);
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
            // txtHeaderFunction
            //
            this.txtHeaderFunction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderFunction.AutoSize = true;
            this.txtHeaderFunction.Name = "txtHeaderFunction";
            this.txtHeaderFunction.TabIndex = 2;
            this.txtHeaderFunction.Text = "Function";
            //
            // txtInput1
            //
            this.txtInput1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput1.AutoSize = true;
            this.txtInput1.Name = "txtInput1";
            this.txtInput1.TabIndex = 3;
            this.txtInput1.Text = "Input 1";
            //
            // cmbInputType1
            //
            this.cmbInputType1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputType1.FormattingEnabled = true;
            this.cmbInputType1.Size = new System.Drawing.Size(80, 21);
            this.cmbInputType1.Name = "cmbInputType1";
            this.cmbInputType1.TabIndex = 4;
            this.cmbInputType1.Tag = "LINK_MULTICOM5IOCFG_INPUT_TYPE_00";
            //
            // cmbInputFunction1
            //
            this.cmbInputFunction1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputFunction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputFunction1.FormattingEnabled = true;
            this.cmbInputFunction1.Size = new System.Drawing.Size(150, 21);
            this.cmbInputFunction1.Name = "cmbInputFunction1";
            this.cmbInputFunction1.TabIndex = 5;
            this.cmbInputFunction1.Tag = "LINK_MULTICOM5IOCFG_INPUT_FUNCTION_00";
            //
            // txtInput2
            //
            this.txtInput2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput2.AutoSize = true;
            this.txtInput2.Name = "txtInput2";
            this.txtInput2.TabIndex = 6;
            this.txtInput2.Text = "Input 2";
            //
            // cmbInputType2
            //
            this.cmbInputType2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputType2.FormattingEnabled = true;
            this.cmbInputType2.Size = new System.Drawing.Size(80, 21);
            this.cmbInputType2.Name = "cmbInputType2";
            this.cmbInputType2.TabIndex = 7;
            this.cmbInputType2.Tag = "LINK_MULTICOM5IOCFG_INPUT_TYPE_01";
            //
            // cmbInputFunction2
            //
            this.cmbInputFunction2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputFunction2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputFunction2.FormattingEnabled = true;
            this.cmbInputFunction2.Size = new System.Drawing.Size(150, 21);
            this.cmbInputFunction2.Name = "cmbInputFunction2";
            this.cmbInputFunction2.TabIndex = 8;
            this.cmbInputFunction2.Tag = "LINK_MULTICOM5IOCFG_INPUT_FUNCTION_01";
            //
            // txtInput3
            //
            this.txtInput3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput3.AutoSize = true;
            this.txtInput3.Name = "txtInput3";
            this.txtInput3.TabIndex = 9;
            this.txtInput3.Text = "Input 3";
            //
            // cmbInputType3
            //
            this.cmbInputType3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputType3.FormattingEnabled = true;
            this.cmbInputType3.Size = new System.Drawing.Size(80, 21);
            this.cmbInputType3.Name = "cmbInputType3";
            this.cmbInputType3.TabIndex = 10;
            this.cmbInputType3.Tag = "LINK_MULTICOM5IOCFG_INPUT_TYPE_02";
            //
            // cmbInputFunction3
            //
            this.cmbInputFunction3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputFunction3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputFunction3.FormattingEnabled = true;
            this.cmbInputFunction3.Size = new System.Drawing.Size(150, 21);
            this.cmbInputFunction3.Name = "cmbInputFunction3";
            this.cmbInputFunction3.TabIndex = 11;
            this.cmbInputFunction3.Tag = "LINK_MULTICOM5IOCFG_INPUT_FUNCTION_02";
            //
            // txtInput4
            //
            this.txtInput4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput4.AutoSize = true;
            this.txtInput4.Name = "txtInput4";
            this.txtInput4.TabIndex = 12;
            this.txtInput4.Text = "Input 4";
            //
            // cmbInputType4
            //
            this.cmbInputType4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputType4.FormattingEnabled = true;
            this.cmbInputType4.Size = new System.Drawing.Size(80, 21);
            this.cmbInputType4.Name = "cmbInputType4";
            this.cmbInputType4.TabIndex = 13;
            this.cmbInputType4.Tag = "LINK_MULTICOM5IOCFG_INPUT_TYPE_03";
            //
            // cmbInputFunction4
            //
            this.cmbInputFunction4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputFunction4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputFunction4.FormattingEnabled = true;
            this.cmbInputFunction4.Size = new System.Drawing.Size(150, 21);
            this.cmbInputFunction4.Name = "cmbInputFunction4";
            this.cmbInputFunction4.TabIndex = 14;
            this.cmbInputFunction4.Tag = "LINK_MULTICOM5IOCFG_INPUT_FUNCTION_03";
            //
            // txtInput5
            //
            this.txtInput5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput5.AutoSize = true;
            this.txtInput5.Name = "txtInput5";
            this.txtInput5.TabIndex = 15;
            this.txtInput5.Text = "Input 5";
            //
            // cmbInputType5
            //
            this.cmbInputType5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputType5.FormattingEnabled = true;
            this.cmbInputType5.Size = new System.Drawing.Size(80, 21);
            this.cmbInputType5.Name = "cmbInputType5";
            this.cmbInputType5.TabIndex = 16;
            this.cmbInputType5.Tag = "LINK_MULTICOM5IOCFG_INPUT_TYPE_04";
            //
            // cmbInputFunction5
            //
            this.cmbInputFunction5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputFunction5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputFunction5.FormattingEnabled = true;
            this.cmbInputFunction5.Size = new System.Drawing.Size(150, 21);
            this.cmbInputFunction5.Name = "cmbInputFunction5";
            this.cmbInputFunction5.TabIndex = 17;
            this.cmbInputFunction5.Tag = "LINK_MULTICOM5IOCFG_INPUT_FUNCTION_04";
            //
            // txtInput6
            //
            this.txtInput6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput6.AutoSize = true;
            this.txtInput6.Name = "txtInput6";
            this.txtInput6.TabIndex = 18;
            this.txtInput6.Text = "Input 6";
            //
            // cmbInputType6
            //
            this.cmbInputType6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputType6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputType6.FormattingEnabled = true;
            this.cmbInputType6.Size = new System.Drawing.Size(80, 21);
            this.cmbInputType6.Name = "cmbInputType6";
            this.cmbInputType6.TabIndex = 19;
            this.cmbInputType6.Tag = "LINK_MULTICOM5IOCFG_INPUT_TYPE_05";
            //
            // cmbInputFunction6
            //
            this.cmbInputFunction6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputFunction6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputFunction6.FormattingEnabled = true;
            this.cmbInputFunction6.Size = new System.Drawing.Size(150, 21);
            this.cmbInputFunction6.Name = "cmbInputFunction6";
            this.cmbInputFunction6.TabIndex = 20;
            this.cmbInputFunction6.Tag = "LINK_MULTICOM5IOCFG_INPUT_FUNCTION_05";
            //
            // txtInput7
            //
            this.txtInput7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput7.AutoSize = true;
            this.txtInput7.Name = "txtInput7";
            this.txtInput7.TabIndex = 21;
            this.txtInput7.Text = "Input 7";
            //
            // cmbInputType7
            //
            this.cmbInputType7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputType7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputType7.FormattingEnabled = true;
            this.cmbInputType7.Size = new System.Drawing.Size(80, 21);
            this.cmbInputType7.Name = "cmbInputType7";
            this.cmbInputType7.TabIndex = 22;
            this.cmbInputType7.Tag = "LINK_MULTICOM5IOCFG_INPUT_TYPE_06";
            //
            // cmbInputFunction7
            //
            this.cmbInputFunction7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputFunction7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputFunction7.FormattingEnabled = true;
            this.cmbInputFunction7.Size = new System.Drawing.Size(150, 21);
            this.cmbInputFunction7.Name = "cmbInputFunction7";
            this.cmbInputFunction7.TabIndex = 23;
            this.cmbInputFunction7.Tag = "LINK_MULTICOM5IOCFG_INPUT_FUNCTION_06";
            //
            // txtInput8
            //
            this.txtInput8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput8.AutoSize = true;
            this.txtInput8.Name = "txtInput8";
            this.txtInput8.TabIndex = 24;
            this.txtInput8.Text = "Input 8";
            //
            // cmbInputType8
            //
            this.cmbInputType8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputType8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputType8.FormattingEnabled = true;
            this.cmbInputType8.Size = new System.Drawing.Size(80, 21);
            this.cmbInputType8.Name = "cmbInputType8";
            this.cmbInputType8.TabIndex = 25;
            this.cmbInputType8.Tag = "LINK_MULTICOM5IOCFG_INPUT_TYPE_07";
            //
            // cmbInputFunction8
            //
            this.cmbInputFunction8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputFunction8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputFunction8.FormattingEnabled = true;
            this.cmbInputFunction8.Size = new System.Drawing.Size(150, 21);
            this.cmbInputFunction8.Name = "cmbInputFunction8";
            this.cmbInputFunction8.TabIndex = 26;
            this.cmbInputFunction8.Tag = "LINK_MULTICOM5IOCFG_INPUT_FUNCTION_07";
            //
            // txtInput9
            //
            this.txtInput9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput9.AutoSize = true;
            this.txtInput9.Name = "txtInput9";
            this.txtInput9.TabIndex = 27;
            this.txtInput9.Text = "Input 9";
            //
            // cmbInputType9
            //
            this.cmbInputType9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputType9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputType9.FormattingEnabled = true;
            this.cmbInputType9.Size = new System.Drawing.Size(80, 21);
            this.cmbInputType9.Name = "cmbInputType9";
            this.cmbInputType9.TabIndex = 28;
            this.cmbInputType9.Tag = "LINK_MULTICOM5IOCFG_INPUT_TYPE_08";
            //
            // cmbInputFunction9
            //
            this.cmbInputFunction9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputFunction9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputFunction9.FormattingEnabled = true;
            this.cmbInputFunction9.Size = new System.Drawing.Size(150, 21);
            this.cmbInputFunction9.Name = "cmbInputFunction9";
            this.cmbInputFunction9.TabIndex = 29;
            this.cmbInputFunction9.Tag = "LINK_MULTICOM5IOCFG_INPUT_FUNCTION_08";
            //
            // txtInput10
            //
            this.txtInput10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput10.AutoSize = true;
            this.txtInput10.Name = "txtInput10";
            this.txtInput10.TabIndex = 30;
            this.txtInput10.Text = "Input 10";
            //
            // cmbInputType10
            //
            this.cmbInputType10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputType10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputType10.FormattingEnabled = true;
            this.cmbInputType10.Size = new System.Drawing.Size(80, 21);
            this.cmbInputType10.Name = "cmbInputType10";
            this.cmbInputType10.TabIndex = 31;
            this.cmbInputType10.Tag = "LINK_MULTICOM5IOCFG_INPUT_TYPE_09";
            //
            // cmbInputFunction10
            //
            this.cmbInputFunction10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputFunction10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputFunction10.FormattingEnabled = true;
            this.cmbInputFunction10.Size = new System.Drawing.Size(150, 21);
            this.cmbInputFunction10.Name = "cmbInputFunction10";
            this.cmbInputFunction10.TabIndex = 32;
            this.cmbInputFunction10.Tag = "LINK_MULTICOM5IOCFG_INPUT_FUNCTION_09";
            //
            // txtInput11
            //
            this.txtInput11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput11.AutoSize = true;
            this.txtInput11.Name = "txtInput11";
            this.txtInput11.TabIndex = 33;
            this.txtInput11.Text = "Input 11";
            //
            // cmbInputType11
            //
            this.cmbInputType11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputType11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputType11.FormattingEnabled = true;
            this.cmbInputType11.Size = new System.Drawing.Size(80, 21);
            this.cmbInputType11.Name = "cmbInputType11";
            this.cmbInputType11.TabIndex = 34;
            this.cmbInputType11.Tag = "LINK_MULTICOM5IOCFG_INPUT_TYPE_10";
            //
            // cmbInputFunction11
            //
            this.cmbInputFunction11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputFunction11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputFunction11.FormattingEnabled = true;
            this.cmbInputFunction11.Size = new System.Drawing.Size(150, 21);
            this.cmbInputFunction11.Name = "cmbInputFunction11";
            this.cmbInputFunction11.TabIndex = 35;
            this.cmbInputFunction11.Tag = "LINK_MULTICOM5IOCFG_INPUT_FUNCTION_10";
            //
            // txtInput12
            //
            this.txtInput12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput12.AutoSize = true;
            this.txtInput12.Name = "txtInput12";
            this.txtInput12.TabIndex = 36;
            this.txtInput12.Text = "Input 12";
            //
            // cmbInputType12
            //
            this.cmbInputType12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputType12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputType12.FormattingEnabled = true;
            this.cmbInputType12.Size = new System.Drawing.Size(80, 21);
            this.cmbInputType12.Name = "cmbInputType12";
            this.cmbInputType12.TabIndex = 37;
            this.cmbInputType12.Tag = "LINK_MULTICOM5IOCFG_INPUT_TYPE_11";
            //
            // cmbInputFunction12
            //
            this.cmbInputFunction12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInputFunction12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInputFunction12.FormattingEnabled = true;
            this.cmbInputFunction12.Size = new System.Drawing.Size(150, 21);
            this.cmbInputFunction12.Name = "cmbInputFunction12";
            this.cmbInputFunction12.TabIndex = 38;
            this.cmbInputFunction12.Tag = "LINK_MULTICOM5IOCFG_INPUT_FUNCTION_11";
            //
            // tabPageMulticom5Inputs
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMulticom5Inputs";
            this.Size = new System.Drawing.Size(600, 400);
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
        private System.Windows.Forms.Label txtHeaderType;
        private System.Windows.Forms.Label txtHeaderFunction;
        private System.Windows.Forms.Label txtInput1;
        private System.Windows.Forms.ComboBox cmbInputType1;
        private System.Windows.Forms.ComboBox cmbInputFunction1;
        private System.Windows.Forms.Label txtInput2;
        private System.Windows.Forms.ComboBox cmbInputType2;
        private System.Windows.Forms.ComboBox cmbInputFunction2;
        private System.Windows.Forms.Label txtInput3;
        private System.Windows.Forms.ComboBox cmbInputType3;
        private System.Windows.Forms.ComboBox cmbInputFunction3;
        private System.Windows.Forms.Label txtInput4;
        private System.Windows.Forms.ComboBox cmbInputType4;
        private System.Windows.Forms.ComboBox cmbInputFunction4;
        private System.Windows.Forms.Label txtInput5;
        private System.Windows.Forms.ComboBox cmbInputType5;
        private System.Windows.Forms.ComboBox cmbInputFunction5;
        private System.Windows.Forms.Label txtInput6;
        private System.Windows.Forms.ComboBox cmbInputType6;
        private System.Windows.Forms.ComboBox cmbInputFunction6;
        private System.Windows.Forms.Label txtInput7;
        private System.Windows.Forms.ComboBox cmbInputType7;
        private System.Windows.Forms.ComboBox cmbInputFunction7;
        private System.Windows.Forms.Label txtInput8;
        private System.Windows.Forms.ComboBox cmbInputType8;
        private System.Windows.Forms.ComboBox cmbInputFunction8;
        private System.Windows.Forms.Label txtInput9;
        private System.Windows.Forms.ComboBox cmbInputType9;
        private System.Windows.Forms.ComboBox cmbInputFunction9;
        private System.Windows.Forms.Label txtInput10;
        private System.Windows.Forms.ComboBox cmbInputType10;
        private System.Windows.Forms.ComboBox cmbInputFunction10;
        private System.Windows.Forms.Label txtInput11;
        private System.Windows.Forms.ComboBox cmbInputType11;
        private System.Windows.Forms.ComboBox cmbInputFunction11;
        private System.Windows.Forms.Label txtInput12;
        private System.Windows.Forms.ComboBox cmbInputType12;
        private System.Windows.Forms.ComboBox cmbInputFunction12;
    }
}
