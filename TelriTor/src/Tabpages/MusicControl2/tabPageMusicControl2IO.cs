namespace TelriTor.Tabpages.MusicControl2
{
    /// <summary>
    /// Relay types and functions and the alarm inputs of a MusicControl2.
    /// </summary>
    public partial class tabPageMusicControl2IO : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMusicControl2IO()
        {
            InitializeComponent();
        }
    }
}
