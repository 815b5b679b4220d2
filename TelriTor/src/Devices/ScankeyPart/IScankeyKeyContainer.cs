using System;
using System.Xml.Serialization;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Data;
using TelriTor.Tools.Types;

namespace TelriTor.Devices.ScankeyPart
{
    /// <summary>
    /// Class holding a key container, being able to manipulate key access control.
    /// </summary>
    public interface IScankeyKeyContainer
    {
        /// <summary>
        /// Raised while a key read started by ReadKeyStart is active. ReadKeyStop has to be called
        /// to leave test mode.
        /// </summary>
        event EventKeyDetectedDelegate EventKeyDetected;

        /// <summary>
        /// Name of the Umlauter in the Context (used for log files)
        /// </summary>
        string Name { get; }

        /// <summary>
        ///Name of the unit as displayed in the tree 
        /// </summary>
        string TreeName { get; }
        /// <summary>
        /// Filled by RequestKey. Use GetKey for access by key number.
        /// </summary>
        Key[] Keys { get; }
        Key GetKey(int keyNr);
        SoftwareVersion SoftwareVersion { get; }

        /// <summary>
        /// Request a key from the unit
        /// </summary>
        /// <param name="keyNr">Number of the key to request</param>
        void RequestKey(int keyNr);

        /// <summary>
        /// Add a key definition to the unit
        /// </summary>
        /// <param name="keyNr">Array index to write the key at</param>
        /// <param name="keyCode">Keycode to use</param>
        /// <param name="groupNr">Group number to send with</param>
        /// <param name="tagType">Prefix to use</param>
        void AddKey(int keyNr, byte[] keyCode, int groupNr, Key.enmTagType tagType);

        /// <summary>
        /// Edit a key definition to the unit
        /// </summary>
        /// <param name="keyNr">Index of the key to edit</param>
        /// <param name="keyCode">Keycode to use</param>
        /// <param name="groupNr">Group number to send with</param>
        /// <param name="tagType">Prefix to use</param>
        void EditKey(int keyNr, byte[] keyCode, int groupNr, Key.enmTagType tagType);

        /// <summary>
        /// Delete a key definition from the unit
        /// </summary>
        /// <param name="keyNr">Index of the key to delete</param>
        void DeleteKey(int keyNr);

        /// <summary>
        /// Start reading keys from the Umlauter device
        /// </summary>
        void ReadKeyStart();

        /// <summary>
        /// Used when the dialog is closed, to make sure that no
        /// device remains in test mode
        /// </summary>
        /// <returns></returns>
        void ReadKeyStop();

        /// <summary>
        /// Handles one message from the device and returns control data for the connection.
        /// </summary>
        ControlData ProcessMessage(GarrevexMessage mess);
    }
}
