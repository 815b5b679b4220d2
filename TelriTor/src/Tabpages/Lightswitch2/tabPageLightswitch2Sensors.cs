namespace TelriTor.Tabpages.Lightswitch2
{
    /// <summary>
    /// Type, levels and offset of the two sensors of a LightSwitch2, with their present value and voltage.
    /// </summary>
    public partial class tabPageLightswitch2Sensors : GarrevexUserControl
    {
        /// <summary>
        /// Creates the page; its controls carry the link names in Tag.
        /// </summary>
        public tabPageLightswitch2Sensors()
        {
            InitializeComponent();
        }
    }
}
