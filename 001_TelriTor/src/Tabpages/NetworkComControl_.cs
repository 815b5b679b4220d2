using TelriTor.Devices;
using TelriTor.Devices.AROS;
using TelriTor.Tabpages.MusicControl4.Maintenance;
using TelriTor.Tabpages.MusicControl4.Network;
using TelriTor.Translation;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace TelriTor.Tabpages
{
    public static class NetworkComControl_
    {
        #region Variables

        /// <summary>
        /// One panel shared by all screens, built once when the class initializes.
        /// </summary>
        static NetworkCommReadWrite networkGroupBox = createNew();

        /// <summary>
        /// Assigning replaces the previous handler; only the last registered screen gets presses,
        /// and with none set a press does nothing.
        /// </summary>
        static DelegateClass read;
        static DelegateClass write;
        static DelegateClass copy;

        public static DelegateClass Read
        {
            get { return read; }
            set { read = value; }
        }

        public static DelegateClass Write
        {
            get { return write; }
            set { write = value; }
        }

        public static DelegateClass Copy
        {
            get { return copy; }
            set { copy = value; }
        }

        public static NetworkCommReadWrite NetworkGroupBox { get => networkGroupBox; }

        #endregion

        #region Section for delegating read/write

        static NetworkCommReadWrite createNew()
        {
            NetworkCommReadWrite newInstance = new NetworkCommReadWrite();
            // Presses go through fixed forwarders, so screens can swap handlers without
            // resubscribing to panel events.
            newInstance.EventReadPressed += ReadPressed;
            newInstance.EventWritePressed += WritePressed;
            return newInstance;
        }

        static void ReadPressed()
        {
            if (read != null)
                read();
        }

        static void WritePressed()
        {
            if (write != null)
                write();
        }


        #endregion



    }

}
