/*
 * Shows and edits the settings of one MusicControl3 input at a time, picked in ucGroupBoxSelect1.
 * Changing the pick offers to save pending edits, rewrites the two-digit input number inside every
 * control's Tag link name, and restarts a stopwatch so TimerTick calls Read about 100 ms later.
 * The input name goes through the AlarmInput object, with its Request, Write and name-changed
 * event, while the tagged controls go through ControlManager. ProcessMessage enables or disables
 * the dependent controls from the device's function and relay replies. A Play button starts a
 * melody preview that stops on a second click, on Close, on an input change or after 11 seconds.
 */
namespace TelriTor.Tabpages.MusicControl3
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using TelriTor.Communication;
    using TelriTor.Devices;
    using TelriTor.Tools;
    using TelriTor.Translation;
    using TelriTor.Tools.Controls;
    using AlarmInput = TelriTor.Devices.MusicControl3.AlarmInput;

    public partial class tabPageMusicControl3Inputs : GarrevexUserControl
    {
        /// <summary>
        /// Lets refreshUcGroupBoxSelect call itself again on the UI thread when it is reached from
        /// another thread.
        /// </summary>
        private delegate void refreshUcGroupBoxSelectDelegate(ucGroupBoxSelect uc, List<AlarmInput> items);

        /// <summary>
        /// The input whose settings are shown; ProcessMessage reads its Function and Write writes
        /// its name, so it is set in Open before any reply is handled.
        /// </summary>
        private MusicControl3.AlarmInput selectedAlarmInput;
        /// <summary>
        /// Taken again from SelectedDevice in Open, Read and Write, so it follows the device
        /// currently selected.
        /// </summary>
        private MusicControl3 selectedMusicControl3;

        /// <summary>
        /// Runs from startPlay until stopPlay, whose Reset both stops and zeroes it, so each
        /// preview is timed from zero.
        /// </summary>
        private Stopwatch swPlayMelody = new Stopwatch();
        /// <summary>
        /// Restarted on every input change; TimerTick stops it and reads once it passes 100 ms, so
        /// several quick changes cause a single Read after the last one.
        /// </summary>
        private Stopwatch swDelayedRead = new Stopwatch();

        /// <summary>
        /// Decides whether the Play button starts or stops a preview.
        /// </summary>
        private bool playingMelody = false;

        public tabPageMusicControl3Inputs()
        {
            this.InitializeComponent();
            // Removing before adding keeps the handler subscribed exactly once.
            this.ucGroupBoxSelect1.SelectedIndexChanged -= new EventHandler(this.ucGroupBoxSelect1_SelectedIndexChanged);
            this.ucGroupBoxSelect1.SelectedIndexChanged += new EventHandler(this.ucGroupBoxSelect1_SelectedIndexChanged);

            // Scaled to 15 by 15 to fit the picture box, which has that size.
            this.pictInfoPlayMelody.Image = (Image)this.ResizeBitmap(System.Drawing.SystemIcons.Information.ToBitmap(), 15, 15);
        }

        /// <summary>
        /// Rebuilds the list from the inputs so a renamed input shows its new name, then restores
        /// the previous selection by index. The selection handler is detached meanwhile, so Clear,
        /// AddRange and the restored index do not trigger the save prompt, the tag rewrite or a
        /// delayed Read.
        /// </summary>
        private void refreshUcGroupBoxSelect(ucGroupBoxSelect uc, List<AlarmInput> items)
        {
            if (uc.InvokeRequired)
            {
                refreshUcGroupBoxSelectDelegate d = new refreshUcGroupBoxSelectDelegate(this.refreshUcGroupBoxSelect);
                // Invoke waits until the UI thread has run the call.
                this.Invoke(d, new Object[] { uc, items });
            }
            else
            {
                uc.SelectedIndexChanged -= new EventHandler(this.ucGroupBoxSelect1_SelectedIndexChanged);

                int index = this.ucGroupBoxSelect1.SelectedIndex;
                uc.Items.Clear();
                uc.Items.AddRange(items.ToArray());
                uc.SelectedIndex = index;

                uc.SelectedIndexChanged += new EventHandler(this.ucGroupBoxSelect1_SelectedIndexChanged);
            }
        }


        /// <summary>
        /// Raised by any input subscribed in Open. The list is refreshed every time, but the text
        /// box is only updated when the renamed input is the one shown, and it gets the OK colour
        /// in place of the wait colour set by Read or Write.
        /// </summary>
        private void alarmIn_EventAlarmInputNameChanged(AlarmInput alarmIn)
        {            
            this.refreshUcGroupBoxSelect(this.ucGroupBoxSelect1, this.selectedMusicControl3.AlarmInputs);

            if(this.selectedAlarmInput == alarmIn)
            {
                ControlFunctions.SetText(this.txtBoxInputName, alarmIn.Name.Trim());
                ControlFunctions.SetColor(this.txtBoxInputName, ControlFunctions.CONTROL_COLOR_OK);
            }
        }


        public override void Translate()
        {
            base.Translate();

            // Added after base.Translate so the tooltip uses the current language.
            this.toolTip.SetToolTip(this.pictInfoPlayMelody, Interpreter.GetTranslation("txtMC3PlayMelodyExtraInfo"));
        }


        /// <summary>
        /// Replaces the two characters after "_INPUT" in every nonempty string Tag, walking the
        /// whole control tree. For example "LINK_MUSICCONTROL3CFG_INPUT01FUNCTION" with newNumber 3
        /// keeps "LINK_MUSICCONTROL3CFG_INPUT", appends "03", then the rest after the old two
        /// digits, giving "LINK_MUSICCONTROL3CFG_INPUT03FUNCTION". Nonempty string tags are
        /// therefore expected to contain "_INPUT" and two digits.
        /// </summary>
        private void updateTag(Control c, int newNumber)
        {
            if (c.Tag != null && c.Tag is string)
            {
                string strTag = c.Tag as string;
                if (strTag != "")
                {
                    string strTagBegin = strTag.Substring(0, strTag.IndexOf("_INPUT") + 6);
                    strTagBegin += newNumber.ToString("D2");
                    strTagBegin += strTag.Substring(strTag.IndexOf("_INPUT") + 8);

                    // ControlManager is only told about the control when its tag really changed.
                    if (c.Tag as string != strTagBegin)
                    {
                        c.Tag = strTagBegin;
                        this.ControlManager.UpdateControl(c);
                    }
                }
            }

            // Children are searched too, so tagged controls nested inside containers are
            // renumbered as well.
            if (c.Controls.Count > 0)
            {
                foreach (Control childc in c.Controls)
                {
                    updateTag(childc, newNumber);
                }
            }
        }


        /// <summary>
        /// Runs when a different input is picked. The save prompt happens while the tags still
        /// carry the old input number, so Write stores the edits for the input that was shown; only
        /// afterwards is the new input selected and the tags renumbered.
        /// </summary>
        private void ucGroupBoxSelect1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(this.selectedMusicControl3 != null)
            {
                // Save it first
                if (this.selectedAlarmInput != null)
                {
                    if(this.ControlManager.Busy == false)
                    {
                        // Both checks are needed because the name box has no link tag and so is
                        // not tracked by ControlManager.
                        if ((this.ControlManager.Changed() == true) || (this.inputChanged() == true))
                        {
                            // Ask to save values
                            if (MessageBox.Show(Interpreter.GetTranslation("txtValuesAreChangedOnThisPage") + Environment.NewLine + Interpreter.GetTranslation("txtSaveThem") + "?", Interpreter.GetTranslation("txtWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                this.Write();
                            }
                        }
                    }
                }

                // The list was filled from AlarmInputs in the same order, so the list index is
                // also the index into AlarmInputs.
                this.setSelectedAlarmInput(this.selectedMusicControl3.AlarmInputs[this.ucGroupBoxSelect1.SelectedIndex]);

                foreach (Control c in Controls)
                {
                    updateTag(c, this.selectedAlarmInput.InputNr);
                }
            }

            // Do not play the melody of another different input!
            if(this.playingMelody == true)
            {
                stopPlay();
            }

            this.swDelayedRead.Reset();
            this.swDelayedRead.Start();            
        }


        /// <summary>
        /// Each input gets Reset called every time it becomes the shown one.
        /// </summary>
        private void setSelectedAlarmInput(AlarmInput alarmIn)
        {
            this.selectedAlarmInput = alarmIn;

            this.selectedAlarmInput.Reset();
        }

        /// <summary>
        /// The selection handler stays detached while the list is filled and the first input is
        /// chosen; it is reattached before SelectedIndex is set to 0, so a change of index there
        /// runs the save check, tag renumbering and delayed Read.
        /// </summary>
        public override void Open()
        {
            base.Open();

            this.ucGroupBoxSelect1.SelectedIndexChanged -= new EventHandler(this.ucGroupBoxSelect1_SelectedIndexChanged);
            this.ucGroupBoxSelect1.Items.Clear();

            if (this.SelectedDevice is MusicControl3)
            {
                this.selectedMusicControl3 = this.SelectedDevice as MusicControl3;

                this.ucGroupBoxSelect1.Items.AddRange(this.selectedMusicControl3.AlarmInputs.ToArray());
                this.ucGroupBoxSelect1.DisplayMember = "Name";

                foreach (AlarmInput alarmIn in this.selectedMusicControl3.AlarmInputs)
                {
                    // Remove-then-add keeps one subscription per input when the page is opened
                    // again.
                    alarmIn.EventAlarmInputNameChanged -= new AlarmInput.EventAlarmInputChangedDelegate(this.alarmIn_EventAlarmInputNameChanged);
                    alarmIn.EventAlarmInputNameChanged += new AlarmInput.EventAlarmInputChangedDelegate(this.alarmIn_EventAlarmInputNameChanged);

                    // Requests every input, not only the shown one, so all list entries can get
                    // their names.
                    alarmIn.Request(this.selectedMusicControl3);
                    
                }

                setSelectedAlarmInput(this.selectedMusicControl3.AlarmInputs[0]);
            }

            this.ucGroupBoxSelect1.SelectedIndexChanged += new EventHandler(this.ucGroupBoxSelect1_SelectedIndexChanged);
            this.ucGroupBoxSelect1.SelectedIndex = 0;

            // Hidden until a function reply with value 2 shows it.
            ControlFunctions.SetVisible(lnkLblBlockPhone, false);
        }


        public override bool Close()
        {
            // Stop playing the melody
            stopPlay();
            
            return base.Close();
        }


        /// <summary>
        /// Called periodically; besides the delayed Read it forwards the tick to every input and
        /// ends a preview that has run past 11000 ms.
        /// </summary>
        public override void TimerTick()
        {
            base.TimerTick();

            // Has to be done delayed because the Write and Read is executed first for the new selected index
            if(this.swDelayedRead.IsRunning == true && this.swDelayedRead.ElapsedMilliseconds > 100)
            {
                this.swDelayedRead.Stop();
                this.Read();
            }

            if (this.selectedMusicControl3 != null)
            {
                foreach (AlarmInput alarmIn in this.selectedMusicControl3.AlarmInputs)
                {
                    alarmIn.TimerTick(this.selectedMusicControl3);
                }
            }

            if(this.swPlayMelody.IsRunning == true && this.swPlayMelody.ElapsedMilliseconds > 11000) // MusicControl 3.01 and 3.03 stop playing after 11 secs
            {
                // Stop button simulation
                this.stopPlay();
            }
        }


        public override void RequestStatus()
        {
            // The preview melody reply is accepted without further action in ProcessMessage.
            base.RequestStatus();

            NetworkInterface.Send(new GarrevexMessage(this.SelectedDevice, Devices.MusicControl3.Links.LINK_MUSICCONTROL3ACT_GETPREVIEWMELODY));
        }


        /// <summary>
        /// Reports a change only when the trimmed text differs from the trimmed stored name, and
        /// never while the input reports Busy.
        /// </summary>
        private bool inputChanged()
        {
            if (this.selectedAlarmInput != null && this.selectedAlarmInput.Busy == false)
            {
                if (this.txtBoxInputName.Text.Trim() != this.selectedAlarmInput.Name.Trim())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The name check comes first; otherwise the answer is the one from the linked controls.
        /// </summary>
        public override bool Changed()
        {
            if (this.inputChanged() == true)
            {
                return true;
            }

            return base.Changed();
        }


        /// <summary>
        /// Besides the tagged controls read by base.Read, it asks for the two phone bell relay
        /// settings, which ProcessMessage uses to enable the relay boxes, and for the name of the
        /// shown input.
        /// </summary>
        public override void Read()
        {
            if (this.SelectedDevice is MusicControl3)
            {
                this.selectedMusicControl3 = this.SelectedDevice as MusicControl3;

                NetworkInterface.Send(new GarrevexMessage(this.SelectedDevice, Devices.MusicControl3.Links.LINK_MUSICCONTROL3CFG_PHONEBELLANDREL01DRIVE));
                NetworkInterface.Send(new GarrevexMessage(this.SelectedDevice, Devices.MusicControl3.Links.LINK_MUSICCONTROL3CFG_PHONEBELLANDREL02DRIVE));

                // The wait colour stays until the name-changed event sets the OK colour.
                ControlFunctions.SetColor(txtBoxInputName, ControlFunctions.CONTROL_COLOR_WAIT);

                if (this.selectedAlarmInput != null)
                {
                    this.selectedAlarmInput.Request(this.selectedMusicControl3);
                }
            }

            base.Read();
        }


        /// <summary>
        /// The name is written untrimmed through the shown input; the other settings go out through
        /// base.Write using the current tags.
        /// </summary>
        public override void Write()
        {
            if (this.SelectedDevice is MusicControl3)
            {
                this.selectedMusicControl3 = this.SelectedDevice as MusicControl3;

                string stringToWrite = this.txtBoxInputName.Text;

                ControlFunctions.SetColor(txtBoxInputName, ControlFunctions.CONTROL_COLOR_WAIT);

                this.selectedAlarmInput.Write(this.selectedMusicControl3, stringToWrite);
            }

            base.Write();
        }


        /// <summary>
        /// Returns true for the links handled here; all others go to the base.
        /// </summary>
        protected override bool ProcessMessage(GarrevexMessage message)
        {
            switch (message.Link)
            {
                // Preview replies need no action on this page.
                case (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3ACT_GETPREVIEWMELODY:
                case (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3ACT_STOPPREVIEWMELODY:
                case (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3ACT_STARTPREVIEWMELODY:
                    {
                        return true;                            
                    }

                // Only applies when the shown input has function 0. A value of 3, for example,
                // means the phone bell already drives relay 1, so cmbRelay1 is disabled; a value
                // of 0 enables it again. For other functions the box stays as the function handler
                // left it.
                case (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3CFG_PHONEBELLANDREL01DRIVE:
                    {
                        if (message.Data != null && message.Data.Length >= 1)
                        {
                            int val = message.Data[0];


                            if (this.selectedAlarmInput.Function == 0)
                            {
                                if(val > 0) // 0..5
                                {
                                    ControlFunctions.SetEnabled(this.cmbRelay1, false);
                                }
                                else
                                {
                                    ControlFunctions.SetEnabled(this.cmbRelay1, true);
                                }
                            }
                        }

                        return true;
                    }

                case (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3CFG_PHONEBELLANDREL02DRIVE:
                    {
                        if (message.Data != null && message.Data.Length >= 1)
                        {
                            int val = message.Data[0];

                            if (this.selectedAlarmInput.Function == 0)
                            {
                                if (val > 0)  // 0..5
                                {
                                    ControlFunctions.SetEnabled(this.cmbRelay2, false);
                                }
                                else
                                {
                                    ControlFunctions.SetEnabled(this.cmbRelay2, true);
                                }
                            }
                        }

                        return true;
                    }

                // One case for all four inputs, because the tags are renumbered and only the shown
                // input's function is requested.
                case (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3CFG_INPUT01FUNCTION:
                case (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3CFG_INPUT02FUNCTION:
                case (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3CFG_INPUT03FUNCTION:
                case (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3CFG_INPUT04FUNCTION:
                    {
                        if (message.Data != null)
                        {
                            // Passed to the base first so cmbFunction, which carries this link
                            // tag, shows the value.
                            base.ProcessMessage(message);

                            int iFunction = (int)(message.Data[0]);

                            List<Control> cntrls = new List<Control>();

                            cntrls.Add(this.cmbMelody);
                            cntrls.Add(this.cmbRelay1);
                            cntrls.Add(this.cmbRelay2);
                            cntrls.Add(this.numVolume);
                            cntrls.Add(this.txtBoxRepeatAfter);
                            cntrls.Add(this.txtBoxReportAfter);
                            cntrls.Add(this.txtBoxDriveTime);
                            cntrls.Add(this.btnPlayMelody);

                            // Stored so the relay replies above can check it.
                            this.selectedAlarmInput.Function = iFunction;

                            bool blockBackup = ControlFunctions.Block;
                            ControlFunctions.Block = true;
                            foreach (Control c in cntrls)
                            {
                                bool bEnable;

                                // Only function 0 enables the dependent controls; every other
                                // value disables them.
                                switch (iFunction)
                                {
                                    default:                                        
                                        bEnable = false;
                                        break;
                                    case 0:
                                        bEnable = true;
                                        break;
                                }

                                // Each control is also updated and read through ControlManager
                                // after its enabled state is set.
                                ControlFunctions.SetEnabled(c, bEnable);

                                this.ControlManager.UpdateControl(c);
                                this.ControlManager.ReadControl(c);
                            }

                            // Phone function
                            ControlFunctions.SetVisible(lnkLblBlockPhone, iFunction == 2);
                            
                            ControlFunctions.Block = blockBackup;
                        }

                        return true;
                    }
            }


            return base.ProcessMessage(message);
        }


        /// <summary>
        /// Sends the melody index and volume as one byte each, changes the button to Stop and
        /// starts the timeout stopwatch.
        /// </summary>
        private void startPlay(int melodyNr, int volume)
        {
            this.playingMelody = true;
            ControlFunctions.SetText(this.btnPlayMelody, Interpreter.GetTranslation("txtStop"));

            // Begin: Start playing
            GarrevexMessage msgPlay = new GarrevexMessage(this.SelectedDevice, Devices.MusicControl3.Links.LINK_MUSICCONTROL3ACT_STARTPREVIEWMELODY);
            msgPlay.Data = new byte[2];
            msgPlay.Data[0] = (byte)melodyNr;
            msgPlay.Data[1] = (byte)volume;
            NetworkInterface.Send(msgPlay, false);
            // End: Start playing
            
            this.swPlayMelody.Start();
        }

        /// <summary>
        /// Resetting the stopwatch here ends the 11 second check in TimerTick.
        /// </summary>
        private void stopPlay()
        {
            this.playingMelody = false;          
            this.swPlayMelody.Reset();
            
            // Begin: Stop playing
            NetworkInterface.Send(new GarrevexMessage(this.SelectedDevice, Devices.MusicControl3.Links.LINK_MUSICCONTROL3ACT_STOPPREVIEWMELODY));
            // End: Stop playing

            ControlFunctions.SetText(this.btnPlayMelody, Interpreter.GetTranslation("txtPlay"));
        }

        /// <summary>
        /// The button toggles, using playingMelody to choose between start and stop.
        /// </summary>
        private void btnPlayMelody_Click(object sender, EventArgs e)
        {
            if (this.playingMelody == true)
            {
                // Stop button simulation
                this.stopPlay();
            }
            else
            {
                // Start
                this.startPlay(this.cmbMelody.SelectedIndex, (int)this.numVolume.Value);
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Switches to the radio tab page.
            this.TabManager.SelectTabPage(typeof(tabPageMusicControl3Radio));
        }

        private void cmbFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
