using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelriTor.Forms
{
    /// <summary>
    /// Start-up screen: shows the product name and the status texts one after another; after the
    /// last text it sets DialogResult to OK, which the program waits for.
    /// </summary>
    public partial class frmSplashScreen : Form
    {
        private int textIndex = 0;

        /// <summary>
        /// Texts shown one after another.
        /// </summary>
        public string[] StatusTexts { get; set; }

        /// <summary>
        /// The product name shown.
        /// </summary>
        public string ProductNameLabel
        {
            get { return lblProductName.Text; }
            set { lblProductName.Text = value; }
        }

        /// <summary>
        /// Where the product name is shown.
        /// </summary>
        public Point ProductNameLocation
        {
            get { return lblProductName.Location; }
            set { lblProductName.Location = value; }
        }

        public frmSplashScreen()
        {
            InitializeComponent();
            StatusTexts = new string[0];
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            showNextText();
            timerText.Start();
        }

        private void showNextText()
        {
            if (StatusTexts != null && textIndex < StatusTexts.Length)
            {
                lblStatus.Text = StatusTexts[textIndex];
            }
            textIndex++;
        }

        private void timerText_Tick(object sender, EventArgs e)
        {
            if (StatusTexts == null || textIndex >= StatusTexts.Length)
            {
                timerText.Stop();
                DialogResult = DialogResult.OK;
                return;
            }
            showNextText();
        }
    }
}
