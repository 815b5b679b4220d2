namespace TelriTor.Tabpages.Lightswitch2
{
    /// <summary>
    /// State of a LightSwitch2 at a glance: the names of its four outputs, the light status, the
    /// temperatures and the sensor values.
    /// </summary>
    public partial class tabPageLightswitch2Overview : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; the status labels carry the link names in Tag.
        /// </summary>
        public tabPageLightswitch2Overview()
        {
            InitializeComponent();
        }
    }
}
