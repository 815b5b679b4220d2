namespace TelriTor.Tabpages.Scankey
{
    /// <summary>
    /// Input types, groups and functions, output types and drive times and the driver function of a Scankey2.
    /// </summary>
    public partial class tabPageScankeyIO : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageScankeyIO()
        {
            InitializeComponent();
        }
    }
}
