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
        public string Version = "3.0a";
        /// <summary>Class name, for the console.</summary>
        public string ClassName = "";

        /// <summary>Stored value of every link (link without bit 15).</summary>
        public readonly Dictionary<int, byte[]> Memory = new Dictionary<int, byte[]>();
        /// <summary>Number of data bytes of a link, or -1 when the device's tables do not know it.</summary>
        public Func<int, int> SizeOf = link => -1;
        /// <summary>Links answered by a handler instead of the memory: request frame in, reply data frames out (none: no reply).</summary>
        public readonly Dictionary<int, Func<Frame, List<byte[]>>> Handlers = new Dictionary<int, Func<Frame, List<byte[]>>>();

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
            return new byte[size > 0 ? size : 0];
        }

        /// <summary>
        /// Answers one request addressed to this device (or broadcast); returns the reply frames.
        /// </summary>
        public List<Frame> Handle(Frame request, int answeredAs)
        {
            int link = request.Link & 0x7FFF;
            List<byte[]> datas;
            Func<Frame, List<byte[]>> handler;
            if (Handlers.TryGetValue(link, out handler))
                datas = handler(request);
            else if (request.Data.Length == 0)
                datas = new List<byte[]> { Read(link) };
            else
            {
                int size = SizeOf(link);
                if ((request.Flags & Frame.FLAG_WRITE) == 0 && size > request.Data.Length)
                {
                    // data shorter than the value: parameters of a read (e.g. an index)
                    datas = new List<byte[]> { Read(link) };
                }
                else
                {
                    Memory[link] = (byte[])request.Data.Clone();
                    datas = new List<byte[]> { request.Data };
                }
            }
            List<Frame> replies = new List<Frame>();
            if (datas == null)
                return replies;
            foreach (byte[] data in datas)
                replies.Add(new Frame { Source = answeredAs, Destination = request.Source, Link = link | Frame.REPLY, Data = data });
            return replies;
        }

        public override string ToString()
        {
            return string.Format("{0} nr {1} serial {2} id {3} \"{4}\"", ClassName, Number, Serial, DeviceId, Name);
        }
    }
}
