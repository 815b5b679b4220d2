namespace TelriTor.Forms
{
    partial class frmChangeDeviceNr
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
            this.grpChangeDeviceNr = new System.Windows.Forms.GroupBox();
            this.txtName = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtType = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.txtDeviceNr = new System.Windows.Forms.Label();
            this.lblDeviceNr = new System.Windows.Forms.Label();
            this.txtNewDeviceNr = new System.Windows.Forms.Label();
            this.txtBoxNewDeviceNr = new System.Windows.Forms.TextBox();
            this.txtProgress = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.txtStatus = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpChangeDeviceNr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpChangeDeviceNr
            // 
            this.grpChangeDeviceNr.Controls.Add(this.txtName);
            this.grpChangeDeviceNr.Controls.Add(this.lblName);
            this.grpChangeDeviceNr.Controls.Add(this.txtType);
            this.grpChangeDeviceNr.Controls.Add(this.lblType);
            this.grpChangeDeviceNr.Controls.Add(this.txtDeviceNr);
            this.grpChangeDeviceNr.Controls.Add(this.lblDeviceNr);
            this.grpChangeDeviceNr.Controls.Add(this.txtNewDeviceNr);
            this.grpChangeDeviceNr.Controls.Add(this.txtBoxNewDeviceNr);
            this.grpChangeDeviceNr.Controls.Add(this.txtProgress);
            this.grpChangeDeviceNr.Controls.Add(this.progressBar1);
            this.grpChangeDeviceNr.Controls.Add(this.txtStatus);
            this.grpChangeDeviceNr.Controls.Add(this.lblStatus);
            this.grpChangeDeviceNr.Location = new System.Drawing.Point(13, 12);
            this.grpChangeDeviceNr.Name = "grpChangeDeviceNr";
            this.grpChangeDeviceNr.Size = new System.Drawing.Size(340, 185);
            this.grpChangeDeviceNr.Text = "Change device nr";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Location = new System.Drawing.Point(20, 25);
            this.txtName.Name = "txtName";
            this.txtName.Text = "Name";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(128, 25);
            this.lblName.Name = "lblName";
            this.lblName.Tag = "STATIC";
            this.lblName.Text = "-";
            // 
            // txtType
            // 
            this.txtType.AutoSize = true;
            this.txtType.Location = new System.Drawing.Point(20, 50);
            this.txtType.Name = "txtType";
            this.txtType.Text = "Type";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(128, 50);
            this.lblType.Name = "lblType";
            this.lblType.Tag = "STATIC";
            this.lblType.Text = "-";
            // 
            // txtDeviceNr
            // 
            this.txtDeviceNr.AutoSize = true;
            this.txtDeviceNr.Location = new System.Drawing.Point(20, 75);
            this.txtDeviceNr.Name = "txtDeviceNr";
            this.txtDeviceNr.Text = "Device nr";
            // 
            // lblDeviceNr
            // 
            this.lblDeviceNr.AutoSize = true;
            this.lblDeviceNr.Location = new System.Drawing.Point(128, 75);
            this.lblDeviceNr.Name = "lblDeviceNr";
            this.lblDeviceNr.Tag = "STATIC";
            this.lblDeviceNr.Text = "-";
            // 
            // txtNewDeviceNr
            // 
            this.txtNewDeviceNr.AutoSize = true;
            this.txtNewDeviceNr.Location = new System.Drawing.Point(20, 100);
            this.txtNewDeviceNr.Name = "txtNewDeviceNr";
            this.txtNewDeviceNr.Text = "New device nr";
            // 
            // txtBoxNewDeviceNr
            // 
            this.txtBoxNewDeviceNr.Location = new System.Drawing.Point(128, 97);
            this.txtBoxNewDeviceNr.Name = "txtBoxNewDeviceNr";
            this.txtBoxNewDeviceNr.Size = new System.Drawing.Size(80, 20);
            this.txtBoxNewDeviceNr.TabIndex = 0;
            // 
            // txtProgress
            // 
            this.txtProgress.AutoSize = true;
            this.txtProgress.Location = new System.Drawing.Point(20, 130);
            this.txtProgress.Name = "txtProgress";
            this.txtProgress.Text = "Progress";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(128, 130);
            this.progressBar1.Maximum = 10;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(197, 13);
            // 
            // txtStatus
            // 
            this.txtStatus.AutoSize = true;
            this.txtStatus.Location = new System.Drawing.Point(20, 155);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Text = "Status";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(128, 155);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Tag = "STATIC";
            this.lblStatus.Text = "-";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(197, 205);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(278, 205);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmChangeDeviceNr
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(366, 240);
            this.Controls.Add(this.grpChangeDeviceNr);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeDeviceNr";
            this.Text = "Change device nr";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChangeDeviceNr_FormClosing);
            this.grpChangeDeviceNr.ResumeLayout(false);
            this.grpChangeDeviceNr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpChangeDeviceNr;
        private System.Windows.Forms.Label txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label txtType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label txtDeviceNr;
        private System.Windows.Forms.Label lblDeviceNr;
        private System.Windows.Forms.Label txtNewDeviceNr;
        private System.Windows.Forms.TextBox txtBoxNewDeviceNr;
        private System.Windows.Forms.Label txtProgress;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label txtStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
