// Part of the device stand-in (stands in for the Garrevex devices): builds a simulated device from its
// command-line description and gives it the links every device answers.
using System;

namespace DeviceSimulator
{
    /// <summary>
    /// Creates simulated devices.
    /// </summary>
    public static class DeviceModels
    {
        /// <summary>
        /// Builds a device from CLASS-OR-ID:NUMBER[:SERIAL[:NAME]].
        /// </summary>
        public static SimDevice Create(string spec)
        {
            string[] p = spec.Split(new[] { ':' }, 4);
            SimDevice d = new SimDevice();
            d.ClassName = p[0];
            d.DeviceId = int.Parse(p[0]);
            d.Number = int.Parse(p[1]);
            d.Serial = p.Length > 2 ? int.Parse(p[2]) : 100000 + d.Number;
            d.Name = p.Length > 3 ? p[3] : p[0] + " " + d.Number;
            return d;
        }

        /// <summary>
        /// Gives the devices on the bus their special links.
        /// </summary>
        public static void Configure(Bus bus)
        {
        }
    }
}
