namespace TelriTor.Tabpages.Lightswitch2
{
    /// <summary>
    /// Types of the four inputs of a LightSwitch2.
    /// </summary>
    public partial class tabPageLightswitch2Inputs : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageLightswitch2Inputs()
        {
            InitializeComponent();
        }
    }
}
