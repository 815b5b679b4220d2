/*
 * Reads from the device every Scankey key still marked NOT_READ, then lets the user save the keys
 * marked USED as an XML list. OnLoad queues the unread keys and starts a 10 ms UI timer. Each
 * timer_Tick advances the reads in progress, drops the finished ones and starts new ones, up to
 * PARALLEL_READS at once. When nothing is left, it stops the timer and enables Save. Scankey must
 * be set before the form loads.
 */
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
    /// first.
    /// </summary>
    public partial class frmScankeyBackupKeys : Form
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(frmScankeyBackupKeys));

        /// <summary>
        /// Keys read at the same time.
        /// </summary>
        private const int PARALLEL_READS = 8;

        /// <summary>
        /// keysToRead holds the keys not yet started. reading holds the keys whose Read has begun
        /// but whose State is still READING.
        /// </summary>
        private Queue<Key> keysToRead = new Queue<Key>();
        private List<Key> reading = new List<Key>();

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
            // Max(1, …) keeps the bar valid when nothing needs reading. In that case the first
            // tick finds both lists empty, fills the bar and enables Save.
            progressBar.Maximum = Math.Max(1, keysToRead.Count);
            timer.Start();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Stopping the timer here keeps ticks from driving reads on Scankey after the dialog
            // closes.
            timer.Stop();
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Reads the queued keys, a few at a time; a key that times out is skipped.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // The loop runs over a copy (ToArray) because finished keys are removed from reading
            // inside it.
            foreach (Key key in reading.ToArray())
            {
                key.TimerTick(Scankey);
                // A key leaves reading once its State is anything other than READING, whether it
                // was read or not. The progress value is capped at Maximum.
                if (key.State != Key.keyState.READING)
                {
                    reading.Remove(key);
                    progressBar.Value = Math.Min(progressBar.Maximum, progressBar.Value + 1);
                }
            }

            // Free slots are refilled from the queue. For example, with 20 unread keys the first
            // tick starts 8, and each later tick starts as many keys as just finished.
            while (reading.Count < PARALLEL_READS && keysToRead.Count > 0)
            {
                Key key = keysToRead.Dequeue();
                reading.Add(key);
                key.Read(Scankey);
            }

            if (reading.Count > 0)
            {
                lblStatus.Text = Interpreter.GetTranslation("txtReadingKey") + " " + reading[0].KeyNr;
            }
            else
            {
                // All reads are done, so the bar is filled and the status shows how many keys are
                // USED.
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
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                Save(dialog.FileName);
            }
        }

        /// <summary>
        /// Writes the used keys to the file and closes the dialog with OK.
        /// </summary>
        public void Save(string fileName)
        {
            try
            {
                // File.Create overwrites an existing file of that name.
                using (FileStream stream = File.Create(fileName))
                {
                    // Only keys with Status USED are written, serialized as a List<Key>.
                    new XmlSerializer(typeof(List<Key>)).Serialize(stream, usedKeys());
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open, so the user can try another file.
                log.Error("[frmScankeyBackupKeys] Saving keys to " + fileName + " failed", ex);
                MessageBox.Show(Interpreter.GetTranslation("txtSaveFailed"), Interpreter.GetTranslation("txtError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
