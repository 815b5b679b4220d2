namespace TelriTor.Tabpages.MusicControl2
{
    /// <summary>
    /// Phone settings of a MusicControl2: rings, function of phone 2, busy and silence detection.
    /// </summary>
    public partial class tabPageMusicControl2Phone : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMusicControl2Phone()
        {
            InitializeComponent();
        }
    }
}
