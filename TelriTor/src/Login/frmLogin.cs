using System;
using System.Windows.Forms;
using TelriTor.Translation;

namespace TelriTor.Login
{
    /// <summary>
    /// Asks a username and password; closes with OK only for a user of LoginSystem whose password
    /// matches, which is then SelectedUser.
    /// </summary>
    public partial class frmLogin : Form
    {
        /// <summary>
        /// The users to log in with; set before showing.
        /// </summary>
        public LoginSystem LoginSystem { get; set; }

        /// <summary>
        /// The user logged in (after OK).
        /// </summary>
        public User SelectedUser { get; private set; }

        public frmLogin()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Interpreter.TranslateSubControls(this, this);
            cmbUsername.Items.Clear();
            foreach (User user in LoginSystem.AllUsers)
            {
                cmbUsername.Items.Add(user.Username);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            User user = LoginSystem.GetUser(cmbUsername.Text, txtBoxPassword.Text);
            if (user == null)
            {
                errorProvider1.SetError(txtBoxPassword, Interpreter.GetTranslation("txtWrongUsernameOrPassword"));
                txtBoxPassword.Text = "";
                return;
            }
            SelectedUser = user;
            DialogResult = DialogResult.OK;
        }
    }
}
