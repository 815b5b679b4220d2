namespace TelriTor.Forms.Multicom
{
    partial class frmEnterMastercode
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
            this.lblNote = new System.Windows.Forms.Label();
            this.txtMastercode = new System.Windows.Forms.Label();
            this.txtBoxMastercode = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(12, 9);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(300, 40);
            this.lblNote.Tag = "STATIC";
            // 
            // txtMastercode
            // 
            this.txtMastercode.AutoSize = true;
            this.txtMastercode.Location = new System.Drawing.Point(12, 60);
            this.txtMastercode.Name = "txtMastercode";
            this.txtMastercode.Text = "Mastercode";
            // 
            // txtBoxMastercode
            // 
            this.txtBoxMastercode.Location = new System.Drawing.Point(120, 57);
            this.txtBoxMastercode.MaxLength = 6;
            this.txtBoxMastercode.Name = "txtBoxMastercode";
            this.txtBoxMastercode.PasswordChar = '*';
            this.txtBoxMastercode.Size = new System.Drawing.Size(100, 20);
            this.txtBoxMastercode.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(156, 95);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // frmEnterMastercode
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 130);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtMastercode);
            this.Controls.Add(this.txtBoxMastercode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnterMastercode";
            this.Text = "Enter mastercode";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label txtMastercode;
        private System.Windows.Forms.TextBox txtBoxMastercode;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
