// Part of the device stand-in (stands in for the Garrevex devices): the wire frame,
// 0xA5 | length u16 (7 + n) | source u16 | destination u16 | link u16 | flags u8 | data[n] | sum8(source..data), little-endian.
using System.Collections.Generic;

namespace DeviceSimulator
{
    /// <summary>
    /// One message on the wire.
    /// </summary>
    public class Frame
    {
        /// <summary>Bit 15 of the link marks a reply.</summary>
        public const int REPLY = 0x8000;
        /// <summary>Flag bit 0: a write.</summary>
        public const int FLAG_WRITE = 1;
        /// <summary>Flag bit 1: a broadcast.</summary>
        public const int FLAG_BROADCAST = 2;

        public int Source;
        public int Destination;
        public int Link;
        public int Flags;
        public byte[] Data = new byte[0];
        /// <summary>The local address the frame came in at (TCP, UDP); null on a serial port.</summary>
        public System.Net.IPAddress ReachedAt;

        /// <summary>
        /// The frame's bytes.
        /// </summary>
        public byte[] Encode()
        {
            int n = Data.Length;
            byte[] b = new byte[n + 11];
            b[0] = 0xA5;
            b[1] = (byte)(n + 7); b[2] = (byte)((n + 7) >> 8);
            b[3] = (byte)Source; b[4] = (byte)(Source >> 8);
            b[5] = (byte)Destination; b[6] = (byte)(Destination >> 8);
            b[7] = (byte)Link; b[8] = (byte)(Link >> 8);
            b[9] = (byte)Flags;
            Data.CopyTo(b, 10);
            byte sum = 0;
            for (int i = 3; i < n + 10; i++)
                sum += b[i];
            b[n + 10] = sum;
            return b;
        }

        public override string ToString()
        {
            return string.Format("{0}->{1} link 0x{2:X4} flags {3} data [{4}]", Source, Destination, Link, Flags, System.BitConverter.ToString(Data));
        }
    }

    /// <summary>
    /// Collects bytes of a stream or datagram and cuts them into frames; on a bad length or sum it drops one byte and resyncs.
    /// </summary>
    public class FrameReader
    {
        private readonly List<byte> buffer = new List<byte>();

        /// <summary>
        /// Adds received bytes and returns the frames now complete.
        /// </summary>
        public List<Frame> Add(byte[] bytes, int count)
        {
            List<Frame> frames = new List<Frame>();
            for (int i = 0; i < count; i++)
                buffer.Add(bytes[i]);
            while (true)
            {
                int start = buffer.IndexOf(0xA5);
                if (start < 0) { buffer.Clear(); break; }
                buffer.RemoveRange(0, start);
                if (buffer.Count < 3) break;
                int len = buffer[1] | (buffer[2] << 8);
                if (len < 7 || len > 4096) { buffer.RemoveAt(0); continue; }
                if (buffer.Count < len + 4) break;
                byte sum = 0;
                for (int i = 3; i < len + 3; i++)
                    sum += buffer[i];
                if (sum != buffer[len + 3]) { buffer.RemoveAt(0); continue; }
                Frame f = new Frame();
                f.Source = buffer[3] | (buffer[4] << 8);
                f.Destination = buffer[5] | (buffer[6] << 8);
                f.Link = buffer[7] | (buffer[8] << 8);
                f.Flags = buffer[9];
                f.Data = buffer.GetRange(10, len - 7).ToArray();
                buffer.RemoveRange(0, len + 4);
                frames.Add(f);
            }
            return frames;
        }
    }
}
