namespace TelriTor.Forms
{
    partial class frmInstallDatabase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtServer = new System.Windows.Forms.Label();
            this.lblServer = new System.Windows.Forms.Label();
            this.txtInstallNotAvailable = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtServer
            // 
            this.txtServer.AutoSize = true;
            this.txtServer.Location = new System.Drawing.Point(12, 12);
            this.txtServer.Name = "txtServer";
            this.txtServer.Text = "Server";
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(110, 12);
            this.lblServer.Name = "lblServer";
            this.lblServer.Text = "-";
            // 
            // txtInstallNotAvailable
            // 
            this.txtInstallNotAvailable.Location = new System.Drawing.Point(12, 40);
            this.txtInstallNotAvailable.Name = "txtInstallNotAvailable";
            this.txtInstallNotAvailable.Size = new System.Drawing.Size(360, 40);
            this.txtInstallNotAvailable.Text = "Installing SQL Server Express is not available on this system.";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(297, 88);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            // 
            // frmInstallDatabase
            // 
            this.AcceptButton = this.btnClose;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(384, 123);
            this.Controls.Add(this.txtServer);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.txtInstallNotAvailable);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInstallDatabase";
            this.Text = "Install database";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label txtServer;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.Label txtInstallNotAvailable;
        private System.Windows.Forms.Button btnClose;
    }
}
