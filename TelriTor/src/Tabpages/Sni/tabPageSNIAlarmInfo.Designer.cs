namespace TelriTor.Tabpages.Sni
{
    partial class tabPageSNIAlarmInfo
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
            this.grpErrors = new System.Windows.Forms.GroupBox();
            this.lblSNIActiveErrorCount = new System.Windows.Forms.Label();
            this.dgvSNIActiveErrors = new System.Windows.Forms.DataGridView();
            this.sniError = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSNIResetActiveErrors = new System.Windows.Forms.Button();
            this.txtActiveErrors = new System.Windows.Forms.Label();
            this.grpErrors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSNIActiveErrors)).BeginInit();
            this.SuspendLayout();
            // 
            // grpErrors
            // 
            this.grpErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpErrors.AutoSize = true;
            this.grpErrors.Controls.Add(this.lblSNIActiveErrorCount);
            this.grpErrors.Controls.Add(this.dgvSNIActiveErrors);
            this.grpErrors.Controls.Add(this.btnSNIResetActiveErrors);
            this.grpErrors.Controls.Add(this.txtActiveErrors);
            this.grpErrors.Location = new System.Drawing.Point(3, 3);
            this.grpErrors.Name = "grpErrors";
            this.grpErrors.Size = new System.Drawing.Size(594, 303);
            this.grpErrors.TabIndex = 0;
            this.grpErrors.TabStop = false;
            this.grpErrors.Text = "Errors";
            // 
            // lblSNIActiveErrorCount
            // 
            this.lblSNIActiveErrorCount.AutoSize = true;
            this.lblSNIActiveErrorCount.Location = new System.Drawing.Point(229, 25);
            this.lblSNIActiveErrorCount.Name = "lblSNIActiveErrorCount";
            this.lblSNIActiveErrorCount.Size = new System.Drawing.Size(82, 13);
            this.lblSNIActiveErrorCount.TabIndex = 73;
            this.lblSNIActiveErrorCount.Tag = "STATUS";
            this.lblSNIActiveErrorCount.Text = "No active errors";
            this.lblSNIActiveErrorCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvSNIActiveErrors
            // 
            this.dgvSNIActiveErrors.AllowUserToAddRows = false;
            this.dgvSNIActiveErrors.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvSNIActiveErrors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSNIActiveErrors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sniError});
            this.dgvSNIActiveErrors.Location = new System.Drawing.Point(138, 49);
            this.dgvSNIActiveErrors.Name = "dgvSNIActiveErrors";
            this.dgvSNIActiveErrors.RowHeadersVisible = false;
            this.dgvSNIActiveErrors.Size = new System.Drawing.Size(335, 248);
            this.dgvSNIActiveErrors.TabIndex = 72;
            // 
            // sniError
            // 
            this.sniError.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sniError.HeaderText = "Error";
            this.sniError.Name = "sniError";
            // 
            // btnSNIResetActiveErrors
            // 
            this.btnSNIResetActiveErrors.Location = new System.Drawing.Point(138, 20);
            this.btnSNIResetActiveErrors.Name = "btnSNIResetActiveErrors";
            this.btnSNIResetActiveErrors.Size = new System.Drawing.Size(75, 23);
            this.btnSNIResetActiveErrors.TabIndex = 70;
            this.btnSNIResetActiveErrors.Text = "Reset errors";
            this.btnSNIResetActiveErrors.UseVisualStyleBackColor = true;
            this.btnSNIResetActiveErrors.Click += new System.EventHandler(this.btnSNIResetActiveErrors_Click);
            // 
            // txtActiveErrors
            // 
            this.txtActiveErrors.AutoSize = true;
            this.txtActiveErrors.Location = new System.Drawing.Point(20, 25);
            this.txtActiveErrors.Name = "txtActiveErrors";
            this.txtActiveErrors.Size = new System.Drawing.Size(66, 13);
            this.txtActiveErrors.TabIndex = 71;
            this.txtActiveErrors.Text = "Active errors";
            // 
            // tabPageSNIAlarmInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpErrors);
            this.Name = "tabPageSNIAlarmInfo";
            this.Size = new System.Drawing.Size(600, 309);
            this.Tag = "SNI";
            this.grpErrors.ResumeLayout(false);
            this.grpErrors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSNIActiveErrors)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpErrors;
        private System.Windows.Forms.Label lblSNIActiveErrorCount;
        private System.Windows.Forms.DataGridView dgvSNIActiveErrors;
        private System.Windows.Forms.DataGridViewTextBoxColumn sniError;
        private System.Windows.Forms.Button btnSNIResetActiveErrors;
        private System.Windows.Forms.Label txtActiveErrors;
    }
}
