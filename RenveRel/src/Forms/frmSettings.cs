/*
 * Provides a tabbed settings dialog that copies values from a GarrevexStudioSettings object and a
 * LoginSystem into controls, lets the user edit them, and writes them back when OK is pressed. The
 * caller sets Settings, LoginSystem and optionally TabName, then calls UpdateUI before showing the
 * form, because UpdateUI reads all three to build the language list, the restriction grid and the
 * COM-port checkboxes. btnOK_Click validates the general and scankey fields and stores the values
 * in that same settings object. It sets DialogResult only when exitForm confirms that some user
 * still holds the level needed to change settings. The database buttons connect through
 * MSSQL_Database using the unsaved text box values, and the restriction grid writes chosen levels
 * straight into the LoginLevelRestriction objects held in its row tags.
 */
using System.Windows.Forms;
using System;

using System.Collections.Generic;
using System.Drawing;

using TelriTor.Settings;
using TelriTor.Communication.Connections;
using TelriTor.Translation;
using TelriTor.Database;
using TelriTor.Forms;
using TelriTor.Login;

namespace RenveRel.Forms
{
    /// <summary>
    /// Settings dialog whose edits go directly into the supplied settings and restriction objects
    /// rather than into copies, so a value written before an early return in btnOK_Click stays
    /// written.
    /// </summary>
    public class frmSettings : System.Windows.Forms.Form
    {
        /// <summary>
        /// Settings object shared with the caller; UpdateUI reads from it and btnOK_Click and
        /// btnBackupDatabase_Click write into it.
        /// </summary>
        private GarrevexStudioSettings settings;

		private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TabControl tabControlSettings;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.Label txtLanguage;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.TabPage tabPageScankeySettings;
        private System.Windows.Forms.GroupBox grpGeneral;
        private System.Windows.Forms.Label txtSortDevicesByType;
        private System.Windows.Forms.CheckBox chkSortDevices;
        private System.Windows.Forms.TabPage tabPageDatabase;
        private System.Windows.Forms.GroupBox grpScankey;
        private System.Windows.Forms.GroupBox grpDatabase;
        private System.Windows.Forms.Label txtDbName;
        private System.Windows.Forms.Label txtDbPassword;
        private System.Windows.Forms.Label txtDbUsername;
        private System.Windows.Forms.Label txtDbServerInstance;
        private System.Windows.Forms.Label txtDbServerAddress;
        private System.Windows.Forms.Label txtLogEnabled;
        private System.Windows.Forms.TextBox txtBoxNoKeysDisplayed;
        private System.Windows.Forms.Label txtNoKeysDisplayed;
        private System.Windows.Forms.TextBox txtBoxServerAddress;
        private System.Windows.Forms.CheckBox chkLogEnabled;
        private System.Windows.Forms.Button btnTestDbSettings;
        private System.Windows.Forms.TextBox txtBoxDbName;
        private System.Windows.Forms.TextBox txtBoxDbPassword;
        private System.Windows.Forms.TextBox txtBoxDbUsername;
        private System.Windows.Forms.TextBox txtBoxServerInstance;
        private System.Windows.Forms.Button btnCreateDB;
        private System.Windows.Forms.Label unitSyncIntervalTime;
        private System.Windows.Forms.TextBox txtBoxSyncInterval;
        private System.Windows.Forms.Label txtSyncInterval;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckBox chkDontShowNotification;
        private System.Windows.Forms.Label txtDontShowNotificationDeviceSearch;
        private System.Windows.Forms.Label txtZeroIsOff;
        private System.Windows.Forms.Label txtNoGroupsDisplayed;
        private System.Windows.Forms.TextBox txtBoxNoGroupsDisplayed;
        private System.Windows.Forms.TabPage tabPageFunctionRestrictions;
        private System.Windows.Forms.GroupBox grpFunctionRestrictions;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvFunctionName;
        private System.Windows.Forms.DataGridViewComboBoxColumn dgvFunctionLevel;
        private System.Windows.Forms.Button btnBackupDatabase;
        private System.Windows.Forms.Button btnInstall;
        private System.Windows.Forms.GroupBox grpManualLogin;
        private System.Windows.Forms.RadioButton radioManualLogin;
        private System.Windows.Forms.RadioButton radioAutoLogin;
        private System.Windows.Forms.GroupBox grpLogin;
        private System.Windows.Forms.GroupBox grpManualDatabase;
        private System.Windows.Forms.RadioButton radioManualServer;
        private System.Windows.Forms.RadioButton radioAutoServer;
        private System.Windows.Forms.GroupBox grpServer;
        private System.Windows.Forms.Label txtNoServerInstalled;
        private System.Windows.Forms.GroupBox grpDatabaseName;
		private System.Windows.Forms.TabPage tabPageComPorts;
		private System.Windows.Forms.GroupBox grpComPorts;
		private System.Windows.Forms.RadioButton radioComPortsManual;
		private System.Windows.Forms.RadioButton radioComPortsAutomatic;
		private System.Windows.Forms.GroupBox grpManualComPorts;
		private System.Windows.Forms.Label txtSelectComPortsToUse;
        /// <summary>
        /// Supplies the current user's access level, the function restrictions shown in the grid,
        /// and the check for whether any user holds a given level.
        /// </summary>
        private LoginSystem loginSystem;

        /// <summary>
        /// The settings
        /// </summary>
        public GarrevexStudioSettings Settings
        {
            get { return settings; }
            set { settings = value; }
        }

        /// <summary>
        /// The loginSystem
        /// </summary>
        public LoginSystem LoginSystem
        {
            get { return loginSystem; }
            set { loginSystem = value; }
        }

        /// <summary>
        /// Tab name to select
        /// </summary>
        private string tabName;

        /// <summary>
        /// Tab name to select
        /// </summary>
        public string TabName
        {
            get { return tabName; }
            set { tabName = value; }
        }
        private System.Windows.Forms.Label txtZeroIsOff1;
        private System.Windows.Forms.Label unitCheckIntervalIP;
        private System.Windows.Forms.TextBox txtBoxCheckIntervalIP;
        private System.Windows.Forms.Label txtCheckIntervalIP;
        /// <summary>
        /// Restriction and combo cell of the grid row last entered, set by dataGridView1_CellEnter
        /// so that ComboBox_SelectedIndexChanged knows which restriction to update.
        /// </summary>
        private LoginLevelRestriction selectedRestriction;
        private DataGridViewComboBoxCell selectedDgvc;
        /// <summary>
        /// True while the combo handler is stepping a rejected level down, so the error message box
        /// appears once per rejected choice and not again for each automatic step.
        /// </summary>
        private bool correcting;
        private System.ComponentModel.IContainer components = null;

		
		#region Public
		
        /// <summary>
        /// Constructor
        /// </summary>
        public frmSettings()
        {
            // Only builds the controls; no settings are shown until UpdateUI runs after Settings
            // and LoginSystem are assigned.
            InitializeComponent();
        }
        
