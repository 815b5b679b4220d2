using System;
using System.Collections.Generic;
using System.Threading;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Translation;

namespace TelriTor.Devices.Tools.NetworkTest.IDeviceContainer
{
    /// <summary>
    /// Tests the bus behind an interface unit: broadcasts the device search on its connection and
    /// counts the devices that answer.
    /// </summary>
    public class SearchDevices : NetworkTest
    {
        private readonly TelriTor.Devices.Functions.IDeviceContainer container;

        public SearchDevices(TelriTor.Devices.Functions.IDeviceContainer container)
        {
            this.container = container;
        }

        /// <summary>
        /// Name of the test.
        /// </summary>
        public override string Name
        {
            get { return Interpreter.GetTranslation("txtSearchDevices"); }
        }

        /// <summary>
        /// Number of devices that answered the last run.
        /// </summary>
        public int DevicesFound { get; private set; }

        /// <summary>
        /// Broadcasts SEARCH_DEVICE and collects answers for 3 seconds; passes when one or more
        /// devices answered.
        /// </summary>
        public override bool Run()
        {
            DevicesFound = 0;
            Connection connection = container == null ? null : container.Connection;
            if (connection == null)
            {
                Result = Interpreter.GetTranslation("txtNoConnection");
                return false;
            }
            HashSet<int> found = new HashSet<int>();
            Connection.EventMessageDelegate handler = delegate(Connection conn, GarrevexMessage m)
            {
                if (m != null && (m.Link & 0x7FFF) == (int)enmLinkNumber.SEARCH_DEVICE && m.Data != null && m.Data.Length >= 5)
                    lock (found)
                        found.Add(m.SourceNr);
            };
            connection.EventMessageReceived += handler;
            try
            {
                if (!connection.Connected)
                    connection.Connect();
                connection.SendMessage(new GarrevexMessage((int)enmLinkNumber.SEARCH_DEVICE));
                Thread.Sleep(3000);
            }
            finally
            {
                connection.EventMessageReceived -= handler;
            }
            lock (found)
                DevicesFound = found.Count;
            Result = DevicesFound + " " + Interpreter.GetTranslation("txtDevicesFound");
            return DevicesFound > 0;
        }
    }
}
