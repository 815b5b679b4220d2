/*
 * Keeps one shared NetworkCommReadWrite box and forwards its read and write button events to
 * handlers that callers set through static properties.
 */
using System.Windows.Forms;


namespace TelriTor.Tabpages
{
	public static class NetworkComControl
	{
		public static NetworkCommReadWrite NetworkGroupBox
		{
			get {
				return networkGroupBox;
			}
		}
		
		private static NetworkCommReadWrite createNew()
		{
			NetworkCommReadWrite newBox = new NetworkCommReadWrite();
			// Wired once; handlers are looked up when pressed, so setting Read or Write later
			// takes effect without rewiring.
			newBox.EventReadPressed += new DelegateClass(ReadPressed);
			newBox.EventWritePressed += new DelegateClass(WritePressed);
			return newBox;
		}
		
		private static DelegateClass read;
		private static DelegateClass write;
		private static DelegateClass copy;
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
		
		static void ReadPressed()
		{
			// With no handler assigned, a press does nothing.
			if (read != null)
				read();
		}
		
		static void WritePressed()
		{
			if (write != null)
				write();
		}
		
		/// <summary>
		/// Built when the class initializes, so NetworkGroupBox never returns null.
		/// </summary>
		static NetworkCommReadWrite networkGroupBox = createNew();
	}
}
