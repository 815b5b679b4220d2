namespace TelriTor.Tabpages.Multicom5
{
    /// <summary>
    /// Type, function and drive time of the twelve outputs of a Multicom5.
    /// </summary>
    public partial class tabPageMulticom5Outputs : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMulticom5Outputs()
        {
            InitializeComponent();
        }
    }
}
