namespace TelriTor.Tabpages.Multicom5
{
    /// <summary>
    /// Phone settings and driver function of a Multicom5.
    /// </summary>
    public partial class tabPageMulticom5Phone : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMulticom5Phone()
        {
            InitializeComponent();
        }
    }
}
