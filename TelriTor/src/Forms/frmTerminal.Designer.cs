namespace TelriTor.Forms
{
    partial class frmTerminal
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
            this.txtPort = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.lstMessages = new System.Windows.Forms.ListBox();
            this.txtDestination = new System.Windows.Forms.Label();
            this.txtBoxDestination = new System.Windows.Forms.TextBox();
            this.txtLink = new System.Windows.Forms.Label();
            this.txtBoxLink = new System.Windows.Forms.TextBox();
            this.txtData = new System.Windows.Forms.Label();
            this.txtBoxData = new System.Windows.Forms.TextBox();
            this.chkWrite = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPort
            // 
            this.txtPort.AutoSize = true;
            this.txtPort.Location = new System.Drawing.Point(8, 10);
            this.txtPort.Name = "txtPort";
            this.txtPort.Text = "Port";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(80, 10);
            this.lblPort.Name = "lblPort";
            this.lblPort.Tag = "STATIC";
            this.lblPort.Text = "-";
            // 
            // lstMessages
            // 
            this.lstMessages.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.lstMessages.IntegralHeight = false;
            this.lstMessages.Location = new System.Drawing.Point(8, 32);
            this.lstMessages.Name = "lstMessages";
            this.lstMessages.Size = new System.Drawing.Size(520, 260);
            // 
            // txtDestination
            // 
            this.txtDestination.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.txtDestination.AutoSize = true;
            this.txtDestination.Location = new System.Drawing.Point(8, 305);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Text = "Device nr";
            // 
            // txtBoxDestination
            // 
            this.txtBoxDestination.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.txtBoxDestination.Location = new System.Drawing.Point(80, 302);
            this.txtBoxDestination.Name = "txtBoxDestination";
            this.txtBoxDestination.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDestination.Text = "1002";
            // 
            // txtLink
            // 
            this.txtLink.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.txtLink.AutoSize = true;
            this.txtLink.Location = new System.Drawing.Point(150, 305);
            this.txtLink.Name = "txtLink";
            this.txtLink.Text = "Link";
            // 
            // txtBoxLink
            // 
            this.txtBoxLink.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.txtBoxLink.Location = new System.Drawing.Point(190, 302);
            this.txtBoxLink.Name = "txtBoxLink";
            this.txtBoxLink.Size = new System.Drawing.Size(60, 20);
            // 
            // txtData
            // 
            this.txtData.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.txtData.AutoSize = true;
            this.txtData.Location = new System.Drawing.Point(260, 305);
            this.txtData.Name = "txtData";
            this.txtData.Text = "Data";
            // 
            // txtBoxData
            // 
            this.txtBoxData.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.txtBoxData.Location = new System.Drawing.Point(300, 302);
            this.txtBoxData.Name = "txtBoxData";
            this.txtBoxData.Size = new System.Drawing.Size(228, 20);
            // 
            // chkWrite
            // 
            this.chkWrite.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.chkWrite.AutoSize = true;
            this.chkWrite.Location = new System.Drawing.Point(8, 332);
            this.chkWrite.Name = "chkWrite";
            this.chkWrite.Text = "Write";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnClear.Location = new System.Drawing.Point(372, 330);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSend
            // 
            this.btnSend.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnSend.Location = new System.Drawing.Point(453, 330);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 23);
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmTerminal
            // 
            this.ClientSize = new System.Drawing.Size(536, 362);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.lstMessages);
            this.Controls.Add(this.txtDestination);
            this.Controls.Add(this.txtBoxDestination);
            this.Controls.Add(this.txtLink);
            this.Controls.Add(this.txtBoxLink);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.txtBoxData);
            this.Controls.Add(this.chkWrite);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSend);
            this.Name = "frmTerminal";
            this.Text = "Terminal";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label txtPort;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ListBox lstMessages;
        private System.Windows.Forms.Label txtDestination;
        private System.Windows.Forms.TextBox txtBoxDestination;
        private System.Windows.Forms.Label txtLink;
        private System.Windows.Forms.TextBox txtBoxLink;
        private System.Windows.Forms.Label txtData;
        private System.Windows.Forms.TextBox txtBoxData;
        private System.Windows.Forms.CheckBox chkWrite;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
