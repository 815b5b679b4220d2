/*
 * Changes the license code stored in one slot of an ILicenseCodesDevice through a
 * challenge-and-response exchange. OnLoad fills cmbLicenseCode from LicenseDevice.AvailableCodes
 * and selects the entry matching CurrentCode. Every selection change draws a new random confirm
 * code and records when it was drawn. When a different entry is chosen and OK is pressed, any
 * entry but the first needs a response equal to the confirm code XOR that entry's WriteCode,
 * entered within 30 minutes; the first entry only needs a Yes in a warning box. The device is then
 * written with SetDeviceCode, and the form closes with OK once LicenseCodeSet reports this
 * CodeIndex. An unchanged selection closes it at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

using TelriTor.Tools;
using TelriTor.Tools.Controls;
using TelriTor;
using TelriTor.Devices;
using TelriTor.Devices.Functions;

using TelriTor.Translation;


namespace TelriTor.Forms
{
    public partial class frmLicenseCode : Form
    {
        /// <summary>
        /// Slot whose code is handled. The constructor sets it to -1, and btnOK_Click uses it to
        /// index License.CodeConfirm, so callers must set a valid slot before a changed code is
        /// confirmed.
        /// </summary>
        public int CodeIndex { get; set; }
        public ILicenseCodesDevice LicenseDevice { get; set; }
        public License.Code CurrentCode { get; set; }

        List<LicenseCode> licenseCodeItems = new List<LicenseCode>();

        /// <summary>
        /// Time at which randValue was drawn; btnOK_Click accepts a response only while this is at
        /// most 30 minutes old.
        /// </summary>
        private DateTime randValueGenerated;
        /// <summary>
        /// -1 until generateNewCode first runs.
        /// </summary>
        private int randValue = -1;
        private LicenseCode newCode;
        /// <summary>
        /// Selection recorded at the end of OnLoad; btnOK_Click compares against it to tell whether
        /// a different code was chosen.
        /// </summary>
        private int currentCodeIndex = -1;


        public frmLicenseCode()
        {
            InitializeComponent();
            this.CodeIndex = -1;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Interpreter.TranslateSubControls(this, this);
            
            licenseCodeItems.Clear();

            // LicenseDevice must be set before the form loads. AvailableCodes must also yield at
            // least one code, because SelectedIndex = 0 below fails on an empty list.
            foreach (License.Code code in LicenseDevice.AvailableCodes)
            {
                licenseCodeItems.Add(License.GetLicenceCode(code));
            }

            cmbLicenseCode.Items.Clear();
            cmbLicenseCode.DisplayMember = "Name"; // <-- This selects the property to get the naming from.
            foreach (LicenseCode code in licenseCodeItems)
            {
                cmbLicenseCode.Items.Add(code);
            }

            // The list was just cleared, so this changes the index and raises
            // SelectedIndexChanged. That sets newCode and draws a confirm code, so one shows as
            // soon as the form opens.
            cmbLicenseCode.SelectedIndex = 0;

            // When CurrentCode is found, the selection moves to it, which raises the event again
            // and draws a fresh confirm code. With NoLicense or no match, the first entry stays
            // selected.
            if (this.CurrentCode != License.Code.NoLicense)
            {
                foreach (LicenseCode code in licenseCodeItems)
                {
                    if (code.Code == this.CurrentCode)
                    {
                        cmbLicenseCode.SelectedIndex = licenseCodeItems.IndexOf(code);
                        break;
                    }
                }
            }

            currentCodeIndex = cmbLicenseCode.SelectedIndex;
        }

        private void generateNewCode()
        {
            int index = cmbLicenseCode.SelectedIndex;

            Random random = new Random();
            // Next(99999999) gives a value from 0 up to 99999998.
            randValue = random.Next(99999999);
            // A value equal to WriteCode would make the expected response 0, so one more number is
            // drawn; the second draw is not compared again.
            if (randValue == licenseCodeItems[index].WriteCode)
            {
                // In case key is the same as the generated randValue, generate a new number!
                randValue = random.Next(99999999);
            }

            randValueGenerated = DateTime.Now;

            lblConfirmCode.SetText(randValue.ToString());
        }

        private void lblConfirmCode_DoubleClick(object sender, EventArgs e)
        {
            // Easy copy feature for this confirm code
            Clipboard.SetText(lblConfirmCode.Text);
        }

        private void btnGenerateCode_Click(object sender, EventArgs e)
        {
            generateNewCode();
        }

        private void cmbLicenseCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Set new code as selected code in combobox
            if (cmbLicenseCode.SelectedItem is LicenseCode)
            {
                this.newCode = (LicenseCode)cmbLicenseCode.SelectedItem;
            }

            generateNewCode();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int index = cmbLicenseCode.SelectedIndex;

            if (currentCodeIndex != cmbLicenseCode.SelectedIndex)
            {
                // If selected combo index not equal gotten in load, then a new code was selected in the combobox
                // This needs to be written to the device.

                int confirmCode = License.CodeConfirm[this.CodeIndex];

                // Entry 0 is written without the response check, after a Yes in the warning box.
                // Answering No leaves the form open and unchanged.
                if (cmbLicenseCode.SelectedIndex == 0)
                {
                    // If this is the ergometer/no license code, just write it to the SNI

                    if (MessageBox.Show(Interpreter.GetTranslation("txtAreYouSure") + Environment.NewLine + Interpreter.GetTranslation("txtDeleteLicenseCode"), Interpreter.GetTranslation("txtQuestion"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        LicenseDevice.SetDeviceCode(CodeIndex, confirmCode, License.Code.NoLicense);

                        // Removing the handler before adding it keeps a single subscription when
                        // OK is pressed more than once.
                        LicenseDevice.LicenseCodeSet -= new ILicenseCodeSetDelegate(LicenseDevice_LicenseCodeSet);
                        LicenseDevice.LicenseCodeSet += new ILicenseCodeSetDelegate(LicenseDevice_LicenseCodeSet);

                        lblStatus.SetText(Interpreter.GetTranslation("txtSettingLicenseCode"));
                    }
                }
                else
                {
                    // randValueGenerated is reset on every selection change and every Generate, so
                    // this compares against the confirm code now shown. After 30 minutes a new one
                    // must be generated.
                    if (randValueGenerated.AddMinutes(30) >= DateTime.Now)
                    {
                        // Generated code is still valid.

                        // First check if the response code is filled.
                        int readCode = -1;
                        bool responseParsed = false;
                        errorProvider1.Clear();
                        try
                        {
                            // Non-numeric, empty or out-of-range text makes int.Parse throw. The
                            // catch marks the box and leaves responseParsed false.
                            readCode = int.Parse(txtBoxResponse.Text.Trim());
                            responseParsed = true;
                        }
                        catch
                        {
                            errorProvider1.SetError(txtBoxResponse, Interpreter.GetTranslation("txtErrorInResponse"));
                            lblStatus.SetText(Interpreter.GetTranslation("txtErrorInResponse"));

                        }

                        if (responseParsed)
                        {
                            // The expected response is the confirm code XOR the selected entry's
                            // WriteCode. For example, confirm code 6 (binary 110) with WriteCode 3
                            // (011) needs response 5 (101). newCode is the same entry, set on the
                            // last selection change.
                            if ((this.randValue ^ licenseCodeItems[index].WriteCode) == readCode)
                            {
                                // Ok, write the code to the sni device
                                LicenseDevice.SetDeviceCode(CodeIndex, confirmCode, newCode.Code);

                                LicenseDevice.LicenseCodeSet -= new ILicenseCodeSetDelegate(LicenseDevice_LicenseCodeSet);
                                LicenseDevice.LicenseCodeSet += new ILicenseCodeSetDelegate(LicenseDevice_LicenseCodeSet);

                                lblStatus.SetText(Interpreter.GetTranslation("txtSettingLicenseCode"));
                            }
                            else
                            {
                                // Wrong code
                                lblStatus.SetText(Interpreter.GetTranslation("txtWrongResponseCode"));
                                errorProvider1.SetError(txtBoxResponse, Interpreter.GetTranslation("txtWrongResponseCode"));
                            }
                        }
                    }
                    else
                    {
                        // Request expired, generate a new one!
                        errorProvider1.SetError(lblConfirmCode, Interpreter.GetTranslation("txtCodeExpired"));
                        lblStatus.SetText(Interpreter.GetTranslation("txtCodeExpired"));
                    }
                }
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        void LicenseDevice_LicenseCodeSet(ILicenseCodesDevice device, int index)
        {
            // Events for other code slots are ignored.
            if (index == this.CodeIndex)
            {
                lblStatus.SetText(Interpreter.GetTranslation("txtDone"));
                // Blocks the calling thread for 500 ms before DialogResult is set, and setting it
                // closes the form.
                Thread.Sleep(500);
                DialogResult = DialogResult.OK;
            }
        }



    }
}
