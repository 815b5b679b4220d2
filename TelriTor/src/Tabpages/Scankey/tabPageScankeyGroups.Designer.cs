namespace TelriTor.Tabpages.Scankey
{
    partial class tabPageScankeyGroups
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.txtGroup = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.txtGroupNr = new System.Windows.Forms.Label();
            this.lblGroupNr = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.Label();
            this.txtBoxName = new System.Windows.Forms.TextBox();
            this.txtOutputs = new System.Windows.Forms.Label();
            this.ucCheckboxOutputs = new TelriTor.Tools.Controls.ucCheckbox();
            this.txtUseGroupAsTimeClock = new System.Windows.Forms.Label();
            this.cmbUseTimeclock = new System.Windows.Forms.ComboBox();
            this.btnCopyThis = new System.Windows.Forms.Button();
            this.btnCopyAll = new System.Windows.Forms.Button();
            this.weekPlanningControlGroup = new TelriTor.Tools.Controls.Weekplan.ucWeekplan();
            this.pbarProgress = new System.Windows.Forms.ProgressBar();
            this.txtNoteNumberOfGroups = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtGroup
            // 
            this.txtGroup.AutoSize = true;
            this.txtGroup.Location = new System.Drawing.Point(20, 20);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Size = new System.Drawing.Size(36, 13);
            this.txtGroup.TabIndex = 0;
            this.txtGroup.Text = "Group";
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(120, 17);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(200, 21);
            this.cmbGroup.TabIndex = 1;
            // 
            // txtGroupNr
            // 
            this.txtGroupNr.AutoSize = true;
            this.txtGroupNr.Location = new System.Drawing.Point(20, 47);
            this.txtGroupNr.Name = "txtGroupNr";
            this.txtGroupNr.Size = new System.Drawing.Size(73, 13);
            this.txtGroupNr.TabIndex = 2;
            this.txtGroupNr.Text = "Group number";
            // 
            // lblGroupNr
            // 
            this.lblGroupNr.AutoSize = true;
            this.lblGroupNr.Location = new System.Drawing.Point(120, 47);
            this.lblGroupNr.Name = "lblGroupNr";
            this.lblGroupNr.Size = new System.Drawing.Size(10, 13);
            this.lblGroupNr.TabIndex = 3;
            this.lblGroupNr.Tag = "STATIC";
            this.lblGroupNr.Text = "-";
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.Location = new System.Drawing.Point(20, 74);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(35, 13);
            this.txtName.TabIndex = 4;
            this.txtName.Text = "Name";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Location = new System.Drawing.Point(120, 71);
            this.txtBoxName.MaxLength = 16;
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.Size = new System.Drawing.Size(200, 20);
            this.txtBoxName.TabIndex = 5;
            // 
            // txtOutputs
            // 
            this.txtOutputs.AutoSize = true;
            this.txtOutputs.Location = new System.Drawing.Point(20, 119);
            this.txtOutputs.Name = "txtOutputs";
            this.txtOutputs.Size = new System.Drawing.Size(44, 13);
            this.txtOutputs.TabIndex = 6;
            this.txtOutputs.Text = "Outputs";
            // 
            // ucCheckboxOutputs
            // 
            this.ucCheckboxOutputs.Align = System.Drawing.ContentAlignment.TopLeft;
            this.ucCheckboxOutputs.Location = new System.Drawing.Point(120, 97);
            this.ucCheckboxOutputs.Name = "ucCheckboxOutputs";
            this.ucCheckboxOutputs.NoCheckboxes = 2;
            this.ucCheckboxOutputs.Size = new System.Drawing.Size(150, 40);
            this.ucCheckboxOutputs.Spacing = 50;
            this.ucCheckboxOutputs.TabIndex = 7;
            this.ucCheckboxOutputs.Titles = new string[] {
        "Lock 1",
        "Relais 1"};
            this.ucCheckboxOutputs.Value = 0;
            // 
            // txtUseGroupAsTimeClock
            // 
            this.txtUseGroupAsTimeClock.AutoSize = true;
            this.txtUseGroupAsTimeClock.Location = new System.Drawing.Point(360, 20);
            this.txtUseGroupAsTimeClock.Name = "txtUseGroupAsTimeClock";
            this.txtUseGroupAsTimeClock.Size = new System.Drawing.Size(120, 13);
            this.txtUseGroupAsTimeClock.TabIndex = 8;
            this.txtUseGroupAsTimeClock.Text = "Use group as time clock";
            // 
            // cmbUseTimeclock
            // 
            this.cmbUseTimeclock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUseTimeclock.FormattingEnabled = true;
            this.cmbUseTimeclock.Location = new System.Drawing.Point(500, 17);
            this.cmbUseTimeclock.Name = "cmbUseTimeclock";
            this.cmbUseTimeclock.Size = new System.Drawing.Size(120, 21);
            this.cmbUseTimeclock.TabIndex = 9;
            this.cmbUseTimeclock.Tag = "LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK01";
            // 
            // btnCopyThis
            // 
            this.btnCopyThis.Location = new System.Drawing.Point(360, 69);
            this.btnCopyThis.Name = "btnCopyThis";
            this.btnCopyThis.Size = new System.Drawing.Size(125, 23);
            this.btnCopyThis.TabIndex = 10;
            this.btnCopyThis.Text = "Copy this group";
            this.btnCopyThis.UseVisualStyleBackColor = true;
            this.btnCopyThis.Click += new System.EventHandler(this.btnCopyThis_Click);
            // 
            // btnCopyAll
            // 
            this.btnCopyAll.Location = new System.Drawing.Point(495, 69);
            this.btnCopyAll.Name = "btnCopyAll";
            this.btnCopyAll.Size = new System.Drawing.Size(125, 23);
            this.btnCopyAll.TabIndex = 11;
            this.btnCopyAll.Text = "Copy all groups";
            this.btnCopyAll.UseVisualStyleBackColor = true;
            this.btnCopyAll.Click += new System.EventHandler(this.btnCopyAll_Click);
            // 
            // weekPlanningControlGroup
            // 
            this.weekPlanningControlGroup.Location = new System.Drawing.Point(20, 145);
            this.weekPlanningControlGroup.Name = "weekPlanningControlGroup";
            this.weekPlanningControlGroup.Size = new System.Drawing.Size(677, 200);
            this.weekPlanningControlGroup.TabIndex = 12;
            // 
            // pbarProgress
            // 
            this.pbarProgress.Location = new System.Drawing.Point(20, 352);
            this.pbarProgress.Maximum = 7;
            this.pbarProgress.Name = "pbarProgress";
            this.pbarProgress.Size = new System.Drawing.Size(300, 15);
            this.pbarProgress.Step = 1;
            this.pbarProgress.TabIndex = 13;
            // 
            // txtNoteNumberOfGroups
            // 
            this.txtNoteNumberOfGroups.AutoSize = true;
            this.txtNoteNumberOfGroups.Location = new System.Drawing.Point(20, 375);
            this.txtNoteNumberOfGroups.Name = "txtNoteNumberOfGroups";
            this.txtNoteNumberOfGroups.Size = new System.Drawing.Size(0, 13);
            this.txtNoteNumberOfGroups.TabIndex = 14;
            this.txtNoteNumberOfGroups.Tag = "STATIC";
            // 
            // tabPageScankeyGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtNoteNumberOfGroups);
            this.Controls.Add(this.pbarProgress);
            this.Controls.Add(this.weekPlanningControlGroup);
            this.Controls.Add(this.btnCopyAll);
            this.Controls.Add(this.btnCopyThis);
            this.Controls.Add(this.cmbUseTimeclock);
            this.Controls.Add(this.txtUseGroupAsTimeClock);
            this.Controls.Add(this.ucCheckboxOutputs);
            this.Controls.Add(this.txtOutputs);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblGroupNr);
            this.Controls.Add(this.txtGroupNr);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.txtGroup);
            this.Name = "tabPageScankeyGroups";
            this.Size = new System.Drawing.Size(720, 400);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label txtGroup;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label txtGroupNr;
        private System.Windows.Forms.Label lblGroupNr;
        private System.Windows.Forms.Label txtName;
        private System.Windows.Forms.TextBox txtBoxName;
        private System.Windows.Forms.Label txtOutputs;
        private TelriTor.Tools.Controls.ucCheckbox ucCheckboxOutputs;
        private System.Windows.Forms.Label txtUseGroupAsTimeClock;
        private System.Windows.Forms.ComboBox cmbUseTimeclock;
        private System.Windows.Forms.Button btnCopyThis;
        private System.Windows.Forms.Button btnCopyAll;
        private TelriTor.Tools.Controls.Weekplan.ucWeekplan weekPlanningControlGroup;
        private System.Windows.Forms.ProgressBar pbarProgress;
        private System.Windows.Forms.Label txtNoteNumberOfGroups;
    }
}
