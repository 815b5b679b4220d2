using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Tools.Controls;
using TelriTor.Tools.Types;
using TelriTor.Translation;

namespace TelriTor.Tabpages.Sni
{
    public class tabPageSNICanBus : GarrevexUserControl
    {
        #region General

        public tabPageSNICanBus()
            : base()
        {
            this.InitializeComponent();
        }

        public override void Open()
        {
            // The restore button sits inside grpMaskSettings, so on 3.2a and later it is disabled
            // along with the masks. The bus speed combo is never touched here and stays editable
            // in both branches.
            if (this.SelectedDevice.SoftwareVersion >= new SoftwareVersion(3, 2, 'a'))
            {
                this.grpCanBuffers.SetEnabled(false);
                this.cmbCanBusMode.SetEnabled(false);
                this.grpMaskSettings.SetEnabled(false);
                this.lblVersionError.SetText(Interpreter.GetTranslation("txtNotApplicableInThisVersion"));
                this.lblVersionError.SetVisible(true);
            }
            else
            {
                // Both branches set every control and the label, so the result never depends on
                // what an earlier Open left behind.
                this.grpCanBuffers.SetEnabled(true);
                this.cmbCanBusMode.SetEnabled(true);
                this.grpMaskSettings.SetEnabled(true);
                this.lblVersionError.SetVisible(false);
            }

            base.Open();
        }

        #region CAN-bus

        private class CAN_bus
        {
            #region Enums

            public enum Mask
            {
                COMPAREALLBITS,
                MASKALLBITS,
                USEBITMASK0,
                USEBITMASK1
            }

            public enum Modes
            {
                OFF,
                RX,
                TX
            }

            #endregion Enums
        }

        private void btnSNIControlRestoreCanbus_Click(object sender, EventArgs e)
        {
            int index = 0;

            int generalLinkId = 0x7070;
            this.SniRestore(generalLinkId + 0, 0x0, new byte[] { 0x02, 0x00 });
            this.SniRestore(generalLinkId + 6, 0x0, new byte[] { 0xFF, 0x0F });
            this.SniRestore(generalLinkId + 8, 0x0, new byte[] { 0xFF, 0x0F });
            this.SniRestore(generalLinkId + 2, 0x0, new byte[] { 0x07, 0x00 });
            this.SniRestore(generalLinkId + 4, 0x0, new byte[] { 0x00, 0x00 });

            int linkId = 0x7030;

            //First 4 masks
            for (int i = 1; i <= 4; i++)
            {
                // Each buffer owns eight ids starting at 0x7030 + 8 * number, so buffer 1 starts
                // at 0x7038 and buffer 7 at 0x7068. Buffer 7's last field (0x706C) still sits
                // below the general block at 0x7070, so the two ranges never overlap.
                index = i * 8;
                // The field at +0 is two bytes wide, so the one-byte fields follow at +2, +3 and
                // +4.
                this.SniRestore(linkId + 0, index, new byte[] { 0x00, 0x00 });
                this.SniRestore(linkId + 2, index, new byte[] { 0x01 });
                this.SniRestore(linkId + 3, index, new byte[] { 0x02 });
                this.SniRestore(linkId + 4, index, new byte[] { 0x01 });
            }

            //Masks 5 and 6
            for (int i = 5; i <= 6; i++)
            {
                index = i * 8;
                this.SniRestore(linkId + 0, index, new byte[] { 0xF0, 0x03 });
                this.SniRestore(linkId + 2, index, new byte[] { 0x01 });
                this.SniRestore(linkId + 3, index, new byte[] { 0x03 });
                this.SniRestore(linkId + 4, index, new byte[] { 0x00 });
            }

            //Separated CAN message
            index = 7 * 8;
            // Buffer 7, the one labelled TX, gets its own defaults, unlike receive buffers 1 to 6.
            this.SniRestore(linkId + 0, index, new byte[] { 0x00, 0x00 });
            this.SniRestore(linkId + 2, index, new byte[] { 0x02 });
            this.SniRestore(linkId + 3, index, new byte[] { 0x00 });
            this.SniRestore(linkId + 4, index, new byte[] { 0x00 });

            // Reloads the page so the controls show the device's values instead of whatever was
            // entered before the restore.
            this.Read();
        }

        /// <summary>
        /// Sends one restore write. The id is base plus offset with bit 0x8000 set; for buffer 7's
        /// field at +2 that is 0x7030 + 2 + 56 = 0x706A, sent as 0xF06A. Every id built on this
        /// page stays below 0x8000 before the OR.
        /// </summary>
        private void SniRestore(int linkId, int offset, byte[] data)
        {
            linkId += offset;
            linkId |= 0x8000;
            NetworkInterface.Send(new GarrevexMessage(this.SelectedDevice, linkId, data));
        }

        #endregion CAN-Bus

        #endregion General

        #region Component Designer generated code

