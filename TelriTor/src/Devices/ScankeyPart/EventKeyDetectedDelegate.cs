/*
 * Declares the callback signature raised with a scankey container and a Key.
 */
namespace TelriTor.Devices.ScankeyPart
{
    public delegate void EventKeyDetectedDelegate(IScankeyKeyContainer sender, Key key);
}
