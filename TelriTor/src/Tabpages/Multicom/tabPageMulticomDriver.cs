namespace TelriTor.Tabpages.Multicom
{
    /// <summary>
    /// Driver function of a Multicom: on / off, alarm and horn time.
    /// </summary>
    public partial class tabPageMulticomDriver : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMulticomDriver()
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
