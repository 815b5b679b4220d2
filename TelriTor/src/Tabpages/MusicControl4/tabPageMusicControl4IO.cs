namespace TelriTor.Tabpages.MusicControl4
{
    /// <summary>
    /// Relay types, functions and drive times, input types and input suppression of a MusicControl4.
    /// </summary>
    public partial class tabPageMusicControl4IO : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMusicControl4IO()
        {
            InitializeComponent();
        }
    }
}
