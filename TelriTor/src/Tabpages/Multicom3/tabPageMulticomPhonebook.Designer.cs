namespace TelriTor.Tabpages.Multicom3
{
    partial class tabPageMulticomPhonebook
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
            this.grpBell = new System.Windows.Forms.GroupBox();
            this.tblBell = new System.Windows.Forms.TableLayoutPanel();
            this.txtBell = new System.Windows.Forms.Label();
            this.cmbBell = new System.Windows.Forms.ComboBox();
            this.txtDialDelay = new System.Windows.Forms.Label();
            this.txtBoxDialDelay = new System.Windows.Forms.TextBox();
            this.unitDialDelay = new System.Windows.Forms.Label();
            this.grpNumbers = new System.Windows.Forms.GroupBox();
            this.tblNumbers = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderNumber = new System.Windows.Forms.Label();
            this.txtHeaderDialTime = new System.Windows.Forms.Label();
            this.txtNumber1 = new System.Windows.Forms.Label();
            this.txtBoxNumber1 = new System.Windows.Forms.TextBox();
            this.txtBoxDialTime1 = new System.Windows.Forms.TextBox();
            this.unitDialTime1 = new System.Windows.Forms.Label();
            this.txtNumber2 = new System.Windows.Forms.Label();
            this.txtBoxNumber2 = new System.Windows.Forms.TextBox();
            this.txtBoxDialTime2 = new System.Windows.Forms.TextBox();
            this.unitDialTime2 = new System.Windows.Forms.Label();
            this.txtNumber3 = new System.Windows.Forms.Label();
            this.txtBoxNumber3 = new System.Windows.Forms.TextBox();
            this.txtBoxDialTime3 = new System.Windows.Forms.TextBox();
            this.unitDialTime3 = new System.Windows.Forms.Label();
            this.txtNumber4 = new System.Windows.Forms.Label();
            this.txtBoxNumber4 = new System.Windows.Forms.TextBox();
            this.txtBoxDialTime4 = new System.Windows.Forms.TextBox();
            this.unitDialTime4 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpBell.SuspendLayout();
            this.tblBell.SuspendLayout();
            this.grpNumbers.SuspendLayout();
            this.tblNumbers.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpBell, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpNumbers, 0, 1);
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
            // grpBell
            //
            this.grpBell.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpBell.AutoSize = true;
            this.grpBell.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpBell.Controls.Add(this.tblBell);
            this.grpBell.Name = "grpBell";
            this.grpBell.TabIndex = 0;
            this.grpBell.TabStop = false;
            this.grpBell.Text = "Bell";
            //
            // tblBell
            //
            this.tblBell.AutoSize = true;
            this.tblBell.ColumnCount = 3;
            this.tblBell.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblBell.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblBell.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblBell.Controls.Add(this.txtBell, 0, 0);
            this.tblBell.Controls.Add(this.cmbBell, 1, 0);
            this.tblBell.Controls.Add(this.txtDialDelay, 0, 1);
            this.tblBell.Controls.Add(this.txtBoxDialDelay, 1, 1);
            this.tblBell.Controls.Add(this.unitDialDelay, 2, 1);
            this.tblBell.Location = new System.Drawing.Point(6, 19);
            this.tblBell.Name = "tblBell";
            this.tblBell.RowCount = 2;
            this.tblBell.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblBell.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblBell.Size = new System.Drawing.Size(349, 74);
            this.tblBell.TabIndex = 0;
            //
            // grpNumbers
            //
            this.grpNumbers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpNumbers.AutoSize = true;
            this.grpNumbers.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpNumbers.Controls.Add(this.tblNumbers);
            this.grpNumbers.Name = "grpNumbers";
            this.grpNumbers.TabIndex = 1;
            this.grpNumbers.TabStop = false;
            this.grpNumbers.Text = "Phone numbers";
            //
            // tblNumbers
            //
            this.tblNumbers.AutoSize = true;
            this.tblNumbers.ColumnCount = 4;
            this.tblNumbers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblNumbers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblNumbers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblNumbers.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblNumbers.Controls.Add(this.txtHeaderNumber, 1, 0);
            this.tblNumbers.Controls.Add(this.txtHeaderDialTime, 2, 0);
            this.tblNumbers.Controls.Add(this.txtNumber1, 0, 1);
            this.tblNumbers.Controls.Add(this.txtBoxNumber1, 1, 1);
            this.tblNumbers.Controls.Add(this.txtBoxDialTime1, 2, 1);
            this.tblNumbers.Controls.Add(this.unitDialTime1, 3, 1);
            this.tblNumbers.Controls.Add(this.txtNumber2, 0, 2);
            this.tblNumbers.Controls.Add(this.txtBoxNumber2, 1, 2);
            this.tblNumbers.Controls.Add(this.txtBoxDialTime2, 2, 2);
            this.tblNumbers.Controls.Add(this.unitDialTime2, 3, 2);
            this.tblNumbers.Controls.Add(this.txtNumber3, 0, 3);
            this.tblNumbers.Controls.Add(this.txtBoxNumber3, 1, 3);
            this.tblNumbers.Controls.Add(this.txtBoxDialTime3, 2, 3);
            this.tblNumbers.Controls.Add(this.unitDialTime3, 3, 3);
            this.tblNumbers.Controls.Add(this.txtNumber4, 0, 4);
            this.tblNumbers.Controls.Add(this.txtBoxNumber4, 1, 4);
            this.tblNumbers.Controls.Add(this.txtBoxDialTime4, 2, 4);
            this.tblNumbers.Controls.Add(this.unitDialTime4, 3, 4);
            this.tblNumbers.Location = new System.Drawing.Point(6, 19);
            this.tblNumbers.Name = "tblNumbers";
            this.tblNumbers.RowCount = 5;
            this.tblNumbers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblNumbers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblNumbers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblNumbers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblNumbers.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblNumbers.Size = new System.Drawing.Size(517, 163);
            this.tblNumbers.TabIndex = 0;
            //
            // txtBell
            //
            this.txtBell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBell.AutoSize = true;
            this.txtBell.Name = "txtBell";
            this.txtBell.TabIndex = 1;
            this.txtBell.Text = "Bell";
            //
            // cmbBell
            //
            this.cmbBell.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbBell.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBell.FormattingEnabled = true;
            this.cmbBell.Size = new System.Drawing.Size(80, 21);
            this.cmbBell.Name = "cmbBell";
            this.cmbBell.TabIndex = 2;
            //
            // txtDialDelay
            //
            this.txtDialDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDialDelay.AutoSize = true;
            this.txtDialDelay.Name = "txtDialDelay";
            this.txtDialDelay.TabIndex = 3;
            this.txtDialDelay.Text = "Dial delay";
            //
            // txtBoxDialDelay
            //
            this.txtBoxDialDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDialDelay.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDialDelay.Name = "txtBoxDialDelay";
            this.txtBoxDialDelay.TabIndex = 4;
            //
            // unitDialDelay
            //
            this.unitDialDelay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDialDelay.AutoSize = true;
            this.unitDialDelay.Text = "";
            this.unitDialDelay.Name = "unitDialDelay";
            this.unitDialDelay.TabIndex = 5;
            //
            // txtHeaderNumber
            //
            this.txtHeaderNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderNumber.AutoSize = true;
            this.txtHeaderNumber.Name = "txtHeaderNumber";
            this.txtHeaderNumber.TabIndex = 6;
            this.txtHeaderNumber.Text = "Number";
            //
            // txtHeaderDialTime
            //
            this.txtHeaderDialTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderDialTime.AutoSize = true;
            this.txtHeaderDialTime.Name = "txtHeaderDialTime";
            this.txtHeaderDialTime.TabIndex = 7;
            this.txtHeaderDialTime.Text = "Dial time";
            //
            // txtNumber1
            //
            this.txtNumber1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtNumber1.AutoSize = true;
            this.txtNumber1.Name = "txtNumber1";
            this.txtNumber1.TabIndex = 8;
            this.txtNumber1.Text = "Number 1";
            //
            // txtBoxNumber1
            //
            this.txtBoxNumber1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxNumber1.Size = new System.Drawing.Size(150, 20);
            this.txtBoxNumber1.Name = "txtBoxNumber1";
            this.txtBoxNumber1.TabIndex = 9;
            //
            // txtBoxDialTime1
            //
            this.txtBoxDialTime1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDialTime1.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDialTime1.Name = "txtBoxDialTime1";
            this.txtBoxDialTime1.TabIndex = 10;
            //
            // unitDialTime1
            //
            this.unitDialTime1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDialTime1.AutoSize = true;
            this.unitDialTime1.Text = "";
            this.unitDialTime1.Name = "unitDialTime1";
            this.unitDialTime1.TabIndex = 11;
            //
            // txtNumber2
            //
            this.txtNumber2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtNumber2.AutoSize = true;
            this.txtNumber2.Name = "txtNumber2";
            this.txtNumber2.TabIndex = 12;
            this.txtNumber2.Text = "Number 2";
            //
            // txtBoxNumber2
            //
            this.txtBoxNumber2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxNumber2.Size = new System.Drawing.Size(150, 20);
            this.txtBoxNumber2.Name = "txtBoxNumber2";
            this.txtBoxNumber2.TabIndex = 13;
            //
            // txtBoxDialTime2
            //
            this.txtBoxDialTime2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDialTime2.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDialTime2.Name = "txtBoxDialTime2";
            this.txtBoxDialTime2.TabIndex = 14;
            //
            // unitDialTime2
            //
            this.unitDialTime2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDialTime2.AutoSize = true;
            this.unitDialTime2.Text = "";
            this.unitDialTime2.Name = "unitDialTime2";
            this.unitDialTime2.TabIndex = 15;
            //
            // txtNumber3
            //
            this.txtNumber3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtNumber3.AutoSize = true;
            this.txtNumber3.Name = "txtNumber3";
            this.txtNumber3.TabIndex = 16;
            this.txtNumber3.Text = "Number 3";
            //
            // txtBoxNumber3
            //
            this.txtBoxNumber3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxNumber3.Size = new System.Drawing.Size(150, 20);
            this.txtBoxNumber3.Name = "txtBoxNumber3";
            this.txtBoxNumber3.TabIndex = 17;
            //
            // txtBoxDialTime3
            //
            this.txtBoxDialTime3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDialTime3.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDialTime3.Name = "txtBoxDialTime3";
            this.txtBoxDialTime3.TabIndex = 18;
            //
            // unitDialTime3
            //
            this.unitDialTime3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDialTime3.AutoSize = true;
            this.unitDialTime3.Text = "";
            this.unitDialTime3.Name = "unitDialTime3";
            this.unitDialTime3.TabIndex = 19;
            //
            // txtNumber4
            //
            this.txtNumber4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtNumber4.AutoSize = true;
            this.txtNumber4.Name = "txtNumber4";
            this.txtNumber4.TabIndex = 20;
            this.txtNumber4.Text = "Number 4";
            //
            // txtBoxNumber4
            //
            this.txtBoxNumber4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxNumber4.Size = new System.Drawing.Size(150, 20);
            this.txtBoxNumber4.Name = "txtBoxNumber4";
            this.txtBoxNumber4.TabIndex = 21;
            //
            // txtBoxDialTime4
            //
            this.txtBoxDialTime4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDialTime4.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDialTime4.Name = "txtBoxDialTime4";
            this.txtBoxDialTime4.TabIndex = 22;
            //
            // unitDialTime4
            //
            this.unitDialTime4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitDialTime4.AutoSize = true;
            this.unitDialTime4.Text = "";
            this.unitDialTime4.Name = "unitDialTime4";
            this.unitDialTime4.TabIndex = 23;
            //
            // tabPageMulticomPhonebook
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMulticomPhonebook";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblNumbers.ResumeLayout(false);
            this.tblNumbers.PerformLayout();
            this.grpNumbers.ResumeLayout(false);
            this.grpNumbers.PerformLayout();
            this.tblBell.ResumeLayout(false);
            this.tblBell.PerformLayout();
            this.grpBell.ResumeLayout(false);
            this.grpBell.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpBell;
        private System.Windows.Forms.TableLayoutPanel tblBell;
        private System.Windows.Forms.Label txtBell;
        private System.Windows.Forms.ComboBox cmbBell;
        private System.Windows.Forms.Label txtDialDelay;
        private System.Windows.Forms.TextBox txtBoxDialDelay;
        private System.Windows.Forms.Label unitDialDelay;
        private System.Windows.Forms.GroupBox grpNumbers;
        private System.Windows.Forms.TableLayoutPanel tblNumbers;
        private System.Windows.Forms.Label txtHeaderNumber;
        private System.Windows.Forms.Label txtHeaderDialTime;
        private System.Windows.Forms.Label txtNumber1;
        private System.Windows.Forms.TextBox txtBoxNumber1;
        private System.Windows.Forms.TextBox txtBoxDialTime1;
        private System.Windows.Forms.Label unitDialTime1;
        private System.Windows.Forms.Label txtNumber2;
        private System.Windows.Forms.TextBox txtBoxNumber2;
        private System.Windows.Forms.TextBox txtBoxDialTime2;
        private System.Windows.Forms.Label unitDialTime2;
        private System.Windows.Forms.Label txtNumber3;
        private System.Windows.Forms.TextBox txtBoxNumber3;
        private System.Windows.Forms.TextBox txtBoxDialTime3;
        private System.Windows.Forms.Label unitDialTime3;
        private System.Windows.Forms.Label txtNumber4;
        private System.Windows.Forms.TextBox txtBoxNumber4;
        private System.Windows.Forms.TextBox txtBoxDialTime4;
        private System.Windows.Forms.Label unitDialTime4;
    }
}
