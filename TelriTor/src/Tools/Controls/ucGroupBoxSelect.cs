using System;
using System.Windows.Forms;

namespace TelriTor.Tools.Controls
{
    /// <summary>
    /// A group box whose caption holds a text and a combo box to choose what the group shows
    /// (for example which input); the controls of the group are placed over it by the page.
    /// </summary>
    public partial class ucGroupBoxSelect : UserControl
    {
        /// <summary>
        /// Raised when another item is chosen.
        /// </summary>
        public event EventHandler SelectedIndexChanged;

        public ucGroupBoxSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The items to choose from.
        /// </summary>
        public ComboBox.ObjectCollection Items
        {
            get { return cmbSelect.Items; }
        }

        /// <summary>
        /// Index of the chosen item (-1 for none).
        /// </summary>
        public int SelectedIndex
        {
            get { return cmbSelect.SelectedIndex; }
            set
            {
                if (value >= -1 && value < cmbSelect.Items.Count)
                    cmbSelect.SelectedIndex = value;
            }
        }

        /// <summary>
        /// A list the items come from instead of Items.
        /// </summary>
        public object DataSource
        {
            get { return cmbSelect.DataSource; }
            set { cmbSelect.DataSource = value; }
        }

        /// <summary>
        /// The property of the items that is shown.
        /// </summary>
        public string DisplayMember
        {
            get { return cmbSelect.DisplayMember; }
            set { cmbSelect.DisplayMember = value; }
        }

        /// <summary>
        /// The caption text before the combo box.
        /// </summary>
        public string GroupText
        {
            get { return lblGroupText.Text; }
            set { lblGroupText.Text = value; }
        }

        /// <summary>
        /// Distance in pixels from the left edge to the combo box.
        /// </summary>
        public int SelectSpacing
        {
            get { return cmbSelect.Left; }
            set { cmbSelect.Left = value; }
        }

        /// <summary>
        /// Width of the combo box.
        /// </summary>
        public int ComboWidth
        {
            get { return cmbSelect.Width; }
            set { cmbSelect.Width = value; }
        }

        private void cmbSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, e);
        }
    }
}
