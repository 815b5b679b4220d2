using System;
using System.IO;
using System.Windows.Forms;
using TelriTor.SupportLog;
using TelriTor.Translation;

namespace TelriTor.Forms
{
    /// <summary>
    /// Lists the support log files, newest first, and copies the checked ones to a folder, to be
    /// sent to Garrevex.
    /// </summary>
    public partial class frmExportSupportLog : Form
    {
        public frmExportSupportLog()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Interpreter.TranslateSubControls(this, this);
            lstFiles.Items.Clear();
            SupportLogFile[] files = SupportLog.SupportLog.GetAllSupportFiles();
            for (int i = 0; i < files.Length; i++)
            {
                // The newest files are checked.
                lstFiles.Items.Add(files[i], i < 7);
            }
        }

        /// <summary>
        /// Copies the checked files into the folder; returns the number copied.
        /// </summary>
        public int Export(string folder)
        {
            int count = 0;
            Directory.CreateDirectory(folder);
            foreach (SupportLogFile file in lstFiles.CheckedItems)
            {
                // The open log is shared for reading, so it can be copied too.
                using (FileStream src = new FileStream(file.Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (FileStream dst = File.Create(Path.Combine(folder, file.FileName)))
                {
                    src.CopyTo(dst);
                }
                count++;
            }
            return count;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog f = new FolderBrowserDialog();
            if (f.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                int count = Export(f.SelectedPath);
                MessageBox.Show(count + " " + Interpreter.GetTranslation("txtFilesExported") + ": " + f.SelectedPath,
                    Interpreter.GetTranslation("txtExportSupportLog"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Interpreter.GetTranslation("txtExportFailed") + Environment.NewLine + ex.Message,
                    Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
