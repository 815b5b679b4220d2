/*
 * Runs a settings page for phone options on the selected device. On a status request it asks for
 * the preview melody and both relay drive settings. When the device reports a nonzero value for a
 * relay, that relay's selector is disabled. The Play button toggles a melody preview by sending
 * start and stop messages. A stopwatch started with each preview is checked on every timer tick so
 * the preview stops itself after 11 seconds, and closing the page also stops it.
 */
using System;
using TelriTor.Translation;
using System.Diagnostics;
using TelriTor.Tools.Controls;
using TelriTor.Communication;

namespace TelriTor.Tabpages.MusicControl3
{
    public partial class tabPageMusicControl3Phone : GarrevexUserControl
    {
        /// <summary>
        /// Runs only while a preview plays; the Reset in stopPlay both halts it and zeroes the
        /// elapsed time.
        /// </summary>
        Stopwatch swPlayMelody = new Stopwatch();
        /// <summary>
        /// Drives the Play/Stop toggle in btnPlayMelody_Click; set only by startPlay and cleared
        /// only by stopPlay.
        /// </summary>
        bool playingMelody = false;

        public tabPageMusicControl3Phone()
        {
            InitializeComponent();
            // Scales the system information icon to 15x15 to match the picture box size.
            pictInfoPlayMelody.Image = ResizeBitmap(System.Drawing.SystemIcons.Information.ToBitmap(), 15, 15);
        }

        public override void Translate()
        {
            base.Translate();
            toolTip.SetToolTip(pictInfoPlayMelody, Interpreter.GetTranslation("txtMC3PlayMelodyExtraInfo"));
        }

        //Request must send the messages to the Garrevex device to request the status of the user control.
        public override void RequestStatus()
        {
            base.RequestStatus();
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3ACT_GETPREVIEWMELODY));
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3CFG_PHONEBELLANDREL01DRIVE));
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3CFG_PHONEBELLANDREL02DRIVE));
        }

        public override bool Close()
        {
            // Sends a stop message even when no preview is running, so no preview keeps playing
            // after the page closes.
            stopPlay();
            return base.Close();
        }

        public override void TimerTick()
        {
            base.TimerTick();

            // For example, once 11001 ms have passed since startPlay, the next tick stops the
            // preview; the real cutoff therefore also depends on the tick interval.
            if (swPlayMelody.IsRunning && swPlayMelody.ElapsedMilliseconds > 11000)
                stopPlay();
        }

        //Received messages are processed in this method.
        protected override bool ProcessMessage(GarrevexMessage message)
        {
            switch (message.Link)
            {
                case (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3ACT_GETPREVIEWMELODY:
                    // The reply is marked handled but changes nothing on the page.
                    break;

                case (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3CFG_PHONEBELLANDREL01DRIVE:
                    if (message.Data != null && message.Data.Length >= 1)
                    {
                        // A nonzero first byte disables the selector and zero enables it; a
                        // message with no data leaves it unchanged but is still marked handled.
                        int Relay1 = message.Data[0];
                        if (Relay1 > 0)
                        {
                            ControlFunctions.SetEnabled(cmbRelay1, false);
                        }
                        else
                        {
                            ControlFunctions.SetEnabled(cmbRelay1, true);
                        }
                    }

                    break;

                case (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3CFG_PHONEBELLANDREL02DRIVE:
                    if (message.Data != null && message.Data.Length >= 1)
                    {
                        int Relay2 = message.Data[0];
                        if (Relay2 > 0)
                        {
                            ControlFunctions.SetEnabled(cmbRelay2, false);
                        }
                        else
                        {
                            ControlFunctions.SetEnabled(cmbRelay2, true);
                        }
                    }
                    break;
                default:
                    return base.ProcessMessage(message);
            }
            // True marks the message as consumed; only links not listed above reach the base
            // class.
            return true;
        }



        private void startPlay(int melodyNr, int volume)
        {
            playingMelody = true;

            ControlFunctions.SetText(btnPlayMelody, Interpreter.GetTranslation("txtStop"));
            GarrevexMessage msg = new GarrevexMessage(SelectedDevice, (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3ACT_STARTPREVIEWMELODY);
            // The payload is two bytes: melody index, then volume. The byte cast keeps only the
            // low 8 bits, so a SelectedIndex of -1 is sent as 255.
            msg.Data = new byte[2];
            msg.Data[0] = (byte)melodyNr;
            msg.Data[1] = (byte)volume;
            NetworkInterface.Send(msg, false);

            // Start resumes from the current elapsed time, which is zero here because stopPlay
            // resets the stopwatch.
            swPlayMelody.Start();
        }

        private void stopPlay()
        {
            playingMelody = false;
            swPlayMelody.Reset();
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, (int)Devices.MusicControl3.Links.LINK_MUSICCONTROL3ACT_STOPPREVIEWMELODY));
            ControlFunctions.SetText(btnPlayMelody, Interpreter.GetTranslation("txtPlay"));
        }

        private void btnPlayMelody_Click(object sender, EventArgs e)
        {
            if (playingMelody)
            {
                stopPlay();
                return;
            }
            // numVolume.Value is a decimal, and the int cast drops any fractional part.
            startPlay(cmbMelody.SelectedIndex, (int)numVolume.Value);
        }
    }
}
