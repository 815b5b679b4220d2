using System;

namespace TelriTor.Tools.Types
{
    /// <summary>
    /// Holds a version as a main number, a sub number and a trailing letter, and orders versions by
    /// main, then sub, then the letter's character code.
    /// </summary>
    public class SoftwareVersion
    {
        private int mainVersionNr = 0;
        private int subVersionNr = 0;
        /// <summary>
        /// '?' marks a letter that was never set, and ToCompare returns 0 for it.
        /// </summary>
        private char versionLetter = '?';

        /// <summary>
        /// A lower main number decides at once; only equal mains fall through to sub, and only
        /// equal subs to the letter. For example, 2.9z &lt; 3.0a is true because 2 &lt; 3, before
        /// sub or letter are read. Both arguments are dereferenced.
        /// </summary>
        public static bool operator <(SoftwareVersion x, SoftwareVersion y)
        {
            if (x.mainVersionNr < y.mainVersionNr)
                return true;
            if (x.mainVersionNr == y.mainVersionNr)
            {
                if (x.subVersionNr < y.subVersionNr)
                    return true;
                if (x.subVersionNr == y.subVersionNr)
                {
                    if (x.versionLetter < y.versionLetter)
                        return true;
                }
            }
            return false;
        }
        public static bool operator >(SoftwareVersion x, SoftwareVersion y)
        {
            if (x.mainVersionNr > y.mainVersionNr)
                return true;
            if (x.mainVersionNr == y.mainVersionNr)
            {
                if (x.subVersionNr > y.subVersionNr)
                    return true;
                if (x.subVersionNr == y.subVersionNr)
                {
                    if (x.versionLetter > y.versionLetter)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Equality is tested through ==, which accepts nulls, before falling back to the strict
        /// &gt; comparison.
        /// </summary>
        public static bool operator >=(SoftwareVersion x, SoftwareVersion y)
        {
            if (x == y)
                return true;
            return (x > y);
        }
        public static bool operator <=(SoftwareVersion x, SoftwareVersion y)
        {
            if (x == y)
                return true;
            return (x < y);
        }
        /// <summary>
        /// Two nulls are equal and a null never equals a non-null; otherwise all three fields must
        /// match.
        /// </summary>
        public static bool operator ==(SoftwareVersion x, SoftwareVersion y)
        {
            if (ReferenceEquals(x, null))
            {
                if (ReferenceEquals(y, null))
                    return true;
                return false;
            }
            if (!ReferenceEquals(y, null))
                if (x.mainVersionNr == y.mainVersionNr)
                    if (x.subVersionNr == y.subVersionNr)
                        if (x.versionLetter == y.versionLetter)
                            return true;
            return false;
        }
        public static bool operator !=(SoftwareVersion x, SoftwareVersion y)
        {
            return !(x == y);
        }

        /// <summary>
        /// Goes through == so that Equals and the operators agree for separate instances with the
        /// same values.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is SoftwareVersion && this == (SoftwareVersion)obj;
        }

        public override int GetHashCode()
        {
            // The sub number and the letter are shifted into higher bits so small fields do not
            // cancel. For example, 1.2a gives 1 ^ 512 ^ (97 << 16) = 6357505.
            return mainVersionNr ^ (subVersionNr << 8) ^ (versionLetter << 16);
        }

        public int ToCompare
        {
            get
            {
                if (this.versionLetter == '?') return 0;

                // Only the low 4 bits of main and sub are kept, packed into one byte and followed
                // by the letter code. For example, 1.2a gives ((1 << 4) + 2) << 8 = 4608, plus 97
                // = 4705. A main or sub above 15 wraps within its 4 bits.
                return (((((this.mainVersionNr & 0x000F) << 4) + (this.subVersionNr & 0x000F)) << 8) + this.versionLetter);
            }
        }

        public int MainVersion
        {
            get { return mainVersionNr; }
            set { mainVersionNr = value; }
        }
        public int SubVersion
        {
            get { return subVersionNr; }
            set { subVersionNr = value; }
        }
        public char VersionLetter
        {
            get { return versionLetter; }
            set { versionLetter = value; }
        }
        public byte Byte0
        {
            set 
                {
                    // The high nibble becomes main and the low nibble becomes sub, so 0x12 gives
                    // 1.2.
                    mainVersionNr = (byte)(value >> 4 & 0x0F);
                    subVersionNr = (byte)(value & 0x0F);
                }
        }
        public byte Byte1
        {
            // The raw byte value is taken as the letter's character code.
            set { versionLetter = (char)value; }
        }

        public SoftwareVersion()
        {
        }
        public SoftwareVersion(byte byte0, byte byte1)
        {
            Byte0 = byte0;
            Byte1 = byte1;
        }
        public SoftwareVersion(int intVersion, char letter)
        {
            // Uses the same nibble split as Byte0 on the low byte; any higher bits of intVersion
            // are dropped.
            mainVersionNr = (int)(intVersion >> 4 & 0x0F);
            subVersionNr = (int)(intVersion & 0x0F);
            versionLetter = letter;
        }

        public SoftwareVersion(string total)
        {
            string total2 = total;
            // Text like "v1.2a" loses its 'v' and keeps the next four characters. Shorter text is
            // read as it is, by position.
            if (total.Length > 4)
                if (total[0] == 'v')
                    total2 = total.Substring(1, 4);
            try
            {
                // "timeout" leaves every field at its default.
                if (total != "timeout")
                {
                    string str = total2[0].ToString();
                    mainVersionNr = Int32.Parse(str);
                    // Without '.' as the second character, only main is set and sub and the letter
                    // keep their defaults.
                    if (total2[1] == '.')
                    {
                        str = total2[2].ToString();
                        subVersionNr = Int32.Parse(str);
                        versionLetter = total2[3];
                    }
                }
            }
            catch { }
        }
        public SoftwareVersion(double version, char letter)
        {
            // The fraction times ten, truncated, becomes the sub number, so only one decimal digit
            // counts. It is first rounded to 6 places, since 3.3 - 3 is 0.2999..., which would
            // truncate to 2.
            mainVersionNr = (int)version;
            double subVal = version - mainVersionNr;
            subVal *= 10;
            subVersionNr = (int)Math.Round(subVal, 6);
            versionLetter = letter;
         }

        public SoftwareVersion(int mainVersion, int subVersion, char letter)
        {
            // Values are stored as given, without the 4-bit masking that the byte-based
            // constructors apply.
            mainVersionNr = mainVersion;
            subVersionNr = subVersion;
            versionLetter = letter;
        }
        public override string ToString()
        {
            // With single-digit main and sub numbers this yields the "v1.2a" form that the string
            // constructor reads back.
            return ("v" + mainVersionNr.ToString() + "." + subVersionNr.ToString() + versionLetter);
        }
    }
}