        private IContainer components;
        private GroupBox grpCanBuffers;
        private TextBox txtBoxCanBufferDestination7;
        private TextBox txtBoxCanBufferDestination6;
        private TextBox txtBoxCanBufferDestination5;
        private TextBox txtBoxCanBufferDestination4;
        private TextBox txtBoxCanBufferDestination3;
        private TextBox txtBoxCanBufferDestination2;
        private TextBox txtBoxCanBufferDestination1;
        private Label txtDestination;
        private ComboBox cmbCanBufferMask7;
        private ComboBox cmbCanBufferMask6;
        private ComboBox cmbCanBufferMask5;
        private ComboBox cmbCanBufferMask4;
        private ComboBox cmbCanBufferMask3;
        private ComboBox cmbCanBufferMask2;
        private ComboBox cmbCanBufferMask1;
        private ComboBox cmbCanBufferUseConfig7;
        private ComboBox cmbCanBufferUseConfig6;
        private ComboBox cmbCanBufferUseConfig5;
        private ComboBox cmbCanBufferUseConfig4;
        private ComboBox cmbCanBufferUseConfig3;
        private ComboBox cmbCanBufferUseConfig2;
        private ComboBox cmbCanBufferUseConfig1;
        private Label txtUseConfig;
        private ComboBox cmbCanBufferMode7;
        private TextBox txtBoxCanBufferSource7;
        private Label txtTx7;
        private ComboBox cmbCanBufferMode6;
        private TextBox txtBoxCanBufferSource6;
        private Label txtRx6;
        private ComboBox cmbCanBufferMode5;
        private TextBox txtBoxCanBufferSource5;
        private Label txtRx5;
        private ComboBox cmbCanBufferMode4;
        private TextBox txtBoxCanBufferSource4;
        private Label txtRx4;
        private ComboBox cmbCanBufferMode3;
        private TextBox txtBoxCanBufferSource3;
        private Label txtRx3;
        private ComboBox cmbCanBufferMode2;
        private TextBox txtBoxCanBufferSource2;
        private Label txtRx2;
        private ComboBox cmbCanBufferMode1;
        private TextBox txtBoxCanBufferSource1;
        private Label txtRx1;
        private Label txtMask;
        private Label txtMode;
        private Label txtSource;
        private GroupBox grpCanBusGeneral;
        private Button btnSNIControlRestoreCanbus;
        private Label txtCanDestinationAMask1;
        private Label txtCanDestinationAMask0;
        private Label txtCanSourceAMask1;
        private Label txtCanSourceAMask0;
        private TextBox txtBoxSourceAMask1;
        private TextBox txtBoxSourceAMask0;
        private ComboBox cmbCanBusSpeed;
        private ComboBox cmbCanBusMode;
        private Label txtCanMode;
        private TextBox txtBoxDestinationAMask1;
        private TextBox txtBoxDestinationAMask0;
        private Label txtCanBusSpeed;
        private GroupBox grpMaskSettings;
        private Label lblVersionError;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpCanBuffers = new GroupBox();
            this.txtBoxCanBufferDestination7 = new TextBox();
            this.txtBoxCanBufferDestination6 = new TextBox();
            this.txtBoxCanBufferDestination5 = new TextBox();
            this.txtBoxCanBufferDestination4 = new TextBox();
            this.txtBoxCanBufferDestination3 = new TextBox();
            this.txtBoxCanBufferDestination2 = new TextBox();
            this.txtBoxCanBufferDestination1 = new TextBox();
            this.txtDestination = new Label();
            this.cmbCanBufferMask7 = new ComboBox();
            this.cmbCanBufferMask6 = new ComboBox();
            this.cmbCanBufferMask5 = new ComboBox();
            this.cmbCanBufferMask4 = new ComboBox();
            this.cmbCanBufferMask3 = new ComboBox();
            this.cmbCanBufferMask2 = new ComboBox();
            this.cmbCanBufferMask1 = new ComboBox();
            this.cmbCanBufferUseConfig7 = new ComboBox();
            this.cmbCanBufferUseConfig6 = new ComboBox();
            this.cmbCanBufferUseConfig5 = new ComboBox();
            this.cmbCanBufferUseConfig4 = new ComboBox();
            this.cmbCanBufferUseConfig3 = new ComboBox();
            this.cmbCanBufferUseConfig2 = new ComboBox();
            this.cmbCanBufferUseConfig1 = new ComboBox();
            this.txtUseConfig = new Label();
            this.cmbCanBufferMode7 = new ComboBox();
            this.txtBoxCanBufferSource7 = new TextBox();
            this.txtTx7 = new Label();
            this.cmbCanBufferMode6 = new ComboBox();
            this.txtBoxCanBufferSource6 = new TextBox();
            this.txtRx6 = new Label();
            this.cmbCanBufferMode5 = new ComboBox();
            this.txtBoxCanBufferSource5 = new TextBox();
            this.txtRx5 = new Label();
            this.cmbCanBufferMode4 = new ComboBox();
            this.txtBoxCanBufferSource4 = new TextBox();
            this.txtRx4 = new Label();
            this.cmbCanBufferMode3 = new ComboBox();
            this.txtBoxCanBufferSource3 = new TextBox();
            this.txtRx3 = new Label();
            this.cmbCanBufferMode2 = new ComboBox();
            this.txtBoxCanBufferSource2 = new TextBox();
            this.txtRx2 = new Label();
            this.cmbCanBufferMode1 = new ComboBox();
            this.txtBoxCanBufferSource1 = new TextBox();
            this.txtRx1 = new Label();
            this.txtMask = new Label();
            this.txtMode = new Label();
            this.txtSource = new Label();
            this.grpCanBusGeneral = new GroupBox();
            this.lblVersionError = new Label();
            this.cmbCanBusSpeed = new ComboBox();
            this.cmbCanBusMode = new ComboBox();
            this.txtCanMode = new Label();
            this.txtCanBusSpeed = new Label();
            this.btnSNIControlRestoreCanbus = new Button();
            this.txtCanDestinationAMask1 = new Label();
            this.txtCanDestinationAMask0 = new Label();
            this.txtCanSourceAMask1 = new Label();
            this.txtCanSourceAMask0 = new Label();
            this.txtBoxSourceAMask1 = new TextBox();
            this.txtBoxSourceAMask0 = new TextBox();
            this.txtBoxDestinationAMask1 = new TextBox();
            this.txtBoxDestinationAMask0 = new TextBox();
            this.grpMaskSettings = new GroupBox();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            this.grpCanBuffers.SuspendLayout();
            this.grpCanBusGeneral.SuspendLayout();
            this.grpMaskSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCanBuffers
            // 
            this.grpCanBuffers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpCanBuffers.Controls.Add(this.txtBoxCanBufferDestination7);
            this.grpCanBuffers.Controls.Add(this.txtBoxCanBufferDestination6);
            this.grpCanBuffers.Controls.Add(this.txtBoxCanBufferDestination5);
            this.grpCanBuffers.Controls.Add(this.txtBoxCanBufferDestination4);
            this.grpCanBuffers.Controls.Add(this.txtBoxCanBufferDestination3);
            this.grpCanBuffers.Controls.Add(this.txtBoxCanBufferDestination2);
            this.grpCanBuffers.Controls.Add(this.txtBoxCanBufferDestination1);
            this.grpCanBuffers.Controls.Add(this.txtDestination);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferMask7);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferMask6);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferMask5);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferMask4);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferMask3);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferMask2);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferMask1);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferUseConfig7);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferUseConfig6);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferUseConfig5);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferUseConfig4);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferUseConfig3);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferUseConfig2);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferUseConfig1);
            this.grpCanBuffers.Controls.Add(this.txtUseConfig);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferMode7);
            this.grpCanBuffers.Controls.Add(this.txtBoxCanBufferSource7);
            this.grpCanBuffers.Controls.Add(this.txtTx7);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferMode6);
            this.grpCanBuffers.Controls.Add(this.txtBoxCanBufferSource6);
            this.grpCanBuffers.Controls.Add(this.txtRx6);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferMode5);
            this.grpCanBuffers.Controls.Add(this.txtBoxCanBufferSource5);
            this.grpCanBuffers.Controls.Add(this.txtRx5);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferMode4);
            this.grpCanBuffers.Controls.Add(this.txtBoxCanBufferSource4);
            this.grpCanBuffers.Controls.Add(this.txtRx4);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferMode3);
            this.grpCanBuffers.Controls.Add(this.txtBoxCanBufferSource3);
            this.grpCanBuffers.Controls.Add(this.txtRx3);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferMode2);
            this.grpCanBuffers.Controls.Add(this.txtBoxCanBufferSource2);
            this.grpCanBuffers.Controls.Add(this.txtRx2);
            this.grpCanBuffers.Controls.Add(this.cmbCanBufferMode1);
            this.grpCanBuffers.Controls.Add(this.txtBoxCanBufferSource1);
            this.grpCanBuffers.Controls.Add(this.txtRx1);
            this.grpCanBuffers.Controls.Add(this.txtMask);
            this.grpCanBuffers.Controls.Add(this.txtMode);
            this.grpCanBuffers.Controls.Add(this.txtSource);
            this.grpCanBuffers.Location = new Point(4, 227);
            this.grpCanBuffers.Name = "grpCanBuffers";
            this.grpCanBuffers.Size = new Size(594, 220);
            this.grpCanBuffers.TabIndex = 2;
            this.grpCanBuffers.TabStop = false;
            this.grpCanBuffers.Text = "CAN Buffers";
            // 
            // txtBoxCanBufferDestination7
            // 
            this.txtBoxCanBufferDestination7.Location = new Point(181, 188);
            this.txtBoxCanBufferDestination7.MaxLength = 6;
            this.txtBoxCanBufferDestination7.Name = "txtBoxCanBufferDestination7";
            this.txtBoxCanBufferDestination7.Size = new Size(79, 20);
            this.txtBoxCanBufferDestination7.TabIndex = 13;
            this.txtBoxCanBufferDestination7.Tag = "LINK_SNICONTROLCFG_CANSETTINGS7_CANIDDESTINATION";
            // 
            // txtBoxCanBufferDestination6
            // 
            this.txtBoxCanBufferDestination6.Location = new Point(181, 162);
            this.txtBoxCanBufferDestination6.MaxLength = 6;
            this.txtBoxCanBufferDestination6.Name = "txtBoxCanBufferDestination6";
            this.txtBoxCanBufferDestination6.Size = new Size(79, 20);
            this.txtBoxCanBufferDestination6.TabIndex = 12;
            this.txtBoxCanBufferDestination6.Tag = "LINK_SNICONTROLCFG_CANSETTINGS6_CANIDDESTINATION";
            // 
            // txtBoxCanBufferDestination5
            // 
            this.txtBoxCanBufferDestination5.Location = new Point(181, 136);
            this.txtBoxCanBufferDestination5.MaxLength = 6;
            this.txtBoxCanBufferDestination5.Name = "txtBoxCanBufferDestination5";
            this.txtBoxCanBufferDestination5.Size = new Size(79, 20);
            this.txtBoxCanBufferDestination5.TabIndex = 11;
            this.txtBoxCanBufferDestination5.Tag = "LINK_SNICONTROLCFG_CANSETTINGS5_CANIDDESTINATION";
            // 
            // txtBoxCanBufferDestination4
            // 
            this.txtBoxCanBufferDestination4.Location = new Point(181, 110);
            this.txtBoxCanBufferDestination4.MaxLength = 6;
            this.txtBoxCanBufferDestination4.Name = "txtBoxCanBufferDestination4";
            this.txtBoxCanBufferDestination4.Size = new Size(79, 20);
            this.txtBoxCanBufferDestination4.TabIndex = 10;
            this.txtBoxCanBufferDestination4.Tag = "LINK_SNICONTROLCFG_CANSETTINGS4_CANIDDESTINATION";
            // 
            // txtBoxCanBufferDestination3
            // 
            this.txtBoxCanBufferDestination3.Location = new Point(181, 84);
            this.txtBoxCanBufferDestination3.MaxLength = 6;
            this.txtBoxCanBufferDestination3.Name = "txtBoxCanBufferDestination3";
            this.txtBoxCanBufferDestination3.Size = new Size(79, 20);
            this.txtBoxCanBufferDestination3.TabIndex = 9;
            this.txtBoxCanBufferDestination3.Tag = "LINK_SNICONTROLCFG_CANSETTINGS3_CANIDDESTINATION";
            // 
            // txtBoxCanBufferDestination2
            // 
            this.txtBoxCanBufferDestination2.Location = new Point(181, 58);
            this.txtBoxCanBufferDestination2.MaxLength = 6;
            this.txtBoxCanBufferDestination2.Name = "txtBoxCanBufferDestination2";
            this.txtBoxCanBufferDestination2.Size = new Size(79, 20);
            this.txtBoxCanBufferDestination2.TabIndex = 8;
            this.txtBoxCanBufferDestination2.Tag = "LINK_SNICONTROLCFG_CANSETTINGS2_CANIDDESTINATION";
            // 
            // txtBoxCanBufferDestination1
            // 
            this.txtBoxCanBufferDestination1.Location = new Point(181, 32);
            this.txtBoxCanBufferDestination1.MaxLength = 6;
            this.txtBoxCanBufferDestination1.Name = "txtBoxCanBufferDestination1";
            this.txtBoxCanBufferDestination1.Size = new Size(79, 20);
            this.txtBoxCanBufferDestination1.TabIndex = 7;
            this.txtBoxCanBufferDestination1.Tag = "LINK_SNICONTROLCFG_CANSETTINGS1_CANIDDESTINATION";
            // 
            // txtDestination
            // 
            this.txtDestination.AutoSize = true;
            this.txtDestination.Location = new Point(178, 15);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Size = new Size(60, 13);
            this.txtDestination.TabIndex = 124;
            this.txtDestination.Text = "Destination";
            // 
            // cmbCanBufferMask7
            // 
            this.cmbCanBufferMask7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbCanBufferMask7.FormattingEnabled = true;
            this.cmbCanBufferMask7.Location = new Point(336, 188);
            this.cmbCanBufferMask7.Name = "cmbCanBufferMask7";
            this.cmbCanBufferMask7.Size = new Size(174, 21);
            this.cmbCanBufferMask7.TabIndex = 27;
            this.cmbCanBufferMask7.Tag = "LINK_SNICONTROLCFG_CANSETTINGS7_AMASK";
            // 
            // cmbCanBufferMask6
            // 
            this.cmbCanBufferMask6.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbCanBufferMask6.FormattingEnabled = true;
            this.cmbCanBufferMask6.Location = new Point(336, 162);
            this.cmbCanBufferMask6.Name = "cmbCanBufferMask6";
            this.cmbCanBufferMask6.Size = new Size(174, 21);
            this.cmbCanBufferMask6.TabIndex = 26;
            this.cmbCanBufferMask6.Tag = "LINK_SNICONTROLCFG_CANSETTINGS6_AMASK";
            // 
            // cmbCanBufferMask5
            // 
            this.cmbCanBufferMask5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbCanBufferMask5.FormattingEnabled = true;
            this.cmbCanBufferMask5.Location = new Point(336, 136);
            this.cmbCanBufferMask5.Name = "cmbCanBufferMask5";
            this.cmbCanBufferMask5.Size = new Size(174, 21);
            this.cmbCanBufferMask5.TabIndex = 25;
            this.cmbCanBufferMask5.Tag = "LINK_SNICONTROLCFG_CANSETTINGS5_AMASK";
            // 
            // cmbCanBufferMask4
            // 
            this.cmbCanBufferMask4.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbCanBufferMask4.FormattingEnabled = true;
            this.cmbCanBufferMask4.Location = new Point(336, 110);
            this.cmbCanBufferMask4.Name = "cmbCanBufferMask4";
            this.cmbCanBufferMask4.Size = new Size(174, 21);
            this.cmbCanBufferMask4.TabIndex = 24;
            this.cmbCanBufferMask4.Tag = "LINK_SNICONTROLCFG_CANSETTINGS4_AMASK";
            // 
            // cmbCanBufferMask3
            // 
            this.cmbCanBufferMask3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbCanBufferMask3.FormattingEnabled = true;
            this.cmbCanBufferMask3.Location = new Point(336, 84);
            this.cmbCanBufferMask3.Name = "cmbCanBufferMask3";
            this.cmbCanBufferMask3.Size = new Size(174, 21);
            this.cmbCanBufferMask3.TabIndex = 23;
            this.cmbCanBufferMask3.Tag = "LINK_SNICONTROLCFG_CANSETTINGS3_AMASK";
            // 
            // cmbCanBufferMask2
            // 
            this.cmbCanBufferMask2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbCanBufferMask2.FormattingEnabled = true;
            this.cmbCanBufferMask2.Location = new Point(336, 58);
            this.cmbCanBufferMask2.Name = "cmbCanBufferMask2";
            this.cmbCanBufferMask2.Size = new Size(174, 21);
            this.cmbCanBufferMask2.TabIndex = 22;
            this.cmbCanBufferMask2.Tag = "LINK_SNICONTROLCFG_CANSETTINGS2_AMASK";
            // 
            // cmbCanBufferMask1
            // 
            this.cmbCanBufferMask1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbCanBufferMask1.FormattingEnabled = true;
            this.cmbCanBufferMask1.Location = new Point(336, 32);
            this.cmbCanBufferMask1.Name = "cmbCanBufferMask1";
            this.cmbCanBufferMask1.Size = new Size(174, 21);
            this.cmbCanBufferMask1.TabIndex = 21;
            this.cmbCanBufferMask1.Tag = "LINK_SNICONTROLCFG_CANSETTINGS1_AMASK";
            // 
            // cmbCanBufferUseConfig7
            // 
            this.cmbCanBufferUseConfig7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbCanBufferUseConfig7.FormattingEnabled = true;
            this.cmbCanBufferUseConfig7.Location = new Point(516, 188);
            this.cmbCanBufferUseConfig7.Name = "cmbCanBufferUseConfig7";
            this.cmbCanBufferUseConfig7.Size = new Size(63, 21);
            this.cmbCanBufferUseConfig7.TabIndex = 34;
            this.cmbCanBufferUseConfig7.Tag = "LINK_SNICONTROLCFG_CANSETTINGS7_USECONFIG";
            // 
            // cmbCanBufferUseConfig6
            // 
            this.cmbCanBufferUseConfig6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbCanBufferUseConfig6.FormattingEnabled = true;
            this.cmbCanBufferUseConfig6.Location = new Point(516, 162);
            this.cmbCanBufferUseConfig6.Name = "cmbCanBufferUseConfig6";
            this.cmbCanBufferUseConfig6.Size = new Size(63, 21);
            this.cmbCanBufferUseConfig6.TabIndex = 33;
            this.cmbCanBufferUseConfig6.Tag = "LINK_SNICONTROLCFG_CANSETTINGS6_USECONFIG";
            // 
            // cmbCanBufferUseConfig5
            // 
            this.cmbCanBufferUseConfig5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbCanBufferUseConfig5.FormattingEnabled = true;
            this.cmbCanBufferUseConfig5.Location = new Point(516, 136);
            this.cmbCanBufferUseConfig5.Name = "cmbCanBufferUseConfig5";
            this.cmbCanBufferUseConfig5.Size = new Size(63, 21);
            this.cmbCanBufferUseConfig5.TabIndex = 32;
            this.cmbCanBufferUseConfig5.Tag = "LINK_SNICONTROLCFG_CANSETTINGS5_USECONFIG";
            // 
            // cmbCanBufferUseConfig4
            // 
            this.cmbCanBufferUseConfig4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbCanBufferUseConfig4.FormattingEnabled = true;
            this.cmbCanBufferUseConfig4.Location = new Point(516, 110);
            this.cmbCanBufferUseConfig4.Name = "cmbCanBufferUseConfig4";
            this.cmbCanBufferUseConfig4.Size = new Size(63, 21);
            this.cmbCanBufferUseConfig4.TabIndex = 31;
            this.cmbCanBufferUseConfig4.Tag = "LINK_SNICONTROLCFG_CANSETTINGS4_USECONFIG";
            // 
            // cmbCanBufferUseConfig3
            // 
            this.cmbCanBufferUseConfig3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbCanBufferUseConfig3.FormattingEnabled = true;
            this.cmbCanBufferUseConfig3.Location = new Point(516, 84);
            this.cmbCanBufferUseConfig3.Name = "cmbCanBufferUseConfig3";
            this.cmbCanBufferUseConfig3.Size = new Size(63, 21);
            this.cmbCanBufferUseConfig3.TabIndex = 30;
            this.cmbCanBufferUseConfig3.Tag = "LINK_SNICONTROLCFG_CANSETTINGS3_USECONFIG";
            // 
            // cmbCanBufferUseConfig2
            // 
            this.cmbCanBufferUseConfig2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbCanBufferUseConfig2.FormattingEnabled = true;
            this.cmbCanBufferUseConfig2.Location = new Point(516, 58);
            this.cmbCanBufferUseConfig2.Name = "cmbCanBufferUseConfig2";
            this.cmbCanBufferUseConfig2.Size = new Size(63, 21);
            this.cmbCanBufferUseConfig2.TabIndex = 29;
            this.cmbCanBufferUseConfig2.Tag = "LINK_SNICONTROLCFG_CANSETTINGS2_USECONFIG";
            // 
            // cmbCanBufferUseConfig1
            // 
            this.cmbCanBufferUseConfig1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cmbCanBufferUseConfig1.FormattingEnabled = true;
            this.cmbCanBufferUseConfig1.Location = new Point(516, 32);
            this.cmbCanBufferUseConfig1.Name = "cmbCanBufferUseConfig1";
            this.cmbCanBufferUseConfig1.Size = new Size(63, 21);
            this.cmbCanBufferUseConfig1.TabIndex = 28;
            this.cmbCanBufferUseConfig1.Tag = "LINK_SNICONTROLCFG_CANSETTINGS1_USECONFIG";
            // 
            // txtUseConfig
            // 
            this.txtUseConfig.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtUseConfig.AutoSize = true;
            this.txtUseConfig.Location = new Point(513, 16);
            this.txtUseConfig.Name = "txtUseConfig";
            this.txtUseConfig.Size = new Size(58, 13);
            this.txtUseConfig.TabIndex = 108;
            this.txtUseConfig.Text = "Use config";
            // 
            // cmbCanBufferMode7
            // 
            this.cmbCanBufferMode7.FormattingEnabled = true;
            this.cmbCanBufferMode7.Location = new Point(266, 188);
            this.cmbCanBufferMode7.Name = "cmbCanBufferMode7";
            this.cmbCanBufferMode7.Size = new Size(64, 21);
            this.cmbCanBufferMode7.TabIndex = 20;
            this.cmbCanBufferMode7.Tag = "LINK_SNICONTROLCFG_CANSETTINGS7_MODE";
            // 
            // txtBoxCanBufferSource7
            // 
            this.txtBoxCanBufferSource7.Location = new Point(96, 188);
            this.txtBoxCanBufferSource7.MaxLength = 6;
            this.txtBoxCanBufferSource7.Name = "txtBoxCanBufferSource7";
            this.txtBoxCanBufferSource7.Size = new Size(79, 20);
            this.txtBoxCanBufferSource7.TabIndex = 6;
            this.txtBoxCanBufferSource7.Tag = "LINK_SNICONTROLCFG_CANSETTINGS7_CANIDSOURCE";
            // 
            // txtTx7
            // 
            this.txtTx7.AutoSize = true;
            this.txtTx7.Location = new Point(20, 191);
            this.txtTx7.Name = "txtTx7";
            this.txtTx7.Size = new Size(36, 13);
            this.txtTx7.TabIndex = 104;
            this.txtTx7.Tag = "STATIC";
            this.txtTx7.Text = "7 - TX";
            // 
            // cmbCanBufferMode6
            // 
            this.cmbCanBufferMode6.FormattingEnabled = true;
            this.cmbCanBufferMode6.Location = new Point(266, 162);
            this.cmbCanBufferMode6.Name = "cmbCanBufferMode6";
            this.cmbCanBufferMode6.Size = new Size(64, 21);
            this.cmbCanBufferMode6.TabIndex = 19;
            this.cmbCanBufferMode6.Tag = "LINK_SNICONTROLCFG_CANSETTINGS6_MODE";
            // 
            // txtBoxCanBufferSource6
            // 
            this.txtBoxCanBufferSource6.Location = new Point(96, 162);
            this.txtBoxCanBufferSource6.MaxLength = 6;
            this.txtBoxCanBufferSource6.Name = "txtBoxCanBufferSource6";
            this.txtBoxCanBufferSource6.Size = new Size(79, 20);
            this.txtBoxCanBufferSource6.TabIndex = 5;
            this.txtBoxCanBufferSource6.Tag = "LINK_SNICONTROLCFG_CANSETTINGS6_CANIDSOURCE";
            // 
            // txtRx6
            // 
            this.txtRx6.AutoSize = true;
            this.txtRx6.Location = new Point(20, 165);
            this.txtRx6.Name = "txtRx6";
            this.txtRx6.Size = new Size(37, 13);
            this.txtRx6.TabIndex = 100;
            this.txtRx6.Tag = "STATIC";
            this.txtRx6.Text = "6 - RX";
            // 
            // cmbCanBufferMode5
            // 
            this.cmbCanBufferMode5.FormattingEnabled = true;
            this.cmbCanBufferMode5.Location = new Point(266, 136);
            this.cmbCanBufferMode5.Name = "cmbCanBufferMode5";
            this.cmbCanBufferMode5.Size = new Size(64, 21);
            this.cmbCanBufferMode5.TabIndex = 18;
            this.cmbCanBufferMode5.Tag = "LINK_SNICONTROLCFG_CANSETTINGS5_MODE";
            // 
            // txtBoxCanBufferSource5
            // 
            this.txtBoxCanBufferSource5.Location = new Point(96, 136);
            this.txtBoxCanBufferSource5.MaxLength = 6;
            this.txtBoxCanBufferSource5.Name = "txtBoxCanBufferSource5";
            this.txtBoxCanBufferSource5.Size = new Size(79, 20);
            this.txtBoxCanBufferSource5.TabIndex = 4;
            this.txtBoxCanBufferSource5.Tag = "LINK_SNICONTROLCFG_CANSETTINGS5_CANIDSOURCE";
            // 
            // txtRx5
            // 
            this.txtRx5.AutoSize = true;
            this.txtRx5.Location = new Point(20, 139);
            this.txtRx5.Name = "txtRx5";
            this.txtRx5.Size = new Size(37, 13);
            this.txtRx5.TabIndex = 96;
            this.txtRx5.Tag = "STATIC";
            this.txtRx5.Text = "5 - RX";
            // 
            // cmbCanBufferMode4
            // 
            this.cmbCanBufferMode4.FormattingEnabled = true;
            this.cmbCanBufferMode4.Location = new Point(266, 110);
            this.cmbCanBufferMode4.Name = "cmbCanBufferMode4";
            this.cmbCanBufferMode4.Size = new Size(64, 21);
            this.cmbCanBufferMode4.TabIndex = 17;
            this.cmbCanBufferMode4.Tag = "LINK_SNICONTROLCFG_CANSETTINGS4_MODE";
            // 
            // txtBoxCanBufferSource4
            // 
            this.txtBoxCanBufferSource4.Location = new Point(96, 110);
            this.txtBoxCanBufferSource4.MaxLength = 6;
            this.txtBoxCanBufferSource4.Name = "txtBoxCanBufferSource4";
            this.txtBoxCanBufferSource4.Size = new Size(79, 20);
            this.txtBoxCanBufferSource4.TabIndex = 3;
            this.txtBoxCanBufferSource4.Tag = "LINK_SNICONTROLCFG_CANSETTINGS4_CANIDSOURCE";
            // 
            // txtRx4
            // 
            this.txtRx4.AutoSize = true;
            this.txtRx4.Location = new Point(20, 113);
            this.txtRx4.Name = "txtRx4";
            this.txtRx4.Size = new Size(37, 13);
            this.txtRx4.TabIndex = 92;
            this.txtRx4.Tag = "STATIC";
            this.txtRx4.Text = "4 - RX";
            // 
            // cmbCanBufferMode3
            // 
            this.cmbCanBufferMode3.FormattingEnabled = true;
            this.cmbCanBufferMode3.Location = new Point(266, 84);
            this.cmbCanBufferMode3.Name = "cmbCanBufferMode3";
            this.cmbCanBufferMode3.Size = new Size(64, 21);
            this.cmbCanBufferMode3.TabIndex = 16;
            this.cmbCanBufferMode3.Tag = "LINK_SNICONTROLCFG_CANSETTINGS3_MODE";
            // 
            // txtBoxCanBufferSource3
            // 
            this.txtBoxCanBufferSource3.Location = new Point(96, 84);
            this.txtBoxCanBufferSource3.MaxLength = 6;
            this.txtBoxCanBufferSource3.Name = "txtBoxCanBufferSource3";
            this.txtBoxCanBufferSource3.Size = new Size(79, 20);
            this.txtBoxCanBufferSource3.TabIndex = 2;
            this.txtBoxCanBufferSource3.Tag = "LINK_SNICONTROLCFG_CANSETTINGS3_CANIDSOURCE";
            // 
            // txtRx3
            // 
            this.txtRx3.AutoSize = true;
            this.txtRx3.Location = new Point(20, 87);
            this.txtRx3.Name = "txtRx3";
            this.txtRx3.Size = new Size(37, 13);
            this.txtRx3.TabIndex = 88;
            this.txtRx3.Tag = "STATIC";
            this.txtRx3.Text = "3 - RX";
            // 
            // cmbCanBufferMode2
            // 
            this.cmbCanBufferMode2.FormattingEnabled = true;
            this.cmbCanBufferMode2.Location = new Point(266, 58);
            this.cmbCanBufferMode2.Name = "cmbCanBufferMode2";
            this.cmbCanBufferMode2.Size = new Size(64, 21);
            this.cmbCanBufferMode2.TabIndex = 15;
            this.cmbCanBufferMode2.Tag = "LINK_SNICONTROLCFG_CANSETTINGS2_MODE";
            // 
            // txtBoxCanBufferSource2
            // 
            this.txtBoxCanBufferSource2.Location = new Point(96, 58);
            this.txtBoxCanBufferSource2.MaxLength = 6;
            this.txtBoxCanBufferSource2.Name = "txtBoxCanBufferSource2";
            this.txtBoxCanBufferSource2.Size = new Size(79, 20);
            this.txtBoxCanBufferSource2.TabIndex = 1;
            this.txtBoxCanBufferSource2.Tag = "LINK_SNICONTROLCFG_CANSETTINGS2_CANIDSOURCE";
            // 
            // txtRx2
            // 
            this.txtRx2.AutoSize = true;
            this.txtRx2.Location = new Point(20, 61);
            this.txtRx2.Name = "txtRx2";
            this.txtRx2.Size = new Size(37, 13);
            this.txtRx2.TabIndex = 84;
            this.txtRx2.Tag = "STATIC";
            this.txtRx2.Text = "2 - RX";
            // 
            // cmbCanBufferMode1
            // 
            this.cmbCanBufferMode1.FormattingEnabled = true;
            this.cmbCanBufferMode1.Location = new Point(266, 32);
            this.cmbCanBufferMode1.Name = "cmbCanBufferMode1";
            this.cmbCanBufferMode1.Size = new Size(64, 21);
            this.cmbCanBufferMode1.TabIndex = 14;
            this.cmbCanBufferMode1.Tag = "LINK_SNICONTROLCFG_CANSETTINGS1_MODE";
            // 
            // txtBoxCanBufferSource1
            // 
            this.txtBoxCanBufferSource1.Location = new Point(96, 32);
            this.txtBoxCanBufferSource1.MaxLength = 6;
            this.txtBoxCanBufferSource1.Name = "txtBoxCanBufferSource1";
            this.txtBoxCanBufferSource1.Size = new Size(79, 20);
            this.txtBoxCanBufferSource1.TabIndex = 0;
            this.txtBoxCanBufferSource1.Tag = "LINK_SNICONTROLCFG_CANSETTINGS1_CANIDSOURCE";
            // 
            // txtRx1
            // 
            this.txtRx1.AutoSize = true;
            this.txtRx1.Location = new Point(20, 35);
            this.txtRx1.Name = "txtRx1";
            this.txtRx1.Size = new Size(37, 13);
            this.txtRx1.TabIndex = 80;
            this.txtRx1.Tag = "STATIC";
            this.txtRx1.Text = "1 - RX";
            // 
            // txtMask
            // 
            this.txtMask.AutoSize = true;
            this.txtMask.Location = new Point(357, 15);
            this.txtMask.Name = "txtMask";
            this.txtMask.Size = new Size(33, 13);
            this.txtMask.TabIndex = 79;
            this.txtMask.Text = "Mask";
            // 
            // txtMode
            // 
            this.txtMode.AutoSize = true;
            this.txtMode.Location = new Point(263, 15);
            this.txtMode.Name = "txtMode";
            this.txtMode.Size = new Size(34, 13);
            this.txtMode.TabIndex = 76;
            this.txtMode.Text = "Mode";
            // 
            // txtSource
            // 
            this.txtSource.AutoSize = true;
            this.txtSource.Location = new Point(93, 15);
            this.txtSource.Name = "txtSource";
            this.txtSource.Size = new Size(41, 13);
            this.txtSource.TabIndex = 75;
            this.txtSource.Text = "Source";
            // 
            // grpCanBusGeneral
            // 
            this.grpCanBusGeneral.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpCanBusGeneral.Controls.Add(this.lblVersionError);
            this.grpCanBusGeneral.Controls.Add(this.cmbCanBusSpeed);
            this.grpCanBusGeneral.Controls.Add(this.cmbCanBusMode);
            this.grpCanBusGeneral.Controls.Add(this.txtCanMode);
            this.grpCanBusGeneral.Controls.Add(this.txtCanBusSpeed);
            this.grpCanBusGeneral.Location = new Point(3, 3);
            this.grpCanBusGeneral.Name = "grpCanBusGeneral";
            this.grpCanBusGeneral.Size = new Size(594, 81);
            this.grpCanBusGeneral.TabIndex = 0;
            this.grpCanBusGeneral.TabStop = false;
            this.grpCanBusGeneral.Text = "CAN-bus general";
            // 
            // lblVersionError
            // 
            this.lblVersionError.AutoSize = true;
            this.lblVersionError.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblVersionError.Location = new Point(333, 50);
            this.lblVersionError.Name = "lblVersionError";
            this.lblVersionError.Size = new Size(79, 13);
            this.lblVersionError.TabIndex = 63;
            this.lblVersionError.Tag = "STATIC";
            this.lblVersionError.Text = "Version error";
            this.lblVersionError.Visible = false;
            // 
            // cmbCanBusSpeed
            // 
            this.cmbCanBusSpeed.FormattingEnabled = true;
            this.cmbCanBusSpeed.Location = new Point(168, 22);
            this.cmbCanBusSpeed.Name = "cmbCanBusSpeed";
            this.cmbCanBusSpeed.Size = new Size(92, 21);
            this.cmbCanBusSpeed.TabIndex = 0;
            this.cmbCanBusSpeed.Tag = "LINK_SNICONTROLCFG_CANBUSSPEED";
            // 
            // cmbCanBusMode
            // 
            this.cmbCanBusMode.FormattingEnabled = true;
            this.cmbCanBusMode.Location = new Point(168, 47);
            this.cmbCanBusMode.Name = "cmbCanBusMode";
            this.cmbCanBusMode.Size = new Size(92, 21);
            this.cmbCanBusMode.TabIndex = 1;
            this.cmbCanBusMode.Tag = "LINK_SNICONTROLCFG_CANEXTENDED";
            // 
            // txtCanMode
            // 
            this.txtCanMode.AutoSize = true;
            this.txtCanMode.Location = new Point(20, 50);
            this.txtCanMode.Name = "txtCanMode";
            this.txtCanMode.Size = new Size(59, 13);
            this.txtCanMode.TabIndex = 62;
            this.txtCanMode.Tag = "";
            this.txtCanMode.Text = "CAN Mode";
            // 
            // txtCanBusSpeed
            // 
            this.txtCanBusSpeed.AutoSize = true;
            this.txtCanBusSpeed.Location = new Point(20, 25);
            this.txtCanBusSpeed.Name = "txtCanBusSpeed";
            this.txtCanBusSpeed.Size = new Size(82, 13);
            this.txtCanBusSpeed.TabIndex = 56;
            this.txtCanBusSpeed.Text = "CAN Bus speed";
            // 
            // btnSNIControlRestoreCanbus
            // 
            this.btnSNIControlRestoreCanbus.Location = new Point(335, 22);
            this.btnSNIControlRestoreCanbus.Name = "btnSNIControlRestoreCanbus";
            this.btnSNIControlRestoreCanbus.Size = new Size(164, 23);
            this.btnSNIControlRestoreCanbus.TabIndex = 4;
            this.btnSNIControlRestoreCanbus.Text = "Restore CAN-bus settings";
            this.btnSNIControlRestoreCanbus.UseVisualStyleBackColor = true;
            this.btnSNIControlRestoreCanbus.Click += new EventHandler(this.btnSNIControlRestoreCanbus_Click);
            // 
            // txtCanDestinationAMask1
            // 
            this.txtCanDestinationAMask1.AutoSize = true;
            this.txtCanDestinationAMask1.Location = new Point(20, 100);
            this.txtCanDestinationAMask1.Name = "txtCanDestinationAMask1";
            this.txtCanDestinationAMask1.Size = new Size(133, 13);
            this.txtCanDestinationAMask1.TabIndex = 72;
            this.txtCanDestinationAMask1.Text = "CAN Destination A Mask 1";
            // 
            // txtCanDestinationAMask0
            // 
            this.txtCanDestinationAMask0.AutoSize = true;
            this.txtCanDestinationAMask0.Location = new Point(20, 75);
            this.txtCanDestinationAMask0.Name = "txtCanDestinationAMask0";
            this.txtCanDestinationAMask0.Size = new Size(133, 13);
            this.txtCanDestinationAMask0.TabIndex = 71;
            this.txtCanDestinationAMask0.Text = "CAN Destination A Mask 0";
            // 
            // txtCanSourceAMask1
            // 
            this.txtCanSourceAMask1.AutoSize = true;
            this.txtCanSourceAMask1.Location = new Point(20, 50);
            this.txtCanSourceAMask1.Name = "txtCanSourceAMask1";
            this.txtCanSourceAMask1.Size = new Size(114, 13);
            this.txtCanSourceAMask1.TabIndex = 70;
            this.txtCanSourceAMask1.Text = "CAN Source A Mask 1";
            // 
            // txtCanSourceAMask0
            // 
            this.txtCanSourceAMask0.AutoSize = true;
            this.txtCanSourceAMask0.Location = new Point(20, 25);
            this.txtCanSourceAMask0.Name = "txtCanSourceAMask0";
            this.txtCanSourceAMask0.Size = new Size(114, 13);
            this.txtCanSourceAMask0.TabIndex = 69;
            this.txtCanSourceAMask0.Text = "CAN Source A Mask 0";
            // 
            // txtBoxSourceAMask1
            // 
            this.txtBoxSourceAMask1.Location = new Point(168, 47);
            this.txtBoxSourceAMask1.MaxLength = 6;
            this.txtBoxSourceAMask1.Name = "txtBoxSourceAMask1";
            this.txtBoxSourceAMask1.Size = new Size(92, 20);
            this.txtBoxSourceAMask1.TabIndex = 1;
            this.txtBoxSourceAMask1.Tag = "LINK_SNICONTROLCFG_CANSOURCEAMASK1";
            // 
            // txtBoxSourceAMask0
            // 
            this.txtBoxSourceAMask0.Location = new Point(168, 22);
            this.txtBoxSourceAMask0.MaxLength = 6;
            this.txtBoxSourceAMask0.Name = "txtBoxSourceAMask0";
            this.txtBoxSourceAMask0.Size = new Size(92, 20);
            this.txtBoxSourceAMask0.TabIndex = 0;
            this.txtBoxSourceAMask0.Tag = "LINK_SNICONTROLCFG_CANSOURCEAMASK0";
            // 
            // txtBoxDestinationAMask1
            // 
            this.txtBoxDestinationAMask1.Location = new Point(168, 97);
            this.txtBoxDestinationAMask1.MaxLength = 6;
            this.txtBoxDestinationAMask1.Name = "txtBoxDestinationAMask1";
            this.txtBoxDestinationAMask1.Size = new Size(92, 20);
            this.txtBoxDestinationAMask1.TabIndex = 3;
            this.txtBoxDestinationAMask1.Tag = "LINK_SNICONTROLCFG_CANDESTINATIONAMASK1";
            // 
            // txtBoxDestinationAMask0
            // 
            this.txtBoxDestinationAMask0.Location = new Point(168, 72);
            this.txtBoxDestinationAMask0.MaxLength = 6;
            this.txtBoxDestinationAMask0.Name = "txtBoxDestinationAMask0";
            this.txtBoxDestinationAMask0.Size = new Size(92, 20);
            this.txtBoxDestinationAMask0.TabIndex = 2;
            this.txtBoxDestinationAMask0.Tag = "LINK_SNICONTROLCFG_CANDESTINATIONAMASK0";
            // 
            // grpMaskSettings
            // 
            this.grpMaskSettings.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpMaskSettings.Controls.Add(this.btnSNIControlRestoreCanbus);
            this.grpMaskSettings.Controls.Add(this.txtCanDestinationAMask1);
            this.grpMaskSettings.Controls.Add(this.txtBoxDestinationAMask0);
            this.grpMaskSettings.Controls.Add(this.txtCanDestinationAMask0);
            this.grpMaskSettings.Controls.Add(this.txtBoxDestinationAMask1);
            this.grpMaskSettings.Controls.Add(this.txtCanSourceAMask1);
            this.grpMaskSettings.Controls.Add(this.txtBoxSourceAMask0);
            this.grpMaskSettings.Controls.Add(this.txtCanSourceAMask0);
            this.grpMaskSettings.Controls.Add(this.txtBoxSourceAMask1);
            this.grpMaskSettings.Location = new Point(4, 90);
            this.grpMaskSettings.Name = "grpMaskSettings";
            this.grpMaskSettings.Size = new Size(593, 131);
            this.grpMaskSettings.TabIndex = 1;
            this.grpMaskSettings.TabStop = false;
            this.grpMaskSettings.Text = "CAN-bus mask settings";
            // 
            // tabPageSNICanBus
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grpMaskSettings);
            this.Controls.Add(this.grpCanBuffers);
            this.Controls.Add(this.grpCanBusGeneral);
            this.Name = "tabPageSNICanBus";
            this.Size = new Size(600, 450);
            this.Tag = "SNI";
            ((ISupportInitialize)this.errorProvider).EndInit();
            this.grpCanBuffers.ResumeLayout(false);
            this.grpCanBuffers.PerformLayout();
            this.grpCanBusGeneral.ResumeLayout(false);
            this.grpCanBusGeneral.PerformLayout();
            this.grpMaskSettings.ResumeLayout(false);
            this.grpMaskSettings.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
