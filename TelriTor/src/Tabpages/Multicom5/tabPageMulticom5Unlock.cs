/*
 * On each timer tick, this page switches the eight unlock-code boxes between a form with a leading
 * literal # and a plain two-digit form, following the selected Multicom5 device; other devices
 * leave the masks unchanged.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace TelriTor.Tabpages.Multicom5
{
    public partial class tabPageMulticom5Unlock : GarrevexUserControl
    {
        /// <summary>
        /// Holds the code boxes in the order of their tags, unlock codes 00 to 07.
        /// </summary>
        private List<MaskedTextBox> maskedTextBoxes = new List<MaskedTextBox>();
        public tabPageMulticom5Unlock()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because the boxes are null before it.
            maskedTextBoxes.Add(mskUnlock1);
            maskedTextBoxes.Add(maskedTextBox1);
            maskedTextBoxes.Add(maskedTextBox2);
            maskedTextBoxes.Add(maskedTextBox3);
            maskedTextBoxes.Add(maskedTextBox4);
            maskedTextBoxes.Add(maskedTextBox5);
            maskedTextBoxes.Add(maskedTextBox6);
            maskedTextBoxes.Add(maskedTextBox7);

        }
        public override void TimerTick()
        {
            base.TimerTick();
            if (SelectedDevice is TelriTor.Devices.Multicom5)
            {
                TelriTor.Devices.Multicom5 m5 = (TelriTor.Devices.Multicom5)SelectedDevice;
                // The mask "\#00" means a literal # followed by two required digits, and "00"
                // means just the digits.
                if (m5.UnlockWithHash())
                    foreach (MaskedTextBox m in maskedTextBoxes) m.Mask = @"\#00";
                else
                    foreach (MaskedTextBox m in maskedTextBoxes) m.Mask = @"00";
            }
        }
    }
}
