namespace TelriTor.Tabpages.Scankey
{
    /// <summary>
    /// Time clock of the locks of a Scankey2: the group whose week plan drives each lock, and whether it is used.
    /// </summary>
    public partial class tabPageScankeyTimeClock : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageScankeyTimeClock()
        {
            InitializeComponent();
        }
    }
}
