namespace TelriTor.Forms.Scankey2
{
    partial class frmScankeyRestoreKeys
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpKeys = new System.Windows.Forms.GroupBox();
            this.txtScankey = new System.Windows.Forms.Label();
            this.lblScankey = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.grpKeys.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpKeys
            // 
            this.grpKeys.Controls.Add(this.txtScankey);
            this.grpKeys.Controls.Add(this.lblScankey);
            this.grpKeys.Controls.Add(this.txtStatus);
            this.grpKeys.Controls.Add(this.lblStatus);
            this.grpKeys.Controls.Add(this.progressBar);
            this.grpKeys.Location = new System.Drawing.Point(12, 12);
            this.grpKeys.Name = "grpKeys";
            this.grpKeys.Size = new System.Drawing.Size(330, 110);
            this.grpKeys.Text = "Restore keys";
            // 
            // txtScankey
            // 
            this.txtScankey.AutoSize = true;
            this.txtScankey.Location = new System.Drawing.Point(15, 25);
            this.txtScankey.Name = "txtScankey";
            this.txtScankey.Text = "Scankey";
            // 
            // lblScankey
            // 
            this.lblScankey.AutoSize = true;
            this.lblScankey.Location = new System.Drawing.Point(110, 25);
            this.lblScankey.Name = "lblScankey";
            this.lblScankey.Tag = "STATIC";
            this.lblScankey.Text = "-";
            // 
            // txtStatus
            // 
            this.txtStatus.AutoSize = true;
            this.txtStatus.Location = new System.Drawing.Point(15, 50);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Text = "Status";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(110, 50);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Tag = "STATIC";
            this.lblStatus.Text = "-";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(15, 78);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(300, 15);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(186, 130);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.Text = "Open file";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(267, 130);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            // 
            // timer
            // 
            this.timer.Interval = 10;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // frmScankeyRestoreKeys
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(354, 165);
            this.Controls.Add(this.grpKeys);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScankeyRestoreKeys";
            this.Text = "Restore keys";
            this.grpKeys.ResumeLayout(false);
            this.grpKeys.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpKeys;
        private System.Windows.Forms.Label txtScankey;
        private System.Windows.Forms.Label lblScankey;
        private System.Windows.Forms.Label txtStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Timer timer;
    }
}