        /// <summary>
        /// Update the selectors in the form.
        /// </summary>
        public void UpdateUI()
        {
            try
            {
                // Translation runs first so that the language names and status texts filled in
                // below are not overwritten by the generic pass.
                Interpreter.TranslateSubControls(this, this);

                cmbLanguage.Items.Clear();

                // Items are added in the same order as Interpreter.UsedLanguages, which lets
                // btnOK_Click map SelectedIndex back to a language code.
                foreach(string language in Interpreter.UsedLanguages)
                {
                    cmbLanguage.Items.Add(Interpreter.GetTranslation("txtLanguage_" + language));
                }

                // Selection is by translated display text, so the current language is found only
                // if its translated name matches an item added above.
                cmbLanguage.SelectedItem = Interpreter.GetTranslation("txtLanguage_" + Interpreter.CurrentLanguage);

				chkLogEnabled.Checked = settings.LogEnabled;

				txtBoxSyncInterval.Text = settings.SyncIntervalTime.ToString();
                txtBoxCheckIntervalIP.Text = settings.IntervalIpCheck.ToString();

                chkSortDevices.Checked = settings.SortDevices;
                chkDontShowNotification.Checked = settings.DontShowWarning;

                // Each auto/manual pair is set explicitly to opposite values so that exactly one
                // button of each pair starts checked.
                radioAutoServer.Checked = settings.DbUseDefaultServer;
                radioAutoLogin.Checked = settings.DbUseWindowsAuth;
                radioManualServer.Checked = !settings.DbUseDefaultServer;
                radioManualLogin.Checked = !settings.DbUseWindowsAuth;

				txtBoxDbPassword.Text = settings.DbPassword;
                txtBoxDbUsername.Text = settings.DbUsername;
                txtBoxServerInstance.Text = settings.DbServerInstance;
                txtBoxServerAddress.Text = settings.DbServer;
                txtBoxDbName.Text = settings.DbDatabaseName;

                txtNoServerInstalled.Text = Interpreter.GetTranslation("txtNoServerInstalled");

                // The label switches to the installed text only when at least one local instance
                // is known; a null list keeps the not-installed text.
                if (MSSQL_Database.InstalledInstances != null && MSSQL_Database.InstalledInstances.Length > 0)
                {
                    txtNoServerInstalled.Text = Interpreter.GetTranslation("txtDatabaseInstalled");
                }

                txtBoxNoKeysDisplayed.Text = settings.Scankey2Settings.NrOfKeys.ToString();
                txtBoxNoGroupsDisplayed.Text = settings.Scankey2Settings.NrOfGroups.ToString();

                if(loginSystem != null && loginSystem.Restrictions != null)
                {
                    foreach (LoginLevelRestriction lr in loginSystem.Restrictions)
                    {
                        DataGridViewRow dgvr = new DataGridViewRow();

                        // The restriction object rides in the row tag so that
                        // dataGridView1_CellEnter can recover it when the user edits this row.
                        dgvr.Tag = lr;

                        DataGridViewTextBoxCell dgvtbc = new DataGridViewTextBoxCell();

                        dgvtbc.Value = Interpreter.GetTranslation("txtLoginLevelRestriction_"+lr.FunctionName.ToLower());

                        DataGridViewComboBoxCell dgvcbc = new DataGridViewComboBoxCell();

                        // Starts empty so the first translated level becomes the fallback; a later
                        // name matching the restriction's MinimalLevel replaces it. For example,
                        // with names A, B, C and MinimalLevel B, selectedLevel goes A, then B, and
                        // stays B.
                        string selectedLevel = "";
                        
                        // Combo items follow Enum.GetNames order, which is the order
                        // ComboBox_SelectedIndexChanged relies on when it casts an item index back
                        // to enmLoginLevel.
                        string[] loginLevels = Enum.GetNames(typeof(enmLoginLevel));

                        foreach (string level in loginLevels)
                        {
                            string translated = Interpreter.GetTranslation("txtLoginLevel_" + level.ToLower());

                            dgvcbc.Items.Add(translated);

                            if (selectedLevel == "")
                            {
                                selectedLevel = translated;
                            }

                            if (level == lr.MinimalLevel.ToString())
                            {
                                selectedLevel = translated;
                            }
                        }
                        dgvcbc.Value = selectedLevel;

                        dgvr.Cells.Add(dgvtbc);
                        dgvr.Cells.Add(dgvcbc);

                        dataGridView1.Rows.Add(dgvr);
                    }
                }

				radioComPortsAutomatic.Checked = settings.AutoDetectComPorts;
				radioComPortsManual.Checked = !settings.AutoDetectComPorts;

				// Handlers are attached after the initial Checked values are set, so loading the
				// settings does not fire them; that is why the group's enabled state is set by
				// hand on the next line.
				radioComPortsAutomatic.CheckedChanged += radioComPortsAutomatic_CheckedChanged;
				radioComPortsManual.CheckedChanged += radioComPortsManual_CheckedChanged;

				grpManualComPorts.Enabled = radioComPortsManual.Checked;

				int i = 0;

				List<string> usedCommPorts = new List<string>();

				if (settings.UsedCommPorts != null)
					usedCommPorts.AddRange(settings.UsedCommPorts);

				// One checkbox is created per port currently reported by RS232Connection; saved
				// ports that are not available now get no checkbox.
				List<string> availablePorts = new List<string>(RS232Connection.GetAvailablePorts());

				// Checkboxes are laid out in columns of 14, with three columns tried.
				int noInColumn = 14;

				foreach (string p in availablePorts)
				{
					CheckBox chk = new CheckBox();
					chk.Text = p;

					chk.Checked = usedCommPorts.Contains(p);

					// Finds the first column j whose range holds index i. For example, i = 16
					// fails j = 0 (16 < 14) and fits j = 1 (16 < 28), giving x = 1 * 150 + 25 =
					// 175 and y = (16 - 14) * 25 + 50 = 100. From the 43rd port on no column fits
					// and the checkbox keeps its default location.
					for(int j = 0; j < 3; j++)
					if (i < noInColumn * (j+1))
					{
						int x = j * 150 + 25;
						int y = i - j * noInColumn;
						y *= 25;
						y += 50;
						chk.Location = new Point(x, y);
						break;
					}

					grpManualComPorts.Controls.Add(chk);

					i++;
				}

                // Pages are removed for users whose access level does not allow the function,
                // before any tab is selected by name.
                if (!loginSystem.FunctionAvailable("DatabaseSettings", loginSystem.CurrentUser.AccessLevel))
                {
                    tabControlSettings.TabPages.Remove(tabPageDatabase);
                }

                if(!loginSystem.FunctionAvailable("RestrictionSettings", loginSystem.CurrentUser.AccessLevel))
                {
                    tabControlSettings.TabPages.Remove(tabPageFunctionRestrictions);
                }

                // Selected by page, as removed pages shift the indices.
                switch (tabName)
                {
                    case "Scankey":
						tabControlSettings.SelectTab(tabPageScankeySettings);
                        break;
                    case "Database":
						tabControlSettings.SelectTab(tabPageDatabase);
                        break;
                }
            }
            catch
            {
                
            }
        }

		/// <summary>
		/// Manual and automatic COM-port choices are kept exclusive here; manual selection also
		/// enables the port checkboxes.
		/// </summary>
		private void radioComPortsManual_CheckedChanged(object sender, EventArgs e)
		{
			if (radioComPortsManual.Checked)
				radioComPortsAutomatic.Checked = false;
			grpManualComPorts.Enabled = radioComPortsManual.Checked;
		}

		private void radioComPortsAutomatic_CheckedChanged(object sender, EventArgs e)
		{
			if (radioComPortsAutomatic.Checked)
				radioComPortsManual.Checked = false;
		}

        /// <summary>
        /// Builds the server name as address\instance, for example localhost and SQLEXPRESS give
        /// localhost\SQLEXPRESS. In auto mode the first installed instance replaces the text boxes,
        /// and the method returns false without connecting when none is installed. It connects with
        /// Windows authentication in auto-login mode, otherwise with the typed username and
        /// password.
        /// </summary>
        private bool databaseConnect(MSSQL_Database db)
        {
            string fullServerName = txtBoxServerAddress.Text + "\\" + txtBoxServerInstance.Text;

            if (radioAutoServer.Checked)
            {
                if (MSSQL_Database.InstalledInstances.Length > 0)
                {
                    MSSQL_DatabaseInstance installed = MSSQL_Database.InstalledInstances[0];
                    fullServerName = installed.Server + "\\" + installed.Instance;
                }
                else
                {
                    return false;
                }
            }

            if (radioAutoLogin.Checked)
            {
                return db.Connect(fullServerName, true);
            }
            else
            {
                return db.Connect(fullServerName, txtBoxDbUsername.Text, txtBoxDbPassword.Text);
            }
        }

