using System;
using System.Collections.Generic;

namespace TelriTor.Settings
{
    /// <summary>
    /// Named on/off values that XmlSerializer can store (a Dictionary cannot be stored).
    /// </summary>
    [Serializable]
    public class OverviewSettingList
    {
        /// <summary>
        /// The stored values.
        /// </summary>
        public List<OverviewSetting> Items { get; set; }

        public OverviewSettingList()
        {
            Items = new List<OverviewSetting>();
        }

        /// <summary>
        /// The value of a name; a name not yet stored reads as true (shown).
        /// </summary>
        public bool this[string name]
        {
            get
            {
                OverviewSetting item = Items.Find(s => s.Name == name);
                return item == null || item.Value;
            }
            set
            {
                OverviewSetting item = Items.Find(s => s.Name == name);
                if (item == null)
                    Items.Add(new OverviewSetting { Name = name, Value = value });
                else
                    item.Value = value;
            }
        }
    }
}
