namespace TelriTor.Tabpages.Multicom
{
    /// <summary>
    /// Keylock codes of a Multicom with the output and day / night link of each, the unlock codes and the keylock options.
    /// </summary>
    public partial class tabPageMulticomUnlock : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMulticomUnlock()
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
