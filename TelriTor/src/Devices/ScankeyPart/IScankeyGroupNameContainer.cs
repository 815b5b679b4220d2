using TelriTor.Communication;
using TelriTor.Communication.Connections;

namespace TelriTor.Devices.ScankeyPart
{
    /// <summary>
    /// Group names are reached by group number. GroupCount gives the range.
    /// </summary>
    public interface IScankeyGroupNameContainer
    {
        /// <summary>
        /// Number of group names
        /// </summary>
        int GroupCount { get; }

        /// <summary>
        /// Get name of the specified group number
        /// </summary>
        /// <param name="group">Number of the group to receive the name of</param>
        /// <returns></returns>
        string GetGroupName(int group);

        /// <summary>
        /// Set the name of the group number
        /// </summary>
        /// <param name="group">Number of the group to set the name of</param>
        /// <param name="name">New name</param>
        void SetGroupName(int group, string name);
    }
}
