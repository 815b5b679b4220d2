using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using log4net;
using TelriTor.Devices.ScankeyPart;
using TelriTor.Translation;

namespace TelriTor.Forms.Scankey2
{
    /// <summary>
    /// Saves the used keys of a Scankey to a file. Keys not read yet are read from the device
    /// first, one at a time.
    /// </summary>
    public partial class frmScankeyBackupKeys : Form
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(frmScankeyBackupKeys));

        private Queue<Key> keysToRead = new Queue<Key>();
        private Key currentKey;

        /// <summary>
        /// Creates the dialog.
        /// </summary>
        public frmScankeyBackupKeys()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Scankey whose keys are saved.
        /// </summary>
        public IScankeyKeyContainer Scankey { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Interpreter.TranslateSubControls(this, this);

            btnSave.Enabled = false;
            if (Scankey == null)
            {
                return;
            }

            lblScankey.Text = Scankey.Name;
            foreach (Key key in Scankey.Keys)
            {
                if (key.Status == Key.keyStatus.NOT_READ)
                {
                    keysToRead.Enqueue(key);
                }
            }
            progressBar.Maximum = Math.Max(1, keysToRead.Count);
            timer.Start();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            timer.Stop();
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Reads the queued keys one after another; a key that times out is skipped.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (currentKey != null)
            {
                currentKey.TimerTick(Scankey);
                if (currentKey.State == Key.keyState.READING)
                {
                    return;
                }
                currentKey = null;
                progressBar.Value = Math.Min(progressBar.Maximum, progressBar.Value + 1);
            }

            if (keysToRead.Count > 0)
            {
                currentKey = keysToRead.Dequeue();
                lblStatus.Text = Interpreter.GetTranslation("txtReadingKey") + " " + currentKey.KeyNr;
                currentKey.Read(Scankey);
            }
            else
            {
                timer.Stop();
                progressBar.Value = progressBar.Maximum;
                lblStatus.Text = usedKeys().Count + " " + Interpreter.GetTranslation("txtKeysRead");
                btnSave.Enabled = true;
            }
        }

        private List<Key> usedKeys()
        {
            List<Key> keys = new List<Key>();
            foreach (Key key in Scankey.Keys)
            {
                if (key.Status == Key.keyStatus.USED)
                {
                    keys.Add(key);
                }
            }
            return keys;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = Interpreter.GetTranslation("txtScankeyKeysFile") + " (*.xml)|*.xml";
            dialog.FileName = Scankey.Name + ".xml";
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }

            try
            {
                using (FileStream stream = File.Create(dialog.FileName))
                {
                    new XmlSerializer(typeof(List<Key>)).Serialize(stream, usedKeys());
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                log.Error("[frmScankeyBackupKeys] Saving keys to " + dialog.FileName + " failed", ex);
                MessageBox.Show(Interpreter.GetTranslation("txtSaveFailed"), Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
