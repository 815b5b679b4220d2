namespace TelriTor.Tabpages.Multicom5
{
    partial class tabPageMulticom5Outputs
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
            this.txtHeaderFunction = new System.Windows.Forms.Label();
            this.txtHeaderDriveTime = new System.Windows.Forms.Label();
            this.txtOutput1 = new System.Windows.Forms.Label();
            this.cmbOutputType1 = new System.Windows.Forms.ComboBox();
            this.cmbOutputFunction1 = new System.Windows.Forms.ComboBox();
            this.txtBoxOutputDriveTime1 = new System.Windows.Forms.TextBox();
            this.unitOutputDriveTime1 = new System.Windows.Forms.Label();
            this.txtOutput2 = new System.Windows.Forms.Label();
            this.cmbOutputType2 = new System.Windows.Forms.ComboBox();
            this.cmbOutputFunction2 = new System.Windows.Forms.ComboBox();
            this.txtBoxOutputDriveTime2 = new System.Windows.Forms.TextBox();
            this.unitOutputDriveTime2 = new System.Windows.Forms.Label();
            this.txtOutput3 = new System.Windows.Forms.Label();
            this.cmbOutputType3 = new System.Windows.Forms.ComboBox();
            this.cmbOutputFunction3 = new System.Windows.Forms.ComboBox();
            this.txtBoxOutputDriveTime3 = new System.Windows.Forms.TextBox();
            this.unitOutputDriveTime3 = new System.Windows.Forms.Label();
            this.txtOutput4 = new System.Windows.Forms.Label();
            this.cmbOutputType4 = new System.Windows.Forms.ComboBox();
            this.cmbOutputFunction4 = new System.Windows.Forms.ComboBox();
            this.txtBoxOutputDriveTime4 = new System.Windows.Forms.TextBox();
            this.unitOutputDriveTime4 = new System.Windows.Forms.Label();
            this.txtOutput5 = new System.Windows.Forms.Label();
            this.cmbOutputType5 = new System.Windows.Forms.ComboBox();
            this.cmbOutputFunction5 = new System.Windows.Forms.ComboBox();
            this.txtBoxOutputDriveTime5 = new System.Windows.Forms.TextBox();
            this.unitOutputDriveTime5 = new System.Windows.Forms.Label();
            this.txtOutput6 = new System.Windows.Forms.Label();
            this.cmbOutputType6 = new System.Windows.Forms.ComboBox();
            this.cmbOutputFunction6 = new System.Windows.Forms.ComboBox();
            this.txtBoxOutputDriveTime6 = new System.Windows.Forms.TextBox();
            this.unitOutputDriveTime6 = new System.Windows.Forms.Label();
            this.txtOutput7 = new System.Windows.Forms.Label();
            this.cmbOutputType7 = new System.Windows.Forms.ComboBox();
            this.cmbOutputFunction7 = new System.Windows.Forms.ComboBox();
            this.txtBoxOutputDriveTime7 = new System.Windows.Forms.TextBox();
            this.unitOutputDriveTime7 = new System.Windows.Forms.Label();
            this.txtOutput8 = new System.Windows.Forms.Label();
            this.cmbOutputType8 = new System.Windows.Forms.ComboBox();
            this.cmbOutputFunction8 = new System.Windows.Forms.ComboBox();
            this.txtBoxOutputDriveTime8 = new System.Windows.Forms.TextBox();
            this.unitOutputDriveTime8 = new System.Windows.Forms.Label();
            this.txtOutput9 = new System.Windows.Forms.Label();
            this.cmbOutputType9 = new System.Windows.Forms.ComboBox();
            this.cmbOutputFunction9 = new System.Windows.Forms.ComboBox();
            this.txtBoxOutputDriveTime9 = new System.Windows.Forms.TextBox();
            this.unitOutputDriveTime9 = new System.Windows.Forms.Label();
            this.txtOutput10 = new System.Windows.Forms.Label();
            this.cmbOutputType10 = new System.Windows.Forms.ComboBox();
            this.cmbOutputFunction10 = new System.Windows.Forms.ComboBox();
            this.txtBoxOutputDriveTime10 = new System.Windows.Forms.TextBox();
            this.unitOutputDriveTime10 = new System.Windows.Forms.Label();
            this.txtOutput11 = new System.Windows.Forms.Label();
            this.cmbOutputType11 = new System.Windows.Forms.ComboBox();
            this.cmbOutputFunction11 = new System.Windows.Forms.ComboBox();
            this.txtBoxOutputDriveTime11 = new System.Windows.Forms.TextBox();
            this.unitOutputDriveTime11 = new System.Windows.Forms.Label();
            this.txtOutput12 = new System.Windows.Forms.Label();
            this.cmbOutputType12 = new System.Windows.Forms.ComboBox();
            this.cmbOutputFunction12 = new System.Windows.Forms.ComboBox();
            this.txtBoxOutputDriveTime12 = new System.Windows.Forms.TextBox();
            this.unitOutputDriveTime12 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpOutputs.SuspendLayout();
            this.tblOutputs.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpOutputs, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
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
            this.tblOutputs.ColumnCount = 5;
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblOutputs.Controls.Add(this.txtHeaderType, 1, 0);
            this.tblOutputs.Controls.Add(this.txtHeaderFunction, 2, 0);
            this.tblOutputs.Controls.Add(this.txtHeaderDriveTime, 3, 0);
            this.tblOutputs.Controls.Add(this.txtOutput1, 0, 1);
            this.tblOutputs.Controls.Add(this.cmbOutputType1, 1, 1);
            this.tblOutputs.Controls.Add(this.cmbOutputFunction1, 2, 1);
            this.tblOutputs.Controls.Add(this.txtBoxOutputDriveTime1, 3, 1);
            this.tblOutputs.Controls.Add(this.unitOutputDriveTime1, 4, 1);
            this.tblOutputs.Controls.Add(this.txtOutput2, 0, 2);
            this.tblOutputs.Controls.Add(this.cmbOutputType2, 1, 2);
            this.tblOutputs.Controls.Add(this.cmbOutputFunction2, 2, 2);
            this.tblOutputs.Controls.Add(this.txtBoxOutputDriveTime2, 3, 2);
            this.tblOutputs.Controls.Add(this.unitOutputDriveTime2, 4, 2);
            this.tblOutputs.Controls.Add(this.txtOutput3, 0, 3);
            this.tblOutputs.Controls.Add(this.cmbOutputType3, 1, 3);
            this.tblOutputs.Controls.Add(this.cmbOutputFunction3, 2, 3);
            this.tblOutputs.Controls.Add(this.txtBoxOutputDriveTime3, 3, 3);
            this.tblOutputs.Controls.Add(this.unitOutputDriveTime3, 4, 3);
            this.tblOutputs.Controls.Add(this.txtOutput4, 0, 4);
            this.tblOutputs.Controls.Add(this.cmbOutputType4, 1, 4);
            this.tblOutputs.Controls.Add(this.cmbOutputFunction4, 2, 4);
            this.tblOutputs.Controls.Add(this.txtBoxOutputDriveTime4, 3, 4);
            this.tblOutputs.Controls.Add(this.unitOutputDriveTime4, 4, 4);
            this.tblOutputs.Controls.Add(this.txtOutput5, 0, 5);
            this.tblOutputs.Controls.Add(this.cmbOutputType5, 1, 5);
            this.tblOutputs.Controls.Add(this.cmbOutputFunction5, 2, 5);
            this.tblOutputs.Controls.Add(this.txtBoxOutputDriveTime5, 3, 5);
            this.tblOutputs.Controls.Add(this.unitOutputDriveTime5, 4, 5);
            this.tblOutputs.Controls.Add(this.txtOutput6, 0, 6);
            this.tblOutputs.Controls.Add(this.cmbOutputType6, 1, 6);
            this.tblOutputs.Controls.Add(this.cmbOutputFunction6, 2, 6);
            this.tblOutputs.Controls.Add(this.txtBoxOutputDriveTime6, 3, 6);
            this.tblOutputs.Controls.Add(this.unitOutputDriveTime6, 4, 6);
            this.tblOutputs.Controls.Add(this.txtOutput7, 0, 7);
            this.tblOutputs.Controls.Add(this.cmbOutputType7, 1, 7);
            this.tblOutputs.Controls.Add(this.cmbOutputFunction7, 2, 7);
            this.tblOutputs.Controls.Add(this.txtBoxOutputDriveTime7, 3, 7);
            this.tblOutputs.Controls.Add(this.unitOutputDriveTime7, 4, 7);
            this.tblOutputs.Controls.Add(this.txtOutput8, 0, 8);
            this.tblOutputs.Controls.Add(this.cmbOutputType8, 1, 8);
            this.tblOutputs.Controls.Add(this.cmbOutputFunction8, 2, 8);
            this.tblOutputs.Controls.Add(this.txtBoxOutputDriveTime8, 3, 8);
            this.tblOutputs.Controls.Add(this.unitOutputDriveTime8, 4, 8);
            this.tblOutputs.Controls.Add(this.txtOutput9, 0, 9);
            this.tblOutputs.Controls.Add(this.cmbOutputType9, 1, 9);
            this.tblOutputs.Controls.Add(this.cmbOutputFunction9, 2, 9);
            this.tblOutputs.Controls.Add(this.txtBoxOutputDriveTime9, 3, 9);
            this.tblOutputs.Controls.Add(this.unitOutputDriveTime9, 4, 9);
            this.tblOutputs.Controls.Add(this.txtOutput10, 0, 10);
            this.tblOutputs.Controls.Add(this.cmbOutputType10, 1, 10);
            this.tblOutputs.Controls.Add(this.cmbOutputFunction10, 2, 10);
            this.tblOutputs.Controls.Add(this.txtBoxOutputDriveTime10, 3, 10);
            this.tblOutputs.Controls.Add(this.unitOutputDriveTime10, 4, 10);
            this.tblOutputs.Controls.Add(this.txtOutput11, 0, 11);
            this.tblOutputs.Controls.Add(this.cmbOutputType11, 1, 11);
            this.tblOutputs.Controls.Add(this.cmbOutputFunction11, 2, 11);
            this.tblOutputs.Controls.Add(this.txtBoxOutputDriveTime11, 3, 11);
            this.tblOutputs.Controls.Add(this.unitOutputDriveTime11, 4, 11);
            this.tblOutputs.Controls.Add(this.txtOutput12, 0, 12);
            this.tblOutputs.Controls.Add(this.cmbOutputType12, 1, 12);
            this.tblOutputs.Controls.Add(this.cmbOutputFunction12, 2, 12);
            this.tblOutputs.Controls.Add(this.txtBoxOutputDriveTime12, 3, 12);
            this.tblOutputs.Controls.Add(this.unitOutputDriveTime12, 4, 12);
            this.tblOutputs.Location = new System.Drawing.Point(6, 19);
            this.tblOutputs.Name = "tblOutputs";
            this.tblOutputs.RowCount = 13;
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblOutputs.Size = new System.Drawing.Size(647, 422);
            this.tblOutputs.TabIndex = 0;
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
            // txtHeaderDriveTime
            //
            this.txtHeaderDriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderDriveTime.AutoSize = true;
            this.txtHeaderDriveTime.Name = "txtHeaderDriveTime";
            this.txtHeaderDriveTime.TabIndex = 3;
            this.txtHeaderDriveTime.Text = "Drive time";
            //
            // txtOutput1
            //
            this.txtOutput1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput1.AutoSize = true;
            this.txtOutput1.Name = "txtOutput1";
            this.txtOutput1.TabIndex = 4;
            this.txtOutput1.Text = "Output 1";
            //
            // cmbOutputType1
            //
            this.cmbOutputType1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputType1.FormattingEnabled = true;
            this.cmbOutputType1.Size = new System.Drawing.Size(80, 21);
            this.cmbOutputType1.Name = "cmbOutputType1";
            this.cmbOutputType1.TabIndex = 5;
            this.cmbOutputType1.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_TYPE_00";
            //
            // cmbOutputFunction1
            //
            this.cmbOutputFunction1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputFunction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputFunction1.FormattingEnabled = true;
            this.cmbOutputFunction1.Size = new System.Drawing.Size(150, 21);
            this.cmbOutputFunction1.Name = "cmbOutputFunction1";
            this.cmbOutputFunction1.TabIndex = 6;
            this.cmbOutputFunction1.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_00";
            //
            // txtBoxOutputDriveTime1
            //
            this.txtBoxOutputDriveTime1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutputDriveTime1.Size = new System.Drawing.Size(60, 20);
            this.txtBoxOutputDriveTime1.Name = "txtBoxOutputDriveTime1";
            this.txtBoxOutputDriveTime1.TabIndex = 7;
            this.txtBoxOutputDriveTime1.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_00";
            //
            // unitOutputDriveTime1
            //
            this.unitOutputDriveTime1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitOutputDriveTime1.AutoSize = true;
            this.unitOutputDriveTime1.Text = "";
            this.unitOutputDriveTime1.Name = "unitOutputDriveTime1";
            this.unitOutputDriveTime1.TabIndex = 8;
            this.unitOutputDriveTime1.Tag = "UNIT_MULTICOM5IOCFG_OUTPUT_DRIVETIME_00";
            //
            // txtOutput2
            //
            this.txtOutput2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput2.AutoSize = true;
            this.txtOutput2.Name = "txtOutput2";
            this.txtOutput2.TabIndex = 9;
            this.txtOutput2.Text = "Output 2";
            //
            // cmbOutputType2
            //
            this.cmbOutputType2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputType2.FormattingEnabled = true;
            this.cmbOutputType2.Size = new System.Drawing.Size(80, 21);
            this.cmbOutputType2.Name = "cmbOutputType2";
            this.cmbOutputType2.TabIndex = 10;
            this.cmbOutputType2.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_TYPE_01";
            //
            // cmbOutputFunction2
            //
            this.cmbOutputFunction2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputFunction2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputFunction2.FormattingEnabled = true;
            this.cmbOutputFunction2.Size = new System.Drawing.Size(150, 21);
            this.cmbOutputFunction2.Name = "cmbOutputFunction2";
            this.cmbOutputFunction2.TabIndex = 11;
            this.cmbOutputFunction2.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_01";
            //
            // txtBoxOutputDriveTime2
            //
            this.txtBoxOutputDriveTime2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutputDriveTime2.Size = new System.Drawing.Size(60, 20);
            this.txtBoxOutputDriveTime2.Name = "txtBoxOutputDriveTime2";
            this.txtBoxOutputDriveTime2.TabIndex = 12;
            this.txtBoxOutputDriveTime2.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_01";
            //
            // unitOutputDriveTime2
            //
            this.unitOutputDriveTime2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitOutputDriveTime2.AutoSize = true;
            this.unitOutputDriveTime2.Text = "";
            this.unitOutputDriveTime2.Name = "unitOutputDriveTime2";
            this.unitOutputDriveTime2.TabIndex = 13;
            this.unitOutputDriveTime2.Tag = "UNIT_MULTICOM5IOCFG_OUTPUT_DRIVETIME_01";
            //
            // txtOutput3
            //
            this.txtOutput3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput3.AutoSize = true;
            this.txtOutput3.Name = "txtOutput3";
            this.txtOutput3.TabIndex = 14;
            this.txtOutput3.Text = "Output 3";
            //
            // cmbOutputType3
            //
            this.cmbOutputType3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputType3.FormattingEnabled = true;
            this.cmbOutputType3.Size = new System.Drawing.Size(80, 21);
            this.cmbOutputType3.Name = "cmbOutputType3";
            this.cmbOutputType3.TabIndex = 15;
            this.cmbOutputType3.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_TYPE_02";
            //
            // cmbOutputFunction3
            //
            this.cmbOutputFunction3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputFunction3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputFunction3.FormattingEnabled = true;
            this.cmbOutputFunction3.Size = new System.Drawing.Size(150, 21);
            this.cmbOutputFunction3.Name = "cmbOutputFunction3";
            this.cmbOutputFunction3.TabIndex = 16;
            this.cmbOutputFunction3.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_02";
            //
            // txtBoxOutputDriveTime3
            //
            this.txtBoxOutputDriveTime3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutputDriveTime3.Size = new System.Drawing.Size(60, 20);
            this.txtBoxOutputDriveTime3.Name = "txtBoxOutputDriveTime3";
            this.txtBoxOutputDriveTime3.TabIndex = 17;
            this.txtBoxOutputDriveTime3.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_02";
            //
            // unitOutputDriveTime3
            //
            this.unitOutputDriveTime3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitOutputDriveTime3.AutoSize = true;
            this.unitOutputDriveTime3.Text = "";
            this.unitOutputDriveTime3.Name = "unitOutputDriveTime3";
            this.unitOutputDriveTime3.TabIndex = 18;
            this.unitOutputDriveTime3.Tag = "UNIT_MULTICOM5IOCFG_OUTPUT_DRIVETIME_02";
            //
            // txtOutput4
            //
            this.txtOutput4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput4.AutoSize = true;
            this.txtOutput4.Name = "txtOutput4";
            this.txtOutput4.TabIndex = 19;
            this.txtOutput4.Text = "Output 4";
            //
            // cmbOutputType4
            //
            this.cmbOutputType4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputType4.FormattingEnabled = true;
            this.cmbOutputType4.Size = new System.Drawing.Size(80, 21);
            this.cmbOutputType4.Name = "cmbOutputType4";
            this.cmbOutputType4.TabIndex = 20;
            this.cmbOutputType4.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_TYPE_03";
            //
            // cmbOutputFunction4
            //
            this.cmbOutputFunction4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputFunction4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputFunction4.FormattingEnabled = true;
            this.cmbOutputFunction4.Size = new System.Drawing.Size(150, 21);
            this.cmbOutputFunction4.Name = "cmbOutputFunction4";
            this.cmbOutputFunction4.TabIndex = 21;
            this.cmbOutputFunction4.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_03";
            //
            // txtBoxOutputDriveTime4
            //
            this.txtBoxOutputDriveTime4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutputDriveTime4.Size = new System.Drawing.Size(60, 20);
            this.txtBoxOutputDriveTime4.Name = "txtBoxOutputDriveTime4";
            this.txtBoxOutputDriveTime4.TabIndex = 22;
            this.txtBoxOutputDriveTime4.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_03";
            //
            // unitOutputDriveTime4
            //
            this.unitOutputDriveTime4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitOutputDriveTime4.AutoSize = true;
            this.unitOutputDriveTime4.Text = "";
            this.unitOutputDriveTime4.Name = "unitOutputDriveTime4";
            this.unitOutputDriveTime4.TabIndex = 23;
            this.unitOutputDriveTime4.Tag = "UNIT_MULTICOM5IOCFG_OUTPUT_DRIVETIME_03";
            //
            // txtOutput5
            //
            this.txtOutput5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput5.AutoSize = true;
            this.txtOutput5.Name = "txtOutput5";
            this.txtOutput5.TabIndex = 24;
            this.txtOutput5.Text = "Output 5";
            //
            // cmbOutputType5
            //
            this.cmbOutputType5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputType5.FormattingEnabled = true;
            this.cmbOutputType5.Size = new System.Drawing.Size(80, 21);
            this.cmbOutputType5.Name = "cmbOutputType5";
            this.cmbOutputType5.TabIndex = 25;
            this.cmbOutputType5.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_TYPE_04";
            //
            // cmbOutputFunction5
            //
            this.cmbOutputFunction5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputFunction5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputFunction5.FormattingEnabled = true;
            this.cmbOutputFunction5.Size = new System.Drawing.Size(150, 21);
            this.cmbOutputFunction5.Name = "cmbOutputFunction5";
            this.cmbOutputFunction5.TabIndex = 26;
            this.cmbOutputFunction5.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_04";
            //
            // txtBoxOutputDriveTime5
            //
            this.txtBoxOutputDriveTime5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutputDriveTime5.Size = new System.Drawing.Size(60, 20);
            this.txtBoxOutputDriveTime5.Name = "txtBoxOutputDriveTime5";
            this.txtBoxOutputDriveTime5.TabIndex = 27;
            this.txtBoxOutputDriveTime5.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_04";
            //
            // unitOutputDriveTime5
            //
            this.unitOutputDriveTime5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitOutputDriveTime5.AutoSize = true;
            this.unitOutputDriveTime5.Text = "";
            this.unitOutputDriveTime5.Name = "unitOutputDriveTime5";
            this.unitOutputDriveTime5.TabIndex = 28;
            this.unitOutputDriveTime5.Tag = "UNIT_MULTICOM5IOCFG_OUTPUT_DRIVETIME_04";
            //
            // txtOutput6
            //
            this.txtOutput6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput6.AutoSize = true;
            this.txtOutput6.Name = "txtOutput6";
            this.txtOutput6.TabIndex = 29;
            this.txtOutput6.Text = "Output 6";
            //
            // cmbOutputType6
            //
            this.cmbOutputType6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputType6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputType6.FormattingEnabled = true;
            this.cmbOutputType6.Size = new System.Drawing.Size(80, 21);
            this.cmbOutputType6.Name = "cmbOutputType6";
            this.cmbOutputType6.TabIndex = 30;
            this.cmbOutputType6.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_TYPE_05";
            //
            // cmbOutputFunction6
            //
            this.cmbOutputFunction6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputFunction6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputFunction6.FormattingEnabled = true;
            this.cmbOutputFunction6.Size = new System.Drawing.Size(150, 21);
            this.cmbOutputFunction6.Name = "cmbOutputFunction6";
            this.cmbOutputFunction6.TabIndex = 31;
            this.cmbOutputFunction6.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_05";
            //
            // txtBoxOutputDriveTime6
            //
            this.txtBoxOutputDriveTime6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutputDriveTime6.Size = new System.Drawing.Size(60, 20);
            this.txtBoxOutputDriveTime6.Name = "txtBoxOutputDriveTime6";
            this.txtBoxOutputDriveTime6.TabIndex = 32;
            this.txtBoxOutputDriveTime6.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_05";
            //
            // unitOutputDriveTime6
            //
            this.unitOutputDriveTime6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitOutputDriveTime6.AutoSize = true;
            this.unitOutputDriveTime6.Text = "";
            this.unitOutputDriveTime6.Name = "unitOutputDriveTime6";
            this.unitOutputDriveTime6.TabIndex = 33;
            this.unitOutputDriveTime6.Tag = "UNIT_MULTICOM5IOCFG_OUTPUT_DRIVETIME_05";
            //
            // txtOutput7
            //
            this.txtOutput7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput7.AutoSize = true;
            this.txtOutput7.Name = "txtOutput7";
            this.txtOutput7.TabIndex = 34;
            this.txtOutput7.Text = "Output 7";
            //
            // cmbOutputType7
            //
            this.cmbOutputType7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputType7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputType7.FormattingEnabled = true;
            this.cmbOutputType7.Size = new System.Drawing.Size(80, 21);
            this.cmbOutputType7.Name = "cmbOutputType7";
            this.cmbOutputType7.TabIndex = 35;
            this.cmbOutputType7.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_TYPE_06";
            //
            // cmbOutputFunction7
            //
            this.cmbOutputFunction7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputFunction7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputFunction7.FormattingEnabled = true;
            this.cmbOutputFunction7.Size = new System.Drawing.Size(150, 21);
            this.cmbOutputFunction7.Name = "cmbOutputFunction7";
            this.cmbOutputFunction7.TabIndex = 36;
            this.cmbOutputFunction7.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_06";
            //
            // txtBoxOutputDriveTime7
            //
            this.txtBoxOutputDriveTime7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutputDriveTime7.Size = new System.Drawing.Size(60, 20);
            this.txtBoxOutputDriveTime7.Name = "txtBoxOutputDriveTime7";
            this.txtBoxOutputDriveTime7.TabIndex = 37;
            this.txtBoxOutputDriveTime7.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_06";
            //
            // unitOutputDriveTime7
            //
            this.unitOutputDriveTime7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitOutputDriveTime7.AutoSize = true;
            this.unitOutputDriveTime7.Text = "";
            this.unitOutputDriveTime7.Name = "unitOutputDriveTime7";
            this.unitOutputDriveTime7.TabIndex = 38;
            this.unitOutputDriveTime7.Tag = "UNIT_MULTICOM5IOCFG_OUTPUT_DRIVETIME_06";
            //
            // txtOutput8
            //
            this.txtOutput8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput8.AutoSize = true;
            this.txtOutput8.Name = "txtOutput8";
            this.txtOutput8.TabIndex = 39;
            this.txtOutput8.Text = "Output 8";
            //
            // cmbOutputType8
            //
            this.cmbOutputType8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputType8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputType8.FormattingEnabled = true;
            this.cmbOutputType8.Size = new System.Drawing.Size(80, 21);
            this.cmbOutputType8.Name = "cmbOutputType8";
            this.cmbOutputType8.TabIndex = 40;
            this.cmbOutputType8.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_TYPE_07";
            //
            // cmbOutputFunction8
            //
            this.cmbOutputFunction8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputFunction8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputFunction8.FormattingEnabled = true;
            this.cmbOutputFunction8.Size = new System.Drawing.Size(150, 21);
            this.cmbOutputFunction8.Name = "cmbOutputFunction8";
            this.cmbOutputFunction8.TabIndex = 41;
            this.cmbOutputFunction8.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_07";
            //
            // txtBoxOutputDriveTime8
            //
            this.txtBoxOutputDriveTime8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutputDriveTime8.Size = new System.Drawing.Size(60, 20);
            this.txtBoxOutputDriveTime8.Name = "txtBoxOutputDriveTime8";
            this.txtBoxOutputDriveTime8.TabIndex = 42;
            this.txtBoxOutputDriveTime8.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_07";
            //
            // unitOutputDriveTime8
            //
            this.unitOutputDriveTime8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitOutputDriveTime8.AutoSize = true;
            this.unitOutputDriveTime8.Text = "";
            this.unitOutputDriveTime8.Name = "unitOutputDriveTime8";
            this.unitOutputDriveTime8.TabIndex = 43;
            this.unitOutputDriveTime8.Tag = "UNIT_MULTICOM5IOCFG_OUTPUT_DRIVETIME_07";
            //
            // txtOutput9
            //
            this.txtOutput9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput9.AutoSize = true;
            this.txtOutput9.Name = "txtOutput9";
            this.txtOutput9.TabIndex = 44;
            this.txtOutput9.Text = "Output 9";
            //
            // cmbOutputType9
            //
            this.cmbOutputType9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputType9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputType9.FormattingEnabled = true;
            this.cmbOutputType9.Size = new System.Drawing.Size(80, 21);
            this.cmbOutputType9.Name = "cmbOutputType9";
            this.cmbOutputType9.TabIndex = 45;
            this.cmbOutputType9.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_TYPE_08";
            //
            // cmbOutputFunction9
            //
            this.cmbOutputFunction9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputFunction9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputFunction9.FormattingEnabled = true;
            this.cmbOutputFunction9.Size = new System.Drawing.Size(150, 21);
            this.cmbOutputFunction9.Name = "cmbOutputFunction9";
            this.cmbOutputFunction9.TabIndex = 46;
            this.cmbOutputFunction9.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_08";
            //
            // txtBoxOutputDriveTime9
            //
            this.txtBoxOutputDriveTime9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutputDriveTime9.Size = new System.Drawing.Size(60, 20);
            this.txtBoxOutputDriveTime9.Name = "txtBoxOutputDriveTime9";
            this.txtBoxOutputDriveTime9.TabIndex = 47;
            this.txtBoxOutputDriveTime9.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_08";
            //
            // unitOutputDriveTime9
            //
            this.unitOutputDriveTime9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitOutputDriveTime9.AutoSize = true;
            this.unitOutputDriveTime9.Text = "";
            this.unitOutputDriveTime9.Name = "unitOutputDriveTime9";
            this.unitOutputDriveTime9.TabIndex = 48;
            this.unitOutputDriveTime9.Tag = "UNIT_MULTICOM5IOCFG_OUTPUT_DRIVETIME_08";
            //
            // txtOutput10
            //
            this.txtOutput10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput10.AutoSize = true;
            this.txtOutput10.Name = "txtOutput10";
            this.txtOutput10.TabIndex = 49;
            this.txtOutput10.Text = "Output 10";
            //
            // cmbOutputType10
            //
            this.cmbOutputType10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputType10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputType10.FormattingEnabled = true;
            this.cmbOutputType10.Size = new System.Drawing.Size(80, 21);
            this.cmbOutputType10.Name = "cmbOutputType10";
            this.cmbOutputType10.TabIndex = 50;
            this.cmbOutputType10.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_TYPE_09";
            //
            // cmbOutputFunction10
            //
            this.cmbOutputFunction10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputFunction10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputFunction10.FormattingEnabled = true;
            this.cmbOutputFunction10.Size = new System.Drawing.Size(150, 21);
            this.cmbOutputFunction10.Name = "cmbOutputFunction10";
            this.cmbOutputFunction10.TabIndex = 51;
            this.cmbOutputFunction10.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_09";
            //
            // txtBoxOutputDriveTime10
            //
            this.txtBoxOutputDriveTime10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutputDriveTime10.Size = new System.Drawing.Size(60, 20);
            this.txtBoxOutputDriveTime10.Name = "txtBoxOutputDriveTime10";
            this.txtBoxOutputDriveTime10.TabIndex = 52;
            this.txtBoxOutputDriveTime10.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_09";
            //
            // unitOutputDriveTime10
            //
            this.unitOutputDriveTime10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitOutputDriveTime10.AutoSize = true;
            this.unitOutputDriveTime10.Text = "";
            this.unitOutputDriveTime10.Name = "unitOutputDriveTime10";
            this.unitOutputDriveTime10.TabIndex = 53;
            this.unitOutputDriveTime10.Tag = "UNIT_MULTICOM5IOCFG_OUTPUT_DRIVETIME_09";
            //
            // txtOutput11
            //
            this.txtOutput11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput11.AutoSize = true;
            this.txtOutput11.Name = "txtOutput11";
            this.txtOutput11.TabIndex = 54;
            this.txtOutput11.Text = "Output 11";
            //
            // cmbOutputType11
            //
            this.cmbOutputType11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputType11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputType11.FormattingEnabled = true;
            this.cmbOutputType11.Size = new System.Drawing.Size(80, 21);
            this.cmbOutputType11.Name = "cmbOutputType11";
            this.cmbOutputType11.TabIndex = 55;
            this.cmbOutputType11.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_TYPE_10";
            //
            // cmbOutputFunction11
            //
            this.cmbOutputFunction11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputFunction11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputFunction11.FormattingEnabled = true;
            this.cmbOutputFunction11.Size = new System.Drawing.Size(150, 21);
            this.cmbOutputFunction11.Name = "cmbOutputFunction11";
            this.cmbOutputFunction11.TabIndex = 56;
            this.cmbOutputFunction11.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_10";
            //
            // txtBoxOutputDriveTime11
            //
            this.txtBoxOutputDriveTime11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutputDriveTime11.Size = new System.Drawing.Size(60, 20);
            this.txtBoxOutputDriveTime11.Name = "txtBoxOutputDriveTime11";
            this.txtBoxOutputDriveTime11.TabIndex = 57;
            this.txtBoxOutputDriveTime11.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_10";
            //
            // unitOutputDriveTime11
            //
            this.unitOutputDriveTime11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitOutputDriveTime11.AutoSize = true;
            this.unitOutputDriveTime11.Text = "";
            this.unitOutputDriveTime11.Name = "unitOutputDriveTime11";
            this.unitOutputDriveTime11.TabIndex = 58;
            this.unitOutputDriveTime11.Tag = "UNIT_MULTICOM5IOCFG_OUTPUT_DRIVETIME_10";
            //
            // txtOutput12
            //
            this.txtOutput12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOutput12.AutoSize = true;
            this.txtOutput12.Name = "txtOutput12";
            this.txtOutput12.TabIndex = 59;
            this.txtOutput12.Text = "Output 12";
            //
            // cmbOutputType12
            //
            this.cmbOutputType12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputType12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputType12.FormattingEnabled = true;
            this.cmbOutputType12.Size = new System.Drawing.Size(80, 21);
            this.cmbOutputType12.Name = "cmbOutputType12";
            this.cmbOutputType12.TabIndex = 60;
            this.cmbOutputType12.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_TYPE_11";
            //
            // cmbOutputFunction12
            //
            this.cmbOutputFunction12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOutputFunction12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputFunction12.FormattingEnabled = true;
            this.cmbOutputFunction12.Size = new System.Drawing.Size(150, 21);
            this.cmbOutputFunction12.Name = "cmbOutputFunction12";
            this.cmbOutputFunction12.TabIndex = 61;
            this.cmbOutputFunction12.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_11";
            //
            // txtBoxOutputDriveTime12
            //
            this.txtBoxOutputDriveTime12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxOutputDriveTime12.Size = new System.Drawing.Size(60, 20);
            this.txtBoxOutputDriveTime12.Name = "txtBoxOutputDriveTime12";
            this.txtBoxOutputDriveTime12.TabIndex = 62;
            this.txtBoxOutputDriveTime12.Tag = "LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_11";
            //
            // unitOutputDriveTime12
            //
            this.unitOutputDriveTime12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitOutputDriveTime12.AutoSize = true;
            this.unitOutputDriveTime12.Text = "";
            this.unitOutputDriveTime12.Name = "unitOutputDriveTime12";
            this.unitOutputDriveTime12.TabIndex = 63;
            this.unitOutputDriveTime12.Tag = "UNIT_MULTICOM5IOCFG_OUTPUT_DRIVETIME_11";
            //
            // tabPageMulticom5Outputs
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMulticom5Outputs";
            this.Size = new System.Drawing.Size(600, 400);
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
        private System.Windows.Forms.Label txtHeaderFunction;
        private System.Windows.Forms.Label txtHeaderDriveTime;
        private System.Windows.Forms.Label txtOutput1;
        private System.Windows.Forms.ComboBox cmbOutputType1;
        private System.Windows.Forms.ComboBox cmbOutputFunction1;
        private System.Windows.Forms.TextBox txtBoxOutputDriveTime1;
        private System.Windows.Forms.Label unitOutputDriveTime1;
        private System.Windows.Forms.Label txtOutput2;
        private System.Windows.Forms.ComboBox cmbOutputType2;
        private System.Windows.Forms.ComboBox cmbOutputFunction2;
        private System.Windows.Forms.TextBox txtBoxOutputDriveTime2;
        private System.Windows.Forms.Label unitOutputDriveTime2;
        private System.Windows.Forms.Label txtOutput3;
        private System.Windows.Forms.ComboBox cmbOutputType3;
        private System.Windows.Forms.ComboBox cmbOutputFunction3;
        private System.Windows.Forms.TextBox txtBoxOutputDriveTime3;
        private System.Windows.Forms.Label unitOutputDriveTime3;
        private System.Windows.Forms.Label txtOutput4;
        private System.Windows.Forms.ComboBox cmbOutputType4;
        private System.Windows.Forms.ComboBox cmbOutputFunction4;
        private System.Windows.Forms.TextBox txtBoxOutputDriveTime4;
        private System.Windows.Forms.Label unitOutputDriveTime4;
        private System.Windows.Forms.Label txtOutput5;
        private System.Windows.Forms.ComboBox cmbOutputType5;
        private System.Windows.Forms.ComboBox cmbOutputFunction5;
        private System.Windows.Forms.TextBox txtBoxOutputDriveTime5;
        private System.Windows.Forms.Label unitOutputDriveTime5;
        private System.Windows.Forms.Label txtOutput6;
        private System.Windows.Forms.ComboBox cmbOutputType6;
        private System.Windows.Forms.ComboBox cmbOutputFunction6;
        private System.Windows.Forms.TextBox txtBoxOutputDriveTime6;
        private System.Windows.Forms.Label unitOutputDriveTime6;
        private System.Windows.Forms.Label txtOutput7;
        private System.Windows.Forms.ComboBox cmbOutputType7;
        private System.Windows.Forms.ComboBox cmbOutputFunction7;
        private System.Windows.Forms.TextBox txtBoxOutputDriveTime7;
        private System.Windows.Forms.Label unitOutputDriveTime7;
        private System.Windows.Forms.Label txtOutput8;
        private System.Windows.Forms.ComboBox cmbOutputType8;
        private System.Windows.Forms.ComboBox cmbOutputFunction8;
        private System.Windows.Forms.TextBox txtBoxOutputDriveTime8;
        private System.Windows.Forms.Label unitOutputDriveTime8;
        private System.Windows.Forms.Label txtOutput9;
        private System.Windows.Forms.ComboBox cmbOutputType9;
        private System.Windows.Forms.ComboBox cmbOutputFunction9;
        private System.Windows.Forms.TextBox txtBoxOutputDriveTime9;
        private System.Windows.Forms.Label unitOutputDriveTime9;
        private System.Windows.Forms.Label txtOutput10;
        private System.Windows.Forms.ComboBox cmbOutputType10;
        private System.Windows.Forms.ComboBox cmbOutputFunction10;
        private System.Windows.Forms.TextBox txtBoxOutputDriveTime10;
        private System.Windows.Forms.Label unitOutputDriveTime10;
        private System.Windows.Forms.Label txtOutput11;
        private System.Windows.Forms.ComboBox cmbOutputType11;
        private System.Windows.Forms.ComboBox cmbOutputFunction11;
        private System.Windows.Forms.TextBox txtBoxOutputDriveTime11;
        private System.Windows.Forms.Label unitOutputDriveTime11;
        private System.Windows.Forms.Label txtOutput12;
        private System.Windows.Forms.ComboBox cmbOutputType12;
        private System.Windows.Forms.ComboBox cmbOutputFunction12;
        private System.Windows.Forms.TextBox txtBoxOutputDriveTime12;
        private System.Windows.Forms.Label unitOutputDriveTime12;
    }
}
