/*
 * Dialog that either creates a new User or edits an existing one, depending on whether
 * SelectedUser was set before the form loads. OnLoad translates the controls, fills the
 * access-level list and, in edit mode, prefills the name fields and level. btnOK_Click validates
 * the input and rejects a username already held by another entry of Users. It then either builds a
 * new User or updates the selected one, and sets DialogResult to OK so the caller can read the
 * result through SelectedUser.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Login;
using TelriTor.Tools.Controls;
using TelriTor.Translation;

namespace TelriTor.Forms
{
    public partial class frmAddEditUser : Form
    {
        /// <summary>
        /// All known users, used only for the duplicate-username check; in add mode the list is
        /// iterated directly, so it must be set before OK is pressed.
        /// </summary>
        List<User> users;
        /// <summary>
        /// Null means add mode. A user set here before load switches the dialog to edit mode, and
        /// this is also where a newly created user is handed back.
        /// </summary>
        User selectedUser = null;
        /// <summary>
        /// Set in OnLoad when a user was supplied. It drops the password-required check and makes
        /// the duplicate check skip the edited user.
        /// </summary>
        bool edit = false;

        public List<User> Users
        {
            get { return users; }
            set { users = value; }
        }
        public User SelectedUser
        {
            get { return selectedUser; }
            set { selectedUser = value; }
        }

        public frmAddEditUser()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.cmbBoxAccessLevel.Items.Clear();
            TelriTor.Translation.Interpreter.TranslateSubControls(this, this);
            string selection = null;
            // Items are added in enum order with the off level skipped, so combo index i stands
            // for the level with numeric value i + 1, which btnOK_Click relies on.
            foreach (string level in Enum.GetNames(typeof(enmLoginLevel)))
            {
                if (level != enmLoginLevel.LEVEL_OFF.ToString()) // default off value, user cannot select this value
                {
                    string currentlevel = Interpreter.GetTranslation("txtLoginLevel_" + level.ToLower()); //tolower for the text
                    this.cmbBoxAccessLevel.Items.Add(currentlevel);

                    // Keeps the translated text of the edited user's current level so it can be
                    // selected once the list is complete.
                    if(selectedUser != null && level == selectedUser.AccessLevel.ToString())
                    {
                        selection = currentlevel;
                    }

                    if(level == LoginSystem.MaxLevel.ToString()) //stop adding when enum reached its max value
                    {
                        break;
                    }
                }
            }
            cmbBoxAccessLevel.SelectedIndex = 0; //select an initial value otherwise there is no selecteditem and no value is read

            if (selectedUser != null) //edit user
            {
                Text = Interpreter.GetTranslation("txtEditUser");
                edit = true; //default value is false
                ControlFunctions.SetText(this.txtBoxFullName, selectedUser.FullName);
                ControlFunctions.SetText(this.txtBoxUsername, selectedUser.Username);
                //no password filled in for edit user only if you want to change it
                if(selection != null)
                {
                    cmbBoxAccessLevel.SelectedItem = selection;
                }
                else
                {
                // The user's level was not among the listed ones (for example LEVEL_OFF or a level
                // past MaxLevel), so the highest offered level is selected instead.
                cmbBoxAccessLevel.SelectedIndex = cmbBoxAccessLevel.Items.Count - 1;
            }
            }
            //user = null -> add new user
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string fname = txtBoxFullName.Text;
            string uname = txtBoxUsername.Text;
            string pass = txtBoxPassword.Text;
            string confirm = txtBoxConfirm.Text;
            int level = cmbBoxAccessLevel.SelectedIndex + 1; // +1 since SelectedIndex 0 is ignored (off level)

            // Errors are cleared first and every check runs before returning, so each invalid
            // field shows its own error at the same time.
            errorProvider1.Clear();
            bool bOk = true;
            if (fname.Trim() == "")
            {
                errorProvider1.SetError(txtBoxFullName, Interpreter.GetTranslation("txtNotFilledIn"));
                bOk = false;
            }
            if (uname.Trim() == "")
            {
                errorProvider1.SetError(txtBoxUsername, Interpreter.GetTranslation("txtNotFilledIn"));
                bOk = false;
            }
            // In edit mode an empty password means keep the current one, so it is not required.
            if (!edit)
            {
                if (pass.Trim() == "")
                {
                    errorProvider1.SetError(txtBoxPassword, Interpreter.GetTranslation("txtNotFilledIn"));
                    bOk = false;
                }
            }
            // Compared untrimmed and in both modes, so a password typed without a matching
            // confirmation is rejected even when editing.
            if (pass != confirm)
            {
                errorProvider1.SetError(txtBoxPassword, Interpreter.GetTranslation("txtPasswordsDontMatch"));
                bOk = false;
            }
            if (!bOk)
            {
                return;
            }
            // Example: choosing the third entry gives SelectedIndex 2, so level 3 is cast here.
            enmLoginLevel eLevel = (enmLoginLevel)level;

            if (!edit)
            {
                // Exact, case-sensitive comparison.
                foreach (User user in users)
                {
                    if (user.Username == uname)
                    {
                        errorProvider1.SetError(txtBoxUsername, Interpreter.GetTranslation("txtUsernameAlreadyExists"));
                        return;
                    }
                }
                // The new user is only returned through SelectedUser; this form does not add it to
                // Users.
                selectedUser = new User(uname, pass, eLevel);
                selectedUser.FullName = fname;
                DialogResult = DialogResult.OK;
            }
            else
            {               
                if (users != null)
                {
                    foreach (User user in users)
                    {
                        // The reference comparison skips the user being edited, so keeping its own
                        // username is allowed.
                        if (user != selectedUser && user.Username == uname)
                        {
                            errorProvider1.SetError(txtBoxUsername, Interpreter.GetTranslation("txtUsernameAlreadyExists"));
                            return;
                        }
                    }
                }
                // The changes are written onto the SelectedUser object itself rather than onto a
                // new one.
                selectedUser.Username = uname;
                selectedUser.FullName = fname;
                selectedUser.AccessLevel = eLevel;
                // A blank or whitespace-only password leaves the stored password unchanged.
                if (pass.Trim() != "")
                {
                    selectedUser.Password = pass;
                }
                DialogResult = DialogResult.OK;
            }
        }
    }
}
