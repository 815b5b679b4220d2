/*
 * Asks for a project name and file and saves the project there. OnLoad fills the boxes from an
 * existing Project. Browse and OK both fall back to defaultFile when the file box is empty.
 * Project and DialogResult change only after the save succeeds.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TelriTor.Projects;
using TelriTor.Translation;

namespace TelriTor.Forms
{
    /// <summary>
    /// Asks the name and file of a new project (Project null) or of a project to save under
    /// another name; OK saves the project to that file.
    /// </summary>
    public partial class frmProjectSave : Form
    {
        /// <summary>
        /// The project to save as, or null for a new one; after OK the saved project.
        /// </summary>
        public Project Project { get; set; }

        public frmProjectSave()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Interpreter.TranslateSubControls(this, this);
            if (Project != null)
            {
                txtBoxName.Text = Project.Name;
                txtBoxFile.Text = Project.Filename;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog f = new SaveFileDialog();
            f.Filter = "Garrevex Studio 2 Project File (.bsprj)| *.bsprj";
            // An empty file box gets a suggested path built from the project name.
            f.FileName = txtBoxFile.Text != "" ? txtBoxFile.Text : defaultFile();
            if (f.ShowDialog() == DialogResult.OK)
            {
                txtBoxFile.Text = f.FileName;
            }
        }

        private string defaultFile()
        {
            // Each invalid file-name character becomes '_'. For example, "A/B" gives "A_B.bsprj",
            // and a blank name gives "Project.bsprj", both in the Personal folder.
            string name = txtBoxName.Text.Trim();
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), (name == "" ? "Project" : name) + ".bsprj");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // A blank name stops the save and marks the box with an error.
            if (txtBoxName.Text.Trim() == "")
            {
                errorProvider1.SetError(txtBoxName, Interpreter.GetTranslation("txtNotFilledIn"));
                return;
            }
            string file = txtBoxFile.Text.Trim();
            if (file == "")
                file = defaultFile();
            // The extension check ignores case, so "x.BSPRJ" is kept as it is, while "x" becomes
            // "x.bsprj".
            if (!file.EndsWith(".bsprj", StringComparison.OrdinalIgnoreCase))
                file += ".bsprj";

            // An existing project is renamed and saved in place rather than copied.
            Project p = Project ?? new Project();
            p.Name = txtBoxName.Text.Trim();
            // If the save fails, the dialog stays open and Project keeps its earlier value.
            if (!p.Save(file))
            {
                MessageBox.Show(Interpreter.GetTranslation("txtSaveProjectFailed") + Environment.NewLine + file,
                    Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Project = p;
            DialogResult = DialogResult.OK;
        }
    }
}
