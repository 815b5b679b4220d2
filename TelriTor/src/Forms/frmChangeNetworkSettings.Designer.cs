namespace TelriTor.Forms
{
    partial class frmChangeNetworkSettings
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

        private void addRow(System.Windows.Forms.Label label, string name, string text, System.Windows.Forms.TextBox box, string boxName, int y)
        {
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(20, y + 3);
            label.Name = name;
            label.Text = text;
            box.Location = new System.Drawing.Point(128, y);
            box.Name = boxName;
            box.Size = new System.Drawing.Size(120, 20);
            this.grpNetworkSettings.Controls.Add(label);
            this.grpNetworkSettings.Controls.Add(box);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpNetworkSettings = new System.Windows.Forms.GroupBox();
            this.txtIpAddress = new System.Windows.Forms.Label();
            this.txtBoxIp = new System.Windows.Forms.TextBox();
            this.txtSubnet = new System.Windows.Forms.Label();
            this.txtBoxSubnet = new System.Windows.Forms.TextBox();
            this.txtGateway = new System.Windows.Forms.Label();
            this.txtBoxGateway = new System.Windows.Forms.TextBox();
            this.txtDns = new System.Windows.Forms.Label();
            this.txtBoxDns = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpNetworkSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpNetworkSettings
            // 
            this.grpNetworkSettings.Location = new System.Drawing.Point(13, 12);
            this.grpNetworkSettings.Name = "grpNetworkSettings";
            this.grpNetworkSettings.Size = new System.Drawing.Size(290, 160);
            this.grpNetworkSettings.Text = "Network settings";
            addRow(this.txtIpAddress, "txtIpAddress", "IP address", this.txtBoxIp, "txtBoxIp", 22);
            addRow(this.txtSubnet, "txtSubnet", "Subnet", this.txtBoxSubnet, "txtBoxSubnet", 50);
            addRow(this.txtGateway, "txtGateway", "Gateway", this.txtBoxGateway, "txtBoxGateway", 78);
            addRow(this.txtDns, "txtDns", "DNS", this.txtBoxDns, "txtBoxDns", 106);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(20, 137);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Tag = "STATIC";
            this.grpNetworkSettings.Controls.Add(this.lblStatus);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(147, 180);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(228, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmChangeNetworkSettings
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(316, 215);
            this.Controls.Add(this.grpNetworkSettings);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeNetworkSettings";
            this.Text = "Change network settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChangeNetworkSettings_FormClosing);
            this.grpNetworkSettings.ResumeLayout(false);
            this.grpNetworkSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpNetworkSettings;
        private System.Windows.Forms.Label txtIpAddress;
        private System.Windows.Forms.TextBox txtBoxIp;
        private System.Windows.Forms.Label txtSubnet;
        private System.Windows.Forms.TextBox txtBoxSubnet;
        private System.Windows.Forms.Label txtGateway;
        private System.Windows.Forms.TextBox txtBoxGateway;
        private System.Windows.Forms.Label txtDns;
        private System.Windows.Forms.TextBox txtBoxDns;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
