using TelriTor.Communication;
using TelriTor.Communication.Connections;

namespace TelriTor.Devices.ScankeyPart
{
    /// <summary>
    /// Key reader with time-based access groups, with one schedule per group and weekday.
    /// </summary>
    public interface IScankeyGroupContainer: IScankeyGroupNameContainer
    {
        /// <summary>
        /// Name of the scankey
        /// </summary>
        string Name { get; }
        /// <summary>
        /// WriteGroup only queues a change, so this can hold old values until the transaction list
        /// has been sent.
        /// </summary>
        Group[] Groups { get; }
        int DeviceNr { get; }

        /// <summary>
        /// Get the specified group object
        /// </summary>
        /// <param name="groupNr">Number of the group to get.</param>
        /// <returns></returns>
        Group GetGroupByNr(int groupNr);

        /// <summary>
        /// Request the schedule of a group by index
        /// </summary>
        /// <param name="groupNr">Index of the group to receive the group of</param>
        /// <param name="groupDay">Weekday number to request</param>
        void RequestGroup(int groupNr, int groupDay);

        /// <summary>
        /// Write the schedule of a group to the unit
        /// <remarks>Group time change will be add to transaction list, should be 
        /// send to the unit before it takes effect</remarks>
        /// </summary>
        /// <param name="groupNr">index of the value to writer</param>
        /// <param name="times"></param>
        void WriteGroup(int groupNr, GroupDayTimes times, int outputs);
    }
}
