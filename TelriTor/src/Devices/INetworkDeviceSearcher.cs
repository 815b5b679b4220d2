using System.Collections.Generic;
using System.Net;
using TelriTor.Devices.Functions;

namespace TelriTor.Devices
{
    /// <summary>
    /// Searches the network for every kind of network device at once: the devices on the network
    /// themselves (GarrevexNetworkDeviceInfo) and the interface units behind an XPort
    /// (NetworkDevice), and reports them as INetworkDevice.
    /// </summary>
    public static class INetworkDeviceSearcher
    {
        /// <summary>
        /// Handler of the search's progress.
        /// </summary>
        public delegate void SearchCallback(INetworkDeviceSearchResult result);

        /// <summary>
        /// Progress of a search: its status and the devices found so far.
        /// </summary>
        public class INetworkDeviceSearchResult
        {
            /// <summary>
            /// Where the search stands.
            /// </summary>
            public enum enmStatus { START, SEARCHING, DONE, ERROR }

            /// <summary>
            /// Where the search stands.
            /// </summary>
            public enmStatus Status { get; set; }

            /// <summary>
            /// The devices found so far.
            /// </summary>
            public List<INetworkDevice> Devices { get; set; }
        }

        private static readonly object sync = new object();
        private static int generation;

        /// <summary>
        /// Searches the local networks.
        /// </summary>
        public static void Search(SearchCallback callback)
        {
            Search(callback, null, null);
        }

        /// <summary>
        /// Searches the addresses from..to (both null: the local networks). The callback gets
        /// START, SEARCHING with the devices found so far, then DONE or ERROR.
        /// </summary>
        public static void Search(SearchCallback callback, IPAddress from, IPAddress to)
        {
            int run;
            List<INetworkDevice> found = new List<INetworkDevice>();
            bool networkDone = false, unitsDone = false, failed = false;
            lock (sync)
                run = ++generation;

            System.Action<INetworkDeviceSearchResult.enmStatus> report = status =>
            {
                INetworkDeviceSearchResult result;
                lock (sync)
                {
                    if (run != generation)
                        return;
                    result = new INetworkDeviceSearchResult { Status = status, Devices = new List<INetworkDevice>(found) };
                }
                if (callback != null)
                    callback(result);
            };
            System.Action finish = () =>
            {
                bool done;
                lock (sync)
                    done = networkDone && unitsDone;
                if (done)
                    report(failed ? INetworkDeviceSearchResult.enmStatus.ERROR : INetworkDeviceSearchResult.enmStatus.DONE);
            };

            report(INetworkDeviceSearchResult.enmStatus.START);
            GarrevexNetworkDeviceInfo.BeginSearch(from, to, delegate(List<GarrevexNetworkDeviceInfo> infos, GarrevexNetworkDeviceInfo.enmSearchState state)
            {
                switch (state)
                {
                    case GarrevexNetworkDeviceInfo.enmSearchState.SEARCHING:
                        return;
                    case GarrevexNetworkDeviceInfo.enmSearchState.DONE:
                        lock (sync)
                            foreach (GarrevexNetworkDeviceInfo info in infos)
                            {
                                GarrevexNetworkDevice device = GarrevexNetworkDevice.Create(info);
                                if (device != null)
                                    found.Add(device);
                            }
                        report(INetworkDeviceSearchResult.enmStatus.SEARCHING);
                        break;
                    case GarrevexNetworkDeviceInfo.enmSearchState.ERROR:
                        lock (sync)
                            failed = true;
                        break;
                    case GarrevexNetworkDeviceInfo.enmSearchState.CANCELED:
                        break;
                    default:
                        return;
                }
                lock (sync)
                    networkDone = true;
                finish();
            });
            NetworkDevice.SearchNetworkDeviceAsync(from, to, delegate(NetworkDevice.AsyncResult result)
            {
                lock (sync)
                {
                    if (result.Success)
                    {
                        foreach (NetworkDevice nd in result.NetworkDevices)
                            if (nd.Device is INetworkDevice)
                                found.Add((INetworkDevice)nd.Device);
                    }
                    else
                        failed = true;
                    unitsDone = true;
                }
                report(INetworkDeviceSearchResult.enmStatus.SEARCHING);
                finish();
            });
        }

        /// <summary>
        /// Ends the running search; its results are no longer reported.
        /// </summary>
        public static void Stop()
        {
            lock (sync)
                generation++;
            GarrevexNetworkDeviceInfo.StopSearch();
            NetworkDevice.StopNetworkDeviceSearch();
        }
    }
}
