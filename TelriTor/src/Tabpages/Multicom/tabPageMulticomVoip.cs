namespace TelriTor.Tabpages.Multicom
{
    /// <summary>
    /// Network time settings of a Multicom4: NTP server (configured and in use) and interval.
    /// </summary>
    public partial class tabPageMulticomVoip : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMulticomVoip()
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
