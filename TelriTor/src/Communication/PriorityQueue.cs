using System.Collections.Generic;

namespace TelriTor.Communication
{
    /// <summary>
    /// A thread-safe queue with two levels: priority 1 (high) goes out before priority 0.
    /// </summary>
    public class PriorityQueue<T> where T : class
    {
        private readonly List<T> high = new List<T>();
        private readonly List<T> normal = new List<T>();

        /// <summary>
        /// Number of queued items.
        /// </summary>
        public int Count
        {
            get { lock (this) return high.Count + normal.Count; }
        }

        /// <summary>
        /// Queues the item at normal priority.
        /// </summary>
        public bool Enqueue(T item)
        {
            return Enqueue(item, 0);
        }

        /// <summary>
        /// Queues the item; priority 1 or more is high. A null item is refused.
        /// </summary>
        public bool Enqueue(T item, int priority)
        {
            if (item == null)
                return false;
            lock (this)
            {
                (priority >= 1 ? high : normal).Add(item);
            }
            return true;
        }

        /// <summary>
        /// Takes the oldest item of the highest priority; null when empty.
        /// </summary>
        public T Dequeue()
        {
            lock (this)
            {
                List<T> list = high.Count > 0 ? high : normal;
                if (list.Count == 0)
                    return null;
                T item = list[0];
                list.RemoveAt(0);
                return item;
            }
        }

        /// <summary>
        /// Takes the item out of the queue.
        /// </summary>
        public void Remove(T item)
        {
            lock (this)
            {
                high.Remove(item);
                normal.Remove(item);
            }
        }

        /// <summary>
        /// Drops every item at or below the priority; Clear(1) empties the queue.
        /// </summary>
        public void Clear(int priority)
        {
            lock (this)
            {
                normal.Clear();
                if (priority >= 1)
                    high.Clear();
            }
        }
    }
}
