namespace TelriTor.Tabpages.Lightswitch2
{
    /// <summary>
    /// Name, type and on time-out of the presets of a LightSwitch2 and their switching.
    /// </summary>
    public partial class tabPageLightswitch2Presets : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageLightswitch2Presets()
        {
            InitializeComponent();
        }
    }
}
