namespace TelriTor.Tools.Controls
{
    partial class ucCopyProgressBar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.pbarItems = new System.Windows.Forms.ProgressBar();
            this.pbarDevices = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(10, 10);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Tag = "STATIC";
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(10, 32);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(0, 13);
            this.lblProgress.TabIndex = 1;
            this.lblProgress.Tag = "STATIC";
            // 
            // pbarItems
            // 
            this.pbarItems.Location = new System.Drawing.Point(10, 55);
            this.pbarItems.Name = "pbarItems";
            this.pbarItems.Size = new System.Drawing.Size(300, 18);
            this.pbarItems.TabIndex = 2;
            // 
            // pbarDevices
            // 
            this.pbarDevices.Location = new System.Drawing.Point(10, 80);
            this.pbarDevices.Name = "pbarDevices";
            this.pbarDevices.Size = new System.Drawing.Size(300, 18);
            this.pbarDevices.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(235, 106);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Tag = "STATIC";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ucCopyProgressBar
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pbarDevices);
            this.Controls.Add(this.pbarItems);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.lblStatus);
            this.Name = "ucCopyProgressBar";
            this.Size = new System.Drawing.Size(320, 138);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.ProgressBar pbarItems;
        private System.Windows.Forms.ProgressBar pbarDevices;
        private System.Windows.Forms.Button btnCancel;
    }
}
