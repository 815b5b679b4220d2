/*
 * Lets the user add, edit or look up one key of a Scankey. UpdateUI fills the group list from the
 * selected Scankey and copies Key into the fields. Read key subscribes to the Scankey's
 * key-detected event and starts reading; the handler only stores the code and tag type and raises
 * a flag, which TimerTick picks up on the UI thread to stop reading, show the code and, in SEARCH
 * mode, look up the matching used key. OK parses the fields back into Key before Add or Edit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Devices.ScankeyPart;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Tabpages.Scankey.UserControls
{
    /// <summary>
    /// Shows one key of a Scankey to add or edit it (name, group, tag type, code; the code can be
    /// read from a tag held before the reader), or to search the key of a tag held before the
    /// reader (SEARCH).
    /// </summary>
    public partial class ucScankeyKeyInfo : UserControl
    {
        /// <summary>
        /// What the control is used for.
        /// </summary>
        public enum enmMode
        {
            EDIT,
            ADD,
            SEARCH
        }

        public delegate void EventKeyChangedHandler(Key key);

        /// <summary>
        /// Raised after OK; in ADD and EDIT mode the key is being sent to the Scankey.
        /// </summary>
        public event EventHandler EventOKPressed;

        /// <summary>
        /// Raised after Cancel.
        /// </summary>
        public event EventHandler EventCancelPressed;

        /// <summary>
        /// Raised when a search found the key of the tag held before the reader.
        /// </summary>
        public event EventKeyChangedHandler EventKeyChanged;

        /// <summary>
        /// Changed only through SelectedScankey, so a running read is stopped on the Scankey it was
        /// started on.
        /// </summary>
        private IScankeyKeyContainer selectedScankey;
        /// <summary>
        /// True from ReadKeyStart until stopReading; stopReading only unsubscribes and calls
        /// ReadKeyStop while this is set.
        /// </summary>
        private bool reading;
        private byte[] detectedCode;
        private Key.enmTagType detectedTagType;
        /// <summary>
        /// Set last in the handler, after the code and tag type, and cleared by TimerTick once it
        /// has shown them.
        /// </summary>
        private bool detected;

        public ucScankeyKeyInfo()
        {
            InitializeComponent();
            foreach (Key.enmTagType tagType in Enum.GetValues(typeof(Key.enmTagType)))
            {
                // NONE is left out of the list, so UpdateUI shows TIRIS for a key whose tag type
                // is NONE.
                if (tagType != Key.enmTagType.NONE)
                    cmbTagType.Items.Add(tagType);
            }
        }

        /// <summary>
        /// The key shown.
        /// </summary>
        public Key Key { get; set; }

        /// <summary>
        /// What the control is used for.
        /// </summary>
        public enmMode Mode { get; set; }

        /// <summary>
        /// The Scankey the key belongs to.
        /// </summary>
        public IScankeyKeyContainer SelectedScankey
        {
            get { return selectedScankey; }
            set
            {
                if (selectedScankey != value)
                {
                    // Stopping before the swap removes the handler from the old Scankey; after it,
                    // ReadKeyStop would go to the new one.
                    stopReading();
                    selectedScankey = value;
                }
            }
        }

        /// <summary>
        /// Translates the texts.
        /// </summary>
        public void Translate()
        {
            Interpreter.TranslateSubControls(this, this);
            // Mode must be set before this is called; SEARCH and any other value get the search
            // title.
            switch (Mode)
            {
                case enmMode.ADD:
                    lblTitle.Text = Interpreter.GetTranslation("txtAddKey");
                    break;
                case enmMode.EDIT:
                    lblTitle.Text = Interpreter.GetTranslation("txtEditKey");
                    break;
                default:
                    lblTitle.Text = Interpreter.GetTranslation("txtSearchKey");
                    break;
            }
        }

        /// <summary>
        /// Shows the key and fills the group list.
        /// </summary>
        public void UpdateUI()
        {
            cmbGroup.Items.Clear();
            // Only a Scankey that also names its groups gets a list; otherwise the list stays
            // empty, and OK rejects the input because no group can be selected.
            IScankeyGroupNameContainer groups = selectedScankey as IScankeyGroupNameContainer;
            int groupCount = groups != null ? groups.GroupCount : 0;
            for (int g = 1; g <= groupCount; g++)
                cmbGroup.Items.Add(g + ". " + groups.GetGroupName(g));

            // In SEARCH mode the fields only show the found key.
            bool edit = Mode != enmMode.SEARCH;
            txtBoxName.Enabled = edit;
            cmbGroup.Enabled = edit;
            cmbTagType.Enabled = edit;
            txtBoxKeyCode.Enabled = edit;

            if (Key == null)
                return;
            lblKeyNr.Text = Key.KeyNr.ToString();
            txtBoxName.Text = Key.Name;
            // Group g sits at index g - 1. A number outside 1..groupCount selects the first group,
            // or nothing when there are none: GroupNr 0 with 4 groups shows group 1.
            cmbGroup.SelectedIndex = (Key.GroupNr >= 1 && Key.GroupNr <= groupCount) ? Key.GroupNr - 1 : (groupCount > 0 ? 0 : -1);
            cmbTagType.SelectedItem = Key.TagType != Key.enmTagType.NONE ? Key.TagType : Key.enmTagType.TIRIS;
            // A new key starts with an empty code, so one must be typed or read before OK.
            txtBoxKeyCode.Text = Mode == enmMode.ADD ? "" : toHex(Key.KeyCode);
            lblState.Text = "";
        }

        /// <summary>
        /// Shows a tag read by the Scankey; called on the UI thread.
        /// </summary>
        public void TimerTick()
        {
            // Polled; does nothing until the handler has set detected.
            if (!detected)
                return;
            detected = false;
            stopReading();
            cmbTagType.SelectedItem = detectedTagType;
            txtBoxKeyCode.Text = toHex(detectedCode);
            lblState.Text = "";

            if (Mode == enmMode.SEARCH && selectedScankey != null && selectedScankey.Keys != null)
            {
                foreach (Key k in selectedScankey.Keys)
                {
                    // Codes are compared as hex strings, so by content; the first used key that
                    // matches becomes Key.
                    if (k != null && k.Status == Key.keyStatus.USED && toHex(k.KeyCode) == toHex(detectedCode))
                    {
                        Key = k;
                        UpdateUI();
                        if (EventKeyChanged != null)
                            EventKeyChanged(k);
                        return;
                    }
                }
                lblState.Text = Interpreter.GetTranslation("txtKeyNotFound");
            }
        }

        private static string toHex(byte[] code)
        {
            if (code == null)
                return "";
            // For example the bytes 0x0A, 0xFF give "0AFF".
            return BitConverter.ToString(code).Replace("-", "");
        }

        private static byte[] fromHex(string text, int length)
        {
            text = text.Trim();
            // Empty, odd-length or too long input gives null. Shorter input fills the start of the
            // array and leaves the rest zero: "0AFF" with length 4 gives 0A FF 00 00.
            if (text.Length == 0 || text.Length > length * 2 || text.Length % 2 != 0)
                return null;
            byte[] code = new byte[length];
            try
            {
                for (int i = 0; i < text.Length / 2; i++)
                    code[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
            }
            catch (FormatException)
            {
                return null;
            }
            return code;
        }

        private void scankey_EventKeyDetected(IScankeyKeyContainer sender, Key key)
        {
            // Events from another Scankey or without a key are ignored; the code is cloned so the
            // stored bytes do not follow later changes to the key's array.
            if (sender != selectedScankey || key == null)
                return;
            detectedCode = (byte[])key.KeyCode.Clone();
            detectedTagType = key.TagType;
            detected = true;
        }

        private void stopReading()
        {
            if (reading && selectedScankey != null)
            {
                selectedScankey.EventKeyDetected -= scankey_EventKeyDetected;
                selectedScankey.ReadKeyStop();
            }
            reading = false;
            // The button is re-enabled even when no read was running.
            ControlFunctions.SetEnabled(btnReadKey, true);
        }

        private void btnReadKey_Click(object sender, EventArgs e)
        {
            // A second click while reading is ignored, so the handler is never added twice.
            if (selectedScankey == null || reading)
                return;
            reading = true;
            detected = false;
            selectedScankey.EventKeyDetected += scankey_EventKeyDetected;
            selectedScankey.ReadKeyStart();
            btnReadKey.Enabled = false;
            lblState.Text = Interpreter.GetTranslation("txtHoldKeyBeforeReader");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Key != null && Mode != enmMode.SEARCH)
            {
                // The code length comes from the key's current code, so Key.KeyCode must not be
                // null here.
                byte[] code = fromHex(txtBoxKeyCode.Text, Key.KeyCode.Length);
                if (code == null || cmbGroup.SelectedIndex < 0 || cmbTagType.SelectedItem == null)
                {
                    lblState.Text = Interpreter.GetTranslation("txtInputNotValid");
                    return;
                }
                // Reading stops before the fields are copied into Key.
                stopReading();
                Key.Name = txtBoxName.Text.Trim();
                Key.KeyCode = code;
                Key.GroupNr = cmbGroup.SelectedIndex + 1;
                Key.TagType = (Key.enmTagType)cmbTagType.SelectedItem;
                if (selectedScankey != null)
                {
                    if (Mode == enmMode.ADD)
                        Key.Add(selectedScankey);
                    else
                        Key.Edit(selectedScankey);
                }
            }
            // Also reached in SEARCH mode or without a key, where OK only ends reading and raises
            // the event.
            stopReading();
            if (EventOKPressed != null)
                EventOKPressed(this, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves Key unchanged and only ends any read.
            stopReading();
            if (EventCancelPressed != null)
                EventCancelPressed(this, e);
        }
    }
}
