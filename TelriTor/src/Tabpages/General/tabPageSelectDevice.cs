namespace TelriTor.Tabpages.General
{
    /// <summary>
    /// The page shown while no device is selected: it asks to select one in the device list.
    /// </summary>
    public partial class tabPageSelectDevice : GarrevexUserControl
    {
        public tabPageSelectDevice()
        {
            InitializeComponent();
        }
    }
}
