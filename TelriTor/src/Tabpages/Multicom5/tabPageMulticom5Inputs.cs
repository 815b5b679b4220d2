namespace TelriTor.Tabpages.Multicom5
{
    /// <summary>
    /// Type and function of the twelve inputs of a Multicom5.
    /// </summary>
    public partial class tabPageMulticom5Inputs : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMulticom5Inputs()
        {
            InitializeComponent();
        }
    }
}
