using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Devices;

namespace TelriTor.Tabpages.Multicom
{
    /// <summary>
    /// The Multicom pages are tagged with Multicom4's link names; a Multicom2 names the same
    /// settings LINK_MULTICOMCFG_… (some under another name). Fit moves the tags to the names the
    /// device has and hides the controls of settings it does not have.
    /// </summary>
    internal static class MulticomTags
    {
        private const string MULTICOM4 = "MULTICOMCONTROLCFG_";
        private const string MULTICOM2 = "MULTICOMCFG_";

        /// <summary>
        /// Multicom4 name (after the prefix) to the Multicom2 name where the two differ.
        /// </summary>
        private static readonly Dictionary<string, string> multicom2Names = new Dictionary<string, string>
        {
            { "CANBUSSPEED", "CANSPEED" },
            { "REL1TYPE", "RELAISTYPE" },
            { "OPEN1FUNCTION", "OPENFUNCTION" },
            { "BOOLHASHDISABLE", "BOOLHASHDISABLED" },
            { "DRIVETIMELOCK1", "LOCK1TIME" },
            { "DRIVETIMELOCK2", "LOCK2TIME" },
            { "DRIVETIMECLAXON", "CLAXONTIME" },
            { "DRIVETIMEEXTERN", "EXTERNTIME" },
            { "DRIVETIMEBUZZER", "BUZZERTIME" },
        };

        /// <summary>
        /// Retags the controls under parent for the device; a row of a table whose linked
        /// controls are all hidden loses its caption too.
        /// </summary>
        public static void Fit(Control parent, GarrevexDevice device)
        {
            foreach (Control c in parent.Controls)
            {
                string tag = c.Tag as string;
                if (tag != null && tag.Contains(MULTICOM4))
                {
                    int p = tag.IndexOf('_');
                    string kind = tag.Substring(0, p + 1);
                    string name = tag.Substring(p + 1);
                    if (device.GetLinkIds("LINK_" + name).Count == 0)
                    {
                        string setting = name.Substring(name.IndexOf(MULTICOM4) + MULTICOM4.Length);
                        string other;
                        if (multicom2Names.TryGetValue(setting, out other))
                            setting = other;
                        if (device.GetLinkIds("LINK_" + MULTICOM2 + setting).Count > 0)
                            c.Tag = kind + MULTICOM2 + setting;
                        else
                            hide(c);
                    }
                }
                Fit(c, device);
            }
        }

        private static void hide(Control c)
        {
            c.Tag = null;
            c.Visible = false;
            TableLayoutPanel table = c.Parent as TableLayoutPanel;
            if (table == null)
                return;
            int row = table.GetRow(c);
            for (int col = 1; col < table.ColumnCount; col++)
            {
                Control other = table.GetControlFromPosition(col, row);
                if (other != null && other.Tag is string && ((string)other.Tag).StartsWith("LINK_"))
                    return;
            }
            Control caption = table.GetControlFromPosition(0, row);
            if (caption != null)
                caption.Visible = false;
        }
    }
}
