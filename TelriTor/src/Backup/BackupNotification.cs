namespace TelriTor.Backup
{
    /// <summary>
    /// A message a device gives the user during a backup or restore of its extra items.
    /// </summary>
    public class BackupNotification
    {
        /// <summary>
        /// The text to show.
        /// </summary>
        public string Text { get; private set; }

        /// <summary>
        /// True when it is a warning (something was not backed up or restored).
        /// </summary>
        public bool Warning { get; private set; }

        public BackupNotification(string text, bool warning)
        {
            Text = text;
            Warning = warning;
        }
    }
}