        private void btnTestDbSettings_Click(object sender, EventArgs e)
        {
            // The database group is disabled during the test and re-enabled on both return paths,
            // so any new early return must also re-enable it.
            grpDatabase.Enabled = false;

            MSSQL_Database db = new MSSQL_Database();

			string password = txtBoxDbPassword.Text;
			string user = txtBoxDbUsername.Text;
            string fullServerName = txtBoxServerAddress.Text + "\\" + txtBoxServerInstance.Text;

            string databaseName = txtBoxDbName.Text;

            string message = "";

            // Checked here as well as in databaseConnect so that a missing local instance gets its
            // own message instead of the generic connection failure.
            if (radioAutoServer.Checked)
            {
                if (MSSQL_Database.InstalledInstances.Length > 0)
                {
                    MSSQL_DatabaseInstance installed = MSSQL_Database.InstalledInstances[0];
                    fullServerName = installed.Server + "\\" + installed.Instance;
                }
                else
                {
                    message = Interpreter.GetTranslation("txtDatabaseConnection") + " ";
                    message += Interpreter.GetTranslation("txtFailed").ToLower() + Environment.NewLine;
                    message += Interpreter.GetTranslation("txtCannotFindLocalDatabase");

                    MessageBox.Show(
                            message,
                            Interpreter.GetTranslation("txtDatabaseConnection") + " " + Interpreter.GetTranslation("txtTest").ToLower(),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);

                    grpDatabase.Enabled = true;

                    return;
                }
            }

            message = Interpreter.GetTranslation("txtDatabaseConnection") + " ";

            // A connection can succeed while the named database is missing; that case is reported
            // as a successful connection followed by the database-not-found text.
            if (databaseConnect(db))
            {
                if (db.Use(databaseName))
                {
                    message += Interpreter.GetTranslation("txtSuccesFull").ToLower();
                }
                else
                {
                    message += Interpreter.GetTranslation("txtSuccesFull").ToLower() + Environment.NewLine;
                    message += Interpreter.GetTranslation("txtCannotFindDatabaseName");
                }
            }
            else
            {
                message += Interpreter.GetTranslation("txtFailed").ToLower() + Environment.NewLine;
                message += Interpreter.GetTranslation("txtCannotConnectToDatabase");
            }


            MessageBox.Show(
                    message,
                    Interpreter.GetTranslation("txtDatabaseConnection")+" "+Interpreter.GetTranslation("txtTest").ToLower(),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

            // Disconnect runs after the message box whether or not Connect succeeded.
            db.Disconnect();

            grpDatabase.Enabled = true;
        }

        private void btnCreateDB_Click(object sender, EventArgs e)
        {
            MSSQL_Database db = new MSSQL_Database();

			string password = txtBoxDbPassword.Text;
			string user = txtBoxDbUsername.Text;
            string fullServerName = txtBoxServerAddress.Text + "\\" + txtBoxServerInstance.Text;

            string databaseName = txtBoxDbName.Text;

            string message = Interpreter.GetTranslation("txtDatabaseCreation") + " ";

            // Use doubles as an existence test: if the database can be selected, nothing is
            // created and the message is replaced entirely by the already-exists text.
            if (databaseConnect(db))
            {
                if (db.Use(databaseName))
                {
                    message = Interpreter.GetTranslation("txtDatabaseAlreadyExists");
                }
                else if (db.CreateDatabase(databaseName))
                {
                    message += Interpreter.GetTranslation("txtSuccesFull").ToLower();
                }
                else
                {
                    message += Interpreter.GetTranslation("txtFailed").ToLower() + Environment.NewLine;
                    message += Interpreter.GetTranslation("txtCannotCreateDatabase");
                }
            }
            else
            {
                message += Interpreter.GetTranslation("txtFailed").ToLower() + Environment.NewLine;
                message += Interpreter.GetTranslation("txtCannotConnectToDatabase");
            }

            MessageBox.Show(
                    message,
                    Interpreter.GetTranslation("txtDatabaseCreation"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

            db.Disconnect();
        }
        #endregion

        #region Events
        
		/// <summary>
		/// Ok button clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
            // Validation runs in tab order: General, then Scankey, then COM ports. Each failing
            // stage selects its tab and returns, leaving the earlier valid values already stored
            // in settings.
            bool ok = true;

            errorProvider1.Clear();
            try
            {
                // Relies on cmbLanguage holding items in UsedLanguages order; with no selection
                // the index is -1, the lookup throws, and the language field is flagged.
                settings.Language = Interpreter.UsedLanguages[cmbLanguage.SelectedIndex];
            }
            catch
            {
                errorProvider1.SetError(cmbLanguage, Interpreter.GetTranslation("txtWrongLanguageSet"));
                ok = false;
            }

            try
            {
                settings.SyncIntervalTime = int.Parse(txtBoxSyncInterval.Text);
            }
            catch
            {
                ok = false;
                errorProvider1.SetError(txtBoxSyncInterval, Interpreter.GetTranslation("txtErrorIsNotAValidNumber"));
            }

            try
            {
                settings.IntervalIpCheck = int.Parse(txtBoxCheckIntervalIP.Text);
            }
            catch
            {
                ok = false;
                errorProvider1.SetError(txtBoxCheckIntervalIP, Interpreter.GetTranslation("txtErrorIsNotAValidNumber"));
            }

            settings.DontShowWarning = chkDontShowNotification.Checked;

            settings.SortDevices = chkSortDevices.Checked;

            if (!ok)
            {
                tabControlSettings.SelectTab(tabPageGeneral);
                return;
            }

            settings.DbDatabaseName = txtBoxDbName.Text;
            settings.DbPassword = txtBoxDbPassword.Text;
            settings.DbServer = txtBoxServerAddress.Text;
            settings.DbServerInstance = txtBoxServerInstance.Text;
            settings.DbUsername = txtBoxDbUsername.Text;
            settings.LogEnabled = chkLogEnabled.Checked;
            settings.DbUseWindowsAuth = radioAutoLogin.Checked;
            settings.DbUseDefaultServer = radioAutoServer.Checked;

            if (!ok)
            {
                tabControlSettings.SelectTab(tabPageDatabase);
                return;
            }

            // Scankey counts are checked only when the keys box is not empty; valid ranges are 1
            // to 400 keys and 1 to 24 groups.
            if (txtBoxNoKeysDisplayed.Text != "")
            {

                try
                {
                    // The parsed value is stored before the range test, so an out-of-range number
                    // is already in settings when the error is shown.
                    settings.Scankey2Settings.NrOfKeys = int.Parse(txtBoxNoKeysDisplayed.Text);

                    if (settings.Scankey2Settings.NrOfKeys > 400 || settings.Scankey2Settings.NrOfKeys < 1)
                    {
                        ok = false;
                        errorProvider1.SetError(txtBoxNoKeysDisplayed,
                            Interpreter.GetTranslation("txtNotAValidNumberOfKeys") + Environment.NewLine +
                            Interpreter.GetTranslation("txtValidRangeNumberOfKeys")
                          );
                    }
                }
                catch
                {

                }

                try
                {
                    settings.Scankey2Settings.NrOfGroups = int.Parse(txtBoxNoGroupsDisplayed.Text);

                    if (settings.Scankey2Settings.NrOfGroups > 24 || settings.Scankey2Settings.NrOfGroups < 1)
                    {
                        ok = false;
                        errorProvider1.SetError(txtBoxNoGroupsDisplayed,
                            Interpreter.GetTranslation("txtNotAValidNumberOfGroups") + Environment.NewLine +
                            Interpreter.GetTranslation("txtValidRangeNumberOfGroups")
                          );
                    }
                }
                catch
                {

                }

            }

            if (!ok)
            {
				tabControlSettings.SelectTab(tabPageScankeySettings);
				return;
            }
			settings.AutoDetectComPorts = radioComPortsAutomatic.Checked;

			List<string> selectedComPorts = new List<string>();

			// The group also holds a label, so only CheckBox children are read; checked ports are
			// saved even when automatic detection is selected.
			foreach (Control c in grpManualComPorts.Controls)
			{
				if (c is CheckBox)
				{
					CheckBox chk = (CheckBox)c;
					if (chk.Checked)
						selectedComPorts.Add(chk.Text);
				}
			}

			settings.UsedCommPorts = selectedComPorts.ToArray();

            // On a modal form, setting DialogResult closes it, which runs OnFormClosing and
            // therefore exitForm a second time.
            if (ok && exitForm())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
		}

        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing ComboBox across cells, so the handler is removed before
            // being added to keep a single subscription.
            ComboBox cbo = e.Control as ComboBox;
            if (cbo != null)
            {
                cbo.SelectedIndexChanged -= new EventHandler(ComboBox_SelectedIndexChanged);
                cbo.SelectedIndexChanged += new EventHandler(ComboBox_SelectedIndexChanged);
            }
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = sender as ComboBox;

            if(selectedRestriction != null)
            {
                // The item position is cast straight to the level, matching the Enum.GetNames
                // order used to fill the cell in UpdateUI.
                enmLoginLevel selectedLoginLevel = (enmLoginLevel)cbo.SelectedIndex;

                // A level is accepted only if some user holds it; the restriction object is then
                // updated directly and any earlier cell error text is cleared.
                if (loginSystem.MinimalLevelPresent(selectedLoginLevel))
                {
                    correcting = false;
                    

                    if(selectedDgvc != null)
                    {
                        selectedDgvc.ErrorText = "";
                    }

                    selectedRestriction.MinimalLevel = selectedLoginLevel;
                }
                else
                {
                    string levelText = Interpreter.GetTranslation("txtLoginLevel_" + selectedLoginLevel.ToString().ToLower());

                    if (!correcting)
                    {
                        MessageBox.Show(
                            Interpreter.GetTranslation("txtNoUserWithLevel") + " " + levelText,
                            Interpreter.GetTranslation("txtNoUserWithThisLevel"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            MessageBoxDefaultButton.Button1);
                    }

                    correcting = true;

                    // Stepping the index down re-enters this handler, which repeats the presence
                    // check on the next lower level until one is accepted; the correcting flag
                    // keeps the message box from reappearing on each step.
                    cbo.SelectedIndex = cbo.SelectedIndex - 1;
                }
            }
        }
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if(e.RowIndex >= 0 && dataGridView1.Rows.Count > e.RowIndex)
            {
                DataGridViewRow dgvr = dataGridView1.Rows[e.RowIndex];

                if(dgvr.Tag != null && (dgvr.Tag is LoginLevelRestriction))
                {
                    selectedRestriction = (LoginLevelRestriction)dgvr.Tag;
                    // Column 1 is the level combo column added in UpdateUI.
                    selectedDgvc = (DataGridViewComboBoxCell)dgvr.Cells[1];
                }
            }
        }

        #endregion

        /// <summary>
        /// Closing by any route, including the window's close box, is cancelled while no user holds
        /// the level required for ChangeSettings.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!exitForm())
            {
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Returns true when at least one user holds the minimal level configured for
        /// ChangeSettings. Otherwise it explains which level is required and returns false, so that
        /// callers keep the dialog open until the restrictions can still be met.
        /// </summary>
        private bool exitForm()
        {
            enmLoginLevel minLevel = loginSystem.GetFunctionLevel("ChangeSettings");

            if (loginSystem.MinimalLevelPresent(minLevel))
            {
                return true;
            }
            else
            {
                string text = Interpreter.GetTranslation("txtTheMinimalLevelForSettingsIs") + ": ";
                text += Interpreter.GetTranslation("txtLoginLevel_" + minLevel.ToString().ToLower());

                MessageBox.Show(
                    Interpreter.GetTranslation("txtThereIsNoUserWithLevelForSettings") + Environment.NewLine + text,
                    Interpreter.GetTranslation("txtNoUserWithLevel"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);

                return false;
            }
        }

        /// <summary>
        /// Cancel does not undo values already written into settings or into restriction objects by
        /// the grid.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (exitForm())
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        /// <summary>
        /// The backup dialog gets the current text box values, which may not be saved yet, and the
        /// chosen backup directory is written back to settings as soon as the dialog closes.
        /// </summary>
        private void btnBackupDatabase_Click(object sender, EventArgs e)
        {
            frmBackupDatabase dlg = new frmBackupDatabase();
            dlg.Icon = this.Icon;
            dlg.StartPosition = FormStartPosition.CenterParent;

            dlg.DatabaseUsername = txtBoxDbUsername.Text;
            dlg.DatabaseInstance = txtBoxServerInstance.Text;
            dlg.DatabaseName = txtBoxDbName.Text;
            dlg.DatabasePassword = txtBoxDbPassword.Text;
            dlg.DatabaseServer = txtBoxServerAddress.Text;
            dlg.DatabaseUseWindowsAuth = radioAutoLogin.Checked;
            dlg.DatabaseUseDefaultServer = radioAutoServer.Checked;

            dlg.BackupDirectory = settings.BackupDatabaseDirectory;

            dlg.ShowDialog();

            settings.BackupDatabaseDirectory = dlg.BackupDirectory;        
        }

        private void btnInstall_Click(object sender, EventArgs e)
        {
            frmInstallDatabase dlg = new frmInstallDatabase();
            dlg.Icon = this.Icon;
            dlg.StartPosition = FormStartPosition.CenterParent;

            dlg.SelectedServer = txtBoxServerAddress.Text;

            DialogResult dr = dlg.ShowDialog();

            // After a successful install, the local server defaults are filled in and both auto
            // options are chosen; the auto-login handler then disables the username and password
            // boxes through radioManualLogin_CheckedChanged.
            if (dr == DialogResult.OK)
            {
                txtBoxDbPassword.Text = "DB_PASSWORD_PLACEHOLDER";
                txtBoxDbUsername.Text = "sa";

                txtBoxServerAddress.Text = "localhost";
                txtBoxServerInstance.Text = "SQLEXPRESS";

                radioAutoLogin.Checked = true;
                radioAutoServer.Checked = true;
            }

            // Instances are queried again whatever the install result, so the status label
            // reflects the current server state.
            MSSQL_Database.GetInstances();

            txtNoServerInstalled.Text = Interpreter.GetTranslation("txtNoServerInstalled");

            if (MSSQL_Database.InstalledInstances != null && MSSQL_Database.InstalledInstances.Length > 0)
            {
                txtNoServerInstalled.Text = Interpreter.GetTranslation("txtDatabaseInstalled");
            }
        }

        /// <summary>
        /// The auto and manual login buttons sit in different containers, so WinForms does not
        /// clear one when the other is checked; this handler and the next do it instead.
        /// </summary>
        private void radioAutoLogin_CheckedChanged(object sender, EventArgs e)
        {
            if (radioAutoLogin.Checked)
            {
                radioManualLogin.Checked = false;
            }
        }

        /// <summary>
        /// Username and password boxes are editable only while manual login is selected.
        /// </summary>
        private void radioManualLogin_CheckedChanged(object sender, EventArgs e)
        {
            if (radioManualLogin.Checked)
            {
                radioAutoLogin.Checked = false;

                txtBoxDbUsername.Enabled = true;
                txtBoxDbPassword.Enabled = true;
            }
            else
            {
                txtBoxDbUsername.Enabled = false;
                txtBoxDbPassword.Enabled = false;
            }

        }

        private void radioAutoServer_CheckedChanged(object sender, EventArgs e)
        {
            if (radioAutoServer.Checked)
            {
                radioManualServer.Checked = false;
            }
        }

        /// <summary>
        /// Server address and instance boxes are editable only while manual server selection is
        /// active.
        /// </summary>
        private void radioManualServer_CheckedChanged(object sender, EventArgs e)
        {
            if (radioManualServer.Checked)
            {
                txtBoxServerAddress.Enabled = true;
                txtBoxServerInstance.Enabled = true;
            }
            else
            {
                txtBoxServerAddress.Enabled = false;
                txtBoxServerInstance.Enabled = false;
            }
        }
        
        protected override void Dispose(bool disposing) 
        {
            if (disposing) 
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the button, grid and database radio events.
        /// The COM-port radio handlers are attached later in UpdateUI, and the server and login
        /// text boxes start disabled with both auto options checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tabControlSettings = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.txtZeroIsOff = new System.Windows.Forms.Label();
            this.chkDontShowNotification = new System.Windows.Forms.CheckBox();
            this.txtDontShowNotificationDeviceSearch = new System.Windows.Forms.Label();
            this.unitSyncIntervalTime = new System.Windows.Forms.Label();
            this.txtBoxSyncInterval = new System.Windows.Forms.TextBox();
            this.txtSyncInterval = new System.Windows.Forms.Label();
            this.txtSortDevicesByType = new System.Windows.Forms.Label();
            this.txtLanguage = new System.Windows.Forms.Label();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.chkSortDevices = new System.Windows.Forms.CheckBox();
            this.tabPageDatabase = new System.Windows.Forms.TabPage();
            this.grpDatabase = new System.Windows.Forms.GroupBox();
            this.grpDatabaseName = new System.Windows.Forms.GroupBox();
            this.txtDbName = new System.Windows.Forms.Label();
            this.btnTestDbSettings = new System.Windows.Forms.Button();
            this.btnCreateDB = new System.Windows.Forms.Button();
            this.btnBackupDatabase = new System.Windows.Forms.Button();
            this.txtBoxDbName = new System.Windows.Forms.TextBox();
            this.grpServer = new System.Windows.Forms.GroupBox();
            this.txtNoServerInstalled = new System.Windows.Forms.Label();
            this.radioManualServer = new System.Windows.Forms.RadioButton();
            this.radioAutoServer = new System.Windows.Forms.RadioButton();
            this.grpManualDatabase = new System.Windows.Forms.GroupBox();
            this.txtDbServerInstance = new System.Windows.Forms.Label();
            this.txtDbServerAddress = new System.Windows.Forms.Label();
            this.txtBoxServerAddress = new System.Windows.Forms.TextBox();
            this.txtBoxServerInstance = new System.Windows.Forms.TextBox();
            this.btnInstall = new System.Windows.Forms.Button();
            this.grpLogin = new System.Windows.Forms.GroupBox();
            this.grpManualLogin = new System.Windows.Forms.GroupBox();
            this.radioManualLogin = new System.Windows.Forms.RadioButton();
            this.txtDbPassword = new System.Windows.Forms.Label();
            this.txtDbUsername = new System.Windows.Forms.Label();
            this.txtBoxDbUsername = new System.Windows.Forms.TextBox();
            this.txtBoxDbPassword = new System.Windows.Forms.TextBox();
            this.radioAutoLogin = new System.Windows.Forms.RadioButton();
            this.chkLogEnabled = new System.Windows.Forms.CheckBox();
            this.txtLogEnabled = new System.Windows.Forms.Label();
            this.tabPageScankeySettings = new System.Windows.Forms.TabPage();
            this.grpScankey = new System.Windows.Forms.GroupBox();
            this.txtNoGroupsDisplayed = new System.Windows.Forms.Label();
            this.txtBoxNoGroupsDisplayed = new System.Windows.Forms.TextBox();
            this.txtBoxNoKeysDisplayed = new System.Windows.Forms.TextBox();
            this.txtNoKeysDisplayed = new System.Windows.Forms.Label();
            this.tabPageFunctionRestrictions = new System.Windows.Forms.TabPage();
            this.grpFunctionRestrictions = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dgvFunctionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvFunctionLevel = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tabPageComPorts = new System.Windows.Forms.TabPage();
            this.grpComPorts = new System.Windows.Forms.GroupBox();
            this.radioComPortsManual = new System.Windows.Forms.RadioButton();
            this.radioComPortsAutomatic = new System.Windows.Forms.RadioButton();
            this.grpManualComPorts = new System.Windows.Forms.GroupBox();
            this.txtSelectComPortsToUse = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtCheckIntervalIP = new System.Windows.Forms.Label();
            this.txtBoxCheckIntervalIP = new System.Windows.Forms.TextBox();
            this.unitCheckIntervalIP = new System.Windows.Forms.Label();
            this.txtZeroIsOff1 = new System.Windows.Forms.Label();
            this.tabControlSettings.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.grpGeneral.SuspendLayout();
            this.tabPageDatabase.SuspendLayout();
            this.grpDatabase.SuspendLayout();
            this.grpDatabaseName.SuspendLayout();
            this.grpServer.SuspendLayout();
            this.grpManualDatabase.SuspendLayout();
            this.grpLogin.SuspendLayout();
            this.grpManualLogin.SuspendLayout();
            this.tabPageScankeySettings.SuspendLayout();
            this.grpScankey.SuspendLayout();
            this.tabPageFunctionRestrictions.SuspendLayout();
            this.grpFunctionRestrictions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPageComPorts.SuspendLayout();
            this.grpComPorts.SuspendLayout();
            this.grpManualComPorts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(538, 531);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(457, 531);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tabControlSettings
            // 
            this.tabControlSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlSettings.Controls.Add(this.tabPageGeneral);
            this.tabControlSettings.Controls.Add(this.tabPageDatabase);
            this.tabControlSettings.Controls.Add(this.tabPageScankeySettings);
            this.tabControlSettings.Controls.Add(this.tabPageFunctionRestrictions);
            this.tabControlSettings.Controls.Add(this.tabPageComPorts);
            this.tabControlSettings.Location = new System.Drawing.Point(12, 12);
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.SelectedIndex = 0;
            this.tabControlSettings.Size = new System.Drawing.Size(601, 513);
            this.tabControlSettings.TabIndex = 1;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageGeneral.Controls.Add(this.grpGeneral);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(593, 487);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // grpGeneral
            // 
            this.grpGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGeneral.Controls.Add(this.txtZeroIsOff1);
            this.grpGeneral.Controls.Add(this.txtZeroIsOff);
            this.grpGeneral.Controls.Add(this.chkDontShowNotification);
            this.grpGeneral.Controls.Add(this.txtDontShowNotificationDeviceSearch);
            this.grpGeneral.Controls.Add(this.unitCheckIntervalIP);
            this.grpGeneral.Controls.Add(this.unitSyncIntervalTime);
            this.grpGeneral.Controls.Add(this.txtBoxCheckIntervalIP);
            this.grpGeneral.Controls.Add(this.txtBoxSyncInterval);
            this.grpGeneral.Controls.Add(this.txtCheckIntervalIP);
            this.grpGeneral.Controls.Add(this.txtSyncInterval);
            this.grpGeneral.Controls.Add(this.txtSortDevicesByType);
            this.grpGeneral.Controls.Add(this.txtLanguage);
            this.grpGeneral.Controls.Add(this.cmbLanguage);
            this.grpGeneral.Controls.Add(this.chkSortDevices);
            this.grpGeneral.Location = new System.Drawing.Point(6, 6);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(581, 475);
            this.grpGeneral.TabIndex = 4;
            this.grpGeneral.TabStop = false;
            this.grpGeneral.Text = "General";
            // 
            // txtZeroIsOff
            // 
            this.txtZeroIsOff.AutoSize = true;
            this.txtZeroIsOff.Location = new System.Drawing.Point(360, 50);
            this.txtZeroIsOff.Name = "txtZeroIsOff";
            this.txtZeroIsOff.Size = new System.Drawing.Size(43, 13);
            this.txtZeroIsOff.TabIndex = 10;
            this.txtZeroIsOff.Text = "(0 = off)";
            // 
            // chkDontShowNotification
            // 
            this.chkDontShowNotification.AutoSize = true;
            this.chkDontShowNotification.Location = new System.Drawing.Point(180, 99);
            this.chkDontShowNotification.Name = "chkDontShowNotification";
            this.chkDontShowNotification.Size = new System.Drawing.Size(15, 14);
            this.chkDontShowNotification.TabIndex = 9;
            this.chkDontShowNotification.UseVisualStyleBackColor = true;
            // 
            // txtDontShowNotificationDeviceSearch
            // 
            this.txtDontShowNotificationDeviceSearch.AutoSize = true;
            this.txtDontShowNotificationDeviceSearch.Location = new System.Drawing.Point(20, 100);
            this.txtDontShowNotificationDeviceSearch.Name = "txtDontShowNotificationDeviceSearch";
            this.txtDontShowNotificationDeviceSearch.Size = new System.Drawing.Size(114, 13);
            this.txtDontShowNotificationDeviceSearch.TabIndex = 8;
            this.txtDontShowNotificationDeviceSearch.Text = "Don\'t show notification";
            // 
            // unitSyncIntervalTime
            // 
            this.unitSyncIntervalTime.AutoSize = true;
            this.unitSyncIntervalTime.Location = new System.Drawing.Point(306, 50);
            this.unitSyncIntervalTime.Name = "unitSyncIntervalTime";
            this.unitSyncIntervalTime.Size = new System.Drawing.Size(23, 13);
            this.unitSyncIntervalTime.TabIndex = 7;
            this.unitSyncIntervalTime.Text = "min";
            // 
            // txtBoxSyncInterval
            // 
            this.txtBoxSyncInterval.Location = new System.Drawing.Point(180, 47);
            this.txtBoxSyncInterval.Name = "txtBoxSyncInterval";
            this.txtBoxSyncInterval.Size = new System.Drawing.Size(120, 20);
            this.txtBoxSyncInterval.TabIndex = 6;
            // 
            // txtSyncInterval
            // 
            this.txtSyncInterval.AutoSize = true;
            this.txtSyncInterval.Location = new System.Drawing.Point(20, 50);
            this.txtSyncInterval.Name = "txtSyncInterval";
            this.txtSyncInterval.Size = new System.Drawing.Size(93, 13);
            this.txtSyncInterval.TabIndex = 5;
            this.txtSyncInterval.Text = "Sync. interval time";
            // 
            // txtSortDevicesByType
            // 
            this.txtSortDevicesByType.AutoSize = true;
            this.txtSortDevicesByType.Location = new System.Drawing.Point(20, 75);
            this.txtSortDevicesByType.Name = "txtSortDevicesByType";
            this.txtSortDevicesByType.Size = new System.Drawing.Size(98, 13);
            this.txtSortDevicesByType.TabIndex = 4;
            this.txtSortDevicesByType.Text = "Sort device by type";
            // 
            // txtLanguage
            // 
            this.txtLanguage.AutoSize = true;
            this.txtLanguage.Location = new System.Drawing.Point(20, 25);
            this.txtLanguage.Name = "txtLanguage";
            this.txtLanguage.Size = new System.Drawing.Size(55, 13);
            this.txtLanguage.TabIndex = 1;
            this.txtLanguage.Text = "Language";
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Location = new System.Drawing.Point(180, 22);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(120, 21);
            this.cmbLanguage.TabIndex = 0;
            // 
            // chkSortDevices
            // 
            this.chkSortDevices.AutoSize = true;
            this.chkSortDevices.Location = new System.Drawing.Point(180, 75);
            this.chkSortDevices.Name = "chkSortDevices";
            this.chkSortDevices.Size = new System.Drawing.Size(15, 14);
            this.chkSortDevices.TabIndex = 2;
            this.chkSortDevices.UseVisualStyleBackColor = true;
            // 
            // tabPageDatabase
            // 
            this.tabPageDatabase.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageDatabase.Controls.Add(this.grpDatabase);
            this.tabPageDatabase.Location = new System.Drawing.Point(4, 22);
            this.tabPageDatabase.Name = "tabPageDatabase";
            this.tabPageDatabase.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDatabase.Size = new System.Drawing.Size(593, 487);
            this.tabPageDatabase.TabIndex = 5;
            this.tabPageDatabase.Text = "Database";
            // 
            // grpDatabase
            // 
            this.grpDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDatabase.BackColor = System.Drawing.SystemColors.Control;
            this.grpDatabase.Controls.Add(this.grpDatabaseName);
            this.grpDatabase.Controls.Add(this.grpServer);
            this.grpDatabase.Controls.Add(this.grpLogin);
            this.grpDatabase.Controls.Add(this.chkLogEnabled);
            this.grpDatabase.Controls.Add(this.txtLogEnabled);
            this.grpDatabase.Location = new System.Drawing.Point(7, 6);
            this.grpDatabase.Name = "grpDatabase";
            this.grpDatabase.Size = new System.Drawing.Size(580, 475);
            this.grpDatabase.TabIndex = 0;
            this.grpDatabase.TabStop = false;
            this.grpDatabase.Text = "Database";
            // 
            // grpDatabaseName
            // 
            this.grpDatabaseName.Controls.Add(this.txtDbName);
            this.grpDatabaseName.Controls.Add(this.btnTestDbSettings);
            this.grpDatabaseName.Controls.Add(this.btnCreateDB);
            this.grpDatabaseName.Controls.Add(this.btnBackupDatabase);
            this.grpDatabaseName.Controls.Add(this.txtBoxDbName);
            this.grpDatabaseName.Location = new System.Drawing.Point(6, 349);
            this.grpDatabaseName.Name = "grpDatabaseName";
            this.grpDatabaseName.Size = new System.Drawing.Size(568, 100);
            this.grpDatabaseName.TabIndex = 4;
            this.grpDatabaseName.TabStop = false;
            this.grpDatabaseName.Text = "Database";
            // 
            // txtDbName
            // 
            this.txtDbName.AutoSize = true;
            this.txtDbName.Location = new System.Drawing.Point(14, 29);
            this.txtDbName.Name = "txtDbName";
            this.txtDbName.Size = new System.Drawing.Size(82, 13);
            this.txtDbName.TabIndex = 0;
            this.txtDbName.Text = "Database name";
            // 
            // btnTestDbSettings
            // 
            this.btnTestDbSettings.Location = new System.Drawing.Point(174, 52);
            this.btnTestDbSettings.Name = "btnTestDbSettings";
            this.btnTestDbSettings.Size = new System.Drawing.Size(120, 23);
            this.btnTestDbSettings.TabIndex = 1;
            this.btnTestDbSettings.Text = "Test";
            this.btnTestDbSettings.UseVisualStyleBackColor = true;
            this.btnTestDbSettings.Click += new System.EventHandler(this.btnTestDbSettings_Click);
            // 
            // btnCreateDB
            // 
            this.btnCreateDB.Location = new System.Drawing.Point(339, 24);
            this.btnCreateDB.Name = "btnCreateDB";
            this.btnCreateDB.Size = new System.Drawing.Size(120, 23);
            this.btnCreateDB.TabIndex = 1;
            this.btnCreateDB.Text = "Create";
            this.btnCreateDB.UseVisualStyleBackColor = true;
            this.btnCreateDB.Click += new System.EventHandler(this.btnCreateDB_Click);
            // 
            // btnBackupDatabase
            // 
            this.btnBackupDatabase.Location = new System.Drawing.Point(339, 52);
            this.btnBackupDatabase.Name = "btnBackupDatabase";
            this.btnBackupDatabase.Size = new System.Drawing.Size(120, 23);
            this.btnBackupDatabase.TabIndex = 4;
            this.btnBackupDatabase.Text = "Backup";
            this.btnBackupDatabase.UseVisualStyleBackColor = true;
            this.btnBackupDatabase.Click += new System.EventHandler(this.btnBackupDatabase_Click);
            // 
            // txtBoxDbName
            // 
            this.txtBoxDbName.Location = new System.Drawing.Point(174, 26);
            this.txtBoxDbName.Name = "txtBoxDbName";
            this.txtBoxDbName.Size = new System.Drawing.Size(120, 20);
            this.txtBoxDbName.TabIndex = 3;
            // 
            // grpServer
            // 
            this.grpServer.Controls.Add(this.txtNoServerInstalled);
            this.grpServer.Controls.Add(this.radioManualServer);
            this.grpServer.Controls.Add(this.radioAutoServer);
            this.grpServer.Controls.Add(this.grpManualDatabase);
            this.grpServer.Controls.Add(this.btnInstall);
            this.grpServer.Location = new System.Drawing.Point(6, 48);
            this.grpServer.Name = "grpServer";
            this.grpServer.Size = new System.Drawing.Size(565, 147);
            this.grpServer.TabIndex = 10;
            this.grpServer.TabStop = false;
            this.grpServer.Text = "Server";
            // 
            // txtNoServerInstalled
            // 
            this.txtNoServerInstalled.AutoSize = true;
            this.txtNoServerInstalled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoServerInstalled.Location = new System.Drawing.Point(174, 27);
            this.txtNoServerInstalled.Name = "txtNoServerInstalled";
            this.txtNoServerInstalled.Size = new System.Drawing.Size(94, 13);
            this.txtNoServerInstalled.TabIndex = 9;
            this.txtNoServerInstalled.Text = "No server installed";
            // 
            // radioManualServer
            // 
            this.radioManualServer.AutoSize = true;
            this.radioManualServer.BackColor = System.Drawing.SystemColors.Control;
            this.radioManualServer.Location = new System.Drawing.Point(20, 50);
            this.radioManualServer.Name = "radioManualServer";
            this.radioManualServer.Size = new System.Drawing.Size(60, 17);
            this.radioManualServer.TabIndex = 6;
            this.radioManualServer.TabStop = true;
            this.radioManualServer.Text = "Manual";
            this.radioManualServer.UseVisualStyleBackColor = false;
            this.radioManualServer.CheckedChanged += new System.EventHandler(this.radioManualServer_CheckedChanged);
            // 
            // radioAutoServer
            // 
            this.radioAutoServer.AutoSize = true;
            this.radioAutoServer.Checked = true;
            this.radioAutoServer.Location = new System.Drawing.Point(20, 25);
            this.radioAutoServer.Name = "radioAutoServer";
            this.radioAutoServer.Size = new System.Drawing.Size(123, 17);
            this.radioAutoServer.TabIndex = 6;
            this.radioAutoServer.TabStop = true;
            this.radioAutoServer.Text = "Auto (recommended)";
            this.radioAutoServer.UseVisualStyleBackColor = true;
            this.radioAutoServer.CheckedChanged += new System.EventHandler(this.radioAutoServer_CheckedChanged);
            // 
            // grpManualDatabase
            // 
            this.grpManualDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpManualDatabase.Controls.Add(this.txtDbServerInstance);
            this.grpManualDatabase.Controls.Add(this.txtDbServerAddress);
            this.grpManualDatabase.Controls.Add(this.txtBoxServerAddress);
            this.grpManualDatabase.Controls.Add(this.txtBoxServerInstance);
            this.grpManualDatabase.Location = new System.Drawing.Point(6, 50);
            this.grpManualDatabase.Name = "grpManualDatabase";
            this.grpManualDatabase.Size = new System.Drawing.Size(553, 87);
            this.grpManualDatabase.TabIndex = 8;
            this.grpManualDatabase.TabStop = false;
            this.grpManualDatabase.Tag = "STATIC";
            // 
            // txtDbServerInstance
            // 
            this.txtDbServerInstance.AutoSize = true;
            this.txtDbServerInstance.Location = new System.Drawing.Point(11, 54);
            this.txtDbServerInstance.Name = "txtDbServerInstance";
            this.txtDbServerInstance.Size = new System.Drawing.Size(128, 13);
            this.txtDbServerInstance.TabIndex = 0;
            this.txtDbServerInstance.Text = "Database server instance";
            // 
            // txtDbServerAddress
            // 
            this.txtDbServerAddress.AutoSize = true;
            this.txtDbServerAddress.Location = new System.Drawing.Point(11, 29);
            this.txtDbServerAddress.Name = "txtDbServerAddress";
            this.txtDbServerAddress.Size = new System.Drawing.Size(125, 13);
            this.txtDbServerAddress.TabIndex = 0;
            this.txtDbServerAddress.Text = "Database server address";
            // 
            // txtBoxServerAddress
            // 
            this.txtBoxServerAddress.Enabled = false;
            this.txtBoxServerAddress.Location = new System.Drawing.Point(171, 26);
            this.txtBoxServerAddress.Name = "txtBoxServerAddress";
            this.txtBoxServerAddress.Size = new System.Drawing.Size(120, 20);
            this.txtBoxServerAddress.TabIndex = 3;
            // 
            // txtBoxServerInstance
            // 
            this.txtBoxServerInstance.Enabled = false;
            this.txtBoxServerInstance.Location = new System.Drawing.Point(171, 51);
            this.txtBoxServerInstance.Name = "txtBoxServerInstance";
            this.txtBoxServerInstance.Size = new System.Drawing.Size(120, 20);
            this.txtBoxServerInstance.TabIndex = 3;
            // 
            // btnInstall
            // 
            this.btnInstall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInstall.Location = new System.Drawing.Point(439, 22);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new System.Drawing.Size(120, 23);
            this.btnInstall.TabIndex = 5;
            this.btnInstall.Text = "Install";
            this.btnInstall.UseVisualStyleBackColor = true;
            this.btnInstall.Click += new System.EventHandler(this.btnInstall_Click);
            // 
            // grpLogin
            // 
            this.grpLogin.Controls.Add(this.grpManualLogin);
            this.grpLogin.Controls.Add(this.radioAutoLogin);
            this.grpLogin.Location = new System.Drawing.Point(6, 201);
            this.grpLogin.Name = "grpLogin";
            this.grpLogin.Size = new System.Drawing.Size(565, 142);
            this.grpLogin.TabIndex = 9;
            this.grpLogin.TabStop = false;
            this.grpLogin.Text = "Login";
            // 
            // grpManualLogin
            // 
            this.grpManualLogin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpManualLogin.Controls.Add(this.radioManualLogin);
            this.grpManualLogin.Controls.Add(this.txtDbPassword);
            this.grpManualLogin.Controls.Add(this.txtDbUsername);
            this.grpManualLogin.Controls.Add(this.txtBoxDbUsername);
            this.grpManualLogin.Controls.Add(this.txtBoxDbPassword);
            this.grpManualLogin.Location = new System.Drawing.Point(6, 50);
            this.grpManualLogin.Name = "grpManualLogin";
            this.grpManualLogin.Size = new System.Drawing.Size(553, 83);
            this.grpManualLogin.TabIndex = 7;
            this.grpManualLogin.TabStop = false;
            this.grpManualLogin.Tag = "STATIC";
            // 
            // radioManualLogin
            // 
            this.radioManualLogin.AutoSize = true;
            this.radioManualLogin.BackColor = System.Drawing.SystemColors.Control;
            this.radioManualLogin.Location = new System.Drawing.Point(14, 0);
            this.radioManualLogin.Name = "radioManualLogin";
            this.radioManualLogin.Size = new System.Drawing.Size(60, 17);
            this.radioManualLogin.TabIndex = 6;
            this.radioManualLogin.TabStop = true;
            this.radioManualLogin.Text = "Manual";
            this.radioManualLogin.UseVisualStyleBackColor = false;
            this.radioManualLogin.CheckedChanged += new System.EventHandler(this.radioManualLogin_CheckedChanged);
            // 
            // txtDbPassword
            // 
            this.txtDbPassword.AutoSize = true;
            this.txtDbPassword.Location = new System.Drawing.Point(11, 50);
            this.txtDbPassword.Name = "txtDbPassword";
            this.txtDbPassword.Size = new System.Drawing.Size(101, 13);
            this.txtDbPassword.TabIndex = 0;
            this.txtDbPassword.Text = "Database password";
            // 
            // txtDbUsername
            // 
            this.txtDbUsername.AutoSize = true;
            this.txtDbUsername.Location = new System.Drawing.Point(11, 25);
            this.txtDbUsername.Name = "txtDbUsername";
            this.txtDbUsername.Size = new System.Drawing.Size(102, 13);
            this.txtDbUsername.TabIndex = 0;
            this.txtDbUsername.Text = "Database username";
            // 
            // txtBoxDbUsername
            // 
            this.txtBoxDbUsername.Enabled = false;
            this.txtBoxDbUsername.Location = new System.Drawing.Point(171, 21);
            this.txtBoxDbUsername.Name = "txtBoxDbUsername";
            this.txtBoxDbUsername.Size = new System.Drawing.Size(120, 20);
            this.txtBoxDbUsername.TabIndex = 3;
            // 
            // txtBoxDbPassword
            // 
            this.txtBoxDbPassword.Enabled = false;
            this.txtBoxDbPassword.Location = new System.Drawing.Point(171, 47);
            this.txtBoxDbPassword.Name = "txtBoxDbPassword";
            this.txtBoxDbPassword.Size = new System.Drawing.Size(120, 20);
            this.txtBoxDbPassword.TabIndex = 3;
            this.txtBoxDbPassword.UseSystemPasswordChar = true;
            // 
            // radioAutoLogin
            // 
            this.radioAutoLogin.AutoSize = true;
            this.radioAutoLogin.Checked = true;
            this.radioAutoLogin.Location = new System.Drawing.Point(20, 25);
            this.radioAutoLogin.Name = "radioAutoLogin";
            this.radioAutoLogin.Size = new System.Drawing.Size(148, 17);
            this.radioAutoLogin.TabIndex = 6;
            this.radioAutoLogin.TabStop = true;
            this.radioAutoLogin.Text = "Auto login (recommended)";
            this.radioAutoLogin.UseVisualStyleBackColor = true;
            this.radioAutoLogin.CheckedChanged += new System.EventHandler(this.radioAutoLogin_CheckedChanged);
            // 
            // chkLogEnabled
            // 
            this.chkLogEnabled.AutoSize = true;
            this.chkLogEnabled.Location = new System.Drawing.Point(180, 24);
            this.chkLogEnabled.Name = "chkLogEnabled";
            this.chkLogEnabled.Size = new System.Drawing.Size(15, 14);
            this.chkLogEnabled.TabIndex = 2;
            this.chkLogEnabled.UseVisualStyleBackColor = true;
            // 
            // txtLogEnabled
            // 
            this.txtLogEnabled.AutoSize = true;
            this.txtLogEnabled.Location = new System.Drawing.Point(20, 25);
            this.txtLogEnabled.Name = "txtLogEnabled";
            this.txtLogEnabled.Size = new System.Drawing.Size(66, 13);
            this.txtLogEnabled.TabIndex = 0;
            this.txtLogEnabled.Text = "Log enabled";
            // 
            // tabPageScankeySettings
            // 
            this.tabPageScankeySettings.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageScankeySettings.Controls.Add(this.grpScankey);
            this.tabPageScankeySettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageScankeySettings.Name = "tabPageScankeySettings";
            this.tabPageScankeySettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageScankeySettings.Size = new System.Drawing.Size(593, 487);
            this.tabPageScankeySettings.TabIndex = 2;
            this.tabPageScankeySettings.Text = "Scankey";
            // 
            // grpScankey
            // 
            this.grpScankey.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpScankey.Controls.Add(this.txtNoGroupsDisplayed);
            this.grpScankey.Controls.Add(this.txtBoxNoGroupsDisplayed);
            this.grpScankey.Controls.Add(this.txtBoxNoKeysDisplayed);
            this.grpScankey.Controls.Add(this.txtNoKeysDisplayed);
            this.grpScankey.Location = new System.Drawing.Point(6, 6);
            this.grpScankey.Name = "grpScankey";
            this.grpScankey.Size = new System.Drawing.Size(581, 475);
            this.grpScankey.TabIndex = 1;
            this.grpScankey.TabStop = false;
            this.grpScankey.Text = "Scankey";
            // 
            // txtNoGroupsDisplayed
            // 
            this.txtNoGroupsDisplayed.AutoSize = true;
            this.txtNoGroupsDisplayed.Location = new System.Drawing.Point(20, 50);
            this.txtNoGroupsDisplayed.Name = "txtNoGroupsDisplayed";
            this.txtNoGroupsDisplayed.Size = new System.Drawing.Size(106, 13);
            this.txtNoGroupsDisplayed.TabIndex = 2;
            this.txtNoGroupsDisplayed.Text = "No. groups displayed";
            // 
            // txtBoxNoGroupsDisplayed
            // 
            this.txtBoxNoGroupsDisplayed.Location = new System.Drawing.Point(180, 47);
            this.txtBoxNoGroupsDisplayed.Name = "txtBoxNoGroupsDisplayed";
            this.txtBoxNoGroupsDisplayed.Size = new System.Drawing.Size(120, 20);
            this.txtBoxNoGroupsDisplayed.TabIndex = 1;
            // 
            // txtBoxNoKeysDisplayed
            // 
            this.txtBoxNoKeysDisplayed.Location = new System.Drawing.Point(180, 22);
            this.txtBoxNoKeysDisplayed.Name = "txtBoxNoKeysDisplayed";
            this.txtBoxNoKeysDisplayed.Size = new System.Drawing.Size(120, 20);
            this.txtBoxNoKeysDisplayed.TabIndex = 1;
            // 
            // txtNoKeysDisplayed
            // 
            this.txtNoKeysDisplayed.AutoSize = true;
            this.txtNoKeysDisplayed.Location = new System.Drawing.Point(20, 25);
            this.txtNoKeysDisplayed.Name = "txtNoKeysDisplayed";
            this.txtNoKeysDisplayed.Size = new System.Drawing.Size(96, 13);
            this.txtNoKeysDisplayed.TabIndex = 0;
            this.txtNoKeysDisplayed.Text = "No. keys displayed";
            // 
            // tabPageFunctionRestrictions
            // 
            this.tabPageFunctionRestrictions.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageFunctionRestrictions.Controls.Add(this.grpFunctionRestrictions);
            this.tabPageFunctionRestrictions.Location = new System.Drawing.Point(4, 22);
            this.tabPageFunctionRestrictions.Name = "tabPageFunctionRestrictions";
            this.tabPageFunctionRestrictions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFunctionRestrictions.Size = new System.Drawing.Size(593, 487);
            this.tabPageFunctionRestrictions.TabIndex = 6;
            this.tabPageFunctionRestrictions.Text = "Function restrictions";
            // 
            // grpFunctionRestrictions
            // 
            this.grpFunctionRestrictions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFunctionRestrictions.Controls.Add(this.dataGridView1);
            this.grpFunctionRestrictions.Location = new System.Drawing.Point(7, 7);
            this.grpFunctionRestrictions.Name = "grpFunctionRestrictions";
            this.grpFunctionRestrictions.Size = new System.Drawing.Size(583, 474);
            this.grpFunctionRestrictions.TabIndex = 0;
            this.grpFunctionRestrictions.TabStop = false;
            this.grpFunctionRestrictions.Text = "Function restrictions";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvFunctionName,
            this.dgvFunctionLevel});
            this.dataGridView1.Location = new System.Drawing.Point(6, 19);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(571, 449);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            // 
            // dgvFunctionName
            // 
            this.dgvFunctionName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvFunctionName.HeaderText = "Function name";
            this.dgvFunctionName.Name = "dgvFunctionName";
            this.dgvFunctionName.ReadOnly = true;
            // 
            // dgvFunctionLevel
            // 
            this.dgvFunctionLevel.HeaderText = "Function level";
            this.dgvFunctionLevel.Name = "dgvFunctionLevel";
            // 
            // tabPageComPorts
            // 
            this.tabPageComPorts.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageComPorts.Controls.Add(this.grpComPorts);
            this.tabPageComPorts.Location = new System.Drawing.Point(4, 22);
            this.tabPageComPorts.Name = "tabPageComPorts";
            this.tabPageComPorts.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageComPorts.Size = new System.Drawing.Size(593, 487);
            this.tabPageComPorts.TabIndex = 7;
            this.tabPageComPorts.Text = "COM-ports";
            // 
            // grpComPorts
            // 
            this.grpComPorts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpComPorts.Controls.Add(this.radioComPortsManual);
            this.grpComPorts.Controls.Add(this.radioComPortsAutomatic);
            this.grpComPorts.Controls.Add(this.grpManualComPorts);
            this.grpComPorts.Location = new System.Drawing.Point(7, 7);
            this.grpComPorts.Name = "grpComPorts";
            this.grpComPorts.Size = new System.Drawing.Size(583, 474);
            this.grpComPorts.TabIndex = 0;
            this.grpComPorts.TabStop = false;
            this.grpComPorts.Text = "COM-ports";
            // 
            // radioComPortsManual
            // 
            this.radioComPortsManual.AutoSize = true;
            this.radioComPortsManual.Location = new System.Drawing.Point(20, 50);
            this.radioComPortsManual.Name = "radioComPortsManual";
            this.radioComPortsManual.Size = new System.Drawing.Size(60, 17);
            this.radioComPortsManual.TabIndex = 0;
            this.radioComPortsManual.TabStop = true;
            this.radioComPortsManual.Text = "Manual";
            this.radioComPortsManual.UseVisualStyleBackColor = true;
            // 
            // radioComPortsAutomatic
            // 
            this.radioComPortsAutomatic.AutoSize = true;
            this.radioComPortsAutomatic.Location = new System.Drawing.Point(20, 25);
            this.radioComPortsAutomatic.Name = "radioComPortsAutomatic";
            this.radioComPortsAutomatic.Size = new System.Drawing.Size(72, 17);
            this.radioComPortsAutomatic.TabIndex = 1;
            this.radioComPortsAutomatic.TabStop = true;
            this.radioComPortsAutomatic.Text = "Automatic";
            this.radioComPortsAutomatic.UseVisualStyleBackColor = true;
            // 
            // grpManualComPorts
            // 
            this.grpManualComPorts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpManualComPorts.Controls.Add(this.txtSelectComPortsToUse);
            this.grpManualComPorts.Location = new System.Drawing.Point(6, 52);
            this.grpManualComPorts.Name = "grpManualComPorts";
            this.grpManualComPorts.Size = new System.Drawing.Size(571, 416);
            this.grpManualComPorts.TabIndex = 0;
            this.grpManualComPorts.TabStop = false;
            this.grpManualComPorts.Tag = "STATIC";
            // 
            // txtSelectComPortsToUse
            // 
            this.txtSelectComPortsToUse.AutoSize = true;
            this.txtSelectComPortsToUse.Location = new System.Drawing.Point(20, 25);
            this.txtSelectComPortsToUse.Name = "txtSelectComPortsToUse";
            this.txtSelectComPortsToUse.Size = new System.Drawing.Size(122, 13);
            this.txtSelectComPortsToUse.TabIndex = 0;
            this.txtSelectComPortsToUse.Text = "Select COM-ports to use";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // txtCheckIntervalIP
            // 
            this.txtCheckIntervalIP.AutoSize = true;
            this.txtCheckIntervalIP.Location = new System.Drawing.Point(20, 125);
            this.txtCheckIntervalIP.Name = "txtCheckIntervalIP";
            this.txtCheckIntervalIP.Size = new System.Drawing.Size(88, 13);
            this.txtCheckIntervalIP.TabIndex = 5;
            this.txtCheckIntervalIP.Text = "Check interval IP";
            // 
            // txtBoxCheckIntervalIP
            // 
            this.txtBoxCheckIntervalIP.Location = new System.Drawing.Point(180, 122);
            this.txtBoxCheckIntervalIP.Name = "txtBoxCheckIntervalIP";
            this.txtBoxCheckIntervalIP.Size = new System.Drawing.Size(120, 20);
            this.txtBoxCheckIntervalIP.TabIndex = 6;
            // 
            // unitCheckIntervalIP
            // 
            this.unitCheckIntervalIP.AutoSize = true;
            this.unitCheckIntervalIP.Location = new System.Drawing.Point(306, 125);
            this.unitCheckIntervalIP.Name = "unitCheckIntervalIP";
            this.unitCheckIntervalIP.Size = new System.Drawing.Size(24, 13);
            this.unitCheckIntervalIP.TabIndex = 7;
            this.unitCheckIntervalIP.Text = "sec";
            // 
            // txtZeroIsOff1
            // 
            this.txtZeroIsOff1.AutoSize = true;
            this.txtZeroIsOff1.Location = new System.Drawing.Point(360, 125);
            this.txtZeroIsOff1.Name = "txtZeroIsOff1";
            this.txtZeroIsOff1.Size = new System.Drawing.Size(43, 13);
            this.txtZeroIsOff1.TabIndex = 10;
            this.txtZeroIsOff1.Text = "(0 = off)";
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 566);
            this.Controls.Add(this.tabControlSettings);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSettings";
            this.Text = "Settings";
            this.tabControlSettings.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneral.PerformLayout();
            this.tabPageDatabase.ResumeLayout(false);
            this.grpDatabase.ResumeLayout(false);
            this.grpDatabase.PerformLayout();
            this.grpDatabaseName.ResumeLayout(false);
            this.grpDatabaseName.PerformLayout();
            this.grpServer.ResumeLayout(false);
            this.grpServer.PerformLayout();
            this.grpManualDatabase.ResumeLayout(false);
            this.grpManualDatabase.PerformLayout();
            this.grpLogin.ResumeLayout(false);
            this.grpLogin.PerformLayout();
            this.grpManualLogin.ResumeLayout(false);
            this.grpManualLogin.PerformLayout();
            this.tabPageScankeySettings.ResumeLayout(false);
            this.grpScankey.ResumeLayout(false);
            this.grpScankey.PerformLayout();
            this.tabPageFunctionRestrictions.ResumeLayout(false);
            this.grpFunctionRestrictions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPageComPorts.ResumeLayout(false);
            this.grpComPorts.ResumeLayout(false);
            this.grpComPorts.PerformLayout();
            this.grpManualComPorts.ResumeLayout(false);
            this.grpManualComPorts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
