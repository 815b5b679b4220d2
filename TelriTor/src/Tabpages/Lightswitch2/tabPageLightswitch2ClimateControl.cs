namespace TelriTor.Tabpages.Lightswitch2
{
    /// <summary>
    /// Temperatures, hysteresis, ventilation and day / night link of a LightSwitch2, with the temperatures it measures.
    /// </summary>
    public partial class tabPageLightswitch2ClimateControl : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageLightswitch2ClimateControl()
        {
            InitializeComponent();
        }
    }
}
