using System;
using System.Windows.Forms;
using TelriTor.Translation;

namespace TelriTor.Forms
{
    /// <summary>
    /// Installation of a local SQL Server Express. The installer runs only on Windows; here the
    /// form says so and closes with Cancel, so the caller changes no settings.
    /// </summary>
    public partial class frmInstallDatabase : Form
    {
        /// <summary>
        /// The server the database would be installed on.
        /// </summary>
        public string SelectedServer { get; set; }

        public frmInstallDatabase()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Interpreter.TranslateSubControls(this, this);
            lblServer.Text = SelectedServer;
        }
    }
}
