/*
 * Tab page whose designer half adds no controls, only autoscaling.
 */
namespace TelriTor.Tabpages.ScankeyClient
{
    public partial class tabPageScankeyClient : GarrevexUserControl
    {
        public tabPageScankeyClient()
        {
            InitializeComponent();
        }
    }
}
