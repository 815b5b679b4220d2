namespace TelriTor.Forms
{
    partial class frmAddEditUser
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
            this.components = new System.ComponentModel.Container();
            this.grpAddUser = new System.Windows.Forms.GroupBox();
            this.cmbBoxAccessLevel = new System.Windows.Forms.ComboBox();
            this.txtAccesLevel = new System.Windows.Forms.Label();
            this.txtBoxConfirm = new System.Windows.Forms.TextBox();
            this.txtBoxPassword = new System.Windows.Forms.TextBox();
            this.txtBoxUsername = new System.Windows.Forms.TextBox();
            this.txtBoxFullName = new System.Windows.Forms.TextBox();
            this.txtConfirm = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.Label();
            this.txtFullName = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpAddUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAddUser
            // 
            this.grpAddUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAddUser.Controls.Add(this.cmbBoxAccessLevel);
            this.grpAddUser.Controls.Add(this.txtAccesLevel);
            this.grpAddUser.Controls.Add(this.txtBoxConfirm);
            this.grpAddUser.Controls.Add(this.txtBoxPassword);
            this.grpAddUser.Controls.Add(this.txtBoxUsername);
            this.grpAddUser.Controls.Add(this.txtBoxFullName);
            this.grpAddUser.Controls.Add(this.txtConfirm);
            this.grpAddUser.Controls.Add(this.txtPassword);
            this.grpAddUser.Controls.Add(this.txtUsername);
            this.grpAddUser.Controls.Add(this.txtFullName);
            this.grpAddUser.Location = new System.Drawing.Point(12, 12);
            this.grpAddUser.Name = "grpAddUser";
            this.grpAddUser.Size = new System.Drawing.Size(279, 165);
            this.grpAddUser.TabIndex = 0;
            this.grpAddUser.TabStop = false;
            this.grpAddUser.Text = "Add user";
            // 
            // cmbBoxAccessLevel
            // 
            this.cmbBoxAccessLevel.FormattingEnabled = true;
            this.cmbBoxAccessLevel.Location = new System.Drawing.Point(123, 122);
            this.cmbBoxAccessLevel.Name = "cmbBoxAccessLevel";
            this.cmbBoxAccessLevel.Size = new System.Drawing.Size(100, 21);
            this.cmbBoxAccessLevel.TabIndex = 4;
            // 
            // txtAccesLevel
            // 
            this.txtAccesLevel.AutoSize = true;
            this.txtAccesLevel.Location = new System.Drawing.Point(20, 125);
            this.txtAccesLevel.Name = "txtAccesLevel";
            this.txtAccesLevel.Size = new System.Drawing.Size(67, 13);
            this.txtAccesLevel.TabIndex = 2;
            this.txtAccesLevel.Text = "Access level";
            // 
            // txtBoxConfirm
            // 
            this.txtBoxConfirm.Location = new System.Drawing.Point(123, 97);
            this.txtBoxConfirm.Name = "txtBoxConfirm";
            this.txtBoxConfirm.Size = new System.Drawing.Size(100, 20);
            this.txtBoxConfirm.TabIndex = 3;
            this.txtBoxConfirm.UseSystemPasswordChar = true;
            // 
            // txtBoxPassword
            // 
            this.txtBoxPassword.Location = new System.Drawing.Point(123, 72);
            this.txtBoxPassword.Name = "txtBoxPassword";
            this.txtBoxPassword.Size = new System.Drawing.Size(100, 20);
            this.txtBoxPassword.TabIndex = 2;
            this.txtBoxPassword.UseSystemPasswordChar = true;
            // 
            // txtBoxUsername
            // 
            this.txtBoxUsername.Location = new System.Drawing.Point(123, 47);
            this.txtBoxUsername.Name = "txtBoxUsername";
            this.txtBoxUsername.Size = new System.Drawing.Size(100, 20);
            this.txtBoxUsername.TabIndex = 1;
            // 
            // txtBoxFullName
            // 
            this.txtBoxFullName.Location = new System.Drawing.Point(123, 22);
            this.txtBoxFullName.Name = "txtBoxFullName";
            this.txtBoxFullName.Size = new System.Drawing.Size(100, 20);
            this.txtBoxFullName.TabIndex = 0;
            // 
            // txtConfirm
            // 
            this.txtConfirm.AutoSize = true;
            this.txtConfirm.Location = new System.Drawing.Point(20, 100);
            this.txtConfirm.Name = "txtConfirm";
            this.txtConfirm.Size = new System.Drawing.Size(42, 13);
            this.txtConfirm.TabIndex = 0;
            this.txtConfirm.Text = "Confirm";
            // 
            // txtPassword
            // 
            this.txtPassword.AutoSize = true;
            this.txtPassword.Location = new System.Drawing.Point(20, 75);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(53, 13);
            this.txtPassword.TabIndex = 0;
            this.txtPassword.Text = "Password";
            // 
            // txtUsername
            // 
            this.txtUsername.AutoSize = true;
            this.txtUsername.Location = new System.Drawing.Point(20, 50);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(55, 13);
            this.txtUsername.TabIndex = 0;
            this.txtUsername.Text = "Username";
            // 
            // txtFullName
            // 
            this.txtFullName.AutoSize = true;
            this.txtFullName.Location = new System.Drawing.Point(20, 25);
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Size = new System.Drawing.Size(52, 13);
            this.txtFullName.TabIndex = 0;
            this.txtFullName.Text = "Full name";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(135, 183);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(216, 183);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // frmAddEditUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 218);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpAddUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmAddEditUser";
            this.Text = "Add / Edit User";
            this.grpAddUser.ResumeLayout(false);
            this.grpAddUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpAddUser;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label txtFullName;
        private System.Windows.Forms.Label txtConfirm;
        private System.Windows.Forms.Label txtPassword;
        private System.Windows.Forms.Label txtUsername;
        private System.Windows.Forms.TextBox txtBoxFullName;
        private System.Windows.Forms.TextBox txtBoxConfirm;
        private System.Windows.Forms.TextBox txtBoxPassword;
        private System.Windows.Forms.TextBox txtBoxUsername;
        private System.Windows.Forms.ComboBox cmbBoxAccessLevel;
        private System.Windows.Forms.Label txtAccesLevel;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
