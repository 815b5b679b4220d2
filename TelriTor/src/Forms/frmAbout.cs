/*
 * An about dialog whose labels are filled by write-only properties that the caller sets before
 * showing it. The constructor builds the controls, translates them through Interpreter and hides
 * the support row until SupportUrl is set. SetTitle has to be set before Project, since Project
 * copies into the title label only while the flag is on, and OnLoad hides that label when it is
 * off. Both link clicks go through openUrl.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TelriTor.Translation;
using System.Diagnostics;

namespace TelriTor.Forms
{
    public partial class frmAbout : Form
    {
        /// <summary>
        /// False by default, so the title label stays hidden unless SetTitle is set to true.
        /// </summary>
        bool setTitle;

        public string Project
        {
            set
            {
                if (setTitle)
                    lblProjectName.Text = value;
                lblProduct.Text = value;
            }
        }

        public string Version
        {
            set
            {
                lblVersion.Text = value;
            }
        }

        public string Copyrights
        {
            set
            {
                lblCopyrights.Text = value;
            }
        }

        public string Company
        {
            set
            {
                lblCompany.Text = value;
            }
        }

        public Image Image
        {
            set
            {
                pictureBox1.Image = value;
                // Stretches any image to fill the banner box instead of clipping it.
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            }
        }

        public string SupportUrl
        {
            set
            {
                lblSupportURL.Text = value;
                txtSupport.Visible = true;
                lblSupportURL.Visible = true;
            }
        }

        public bool SetTitle
        {
            set
            {
                setTitle = value;
            }
            get
            {
                return setTitle;
            }
        }

        public frmAbout()
        {
            InitializeComponent();
            Interpreter.TranslateSubControls(this, this);
            this.Text = Interpreter.GetTranslation("txtAbout");
            txtSupport.Visible = false;
            lblSupportURL.Visible = false;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (!setTitle)
                lblProjectName.Visible = false;
        }

        private void linkGarrevex_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //Open the URL.
            openUrl("http://www.vendor.example/");
        }

        private void lblSupportURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //Open the URL.
            openUrl("http://" + lblSupportURL.Text);
        }

        /// <summary>
        /// If no program opens the address, the address is shown in a message box instead.
        /// </summary>
        private void openUrl(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // No program opens the address (e.g. Mono without a browser): it is shown instead.
                MessageBox.Show(url, Text);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
