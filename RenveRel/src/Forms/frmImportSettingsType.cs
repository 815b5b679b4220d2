/*
 * Shows a small dialog where the user picks one of three sources to import settings from, then
 * runs that import when Import is clicked. One source reads older settings found on this machine.
 * The second reads older settings from a Devices.xml and Settings.xml the user selects, and both
 * of these pass Project to the importer. The third loads a Settings.xml and makes it the current
 * settings object. Each import that succeeds saves the current settings and sets DialogResult to
 * OK, which closes the form. A failure leaves the form open with a translated message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelriTor.Translation;
using TelriTor.Projects;
using TelriTor.Settings;
using System.IO;

namespace RenveRel.Forms
{
    public class frmImportSettingsType : System.Windows.Forms.Form
    {
        /// <summary>
        /// Both Garrevex Studio 1 options pass this to the importer. The Studio 2 option never
        /// reads it.
        /// </summary>
        public Project Project
        {
            get { return project; }
            set { project = value; }
        }
        /// <summary>
        /// Only the Project setter assigns this field, so it stays null unless the caller sets
        /// Project before Import is clicked.
        /// </summary>
        private Project project;

        // The import settings group box.
        private GroupBox grpImportSettings;

        // Label before the options.
        private Label txtImportSettingsFrom;

        // The options.
        private RadioButton radioRenveRelFiles;
        private RadioButton radioGarrevexStudio1Files;
        private RadioButton radioGarrevexStudio1System;

        // Cancel button
        private Button btnCancel;

        // Import button
        private Button btnImport;

        private System.ComponentModel.IContainer components;
        public frmImportSettingsType()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This runs in OnLoad rather than the constructor so the child controls built by
            // InitializeComponent exist when their text is translated.
            Interpreter.TranslateSubControls(this, this);
        }
        
        // When one of the options' checkboxes changes their 
        // value, only one option should have it's checkbox value
        // checked.
        private void radioGarrevexStudio1System_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the other two options raises their CheckedChanged events too, but each
            // handler acts only when its own option becomes checked, so the calls don't cascade.
            if (radioGarrevexStudio1System.Checked == true)
            {
                radioGarrevexStudio1Files.Checked = false;
                radioRenveRelFiles.Checked = false;
            }
        }

        private void radioGarrevexStudio1Files_CheckedChanged(object sender, EventArgs e)
        {
            if (radioGarrevexStudio1Files.Checked == true)
            {
                radioGarrevexStudio1System.Checked = false;
                radioRenveRelFiles.Checked = false;
            }
        }

        private void radioRenveRelFiles_CheckedChanged(object sender, EventArgs e)
        {
            if (radioRenveRelFiles.Checked == true)
            {
                radioGarrevexStudio1System.Checked = false;
                radioGarrevexStudio1Files.Checked = false;
            }
        }

        // When import is chosen.
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Handle GarrevexStudio 1 - system option.
            if (radioGarrevexStudio1System.Checked == true)
            {
                
                // Check if files are present.
                if (OldSettingsImporter.FindOldSettings())
                {
                    // Import settings.
                    bool success = OldSettingsImporter.ImportOldSettings(GarrevexStudioSettings.CurrentSettings, project);

                    // If import was successful.
                    if (success)
                    {
                        // Only the on-this-machine path sets OldSettingsImported, and it does so
                        // before Save so the flag is persisted with the imported values.
                        GarrevexStudioSettings.CurrentSettings.OldSettingsImported = true;
                        GarrevexStudioSettings.CurrentSettings.Save();
                        MessageBox.Show(Interpreter.GetTranslation("txtOldSettingsImported"));
                        // Setting DialogResult on a modal form closes it and returns OK to the
                        // caller. The failure branches leave it unset, so the user can try another
                        // option.
                        this.DialogResult = DialogResult.OK;
                    }
                    // If it wasn't.
                    else MessageBox.Show(Interpreter.GetTranslation("txtOldSettingsImportFailed"));                  
                }
                // If one or more of the required files aren't present.
                else MessageBox.Show(Interpreter.GetTranslation("txtCannotFindFiles"));                
            }

            // Handle GarrevexStudio 1 - file option.
            if (radioGarrevexStudio1Files.Checked == true)
            {
                OpenFileDialog dialog = new OpenFileDialog();

                // Multiselect lets the user pick both required files in one selection.
                dialog.Multiselect = true;
                dialog.Filter = "Xml files (*.xml)| *.xml";

                // When files are selected.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Check the selected files.
                    if (OldSettingsImporter.FindOldSettings(dialog.FileNames))
                    {
                        // Find the file names that contain what they should.
                        string[] FileNames = new string[2] { null, null };
                        // Matching is a substring test on the full path. For example,
                        // C:\a\Devices.xml fills slot 0 and C:\a\Settings.xml fills slot 1. If
                        // several selected names match one pattern, the last one in FileNames
                        // wins.
                        foreach (string FileName in dialog.FileNames)
                        {
                            if (FileName.Contains("Devices.xml")) FileNames[0] = FileName;
                            if (FileName.Contains("Settings.xml")) FileNames[1] = FileName;
                        }

                        // Make sure all names are not null.
                        bool correct = true;
                        // Both slots must be filled. Selecting only Devices.xml leaves slot 1 null
                        // and ends with the cannot-find message.
                        foreach (string fileName in FileNames)
                        {
                            if (fileName == null) correct = false; 
                        }
                        
                        if (correct)
                        {
                            //Import settings.
                            bool success = OldSettingsImporter.ImportOldSettings(GarrevexStudioSettings.CurrentSettings, project, FileNames);

                            // If import was successful.
                            if (success)
                            {
                                // Saves the settings object the importer just updated. The
                                // OldSettingsImported flag is left as it was on this path.
                                GarrevexStudioSettings.CurrentSettings.Save();
                                MessageBox.Show(Interpreter.GetTranslation("txtOldSettingsImported"));
                                this.DialogResult = DialogResult.OK;
                            }
                            // If it wasn't.
                            else MessageBox.Show(Interpreter.GetTranslation("txtOldSettingsImportFailed"));
                        }
                        // If all needed files weren't found.
                        else MessageBox.Show(Interpreter.GetTranslation("txtCannotFindFiles"));
                    }
                    // If the required files weren't among the selected ones.
                    else MessageBox.Show(Interpreter.GetTranslation("txtCannotFindFiles"));
                }                
            }

            // Handle GarrevexStudio 2 - file option.
            if (radioRenveRelFiles.Checked == true)
            {
                OpenFileDialog dialog = new OpenFileDialog();

                dialog.Multiselect = false;
                dialog.Filter = "Xml files (*.xml)| *.xml";
                // Pre-fills the dialog's name box with the one file this option accepts.
                dialog.FileName = "Settings.xml";

                // When file is selected.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (File.Exists(dialog.FileName))
                    {
                        // The Contains check below is case-sensitive, so a file named settings.xml
                        // in lower case gets the no-settings-file message.
                        string path = dialog.FileName;
                        // Handle Settings.xml.
                        if (path.Contains("Settings.xml"))
                        {

                            // Deserialize xml.
                            try
                            {                                
                                // A null result and any exception thrown while loading both end
                                // with the same wrong-file message.
                                GarrevexStudioSettings settings = GarrevexStudioSettings.Load(path, false);

                                if (settings == null) { MessageBox.Show(Interpreter.GetTranslation("txtWrongFile")); }

                                
                                else
                                {

                                    // Use current filepath, i.e. the one set in the program startup.
                                    settings.Filename = GarrevexStudioSettings.CurrentSettings.Filename;

                                    // Use these settings.
                                    GarrevexStudioSettings.CurrentSettings = settings;                                    
                                    // Filename was copied from the previous current settings just
                                    // above, so Save writes to the startup location and not back
                                    // to the file that was imported.
                                    GarrevexStudioSettings.CurrentSettings.Save();

                                    MessageBox.Show(Interpreter.GetTranslation("txtSettingsImported"));
                                    // As with the other options, OK is returned only after the new
                                    // settings have been saved.
                                    this.DialogResult = DialogResult.OK;
                                }
                                
                            }
                            catch
                            {
                                MessageBox.Show(Interpreter.GetTranslation("txtWrongFile"));
                            }
                            
                        }
                        // If the file isn't settings.xml
                        else MessageBox.Show(Interpreter.GetTranslation("txtNoSettingsFileFound"));
                    }
                    else MessageBox.Show("Not found");
                }
                                
            }
                       
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, and only if it was ever
            // assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            grpImportSettings = new GroupBox();
            txtImportSettingsFrom = new Label();
            radioGarrevexStudio1System = new RadioButton();
            radioGarrevexStudio1Files = new RadioButton();
            radioRenveRelFiles = new RadioButton();
            btnCancel = new Button();
            btnImport = new Button();
            grpImportSettings.SuspendLayout();
            SuspendLayout();
            // 
            // grpImportSettings
            // 
            grpImportSettings.Controls.Add(radioRenveRelFiles);
            grpImportSettings.Controls.Add(radioGarrevexStudio1Files);
            grpImportSettings.Controls.Add(radioGarrevexStudio1System);
            grpImportSettings.Controls.Add(txtImportSettingsFrom);
            grpImportSettings.Location = new System.Drawing.Point(13, 13);
            grpImportSettings.Name = "grpImportSettings";
            grpImportSettings.Size = new System.Drawing.Size(267, 133);
            grpImportSettings.TabIndex = 0;
            grpImportSettings.TabStop = false;
            grpImportSettings.Text = "Import settings";
            // 
            // txtImportSettingsFrom
            // 
            txtImportSettingsFrom.AutoSize = true;
            txtImportSettingsFrom.Location = new System.Drawing.Point(20, 25);
            txtImportSettingsFrom.Name = "txtImportSettingsFrom";
            txtImportSettingsFrom.Size = new System.Drawing.Size(101, 13);
            txtImportSettingsFrom.TabIndex = 0;
            txtImportSettingsFrom.Text = "Import settings from ";
            // 
            // radioGarrevexStudio1System
            // 
            radioGarrevexStudio1System.AutoSize = true;
            radioGarrevexStudio1System.Checked = true;
            radioGarrevexStudio1System.Location = new System.Drawing.Point(23, 50);
            radioGarrevexStudio1System.Name = "radioGarrevexStudio1System";
            radioGarrevexStudio1System.Size = new System.Drawing.Size(195, 17);
            radioGarrevexStudio1System.TabIndex = 1;
            radioGarrevexStudio1System.TabStop = true;
            radioGarrevexStudio1System.Text = "Garrevex Studio 1 (on this machine)";
            radioGarrevexStudio1System.UseVisualStyleBackColor = true;
            radioGarrevexStudio1System.CheckedChanged += radioGarrevexStudio1System_CheckedChanged;
            // 
            // radioGarrevexStudio1Files
            // 
            radioGarrevexStudio1Files.AutoSize = true;
            radioGarrevexStudio1Files.Location = new System.Drawing.Point(23, 75);
            radioGarrevexStudio1Files.Name = "radioGarrevexStudio1Files";
            radioGarrevexStudio1Files.Size = new System.Drawing.Size(162, 17);
            radioGarrevexStudio1Files.TabIndex = 1;
            radioGarrevexStudio1Files.Text = "Garrevex Studio 1 (from files)";
            radioGarrevexStudio1Files.UseVisualStyleBackColor = true;
            radioGarrevexStudio1Files.CheckedChanged += radioGarrevexStudio1Files_CheckedChanged;
            // 
            // radioRenveRelFiles
            // 
            radioRenveRelFiles.AutoSize = true;
            radioRenveRelFiles.Location = new System.Drawing.Point(23, 100);
            radioRenveRelFiles.Name = "radioRenveRelFiles";
            radioRenveRelFiles.Size = new System.Drawing.Size(162, 17);
            radioRenveRelFiles.TabIndex = 1;
            radioRenveRelFiles.Text = "Garrevex Studio 2 (from files)";
            radioRenveRelFiles.UseVisualStyleBackColor = true;
            radioRenveRelFiles.CheckedChanged += radioRenveRelFiles_CheckedChanged;
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(205, 152);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnImport
            // 
            btnImport.Location = new System.Drawing.Point(124, 152);
            btnImport.Name = "btnImport";
            btnImport.Size = new System.Drawing.Size(75, 23);
            btnImport.TabIndex = 1;
            btnImport.Text = "Import";
            btnImport.UseVisualStyleBackColor = true;
            btnImport.Click += btnImport_Click;
            // 
            // frmImportSettingsType
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(292, 186);
            Controls.Add(btnImport);
            Controls.Add(btnCancel);
            Controls.Add(grpImportSettings);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frmImportSettingsType";
            Text = "frmImportSettingsType";
            grpImportSettings.ResumeLayout(false);
            grpImportSettings.PerformLayout();
            ResumeLayout(false);

        }

        #endregion
    }
}
