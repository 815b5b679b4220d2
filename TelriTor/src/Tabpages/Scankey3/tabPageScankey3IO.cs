/*
 * Tab page that shows the designer-built Scankey3 input and output settings.
 */
namespace TelriTor.Tabpages.Scankey3
{
    public partial class tabPageScankey3IO : GarrevexUserControl
    {
        public tabPageScankey3IO()
        {
            InitializeComponent();
        }

    }
}
