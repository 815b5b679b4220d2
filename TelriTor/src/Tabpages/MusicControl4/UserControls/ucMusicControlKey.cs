/*
 * Drives one numbered key's panel: KeyText sets the group heading, and Open tags the function
 * combo box with a link name built from KeyIndex, then calls the base Open.
 */
using TelriTor.Devices;
using static TelriTor.Devices.MusicControl4;
using TelriTor.Tabpages;
using TelriTor.Translation;
using System;
using System.Linq;
using System.Windows.Forms;

namespace TelriTor.Tabpages.MusicControl4.UserControls
{
    public partial class ucMusicControlKey : GarrevexSubUserControl
    {
        public string KeyText
        {
            get { return this.keyText; }
            set
            {
                this.keyText = value;
                // Uses the untranslated word "Key"; Translate later rewrites the heading.
                this.grpKey.Text = "Key " + this.keyText;
            }
        }
        public int KeyIndex { get; set; }

        string keyText = "?";

        public ucMusicControlKey()
        {
            InitializeComponent();
        }

        public void SetSelectedIndex(int index)
        {
            // Out-of-range indices, including -1, are ignored and the current selection stays.
            if( (index>=0) && (index<this.cmbFunction.Items.Count) )
            {
                this.cmbFunction.SelectedIndex = index;
            }
        }

        public override void Translate()
        {
            base.Translate();
            // Heading is the translated "Key" plus the key text, as KeyText sets it.
            this.grpKey.Text = Interpreter.GetTranslation("txtKey") + " " + this.keyText;
        }

        public override void Open()
        {
            {
                string linkName = Links.LINK_MUSICCONTROL4EXT_KEYFUNCTION_00.ToString();

                // For example, KeyIndex 3 turns the "_00" suffix into "_03", so KeyIndex must be
                // set before Open runs.
                linkName = linkName.Replace("_00", "_" + KeyIndex.ToString("D2"));

                this.cmbFunction.Tag = linkName;
            }
            base.Open();
        }
    }
}
