namespace TelriTor.Forms
{
    partial class frmAddDevice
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
            this.grpConnection = new System.Windows.Forms.GroupBox();
            this.rdbSni = new System.Windows.Forms.RadioButton();
            this.cmbContainers = new System.Windows.Forms.ComboBox();
            this.rdbCom = new System.Windows.Forms.RadioButton();
            this.cmbComPorts = new System.Windows.Forms.ComboBox();
            this.rdbNetwork = new System.Windows.Forms.RadioButton();
            this.grpMode = new System.Windows.Forms.GroupBox();
            this.rdbAuto = new System.Windows.Forms.RadioButton();
            this.rdbManual = new System.Windows.Forms.RadioButton();
            this.grpManual = new System.Windows.Forms.GroupBox();
            this.txtType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.txtDeviceNr = new System.Windows.Forms.Label();
            this.txtBoxDeviceNr = new System.Windows.Forms.TextBox();
            this.txtIpAddress = new System.Windows.Forms.Label();
            this.txtBoxIpAddress = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnTest = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpConnection.SuspendLayout();
            this.grpMode.SuspendLayout();
            this.grpManual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpConnection
            // 
            this.grpConnection.Location = new System.Drawing.Point(12, 12);
            this.grpConnection.Name = "grpConnection";
            this.grpConnection.Size = new System.Drawing.Size(360, 110);
            this.grpConnection.Text = "Connection";
            // 
            // rdbSni
            // 
            this.rdbSni.AutoSize = true;
            this.rdbSni.Location = new System.Drawing.Point(15, 22);
            this.rdbSni.Name = "rdbSni";
            this.rdbSni.Text = "Interface (SNI)";
            this.rdbSni.CheckedChanged += new System.EventHandler(this.selection_CheckedChanged);
            this.grpConnection.Controls.Add(this.rdbSni);
            // 
            // cmbContainers
            // 
            this.cmbContainers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContainers.FormattingEnabled = true;
            this.cmbContainers.Location = new System.Drawing.Point(150, 20);
            this.cmbContainers.Name = "cmbContainers";
            this.cmbContainers.Width = 195;
            this.cmbContainers.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.cmbContainers_Format);
            this.cmbContainers.SelectedIndexChanged += new System.EventHandler(this.manual_Changed);
            this.grpConnection.Controls.Add(this.cmbContainers);
            // 
            // rdbCom
            // 
            this.rdbCom.AutoSize = true;
            this.rdbCom.Location = new System.Drawing.Point(15, 50);
            this.rdbCom.Name = "rdbCom";
            this.rdbCom.Text = "COM port";
            this.rdbCom.CheckedChanged += new System.EventHandler(this.selection_CheckedChanged);
            this.grpConnection.Controls.Add(this.rdbCom);
            // 
            // cmbComPorts
            // 
            this.cmbComPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComPorts.Location = new System.Drawing.Point(150, 48);
            this.cmbComPorts.Name = "cmbComPorts";
            this.cmbComPorts.Width = 100;
            this.cmbComPorts.SelectedIndexChanged += new System.EventHandler(this.manual_Changed);
            this.grpConnection.Controls.Add(this.cmbComPorts);
            // 
            // rdbNetwork
            // 
            this.rdbNetwork.AutoSize = true;
            this.rdbNetwork.Location = new System.Drawing.Point(15, 78);
            this.rdbNetwork.Name = "rdbNetwork";
            this.rdbNetwork.Text = "Network";
            this.rdbNetwork.CheckedChanged += new System.EventHandler(this.selection_CheckedChanged);
            this.grpConnection.Controls.Add(this.rdbNetwork);
            // 
            // grpMode
            // 
            this.grpMode.Location = new System.Drawing.Point(12, 128);
            this.grpMode.Name = "grpMode";
            this.grpMode.Size = new System.Drawing.Size(360, 50);
            this.grpMode.Text = "Add";
            // 
            // rdbAuto
            // 
            this.rdbAuto.AutoSize = true;
            this.rdbAuto.Location = new System.Drawing.Point(15, 20);
            this.rdbAuto.Name = "rdbAuto";
            this.rdbAuto.Text = "Search";
            this.rdbAuto.CheckedChanged += new System.EventHandler(this.selection_CheckedChanged);
            this.grpMode.Controls.Add(this.rdbAuto);
            // 
            // rdbManual
            // 
            this.rdbManual.AutoSize = true;
            this.rdbManual.Location = new System.Drawing.Point(150, 20);
            this.rdbManual.Name = "rdbManual";
            this.rdbManual.Text = "Manual";
            this.rdbManual.CheckedChanged += new System.EventHandler(this.selection_CheckedChanged);
            this.grpMode.Controls.Add(this.rdbManual);
            // 
            // grpManual
            // 
            this.grpManual.Location = new System.Drawing.Point(12, 184);
            this.grpManual.Name = "grpManual";
            this.grpManual.Size = new System.Drawing.Size(360, 105);
            this.grpManual.Text = "Device";
            // 
            // txtType
            // 
            this.txtType.AutoSize = true;
            this.txtType.Location = new System.Drawing.Point(15, 25);
            this.txtType.Name = "txtType";
            this.txtType.Text = "Type";
            this.grpManual.Controls.Add(this.txtType);
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.DisplayMember = "Name";
            this.cmbType.Location = new System.Drawing.Point(150, 22);
            this.cmbType.Name = "cmbType";
            this.cmbType.Width = 195;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.manual_Changed);
            this.grpManual.Controls.Add(this.cmbType);
            // 
            // txtDeviceNr
            // 
            this.txtDeviceNr.AutoSize = true;
            this.txtDeviceNr.Location = new System.Drawing.Point(15, 52);
            this.txtDeviceNr.Name = "txtDeviceNr";
            this.txtDeviceNr.Text = "Device nr";
            this.grpManual.Controls.Add(this.txtDeviceNr);
            // 
            // txtBoxDeviceNr
            // 
            this.txtBoxDeviceNr.Location = new System.Drawing.Point(150, 49);
            this.txtBoxDeviceNr.Name = "txtBoxDeviceNr";
            this.txtBoxDeviceNr.Width = 80;
            this.txtBoxDeviceNr.TextChanged += new System.EventHandler(this.manual_Changed);
            this.grpManual.Controls.Add(this.txtBoxDeviceNr);
            // 
            // txtIpAddress
            // 
            this.txtIpAddress.AutoSize = true;
            this.txtIpAddress.Location = new System.Drawing.Point(15, 79);
            this.txtIpAddress.Name = "txtIpAddress";
            this.txtIpAddress.Text = "IP address";
            this.grpManual.Controls.Add(this.txtIpAddress);
            // 
            // txtBoxIpAddress
            // 
            this.txtBoxIpAddress.Location = new System.Drawing.Point(150, 76);
            this.txtBoxIpAddress.Name = "txtBoxIpAddress";
            this.txtBoxIpAddress.Width = 120;
            this.txtBoxIpAddress.TextChanged += new System.EventHandler(this.manual_Changed);
            this.grpManual.Controls.Add(this.txtBoxIpAddress);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 297);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Width = 360;
            this.lblStatus.Tag = "STATIC";
            this.lblStatus.Text = "";
            // 
            // btnTest
            // 
            this.btnTest.Location = new System.Drawing.Point(12, 320);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(75, 23);
            this.btnTest.Text = "Test";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 320);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 320);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmAddDevice
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 355);
            this.Controls.Add(this.grpConnection);
            this.Controls.Add(this.grpMode);
            this.Controls.Add(this.grpManual);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddDevice";
            this.Text = "Add device";
            this.grpConnection.ResumeLayout(false);
            this.grpConnection.PerformLayout();
            this.grpMode.ResumeLayout(false);
            this.grpMode.PerformLayout();
            this.grpManual.ResumeLayout(false);
            this.grpManual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpConnection;
        private System.Windows.Forms.RadioButton rdbSni;
        private System.Windows.Forms.ComboBox cmbContainers;
        private System.Windows.Forms.RadioButton rdbCom;
        private System.Windows.Forms.ComboBox cmbComPorts;
        private System.Windows.Forms.RadioButton rdbNetwork;
        private System.Windows.Forms.GroupBox grpMode;
        private System.Windows.Forms.RadioButton rdbAuto;
        private System.Windows.Forms.RadioButton rdbManual;
        private System.Windows.Forms.GroupBox grpManual;
        private System.Windows.Forms.Label txtType;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label txtDeviceNr;
        private System.Windows.Forms.TextBox txtBoxDeviceNr;
        private System.Windows.Forms.Label txtIpAddress;
        private System.Windows.Forms.TextBox txtBoxIpAddress;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
