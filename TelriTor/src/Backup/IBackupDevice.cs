using TelriTor.Communication;
using TelriTor.Data;
using TelriTor.Tools.Types;

namespace TelriTor.Backup
{
    /// <summary>
    /// A device that can be backed up to a file and restored from it by BackupManager: the links
    /// to save come from BackupInfo, anything else from the extra items the device collects and
    /// writes back itself.
    /// </summary>
    public interface IBackupDevice
    {
        /// <summary>
        /// The links to back up per software version; null when the device has none.
        /// </summary>
        BackupInfo BackupInfo { get; }
        /// <summary>
        /// Type shown to the user.
        /// </summary>
        string DeviceType { get; }
        /// <summary>
        /// Type id of the device.
        /// </summary>
        int DeviceId { get; }
        /// <summary>
        /// Fixed type name of the device.
        /// </summary>
        string DeviceTypeName { get; }
        /// <summary>
        /// Software version of the device.
        /// </summary>
        SoftwareVersion SoftwareVersion { get; set; }
        /// <summary>
        /// Takes a message from the device.
        /// </summary>
        ControlData ProcessMessage(GarrevexMessage message);

        /// <summary>
        /// Progress of the extra backup items.
        /// </summary>
        int BackupExtraProgress { get; }
        /// <summary>
        /// Number of steps of the extra backup items; 0 when there are none.
        /// </summary>
        int BackupExtraMaxProgress { get; }
        /// <summary>
        /// What the extra backup items are.
        /// </summary>
        string BackupExtraItemsDescription { get; }
        /// <summary>
        /// Starts collecting the extra backup items.
        /// </summary>
        void BackupExtraItemsStart();
        /// <summary>
        /// The collected extra items once done; null while collecting.
        /// </summary>
        BackupExtraItem BackupGetExtraItems();
        /// <summary>
        /// A message to show about the backup; null when none.
        /// </summary>
        BackupNotification BackupExtraNotification();
        /// <summary>
        /// Takes a message while the extra items are collected; true when it was used.
        /// </summary>
        bool ProcessBackupMessage(GarrevexMessage message);

        /// <summary>
        /// False when the link must not be written back.
        /// </summary>
        bool RestoreAllowed(ushort link);
        /// <summary>
        /// Progress of the extra restore items.
        /// </summary>
        int RestoreExtraProgress { get; }
        /// <summary>
        /// Number of steps of the extra restore items; 0 when there are none.
        /// </summary>
        int RestoreExtraMaxProgress { get; }
        /// <summary>
        /// Starts writing the extra items back; false when it cannot.
        /// </summary>
        bool RestoreExtraItemsStart(BackupExtraItem extraItems);
        /// <summary>
        /// True once the extra items are written back.
        /// </summary>
        bool RestoreExtraItemsDone();
        /// <summary>
        /// A message to show about the restore; null when none.
        /// </summary>
        BackupNotification RestoreExtraNotification();
        /// <summary>
        /// Stops writing the extra items back.
        /// </summary>
        void RestoreExtraItemsStop();
        /// <summary>
        /// Takes a message while the extra items are written back; true when it was used.
        /// </summary>
        bool ProcessRestoreMessage(GarrevexMessage message);
    }
}
