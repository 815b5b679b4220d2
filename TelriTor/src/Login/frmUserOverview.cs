using System;
using System.Windows.Forms;
using TelriTor.Forms;
using TelriTor.Tabpages;
using TelriTor.Translation;

namespace TelriTor.Login
{
    /// <summary>
    /// Lists the users and adds, edits and deletes them through frmAddEditUser; the users are saved
    /// when the form closes. The standard user can be edited but not deleted.
    /// </summary>
    public partial class frmUserOverview : Form
    {
        /// <summary>
        /// The users to manage; set before showing.
        /// </summary>
        public LoginSystem LoginSystem { get; set; }

        /// <summary>
        /// The tab manager of the main window.
        /// </summary>
        public TabManager TabMngr { get; set; }

        public frmUserOverview()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Interpreter.TranslateSubControls(this, this);
            updateList();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Closing always saves, even when nothing changed. Adds, edits and deletes made here
            // reach the file only at this point.
            LoginSystem.Save();
            base.OnFormClosed(e);
        }

        private void updateList()
        {
            lstUsers.Items.Clear();
            foreach (User user in LoginSystem.AllUsers)
            {
                ListViewItem item = new ListViewItem(user.FullName);
                item.SubItems.Add(user.Username);
                // The access level is turned into a lower-case translation key; for example, a
                // level named Admin is looked up as "txtLoginLevel_admin".
                item.SubItems.Add(Interpreter.GetTranslation("txtLoginLevel_" + user.AccessLevel.ToString().ToLower()));
                item.Tag = user;
                lstUsers.Items.Add(item);
            }
        }

        private User selectedUser()
        {
            if (lstUsers.SelectedItems.Count == 0)
                return null;
            // Only the first selected row counts. Its Tag holds the User that updateList attached.
            return lstUsers.SelectedItems[0].Tag as User;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmAddEditUser f = new frmAddEditUser();
            f.Icon = Icon;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Users = LoginSystem.AllUsers;
            if (f.ShowDialog() == DialogResult.OK)
            {
                LoginSystem.Users.Add(f.SelectedUser);
                updateList();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            User user = selectedUser();
            if (user == null)
                return;
            frmAddEditUser f = new frmAddEditUser();
            f.Icon = Icon;
            f.StartPosition = FormStartPosition.CenterParent;
            f.Users = LoginSystem.AllUsers;
            f.SelectedUser = user;
            f.ShowDialog();
            // The list is rebuilt whatever the dialog returns, so the row shows the user as it is
            // now.
            updateList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            User user = selectedUser();
            // Nothing happens when no row is selected, and the standard user can never be deleted.
            if (user == null || user == LoginSystem.StandardUser)
                return;
            // Button2 makes No the default, so pressing Enter does not delete the user.
            if (MessageBox.Show(Interpreter.GetTranslation("txtAreYouSureYouWantToDeleteUser") + " " + user.FullName + "?",
                    Interpreter.GetTranslation("txtDeleteUser"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                LoginSystem.Users.Remove(user);
                updateList();
            }
        }

        private void lstUsers_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a row does the same as the Edit button, including doing nothing when
            // no row is selected.
            btnEdit_Click(sender, e);
        }
    }
}
