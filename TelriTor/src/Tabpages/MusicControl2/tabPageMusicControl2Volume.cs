namespace TelriTor.Tabpages.MusicControl2
{
    /// <summary>
    /// Volumes and mute times of a MusicControl2.
    /// </summary>
    public partial class tabPageMusicControl2Volume : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMusicControl2Volume()
        {
            InitializeComponent();
        }
    }
}
