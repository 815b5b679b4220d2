/*
 * Dialog that asks for an IPv4 search range as a full start address and only the last octet of the
 * stop address. While the start address is typed, its first three octets are copied into three
 * labels, so the stop address always shares the start address's first three octets. OK rebuilds
 * both addresses from the text box, the labels and the stop octet, and stores them in the IpFrom
 * and IpTo fields. The caller can preset IpFrom and IpTo before the form loads to fill in the
 * boxes.
 */
using System;

using System.Windows.Forms;
using System.ComponentModel;
using System.Net;


using TelriTor.Tools.Controls;
using TelriTor.Communication.Connections;

using TelriTor.Translation;

namespace TelriTor.Forms
{
    public class frmNetworkDeviceSearchVPN : Form
    {
        public frmNetworkDeviceSearchVPN()
        {
            InitializeComponent();
        }

        #region Properties
        /// <summary>
        /// Full stop address. Only its fourth octet is shown for editing on load, and on OK it is
        /// rebuilt from the start address's prefix.
        /// </summary>
        public System.Net.IPAddress IpTo
        {
            get { return ipTo; }
            set { ipTo = value; }
        }

        public System.Net.IPAddress IpFrom
        {
            get { return ipFrom; }
            set { ipFrom = value; }
        }
        #endregion

        /// <summary>
        /// Both addresses are set to null at the start of each OK click and stay null for whichever
        /// one failed validation.
        /// </summary>
        private IPAddress ipTo;

        private IPAddress ipFrom;

        private IContainer components;
        private TextBox txtBoxIpTo;
        private Button btnOK;
        private TextBox txtBoxIpFrom;
        private ErrorProvider errorProviderSniSearchVpn;
        private GroupBox grpSniSearchVpn;
        private Button btnCancel;
        private Label lblIpPart1;
        private Label lblIpPart2;
        private Label lblIpPart0;
        private Label txtNote2;
        private Label txtNote1;
        private Label txtExplain1;
        private Label txtStopIpAddress;
        private Label txtStartIpAddress;
        private Label txtExplain2;


        
        /// <summary>
        /// Setting the start text raises TextChanged, which fills the three prefix labels before
        /// the stop octet is shown.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Interpreter.TranslateSubControls(this, this);
            
            txtBoxIpFrom.Focus();
            txtBoxIpFrom.SelectionLength = 0;
            if (ipFrom != null)
            {
                txtBoxIpFrom.Text = ipFrom.ToString();
            }
            if (ipTo != null)
            {
                string[] ipDots = ipTo.ToString().Split('.');

                txtBoxIpTo.Text = ipDots[3];
            }
            
            
            base.OnLoad(e);


        }

        private void txtBoxIpFrom_TextChanged(object sender, EventArgs e)
        {
            string[] ipDots = txtBoxIpFrom.Text.Split('.');

            if (ipDots.Length > 0)
            {
                if (ipDots.Length > 1)
                {
                    // Parts longer than three characters leave the label unchanged.
                    if (ipDots[0].Length <= 3)
                    {
                        int ipDot = 0;

                        try
                        {
                            ipDot = Int32.Parse(ipDots[0]);
                        }
                        catch
                        {
                            // The error stays on the text box until OK clears it. The label below
                            // then shows "0." because the value stays 0.
                            errorProviderSniSearchVpn.SetError(txtBoxIpFrom, Interpreter.GetTranslation("txtIpAddressNotValid"));
                        }

                        ControlFunctions.SetText(lblIpPart0, ipDot.ToString() + ".");
                    }
                }
                if (ipDots.Length > 2)
                {
                    if (ipDots[1].Length <= 3)
                    {
                        int ipDot = 0;

                        try
                        {
                            ipDot = Int32.Parse(ipDots[1]);
                        }
                        catch
                        {
                            errorProviderSniSearchVpn.SetError(txtBoxIpFrom, Interpreter.GetTranslation("txtIpAddressNotValid"));
                        }

                        ControlFunctions.SetText(lblIpPart1, ipDot.ToString() + ".");
                    }
                }
                if (ipDots.Length > 3)
                {
                    if (ipDots[2].Length <= 3)
                    {
                        int ipDot = 0;

                        try
                        {
                            ipDot = Int32.Parse(ipDots[2]);
                        }
                        catch
                        {
                            errorProviderSniSearchVpn.SetError(txtBoxIpFrom, Interpreter.GetTranslation("txtIpAddressNotValid"));
                        }


                        ControlFunctions.SetText(lblIpPart2, ipDot.ToString() + ".");
                    }
                }
            }
        }

