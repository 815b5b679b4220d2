namespace TelriTor.Tabpages.MusicControl4
{
    /// <summary>
    /// Function of each key of the phone keypad of a MusicControl4 (one ucMusicControlKey per key) and the key melodies.
    /// </summary>
    public partial class tabPageMusicControl4PhoneKeys : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMusicControl4PhoneKeys()
        {
            InitializeComponent();
        }
    }
}
