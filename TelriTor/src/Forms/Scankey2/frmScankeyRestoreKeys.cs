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
    /// Writes the keys of a file made by frmScankeyBackupKeys to a Scankey, one key at a time.
    /// </summary>
    public partial class frmScankeyRestoreKeys : Form
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(frmScankeyRestoreKeys));

        private Queue<Key> keysToWrite = new Queue<Key>();
        private Key currentKey;
        private Key storedKey;
        private int failed;

        /// <summary>
        /// Creates the dialog.
        /// </summary>
        public frmScankeyRestoreKeys()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Scankey the keys are written to.
        /// </summary>
        public IScankeyKeyContainer Scankey { get; set; }

        /// <summary>
        /// True once a key of the device was changed by the restore.
        /// </summary>
        public bool Changed { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Interpreter.TranslateSubControls(this, this);
            if (Scankey != null)
            {
                lblScankey.Text = Scankey.Name;
            }
            btnOpen.Enabled = Scankey != null;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The dialog stays open while keys are being written.
            if (timer.Enabled && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = Interpreter.GetTranslation("txtScankeyKeysFile") + " (*.xml)|*.xml";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                Restore(dialog.FileName);
            }
        }

        /// <summary>
        /// Starts writing the keys of the file to the Scankey.
        /// </summary>
        public void Restore(string fileName)
        {
            List<Key> keys;
            try
            {
                using (FileStream stream = File.OpenRead(fileName))
                {
                    keys = (List<Key>)new XmlSerializer(typeof(List<Key>)).Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                log.Error("[frmScankeyRestoreKeys] Reading keys from " + fileName + " failed", ex);
                MessageBox.Show(Interpreter.GetTranslation("txtFileInvalid"), Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            keysToWrite.Clear();
            foreach (Key stored in keys)
            {
                if (Scankey.GetKey(stored.KeyNr) != null)
                    keysToWrite.Enqueue(stored);
            }

            failed = 0;
            progressBar.Value = 0;
            progressBar.Maximum = Math.Max(1, keysToWrite.Count);
            btnOpen.Enabled = false;
            btnClose.Enabled = false;
            timer.Start();
        }

        /// <summary>
        /// Writes the queued keys one after another, as Scankey.copyKey does: the slot is read, a
        /// free one gets the key added, a used one edited. A key that times out counts as failed.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (currentKey != null)
            {
                currentKey.TimerTick(Scankey);
                switch (currentKey.State)
                {
                    case Key.keyState.READING:
                    case Key.keyState.ADDING:
                    case Key.keyState.EDITING:
                        return;
                    case Key.keyState.READ:
                        bool add = currentKey.Status != Key.keyStatus.USED;
                        currentKey.KeyCode = storedKey.KeyCode;
                        currentKey.GroupNr = storedKey.GroupNr;
                        currentKey.Name = storedKey.Name;
                        if (add)
                            currentKey.Add(Scankey);
                        else
                            currentKey.Edit(Scankey);
                        return;
                    case Key.keyState.ADDED:
                    case Key.keyState.EDITED:
                        Changed = true;
                        break;
                    default:
                        failed++;
                        break;
                }
                currentKey = null;
                progressBar.Value = Math.Min(progressBar.Maximum, progressBar.Value + 1);
            }

            if (keysToWrite.Count > 0)
            {
                storedKey = keysToWrite.Dequeue();
                currentKey = Scankey.GetKey(storedKey.KeyNr);
                lblStatus.Text = Interpreter.GetTranslation("txtWritingKey") + " " + currentKey.KeyNr;
                currentKey.Read(Scankey);
            }
            else
            {
                timer.Stop();
                progressBar.Value = progressBar.Maximum;
                lblStatus.Text = failed == 0 ? Interpreter.GetTranslation("txtDone") : failed + " " + Interpreter.GetTranslation("txtKeysFailed");
                btnOpen.Enabled = true;
                btnClose.Enabled = true;
            }
        }
    }
}
