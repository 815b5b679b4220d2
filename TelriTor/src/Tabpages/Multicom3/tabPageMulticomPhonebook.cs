/*
 * Shows and edits one bell's four phone numbers, with that bell's dial delay and dial times.
 * Choosing a bell tags the delay and dial time boxes with the device's links for that bell and
 * hides those without one. It also moves the event subscriptions to that bell's PhoneNumber
 * objects, clears the number boxes and reads again. Read and Write pass through to the base class
 * and also act on each phone number directly; its events fill and color the box at index SubNr.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Devices;
using TelriTor.Devices.DeviceParts;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Tabpages.Multicom3
{
    /// <summary>
    /// Phone book of a Multicom: the four phone numbers of the chosen bell (PhoneNumber objects of
    /// the IPhoneNumberContainer), their dial times and the dial delay of the bell (IMulticom).
    /// </summary>
    public partial class tabPageMulticomPhonebook : GarrevexUserControl
    {
        /// <summary>
        /// The combo offers bells 1 to 8; bellNr turns index 0 to 7 into 1 to 8.
        /// </summary>
        private const int BELLS = 8;
        /// <summary>
        /// Indexed by PhoneNumber.SubNr, so index 0 is Number 1; setNumbers drops numbers with
        /// SubNr 4 or more, keeping these lookups in range.
        /// </summary>
        private TextBox[] numberBoxes;
        private TextBox[] dialTimeBoxes;
        private Label[] dialTimeUnits;

        /// <summary>
        /// The phone numbers shown, those of the chosen bell.
        /// </summary>
        private List<PhoneNumber> numbers = new List<PhoneNumber>();

        /// <summary>
        /// Creates the page showing bell 1.
        /// </summary>
        public tabPageMulticomPhonebook()
        {
            InitializeComponent();
            numberBoxes = new TextBox[] { txtBoxNumber1, txtBoxNumber2, txtBoxNumber3, txtBoxNumber4 };
            // dialTimeBoxes and dialTimeUnits share index i, which selectBell also passes to
            // DialTimeLink as the dial time index.
            dialTimeBoxes = new TextBox[] { txtBoxDialTime1, txtBoxDialTime2, txtBoxDialTime3, txtBoxDialTime4 };
            dialTimeUnits = new Label[] { unitDialTime1, unitDialTime2, unitDialTime3, unitDialTime4 };
            for (int i = 1; i <= BELLS; i++)
                cmbBell.Items.Add(i.ToString());
            // The handler is attached only after this, so selecting bell 1 here does not run
            // selectBell and Read from the constructor.
            cmbBell.SelectedIndex = 0;
            cmbBell.SelectedIndexChanged += new EventHandler(cmbBell_SelectedIndexChanged);
        }

        private int bellNr
        {
            // For example, SelectedIndex 2 gives bell 3, and selectBell asks GetPhoneNumbers for
            // index 2.
            get { return cmbBell.SelectedIndex + 1; }
        }

        /// <summary>
        /// Binds the page to the chosen bell before the controls are bound.
        /// </summary>
        public override void Open()
        {
            selectBell();
            base.Open();
        }

        /// <summary>
        /// Stops listening to the phone numbers.
        /// </summary>
        public override bool Close()
        {
            // An empty list removes the handlers from every current number and leaves none to read
            // or write.
            setNumbers(new List<PhoneNumber>());
            return base.Close();
        }

        /// <summary>
        /// Reads the phone numbers too.
        /// </summary>
        public override void Read()
        {
            base.Read();
            foreach (PhoneNumber number in numbers)
            {
                // The box shows the wait color until numberDone or numberTimeout recolors it.
                numberBoxes[number.SubNr].SetColor(ControlFunctions.CONTROL_COLOR_WAIT);
                number.Read();
            }
        }

        /// <summary>
        /// Writes the phone numbers too.
        /// </summary>
        public override void Write()
        {
            base.Write();
            // base.Write runs in any case; the phone numbers are written only when Ready and
            // writeAccess allow it.
            if (!Ready || !writeAccess())
                return;
            foreach (PhoneNumber number in numbers)
            {
                try
                {
                    // If setting Number throws ArgumentOutOfRangeException, the box gets a
                    // translated error, that number is not written and the loop goes on.
                    number.Number = numberBoxes[number.SubNr].Text.Trim();
                    errorProvider.SetError(numberBoxes[number.SubNr], "");
                    numberBoxes[number.SubNr].SetColor(ControlFunctions.CONTROL_COLOR_WAIT);
                    number.Write();
                }
                catch (ArgumentOutOfRangeException)
                {
                    errorProvider.SetError(numberBoxes[number.SubNr], Interpreter.GetTranslation("txtNotValid"));
                }
            }
        }

        /// <summary>
        /// Tags the dial delay and dial times with the bell's links and takes the bell's phone
        /// numbers.
        /// </summary>
        private void selectBell()
        {
            IMulticom multicom = SelectedDevice as IMulticom;
            // The dial delay is shown only for an IMulticom that reports DialDelayPresent;
            // otherwise a null link hides the box and its unit.
            bool delay = multicom != null && multicom.DialDelayPresent;
            setLinkTag(txtBoxDialDelay, unitDialDelay, delay ? multicom.DialDelayLink(bellNr) : null);
            for (int i = 0; i < dialTimeBoxes.Length; i++)
            {
                // Slots from DialTimeCount on get no link and are hidden; with DialTimeCount 2
                // only dial times 1 and 2 are visible.
                string link = multicom != null && i < multicom.DialTimeCount ? multicom.DialTimeLink(bellNr, i) : null;
                setLinkTag(dialTimeBoxes[i], dialTimeUnits[i], link);
            }
            IPhoneNumberContainer container = SelectedDevice as IPhoneNumberContainer;
            // A device that is not an IPhoneNumberContainer gets an empty list, so no numbers are
            // read or written.
            setNumbers(container != null ? container.GetPhoneNumbers(bellNr - 1) : new List<PhoneNumber>());
            foreach (TextBox box in numberBoxes)
            {
                // Clears numbers left from the previous bell.
                box.Text = "";
                box.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        private void setLinkTag(Control c, Label unitLabel, string link)
        {
            bool present = !string.IsNullOrEmpty(link);
            c.Tag = present ? link : null;
            // The unit tag swaps the link's first five characters for "UNIT_";
            // "LINK_MULTICOMCOMMCFG_NTPSERVER" becomes "UNIT_MULTICOMCOMMCFG_NTPSERVER".
            unitLabel.Tag = present ? "UNIT_" + link.Substring(5) : null;
            c.Visible = present;
            unitLabel.Visible = present;
            ControlManager.UpdateControl(c);
            ControlManager.UpdateControl(unitLabel);
        }

        private void setNumbers(List<PhoneNumber> list)
        {
            foreach (PhoneNumber number in numbers)
            {
                // Unsubscribing first keeps numbers of the previous bell from writing into the
                // boxes after a switch.
                number.EventPhoneNumberReaded -= numberDone;
                number.EventPhoneNumberWritten -= numberDone;
                number.EventPhoneNumberReadTimeout -= numberTimeout;
                number.EventPhoneNumberWriteTimeout -= numberTimeout;
            }
            numbers = new List<PhoneNumber>();
            foreach (PhoneNumber number in list)
            {
                if (number.SubNr >= numberBoxes.Length)
                    continue;
                numbers.Add(number);
                number.EventPhoneNumberReaded += numberDone;
                number.EventPhoneNumberWritten += numberDone;
                number.EventPhoneNumberReadTimeout += numberTimeout;
                number.EventPhoneNumberWriteTimeout += numberTimeout;
            }
        }

        /// <summary>
        /// Handles both read and written events, showing the number held by the PhoneNumber.
        /// </summary>
        private void numberDone(PhoneNumber number)
        {
            numberBoxes[number.SubNr].SetText(number.Number);
            numberBoxes[number.SubNr].SetColor(ControlFunctions.CONTROL_COLOR_OK);
        }

        private void numberTimeout(PhoneNumber number)
        {
            numberBoxes[number.SubNr].SetColor(ControlFunctions.CONTROL_COLOR_TIMEOUT);
        }

        private void cmbBell_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebinding alone leaves the boxes empty, so the new bell is read at once.
            selectBell();
            Read();
        }
    }
}
