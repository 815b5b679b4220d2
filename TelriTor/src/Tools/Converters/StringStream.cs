using System;
using System.IO;

namespace TelriTor.Tools.Converters
{
    /// <summary>
    /// To convert between strings and streams
    /// </summary>
    public class StringStream
    {
        /// <summary>
        /// To convert stream to string
        /// </summary>
        /// <param name="s">Stream to convert.</param>
        /// <returns>Stream as string return it.</returns>
        public static string ToString(Stream s)
        {
            // Reads from the stream's current position; the reader is not disposed, which leaves
            // the caller's stream open.
            StreamReader sr = new StreamReader(s);
            return sr.ReadToEnd();
        }

        /// <summary>
        /// To convert string to stream
        /// </summary>
        /// <param name="s">String text to convert.</param>
        /// <returns>String as stream return it.</returns>
        public static Stream ToStream(string s)
        {
            MemoryStream ms = new MemoryStream();
            StreamWriter sw = new StreamWriter(ms);
            sw.Write(s);
            // Flush pushes buffered text into the memory stream; disposing the writer would close
            // it.
            sw.Flush();
            // Rewind so reading starts at the beginning.
            ms.Position = 0;

            return ms;
        }
    }
}
