/*
 * Runs device backup and restore as two polled state machines. Each runs on its own worker thread,
 * started by StartBackup or StartRestore, and takes one step every threadSleepTime milliseconds
 * until its state falls to IDLE or below. Backup obtains a BackupInfo, asks the device for its
 * software version, picks the matching template, requests each template link in turn, optionally
 * collects device-specific extra items and saves a BackupFile as XML. Restore loads such a file,
 * checks device id and main/sub version, writes each allowed item back and optionally hands the
 * extra items to the device. The workers only send, wait, time out and retry; replies move the
 * waiting states on only when incoming GarrevexMessage objects are passed to ProcessMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using TelriTor.Devices;
using TelriTor.Communication;
using TelriTor.Tools.Converters;
using TelriTor.Tools.Types;

namespace TelriTor.Backup
{
    /// <summary>
    /// Backup and restore keep separate state, file, error, timer and retry fields, since
    /// StartBackup and StartRestore each check only their own state. They share device, the retry
    /// and timeout settings, and the currentProgressExtra and currentMaxProgressExtra counters.
    /// </summary>
    public class BackupManager
    {
        /// <summary>
        /// Declaration order matters. ERROR, CANCELED and DONE sit below IDLE as end states, and
        /// every state after IDLE counts as active. The worker loop, BackupBusy, StartBackup and
        /// StopBackup all rely on this through &lt; and &gt; comparisons.
        /// </summary>
        public enum enmBackupState
        {
            ERROR,
            CANCELED,
            DONE,
            IDLE,
            START,
            SELECT_FILE,
            SEND_GET_SW_VERSION,
            GET_SW_VERSION,
            FIND_BLUEPRINT,
            SEND_COLLECT_ITEMS,
            GET_COLLECT_ITEMS,
            /// <summary>
            /// Entered only after all template items are read, and only if the device reports a
            /// non-zero BackupExtraMaxProgress.
            /// </summary>
            GET_EXTA_ITEMS,
            WRITE_FILE,
        }

        /// <summary>
        /// Same ordering rule as enmBackupState: values before IDLE end the restore loop, later
        /// ones keep it running. CHECK_SW_VERSION has no case in restoreThreadFunc, because the
        /// version comparison happens inside ProcessMessage; only RestoreProgress uses it.
        /// </summary>
        public enum enmRestoreState
        {
            ERROR,
            CANCELED,
            DONE,
            IDLE,
            START,
            LOAD_FILE,
            CHECK_DEVICETYPE,
            SEND_GET_SW_VERSION,
            GET_SW_VERSION,
            CHECK_SW_VERSION,
            SEND_RESTORE_ITEM,
            GET_RESTORE_ITEM,
            SEND_EXTRA_ITEMS
        }

        /// <summary>
        /// Used by both flows. BackupError and RestoreError hold the reason for the latest ERROR of
        /// each flow and are set back to NONE when that flow starts.
        /// </summary>
        public enum enmBackupError
        {
            NONE,
            NO_DEVICE_SELECTED,
            NO_BACKUP_INFO,
            NO_VERSION,
            NO_TEMPLATE_FOUND,
            NO_RESPONSE,
            WRITE_ERROR,
            READ_ERROR,
            DEVICE_DIFFERENT,
            WRONG_VERSION,
            /// <summary>
            /// Set for a state that has no case in a worker switch, and by the backup thread's
            /// outer catch for any exception that escapes a step.
            /// </summary>
            INVALID_STATE
        }

        /// <summary>
        /// One log4net logger for both flows; restore messages are marked by the word Restore after
        /// the shared [BackupMngr] tag.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(BackupManager));

        public delegate void EventBackupStateChangedDelegate(enmBackupState state, enmBackupState oldState);
        /// <summary>
        /// Raised with the new and the previous state. For changes made on the worker thread the
        /// handler runs on that thread, while StopBackup raises it on its own caller's thread.
        /// </summary>
        public event EventBackupStateChangedDelegate EventBackupStateChanged;

        public delegate void EventRestoreStateChangedDelegate(enmRestoreState state, enmRestoreState oldState);
        public event EventRestoreStateChangedDelegate EventRestoreStateChanged;

        public delegate void EventBackupRestoreNotification(BackupNotification notification);
        /// <summary>
        /// Forward notices that the device produces while it collects extra items (backup) or
        /// writes them back (restore). They are polled from the device once per worker pass and
        /// raised only when non-null.
        /// </summary>
        public event EventBackupRestoreNotification EventBackupNotification;
        public event EventBackupRestoreNotification EventRestoreNotification;

        /// <summary>
        /// Target of the running backup; the data is first written next to it under the same name
        /// plus .tmp.
        /// </summary>
        private String backupSavePath = "";
        private enmBackupState backupState = enmBackupState.IDLE;
        /// <summary>
        /// Last state reported through EventBackupStateChanged. The worker compares it with
        /// backupState after each pass, so changes made by ProcessMessage between passes are
        /// reported too.
        /// </summary>
        private enmBackupState oldBackupState = enmBackupState.IDLE;
        /// <summary>
        /// Created fresh by StartBackup. ProcessMessage fills its header and item data,
        /// FIND_BLUEPRINT sets its item list, and WRITE_FILE serializes it.
        /// </summary>
        private BackupFile backupFile;
        /// <summary>
        /// Source of the templates, obtained in SELECT_FILE either from the device or from an XML
        /// file.
        /// </summary>
        private BackupInfo backupInfo;
        private enmBackupError backupError;
        private Thread backupThread;
        /// <summary>
        /// Measures how long the current GET_ state has waited; it is reset and restarted each time
        /// a request is sent.
        /// </summary>
        private Stopwatch backupStateTime = new Stopwatch();
        /// <summary>
        /// Attempts for the current request. It is reset by StartBackup and whenever
        /// SEND_COLLECT_ITEMS moves on to a new item, but not between the version request and the
        /// first item.
        /// </summary>
        private int backupRetryCount;
        private BackupItem currentBackupItem;
        /// <summary>
        /// Position in backupFile.BackupItems. Only ProcessMessage raises it, after an item's data
        /// has arrived.
        /// </summary>
        private int currentBackupItemIndex;
        /// <summary>
        /// Extra-item progress copied from the device; both the backup and the restore worker write
        /// these two fields. The maximum starts at 1 so a progress getter never divides by zero
        /// before the device value is read.
        /// </summary>
        private int currentProgressExtra;
        private int currentMaxProgressExtra = 1;

        public enmBackupError BackupError
        {
            get { return backupError; }
        }
        /// <summary>
        /// Progress on a 0 to 1000 scale. Fixed steps run up to 150, then 150 to 700 is spread over
        /// the template items and 700 to 990 over the extra items. WRITE_FILE reads 990, and any
        /// ended run, whether done, failed or canceled, reads 1000.
        /// </summary>
        public int BackupProgress
        {
            get
            {
                switch (backupState)
                {
                    case enmBackupState.ERROR:
                    case enmBackupState.CANCELED:
                    case enmBackupState.DONE:
                        return 1000;

                    case enmBackupState.IDLE:
                    case enmBackupState.START:
                        return 0;
                    case enmBackupState.SELECT_FILE:
                        return 50;
                    case enmBackupState.SEND_GET_SW_VERSION:
                    case enmBackupState.GET_SW_VERSION:
                        return 100;
                    case enmBackupState.FIND_BLUEPRINT:
                        return 150;
                    case enmBackupState.SEND_COLLECT_ITEMS:
                    case enmBackupState.GET_COLLECT_ITEMS:
                        {
                            double dProgress, dResult;
                            // Each item is worth 550 / item count. Example: 20 items at index 8
                            // give 27.5 * 8 = 220, so 370 is returned. Index 20 reaches 700, which
                            // is where the extra-item range starts.
                            dProgress = (((double)550) / backupFile.BackupItems.Count);
                            dResult = dProgress * currentBackupItemIndex;
                            return 150 + (int)dResult;
                        }
                    case enmBackupState.GET_EXTA_ITEMS:
                        {
                            double dProgress, dResult;
                            // Example: a device maximum of 10 with progress 5 gives 29 * 5 = 145,
                            // so 845 is returned.
                            dProgress = ((double)290 / currentMaxProgressExtra);
                            dResult = dProgress * currentProgressExtra;
                            return 700 + (int)dResult;
                        }

                    case enmBackupState.WRITE_FILE:
                        return 990;
                    default:
                        return 0;
                }
            }
        }
        public enmBackupState BackupState
        {
            get { return backupState; }
        }
        public bool BackupBusy
        {
            // True for every state declared after IDLE, including the GET_ states that wait for a
            // reply. ERROR, CANCELED and DONE count as not busy.
            get { return backupState > BackupManager.enmBackupState.IDLE; }
        }
        public int BackupItemCount
        {
            get 
            {
                // Returns 0 both before any run and while the BackupFile has no item list yet.
                if (backupFile!= null && backupFile.BackupItems != null)
                    return backupFile.BackupItems.Count; 
                return 0;
            }
        }

        private String restoreFilePath = "";
        /// <summary>
        /// Same ordering rules as backupState; RestoreBusy, StartRestore and the restore loop
        /// compare it against IDLE.
        /// </summary>
        private enmRestoreState restoreState = enmRestoreState.IDLE;
        private enmRestoreState oldRestoreState = enmRestoreState.IDLE;
        /// <summary>
        /// File read in LOAD_FILE. Its header is checked against the device, and its items drive
        /// SEND_RESTORE_ITEM.
        /// </summary>
        private BackupFile restoreFile;
        private enmBackupError restoreError;
        private Thread restoreThread;
        private Stopwatch restoreStateTime = new Stopwatch();
        private int restoreRetryCount;
        /// <summary>
        /// Item being written. It is compared with the entry at currentRestoreItemIndex to notice
        /// when the index has moved on and the retry count must restart.
        /// </summary>
        private BackupItem currentRestoreItem;
        private int currentRestoreItemIndex;

        public enmBackupError RestoreError
        {
            get { return restoreError; }
        }

        public enmRestoreState RestoreState
        {
            get { return restoreState; }
        }

        public bool RestoreBusy
        {
            get { return restoreState > BackupManager.enmRestoreState.IDLE; }
        }

        /// <summary>
        /// Fixed at 1000. RestoreProgress scales all of its step values by this number divided by
        /// 1000, so as it stands the factor is 1.
        /// </summary>
        public int RestoreProgressMax
        {
            get
            {
                int max = 1000;

                return max;
            }
        }
        /// <summary>
        /// Progress up to RestoreProgressMax: 50 while loading and checking the device, 100 while
        /// getting the version, 150 for CHECK_SW_VERSION, 200 to 600 across the items and 600 to
        /// 1000 across the extra items. START has no case and falls to default, reading 0.
        /// </summary>
        public int RestoreProgress
        {
            get
            {
                int max = RestoreProgressMax;
                double mul = max;
                mul /= 1000;
                switch (restoreState)
                {
                    case enmRestoreState.ERROR:
                    case enmRestoreState.CANCELED:
                    case enmRestoreState.DONE:
                        return max;
                    case enmRestoreState.IDLE:
                        return 0;
                    case enmRestoreState.LOAD_FILE:
                    case enmRestoreState.CHECK_DEVICETYPE:
                        return (int)(50 * mul);
                    case enmRestoreState.SEND_GET_SW_VERSION:
                    case enmRestoreState.GET_SW_VERSION:
                        return (int)(100 * mul);
                    case enmRestoreState.CHECK_SW_VERSION:
                        return (int)(150 * mul);
                    case enmRestoreState.SEND_RESTORE_ITEM:
                    case enmRestoreState.GET_RESTORE_ITEM:
                        {
                            double dProgress,dResult;
                            dProgress = ((double)400 * mul);
                            
                            // Example with factor 1: 40 items give 10 per item, so index 15
                            // returns 200 + 150 = 350. Refused links also raise the index, so
                            // skipped items count as progress.
                            dProgress /= restoreFile.BackupItems.Count;
                            dResult = dProgress * currentRestoreItemIndex;

                            return (int)(200 * mul) + (int)dResult;
                        }
                    case enmRestoreState.SEND_EXTRA_ITEMS:
                        {
                            double dProgress, dResult;
                            dProgress = ((double)400 * mul);
                            dProgress /= currentMaxProgressExtra;
                            // Reads the same counters that backup uses. Example: a maximum of 8
                            // with progress 2 gives 50 * 2 = 100, so 700 is returned.
                            dResult = dProgress * currentProgressExtra;

                            return (int)(600 * mul) + (int)dResult;
                        }
                    default:
                        return 0;
                }
            }
        }

        public int RestoreItemCount
        {
            get
            {
                if (restoreFile != null && restoreFile.BackupItems != null)
                    return restoreFile.BackupItems.Count;
                return 0;
            }
        }

        private IBackupDevice device;
        /// <summary>
        /// Pause between worker passes in milliseconds. It also sets how often the GET_ states
        /// check for a timeout and how quickly refused restore links are passed over.
        /// </summary>
        private int threadSleepTime = 25;
        /// <summary>
        /// Attempts per request before a flow fails. With 25 attempts and a 2000 ms response time,
        /// an unanswered item ends a run only after 25 timeouts, roughly 50 seconds.
        /// </summary>
        private int maxRetryCount = 25;
        /// <summary>
        /// Milliseconds a GET_ state waits for a reply. It is compared with
        /// Stopwatch.ElapsedMilliseconds before the request is sent again.
        /// </summary>
        private int maxResponseTime = 2000;

        /// <summary>
        /// Used by both flows, and by ProcessMessage to accept only replies from this device. Most
        /// steps check it for null and fail with NO_DEVICE_SELECTED if it is missing.
        /// </summary>
        public IBackupDevice Device
        {
            get { return device; }
            set { device = value; }
        }

        public int MaxRetryCount
        {
            get { return maxRetryCount; }
            set { maxRetryCount = value; }
        }

        public int MaxResponseTime
        {
            get { return maxResponseTime; }
            set { maxResponseTime = value; }
        }

        /// <summary>
        /// Does nothing while a backup is active. From IDLE, or after a run that ended, it resets
        /// the per-run fields and starts a new worker thread. savePath is used only in WRITE_FILE,
        /// so a bad path shows up at the very end as WRITE_ERROR.
        /// </summary>
        public void StartBackup(String savePath)
        {
            if (backupState <= BackupManager.enmBackupState.IDLE)
            {
                backupFile = new BackupFile();
                backupSavePath = savePath;
                backupState = BackupManager.enmBackupState.START;
                backupInfo = null;
                currentBackupItemIndex = 0;
                backupError = enmBackupError.NONE;
                backupRetryCount = 0;
                // The state must already be START when the thread begins, because backupThreadFunc
                // leaves its loop at once if the state is IDLE or below.
                backupThread = TelriTor.Tools.ThreadManager.Start(new ThreadStart(backupThreadFunc), "BackupManager.backupThreadFunc");

            }
        }
        /// <summary>
        /// Only sets CANCELED. The worker sees a state below IDLE at its next loop check and ends
        /// without reporting the change itself, which is why the event is raised here. A reply that
        /// arrives later matches no backup case in ProcessMessage.
        /// </summary>
        public void StopBackup()
        {
            if (backupState > BackupManager.enmBackupState.IDLE)
            {
                enmBackupState temp = backupState;
                backupState = BackupManager.enmBackupState.CANCELED;
                if (EventBackupStateChanged != null)
                    EventBackupStateChanged(backupState, temp);
            }
        }

        /// <summary>
        /// Each pass runs one step for the current state, reports a state change and sleeps. SEND_
        /// states transmit a request and move to the matching GET_ state. GET_ states only watch
        /// the clock, since ProcessMessage moves them on when a reply arrives. Any exception that
        /// escapes a step ends the backup.
        /// </summary>
        private void backupThreadFunc()
        {
            try
            {
                while (backupState > enmBackupState.IDLE)
                {
                    switch (backupState)
                    {
                        case BackupManager.enmBackupState.START:
                            backupState = BackupManager.enmBackupState.SELECT_FILE;

                            log.Info("[BackupMngr] Start");
                            break;
                        case BackupManager.enmBackupState.SELECT_FILE:
                            {
                                // A BackupInfo supplied by the device takes priority. Otherwise
                                // the file Data\<DeviceType>\BackupInfo.xml under the
                                // application's startup folder is loaded.
                                if (device != null)
                                {
                                    backupInfo = device.BackupInfo;
                                    if(backupInfo == null)
                                    {
                                        string fileName = Application.StartupPath + "\\Data\\" + device.DeviceType + "\\BackupInfo.xml";
                                        log.Info("[BackupMngr] Get file: " + fileName);

                                        try
                                        {
                                            // The serializer is given the type list from
                                            // Tools.SubClassHelper.getSubTypes for
                                            // BackupExtraItem, the same list used when backup
                                            // files are saved and loaded.
                                            backupInfo = welrinix.XML.ObjectXMLSerializer<BackupInfo>.Load(fileName, Tools.SubClassHelper.getSubTypes(typeof(BackupExtraItem)));
                                            backupState = BackupManager.enmBackupState.SEND_GET_SW_VERSION;
                                        }
                                        catch (Exception ex)
                                        {
                                            backupInfo = null;
                                            log.Error("[BackupMngr] Exception in opening file " + fileName, ex);
                                            backupError = enmBackupError.NO_BACKUP_INFO;
                                            backupState = BackupManager.enmBackupState.ERROR;
                                        }
                                    }
                                    else
                                    {
                                        log.Info("[BackupMngr] BackupInfo from device");
                                    }

                                    // Runs after both branches above. It sets the next state for a
                                    // BackupInfo supplied by the device and repeats it for a
                                    // loaded one; a failed load leaves backupInfo null and also
                                    // ends in ERROR here.
                                    if (backupInfo != null)
                                    {
                                        backupState = BackupManager.enmBackupState.SEND_GET_SW_VERSION;
                                    }
                                    else
                                    {
                                        log.Error("[BackupMngr] No backup file");
                                        backupError = enmBackupError.NO_BACKUP_INFO;
                                        backupState = BackupManager.enmBackupState.ERROR;
                                    }
                                }
                                else
                                {
                                    log.Error("[BackupMngr] No device selected");
                                    backupError = enmBackupError.NO_DEVICE_SELECTED;
                                    backupState = BackupManager.enmBackupState.ERROR;
                                }
                            }
                            break;
                        case BackupManager.enmBackupState.SEND_GET_SW_VERSION:
                            if (device != null)
                            {
                                // Only a GarrevexDevice is asked. For any other device the state
                                // is left unchanged, and this step repeats on the next pass.
                                if (device is GarrevexDevice)
                                {
                                    log.Info("[BackupMngr] Get software version");
                                    // ProcessMessage treats a reply on link 128 from this device
                                    // as the software version.
                                    NetworkInterface.Send(new GarrevexMessage(device as GarrevexDevice, 128));

                                    // The request goes out before the retry check, so the pass
                                    // that reaches maxRetryCount still sends once before the state
                                    // becomes ERROR.
                                    if (backupRetryCount < maxRetryCount)
                                    {
                                        backupState = BackupManager.enmBackupState.GET_SW_VERSION;
                                        backupStateTime.Reset();
                                        backupStateTime.Start();
                                    }
                                    else
                                    {
                                        log.Error("[BackupMngr] No software version received");
                                        backupState = BackupManager.enmBackupState.ERROR;
                                        backupError = enmBackupError.NO_VERSION;
                                    }
                                }
                            }
                            else
                            {
                                backupError = enmBackupError.NO_DEVICE_SELECTED;
                                backupState = BackupManager.enmBackupState.ERROR;
                            }
                            break;
                        case BackupManager.enmBackupState.GET_SW_VERSION:
                            // With no reply within maxResponseTime, the attempt is counted and the
                            // request is sent again. A timely reply is handled by ProcessMessage,
                            // which moves on to FIND_BLUEPRINT.
                            if (backupStateTime.ElapsedMilliseconds > maxResponseTime)
                            {
                                backupRetryCount++;
                                backupState = BackupManager.enmBackupState.SEND_GET_SW_VERSION;
                            }
                            break;

                        case BackupManager.enmBackupState.FIND_BLUEPRINT:
                            if (device != null)
                            {
                                log.Info("[BackupMngr] Find blueprint");

                                BackupTemplate template = null;
                                // backupFile.SoftwareVersion was filled by ProcessMessage from the
                                // version reply.
                                Tools.Types.SoftwareVersion SWVersion = new Tools.Types.SoftwareVersion(backupFile.SoftwareVersion);

                                // Picks the newest template that shares the device's main and sub
                                // version without being newer than the device. Example: A and B
                                // match main and sub and are older than the device, with B newer
                                // than A; C matches but is newer than the device; D has another
                                // sub version. D fails the match, C is skipped, and B replaces A.
                                foreach (BackupTemplate t in backupInfo.BackupTemplates)
                                {
                                    Tools.Types.SoftwareVersion SWVersionTemplate = new Tools.Types.SoftwareVersion(t.SoftwareVersion);

                                    if (SWVersionTemplate.MainVersion == SWVersion.MainVersion && SWVersionTemplate.SubVersion == SWVersion.SubVersion)
                                    {
                                        if (SWVersionTemplate > SWVersion)
                                        {
                                            continue;
                                        }
                                        if (template != null)
                                        {
                                            Tools.Types.SoftwareVersion SWVersionMatch = new Tools.Types.SoftwareVersion(template.SoftwareVersion);
                                            if (SWVersionMatch < SWVersionTemplate)
                                            {
                                                template = t;
                                            }
                                        }
                                        else
                                        {
                                            template = t;
                                        }
                                    }
                                }
                                if (template != null)
                                {
                                    log.Info("[BackupMngr] Blueprint found: " + template.SoftwareVersion.ToString());
                                    // A new list is built from the template's items, and the run
                                    // then fills in each item's Data.
                                    backupFile.BackupItems = new List<BackupItem>();
                                    backupFile.BackupItems.AddRange(template.BackupItems);
                                    backupState = BackupManager.enmBackupState.SEND_COLLECT_ITEMS;
                                }
                                else
                                {
                                    log.Error("[BackupMngr] Error no template found");
                                    backupState = BackupManager.enmBackupState.ERROR;
                                    backupError = enmBackupError.NO_TEMPLATE_FOUND;
                                }
                            }
                            else
                            {
                                backupError = enmBackupError.NO_DEVICE_SELECTED;
                                backupState = BackupManager.enmBackupState.ERROR;
                            }

                            break;

                        case BackupManager.enmBackupState.SEND_COLLECT_ITEMS:
                            if (device != null)
                            {
                                // Each pass handles at most one item. ProcessMessage raises
                                // currentBackupItemIndex when the data arrives, and this branch
                                // then requests the next item.
                                if (currentBackupItemIndex < backupFile.BackupItems.Count)
                                {
                                    // A different entry at the index means the previous item
                                    // finished, so the retry count restarts. The same entry means
                                    // a resend after a timeout.
                                    if (currentBackupItem == null || currentBackupItem != backupFile.BackupItems[currentBackupItemIndex])
                                    {
                                        currentBackupItem = backupFile.BackupItems[currentBackupItemIndex];
                                        backupRetryCount = 0;
                                    }

                                    // With maxRetryCount 25, attempts 0 through 24 send a request.
                                    // After the 25th timeout the item fails with NO_RESPONSE.
                                    if (backupRetryCount < maxRetryCount)
                                    {
                                        if (device is GarrevexDevice)
                                        {
                                            // Sent with only the item's link, without the Data and
                                            // Write settings that the restore write uses.
                                            NetworkInterface.Send(new GarrevexMessage(device as GarrevexDevice, currentBackupItem.Link));
                                        }
                                        backupState = BackupManager.enmBackupState.GET_COLLECT_ITEMS;
                                        backupStateTime.Reset();
                                        backupStateTime.Start();
                                    }
                                    else
                                    {
                                        log.Error("[BackupMngr] Too many retries 0x" + currentBackupItem.Link.ToString("X4"));
                                        backupState = BackupManager.enmBackupState.ERROR;
                                        backupError = enmBackupError.NO_RESPONSE;
                                    }
                                }
                                else
                                {
                                    // Check for extra backup item
                                    if (device.BackupExtraMaxProgress == 0)
                                    {
                                        // A device reporting zero extra progress skips the extra
                                        // phase, and the file is written straight away.
                                        backupState = BackupManager.enmBackupState.WRITE_FILE;
                                    }
                                    else
                                    {
                                        log.Info("[BackupMngr] Get extra items");
                                        backupState = BackupManager.enmBackupState.GET_EXTA_ITEMS;
                                        // The extra phase is started before its maximum is read.
                                        // GET_EXTA_ITEMS reads the maximum again on every pass, so
                                        // the device may change it while collecting.
                                        device.BackupExtraItemsStart();
                                        currentMaxProgressExtra = device.BackupExtraMaxProgress;
                                    }
                                }
                            }
                            else
                            {
                                backupError = enmBackupError.NO_DEVICE_SELECTED;
                                backupState = BackupManager.enmBackupState.ERROR;
                            }
                            break;

                        case BackupManager.enmBackupState.GET_COLLECT_ITEMS:
                            // The retry count carries over to the resend, because
                            // SEND_COLLECT_ITEMS sees the same item and does not reset it.
                            if (backupStateTime.ElapsedMilliseconds > maxResponseTime)
                            {
                                backupRetryCount++;
                                backupState = BackupManager.enmBackupState.SEND_COLLECT_ITEMS;
                                log.Info("[BackupMngr] Item took too long: 0x" + currentBackupItem.Link.ToString("X4"));
                            }
                            break;

                        case BackupManager.enmBackupState.GET_EXTA_ITEMS:
                            {
                                try
                                {
                                    // Polled once per pass: a null result keeps the phase going
                                    // and a non-null one ends it. Meanwhile ProcessMessage passes
                                    // every incoming message to device.ProcessBackupMessage.
                                    BackupExtraItem item = device.BackupGetExtraItems();
                                    // The notification is fetched and forwarded on every pass,
                                    // including the pass that ends the phase.
                                    BackupNotification notification = device.BackupExtraNotification();

                                    if (notification != null && EventBackupNotification != null)
                                        EventBackupNotification(notification);

                                    currentProgressExtra = device.BackupExtraProgress;
                                    currentMaxProgressExtra = device.BackupExtraMaxProgress;

                                    if (item != null)
                                    {
                                        log.Info("[BackupMngr] Extra items done");

                                        // Only an instance of a type derived from BackupExtraItem
                                        // is stored. An object of BackupExtraItem itself is logged
                                        // and dropped, and the file is still written without
                                        // extras.
                                        if (item.GetType().IsSubclassOf(typeof(BackupExtraItem)))
                                        {
                                            backupFile.ExtraItems = item;
                                        }
                                        else
                                        {
                                            log.Error("[BackupMngr] Not a BackupExtraItem: " + item.GetType().ToString());
                                        }
                                        backupState = BackupManager.enmBackupState.WRITE_FILE;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    log.Error("[BackupMngr] Backup, exception in extra items", ex);
                                    backupState = BackupManager.enmBackupState.ERROR;
                                    backupError = enmBackupError.NO_RESPONSE;

                                }
                            }
                            break;

                        case BackupManager.enmBackupState.WRITE_FILE:
                            {
                                try
                                {
                                    // Saving to a temporary file first leaves any existing file at
                                    // savePath untouched if serialization fails. The old file is
                                    // deleted before the move because File.Move throws when the
                                    // destination exists; File.Delete does not throw when there is
                                    // nothing to delete.
                                    String fileNameTemp = backupSavePath + ".tmp";
                                    log.Info("[BackupMngr] Write file: " + fileNameTemp);

                                    welrinix.XML.ObjectXMLSerializer<BackupFile>.Save(backupFile, fileNameTemp, Tools.SubClassHelper.getSubTypes(typeof(BackupExtraItem)));
                                    System.IO.File.Delete(backupSavePath);
                                    System.IO.File.Move(fileNameTemp, backupSavePath);
                                    if (System.IO.File.Exists(fileNameTemp))
                                    {
                                        System.IO.File.Delete(fileNameTemp);
                                    }
                                    backupState = BackupManager.enmBackupState.DONE;
                                }
                                catch(Exception ex)
                                {
                                    log.Error("[BackupMngr] Exception during write file", ex);
                                    backupState = BackupManager.enmBackupState.ERROR;
                                    backupError = enmBackupError.WRITE_ERROR;
                                }
                            }
                            break;

                        // Reached for any state with no case here, which ends the run with
                        // INVALID_STATE.
                        default:
                            backupState = BackupManager.enmBackupState.ERROR;
                            backupError = enmBackupError.INVALID_STATE;
                            break;
                    }

                    // Reports at most one change per pass, covering changes from this pass and any
                    // made by ProcessMessage since the last one. A terminal state set outside this
                    // loop ends the loop before this check and is not reported here.
                    if (oldBackupState != backupState)
                    {
                        if (EventBackupStateChanged != null)
                            EventBackupStateChanged(backupState, oldBackupState);

                        oldBackupState = backupState;
                    }

                    Thread.Sleep(threadSleepTime);
                }
            }
            catch (Exception ex)
            {
                backupState = BackupManager.enmBackupState.ERROR;
                backupError = enmBackupError.INVALID_STATE;
                if (EventBackupStateChanged != null)
                    EventBackupStateChanged(backupState, oldBackupState);

                log.Error("[BackupMngr]  Exception", ex);
            }
        }

        /// <summary>
        /// Same guard as StartBackup: ignored while a restore is active. restoreFile is replaced
        /// only in LOAD_FILE, so it keeps the previous run's file until then.
        /// </summary>
        public void StartRestore(String filePath)
        {
            if (restoreState <= BackupManager.enmRestoreState.IDLE)
            {
                restoreFilePath = filePath;
                restoreState = BackupManager.enmRestoreState.START;
                currentRestoreItemIndex = 0;
                restoreError = enmBackupError.NONE;
                restoreRetryCount = 0;
                restoreThread = TelriTor.Tools.ThreadManager.Start(new ThreadStart(restoreThreadFunc), "BackupManager.restoreThreadFunc");

            }
        }
        /// <summary>
        /// Only sets CANCELED and reports it. The worker then leaves its loop at the next check and
        /// ends by calling RestoreExtraItemsStop, so an extra-item restore in progress is stopped
        /// as well.
        /// </summary>
        public void StopRestore()
        {
            if (restoreState > BackupManager.enmRestoreState.IDLE)
            {
                enmRestoreState temp = restoreState;
                restoreState = BackupManager.enmRestoreState.CANCELED;

                if (EventRestoreStateChanged != null)
                    EventRestoreStateChanged(restoreState, temp);
            }
        }

        /// <summary>
        /// Built like backupThreadFunc, but the try sits inside the loop. An exception in a step is
        /// logged, and the same state is tried again after the sleep instead of ending the run.
        /// GET_ states wait here for ProcessMessage or a timeout.
        /// </summary>
        private void restoreThreadFunc()
        {
            while (restoreState > enmRestoreState.IDLE)
            {
                try
                {
                    switch (restoreState)
                    {
                        case enmRestoreState.START:
                            restoreState = enmRestoreState.LOAD_FILE;
                            log.Info("[BackupMngr] Restore started");
                            break;
                        case enmRestoreState.LOAD_FILE:
                            try
                            {
                                log.Info("[BackupMngr] Restore, Load file: " + restoreFilePath);

                                // Loaded with the same extra-item type list used when a backup is
                                // saved, so derived extra items come back as their own types.
                                restoreFile = welrinix.XML.ObjectXMLSerializer<BackupFile>.Load(restoreFilePath, Tools.SubClassHelper.getSubTypes(typeof(BackupExtraItem)));
                                restoreState = BackupManager.enmRestoreState.CHECK_DEVICETYPE;
                            }
                            catch(Exception ex)
                            {
                                log.Error("[BackupMngr] Restore, exception during load file", ex);
                                restoreState = BackupManager.enmRestoreState.ERROR;
                                restoreError = enmBackupError.READ_ERROR;
                            }
                            break;
                        case enmRestoreState.CHECK_DEVICETYPE:
                            log.Info("[BackupMngr] Restore, Check device type");
                            if (device != null)
                            {
                                // The file holds "0x" plus the hex of the device id cast to
                                // ushort, built the same way ProcessMessage builds it during
                                // backup. This makes a plain string comparison enough.
                                if (restoreFile.GarrevexDeviceId == "0x" + HexConverter.toHex((ushort)device.DeviceId))
                                {
                                    restoreState = BackupManager.enmRestoreState.SEND_GET_SW_VERSION;
                                }
                                else
                                {
                                    log.Error("[BackupMngr] Restore, Device different " + restoreFile.GarrevexDeviceId + " != 0x" + HexConverter.toHex((ushort)device.DeviceId));
                                    restoreState = BackupManager.enmRestoreState.ERROR;
                                    restoreError = enmBackupError.DEVICE_DIFFERENT;
                                }
                            }
                            else
                            {
                                log.Error("[BackupMngr] Restore, No device");
                                restoreState = BackupManager.enmRestoreState.ERROR;
                                restoreError = enmBackupError.NO_DEVICE_SELECTED;
                            }
                            break;
                        case enmRestoreState.SEND_GET_SW_VERSION:
                            log.Info("[BackupMngr] Restore, Get SW version");
                            if (device != null)
                            {
                                // Unlike backup, the retry check below runs for any device type. A
                                // device that is not a GarrevexDevice gets no request, times out
                                // on every attempt and fails with NO_VERSION after maxRetryCount
                                // rounds.
                                if (device is GarrevexDevice)
                                {
                                    NetworkInterface.Send(new GarrevexMessage(device as GarrevexDevice, 128));
                                }

                                if (restoreRetryCount < maxRetryCount)
                                {
                                    restoreState = BackupManager.enmRestoreState.GET_SW_VERSION;
                                    restoreStateTime.Reset();
                                    restoreStateTime.Start();

                                }
                                else
                                {
                                    log.Error("[BackupMngr] Restore, cannot get SW version");
                                    restoreState = BackupManager.enmRestoreState.ERROR;
                                    restoreError = enmBackupError.NO_VERSION;
                                } 
                            }
                            else
                            {
                                log.Error("[BackupMngr] Restore, No device");
                                restoreState = BackupManager.enmRestoreState.ERROR;
                                restoreError = enmBackupError.NO_DEVICE_SELECTED;
                            }
                            break;
                        case enmRestoreState.GET_SW_VERSION:

                            // On timeout the attempt is counted and the request sent again. A
                            // timely reply is checked in ProcessMessage, which moves to
                            // SEND_RESTORE_ITEM or fails with WRONG_VERSION.
                            if (restoreStateTime.ElapsedMilliseconds > maxResponseTime)
                            {
                                restoreRetryCount++;
                                restoreState = BackupManager.enmRestoreState.SEND_GET_SW_VERSION;
                            }
                            break;

                        case BackupManager.enmRestoreState.SEND_RESTORE_ITEM:
                            if (device != null)
                            {
                                if (currentRestoreItemIndex < restoreFile.BackupItems.Count)
                                {
                                    // A new entry at the index restarts the retry count; the same
                                    // entry means a resend after a timeout.
                                    if (currentRestoreItem == null || currentRestoreItem != restoreFile.BackupItems[currentRestoreItemIndex])
                                    {
                                        currentRestoreItem = restoreFile.BackupItems[currentRestoreItemIndex];
                                        restoreRetryCount = 0;
                                    }

                                    // The device decides for each link whether it may be written.
                                    // Refused links are skipped below without any request.
                                    if (device.RestoreAllowed((ushort)currentRestoreItem.Link))
                                    {                                    
                                        if (restoreRetryCount < maxRetryCount)
                                        {
                                            if (device is GarrevexDevice)
                                            {
                                                log.Info("[BackupMngr] Restore, Send item x" + currentRestoreItem.Link.ToString("X4"));
                                                // Writes the stored bytes back to the item's link.
                                                // ProcessMessage counts any later message from the
                                                // device on the same link as the reply.
                                                NetworkInterface.Send(new GarrevexMessage(device as GarrevexDevice, currentRestoreItem.Link) { Data = currentRestoreItem.Data.ToArray(), Write = true }, false);
                                            }
                                            restoreStateTime.Reset();
                                            restoreStateTime.Start();
                                            restoreState = BackupManager.enmRestoreState.GET_RESTORE_ITEM;
                                        }
                                        else
                                        {
                                            log.Error("[BackupMngr] Restore, cannot set link  x" + currentRestoreItem.Link.ToString("X4"));
                                            restoreState = BackupManager.enmRestoreState.ERROR;
                                            restoreError = enmBackupError.NO_RESPONSE;
                                        }
                                    }
                                    else
                                    {
                                        log.Info("[BackupMngr] Restore, Link not allowed to restore x" + currentRestoreItem.Link.ToString("X4"));
                                        // Skipping keeps the state at SEND_RESTORE_ITEM, so each
                                        // refused link costs one pass of threadSleepTime.
                                        currentRestoreItemIndex++;
                                    }
                                }
                                else
                                {
                                    // Check for extra backup item
                                    if (device.RestoreExtraMaxProgress == 0)
                                    {
                                        restoreState = BackupManager.enmRestoreState.DONE;
                                    }
                                    else
                                    {
                                        // Non-zero extra progress hands the file's ExtraItems to
                                        // the device, which is then polled in SEND_EXTRA_ITEMS.
                                        // Meanwhile ProcessMessage passes every incoming message
                                        // to device.ProcessRestoreMessage.
                                        restoreState = BackupManager.enmRestoreState.SEND_EXTRA_ITEMS;
                                        device.RestoreExtraItemsStart(restoreFile.ExtraItems);
                                        currentMaxProgressExtra = device.RestoreExtraMaxProgress;
                                    }                                    
                                }
                            }
                            else
                            {
                                log.Error("[BackupMngr] Restore, No device");
                                restoreState = BackupManager.enmRestoreState.ERROR;
                                restoreError = enmBackupError.NO_DEVICE_SELECTED;
                            }
                            break;

                        case BackupManager.enmRestoreState.GET_RESTORE_ITEM:
                            if (restoreStateTime.ElapsedMilliseconds > maxResponseTime)
                            {
                                restoreRetryCount++;
                                restoreState = BackupManager.enmRestoreState.SEND_RESTORE_ITEM;
                            }
                            break;

                        case BackupManager.enmRestoreState.SEND_EXTRA_ITEMS:
                            try
                            {
                                log.Info("[BackupMngr] Restore, extra items");

                                // Progress is copied before the done check, so the final pass
                                // still shows the device's last values. The notification is
                                // fetched after the check, so it is forwarded even on the pass
                                // that sets DONE.
                                currentMaxProgressExtra = device.RestoreExtraMaxProgress;
                                currentProgressExtra = device.RestoreExtraProgress;

                                if (device.RestoreExtraItemsDone())
                                {
                                    restoreState = BackupManager.enmRestoreState.DONE;
                                }

                                BackupNotification notification = device.RestoreExtraNotification();

                                if (notification != null && EventRestoreNotification != null)
                                    EventRestoreNotification(notification);
                            }
                            catch (Exception ex)
                            {
                                // An exception from the device ends the restore with NO_RESPONSE
                                // instead of being retried by the outer catch.
                                log.Error("[BackupMngr] Restore, exception in extra items", ex);
                                restoreError = enmBackupError.NO_RESPONSE;
                                restoreState = BackupManager.enmRestoreState.ERROR;
                            }

                            break;


                        // Covers CHECK_SW_VERSION and any other state that has no case here.
                        default:
                            log.Error("[BackupMngr] Restore, error wrong state");
                            restoreState = BackupManager.enmRestoreState.ERROR;
                            restoreError = enmBackupError.INVALID_STATE;
                            break;
                    }

                    // Reports at most one change per pass, including changes ProcessMessage made
                    // between passes while the state stayed active.
                    if (oldRestoreState != restoreState)
                    {
                        if (EventRestoreStateChanged != null)
                            EventRestoreStateChanged(restoreState, oldRestoreState);

                        oldRestoreState = restoreState;
                    }
                }
                catch (Exception ex)
                {
                    // Only logged: the state is unchanged, so the failing step runs again on the
                    // next pass.
                    log.Error("[BackupMngr] Restore, exception", ex);
                }
                Thread.Sleep(threadSleepTime);
            }

            // Reports a final state that ended the loop before the in-loop check could see it. An
            // example is ERROR set by ProcessMessage between passes for a version mismatch.
            if (oldRestoreState != restoreState)
            {
                if (EventRestoreStateChanged != null)
                    EventRestoreStateChanged(restoreState, oldRestoreState);

                oldRestoreState = restoreState;
            }
            log.Info("[BackupMngr] Restore, done");

            // Called whenever the worker ends with a device set, whether or not the extra phase
            // was started.
            if (device != null)
                device.RestoreExtraItemsStop();
        }

        /// <summary>
        /// Returns true when a waiting backup or restore state consumed the message. Backup states
        /// are tried first. During GET_EXTA_ITEMS the device's backup handler decides and its
        /// result is returned, so restore never sees the message. A message that matches no waiting
        /// state returns false.
        /// </summary>
        public bool ProcessMessage(GarrevexMessage message)
        {
            switch (backupState)
            {
                case BackupManager.enmBackupState.GET_SW_VERSION:
                    // Only messages from the selected device count. A message on another link
                    // falls through to the restore checks and may end in false.
                    if (message.Device == device as GarrevexDevice)
                    {
                        if (message.Link == 128)
                        {
                            // The device parses the reply first; its SoftwareVersion, DeviceId and
                            // DeviceTypeName are then copied into the backup file header.
                            device.ProcessMessage(message);
                            backupFile.SoftwareVersion = device.SoftwareVersion.ToString();
                            // CHECK_DEVICETYPE compares restore files against this string.
                            backupFile.GarrevexDeviceId = "0x" + HexConverter.toHex((ushort)device.DeviceId);
                            backupFile.DeviceName = device.DeviceTypeName;
                            backupState = BackupManager.enmBackupState.FIND_BLUEPRINT;
                            return true;
                        }
                    }
                    break;
                case BackupManager.enmBackupState.GET_COLLECT_ITEMS:
                    if (message.Device == device as GarrevexDevice)
                    {
                        // A message on any other link is not consumed. A message on this link with
                        // no data ends the backup with READ_ERROR.
                        if (message.Link == currentBackupItem.Link)
                        {
                            if (message.Data != null)
                            {
                                // The data is copied into a new list on the item. Raising the
                                // index makes the worker request the next item on its next pass.
                                currentBackupItem.Data = new List<byte>();
                                currentBackupItem.Data.AddRange(message.Data);
                                currentBackupItemIndex++;
                                backupState = enmBackupState.SEND_COLLECT_ITEMS;
                            }
                            else
                            {
                                backupError = enmBackupError.READ_ERROR;
                                backupState = enmBackupState.ERROR;
                                if (EventRestoreStateChanged != null)
                                    EventRestoreStateChanged(restoreState, oldRestoreState);
                            }
                            return true;
                        }
                    }
                    break;
                case BackupManager.enmBackupState.GET_EXTA_ITEMS:
                    return device.ProcessBackupMessage(message);

                default:

                    break;
            }
            switch (restoreState)
            {
                case BackupManager.enmRestoreState.GET_SW_VERSION:
                    if (message.Device == device as GarrevexDevice)
                    {
                        if (message.Link == 128)
                        {
                            device.ProcessMessage(message);

                            SoftwareVersion SWversion = device.SoftwareVersion;
                            // Only the main and sub versions must match; any lower part of the
                            // version may differ between the file and the device.
                            SoftwareVersion SWversionRestore = new SoftwareVersion(restoreFile.SoftwareVersion);

                            if (SWversionRestore.MainVersion == SWversion.MainVersion && SWversionRestore.SubVersion == SWversion.SubVersion)
                            {
                                restoreState = enmRestoreState.SEND_RESTORE_ITEM;

                            }
                            else
                            {
                                restoreState = enmRestoreState.ERROR;
                                restoreError = enmBackupError.WRONG_VERSION;
                            }
                            return true;
                        }
                    }
                    break;
                case BackupManager.enmRestoreState.GET_RESTORE_ITEM:
                    if (message.Device == device as GarrevexDevice)
                    {
                        // The write counts as confirmed as soon as a message with the item's link
                        // arrives from the device; its contents are not inspected here.
                        if (message.Link == currentRestoreItem.Link)
                        {
                            currentRestoreItemIndex++;
                            restoreState = enmRestoreState.SEND_RESTORE_ITEM;

                            return true;
                        }
                    }
                    break;
                case BackupManager.enmRestoreState.SEND_EXTRA_ITEMS:
                    // The device's own restore handler decides whether the message is consumed.
                    return device.ProcessRestoreMessage(message);
                default:

                    break;
            }
            return false;
        }
    }
}
