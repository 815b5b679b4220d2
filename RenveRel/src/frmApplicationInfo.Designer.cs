namespace RenveRel
{
    partial class frmApplicationInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpFiles = new System.Windows.Forms.GroupBox();
            this.txtProject = new System.Windows.Forms.Label();
            this.txtSettingsFolder = new System.Windows.Forms.Label();
            this.txtClose = new System.Windows.Forms.Button();
            this.lblProjectFile = new System.Windows.Forms.Label();
            this.lblSettingsFolder = new System.Windows.Forms.Label();
            this.txtNoteFiles = new System.Windows.Forms.Label();
            this.grpFiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFiles
            // 
            this.grpFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFiles.Controls.Add(this.txtNoteFiles);
            this.grpFiles.Controls.Add(this.lblSettingsFolder);
            this.grpFiles.Controls.Add(this.lblProjectFile);
            this.grpFiles.Controls.Add(this.txtSettingsFolder);
            this.grpFiles.Controls.Add(this.txtProject);
            this.grpFiles.Location = new System.Drawing.Point(12, 10);
            this.grpFiles.Name = "grpFiles";
            this.grpFiles.Size = new System.Drawing.Size(640, 99);
            this.grpFiles.TabIndex = 0;
            this.grpFiles.TabStop = false;
            this.grpFiles.Text = "Files";
            // 
            // txtProject
            // 
            this.txtProject.AutoSize = true;
            this.txtProject.Location = new System.Drawing.Point(20, 25);
            this.txtProject.Name = "txtProject";
            this.txtProject.Size = new System.Drawing.Size(40, 13);
            this.txtProject.TabIndex = 0;
            this.txtProject.Text = "Project";
            // 
            // txtSettingsFolder
            // 
            this.txtSettingsFolder.AutoSize = true;
            this.txtSettingsFolder.Location = new System.Drawing.Point(20, 50);
            this.txtSettingsFolder.Name = "txtSettingsFolder";
            this.txtSettingsFolder.Size = new System.Drawing.Size(74, 13);
            this.txtSettingsFolder.TabIndex = 0;
            this.txtSettingsFolder.Text = "Settings folder";
            // 
            // txtClose
            // 
            this.txtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.txtClose.Location = new System.Drawing.Point(577, 115);
            this.txtClose.Name = "txtClose";
            this.txtClose.Size = new System.Drawing.Size(75, 23);
            this.txtClose.TabIndex = 1;
            this.txtClose.Text = "Close";
            this.txtClose.UseVisualStyleBackColor = true;
            // 
            // lblProjectFile
            // 
            this.lblProjectFile.AutoSize = true;
            this.lblProjectFile.Location = new System.Drawing.Point(150, 25);
            this.lblProjectFile.Name = "lblProjectFile";
            this.lblProjectFile.Size = new System.Drawing.Size(10, 13);
            this.lblProjectFile.TabIndex = 1;
            this.lblProjectFile.Tag = "STATUS";
            this.lblProjectFile.Text = "-";
            // 
            // lblSettingsFolder
            // 
            this.lblSettingsFolder.AutoSize = true;
            this.lblSettingsFolder.Location = new System.Drawing.Point(150, 50);
            this.lblSettingsFolder.Name = "lblSettingsFolder";
            this.lblSettingsFolder.Size = new System.Drawing.Size(10, 13);
            this.lblSettingsFolder.TabIndex = 1;
            this.lblSettingsFolder.Tag = "STATUS";
            this.lblSettingsFolder.Text = "-";
            // 
            // txtNoteFiles
            // 
            this.txtNoteFiles.AutoSize = true;
            this.txtNoteFiles.Location = new System.Drawing.Point(20, 75);
            this.txtNoteFiles.Name = "txtNoteFiles";
            this.txtNoteFiles.Size = new System.Drawing.Size(323, 13);
            this.txtNoteFiles.TabIndex = 2;
            this.txtNoteFiles.Text = "* Note: The user need read and write access to these files / folders";
            // 
            // frmApplicationInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 150);
            this.Controls.Add(this.txtClose);
            this.Controls.Add(this.grpFiles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmApplicationInfo";
            this.Text = "Application info";
            this.grpFiles.ResumeLayout(false);
            this.grpFiles.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpFiles;
        private System.Windows.Forms.Label lblSettingsFolder;
        private System.Windows.Forms.Label lblProjectFile;
        private System.Windows.Forms.Label txtSettingsFolder;
        private System.Windows.Forms.Label txtProject;
        private System.Windows.Forms.Button txtClose;
        private System.Windows.Forms.Label txtNoteFiles;
    }
}
