/*
 * Holds the seven GroupDayTimes of a group, indexed 0 to 6 with each day's DayNumber equal to its
 * index, and reports whether every day is read or written.
 */
using System;

using System.Xml.Serialization;

namespace TelriTor.Devices.ScankeyPart
{
    [XmlInclude(typeof(GroupTimes))]
    public class GroupTimes
    {
        /// <summary>
        /// Slots start null and are filled on first access through DayTimes.
        /// </summary>
        private GroupDayTimes[] dayTimes = new GroupDayTimes[7];
        public GroupDayTimes[] DayTimes
        {
            // Creates any missing day so callers get seven non-null days; the array must hold at
            // least seven slots.
            get
            {
                for (int i = 0; i < 7; i++)
                {
                    if (dayTimes[i] == null)
                    {
                        dayTimes[i] = new GroupDayTimes(i);
                    }
                }
                return dayTimes;
            }
            // Renumbers the given days by position, so an array from XML gets day numbers matching
            // their indexes; every entry must be non-null.
            set
            {
                dayTimes = value;
                if (dayTimes != null)
                {
                    for (int i = 0; i < dayTimes.Length; i++)
                    {
                        dayTimes[i].DayNumber = i;
                    }
                }
            }
        }

        [XmlIgnore]
        public bool AllRead
        {
            get
            {
                // All seven must be READ; a single day in any other state gives false.
                for (int i = 0; i < 7; i++)
                {
                    if (!DayTimes[i].Ready)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        [XmlIgnore]
        public bool AllWritten
        {
            get
            {
                // Every day must be WRITTEN; a day still WRITING, timed out or read gives false.
                foreach (GroupDayTimes gdt in DayTimes)
                {
                    switch (gdt.State)
                    {
                        case GroupDayTimes.enmStatus.WRITTEN:
                            break;

                        default:
                            return false;
                    }
                }
                return true;
            }
        }

        public void Reset()
        {
            for (int i = 0; i < 7; i++)
            {
                DayTimes[i].Reset();
            }
        }

        /// <summary>
        /// Compares the raw arrays slot by slot with the GroupDayTimes operator, so two null slots
        /// count as equal while a null against a day does not.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is GroupTimes)
            {
                GroupTimes gt = (GroupTimes)obj;
                if (this.dayTimes.Length != gt.dayTimes.Length)
                {
                    return false;
                }
                else
                {
                    for (int i = 0; i < this.dayTimes.Length; i++)
                    {
                        if (dayTimes[i] != gt.dayTimes[i])
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return base.Equals(obj);
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Copies day bytes and day numbers into destination's days index by index.
        /// </summary>
        public void Copy(GroupTimes destination)
        {
            for (int i = 0; i < this.DayTimes.Length; i++)
            {
                DayTimes[i].Copy(destination.DayTimes[i]);
            }
        }

        public static bool operator ==(GroupTimes g1, GroupTimes g2)
        {
            // If both are null, or both are same instance, return true.
            if (System.Object.ReferenceEquals(g1, g2))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if (((object)g1 == null) || ((object)g2 == null))
            {
                return false;
            }

            return g1.Equals(g2);
        }

        public static bool operator !=(GroupTimes g1, GroupTimes g2)
        {
            return !(g1 == g2);
        }
    }
}
