namespace TelriTor.Forms.Scankey2
{
    partial class frmSelectDevices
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
            this.grpSelectDevices = new System.Windows.Forms.GroupBox();
            this.clbDevices = new System.Windows.Forms.CheckedListBox();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpSelectDevices.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSelectDevices
            // 
            this.grpSelectDevices.Controls.Add(this.clbDevices);
            this.grpSelectDevices.Location = new System.Drawing.Point(12, 12);
            this.grpSelectDevices.Name = "grpSelectDevices";
            this.grpSelectDevices.Size = new System.Drawing.Size(300, 250);
            this.grpSelectDevices.Text = "Select devices";
            // 
            // clbDevices
            // 
            this.clbDevices.CheckOnClick = true;
            this.clbDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbDevices.Name = "clbDevices";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(12, 270);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnSelectAll.Text = "Select all";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(156, 270);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 270);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // frmSelectDevices
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 305);
            this.Controls.Add(this.grpSelectDevices);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectDevices";
            this.Text = "Select devices";
            this.grpSelectDevices.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpSelectDevices;
        private System.Windows.Forms.CheckedListBox clbDevices;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
