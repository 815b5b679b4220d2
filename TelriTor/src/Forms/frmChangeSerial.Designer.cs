namespace TelriTor.Forms
{
    partial class frmChangeSerial
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpChangeSerialNr = new System.Windows.Forms.GroupBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.txtStatus = new System.Windows.Forms.Label();
            this.txtProgress = new System.Windows.Forms.Label();
            this.txtExplainChangeSerial = new System.Windows.Forms.Label();
            this.txtResponse = new System.Windows.Forms.Label();
            this.txtBoxResponse = new System.Windows.Forms.TextBox();
            this.txtBoxNewSerialNr = new System.Windows.Forms.TextBox();
            this.lblConfirmCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.Label();
            this.txtNewSerial = new System.Windows.Forms.Label();
            this.txtSerialNr = new System.Windows.Forms.Label();
            this.txtType = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblSerialNr = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpChangeSerialNr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpChangeSerialNr
            // 
            this.grpChangeSerialNr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpChangeSerialNr.Controls.Add(this.progressBar1);
            this.grpChangeSerialNr.Controls.Add(this.txtStatus);
            this.grpChangeSerialNr.Controls.Add(this.txtProgress);
            this.grpChangeSerialNr.Controls.Add(this.txtExplainChangeSerial);
            this.grpChangeSerialNr.Controls.Add(this.txtResponse);
            this.grpChangeSerialNr.Controls.Add(this.txtBoxResponse);
            this.grpChangeSerialNr.Controls.Add(this.txtBoxNewSerialNr);
            this.grpChangeSerialNr.Controls.Add(this.lblConfirmCode);
            this.grpChangeSerialNr.Controls.Add(this.txtCode);
            this.grpChangeSerialNr.Controls.Add(this.txtNewSerial);
            this.grpChangeSerialNr.Controls.Add(this.txtSerialNr);
            this.grpChangeSerialNr.Controls.Add(this.txtType);
            this.grpChangeSerialNr.Controls.Add(this.lblStatus);
            this.grpChangeSerialNr.Controls.Add(this.lblSerialNr);
            this.grpChangeSerialNr.Controls.Add(this.lblType);
            this.grpChangeSerialNr.Controls.Add(this.lblName);
            this.grpChangeSerialNr.Controls.Add(this.txtName);
            this.grpChangeSerialNr.Location = new System.Drawing.Point(13, 12);
            this.grpChangeSerialNr.Name = "grpChangeSerialNr";
            this.grpChangeSerialNr.Size = new System.Drawing.Size(499, 303);
            this.grpChangeSerialNr.TabIndex = 0;
            this.grpChangeSerialNr.TabStop = false;
            this.grpChangeSerialNr.Text = "Change serial nr";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(128, 250);
            this.progressBar1.Maximum = 10;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(197, 13);
            this.progressBar1.TabIndex = 14;
            // 
            // txtStatus
            // 
            this.txtStatus.AutoSize = true;
            this.txtStatus.Location = new System.Drawing.Point(20, 275);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(37, 13);
            this.txtStatus.TabIndex = 13;
            this.txtStatus.Text = "Status";
            // 
            // txtProgress
            // 
            this.txtProgress.AutoSize = true;
            this.txtProgress.Location = new System.Drawing.Point(20, 250);
            this.txtProgress.Name = "txtProgress";
            this.txtProgress.Size = new System.Drawing.Size(45, 13);
            this.txtProgress.TabIndex = 12;
            this.txtProgress.Text = "Progess";
            // 
            // txtExplainChangeSerial
            // 
            this.txtExplainChangeSerial.AutoSize = true;
            this.txtExplainChangeSerial.Location = new System.Drawing.Point(20, 150);
            this.txtExplainChangeSerial.Name = "txtExplainChangeSerial";
            this.txtExplainChangeSerial.Size = new System.Drawing.Size(357, 13);
            this.txtExplainChangeSerial.TabIndex = 11;
            this.txtExplainChangeSerial.Text = "Call Garrevex and give the code, fill in the response code and click on OK";
            // 
            // txtResponse
            // 
            this.txtResponse.AutoSize = true;
            this.txtResponse.Location = new System.Drawing.Point(20, 200);
            this.txtResponse.Name = "txtResponse";
            this.txtResponse.Size = new System.Drawing.Size(55, 13);
            this.txtResponse.TabIndex = 9;
            this.txtResponse.Text = "Response";
            // 
            // txtBoxResponse
            // 
            this.txtBoxResponse.Location = new System.Drawing.Point(128, 197);
            this.txtBoxResponse.MaxLength = 12;
            this.txtBoxResponse.Name = "txtBoxResponse";
            this.txtBoxResponse.Size = new System.Drawing.Size(100, 20);
            this.txtBoxResponse.TabIndex = 8;
            // 
            // txtBoxNewSerialNr
            // 
            this.txtBoxNewSerialNr.Location = new System.Drawing.Point(128, 97);
            this.txtBoxNewSerialNr.MaxLength = 8;
            this.txtBoxNewSerialNr.Name = "txtBoxNewSerialNr";
            this.txtBoxNewSerialNr.Size = new System.Drawing.Size(100, 20);
            this.txtBoxNewSerialNr.TabIndex = 8;
            this.txtBoxNewSerialNr.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // lblConfirmCode
            // 
            this.lblConfirmCode.AutoSize = true;
            this.lblConfirmCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConfirmCode.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblConfirmCode.Location = new System.Drawing.Point(124, 170);
            this.lblConfirmCode.Name = "lblConfirmCode";
            this.lblConfirmCode.Size = new System.Drawing.Size(15, 20);
            this.lblConfirmCode.TabIndex = 7;
            this.lblConfirmCode.Tag = "STATUS";
            this.lblConfirmCode.Text = "-";
            this.lblConfirmCode.DoubleClick += new System.EventHandler(this.lblConfirmCode_DoubleClick);
            // 
            // txtCode
            // 
            this.txtCode.AutoSize = true;
            this.txtCode.Location = new System.Drawing.Point(20, 175);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(32, 13);
            this.txtCode.TabIndex = 6;
            this.txtCode.Text = "Code";
            // 
            // txtNewSerial
            // 
            this.txtNewSerial.AutoSize = true;
            this.txtNewSerial.Location = new System.Drawing.Point(20, 100);
            this.txtNewSerial.Name = "txtNewSerial";
            this.txtNewSerial.Size = new System.Drawing.Size(71, 13);
            this.txtNewSerial.TabIndex = 4;
            this.txtNewSerial.Text = "New serial nr.";
            // 
            // txtSerialNr
            // 
            this.txtSerialNr.AutoSize = true;
            this.txtSerialNr.Location = new System.Drawing.Point(20, 75);
            this.txtSerialNr.Name = "txtSerialNr";
            this.txtSerialNr.Size = new System.Drawing.Size(48, 13);
            this.txtSerialNr.TabIndex = 4;
            this.txtSerialNr.Text = "Serial nr.";
            // 
            // txtType
            // 
            this.txtType.AutoSize = true;
            this.txtType.Location = new System.Drawing.Point(20, 50);
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(31, 13);
            this.txtType.TabIndex = 5;
            this.txtType.Text = "Type";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(125, 275);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(10, 13);
            this.lblStatus.TabIndex = 1;
            this.lblStatus.Tag = "STATUS";
            this.lblStatus.Text = "-";
            // 
            // lblSerialNr
            // 
            this.lblSerialNr.AutoSize = true;
            this.lblSerialNr.Location = new System.Drawing.Point(125, 75);
            this.lblSerialNr.Name = "lblSerialNr";
            this.lblSerialNr.Size = new System.Drawing.Size(10, 13);
            this.lblSerialNr.TabIndex = 1;
            this.lblSerialNr.Tag = "STATUS";
            this.lblSerialNr.Text = "-";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(125, 50);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(10, 13);
            this.lblType.TabIndex = 1;
            this.lblType.Tag = "STATUS";
            this.lblType.Text = "-";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(125, 25);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(10, 13);
            this.lblName.TabIndex = 2;
            this.lblName.Tag = "STATUS";
            this.lblName.Text = "-";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Location = new System.Drawing.Point(20, 25);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(35, 13);
            this.txtName.TabIndex = 3;
            this.txtName.Text = "Name";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(437, 321);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(356, 321);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // frmChangeSerial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 356);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpChangeSerialNr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmChangeSerial";
            this.Text = "Change serial nr";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChangeSerial_FormClosing);
            this.grpChangeSerialNr.ResumeLayout(false);
            this.grpChangeSerialNr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpChangeSerialNr;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblConfirmCode;
        private System.Windows.Forms.Label txtCode;
        private System.Windows.Forms.Label txtSerialNr;
        private System.Windows.Forms.Label txtType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label txtName;
        private System.Windows.Forms.Label txtExplainChangeSerial;
        private System.Windows.Forms.Label txtResponse;
        private System.Windows.Forms.TextBox txtBoxResponse;
        private System.Windows.Forms.TextBox txtBoxNewSerialNr;
        private System.Windows.Forms.Label lblSerialNr;
        private System.Windows.Forms.Label txtNewSerial;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label txtStatus;
        private System.Windows.Forms.Label txtProgress;
        private System.Windows.Forms.Label lblStatus;
    }
}
