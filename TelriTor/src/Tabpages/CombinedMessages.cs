using System.Collections.Generic;
using TelriTor.Communication;

namespace TelriTor.Tabpages
{
    /// <summary>
    /// Collects the messages of a set of links that together make up one value; complete when a
    /// message of every link has arrived.
    /// </summary>
    public class CombinedMessages
    {
        private readonly List<int> links;
        private readonly GarrevexMessage[] messages;

        /// <summary>
        /// Collects one message for each of the given links.
        /// </summary>
        public CombinedMessages(List<int> links)
        {
            this.links = links;
            messages = new GarrevexMessage[links.Count];
        }

        /// <summary>
        /// The messages collected so far, in the order of the links (null for a missing one).
        /// </summary>
        public List<GarrevexMessage> Messages
        {
            get { lock (messages) { return new List<GarrevexMessage>(messages); } }
        }

        /// <summary>
        /// Keeps the message when it belongs to one of the links; a later one replaces an earlier one.
        /// </summary>
        public void AddMessage(GarrevexMessage message)
        {
            int index = links.IndexOf(message.Link);
            if (index >= 0)
            {
                lock (messages)
                {
                    messages[index] = message;
                }
            }
        }
    }
}
