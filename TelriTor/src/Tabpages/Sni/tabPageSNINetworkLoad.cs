/*
 * Shows bus load and message traffic for the selected SNI device, and lets the user switch a test
 * mode and reset peak values. Open checks the device's software version and enables or disables
 * all five group boxes with one shared flag. RequestStatus then sends nine request messages. Each
 * reply arrives in ProcessMessage, which switches on the message link, reads counters from the
 * data and writes them into status labels and two progress bars; links it does not know go to the
 * base class. The two button handlers send command messages, and the test-mode handler also sends
 * a follow-up request whose reply updates the button caption.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelriTor;
using TelriTor.Tools.Controls;
using TelriTor.Communication;
using TelriTor.Tools.Types;
using TelriTor.Devices;
using TelriTor.Translation;

namespace TelriTor.Tabpages.Sni
{
    /// <summary>
    /// Tab page on GarrevexUserControl. The base class supplies SelectedDevice, errorProvider and
    /// the Open, Read, RequestStatus and ProcessMessage hooks overridden below.
    /// </summary>
    public class tabPageSNINetworkLoad : GarrevexUserControl
    {
        #region data members
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpLoad;
        /// <summary>
        /// Labels named txt... are fixed captions, except txtNotAvailable, which Open fills. Labels
        /// named lbl... carry the "STATUS" tag, start as "-" and are overwritten by ProcessMessage.
        /// </summary>
        private System.Windows.Forms.Label txtPeak;
        private System.Windows.Forms.Label txtCurrentLoad;
        private System.Windows.Forms.Label lblPercentMax;
        private System.Windows.Forms.Label lblPercent;
        private System.Windows.Forms.ProgressBar pbarMax;
        private System.Windows.Forms.ProgressBar pbarAct;
        private System.Windows.Forms.GroupBox grpPerDevice;
        private System.Windows.Forms.Label lblDevNrMax1000;
        private System.Windows.Forms.Label lblDevNr1000;
        private System.Windows.Forms.Label lblDevNrMax800_899;
        private System.Windows.Forms.Label lblDevNr800_899;
        private System.Windows.Forms.Label lblDevNrMax500_599;
        private System.Windows.Forms.Label lblDevNr500_599;
        private System.Windows.Forms.Label lblDevNrMax400_499;
        private System.Windows.Forms.Label lblDevNr400_499;
        private System.Windows.Forms.Label lblDevNrMax300_399;
        private System.Windows.Forms.Label lblDevNr300_399;
        private System.Windows.Forms.Label lblDevNrMax0_99;
        private System.Windows.Forms.Label lblDevNr0_99;
        private System.Windows.Forms.Label txtPeakPerDevice;
        private System.Windows.Forms.Label txtCurrentPerDevice;
        private System.Windows.Forms.Label txtOther;
        private System.Windows.Forms.Label txtDevNr899;
        private System.Windows.Forms.Label txtDevNr599;
        private System.Windows.Forms.Label txtDevNr499;
        private System.Windows.Forms.Label txtDevNr399;
        private System.Windows.Forms.Label txtDevNr99;
        private System.Windows.Forms.GroupBox grpSNI;
        private System.Windows.Forms.Label txtCurrentSni;
        private System.Windows.Forms.Label txtTotalMessages;
        private System.Windows.Forms.Label txtTransmitSni;
        private System.Windows.Forms.Label lblTotalMax;
        private System.Windows.Forms.Label txtReceiveSNI;
        private System.Windows.Forms.Label lblTxMax;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblRxMax;
        private System.Windows.Forms.Label lblTxTotal;
        private System.Windows.Forms.Label lblRxTotal;
        private System.Windows.Forms.Label txtPeakSni;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label txtMonitorDeviceNr;
        private System.Windows.Forms.Label txtMsgSec;
        private System.Windows.Forms.Label txtMsgSec1;
        private System.Windows.Forms.Label txtMsgSec2;
        private System.Windows.Forms.Label txtMsgSec11;
        private System.Windows.Forms.Label txtMsgSec10;
        private System.Windows.Forms.Label txtMsgSec9;
        private System.Windows.Forms.Label txtMsgSec8;
        private System.Windows.Forms.Label txtMsgSec7;
        private System.Windows.Forms.Label txtMsgSec6;
        private System.Windows.Forms.GroupBox grpMonitor;
        private System.Windows.Forms.Label txtPeakMonitor;
        private System.Windows.Forms.Label txtCurrentMonitor;
        private System.Windows.Forms.Label txtTotalMonitor;
        private System.Windows.Forms.Label txtMsgSec5;
        private System.Windows.Forms.Label txtMsgSec4;
        private System.Windows.Forms.Label txtMsgSec3;
        private System.Windows.Forms.Label txtTransmitMonitor;
        private System.Windows.Forms.Label lblRxCurrentMonitor;
        private System.Windows.Forms.Label lblTotalPeakMonitor;
        private System.Windows.Forms.Label lblTxCurrentMonitor;
        private System.Windows.Forms.Label txtReceiveMonitor;
        private System.Windows.Forms.Label lblRxPeakMonitor;
        private System.Windows.Forms.Label lblTxPeakMonitor;
        private System.Windows.Forms.Label lblTotalCurrentMonitor;
        private System.Windows.Forms.GroupBox grpTestControl;
        private System.Windows.Forms.Label txtResetValues;
        private System.Windows.Forms.Label txtTestMode;
        private System.Windows.Forms.Button btnResetMax;
        private System.Windows.Forms.Button btnTestMode;
        private System.Windows.Forms.Label txtNotAvailable;
        #endregion data members

        #region constructors
        /// <summary>
        /// Default constructor of the tabPageSNINetworkLoad class
        /// </summary>
        public tabPageSNINetworkLoad()
        {
            // Builds every control with designer default captions. Open later replaces some of
            // them with translated text.
            InitializeComponent();
        }
        #endregion constructors

        #region properties
        #endregion properties

        #region methods
        #region public methods
        /// <summary>
        /// Open event
        /// </summary>
        public override void Open()
        {
            base.Open();
            
            //Fill control data
            bool orgBlock = ControlFunctions.Block;
            // The previous Block value is saved and later restored rather than reset to false, so
            // a caller that already had Block set keeps it after Open returns.
            ControlFunctions.Block = true;

            // The caption starts as the translated "txtOn". btnTestMode_Click compares against
            // exactly this string, and a reply to link 31810 may change it to "txtOff".
            ControlFunctions.SetText(btnTestMode, Interpreter.GetTranslation("txtOn")); 
            if (SelectedDevice != null)
            {
                // For DeviceNr 12 the caption is the txtSNI translation, then " (12) ", then the
                // lower-cased txtTraffic translation.
                ControlFunctions.SetText(grpSNI, Interpreter.GetTranslation("txtSNI") + " (" + SelectedDevice.DeviceNr.ToString() + ") " + Interpreter.GetTranslation("txtTraffic").ToLower());
            }

            // With no selected device, enable stays false and txtNotAvailable keeps whatever
            // visibility it had, so every group is disabled without a message.
            bool enable = false;
            if (SelectedDevice != null)
            {
                
                // There are two version gates. Below 3.0a the "not possible in this device" text
                // is shown. From 3.0a up to but not including 3.0h, the "not available in this
                // version" text is shown. Only 3.0h and later enable the groups.
                if (SelectedDevice.SoftwareVersion < new SoftwareVersion(3, 0, 'a'))
                {
                    ControlFunctions.SetText(txtNotAvailable, Interpreter.GetTranslation("txtThisFunctionIsNotPossibleInThisDevice"));                                        
                    ControlFunctions.SetVisible(txtNotAvailable, true);
                    enable = false;

                }
                else
                {
                    // The cast requires the selected device to be a Sni at this point. Any other
                    // type throws InvalidCastException here, before the groups are enabled.
                    TelriTor.Devices.Sni _device = (TelriTor.Devices.Sni)SelectedDevice;
                    if (_device.SoftwareVersion < new SoftwareVersion(3, 0, 'h'))
                    {
                        ControlFunctions.SetText(txtNotAvailable, Interpreter.GetTranslation("txtThisFunctionIsNotAvailableInThisVersion"));
                        ControlFunctions.SetVisible(txtNotAvailable, true);
                        enable = false;
                    }
                    else
                    {
                        ControlFunctions.SetVisible(txtNotAvailable, false);
                        enable = true;
                    }
                }
            }

            // One flag drives all five groups. grpTestControl also holds txtNotAvailable, so the
            // explanation text sits inside a group that is disabled alongside it.
            ControlFunctions.SetEnabled(grpLoad, enable);
            ControlFunctions.SetEnabled(grpMonitor, enable);
            ControlFunctions.SetEnabled(grpPerDevice, enable);
            ControlFunctions.SetEnabled(grpSNI, enable);
            ControlFunctions.SetEnabled(grpTestControl, enable);



            ControlFunctions.Block = orgBlock;
        }

        /// <summary>
        /// Read event
        /// </summary>
        public override void Read()
        {
            base.Read();
        }

        /// <summary>
        /// Trigger sending messages to request status values
        /// </summary>
        public override void RequestStatus()
        {
            // The base request runs first. The nine sends below follow only when a device is
            // selected.
            base.RequestStatus();


            // Nothing waits for the replies here. Each is handled later in ProcessMessage by the
            // case with the same link number. Links 31808, 31809 and 31811 are sent only by the
            // button handlers.
            if (SelectedDevice != null)
            {
                //Request the different data
                NetworkInterface.Send(
                new GarrevexMessage(SelectedDevice, 31810));
                NetworkInterface.Send(
                new GarrevexMessage(SelectedDevice, 31812));
                NetworkInterface.Send(
                new GarrevexMessage(SelectedDevice, 31813));
                NetworkInterface.Send(
                new GarrevexMessage(SelectedDevice, 31814));
                NetworkInterface.Send(
                new GarrevexMessage(SelectedDevice, 31815));

                NetworkInterface.Send(
                new GarrevexMessage(SelectedDevice, 31816));
                NetworkInterface.Send(
                new GarrevexMessage(SelectedDevice, 31817));
                NetworkInterface.Send(
                new GarrevexMessage(SelectedDevice, 31818));
                NetworkInterface.Send(
                new GarrevexMessage(SelectedDevice, 31819));
            }
        }
        #endregion public methods

        #region protected methods
        /// <summary>
        /// Function to process incomming messages
        /// </summary>
        /// <param name="message">GarrevexMessage</param>
        /// <returns>Message processed</returns>
        protected override bool ProcessMessage(GarrevexMessage message)
        {
            // Every link handled here returns true, even when its data is too short and no control
            // is changed. The length checks pair two bytes with each GetDataUI index read (one
            // index needs 2 bytes, two need 4, three need 6).
            switch (message.Link)
            {
                case 31810:
                    if (message.Data.Length >= 1)
                    {
                        // A first data byte of 1 shows "txtOff" on the button, so the next click
                        // takes the disable branch. Any other value shows "txtOn".
                        if (message.Data[0] == 1)
                        {
                            ControlFunctions.SetText(btnTestMode, Interpreter.GetTranslation("txtOff"));
                        }
                        else
                        {
                            ControlFunctions.SetText(btnTestMode, Interpreter.GetTranslation("txtOn"));
                        }
                    }
                    break;

                case 31812:
                    // Each count is a single byte, so the values shown here range from 0 to 255.
                    // Bytes 1 and 2 are skipped.
                    if (message.Data.Length >= 6)
                    {
                        int NoSendOxitDisplays = message.Data[0];
                        //int NoReceivedPerDevice[2] (ignore)
                        int NoSendSectionCtrl = message.Data[3];
                        // Bytes 4 and 5 give the remaining two counts. Together with byte 0 and
                        // byte 3, four of the six bytes are used.
                        int NoSendOxitDevices = message.Data[4];
                        int NoSendSNI = message.Data[5];

                        ControlFunctions.SetText(lblDevNr0_99, NoSendOxitDisplays.ToString());
                        ControlFunctions.SetText(lblDevNr300_399, NoSendSectionCtrl.ToString());
                        ControlFunctions.SetText(lblDevNr400_499, NoSendOxitDevices.ToString());
                        ControlFunctions.SetText(lblDevNr500_599, NoSendSNI.ToString());
                    }
                    break;
                
                case 31813:
                    if (message.Data.Length >= 5)
                    {
                        //int PeakReceivedPerDevice[2] (ignore)
                        int PeakSendCtrlSection = message.Data[2];
                        int PeakSendSNI         = message.Data[4];

                        ControlFunctions.SetText(lblDevNr800_899, PeakSendCtrlSection.ToString()); 
                        ControlFunctions.SetText(lblDevNr1000, PeakSendSNI.ToString()); 
                    }
                    break;
                
                case 31814:
                    if (message.Data.Length >= 6)
                    {
                        int NoReceivedSectionCtrl = message.GetDataUI(0);
                        int NoReceivedOxitDevices = message.GetDataUI(1);
                        // The total is the sum of the first two values. For example, 120 and 80
                        // give 200.
                        int NoReceivedTotal = NoReceivedOxitDevices + NoReceivedSectionCtrl;
                        // The third value is in tenths of a percent. A raw 537 becomes 53.7.
                        double NoReceivedOxitDevicesPrt = (double)message.GetDataUI(2);
                        NoReceivedOxitDevicesPrt /= 10;
                        //State ignore

                        ControlFunctions.SetText(lblRxTotal, NoReceivedOxitDevices.ToString());
                        ControlFunctions.SetText(lblTxTotal, NoReceivedSectionCtrl.ToString());
                        ControlFunctions.SetText(lblTotal, NoReceivedTotal.ToString());

                        // The range is set to 0..1000 on each message and the bar gets the raw
                        // tenths value, so 537 fills 53.7 % of the bar.
                        ControlFunctions.SetProgressMin(pbarAct, 0);
                        ControlFunctions.SetProgressMax(pbarAct, 1000);
                        ControlFunctions.SetProgress(pbarAct, (int)message.GetDataUI(2));
                        // "F1" keeps one decimal and uses the current culture, so the separator
                        // may be a comma. For example, 537 shows as "53.7 %".
                        ControlFunctions.SetText(lblPercent, NoReceivedOxitDevicesPrt.ToString("F1") + " %");
                    }
                    break;                    
                
                case 31815:
                    if (message.Data.Length >= 6)
                    {
                        // Reads bytes 0, 3, 4 and 5. Bytes 1 and 2 are skipped.
                        int NoReceivedPeakSendPerDevice0_99 = message.Data[0];
                        //int NoReceivedPeakSendPerDevice300_400[2] (ignore)
                        int NoReceivedPeakSendPerDevice400_499 = message.Data[3];
                        int NoReceivedPeakSendPerDevice500_599 = message.Data[4];
                        int NoReceivedPeakSendPerDevice1000 = message.Data[5];

                        ControlFunctions.SetText(lblDevNrMax0_99, NoReceivedPeakSendPerDevice0_99.ToString()); 
                        ControlFunctions.SetText(lblDevNrMax300_399, NoReceivedPeakSendPerDevice400_499.ToString()); 
                        ControlFunctions.SetText(lblDevNrMax400_499, NoReceivedPeakSendPerDevice500_599.ToString());
                        ControlFunctions.SetText(lblDevNrMax500_599, NoReceivedPeakSendPerDevice1000.ToString());                                                    


                    }
                    break;                    
                
                case 31816:
                    // As with 31813, only bytes 2 and 4 are read. These fill the peak column of
                    // the same two rows.
                    if (message.Data.Length >= 5)
                    {
                        //int NoPeakReceivedPerDevice[2] (ignore)
                        int NoSendPeakSectionCtrl = message.Data[2];
                        int NoSendPeakSNI = message.Data[4];

                        ControlFunctions.SetText(lblDevNrMax800_899, NoSendPeakSectionCtrl.ToString());
                        ControlFunctions.SetText(lblDevNrMax1000, NoSendPeakSNI.ToString());
                        
                    }
                    break;
                
                case 31817:
                    if (message.Data.Length >= 6)
                    {
                        int NoTransmitMessages = message.GetDataUI(0); 
                        int NoReceivedMessages = message.GetDataUI(1); 
                        // Same scheme as 31814 but for the peak row. Transmit plus receive gives
                        // the total, and the third value fills pbarMax in tenths of a percent.
                        int NoTotalMessages = NoReceivedMessages + NoTransmitMessages;
                        double NoReceivedMessagesPrt = (double)message.GetDataUI(2);  
                        NoReceivedMessagesPrt /= 10;
                        //State Ignore

                        ControlFunctions.SetText(lblRxMax, NoReceivedMessages.ToString());  
                        ControlFunctions.SetText(lblTxMax, NoTransmitMessages.ToString());  
                        ControlFunctions.SetText(lblTotalMax, NoTotalMessages.ToString());

                        ControlFunctions.SetProgressMin(pbarMax, 0);
                        // pbarMax gets the same 0..1000 range as pbarAct, so the current and peak
                        // bars share one scale.
                        ControlFunctions.SetProgressMax(pbarMax, 1000);
                        ControlFunctions.SetProgress(pbarMax, (int)message.GetDataUI(2));
                        ControlFunctions.SetText(lblPercentMax, NoReceivedMessagesPrt.ToString("F1") + " %");
                    }
                    break;                    
                
                case 31818:
                    if (message.Data.Length >= 4)
                    {
                        // Two values need at least four bytes. Any data beyond those two values is
                        // not read.
                        int NoTransmitDisplayMessages = (int)message.GetDataUI(0);  
                        int NoReceivedDeviceMessages  = (int)message.GetDataUI(1);  
                        int NoTransmitMessages = NoReceivedDeviceMessages + NoTransmitDisplayMessages;
                        //State Ignore

                        ControlFunctions.SetText(lblRxCurrentMonitor, NoReceivedDeviceMessages.ToString());
                        ControlFunctions.SetText(lblTxCurrentMonitor, NoTransmitDisplayMessages.ToString());
                        ControlFunctions.SetText(lblTotalCurrentMonitor, NoTransmitMessages.ToString());
                    }
                    break;
                
                case 31819:
                    if (message.Data.Length >= 4)
                    {
                        int MonitorPeakLevelRx = message.GetDataUI(0);
                        int MonitorPeakLevelTx = message.GetDataUI(1);
                        // The peak total is computed here as the sum of the two values rather than
                        // read from the message. For example, 40 and 25 give 65.
                        int MonitorPeakLevelSum = MonitorPeakLevelRx + MonitorPeakLevelTx;
                        //State Ignore

                        ControlFunctions.SetText(lblRxPeakMonitor, MonitorPeakLevelTx.ToString());
                        ControlFunctions.SetText(lblTxPeakMonitor, MonitorPeakLevelRx.ToString());
                        ControlFunctions.SetText(lblTotalPeakMonitor, MonitorPeakLevelSum.ToString());
                    }                    
                    break; 
                
                case 28816:
                    if (message.Data.Length >= 2)
                    {
                        // The first data value is the device number shown in the monitor group's
                        // caption, for example "(301) " after the translated "txtMonitorDevice".
                        int DeviceId = message.GetDataUI(0);                            

                        ControlFunctions.SetText(grpMonitor, Interpreter.GetTranslation("txtMonitorDevice") + " (" + DeviceId.ToString() + ") ");
                        // The base class also receives this message. Its return value is
                        // discarded, and this method still returns true.
                        base.ProcessMessage(message);                          
                    }                   
                    break; 

                default:
                    {
                        // Only links this page does not handle reach the base class here, and its
                        // result becomes this method's result.
                        return base.ProcessMessage(message);
                    }
            }
            // Reached by every handled case, whether or not its data was long enough.
            return true;
        }
        #endregion protected methods

        #region private methods
        /// <summary>
        /// Function to turn the test mode on/off
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnTestMode_Click(object sender, EventArgs e)
        {
            if (SelectedDevice != null)
            {
                // Which command is sent depends on the button caption, not on stored state. The
                // caption must therefore equal the current "txtOn" translation for the enable
                // branch to run.
                if (btnTestMode.Text == Interpreter.GetTranslation("txtOn"))
                {
                    //Enable test mode
                    NetworkInterface.Send(
                    new GarrevexMessage(SelectedDevice, 31809));
                }
                else
                {
                    //Disable test mode
                    NetworkInterface.Send(
                    new GarrevexMessage(SelectedDevice, 31808));
                }
                // Asks for the test-mode state right after the command, so the 31810 reply sets
                // the caption from the device's answer.
                NetworkInterface.Send(
                new GarrevexMessage(SelectedDevice, 31810));
            }
        }


        /// <summary>
        /// Function to reset the values
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btnResetMax_Click(object sender, EventArgs e)
        {
            if (SelectedDevice != null)
            {
                // Sends only the reset command. The displayed peak values stay until replies to
                // the next RequestStatus overwrite them.
                NetworkInterface.Send(
                new GarrevexMessage(SelectedDevice, 31811));
            }
        }
        #endregion private methods
        #endregion methods
        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed when disposing is true. base.Dispose runs in
            // every case.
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpMonitor = new System.Windows.Forms.GroupBox();
            this.txtPeakMonitor = new System.Windows.Forms.Label();
            this.txtCurrentMonitor = new System.Windows.Forms.Label();
            this.txtTotalMonitor = new System.Windows.Forms.Label();
            this.txtMsgSec5 = new System.Windows.Forms.Label();
            this.txtMsgSec4 = new System.Windows.Forms.Label();
            this.txtMsgSec3 = new System.Windows.Forms.Label();
            this.txtTransmitMonitor = new System.Windows.Forms.Label();
            this.lblRxCurrentMonitor = new System.Windows.Forms.Label();
            this.lblTotalPeakMonitor = new System.Windows.Forms.Label();
            this.lblTxCurrentMonitor = new System.Windows.Forms.Label();
            this.txtReceiveMonitor = new System.Windows.Forms.Label();
            this.lblRxPeakMonitor = new System.Windows.Forms.Label();
            this.lblTxPeakMonitor = new System.Windows.Forms.Label();
            this.lblTotalCurrentMonitor = new System.Windows.Forms.Label();
            this.grpTestControl = new System.Windows.Forms.GroupBox();
            this.txtNotAvailable = new System.Windows.Forms.Label();
            this.txtResetValues = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txtTestMode = new System.Windows.Forms.Label();
            this.btnResetMax = new System.Windows.Forms.Button();
            this.btnTestMode = new System.Windows.Forms.Button();
            this.txtMonitorDeviceNr = new System.Windows.Forms.Label();
            this.grpSNI = new System.Windows.Forms.GroupBox();
            this.txtPeakSni = new System.Windows.Forms.Label();
            this.txtCurrentSni = new System.Windows.Forms.Label();
            this.txtTotalMessages = new System.Windows.Forms.Label();
            this.txtTransmitSni = new System.Windows.Forms.Label();
            this.txtMsgSec = new System.Windows.Forms.Label();
            this.txtMsgSec1 = new System.Windows.Forms.Label();
            this.txtMsgSec2 = new System.Windows.Forms.Label();
            this.lblTotalMax = new System.Windows.Forms.Label();
            this.txtReceiveSNI = new System.Windows.Forms.Label();
            this.lblTxMax = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblRxMax = new System.Windows.Forms.Label();
            this.lblTxTotal = new System.Windows.Forms.Label();
            this.lblRxTotal = new System.Windows.Forms.Label();
            this.grpPerDevice = new System.Windows.Forms.GroupBox();
            this.txtMsgSec11 = new System.Windows.Forms.Label();
            this.txtMsgSec10 = new System.Windows.Forms.Label();
            this.txtMsgSec9 = new System.Windows.Forms.Label();
            this.txtMsgSec8 = new System.Windows.Forms.Label();
            this.txtMsgSec7 = new System.Windows.Forms.Label();
            this.txtMsgSec6 = new System.Windows.Forms.Label();
            this.lblDevNrMax1000 = new System.Windows.Forms.Label();
            this.lblDevNr1000 = new System.Windows.Forms.Label();
            this.lblDevNrMax800_899 = new System.Windows.Forms.Label();
            this.lblDevNr800_899 = new System.Windows.Forms.Label();
            this.lblDevNrMax500_599 = new System.Windows.Forms.Label();
            this.lblDevNr500_599 = new System.Windows.Forms.Label();
            this.lblDevNrMax400_499 = new System.Windows.Forms.Label();
            this.lblDevNr400_499 = new System.Windows.Forms.Label();
            this.lblDevNrMax300_399 = new System.Windows.Forms.Label();
            this.lblDevNr300_399 = new System.Windows.Forms.Label();
            this.lblDevNrMax0_99 = new System.Windows.Forms.Label();
            this.lblDevNr0_99 = new System.Windows.Forms.Label();
            this.txtPeakPerDevice = new System.Windows.Forms.Label();
            this.txtCurrentPerDevice = new System.Windows.Forms.Label();
            this.txtOther = new System.Windows.Forms.Label();
            this.txtDevNr899 = new System.Windows.Forms.Label();
            this.txtDevNr599 = new System.Windows.Forms.Label();
            this.txtDevNr499 = new System.Windows.Forms.Label();
            this.txtDevNr399 = new System.Windows.Forms.Label();
            this.txtDevNr99 = new System.Windows.Forms.Label();
            this.grpLoad = new System.Windows.Forms.GroupBox();
            this.lblPercentMax = new System.Windows.Forms.Label();
            this.lblPercent = new System.Windows.Forms.Label();
            this.pbarMax = new System.Windows.Forms.ProgressBar();
            this.pbarAct = new System.Windows.Forms.ProgressBar();
            this.txtPeak = new System.Windows.Forms.Label();
            this.txtCurrentLoad = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpMonitor.SuspendLayout();
            this.grpTestControl.SuspendLayout();
            this.grpSNI.SuspendLayout();
            this.grpPerDevice.SuspendLayout();
            this.grpLoad.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 382F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpMonitor, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpTestControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpSNI, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpPerDevice, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.grpLoad, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 144F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(692, 466);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grpMonitor
            // 
            this.grpMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMonitor.Controls.Add(this.txtPeakMonitor);
            this.grpMonitor.Controls.Add(this.txtCurrentMonitor);
            this.grpMonitor.Controls.Add(this.txtTotalMonitor);
            this.grpMonitor.Controls.Add(this.txtMsgSec5);
            this.grpMonitor.Controls.Add(this.txtMsgSec4);
            this.grpMonitor.Controls.Add(this.txtMsgSec3);
            this.grpMonitor.Controls.Add(this.txtTransmitMonitor);
            this.grpMonitor.Controls.Add(this.lblRxCurrentMonitor);
            this.grpMonitor.Controls.Add(this.lblTotalPeakMonitor);
            this.grpMonitor.Controls.Add(this.lblTxCurrentMonitor);
            this.grpMonitor.Controls.Add(this.txtReceiveMonitor);
            this.grpMonitor.Controls.Add(this.lblRxPeakMonitor);
            this.grpMonitor.Controls.Add(this.lblTxPeakMonitor);
            this.grpMonitor.Controls.Add(this.lblTotalCurrentMonitor);
            this.grpMonitor.Location = new System.Drawing.Point(385, 120);
            this.grpMonitor.Name = "grpMonitor";
            this.grpMonitor.Size = new System.Drawing.Size(304, 138);
            this.grpMonitor.TabIndex = 5;
            this.grpMonitor.TabStop = false;
            this.grpMonitor.Tag = "STATIC";
            this.grpMonitor.Text = "Monitor traffic";
            // 
            // txtPeakMonitor
            // 
            this.txtPeakMonitor.AutoSize = true;
            this.txtPeakMonitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPeakMonitor.Location = new System.Drawing.Point(200, 25);
            this.txtPeakMonitor.Name = "txtPeakMonitor";
            this.txtPeakMonitor.Size = new System.Drawing.Size(32, 13);
            this.txtPeakMonitor.TabIndex = 18;
            this.txtPeakMonitor.Text = "Peak";
            // 
            // txtCurrentMonitor
            // 
            this.txtCurrentMonitor.AutoSize = true;
            this.txtCurrentMonitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrentMonitor.Location = new System.Drawing.Point(137, 25);
            this.txtCurrentMonitor.Name = "txtCurrentMonitor";
            this.txtCurrentMonitor.Size = new System.Drawing.Size(41, 13);
            this.txtCurrentMonitor.TabIndex = 18;
            this.txtCurrentMonitor.Text = "Current";
            // 
            // txtTotalMonitor
            // 
            this.txtTotalMonitor.AutoSize = true;
            this.txtTotalMonitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalMonitor.Location = new System.Drawing.Point(20, 100);
            this.txtTotalMonitor.Name = "txtTotalMonitor";
            this.txtTotalMonitor.Size = new System.Drawing.Size(31, 13);
            this.txtTotalMonitor.TabIndex = 14;
            this.txtTotalMonitor.Text = "Total";
            // 
            // txtMsgSec5
            // 
            this.txtMsgSec5.AutoSize = true;
            this.txtMsgSec5.Location = new System.Drawing.Point(250, 100);
            this.txtMsgSec5.Name = "txtMsgSec5";
            this.txtMsgSec5.Size = new System.Drawing.Size(48, 13);
            this.txtMsgSec5.TabIndex = 26;
            this.txtMsgSec5.Text = "msg/sec";
            // 
            // txtMsgSec4
            // 
            this.txtMsgSec4.AutoSize = true;
            this.txtMsgSec4.Location = new System.Drawing.Point(250, 75);
            this.txtMsgSec4.Name = "txtMsgSec4";
            this.txtMsgSec4.Size = new System.Drawing.Size(48, 13);
            this.txtMsgSec4.TabIndex = 26;
            this.txtMsgSec4.Text = "msg/sec";
            // 
            // txtMsgSec3
            // 
            this.txtMsgSec3.AutoSize = true;
            this.txtMsgSec3.Location = new System.Drawing.Point(250, 50);
            this.txtMsgSec3.Name = "txtMsgSec3";
            this.txtMsgSec3.Size = new System.Drawing.Size(48, 13);
            this.txtMsgSec3.TabIndex = 26;
            this.txtMsgSec3.Text = "msg/sec";
            // 
            // txtTransmitMonitor
            // 
            this.txtTransmitMonitor.AutoSize = true;
            this.txtTransmitMonitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTransmitMonitor.Location = new System.Drawing.Point(20, 75);
            this.txtTransmitMonitor.Name = "txtTransmitMonitor";
            this.txtTransmitMonitor.Size = new System.Drawing.Size(47, 13);
            this.txtTransmitMonitor.TabIndex = 13;
            this.txtTransmitMonitor.Text = "Transmit";
            // 
            // lblRxCurrentMonitor
            // 
            this.lblRxCurrentMonitor.AutoSize = true;
            this.lblRxCurrentMonitor.Location = new System.Drawing.Point(137, 50);
            this.lblRxCurrentMonitor.Name = "lblRxCurrentMonitor";
            this.lblRxCurrentMonitor.Size = new System.Drawing.Size(10, 13);
            this.lblRxCurrentMonitor.TabIndex = 11;
            this.lblRxCurrentMonitor.Tag = "STATUS";
            this.lblRxCurrentMonitor.Text = "-";
            // 
            // lblTotalPeakMonitor
            // 
            this.lblTotalPeakMonitor.AutoSize = true;
            this.lblTotalPeakMonitor.Location = new System.Drawing.Point(200, 100);
            this.lblTotalPeakMonitor.Name = "lblTotalPeakMonitor";
            this.lblTotalPeakMonitor.Size = new System.Drawing.Size(10, 13);
            this.lblTotalPeakMonitor.TabIndex = 15;
            this.lblTotalPeakMonitor.Tag = "STATUS";
            this.lblTotalPeakMonitor.Text = "-";
            // 
            // lblTxCurrentMonitor
            // 
            this.lblTxCurrentMonitor.AutoSize = true;
            this.lblTxCurrentMonitor.Location = new System.Drawing.Point(138, 75);
            this.lblTxCurrentMonitor.Name = "lblTxCurrentMonitor";
            this.lblTxCurrentMonitor.Size = new System.Drawing.Size(10, 13);
            this.lblTxCurrentMonitor.TabIndex = 7;
            this.lblTxCurrentMonitor.Tag = "STATUS";
            this.lblTxCurrentMonitor.Text = "-";
            // 
            // txtReceiveMonitor
            // 
            this.txtReceiveMonitor.AutoSize = true;
            this.txtReceiveMonitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceiveMonitor.Location = new System.Drawing.Point(20, 50);
            this.txtReceiveMonitor.Name = "txtReceiveMonitor";
            this.txtReceiveMonitor.Size = new System.Drawing.Size(47, 13);
            this.txtReceiveMonitor.TabIndex = 17;
            this.txtReceiveMonitor.Text = "Receive";
            // 
            // lblRxPeakMonitor
            // 
            this.lblRxPeakMonitor.AutoSize = true;
            this.lblRxPeakMonitor.Location = new System.Drawing.Point(200, 50);
            this.lblRxPeakMonitor.Name = "lblRxPeakMonitor";
            this.lblRxPeakMonitor.Size = new System.Drawing.Size(10, 13);
            this.lblRxPeakMonitor.TabIndex = 8;
            this.lblRxPeakMonitor.Tag = "STATUS";
            this.lblRxPeakMonitor.Text = "-";
            // 
            // lblTxPeakMonitor
            // 
            this.lblTxPeakMonitor.AutoSize = true;
            this.lblTxPeakMonitor.Location = new System.Drawing.Point(200, 75);
            this.lblTxPeakMonitor.Name = "lblTxPeakMonitor";
            this.lblTxPeakMonitor.Size = new System.Drawing.Size(10, 13);
            this.lblTxPeakMonitor.TabIndex = 16;
            this.lblTxPeakMonitor.Tag = "STATUS";
            this.lblTxPeakMonitor.Text = "-";
            // 
            // lblTotalCurrentMonitor
            // 
            this.lblTotalCurrentMonitor.AutoSize = true;
            this.lblTotalCurrentMonitor.Location = new System.Drawing.Point(138, 100);
            this.lblTotalCurrentMonitor.Name = "lblTotalCurrentMonitor";
            this.lblTotalCurrentMonitor.Size = new System.Drawing.Size(10, 13);
            this.lblTotalCurrentMonitor.TabIndex = 12;
            this.lblTotalCurrentMonitor.Tag = "STATUS";
            this.lblTotalCurrentMonitor.Text = "-";
            // 
            // grpTestControl
            // 
            this.grpTestControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTestControl.Controls.Add(this.txtNotAvailable);
            this.grpTestControl.Controls.Add(this.txtResetValues);
            this.grpTestControl.Controls.Add(this.textBox1);
            this.grpTestControl.Controls.Add(this.txtTestMode);
            this.grpTestControl.Controls.Add(this.btnResetMax);
            this.grpTestControl.Controls.Add(this.btnTestMode);
            this.grpTestControl.Controls.Add(this.txtMonitorDeviceNr);
            this.grpTestControl.Location = new System.Drawing.Point(3, 3);
            this.grpTestControl.Name = "grpTestControl";
            this.grpTestControl.Size = new System.Drawing.Size(376, 111);
            this.grpTestControl.TabIndex = 4;
            this.grpTestControl.TabStop = false;
            this.grpTestControl.Text = "Test control";
            // 
            // txtNotAvailable
            // 
            this.txtNotAvailable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotAvailable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotAvailable.Location = new System.Drawing.Point(250, 25);
            this.txtNotAvailable.Name = "txtNotAvailable";
            this.txtNotAvailable.Size = new System.Drawing.Size(120, 63);
            this.txtNotAvailable.TabIndex = 19;
            this.txtNotAvailable.Tag = "STATIC";
            this.txtNotAvailable.Text = "Not Available";
            this.txtNotAvailable.Visible = false;
            // 
            // txtResetValues
            // 
            this.txtResetValues.AutoSize = true;
            this.txtResetValues.Location = new System.Drawing.Point(20, 50);
            this.txtResetValues.Name = "txtResetValues";
            this.txtResetValues.Size = new System.Drawing.Size(69, 13);
            this.txtResetValues.TabIndex = 16;
            this.txtResetValues.Text = "Reset values";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(141, 72);
            this.textBox1.MaxLength = 4;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(75, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.Tag = "LINK_SNICONTROLCFG_MONITORDEVICENR";
            // 
            // txtTestMode
            // 
            this.txtTestMode.AutoSize = true;
            this.txtTestMode.Location = new System.Drawing.Point(20, 25);
            this.txtTestMode.Name = "txtTestMode";
            this.txtTestMode.Size = new System.Drawing.Size(72, 13);
            this.txtTestMode.TabIndex = 17;
            this.txtTestMode.Text = "Set test mode";
            // 
            // btnResetMax
            // 
            this.btnResetMax.Location = new System.Drawing.Point(141, 45);
            this.btnResetMax.Name = "btnResetMax";
            this.btnResetMax.Size = new System.Drawing.Size(75, 23);
            this.btnResetMax.TabIndex = 18;
            this.btnResetMax.Text = "Reset";
            this.btnResetMax.UseVisualStyleBackColor = true;
            this.btnResetMax.Click += new System.EventHandler(this.btnResetMax_Click);
            // 
            // btnTestMode
            // 
            this.btnTestMode.Location = new System.Drawing.Point(141, 20);
            this.btnTestMode.Name = "btnTestMode";
            this.btnTestMode.Size = new System.Drawing.Size(75, 23);
            this.btnTestMode.TabIndex = 15;
            this.btnTestMode.Tag = "STATIC";
            this.btnTestMode.Text = "On / Off";
            this.btnTestMode.UseVisualStyleBackColor = true;
            this.btnTestMode.Click += new System.EventHandler(this.btnTestMode_Click);
            // 
            // txtMonitorDeviceNr
            // 
            this.txtMonitorDeviceNr.AutoSize = true;
            this.txtMonitorDeviceNr.Location = new System.Drawing.Point(20, 75);
            this.txtMonitorDeviceNr.Name = "txtMonitorDeviceNr";
            this.txtMonitorDeviceNr.Size = new System.Drawing.Size(92, 13);
            this.txtMonitorDeviceNr.TabIndex = 0;
            this.txtMonitorDeviceNr.Text = "Monitor device nr.";
            // 
            // grpSNI
            // 
            this.grpSNI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSNI.Controls.Add(this.txtPeakSni);
            this.grpSNI.Controls.Add(this.txtCurrentSni);
            this.grpSNI.Controls.Add(this.txtTotalMessages);
            this.grpSNI.Controls.Add(this.txtTransmitSni);
            this.grpSNI.Controls.Add(this.txtMsgSec);
            this.grpSNI.Controls.Add(this.txtMsgSec1);
            this.grpSNI.Controls.Add(this.txtMsgSec2);
            this.grpSNI.Controls.Add(this.lblTotalMax);
            this.grpSNI.Controls.Add(this.txtReceiveSNI);
            this.grpSNI.Controls.Add(this.lblTxMax);
            this.grpSNI.Controls.Add(this.lblTotal);
            this.grpSNI.Controls.Add(this.lblRxMax);
            this.grpSNI.Controls.Add(this.lblTxTotal);
            this.grpSNI.Controls.Add(this.lblRxTotal);
            this.grpSNI.Location = new System.Drawing.Point(3, 120);
            this.grpSNI.Name = "grpSNI";
            this.grpSNI.Size = new System.Drawing.Size(376, 138);
            this.grpSNI.TabIndex = 2;
            this.grpSNI.TabStop = false;
            this.grpSNI.Tag = "STATIC";
            this.grpSNI.Text = "SNI traffic";
            // 
            // txtPeakSni
            // 
            this.txtPeakSni.AutoSize = true;
            this.txtPeakSni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPeakSni.Location = new System.Drawing.Point(200, 25);
            this.txtPeakSni.Name = "txtPeakSni";
            this.txtPeakSni.Size = new System.Drawing.Size(32, 13);
            this.txtPeakSni.TabIndex = 18;
            this.txtPeakSni.Text = "Peak";
            // 
            // txtCurrentSni
            // 
            this.txtCurrentSni.AutoSize = true;
            this.txtCurrentSni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrentSni.Location = new System.Drawing.Point(137, 25);
            this.txtCurrentSni.Name = "txtCurrentSni";
            this.txtCurrentSni.Size = new System.Drawing.Size(41, 13);
            this.txtCurrentSni.TabIndex = 18;
            this.txtCurrentSni.Text = "Current";
            // 
            // txtTotalMessages
            // 
            this.txtTotalMessages.AutoSize = true;
            this.txtTotalMessages.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalMessages.Location = new System.Drawing.Point(20, 100);
            this.txtTotalMessages.Name = "txtTotalMessages";
            this.txtTotalMessages.Size = new System.Drawing.Size(31, 13);
            this.txtTotalMessages.TabIndex = 14;
            this.txtTotalMessages.Text = "Total";
            // 
            // txtTransmitSni
            // 
            this.txtTransmitSni.AutoSize = true;
            this.txtTransmitSni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTransmitSni.Location = new System.Drawing.Point(20, 75);
            this.txtTransmitSni.Name = "txtTransmitSni";
            this.txtTransmitSni.Size = new System.Drawing.Size(47, 13);
            this.txtTransmitSni.TabIndex = 13;
            this.txtTransmitSni.Text = "Transmit";
            // 
            // txtMsgSec
            // 
            this.txtMsgSec.AutoSize = true;
            this.txtMsgSec.Location = new System.Drawing.Point(250, 50);
            this.txtMsgSec.Name = "txtMsgSec";
            this.txtMsgSec.Size = new System.Drawing.Size(48, 13);
            this.txtMsgSec.TabIndex = 26;
            this.txtMsgSec.Text = "msg/sec";
            // 
            // txtMsgSec1
            // 
            this.txtMsgSec1.AutoSize = true;
            this.txtMsgSec1.Location = new System.Drawing.Point(250, 75);
            this.txtMsgSec1.Name = "txtMsgSec1";
            this.txtMsgSec1.Size = new System.Drawing.Size(48, 13);
            this.txtMsgSec1.TabIndex = 26;
            this.txtMsgSec1.Text = "msg/sec";
            // 
            // txtMsgSec2
            // 
            this.txtMsgSec2.AutoSize = true;
            this.txtMsgSec2.Location = new System.Drawing.Point(250, 100);
            this.txtMsgSec2.Name = "txtMsgSec2";
            this.txtMsgSec2.Size = new System.Drawing.Size(48, 13);
            this.txtMsgSec2.TabIndex = 26;
            this.txtMsgSec2.Text = "msg/sec";
            // 
            // lblTotalMax
            // 
            this.lblTotalMax.AutoSize = true;
            this.lblTotalMax.Location = new System.Drawing.Point(200, 100);
            this.lblTotalMax.Name = "lblTotalMax";
            this.lblTotalMax.Size = new System.Drawing.Size(10, 13);
            this.lblTotalMax.TabIndex = 15;
            this.lblTotalMax.Tag = "STATUS";
            this.lblTotalMax.Text = "-";
            // 
            // txtReceiveSNI
            // 
            this.txtReceiveSNI.AutoSize = true;
            this.txtReceiveSNI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceiveSNI.Location = new System.Drawing.Point(20, 50);
            this.txtReceiveSNI.Name = "txtReceiveSNI";
            this.txtReceiveSNI.Size = new System.Drawing.Size(47, 13);
            this.txtReceiveSNI.TabIndex = 17;
            this.txtReceiveSNI.Text = "Receive";
            // 
            // lblTxMax
            // 
            this.lblTxMax.AutoSize = true;
            this.lblTxMax.Location = new System.Drawing.Point(200, 75);
            this.lblTxMax.Name = "lblTxMax";
            this.lblTxMax.Size = new System.Drawing.Size(10, 13);
            this.lblTxMax.TabIndex = 16;
            this.lblTxMax.Tag = "STATUS";
            this.lblTxMax.Text = "-";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(138, 100);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(10, 13);
            this.lblTotal.TabIndex = 12;
            this.lblTotal.Tag = "STATUS";
            this.lblTotal.Text = "-";
            // 
            // lblRxMax
            // 
            this.lblRxMax.AutoSize = true;
            this.lblRxMax.Location = new System.Drawing.Point(200, 50);
            this.lblRxMax.Name = "lblRxMax";
            this.lblRxMax.Size = new System.Drawing.Size(10, 13);
            this.lblRxMax.TabIndex = 8;
            this.lblRxMax.Tag = "STATUS";
            this.lblRxMax.Text = "-";
            // 
            // lblTxTotal
            // 
            this.lblTxTotal.AutoSize = true;
            this.lblTxTotal.Location = new System.Drawing.Point(138, 75);
            this.lblTxTotal.Name = "lblTxTotal";
            this.lblTxTotal.Size = new System.Drawing.Size(10, 13);
            this.lblTxTotal.TabIndex = 7;
            this.lblTxTotal.Tag = "STATUS";
            this.lblTxTotal.Text = "-";
            // 
            // lblRxTotal
            // 
            this.lblRxTotal.AutoSize = true;
            this.lblRxTotal.Location = new System.Drawing.Point(137, 50);
            this.lblRxTotal.Name = "lblRxTotal";
            this.lblRxTotal.Size = new System.Drawing.Size(10, 13);
            this.lblRxTotal.TabIndex = 11;
            this.lblRxTotal.Tag = "STATUS";
            this.lblRxTotal.Text = "-";
            // 
            // grpPerDevice
            // 
            this.grpPerDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.grpPerDevice, 2);
            this.grpPerDevice.Controls.Add(this.txtMsgSec11);
            this.grpPerDevice.Controls.Add(this.txtMsgSec10);
            this.grpPerDevice.Controls.Add(this.txtMsgSec9);
            this.grpPerDevice.Controls.Add(this.txtMsgSec8);
            this.grpPerDevice.Controls.Add(this.txtMsgSec7);
            this.grpPerDevice.Controls.Add(this.txtMsgSec6);
            this.grpPerDevice.Controls.Add(this.lblDevNrMax1000);
            this.grpPerDevice.Controls.Add(this.lblDevNr1000);
            this.grpPerDevice.Controls.Add(this.lblDevNrMax800_899);
            this.grpPerDevice.Controls.Add(this.lblDevNr800_899);
            this.grpPerDevice.Controls.Add(this.lblDevNrMax500_599);
            this.grpPerDevice.Controls.Add(this.lblDevNr500_599);
            this.grpPerDevice.Controls.Add(this.lblDevNrMax400_499);
            this.grpPerDevice.Controls.Add(this.lblDevNr400_499);
            this.grpPerDevice.Controls.Add(this.lblDevNrMax300_399);
            this.grpPerDevice.Controls.Add(this.lblDevNr300_399);
            this.grpPerDevice.Controls.Add(this.lblDevNrMax0_99);
            this.grpPerDevice.Controls.Add(this.lblDevNr0_99);
            this.grpPerDevice.Controls.Add(this.txtPeakPerDevice);
            this.grpPerDevice.Controls.Add(this.txtCurrentPerDevice);
            this.grpPerDevice.Controls.Add(this.txtOther);
            this.grpPerDevice.Controls.Add(this.txtDevNr899);
            this.grpPerDevice.Controls.Add(this.txtDevNr599);
            this.grpPerDevice.Controls.Add(this.txtDevNr499);
            this.grpPerDevice.Controls.Add(this.txtDevNr399);
            this.grpPerDevice.Controls.Add(this.txtDevNr99);
            this.grpPerDevice.Location = new System.Drawing.Point(3, 264);
            this.grpPerDevice.Name = "grpPerDevice";
            this.grpPerDevice.Size = new System.Drawing.Size(686, 199);
            this.grpPerDevice.TabIndex = 2;
            this.grpPerDevice.TabStop = false;
            this.grpPerDevice.Text = "Messages send per device";
            // 
            // txtMsgSec11
            // 
            this.txtMsgSec11.AutoSize = true;
            this.txtMsgSec11.Location = new System.Drawing.Point(250, 175);
            this.txtMsgSec11.Name = "txtMsgSec11";
            this.txtMsgSec11.Size = new System.Drawing.Size(48, 13);
            this.txtMsgSec11.TabIndex = 26;
            this.txtMsgSec11.Text = "msg/sec";
            // 
            // txtMsgSec10
            // 
            this.txtMsgSec10.AutoSize = true;
            this.txtMsgSec10.Location = new System.Drawing.Point(250, 150);
            this.txtMsgSec10.Name = "txtMsgSec10";
            this.txtMsgSec10.Size = new System.Drawing.Size(48, 13);
            this.txtMsgSec10.TabIndex = 26;
            this.txtMsgSec10.Text = "msg/sec";
            // 
            // txtMsgSec9
            // 
            this.txtMsgSec9.AutoSize = true;
            this.txtMsgSec9.Location = new System.Drawing.Point(250, 125);
            this.txtMsgSec9.Name = "txtMsgSec9";
            this.txtMsgSec9.Size = new System.Drawing.Size(48, 13);
            this.txtMsgSec9.TabIndex = 26;
            this.txtMsgSec9.Text = "msg/sec";
            // 
            // txtMsgSec8
            // 
            this.txtMsgSec8.AutoSize = true;
            this.txtMsgSec8.Location = new System.Drawing.Point(250, 100);
            this.txtMsgSec8.Name = "txtMsgSec8";
            this.txtMsgSec8.Size = new System.Drawing.Size(48, 13);
            this.txtMsgSec8.TabIndex = 26;
            this.txtMsgSec8.Text = "msg/sec";
            // 
            // txtMsgSec7
            // 
            this.txtMsgSec7.AutoSize = true;
            this.txtMsgSec7.Location = new System.Drawing.Point(250, 75);
            this.txtMsgSec7.Name = "txtMsgSec7";
            this.txtMsgSec7.Size = new System.Drawing.Size(48, 13);
            this.txtMsgSec7.TabIndex = 26;
            this.txtMsgSec7.Text = "msg/sec";
            // 
            // txtMsgSec6
            // 
            this.txtMsgSec6.AutoSize = true;
            this.txtMsgSec6.Location = new System.Drawing.Point(250, 50);
            this.txtMsgSec6.Name = "txtMsgSec6";
            this.txtMsgSec6.Size = new System.Drawing.Size(48, 13);
            this.txtMsgSec6.TabIndex = 26;
            this.txtMsgSec6.Text = "msg/sec";
            // 
            // lblDevNrMax1000
            // 
            this.lblDevNrMax1000.AutoSize = true;
            this.lblDevNrMax1000.Location = new System.Drawing.Point(204, 175);
            this.lblDevNrMax1000.Name = "lblDevNrMax1000";
            this.lblDevNrMax1000.Size = new System.Drawing.Size(10, 13);
            this.lblDevNrMax1000.TabIndex = 15;
            this.lblDevNrMax1000.Tag = "STATUS";
            this.lblDevNrMax1000.Text = "-";
            // 
            // lblDevNr1000
            // 
            this.lblDevNr1000.AutoSize = true;
            this.lblDevNr1000.Location = new System.Drawing.Point(138, 175);
            this.lblDevNr1000.Name = "lblDevNr1000";
            this.lblDevNr1000.Size = new System.Drawing.Size(10, 13);
            this.lblDevNr1000.TabIndex = 19;
            this.lblDevNr1000.Tag = "STATUS";
            this.lblDevNr1000.Text = "-";
            // 
            // lblDevNrMax800_899
            // 
            this.lblDevNrMax800_899.AutoSize = true;
            this.lblDevNrMax800_899.Location = new System.Drawing.Point(203, 150);
            this.lblDevNrMax800_899.Name = "lblDevNrMax800_899";
            this.lblDevNrMax800_899.Size = new System.Drawing.Size(10, 13);
            this.lblDevNrMax800_899.TabIndex = 20;
            this.lblDevNrMax800_899.Tag = "STATUS";
            this.lblDevNrMax800_899.Text = "-";
            // 
            // lblDevNr800_899
            // 
            this.lblDevNr800_899.AutoSize = true;
            this.lblDevNr800_899.Location = new System.Drawing.Point(137, 150);
            this.lblDevNr800_899.Name = "lblDevNr800_899";
            this.lblDevNr800_899.Size = new System.Drawing.Size(10, 13);
            this.lblDevNr800_899.TabIndex = 17;
            this.lblDevNr800_899.Tag = "STATUS";
            this.lblDevNr800_899.Text = "-";
            // 
            // lblDevNrMax500_599
            // 
            this.lblDevNrMax500_599.AutoSize = true;
            this.lblDevNrMax500_599.Location = new System.Drawing.Point(203, 125);
            this.lblDevNrMax500_599.Name = "lblDevNrMax500_599";
            this.lblDevNrMax500_599.Size = new System.Drawing.Size(10, 13);
            this.lblDevNrMax500_599.TabIndex = 18;
            this.lblDevNrMax500_599.Tag = "STATUS";
            this.lblDevNrMax500_599.Text = "-";
            // 
            // lblDevNr500_599
            // 
            this.lblDevNr500_599.AutoSize = true;
            this.lblDevNr500_599.Location = new System.Drawing.Point(137, 125);
            this.lblDevNr500_599.Name = "lblDevNr500_599";
            this.lblDevNr500_599.Size = new System.Drawing.Size(10, 13);
            this.lblDevNr500_599.TabIndex = 21;
            this.lblDevNr500_599.Tag = "STATUS";
            this.lblDevNr500_599.Text = "-";
            // 
            // lblDevNrMax400_499
            // 
            this.lblDevNrMax400_499.AutoSize = true;
            this.lblDevNrMax400_499.Location = new System.Drawing.Point(203, 100);
            this.lblDevNrMax400_499.Name = "lblDevNrMax400_499";
            this.lblDevNrMax400_499.Size = new System.Drawing.Size(10, 13);
            this.lblDevNrMax400_499.TabIndex = 24;
            this.lblDevNrMax400_499.Tag = "STATUS";
            this.lblDevNrMax400_499.Text = "-";
            // 
            // lblDevNr400_499
            // 
            this.lblDevNr400_499.AutoSize = true;
            this.lblDevNr400_499.Location = new System.Drawing.Point(137, 100);
            this.lblDevNr400_499.Name = "lblDevNr400_499";
            this.lblDevNr400_499.Size = new System.Drawing.Size(10, 13);
            this.lblDevNr400_499.TabIndex = 25;
            this.lblDevNr400_499.Tag = "STATUS";
            this.lblDevNr400_499.Text = "-";
            // 
            // lblDevNrMax300_399
            // 
            this.lblDevNrMax300_399.AutoSize = true;
            this.lblDevNrMax300_399.Location = new System.Drawing.Point(203, 75);
            this.lblDevNrMax300_399.Name = "lblDevNrMax300_399";
            this.lblDevNrMax300_399.Size = new System.Drawing.Size(10, 13);
            this.lblDevNrMax300_399.TabIndex = 22;
            this.lblDevNrMax300_399.Tag = "STATUS";
            this.lblDevNrMax300_399.Text = "-";
            // 
            // lblDevNr300_399
            // 
            this.lblDevNr300_399.AutoSize = true;
            this.lblDevNr300_399.Location = new System.Drawing.Point(137, 75);
            this.lblDevNr300_399.Name = "lblDevNr300_399";
            this.lblDevNr300_399.Size = new System.Drawing.Size(10, 13);
            this.lblDevNr300_399.TabIndex = 23;
            this.lblDevNr300_399.Tag = "STATUS";
            this.lblDevNr300_399.Text = "-";
            // 
            // lblDevNrMax0_99
            // 
            this.lblDevNrMax0_99.AutoSize = true;
            this.lblDevNrMax0_99.Location = new System.Drawing.Point(203, 50);
            this.lblDevNrMax0_99.Name = "lblDevNrMax0_99";
            this.lblDevNrMax0_99.Size = new System.Drawing.Size(10, 13);
            this.lblDevNrMax0_99.TabIndex = 16;
            this.lblDevNrMax0_99.Tag = "STATUS";
            this.lblDevNrMax0_99.Text = "-";
            // 
            // lblDevNr0_99
            // 
            this.lblDevNr0_99.AutoSize = true;
            this.lblDevNr0_99.Location = new System.Drawing.Point(137, 50);
            this.lblDevNr0_99.Name = "lblDevNr0_99";
            this.lblDevNr0_99.Size = new System.Drawing.Size(10, 13);
            this.lblDevNr0_99.TabIndex = 14;
            this.lblDevNr0_99.Tag = "STATUS";
            this.lblDevNr0_99.Text = "-";
            // 
            // txtPeakPerDevice
            // 
            this.txtPeakPerDevice.AutoSize = true;
            this.txtPeakPerDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPeakPerDevice.Location = new System.Drawing.Point(200, 25);
            this.txtPeakPerDevice.Name = "txtPeakPerDevice";
            this.txtPeakPerDevice.Size = new System.Drawing.Size(32, 13);
            this.txtPeakPerDevice.TabIndex = 12;
            this.txtPeakPerDevice.Text = "Peak";
            // 
            // txtCurrentPerDevice
            // 
            this.txtCurrentPerDevice.AutoSize = true;
            this.txtCurrentPerDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrentPerDevice.Location = new System.Drawing.Point(134, 25);
            this.txtCurrentPerDevice.Name = "txtCurrentPerDevice";
            this.txtCurrentPerDevice.Size = new System.Drawing.Size(41, 13);
            this.txtCurrentPerDevice.TabIndex = 13;
            this.txtCurrentPerDevice.Text = "Current";
            // 
            // txtOther
            // 
            this.txtOther.AutoSize = true;
            this.txtOther.Location = new System.Drawing.Point(20, 175);
            this.txtOther.Name = "txtOther";
            this.txtOther.Size = new System.Drawing.Size(33, 13);
            this.txtOther.TabIndex = 8;
            this.txtOther.Text = "Other";
            // 
            // txtDevNr899
            // 
            this.txtDevNr899.AutoSize = true;
            this.txtDevNr899.Location = new System.Drawing.Point(20, 150);
            this.txtDevNr899.Name = "txtDevNr899";
            this.txtDevNr899.Size = new System.Drawing.Size(32, 13);
            this.txtDevNr899.TabIndex = 7;
            this.txtDevNr899.Text = "SNI\'s";
            // 
            // txtDevNr599
            // 
            this.txtDevNr599.AutoSize = true;
            this.txtDevNr599.Location = new System.Drawing.Point(20, 125);
            this.txtDevNr599.Name = "txtDevNr599";
            this.txtDevNr599.Size = new System.Drawing.Size(63, 13);
            this.txtDevNr599.TabIndex = 6;
            this.txtDevNr599.Text = "OxySensors";
            // 
            // txtDevNr499
            // 
            this.txtDevNr499.AutoSize = true;
            this.txtDevNr499.Location = new System.Drawing.Point(20, 100);
            this.txtDevNr499.Name = "txtDevNr499";
            this.txtDevNr499.Size = new System.Drawing.Size(92, 13);
            this.txtDevNr499.TabIndex = 9;
            this.txtDevNr499.Text = "SectionControllers";
            // 
            // txtDevNr399
            // 
            this.txtDevNr399.AutoSize = true;
            this.txtDevNr399.Location = new System.Drawing.Point(20, 75);
            this.txtDevNr399.Name = "txtDevNr399";
            this.txtDevNr399.Size = new System.Drawing.Size(74, 13);
            this.txtDevNr399.TabIndex = 11;
            this.txtDevNr399.Text = "OxitControllers";
            // 
            // txtDevNr99
            // 
            this.txtDevNr99.AutoSize = true;
            this.txtDevNr99.Location = new System.Drawing.Point(20, 50);
            this.txtDevNr99.Name = "txtDevNr99";
            this.txtDevNr99.Size = new System.Drawing.Size(66, 13);
            this.txtDevNr99.TabIndex = 10;
            this.txtDevNr99.Text = "OxitDisplay\'s";
            // 
            // grpLoad
            // 
            this.grpLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpLoad.Controls.Add(this.lblPercentMax);
            this.grpLoad.Controls.Add(this.lblPercent);
            this.grpLoad.Controls.Add(this.pbarMax);
            this.grpLoad.Controls.Add(this.pbarAct);
            this.grpLoad.Controls.Add(this.txtPeak);
            this.grpLoad.Controls.Add(this.txtCurrentLoad);
            this.grpLoad.Location = new System.Drawing.Point(385, 3);
            this.grpLoad.Name = "grpLoad";
            this.grpLoad.Size = new System.Drawing.Size(304, 111);
            this.grpLoad.TabIndex = 0;
            this.grpLoad.TabStop = false;
            this.grpLoad.Text = "Total CAN-bus load";
            // 
            // lblPercentMax
            // 
            this.lblPercentMax.AutoSize = true;
            this.lblPercentMax.Location = new System.Drawing.Point(239, 50);
            this.lblPercentMax.Name = "lblPercentMax";
            this.lblPercentMax.Size = new System.Drawing.Size(21, 13);
            this.lblPercentMax.TabIndex = 13;
            this.lblPercentMax.Tag = "STATUS";
            this.lblPercentMax.Text = "- %";
            // 
            // lblPercent
            // 
            this.lblPercent.AutoSize = true;
            this.lblPercent.Location = new System.Drawing.Point(239, 25);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(21, 13);
            this.lblPercent.TabIndex = 12;
            this.lblPercent.Tag = "STATUS";
            this.lblPercent.Text = "- %";
            // 
            // pbarMax
            // 
            this.pbarMax.Location = new System.Drawing.Point(132, 50);
            this.pbarMax.Name = "pbarMax";
            this.pbarMax.Size = new System.Drawing.Size(100, 13);
            this.pbarMax.TabIndex = 10;
            // 
            // pbarAct
            // 
            this.pbarAct.Location = new System.Drawing.Point(132, 25);
            this.pbarAct.Name = "pbarAct";
            this.pbarAct.Size = new System.Drawing.Size(100, 13);
            this.pbarAct.TabIndex = 11;
            // 
            // txtPeak
            // 
            this.txtPeak.AutoSize = true;
            this.txtPeak.Location = new System.Drawing.Point(20, 50);
            this.txtPeak.Name = "txtPeak";
            this.txtPeak.Size = new System.Drawing.Size(32, 13);
            this.txtPeak.TabIndex = 0;
            this.txtPeak.Text = "Peak";
            // 
            // txtCurrentLoad
            // 
            this.txtCurrentLoad.AutoSize = true;
            this.txtCurrentLoad.Location = new System.Drawing.Point(20, 25);
            this.txtCurrentLoad.Name = "txtCurrentLoad";
            this.txtCurrentLoad.Size = new System.Drawing.Size(41, 13);
            this.txtCurrentLoad.TabIndex = 0;
            this.txtCurrentLoad.Text = "Current";
            // 
            // tabPageSNINetworkLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageSNINetworkLoad";
            this.Size = new System.Drawing.Size(692, 466);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpMonitor.ResumeLayout(false);
            this.grpMonitor.PerformLayout();
            this.grpTestControl.ResumeLayout(false);
            this.grpTestControl.PerformLayout();
            this.grpSNI.ResumeLayout(false);
            this.grpSNI.PerformLayout();
            this.grpPerDevice.ResumeLayout(false);
            this.grpPerDevice.PerformLayout();
            this.grpLoad.ResumeLayout(false);
            this.grpLoad.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
