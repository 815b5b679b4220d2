namespace TelriTor.Tabpages.MusicControl2
{
    /// <summary>
    /// Melodies of the alarms and of the intercom of a MusicControl2.
    /// </summary>
    public partial class tabPageMusicControl2Melody : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMusicControl2Melody()
        {
            InitializeComponent();
        }
    }
}
