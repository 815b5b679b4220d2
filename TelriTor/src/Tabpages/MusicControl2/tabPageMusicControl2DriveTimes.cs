namespace TelriTor.Tabpages.MusicControl2
{
    /// <summary>
    /// Drive times of the relays and of the timed alarm of a MusicControl2.
    /// </summary>
    public partial class tabPageMusicControl2DriveTimes : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMusicControl2DriveTimes()
        {
            InitializeComponent();
        }
    }
}
