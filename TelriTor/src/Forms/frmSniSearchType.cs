/*
 * Dialog that chooses how a device is reached: automatic TCP/IP, manual TCP/IP or RS232 with a COM
 * port. The radio handlers keep SniType in step with the checked button and enable the port
 * controls only for RS232. The port list comes from UsedPorts if the caller set it, otherwise from
 * the ports RS232Connection reports. RS232Used and UsedPorts must be set before the form loads,
 * because OnLoad reads them once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TelriTor.Tools.Controls;
using TelriTor.Communication.Connections;
using TelriTor.Translation;

namespace TelriTor.Forms
{
	public class frmSniSearchType : Form
	{
		/// <summary>
		/// NONE is never assigned by this form.
		/// </summary>
		public enum enmSniType
		{
			TCPAUTO,
			TCPMANUAL,
			RS232,
			NONE
		}

		/// <summary>
		/// Matches the automatic TCP radio, which the designer checks by default.
		/// </summary>
		private enmSniType sniType = enmSniType.TCPAUTO;

		/// <summary>
		/// Keeps the selected port's name whichever connection type is chosen. It is null when no
		/// ports exist.
		/// </summary>
		private string portName;

		public enmSniType SniType
		{
			get
			{
				return sniType;
			}
			set
			{
				sniType = value;
			}
		}
		public string PortName
		{
			get
			{
				return portName;
			}
			set
			{
				portName = value;
			}
		}
		public bool RS232Used
		{
			get
			{
				return rs232Used;
			}
			set
			{
				rs232Used = value;
			}
		}
		public string[] UsedPorts
		{
			get
			{
				return usedPorts;
			}
			set
			{
				usedPorts = value;
			}
		}
		private string[] usedPorts;

		private IContainer components;
		private GroupBox grpAddSni;

		private Button btnOK;

		private Button btnCancel;

		private Label txtPort;

		private ComboBox cmbPorts;

		private RadioButton radioRS232;

		private RadioButton radioTCPauto;

		private Label txtSniConnectedVia;

        private ErrorProvider errorProvider1;
        private RadioButton radioTCPmanual;
		/// <summary>
		/// Defaults to true, so RS232 is offered unless the caller turns it off.
		/// </summary>
		private bool rs232Used = true;


		public frmSniSearchType()
		{
			sniType = enmSniType.TCPAUTO;
			InitializeComponent();
		}


		/// <summary>
		/// Base OnLoad runs first here, so the Load handlers fire before translation and port
		/// filling.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);


			Interpreter.TranslateSubControls(this, this);


			//hide RS232 if only TCP is available
			radioRS232.Visible = rs232Used;

			txtPort.Visible = rs232Used;
			cmbPorts.Visible = rs232Used;

			List<string> comPorts = new List<string>();

			// A non-null UsedPorts array replaces the system port list, even when it is empty.
			if (usedPorts == null)
			{
				comPorts.AddRange(RS232Connection.GetAvailablePorts());
			}
			else
			{
				comPorts.AddRange(usedPorts);
			}

			if (comPorts.Count > 0)
			{
				cmbPorts.Items.AddRange(comPorts.ToArray());
				// Setting SelectedIndex below also raises SelectedIndexChanged, which sets
				// portName again to the same value.
				portName = cmbPorts.Items[0] as string;
				cmbPorts.SelectedIndex = 0;
			}
			else
			{
				// With no ports, the combo stays empty and portName stays null. OK can still be
				// pressed.
				errorProvider1.SetError(cmbPorts, Interpreter.GetTranslation("txtNoAvailableComPorts"));
			}
		}

		/// <summary>
		/// Each handler acts only when its button becomes checked, so the event from the button
		/// being unchecked does nothing.
		/// </summary>
		private void radioRS232_CheckedChanged(object sender, EventArgs e)
		{
			if (radioRS232.Checked == true)
			{
				sniType = enmSniType.RS232;

				ControlFunctions.SetEnabled(cmbPorts, true);
				ControlFunctions.SetEnabled(txtPort, true);
				ControlFunctions.SetChecked(radioTCPauto, false);
				ControlFunctions.SetChecked(radioTCPmanual, false);
				ControlFunctions.SetChecked(radioRS232, true);

			}
		}

		private void radioTCP_CheckedChanged(object sender, EventArgs e)
		{
			if (radioTCPauto.Checked == true)
			{
				sniType = enmSniType.TCPAUTO;

				ControlFunctions.SetEnabled(cmbPorts, false);
				ControlFunctions.SetEnabled(txtPort, false);
				ControlFunctions.SetChecked(radioRS232, false);
				ControlFunctions.SetChecked(radioTCPmanual, false);
				ControlFunctions.SetChecked(radioTCPauto, true);
			}
		}
		private void radioTCPmanual_CheckedChanged(object sender, EventArgs e)
		{
			if (radioTCPmanual.Checked == true)
			{
				sniType = enmSniType.TCPMANUAL;

				ControlFunctions.SetEnabled(cmbPorts, false);
				ControlFunctions.SetEnabled(txtPort, false);
				ControlFunctions.SetChecked(radioRS232, false);
				ControlFunctions.SetChecked(radioTCPauto, false);
				ControlFunctions.SetChecked(radioTCPmanual, true);
			}
		}

		/// <summary>
		/// The check skips the -1 index the combo reports when nothing is selected.
		/// </summary>
		private void cmbPorts_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbPorts.SelectedIndex >= 0)
			{
				portName = cmbPorts.Items[cmbPorts.SelectedIndex] as string;
			}
		}


        private void btnOK_Click(object sender, EventArgs e)
		{
            // Reads the selection again so PortName matches the combo even without a change event.
            if (cmbPorts.SelectedIndex >= 0)
            {
                portName = cmbPorts.Items[cmbPorts.SelectedIndex] as string;
            }

			DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpAddSni = new System.Windows.Forms.GroupBox();
            this.txtSniConnectedVia = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.Label();
            this.cmbPorts = new System.Windows.Forms.ComboBox();
            this.radioRS232 = new System.Windows.Forms.RadioButton();
            this.radioTCPmanual = new System.Windows.Forms.RadioButton();
            this.radioTCPauto = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpAddSni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAddSni
            // 
            this.grpAddSni.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAddSni.Controls.Add(this.txtSniConnectedVia);
            this.grpAddSni.Controls.Add(this.txtPort);
            this.grpAddSni.Controls.Add(this.cmbPorts);
            this.grpAddSni.Controls.Add(this.radioRS232);
            this.grpAddSni.Controls.Add(this.radioTCPmanual);
            this.grpAddSni.Controls.Add(this.radioTCPauto);
            this.grpAddSni.Location = new System.Drawing.Point(12, 12);
            this.grpAddSni.Name = "grpAddSni";
            this.grpAddSni.Size = new System.Drawing.Size(325, 173);
            this.grpAddSni.TabIndex = 0;
            this.grpAddSni.TabStop = false;
            this.grpAddSni.Text = "Add SNI";
            // 
            // txtSniConnectedVia
            // 
            this.txtSniConnectedVia.AutoSize = true;
            this.txtSniConnectedVia.Location = new System.Drawing.Point(20, 26);
            this.txtSniConnectedVia.Name = "txtSniConnectedVia";
            this.txtSniConnectedVia.Size = new System.Drawing.Size(96, 13);
            this.txtSniConnectedVia.TabIndex = 3;
            this.txtSniConnectedVia.Text = "SNI connected via";
            // 
            // txtPort
            // 
            this.txtPort.AutoSize = true;
            this.txtPort.Enabled = false;
            this.txtPort.Location = new System.Drawing.Point(36, 125);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(26, 13);
            this.txtPort.TabIndex = 2;
            this.txtPort.Text = "Port";
            // 
            // cmbPorts
            // 
            this.cmbPorts.Enabled = false;
            this.cmbPorts.FormattingEnabled = true;
            this.cmbPorts.Location = new System.Drawing.Point(95, 122);
            this.cmbPorts.Name = "cmbPorts";
            this.cmbPorts.Size = new System.Drawing.Size(121, 21);
            this.cmbPorts.TabIndex = 1;
            this.cmbPorts.SelectedIndexChanged += new System.EventHandler(this.cmbPorts_SelectedIndexChanged);
            // 
            // radioRS232
            // 
            this.radioRS232.AutoSize = true;
            this.radioRS232.Location = new System.Drawing.Point(20, 100);
            this.radioRS232.Name = "radioRS232";
            this.radioRS232.Size = new System.Drawing.Size(58, 17);
            this.radioRS232.TabIndex = 0;
            this.radioRS232.Text = "RS232";
            this.radioRS232.UseVisualStyleBackColor = true;
            this.radioRS232.CheckedChanged += new System.EventHandler(this.radioRS232_CheckedChanged);
            // 
            // radioTCPmanual
            // 
            this.radioTCPmanual.AutoSize = true;
            this.radioTCPmanual.Location = new System.Drawing.Point(20, 73);
            this.radioTCPmanual.Name = "radioTCPmanual";
            this.radioTCPmanual.Size = new System.Drawing.Size(125, 17);
            this.radioTCPmanual.TabIndex = 0;
            this.radioTCPmanual.Text = "TCP/IP SNI (manual)";
            this.radioTCPmanual.UseVisualStyleBackColor = true;
            this.radioTCPmanual.CheckedChanged += new System.EventHandler(this.radioTCPmanual_CheckedChanged);
            // 
            // radioTCPauto
            // 
            this.radioTCPauto.AutoSize = true;
            this.radioTCPauto.Checked = true;
            this.radioTCPauto.Location = new System.Drawing.Point(20, 50);
            this.radioTCPauto.Name = "radioTCPauto";
            this.radioTCPauto.Size = new System.Drawing.Size(137, 17);
            this.radioTCPauto.TabIndex = 0;
            this.radioTCPauto.TabStop = true;
            this.radioTCPauto.Text = "TCP/IP SNI (automatic)";
            this.radioTCPauto.UseVisualStyleBackColor = true;
            this.radioTCPauto.CheckedChanged += new System.EventHandler(this.radioTCP_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(175, 191);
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
            this.btnCancel.Location = new System.Drawing.Point(254, 191);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmSniSearchType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 226);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpAddSni);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSniSearchType";
            this.Text = "Add Sni";
            this.grpAddSni.ResumeLayout(false);
            this.grpAddSni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
