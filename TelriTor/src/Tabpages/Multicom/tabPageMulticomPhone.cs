namespace TelriTor.Tabpages.Multicom
{
    /// <summary>
    /// Phone line settings of a Multicom: rings, busy detection, silence and speak time, IDs.
    /// </summary>
    public partial class tabPageMulticomPhone : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMulticomPhone()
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
