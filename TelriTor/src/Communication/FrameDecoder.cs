using System.Collections.Generic;

namespace TelriTor.Communication
{
    /// <summary>
    /// Encodes messages as frames and finds the frames in received bytes. One frame, little-endian:
    /// 0xA5 | length u16 (7 + n) | source u16 | destination u16 | link u16 (bit 15 = reply) |
    /// flags u8 (bit 0 write, bit 1 broadcast) | data[n] | sum8 of source..data.
    /// </summary>
    public class FrameDecoder
    {
        /// <summary>
        /// First byte of every frame.
        /// </summary>
        public const byte START = 0xA5;

        private const int MAX_LENGTH = 7 + 1024;

        /// <summary>
        /// Handler for a decoded message.
        /// </summary>
        public delegate void EventMessageDecodedDelegate(GarrevexMessage message);
        /// <summary>
        /// Raised for each good frame.
        /// </summary>
        public event EventMessageDecodedDelegate EventMessageDecoded;

        private readonly List<byte> buffer = new List<byte>();

        /// <summary>
        /// The frame of the message.
        /// </summary>
        public static byte[] Encode(GarrevexMessage m)
        {
            int n = m.Data == null ? 0 : m.Data.Length;
            byte[] f = new byte[11 + n];
            f[0] = START;
            put(f, 1, 7 + n);
            put(f, 3, m.SourceNr);
            put(f, 5, m.DestinationNr);
            put(f, 7, m.Link);
            f[9] = (byte)((m.Write ? 1 : 0) | (m.Broadcast ? 2 : 0));
            if (n > 0)
                m.Data.CopyTo(f, 10);
            f[10 + n] = sum(f, 3, 7 + n);
            return f;
        }

        /// <summary>
        /// Adds received bytes and returns the messages of the frames they complete. A frame with a
        /// bad length or sum loses its first byte and the search for 0xA5 goes on from the next.
        /// </summary>
        public List<GarrevexMessage> Add(byte[] bytes, int count)
        {
            List<GarrevexMessage> result = new List<GarrevexMessage>();
            lock (buffer)
            {
                for (int i = 0; i < count; i++)
                    buffer.Add(bytes[i]);

                while (buffer.Count > 0)
                {
                    if (buffer[0] != START)
                    {
                        buffer.RemoveAt(0);
                        continue;
                    }
                    if (buffer.Count < 3)
                        break;
                    int len = buffer[1] | (buffer[2] << 8);
                    if (len < 7 || len > MAX_LENGTH)
                    {
                        buffer.RemoveAt(0);
                        continue;
                    }
                    if (buffer.Count < len + 4)
                        break;
                    byte[] f = buffer.GetRange(0, len + 4).ToArray();
                    if (sum(f, 3, len) != f[3 + len])
                    {
                        buffer.RemoveAt(0);
                        continue;
                    }
                    buffer.RemoveRange(0, len + 4);
                    result.Add(decode(f, len));
                }
            }
            foreach (GarrevexMessage m in result)
            {
                EventMessageDecoded?.Invoke(m);
            }
            return result;
        }

        private static GarrevexMessage decode(byte[] f, int len)
        {
            GarrevexMessage m = new GarrevexMessage();
            m.SourceNr = get(f, 3);
            m.DestinationNr = get(f, 5);
            m.Link = (ushort)get(f, 7);
            m.Write = (f[9] & 1) != 0;
            m.Broadcast = (f[9] & 2) != 0;
            m.Data = new byte[len - 7];
            System.Array.Copy(f, 10, m.Data, 0, len - 7);
            return m;
        }

        private static void put(byte[] f, int at, int value)
        {
            f[at] = (byte)value;
            f[at + 1] = (byte)(value >> 8);
        }

        private static int get(byte[] f, int at)
        {
            return f[at] | (f[at + 1] << 8);
        }

        private static byte sum(byte[] f, int from, int count)
        {
            int s = 0;
            for (int i = from; i < from + count; i++)
                s += f[i];
            return (byte)s;
        }
    }
}
