// Part of the device stand-in (stands in for one Garrevex device on the bus): keeps every link value
// written to it and answers reads with what it holds, sized by the device's own DataSetting tables.
using System;
using System.Collections.Generic;

namespace DeviceSimulator
{
    /// <summary>
    /// One simulated device: its numbers, its memory of link values and the handlers of its special links.
    /// </summary>
    public class SimDevice
    {
        /// <summary>Device number on the bus.</summary>
        public int Number;
        /// <summary>Other numbers it answers (an SNI also answers 1001 and 1002).</summary>
        public readonly List<int> OtherNumbers = new List<int>();
        /// <summary>Serial number (24 bits).</summary>
        public int Serial;
        /// <summary>Device type id.</summary>
        public int DeviceId;
        /// <summary>Name.</summary>
        public string Name = "";
        /// <summary>Software version as the device reports it.</summary>
        public string Version;
        /// <summary>Class name, for the console.</summary>
        public string ClassName = "";

        /// <summary>Stored value of every link (link without bit 15).</summary>
        public readonly Dictionary<int, byte[]> Memory = new Dictionary<int, byte[]>();
        /// <summary>Number of data bytes of a link, or -1 when the device's tables do not know it.</summary>
        public Func<int, int> SizeOf = link => -1;
        /// <summary>Number of zero bytes read from a link the tables give no size and nothing was written to.</summary>
        public Func<int, int> UnsizedRead = link => 0;
        /// <summary>True for a link whose writes the device refuses (licence codes): the reply carries the value it keeps.</summary>
        public Func<int, bool> RefusesWrite = link => false;
        /// <summary>Called with a link after a value was written to it (the device takes a new number or serial).</summary>
        public Action<int> Written = link => { };
        /// <summary>Links answered by a handler instead of the memory: request frame in, replies out (Link and Data set; none: no reply).</summary>
        public readonly Dictionary<int, Func<Frame, List<Frame>>> Handlers = new Dictionary<int, Func<Frame, List<Frame>>>();

        /// <summary>
        /// True when a frame to this destination is for this device.
        /// </summary>
        public bool Answers(int destination)
        {
            return destination == Number || OtherNumbers.Contains(destination);
        }

        /// <summary>
        /// Serial (3 bytes LE) and device id (2 bytes LE): the answer to search and identity links.
        /// </summary>
        public byte[] Identity()
        {
            return new byte[] { (byte)Serial, (byte)(Serial >> 8), (byte)(Serial >> 16), (byte)DeviceId, (byte)(DeviceId >> 8) };
        }

        /// <summary>
        /// The value held for a link: what was written, else zeros of the link's size.
        /// </summary>
        public byte[] Read(int link)
        {
            byte[] value;
            if (Memory.TryGetValue(link, out value))
                return value;
            int size = SizeOf(link);
            return new byte[size > 0 ? size : UnsizedRead(link)];
        }

        /// <summary>
        /// Answers one request addressed to this device (or broadcast); returns the reply frames.
        /// </summary>
        public List<Frame> Handle(Frame request, int answeredAs)
        {
            int link = request.Link & 0x7FFF;
            List<Frame> replies;
            Func<Frame, List<Frame>> handler;
            if (Handlers.TryGetValue(link, out handler))
                replies = handler(request);
            else if ((request.Flags & Frame.FLAG_WRITE) == 0 || request.Data.Length == 0)
                replies = Reply(link, Read(link));      // a read: its data are parameters (e.g. an index)
            else if (RefusesWrite(link))
                replies = Reply(link, Read(link));
            else
            {
                Memory[link] = (byte[])request.Data.Clone();
                replies = Reply(link, request.Data);
                Written(link);
            }
            foreach (Frame reply in replies)
            {
                reply.Source = answeredAs;
                reply.Destination = request.Source;
                reply.Link |= Frame.REPLY;
            }
            return replies;
        }

        /// <summary>
        /// One reply on the link with the data.
        /// </summary>
        public static List<Frame> Reply(int link, byte[] data)
        {
            return new List<Frame> { new Frame { Link = link, Data = data } };
        }

        public override string ToString()
        {
            return string.Format("{0} v{1} nr {2} serial {3} id {4} \"{5}\"", ClassName, Version, Number, Serial, DeviceId, Name);
        }
    }
}
