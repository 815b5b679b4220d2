using System.Collections.Generic;
using TelriTor.Communication.Connections;
using TelriTor.Tools.Types;

namespace TelriTor.Communication {
	/// <summary>
	/// Dit object is voor het zorgen voor de reply van een message.
	/// Het bevat een lijst waar alle messages in staan waar op gewacht moet worden.
	/// Bij het toevoegen van een message wordt een event geabboneerd om te kijken of de bewuste message wordt ontvangen.
	/// </summary>
	public class ReplyManager {

		/// <summary>
		/// Deze class wordt gebruikt voor de lijst bij het antwoord manager.
		/// </summary>
		private class ReplyItem {
			/// <summary>
			/// De message die verzonden is.
			/// </summary>
			public GarrevexMessage sendMessage = null;
			/// <summary>
			/// De message die op de reply wordt gewacht.
			/// </summary>
			public GarrevexMessage replyMessage = null;
			/// <summary>
			/// De verbinding waarop de message is verzonden.
			/// </summary>
			public Connection connection = null;

			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="conn">De verbinding</param>
			/// <param name="bm">De message</param>
			public ReplyItem(Connection conn, GarrevexMessage bm) {
				sendMessage = bm;
				connection = conn;
			}

			public override string ToString() {
				return connection.Name + " " + sendMessage.LinkName;
			}
		}

		/// <summary>
		/// De default constructor.
		/// </summary>
		public ReplyManager() {
			// Subscribes to a static event, so every instance stays reachable through RetryManager
			// and keeps receiving timeouts for its whole lifetime.
			RetryManager.EventMessageTimeout += new RetryManager.EventMessageDelegate(RetryManager_EventMessageTimeout);
		}

		/// <summary>
		/// Wanneer de retry manager de tijd heeft bereikt wordt dit event gebruikt om de wachtende message uit de lijst te verwijderen.
		/// Het wachtende antwoord wordt dan niet meer gezocht.
		/// </summary>
		/// <param name="conn">De verbinding waarop de message verstuurd is.</param>
		/// <param name="bm">De message die verstuurd is.</param>
		void RetryManager_EventMessageTimeout(Connection conn, GarrevexMessage bm) {
            // Matches collected first and removed afterwards, because removing from a List while
            // enumerating it with foreach throws.
            replyWaitListLocker.Lock(delegate {
                List<ReplyItem> removeReplyItems = new List<ReplyItem>();
                foreach (ReplyItem ri in replyWaitList) {
                    // Compares by reference: only the exact message object that was sent on that
                    // exact connection is dropped.
                    if (ri.connection == conn && ri.sendMessage == bm) {
                        removeReplyItems.Add(ri);
                    }
                }
                foreach (ReplyItem ri in removeReplyItems) {
                    replyWaitList.Remove(ri);
                }
            });
		}

		/// <summary>
		/// De lijst met message waarop moet worden gewacht.
		/// </summary>
		List<ReplyItem> replyWaitList = new List<ReplyItem>();

        TryLock replyWaitListLocker = new TryLock("Connection.replyWaitListLocker");

		/// <summary>
		/// Wanneer nieuwe messages aan de lijst worden toegevoegd wordt er bij het toevoegen gekeken of er op een antwoord gewacht moet worden.
		/// Als dit het geval is wordt de message toegevoegd in de lijst.
		/// </summary>
		/// <param name="conn">De verbinding waarop de message verstuurd is</param>
		/// <param name="message">De te verzenden message.</param>
		public void Add(Connection conn, GarrevexMessage message) {
			if (message.ReplyRequested) {
				ReplyItem ri = new ReplyItem(conn, message);
                replyWaitListLocker.Lock(delegate {
					replyWaitList.Add(ri);
				});
				// Removing before adding keeps one handler per connection, so a reply is matched
				// once even when many messages are waiting on the same connection.
				conn.EventMessageReceived -= new Connection.EventMessageDelegate(conn_EventMessageReceived);
				conn.EventMessageReceived += new Connection.EventMessageDelegate(conn_EventMessageReceived);
			}
		}

		/// <summary>
		/// Als er een message wordt ontvangen wordt dit event aangeroepen om te kijken of deze bij de message is die verstuurd is of te kijken of er niet op een reply wordt gewacht. 
		/// Als dit het geval is wordt de message dan door het verzendende object als ontvangen gegeven.
		/// </summary>
		/// <param name="conn">De verbinding waarop messages zijn verzonden.</param>
		/// <param name="receiveMessage">De ontvangen message.</param>
		void conn_EventMessageReceived(Connection conn, GarrevexMessage receiveMessage) {
			List<ReplyItem> removeReplyItems = new List<ReplyItem>();
            replyWaitListLocker.Lock(delegate {
                foreach (ReplyItem ri in replyWaitList) {
                    // A reply is paired by connection, by the sender's number matching the
                    // request's destination, and by the low 15 bits of Link; the top bit is masked
                    // off, so for example Link 0x8005 matches 0x0005.
                    if (ri.connection == conn && ri.sendMessage.DestinationNr == receiveMessage.SourceNr && (ri.sendMessage.Link & 0x7FFF) == (receiveMessage.Link & 0x7FFF)) {
                        removeReplyItems.Add(ri);
                        receiveMessage.Device = ri.sendMessage.Device;
                        ri.replyMessage = receiveMessage;
                        // Only the first waiting item that matches is answered; a duplicate
                        // request with the same destination and link waits for the next reply.
                        break;
                    }
                }
                foreach (ReplyItem ri in removeReplyItems) {
                    replyWaitList.Remove(ri);
                }
            });
			// ReplyReceived runs outside the lock, so a callback that sends a new message and
			// re-enters Add cannot contend with this lock.
			foreach (ReplyItem ri in removeReplyItems) {
				ri.sendMessage.ReplyReceived(ri.replyMessage);
			}
		}
	}
}
