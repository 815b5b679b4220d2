using System.Windows.Forms;
using TelriTor.Devices.Functions;
using TelriTor.Forms;
using TelriTor.Tools.Controls;

namespace TelriTor.Tabpages.Standard
{
    /// <summary>
    /// The licence code slots of an ILicenseCodesDevice; a slot is set through frmLicenseCode,
    /// which the device itself accepts or refuses.
    /// </summary>
    public partial class tabPageLicenseCodes : GarrevexUserControl
    {
        private Label[] codeLabels;
        private Label[] captions;
        private Button[] buttons;

        /// <summary>
        /// Creates the page; slot n's button opens frmLicenseCode for slot n.
        /// </summary>
        public tabPageLicenseCodes()
        {
            InitializeComponent();
            codeLabels = new Label[] { lblLicenseCode1, lblLicenseCode2, lblLicenseCode3, lblLicenseCode4, lblLicenseCode5, lblLicenseCode6, lblLicenseCode7, lblLicenseCode8 };
            captions = new Label[] { txtLicenseCode1, txtLicenseCode2, txtLicenseCode3, txtLicenseCode4, txtLicenseCode5, txtLicenseCode6, txtLicenseCode7, txtLicenseCode8 };
            buttons = new Button[] { btnSetCode1, btnSetCode2, btnSetCode3, btnSetCode4, btnSetCode5, btnSetCode6, btnSetCode7, btnSetCode8 };
            for (int i = 0; i < buttons.Length; i++)
            {
                int index = i;
                buttons[i].Click += delegate { setCode(index); };
            }
        }

        /// <summary>
        /// Binds each slot label to the device's licence link; slots the device does not have are
        /// hidden.
        /// </summary>
        public override void Open()
        {
            ILicenseCodesDevice device = SelectedDevice as ILicenseCodesDevice;
            for (int i = 0; i < codeLabels.Length; i++)
            {
                string link = device != null ? device.GetLicenseCodeLinkName(i) : "";
                bool present = !string.IsNullOrEmpty(link);
                codeLabels[i].SetTag(present ? "STATUS_" + link.Substring(5) : null, true);
                codeLabels[i].SetVisible(present, true);
                captions[i].SetVisible(present, true);
                buttons[i].SetVisible(present, true);
            }
            base.Open();
        }

        private void setCode(int index)
        {
            ILicenseCodesDevice device = SelectedDevice as ILicenseCodesDevice;
            if (device == null)
                return;
            using (frmLicenseCode frm = new frmLicenseCode())
            {
                frm.Icon = this.Icon;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.LicenseDevice = device;
                frm.CurrentCode = index < device.LicenseCodes.Count ? device.LicenseCodes[index] : License.Code.NoLicense;
                frm.CodeIndex = index;
                frm.ShowDialog();
            }
            ControlManager.ReadControl(codeLabels[index]);
        }
    }
}
