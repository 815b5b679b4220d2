namespace TelriTor.Email
{
    partial class frmMail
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtBoxBody = new System.Windows.Forms.TextBox();
            this.txtBoxSubject = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.txtSubject = new System.Windows.Forms.Label();
            this.txtTo = new System.Windows.Forms.Label();
            this.txtCc = new System.Windows.Forms.Label();
            this.txtBcc = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.Label();
            this.txtBoxBcc = new System.Windows.Forms.TextBox();
            this.txtBoxCc = new System.Windows.Forms.TextBox();
            this.txtBoxTo = new System.Windows.Forms.TextBox();
            this.txtBoxFrom = new System.Windows.Forms.TextBox();
            this.grpAddressInfo = new System.Windows.Forms.GroupBox();
            this.grpAttachments = new System.Windows.Forms.GroupBox();
            this.btnRemoveAttachment = new System.Windows.Forms.Button();
            this.btnAddAttachment = new System.Windows.Forms.Button();
            this.grpMessage = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpAddressInfo.SuspendLayout();
            this.grpAttachments.SuspendLayout();
            this.grpMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtBoxBody
            // 
            this.txtBoxBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBoxBody.Location = new System.Drawing.Point(6, 19);
            this.txtBoxBody.Multiline = true;
            this.txtBoxBody.Name = "txtBoxBody";
            this.txtBoxBody.Size = new System.Drawing.Size(822, 239);
            this.txtBoxBody.TabIndex = 0;
            this.txtBoxBody.Leave += new System.EventHandler(this.txtBoxBody_Leave);
            // 
            // txtBoxSubject
            // 
            this.txtBoxSubject.Location = new System.Drawing.Point(80, 122);
            this.txtBoxSubject.Name = "txtBoxSubject";
            this.txtBoxSubject.Size = new System.Drawing.Size(535, 20);
            this.txtBoxSubject.TabIndex = 4;
            this.txtBoxSubject.Leave += new System.EventHandler(this.txtBoxSubject_Leave);
            // 
            // listBox1
            // 
            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(6, 19);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(188, 108);
            this.listBox1.TabIndex = 0;
            // 
            // txtSubject
            // 
            this.txtSubject.AutoSize = true;
            this.txtSubject.Location = new System.Drawing.Point(20, 125);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(43, 13);
            this.txtSubject.TabIndex = 3;
            this.txtSubject.Text = "Subject";
            // 
            // txtTo
            // 
            this.txtTo.AutoSize = true;
            this.txtTo.Location = new System.Drawing.Point(20, 50);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(20, 13);
            this.txtTo.TabIndex = 4;
            this.txtTo.Text = "To";
            // 
            // txtCc
            // 
            this.txtCc.AutoSize = true;
            this.txtCc.Location = new System.Drawing.Point(20, 75);
            this.txtCc.Name = "txtCc";
            this.txtCc.Size = new System.Drawing.Size(20, 13);
            this.txtCc.TabIndex = 4;
            this.txtCc.Text = "Cc";
            // 
            // txtBcc
            // 
            this.txtBcc.AutoSize = true;
            this.txtBcc.Location = new System.Drawing.Point(20, 100);
            this.txtBcc.Name = "txtBcc";
            this.txtBcc.Size = new System.Drawing.Size(26, 13);
            this.txtBcc.TabIndex = 4;
            this.txtBcc.Text = "Bcc";
            // 
            // txtFrom
            // 
            this.txtFrom.AutoSize = true;
            this.txtFrom.Location = new System.Drawing.Point(20, 25);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(30, 13);
            this.txtFrom.TabIndex = 5;
            this.txtFrom.Text = "From";
            // 
            // txtBoxBcc
            // 
            this.txtBoxBcc.Location = new System.Drawing.Point(80, 97);
            this.txtBoxBcc.Name = "txtBoxBcc";
            this.txtBoxBcc.Size = new System.Drawing.Size(535, 20);
            this.txtBoxBcc.TabIndex = 3;
            this.txtBoxBcc.Leave += new System.EventHandler(this.txtBoxBcc_Leave);
            // 
            // txtBoxCc
            // 
            this.txtBoxCc.Location = new System.Drawing.Point(80, 72);
            this.txtBoxCc.Name = "txtBoxCc";
            this.txtBoxCc.Size = new System.Drawing.Size(535, 20);
            this.txtBoxCc.TabIndex = 2;
            this.txtBoxCc.Leave += new System.EventHandler(this.txtBoxCc_Leave);
            // 
            // txtBoxTo
            // 
            this.txtBoxTo.Location = new System.Drawing.Point(80, 47);
            this.txtBoxTo.Name = "txtBoxTo";
            this.txtBoxTo.Size = new System.Drawing.Size(535, 20);
            this.txtBoxTo.TabIndex = 1;
            this.txtBoxTo.Leave += new System.EventHandler(this.txtBoxTo_Leave);
            // 
            // txtBoxFrom
            // 
            this.txtBoxFrom.Location = new System.Drawing.Point(80, 22);
            this.txtBoxFrom.Name = "txtBoxFrom";
            this.txtBoxFrom.Size = new System.Drawing.Size(535, 20);
            this.txtBoxFrom.TabIndex = 0;
            this.txtBoxFrom.Leave += new System.EventHandler(this.txtBoxFrom_Leave);
            // 
            // grpAddressInfo
            // 
            this.grpAddressInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAddressInfo.Controls.Add(this.txtBoxSubject);
            this.grpAddressInfo.Controls.Add(this.txtSubject);
            this.grpAddressInfo.Controls.Add(this.txtFrom);
            this.grpAddressInfo.Controls.Add(this.txtBcc);
            this.grpAddressInfo.Controls.Add(this.txtBoxBcc);
            this.grpAddressInfo.Controls.Add(this.txtCc);
            this.grpAddressInfo.Controls.Add(this.txtBoxCc);
            this.grpAddressInfo.Controls.Add(this.txtTo);
            this.grpAddressInfo.Controls.Add(this.txtBoxTo);
            this.grpAddressInfo.Controls.Add(this.txtBoxFrom);
            this.grpAddressInfo.Location = new System.Drawing.Point(12, 12);
            this.grpAddressInfo.Name = "grpAddressInfo";
            this.grpAddressInfo.Size = new System.Drawing.Size(629, 164);
            this.grpAddressInfo.TabIndex = 0;
            this.grpAddressInfo.TabStop = false;
            this.grpAddressInfo.Text = "Address info";
            // 
            // grpAttachments
            // 
            this.grpAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAttachments.Controls.Add(this.btnRemoveAttachment);
            this.grpAttachments.Controls.Add(this.btnAddAttachment);
            this.grpAttachments.Controls.Add(this.listBox1);
            this.grpAttachments.Location = new System.Drawing.Point(647, 14);
            this.grpAttachments.Name = "grpAttachments";
            this.grpAttachments.Size = new System.Drawing.Size(200, 163);
            this.grpAttachments.TabIndex = 2;
            this.grpAttachments.TabStop = false;
            this.grpAttachments.Text = "Attachments";
            // 
            // btnRemoveAttachment
            // 
            this.btnRemoveAttachment.Location = new System.Drawing.Point(87, 133);
            this.btnRemoveAttachment.Name = "btnRemoveAttachment";
            this.btnRemoveAttachment.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveAttachment.TabIndex = 2;
            this.btnRemoveAttachment.Text = "Remove";
            this.btnRemoveAttachment.UseVisualStyleBackColor = true;
            // 
            // btnAddAttachment
            // 
            this.btnAddAttachment.Location = new System.Drawing.Point(6, 133);
            this.btnAddAttachment.Name = "btnAddAttachment";
            this.btnAddAttachment.Size = new System.Drawing.Size(75, 23);
            this.btnAddAttachment.TabIndex = 1;
            this.btnAddAttachment.Text = "Add";
            this.btnAddAttachment.UseVisualStyleBackColor = true;
            // 
            // grpMessage
            // 
            this.grpMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMessage.Controls.Add(this.txtBoxBody);
            this.grpMessage.Location = new System.Drawing.Point(13, 183);
            this.grpMessage.Name = "grpMessage";
            this.grpMessage.Size = new System.Drawing.Size(834, 264);
            this.grpMessage.TabIndex = 1;
            this.grpMessage.TabStop = false;
            this.grpMessage.Text = "Message";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(772, 453);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(691, 453);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.TabIndex = 3;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 488);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpMessage);
            this.Controls.Add(this.grpAttachments);
            this.Controls.Add(this.grpAddressInfo);
            this.Name = "frmMail";
            this.Text = "E-mail ";
            this.grpAddressInfo.ResumeLayout(false);
            this.grpAddressInfo.PerformLayout();
            this.grpAttachments.ResumeLayout(false);
            this.grpMessage.ResumeLayout(false);
            this.grpMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtBoxBody;
        private System.Windows.Forms.TextBox txtBoxSubject;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label txtSubject;
        private System.Windows.Forms.Label txtTo;
        private System.Windows.Forms.Label txtCc;
        private System.Windows.Forms.Label txtBcc;
        private System.Windows.Forms.Label txtFrom;
        private System.Windows.Forms.TextBox txtBoxBcc;
        private System.Windows.Forms.TextBox txtBoxCc;
        private System.Windows.Forms.TextBox txtBoxTo;
        private System.Windows.Forms.TextBox txtBoxFrom;
        private System.Windows.Forms.GroupBox grpAddressInfo;
        private System.Windows.Forms.GroupBox grpAttachments;
        private System.Windows.Forms.Button btnRemoveAttachment;
        private System.Windows.Forms.Button btnAddAttachment;
        private System.Windows.Forms.GroupBox grpMessage;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
