using System;
using System.Windows.Forms;
using TelriTor.Backup;
using TelriTor.Communication;
using TelriTor.Devices;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Tabpages.Standard
{
    /// <summary>
    /// Backs the settings of the selected device up to a file and restores them from one, through
    /// a BackupManager that gets the device's messages from this page.
    /// </summary>
    public partial class tabPageBackup : GarrevexUserControl
    {
        /// <summary>
        /// The manager that runs the backup and the restore of the selected device.
        /// </summary>
        public BackupManager BackupManager { get; private set; }

        /// <summary>
        /// Creates the page and its BackupManager.
        /// </summary>
        public tabPageBackup()
        {
            InitializeComponent();
            BackupManager = new BackupManager();
            BackupManager.EventBackupNotification += showNotification;
            BackupManager.EventRestoreNotification += showNotification;
        }

        /// <summary>
        /// Hands the selected device to the manager.
        /// </summary>
        public override void Open()
        {
            BackupManager.Device = SelectedDevice as IBackupDevice;
            base.Open();
        }

        /// <summary>
        /// Stops a running backup or restore.
        /// </summary>
        public override bool Close()
        {
            BackupManager.StopBackup();
            BackupManager.StopRestore();
            return base.Close();
        }

        /// <summary>
        /// Starts a backup of the selected device into the file.
        /// </summary>
        public void StartBackup(string fileName)
        {
            BackupManager.Device = SelectedDevice as IBackupDevice;
            BackupManager.StartBackup(fileName);
        }

        /// <summary>
        /// Starts restoring the file into the selected device.
        /// </summary>
        public void StartRestore(string fileName)
        {
            BackupManager.Device = SelectedDevice as IBackupDevice;
            BackupManager.StartRestore(fileName);
        }

        /// <summary>
        /// The replies of the device move the backup and the restore on.
        /// </summary>
        protected override bool ProcessMessage(GarrevexMessage message)
        {
            if (BackupManager.ProcessMessage(message))
                return true;
            return base.ProcessMessage(message);
        }

        /// <summary>
        /// Shows progress and state of both jobs.
        /// </summary>
        public override void TimerTick()
        {
            base.TimerTick();
            pbarBackup.SetProgress(BackupManager.BackupProgress);
            pbarRestore.SetProgress(BackupManager.RestoreProgress * 1000 / BackupManager.RestoreProgressMax);
            lblBackupState.SetText(stateText(BackupManager.BackupState.ToString(), BackupManager.BackupError));
            lblRestoreState.SetText(stateText(BackupManager.RestoreState.ToString(), BackupManager.RestoreError));
            bool busy = BackupManager.BackupBusy || BackupManager.RestoreBusy;
            btnBackup.SetEnabled(!busy);
            btnRestore.SetEnabled(!busy);
            btnStopBackup.SetEnabled(BackupManager.BackupBusy);
            btnStopRestore.SetEnabled(BackupManager.RestoreBusy);
        }

        private static string stateText(string state, BackupManager.enmBackupError error)
        {
            string text = Interpreter.GetTranslation("txtBackupState_" + state);
            if (error != BackupManager.enmBackupError.NONE)
                text += ": " + Interpreter.GetTranslation("txtBackupError_" + error.ToString());
            return text;
        }

        private void showNotification(BackupNotification notification)
        {
            lblNotification.SetText(notification.Text);
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = Interpreter.GetTranslation("txtBackupFiles") + " (*.xml)|*.xml";
                dlg.FileName = SelectedDevice.DeviceType + "_" + SelectedDevice.DeviceNr + ".xml";
                if (dlg.ShowDialog() == DialogResult.OK)
                    StartBackup(dlg.FileName);
            }
        }

        private void btnStopBackup_Click(object sender, EventArgs e)
        {
            BackupManager.StopBackup();
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = Interpreter.GetTranslation("txtBackupFiles") + " (*.xml)|*.xml";
                if (dlg.ShowDialog() == DialogResult.OK)
                    StartRestore(dlg.FileName);
            }
        }

        private void btnStopRestore_Click(object sender, EventArgs e)
        {
            BackupManager.StopRestore();
        }
    }
}
