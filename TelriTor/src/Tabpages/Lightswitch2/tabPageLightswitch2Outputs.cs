namespace TelriTor.Tabpages.Lightswitch2
{
    /// <summary>
    /// Name, type, link, device number and drive time of the four outputs of a LightSwitch2.
    /// </summary>
    public partial class tabPageLightswitch2Outputs : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageLightswitch2Outputs()
        {
            InitializeComponent();
        }
    }
}
