namespace TelriTor.Tabpages.Multicom
{
    /// <summary>
    /// Functions of the extension I/O, the open inputs, the block output and lock 2 of a Multicom.
    /// </summary>
    public partial class tabPageMulticomExtensions : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageMulticomExtensions()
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