        /// <summary>
        /// On success, it sets DialogResult to OK. On any failure, it marks the box at fault and
        /// leaves DialogResult unchanged.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                errorProviderSniSearchVpn.Clear();
                // Both are reset first so the catch block can tell, by which one is still null,
                // which box to mark.
                ipFrom = null;
                ipTo = null;

                ipFrom = IPAddress.Parse(txtBoxIpFrom.Text);
                string ipToString = lblIpPart0.Text + lblIpPart1.Text + lblIpPart2.Text + txtBoxIpTo.Text;
                ipTo = IPAddress.Parse(ipToString);

                string ipFromText = txtBoxIpFrom.Text.Trim();
                // A start address ending in ".0" is rejected. Because ipFrom is cleared, the start
                // box gets the error.
                if (ipFromText.Split('.')[3] == "0")
                {
                    ipFrom = null;
                    throw new ArgumentOutOfRangeException();
                }

                string ipToText = txtBoxIpTo.Text.Trim();
                // A stop octet of "0" is rejected. Because ipFrom is still set, the stop box gets
                // the error.
                if (ipToText == "0")
                {
                    ipTo = null;
                    throw new ArgumentOutOfRangeException();
                }

                DialogResult = DialogResult.OK;
            }
            catch
            {
                // Start is checked first, so when both are null only the start box is marked.
                if (ipFrom == null)
                {
                    errorProviderSniSearchVpn.SetError(txtBoxIpFrom, Interpreter.GetTranslation("txtIpAddressNotValid"));
                }
                else if (ipTo == null)
                {
                    errorProviderSniSearchVpn.SetError(txtBoxIpTo, Interpreter.GetTranslation("txtIpAddressNotValid"));;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The stop box takes at most 3 characters and the start box at most 15. The prefix labels
        /// read "000." until start text is typed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtBoxIpTo = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtBoxIpFrom = new System.Windows.Forms.TextBox();
            this.errorProviderSniSearchVpn = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpSniSearchVpn = new System.Windows.Forms.GroupBox();
            this.txtNote2 = new System.Windows.Forms.Label();
            this.txtNote1 = new System.Windows.Forms.Label();
            this.txtStopIpAddress = new System.Windows.Forms.Label();
            this.txtStartIpAddress = new System.Windows.Forms.Label();
            this.txtExplain2 = new System.Windows.Forms.Label();
            this.txtExplain1 = new System.Windows.Forms.Label();
            this.lblIpPart1 = new System.Windows.Forms.Label();
            this.lblIpPart2 = new System.Windows.Forms.Label();
            this.lblIpPart0 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSniSearchVpn)).BeginInit();
            this.grpSniSearchVpn.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtBoxIpTo
            // 
            this.txtBoxIpTo.Location = new System.Drawing.Point(198, 97);
            this.txtBoxIpTo.MaxLength = 3;
            this.txtBoxIpTo.Name = "txtBoxIpTo";
            this.txtBoxIpTo.Size = new System.Drawing.Size(35, 20);
            this.txtBoxIpTo.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(198, 191);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtBoxIpFrom
            // 
            this.txtBoxIpFrom.Location = new System.Drawing.Point(117, 72);
            this.txtBoxIpFrom.MaxLength = 15;
            this.txtBoxIpFrom.Name = "txtBoxIpFrom";
            this.txtBoxIpFrom.Size = new System.Drawing.Size(116, 20);
            this.txtBoxIpFrom.TabIndex = 0;
            this.txtBoxIpFrom.TextChanged += new System.EventHandler(this.txtBoxIpFrom_TextChanged);
            // 
            // errorProviderSniSearchVpn
            // 
            this.errorProviderSniSearchVpn.ContainerControl = this;
            // 
            // grpSniSearchVpn
            // 
            this.grpSniSearchVpn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSniSearchVpn.Controls.Add(this.txtNote2);
            this.grpSniSearchVpn.Controls.Add(this.txtNote1);
            this.grpSniSearchVpn.Controls.Add(this.txtStopIpAddress);
            this.grpSniSearchVpn.Controls.Add(this.txtStartIpAddress);
            this.grpSniSearchVpn.Controls.Add(this.txtExplain2);
            this.grpSniSearchVpn.Controls.Add(this.txtExplain1);
            this.grpSniSearchVpn.Controls.Add(this.lblIpPart1);
            this.grpSniSearchVpn.Controls.Add(this.lblIpPart2);
            this.grpSniSearchVpn.Controls.Add(this.lblIpPart0);
            this.grpSniSearchVpn.Controls.Add(this.txtBoxIpFrom);
            this.grpSniSearchVpn.Controls.Add(this.txtBoxIpTo);
            this.grpSniSearchVpn.Location = new System.Drawing.Point(12, 6);
            this.grpSniSearchVpn.Name = "grpSniSearchVpn";
            this.grpSniSearchVpn.Size = new System.Drawing.Size(342, 179);
            this.grpSniSearchVpn.TabIndex = 0;
            this.grpSniSearchVpn.TabStop = false;
            this.grpSniSearchVpn.Text = "Search range";
            // 
            // txtNote2
            // 
            this.txtNote2.AutoSize = true;
            this.txtNote2.Location = new System.Drawing.Point(20, 153);
            this.txtNote2.Name = "txtNote2";
            this.txtNote2.Size = new System.Drawing.Size(190, 13);
            this.txtNote2.TabIndex = 3;
            this.txtNote2.Text = "            search time will be much longer";
            // 
            // txtNote1
            // 
            this.txtNote1.AutoSize = true;
            this.txtNote1.Location = new System.Drawing.Point(20, 140);
            this.txtNote1.Name = "txtNote1";
            this.txtNote1.Size = new System.Drawing.Size(177, 13);
            this.txtNote1.TabIndex = 3;
            this.txtNote1.Text = "NOTE: When choosing a big range:";
            // 
            // txtStopIpAddress
            // 
            this.txtStopIpAddress.AutoSize = true;
            this.txtStopIpAddress.Location = new System.Drawing.Point(20, 100);
            this.txtStopIpAddress.Name = "txtStopIpAddress";
            this.txtStopIpAddress.Size = new System.Drawing.Size(82, 13);
            this.txtStopIpAddress.TabIndex = 3;
            this.txtStopIpAddress.Text = "Stop IP address";
            // 
            // txtStartIpAddress
            // 
            this.txtStartIpAddress.AutoSize = true;
            this.txtStartIpAddress.Location = new System.Drawing.Point(20, 75);
            this.txtStartIpAddress.Name = "txtStartIpAddress";
            this.txtStartIpAddress.Size = new System.Drawing.Size(82, 13);
            this.txtStartIpAddress.TabIndex = 3;
            this.txtStartIpAddress.Text = "Start IP address";
            // 
            // txtExplain2
            // 
            this.txtExplain2.AutoSize = true;
            this.txtExplain2.Location = new System.Drawing.Point(20, 50);
            this.txtExplain2.Name = "txtExplain2";
            this.txtExplain2.Size = new System.Drawing.Size(104, 13);
            this.txtExplain2.TabIndex = 3;
            this.txtExplain2.Text = "Fill in IP range below";
            // 
            // txtExplain1
            // 
            this.txtExplain1.AutoSize = true;
            this.txtExplain1.Location = new System.Drawing.Point(20, 25);
            this.txtExplain1.Name = "txtExplain1";
            this.txtExplain1.Size = new System.Drawing.Size(247, 13);
            this.txtExplain1.TabIndex = 3;
            this.txtExplain1.Text = "Use this when UDP broadcast isn't available (VPN)";
            // 
            // lblIpPart1
            // 
            this.lblIpPart1.AutoSize = true;
            this.lblIpPart1.Location = new System.Drawing.Point(145, 100);
            this.lblIpPart1.Name = "lblIpPart1";
            this.lblIpPart1.Size = new System.Drawing.Size(28, 13);
            this.lblIpPart1.TabIndex = 2;
            this.lblIpPart1.Tag = "STATIC";
            this.lblIpPart1.Text = "000.";
            // 
            // lblIpPart2
            // 
            this.lblIpPart2.AutoSize = true;
            this.lblIpPart2.Location = new System.Drawing.Point(169, 100);
            this.lblIpPart2.Name = "lblIpPart2";
            this.lblIpPart2.Size = new System.Drawing.Size(28, 13);
            this.lblIpPart2.TabIndex = 2;
            this.lblIpPart2.Tag = "STATIC";
            this.lblIpPart2.Text = "000.";
            // 
            // lblIpPart0
            // 
            this.lblIpPart0.AutoSize = true;
            this.lblIpPart0.Location = new System.Drawing.Point(122, 100);
            this.lblIpPart0.Name = "lblIpPart0";
            this.lblIpPart0.Size = new System.Drawing.Size(28, 13);
            this.lblIpPart0.TabIndex = 2;
            this.lblIpPart0.Tag = "STATIC";
            this.lblIpPart0.Text = "000.";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(279, 191);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmNetworkDeviceSearchVPN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 223);
            this.Controls.Add(this.grpSniSearchVpn);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmNetworkDeviceSearchVPN";
            this.Text = "Network device search range";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSniSearchVpn)).EndInit();
            this.grpSniSearchVpn.ResumeLayout(false);
            this.grpSniSearchVpn.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
