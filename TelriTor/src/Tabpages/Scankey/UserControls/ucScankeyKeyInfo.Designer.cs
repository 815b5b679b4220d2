namespace TelriTor.Tabpages.Scankey.UserControls
{
    partial class ucScankeyKeyInfo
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.txtKeyNr = new System.Windows.Forms.Label();
            this.lblKeyNr = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.Label();
            this.txtBoxName = new System.Windows.Forms.TextBox();
            this.txtGroup = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.txtTagType = new System.Windows.Forms.Label();
            this.cmbTagType = new System.Windows.Forms.ComboBox();
            this.txtKeyCode = new System.Windows.Forms.Label();
            this.txtBoxKeyCode = new System.Windows.Forms.TextBox();
            this.btnReadKey = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(10, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Tag = "STATIC";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(10, 178);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(0, 13);
            this.lblState.TabIndex = 14;
            this.lblState.Tag = "STATIC";
            // 
            // txtKeyNr
            // 
            this.txtKeyNr.AutoSize = true;
            this.txtKeyNr.Location = new System.Drawing.Point(10, 43);
            this.txtKeyNr.Name = "txtKeyNr";
            this.txtKeyNr.Size = new System.Drawing.Size(60, 13);
            this.txtKeyNr.TabIndex = 1;
            this.txtKeyNr.Text = "Key number";
            // 
            // lblKeyNr
            // 
            this.lblKeyNr.Location = new System.Drawing.Point(110, 40);
            this.lblKeyNr.Name = "lblKeyNr";
            this.lblKeyNr.Size = new System.Drawing.Size(200, 20);
            this.lblKeyNr.TabIndex = 2;
            this.lblKeyNr.AutoSize = true;
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Location = new System.Drawing.Point(10, 70);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(60, 13);
            this.txtName.TabIndex = 3;
            this.txtName.Text = "Name";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Location = new System.Drawing.Point(110, 67);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.Size = new System.Drawing.Size(200, 20);
            this.txtBoxName.TabIndex = 4;
            // 
            // txtGroup
            // 
            this.txtGroup.AutoSize = true;
            this.txtGroup.Location = new System.Drawing.Point(10, 97);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Size = new System.Drawing.Size(60, 13);
            this.txtGroup.TabIndex = 5;
            this.txtGroup.Text = "Group";
            // 
            // cmbGroup
            // 
            this.cmbGroup.Location = new System.Drawing.Point(110, 94);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(200, 20);
            this.cmbGroup.TabIndex = 6;
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // txtTagType
            // 
            this.txtTagType.AutoSize = true;
            this.txtTagType.Location = new System.Drawing.Point(10, 124);
            this.txtTagType.Name = "txtTagType";
            this.txtTagType.Size = new System.Drawing.Size(60, 13);
            this.txtTagType.TabIndex = 7;
            this.txtTagType.Text = "Tag type";
            // 
            // cmbTagType
            // 
            this.cmbTagType.Location = new System.Drawing.Point(110, 121);
            this.cmbTagType.Name = "cmbTagType";
            this.cmbTagType.Size = new System.Drawing.Size(200, 20);
            this.cmbTagType.TabIndex = 8;
            this.cmbTagType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // txtKeyCode
            // 
            this.txtKeyCode.AutoSize = true;
            this.txtKeyCode.Location = new System.Drawing.Point(10, 151);
            this.txtKeyCode.Name = "txtKeyCode";
            this.txtKeyCode.Size = new System.Drawing.Size(60, 13);
            this.txtKeyCode.TabIndex = 9;
            this.txtKeyCode.Text = "Key code";
            // 
            // txtBoxKeyCode
            // 
            this.txtBoxKeyCode.Location = new System.Drawing.Point(110, 148);
            this.txtBoxKeyCode.Name = "txtBoxKeyCode";
            this.txtBoxKeyCode.Size = new System.Drawing.Size(200, 20);
            this.txtBoxKeyCode.TabIndex = 10;
            // 
            // btnReadKey
            // 
            this.btnReadKey.Location = new System.Drawing.Point(10, 200);
            this.btnReadKey.Name = "btnReadKey";
            this.btnReadKey.Size = new System.Drawing.Size(130, 23);
            this.btnReadKey.TabIndex = 11;
            this.btnReadKey.Text = "Read key";
            this.btnReadKey.UseVisualStyleBackColor = true;
            this.btnReadKey.Click += new System.EventHandler(this.btnReadKey_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(155, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(235, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ucScankeyKeyInfo
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtKeyNr);
            this.Controls.Add(this.lblKeyNr);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.txtGroup);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.txtTagType);
            this.Controls.Add(this.cmbTagType);
            this.Controls.Add(this.txtKeyCode);
            this.Controls.Add(this.txtBoxKeyCode);
            this.Controls.Add(this.btnReadKey);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "ucScankeyKeyInfo";
            this.Size = new System.Drawing.Size(322, 233);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label txtKeyNr;
        private System.Windows.Forms.Label lblKeyNr;
        private System.Windows.Forms.Label txtName;
        private System.Windows.Forms.TextBox txtBoxName;
        private System.Windows.Forms.Label txtGroup;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label txtTagType;
        private System.Windows.Forms.ComboBox cmbTagType;
        private System.Windows.Forms.Label txtKeyCode;
        private System.Windows.Forms.TextBox txtBoxKeyCode;
        private System.Windows.Forms.Button btnReadKey;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
