namespace TelriTor.Tabpages.Standard
{
    partial class tabPageErrors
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
            this.grpErrors = new System.Windows.Forms.GroupBox();
            this.tblErrors = new System.Windows.Forms.TableLayoutPanel();
            this.txtErrorCount = new System.Windows.Forms.Label();
            this.lblErrorCount = new System.Windows.Forms.Label();
            this.btnResetErrors = new System.Windows.Forms.Button();
            this.dgvErrors = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpErrors.SuspendLayout();
            this.tblErrors.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpErrors, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpErrors
            //
            this.grpErrors.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpErrors.AutoSize = true;
            this.grpErrors.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpErrors.Controls.Add(this.tblErrors);
            this.grpErrors.Name = "grpErrors";
            this.grpErrors.TabIndex = 0;
            this.grpErrors.TabStop = false;
            this.grpErrors.Text = "Active errors";
            //
            // tblErrors
            //
            this.tblErrors.AutoSize = true;
            this.tblErrors.ColumnCount = 3;
            this.tblErrors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblErrors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblErrors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblErrors.Controls.Add(this.txtErrorCount, 0, 0);
            this.tblErrors.Controls.Add(this.lblErrorCount, 1, 0);
            this.tblErrors.Controls.Add(this.btnResetErrors, 2, 0);
            this.tblErrors.Controls.Add(this.dgvErrors, 1, 1);
            this.tblErrors.Location = new System.Drawing.Point(6, 19);
            this.tblErrors.Name = "tblErrors";
            this.tblErrors.RowCount = 2;
            this.tblErrors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblErrors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblErrors.Size = new System.Drawing.Size(794, 294);
            this.tblErrors.TabIndex = 0;
            //
            // txtErrorCount
            //
            this.txtErrorCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtErrorCount.AutoSize = true;
            this.txtErrorCount.Name = "txtErrorCount";
            this.txtErrorCount.TabIndex = 1;
            this.txtErrorCount.Text = "Errors";
            //
            // lblErrorCount
            //
            this.lblErrorCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblErrorCount.AutoSize = true;
            this.lblErrorCount.Text = "-";
            this.lblErrorCount.Name = "lblErrorCount";
            this.lblErrorCount.TabIndex = 2;
            this.lblErrorCount.Tag = "STATIC";
            //
            // btnResetErrors
            //
            this.btnResetErrors.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnResetErrors.Size = new System.Drawing.Size(104, 23);
            this.btnResetErrors.Text = "Reset errors";
            this.btnResetErrors.UseVisualStyleBackColor = true;
            this.btnResetErrors.Click += new System.EventHandler(this.btnResetErrors_Click);
            this.btnResetErrors.Name = "btnResetErrors";
            this.btnResetErrors.TabIndex = 3;
            //
            // dgvErrors
            //
            this.dgvErrors.AllowUserToAddRows = false;
            this.dgvErrors.AllowUserToDeleteRows = false;
            this.dgvErrors.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvErrors.Columns.Add("colError", "Error");
            this.dgvErrors.ReadOnly = true;
            this.dgvErrors.RowHeadersVisible = false;
            this.dgvErrors.Size = new System.Drawing.Size(400, 200);
            this.dgvErrors.Name = "dgvErrors";
            this.dgvErrors.TabIndex = 4;
            //
            // tabPageErrors
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageErrors";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblErrors.ResumeLayout(false);
            this.tblErrors.PerformLayout();
            this.grpErrors.ResumeLayout(false);
            this.grpErrors.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpErrors;
        private System.Windows.Forms.TableLayoutPanel tblErrors;
        private System.Windows.Forms.Label txtErrorCount;
        private System.Windows.Forms.Label lblErrorCount;
        private System.Windows.Forms.Button btnResetErrors;
        private System.Windows.Forms.DataGridView dgvErrors;
    }
}
