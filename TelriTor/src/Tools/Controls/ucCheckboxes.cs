using System.Collections.Generic;
using System.Windows.Forms;

namespace TelriTor.Tools.Controls
{
    /// <summary>
    /// User control that exposes its checkBoxes list as one integer Value, reading and writing it
    /// through the ControlFunctions helpers.
    /// </summary>
    public class ucCheckboxes : System.Windows.Forms.UserControl
    {
        public int Value
        {
            get
            {
                return ControlFunctions.GetValueFromCheckBoxes(checkBoxes);
            }

            set
            {
                ControlFunctions.SetCheckBoxes(checkBoxes, value);
            }
        }
        /// <summary>
        /// Starts empty and is protected, so subclasses add the boxes; the list's contents and
        /// order are what Value reads and sets.
        /// </summary>
        protected List<CheckBox> checkBoxes = new List<CheckBox>();
        public ucCheckboxes()
            : base()
        {
        }
    }
}
