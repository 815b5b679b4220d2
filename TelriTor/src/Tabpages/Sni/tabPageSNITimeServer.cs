/*
 * Shows and sets the clock of the selected device. RequestStatus asks for link 31784, and
 * ProcessMessage decodes the six-byte reply into the current-time label. UpdateUI enables the
 * timezone, daylight-saving and interval inputs only for software version 3.2 'j' or later. The
 * Sync button writes the PC's local time in three messages: the time on link 156, the date on link
 * 157, and a packed six-byte form on link 3276 whose layout matches the reply that ProcessMessage
 * reads.
 */
using System;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Translation;
using TelriTor.Devices;
using TelriTor.Tools.Controls;
using TelriTor.Tools.Types;

namespace TelriTor.Tabpages.Sni
{
    public partial class tabPageSNITimeServer : GarrevexUserControl
    {
        public tabPageSNITimeServer()
        {
            InitializeComponent();
        }

        public override void RequestStatus()
        {
            base.RequestStatus();

            // The reply comes back through ProcessMessage under the same link number.
            NetworkInterface.Send(new GarrevexMessage(SelectedDevice, 31784));
        }

        public override void UpdateUI()
        {
            if (SelectedDevice != null)
            {
                   SoftwareVersion versionNumber = SelectedDevice.SoftwareVersion;
                  // Versions below 3.2 'j' get the three settings inputs disabled. The check runs
                  // on every UpdateUI, so selecting a newer device enables them again.
                  if  ( versionNumber < new SoftwareVersion(3, 2,'j'))
                  {
                    ControlFunctions.SetEnabled(txtboxTimeInterval, false);
                    ControlFunctions.SetEnabled(txtBoxTimezoneUtc, false);
                    ControlFunctions.SetEnabled(chkUseDaylightSaving, false);
                  }
                  else
                  {
                      ControlFunctions.SetEnabled(txtBoxTimezoneUtc, true);
                      ControlFunctions.SetEnabled(chkUseDaylightSaving, true);
                      ControlFunctions.SetEnabled(txtboxTimeInterval, true);
                  }
             }

            base.UpdateUI();
        }

        protected override bool ProcessMessage(GarrevexMessage message)
        {
            switch (message.Link)
            {

                case 31784:
                    // Replies of any other length are ignored, but the case still returns true
                    // below, so the base class never sees link 31784.
                    if (message.Data.Length == 6)
                    {
                        try
                        {
                            // A year byte of zero is treated as the device having no time, and the
                            // translated no-time text is shown instead.
                            if (message.Data[5] != 0)
                            {
                                // Byte 3 holds the day in its low five bits, and the upper three
                                // bits carry the weekday, as packed in btnSyncTime. For example,
                                // bytes {14, 5, 9, 67, 3, 24} give 67 & 31 = 3 and display
                                // 03-03-2024 14:05:09. An impossible date makes the constructor
                                // throw, and the empty catch leaves the label unchanged.
                                DateTime dt = new DateTime(2000 + message.Data[5],
                                                            message.Data[4],
                                                            message.Data[3] & 31,
                                                            message.Data[0],
                                                            message.Data[1],
                                                            message.Data[2]);
                                ControlFunctions.SetText(lblCurrentTime, dt.ToString("dd-MM-yyyy HH:mm:ss"));
                            }
                            else
                            {
                                ControlFunctions.SetText(lblCurrentTime, Interpreter.GetTranslation("txtNoTimeAvailable"));
                            }
                        }
                        catch { }
                    }
                    return true;
            }
            return base.ProcessMessage(message);
        }

        private void btnSyncTime_Click(object sender, EventArgs e)
        {
            // Hour, Min, Secs
            GarrevexMessage msg = new GarrevexMessage(156) { Write = true };
            msg.Data = new byte[3];
            msg.Data[0] = (byte)DateTime.Now.Hour;
            msg.Data[1] = (byte)DateTime.Now.Minute;
            msg.Data[2] = (byte)DateTime.Now.Second;
            NetworkInterface.Send(msg, false);
            // Day, Month, Year, WeekDay, WeekNumber
            GarrevexMessage msgDate = new GarrevexMessage(157) { Write = true };
            msgDate.Data = new byte[6];
            msgDate.Data[0] = (byte)DateTime.Now.Day;
            msgDate.Data[1] = (byte)DateTime.Now.Month;
            msgDate.SetDataUI(1, (uint)DateTime.Now.Year);
            // DayOfWeek counts Sunday as 0. Subtracting one and wrapping -1 to 6 gives Monday = 0
            // through Sunday = 6, so Sunday 0 becomes 6 and Tuesday 2 becomes 1.
            int tmpDayOfWeek = (int)DateTime.Now.DayOfWeek;
            tmpDayOfWeek -= 1;
            if (tmpDayOfWeek < 0)
            {
                tmpDayOfWeek = 6;
            }
            msgDate.Data[4] = (byte)tmpDayOfWeek;
            System.Globalization.DateTimeFormatInfo dtfi = System.Globalization.DateTimeFormatInfo.CurrentInfo;
            System.Globalization.Calendar cal = dtfi.Calendar;
            // The week number follows the current culture's week rule and first day of week, so
            // the same date can give different numbers on differently configured PCs.
            int weeknumber = cal.GetWeekOfYear(DateTime.Now, dtfi.CalendarWeekRule, dtfi.FirstDayOfWeek);
            msgDate.Data[5] = (byte)weeknumber;
            NetworkInterface.Send(msgDate, false);
            // RTC in DataLogger
            GarrevexMessage msgRTC = new GarrevexMessage(3276) { Write = true };
            msgRTC.Data = new byte[6];
            // Only two digits are sent, so 2024 goes out as 24, matching the 2000 + Data[5] in
            // ProcessMessage.
            byte yearMinus2000 = (byte)(DateTime.Now.Year - 2000);
            // Byte 3 packs the day (1-31, five bits) with the Monday-based weekday shifted into
            // bits 5-7. For example, Wednesday the 17th has weekday 2, 2 << 5 = 64, and 17 | 64 =
            // 81.
            int dayNOfweekMonth = DateTime.Now.Day & 31;
            int dow = ((tmpDayOfWeek & 7) << 5);
            dayNOfweekMonth = dayNOfweekMonth | dow;                
            msgRTC.Data[0] = (byte)DateTime.Now.Hour;
            msgRTC.Data[1] = (byte)DateTime.Now.Minute;
            msgRTC.Data[2] = (byte)DateTime.Now.Second;
            msgRTC.Data[3] = (byte)dayNOfweekMonth;
            msgRTC.Data[4] = (byte)DateTime.Now.Month;
            msgRTC.Data[5] = yearMinus2000;            
            NetworkInterface.Send(msgRTC, false);

        }//end-of-method
    }
}
