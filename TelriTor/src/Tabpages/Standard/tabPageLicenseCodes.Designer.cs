namespace TelriTor.Tabpages.Standard
{
    partial class tabPageLicenseCodes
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
            this.grpLicenseCodes = new System.Windows.Forms.GroupBox();
            this.tblLicenseCodes = new System.Windows.Forms.TableLayoutPanel();
            this.txtLicenseCode1 = new System.Windows.Forms.Label();
            this.lblLicenseCode1 = new System.Windows.Forms.Label();
            this.btnSetCode1 = new System.Windows.Forms.Button();
            this.txtLicenseCode2 = new System.Windows.Forms.Label();
            this.lblLicenseCode2 = new System.Windows.Forms.Label();
            this.btnSetCode2 = new System.Windows.Forms.Button();
            this.txtLicenseCode3 = new System.Windows.Forms.Label();
            this.lblLicenseCode3 = new System.Windows.Forms.Label();
            this.btnSetCode3 = new System.Windows.Forms.Button();
            this.txtLicenseCode4 = new System.Windows.Forms.Label();
            this.lblLicenseCode4 = new System.Windows.Forms.Label();
            this.btnSetCode4 = new System.Windows.Forms.Button();
            this.txtLicenseCode5 = new System.Windows.Forms.Label();
            this.lblLicenseCode5 = new System.Windows.Forms.Label();
            this.btnSetCode5 = new System.Windows.Forms.Button();
            this.txtLicenseCode6 = new System.Windows.Forms.Label();
            this.lblLicenseCode6 = new System.Windows.Forms.Label();
            this.btnSetCode6 = new System.Windows.Forms.Button();
            this.txtLicenseCode7 = new System.Windows.Forms.Label();
            this.lblLicenseCode7 = new System.Windows.Forms.Label();
            this.btnSetCode7 = new System.Windows.Forms.Button();
            this.txtLicenseCode8 = new System.Windows.Forms.Label();
            this.lblLicenseCode8 = new System.Windows.Forms.Label();
            this.btnSetCode8 = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpLicenseCodes.SuspendLayout();
            this.tblLicenseCodes.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpLicenseCodes, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpLicenseCodes
            //
            this.grpLicenseCodes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpLicenseCodes.AutoSize = true;
            this.grpLicenseCodes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpLicenseCodes.Controls.Add(this.tblLicenseCodes);
            this.grpLicenseCodes.Name = "grpLicenseCodes";
            this.grpLicenseCodes.TabIndex = 0;
            this.grpLicenseCodes.TabStop = false;
            this.grpLicenseCodes.Text = "License codes";
            //
            // tblLicenseCodes
            //
            this.tblLicenseCodes.AutoSize = true;
            this.tblLicenseCodes.ColumnCount = 3;
            this.tblLicenseCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblLicenseCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblLicenseCodes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblLicenseCodes.Controls.Add(this.txtLicenseCode1, 0, 0);
            this.tblLicenseCodes.Controls.Add(this.lblLicenseCode1, 1, 0);
            this.tblLicenseCodes.Controls.Add(this.btnSetCode1, 2, 0);
            this.tblLicenseCodes.Controls.Add(this.txtLicenseCode2, 0, 1);
            this.tblLicenseCodes.Controls.Add(this.lblLicenseCode2, 1, 1);
            this.tblLicenseCodes.Controls.Add(this.btnSetCode2, 2, 1);
            this.tblLicenseCodes.Controls.Add(this.txtLicenseCode3, 0, 2);
            this.tblLicenseCodes.Controls.Add(this.lblLicenseCode3, 1, 2);
            this.tblLicenseCodes.Controls.Add(this.btnSetCode3, 2, 2);
            this.tblLicenseCodes.Controls.Add(this.txtLicenseCode4, 0, 3);
            this.tblLicenseCodes.Controls.Add(this.lblLicenseCode4, 1, 3);
            this.tblLicenseCodes.Controls.Add(this.btnSetCode4, 2, 3);
            this.tblLicenseCodes.Controls.Add(this.txtLicenseCode5, 0, 4);
            this.tblLicenseCodes.Controls.Add(this.lblLicenseCode5, 1, 4);
            this.tblLicenseCodes.Controls.Add(this.btnSetCode5, 2, 4);
            this.tblLicenseCodes.Controls.Add(this.txtLicenseCode6, 0, 5);
            this.tblLicenseCodes.Controls.Add(this.lblLicenseCode6, 1, 5);
            this.tblLicenseCodes.Controls.Add(this.btnSetCode6, 2, 5);
            this.tblLicenseCodes.Controls.Add(this.txtLicenseCode7, 0, 6);
            this.tblLicenseCodes.Controls.Add(this.lblLicenseCode7, 1, 6);
            this.tblLicenseCodes.Controls.Add(this.btnSetCode7, 2, 6);
            this.tblLicenseCodes.Controls.Add(this.txtLicenseCode8, 0, 7);
            this.tblLicenseCodes.Controls.Add(this.lblLicenseCode8, 1, 7);
            this.tblLicenseCodes.Controls.Add(this.btnSetCode8, 2, 7);
            this.tblLicenseCodes.Location = new System.Drawing.Point(6, 19);
            this.tblLicenseCodes.Name = "tblLicenseCodes";
            this.tblLicenseCodes.RowCount = 8;
            this.tblLicenseCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblLicenseCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblLicenseCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblLicenseCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblLicenseCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblLicenseCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblLicenseCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblLicenseCodes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblLicenseCodes.Size = new System.Drawing.Size(380, 307);
            this.tblLicenseCodes.TabIndex = 0;
            //
            // txtLicenseCode1
            //
            this.txtLicenseCode1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLicenseCode1.AutoSize = true;
            this.txtLicenseCode1.Name = "txtLicenseCode1";
            this.txtLicenseCode1.TabIndex = 1;
            this.txtLicenseCode1.Text = "License code 1";
            //
            // lblLicenseCode1
            //
            this.lblLicenseCode1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLicenseCode1.AutoSize = true;
            this.lblLicenseCode1.Text = "-";
            this.lblLicenseCode1.Name = "lblLicenseCode1";
            this.lblLicenseCode1.TabIndex = 2;
            //
            // btnSetCode1
            //
            this.btnSetCode1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSetCode1.Size = new System.Drawing.Size(76, 23);
            this.btnSetCode1.Text = "Set code";
            this.btnSetCode1.UseVisualStyleBackColor = true;
            this.btnSetCode1.Name = "btnSetCode1";
            this.btnSetCode1.TabIndex = 3;
            //
            // txtLicenseCode2
            //
            this.txtLicenseCode2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLicenseCode2.AutoSize = true;
            this.txtLicenseCode2.Name = "txtLicenseCode2";
            this.txtLicenseCode2.TabIndex = 4;
            this.txtLicenseCode2.Text = "License code 2";
            //
            // lblLicenseCode2
            //
            this.lblLicenseCode2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLicenseCode2.AutoSize = true;
            this.lblLicenseCode2.Text = "-";
            this.lblLicenseCode2.Name = "lblLicenseCode2";
            this.lblLicenseCode2.TabIndex = 5;
            //
            // btnSetCode2
            //
            this.btnSetCode2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSetCode2.Size = new System.Drawing.Size(76, 23);
            this.btnSetCode2.Text = "Set code";
            this.btnSetCode2.UseVisualStyleBackColor = true;
            this.btnSetCode2.Name = "btnSetCode2";
            this.btnSetCode2.TabIndex = 6;
            //
            // txtLicenseCode3
            //
            this.txtLicenseCode3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLicenseCode3.AutoSize = true;
            this.txtLicenseCode3.Name = "txtLicenseCode3";
            this.txtLicenseCode3.TabIndex = 7;
            this.txtLicenseCode3.Text = "License code 3";
            //
            // lblLicenseCode3
            //
            this.lblLicenseCode3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLicenseCode3.AutoSize = true;
            this.lblLicenseCode3.Text = "-";
            this.lblLicenseCode3.Name = "lblLicenseCode3";
            this.lblLicenseCode3.TabIndex = 8;
            //
            // btnSetCode3
            //
            this.btnSetCode3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSetCode3.Size = new System.Drawing.Size(76, 23);
            this.btnSetCode3.Text = "Set code";
            this.btnSetCode3.UseVisualStyleBackColor = true;
            this.btnSetCode3.Name = "btnSetCode3";
            this.btnSetCode3.TabIndex = 9;
            //
            // txtLicenseCode4
            //
            this.txtLicenseCode4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLicenseCode4.AutoSize = true;
            this.txtLicenseCode4.Name = "txtLicenseCode4";
            this.txtLicenseCode4.TabIndex = 10;
            this.txtLicenseCode4.Text = "License code 4";
            //
            // lblLicenseCode4
            //
            this.lblLicenseCode4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLicenseCode4.AutoSize = true;
            this.lblLicenseCode4.Text = "-";
            this.lblLicenseCode4.Name = "lblLicenseCode4";
            this.lblLicenseCode4.TabIndex = 11;
            //
            // btnSetCode4
            //
            this.btnSetCode4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSetCode4.Size = new System.Drawing.Size(76, 23);
            this.btnSetCode4.Text = "Set code";
            this.btnSetCode4.UseVisualStyleBackColor = true;
            this.btnSetCode4.Name = "btnSetCode4";
            this.btnSetCode4.TabIndex = 12;
            //
            // txtLicenseCode5
            //
            this.txtLicenseCode5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLicenseCode5.AutoSize = true;
            this.txtLicenseCode5.Name = "txtLicenseCode5";
            this.txtLicenseCode5.TabIndex = 13;
            this.txtLicenseCode5.Text = "License code 5";
            //
            // lblLicenseCode5
            //
            this.lblLicenseCode5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLicenseCode5.AutoSize = true;
            this.lblLicenseCode5.Text = "-";
            this.lblLicenseCode5.Name = "lblLicenseCode5";
            this.lblLicenseCode5.TabIndex = 14;
            //
            // btnSetCode5
            //
            this.btnSetCode5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSetCode5.Size = new System.Drawing.Size(76, 23);
            this.btnSetCode5.Text = "Set code";
            this.btnSetCode5.UseVisualStyleBackColor = true;
            this.btnSetCode5.Name = "btnSetCode5";
            this.btnSetCode5.TabIndex = 15;
            //
            // txtLicenseCode6
            //
            this.txtLicenseCode6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLicenseCode6.AutoSize = true;
            this.txtLicenseCode6.Name = "txtLicenseCode6";
            this.txtLicenseCode6.TabIndex = 16;
            this.txtLicenseCode6.Text = "License code 6";
            //
            // lblLicenseCode6
            //
            this.lblLicenseCode6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLicenseCode6.AutoSize = true;
            this.lblLicenseCode6.Text = "-";
            this.lblLicenseCode6.Name = "lblLicenseCode6";
            this.lblLicenseCode6.TabIndex = 17;
            //
            // btnSetCode6
            //
            this.btnSetCode6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSetCode6.Size = new System.Drawing.Size(76, 23);
            this.btnSetCode6.Text = "Set code";
            this.btnSetCode6.UseVisualStyleBackColor = true;
            this.btnSetCode6.Name = "btnSetCode6";
            this.btnSetCode6.TabIndex = 18;
            //
            // txtLicenseCode7
            //
            this.txtLicenseCode7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLicenseCode7.AutoSize = true;
            this.txtLicenseCode7.Name = "txtLicenseCode7";
            this.txtLicenseCode7.TabIndex = 19;
            this.txtLicenseCode7.Text = "License code 7";
            //
            // lblLicenseCode7
            //
            this.lblLicenseCode7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLicenseCode7.AutoSize = true;
            this.lblLicenseCode7.Text = "-";
            this.lblLicenseCode7.Name = "lblLicenseCode7";
            this.lblLicenseCode7.TabIndex = 20;
            //
            // btnSetCode7
            //
            this.btnSetCode7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSetCode7.Size = new System.Drawing.Size(76, 23);
            this.btnSetCode7.Text = "Set code";
            this.btnSetCode7.UseVisualStyleBackColor = true;
            this.btnSetCode7.Name = "btnSetCode7";
            this.btnSetCode7.TabIndex = 21;
            //
            // txtLicenseCode8
            //
            this.txtLicenseCode8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLicenseCode8.AutoSize = true;
            this.txtLicenseCode8.Name = "txtLicenseCode8";
            this.txtLicenseCode8.TabIndex = 22;
            this.txtLicenseCode8.Text = "License code 8";
            //
            // lblLicenseCode8
            //
            this.lblLicenseCode8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLicenseCode8.AutoSize = true;
            this.lblLicenseCode8.Text = "-";
            this.lblLicenseCode8.Name = "lblLicenseCode8";
            this.lblLicenseCode8.TabIndex = 23;
            //
            // btnSetCode8
            //
            this.btnSetCode8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSetCode8.Size = new System.Drawing.Size(76, 23);
            this.btnSetCode8.Text = "Set code";
            this.btnSetCode8.UseVisualStyleBackColor = true;
            this.btnSetCode8.Name = "btnSetCode8";
            this.btnSetCode8.TabIndex = 24;
            //
            // tabPageLicenseCodes
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageLicenseCodes";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblLicenseCodes.ResumeLayout(false);
            this.tblLicenseCodes.PerformLayout();
            this.grpLicenseCodes.ResumeLayout(false);
            this.grpLicenseCodes.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpLicenseCodes;
        private System.Windows.Forms.TableLayoutPanel tblLicenseCodes;
        private System.Windows.Forms.Label txtLicenseCode1;
        private System.Windows.Forms.Label lblLicenseCode1;
        private System.Windows.Forms.Button btnSetCode1;
        private System.Windows.Forms.Label txtLicenseCode2;
        private System.Windows.Forms.Label lblLicenseCode2;
        private System.Windows.Forms.Button btnSetCode2;
        private System.Windows.Forms.Label txtLicenseCode3;
        private System.Windows.Forms.Label lblLicenseCode3;
        private System.Windows.Forms.Button btnSetCode3;
        private System.Windows.Forms.Label txtLicenseCode4;
        private System.Windows.Forms.Label lblLicenseCode4;
        private System.Windows.Forms.Button btnSetCode4;
        private System.Windows.Forms.Label txtLicenseCode5;
        private System.Windows.Forms.Label lblLicenseCode5;
        private System.Windows.Forms.Button btnSetCode5;
        private System.Windows.Forms.Label txtLicenseCode6;
        private System.Windows.Forms.Label lblLicenseCode6;
        private System.Windows.Forms.Button btnSetCode6;
        private System.Windows.Forms.Label txtLicenseCode7;
        private System.Windows.Forms.Label lblLicenseCode7;
        private System.Windows.Forms.Button btnSetCode7;
        private System.Windows.Forms.Label txtLicenseCode8;
        private System.Windows.Forms.Label lblLicenseCode8;
        private System.Windows.Forms.Button btnSetCode8;
    }
}
