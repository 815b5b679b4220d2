namespace TelriTor.Tabpages.Multicom
{
    /// <summary>
    /// Output types and drive times and input types of a Multicom.
    /// </summary>
    public partial class tabPageMulticomIO : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMulticomIO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fits the link names to the selected Multicom before the controls are bound.
        /// </summary>
        public override void Open()
        {
            MulticomTags.Fit(this, SelectedDevice);
            base.Open();
        }
    }
}
