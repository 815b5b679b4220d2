/*
 * Shows a dialog reporting the active project's file path and the shared settings folder under the
 * common application data folder. On load, the controls are translated first, then the two value
 * labels are filled.
 */
using System;
using System.Windows.Forms;
using TelriTor.Projects;
using TelriTor.Translation;

namespace RenveRel
{
    public partial class frmApplicationInfo : Form
    {
        Project currentProject;
        /// <summary>
        /// Set this before the form loads. OnLoad reads it only once, and null shows a translated
        /// no-project message instead of a path.
        /// </summary>
        public Project CurrentProject { get { return currentProject; } set { currentProject = value; } }


        public frmApplicationInfo()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Translate
            Interpreter.TranslateSubControls(this, this);

            // Get project filename
            if (currentProject != null)
            {
                lblProjectFile.Text = currentProject.Filename;
            }
            else
            {
                lblProjectFile.Text = Interpreter.GetTranslation("txtNoProjectActive");
            }

            // Show the settings folder
            lblSettingsFolder.Text = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Garrevex\" + System.Windows.Forms.Application.ProductName;

        }

    }
}
