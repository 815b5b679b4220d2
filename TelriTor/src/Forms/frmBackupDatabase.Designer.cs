namespace TelriTor.Forms
{
    partial class frmBackupDatabase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpRestore = new System.Windows.Forms.GroupBox();
            this.btnSelectRestoreFile = new System.Windows.Forms.Button();
            this.lblRestoreFile = new System.Windows.Forms.Label();
            this.txtBackupFile = new System.Windows.Forms.Label();
            this.progressRestore = new System.Windows.Forms.ProgressBar();
            this.btnRestore = new System.Windows.Forms.Button();
            this.grpBackup = new System.Windows.Forms.GroupBox();
            this.lblBackupDatabase = new System.Windows.Forms.Label();
            this.txtBackupDatabase = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblBackupFileSuffix = new System.Windows.Forms.Label();
            this.btnSelectBackupDirectory = new System.Windows.Forms.Button();
            this.lblBackupDirectory = new System.Windows.Forms.Label();
            this.txtBackupDirectory = new System.Windows.Forms.Label();
            this.txtBoxFilename = new System.Windows.Forms.TextBox();
            this.txtFilename = new System.Windows.Forms.Label();
            this.progressBackup = new System.Windows.Forms.ProgressBar();
            this.btnBackup = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grpRestore.SuspendLayout();
            this.grpBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(467, 294);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpRestore
            // 
            this.grpRestore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRestore.Controls.Add(this.btnSelectRestoreFile);
            this.grpRestore.Controls.Add(this.lblRestoreFile);
            this.grpRestore.Controls.Add(this.txtBackupFile);
            this.grpRestore.Controls.Add(this.progressRestore);
            this.grpRestore.Controls.Add(this.btnRestore);
            this.grpRestore.Location = new System.Drawing.Point(12, 175);
            this.grpRestore.Name = "grpRestore";
            this.grpRestore.Size = new System.Drawing.Size(553, 113);
            this.grpRestore.TabIndex = 3;
            this.grpRestore.TabStop = false;
            this.grpRestore.Text = "Restore";
            // 
            // btnSelectRestoreFile
            // 
            this.btnSelectRestoreFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectRestoreFile.Location = new System.Drawing.Point(455, 20);
            this.btnSelectRestoreFile.Name = "btnSelectRestoreFile";
            this.btnSelectRestoreFile.Size = new System.Drawing.Size(75, 23);
            this.btnSelectRestoreFile.TabIndex = 6;
            this.btnSelectRestoreFile.Text = "Select";
            this.btnSelectRestoreFile.UseVisualStyleBackColor = true;
            this.btnSelectRestoreFile.Click += new System.EventHandler(this.btnSelectRestoreFile_Click);
            // 
            // lblRestoreFile
            // 
            this.lblRestoreFile.AutoSize = true;
            this.lblRestoreFile.Location = new System.Drawing.Point(170, 25);
            this.lblRestoreFile.Name = "lblRestoreFile";
            this.lblRestoreFile.Size = new System.Drawing.Size(10, 13);
            this.lblRestoreFile.TabIndex = 5;
            this.lblRestoreFile.Tag = "STATIC";
            this.lblRestoreFile.Text = "-";
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.AutoSize = true;
            this.txtBackupFile.Location = new System.Drawing.Point(20, 25);
            this.txtBackupFile.Name = "txtBackupFile";
            this.txtBackupFile.Size = new System.Drawing.Size(60, 13);
            this.txtBackupFile.TabIndex = 4;
            this.txtBackupFile.Text = "Backup file";
            // 
            // progressRestore
            // 
            this.progressRestore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressRestore.Location = new System.Drawing.Point(23, 52);
            this.progressRestore.Name = "progressRestore";
            this.progressRestore.Size = new System.Drawing.Size(507, 10);
            this.progressRestore.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressRestore.TabIndex = 1;
            // 
            // btnRestore
            // 
            this.btnRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRestore.Location = new System.Drawing.Point(455, 70);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(75, 23);
            this.btnRestore.TabIndex = 0;
            this.btnRestore.Text = "Restore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // grpBackup
            // 
            this.grpBackup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBackup.Controls.Add(this.lblBackupDatabase);
            this.grpBackup.Controls.Add(this.txtBackupDatabase);
            this.grpBackup.Controls.Add(this.pictureBox1);
            this.grpBackup.Controls.Add(this.lblBackupFileSuffix);
            this.grpBackup.Controls.Add(this.btnSelectBackupDirectory);
            this.grpBackup.Controls.Add(this.lblBackupDirectory);
            this.grpBackup.Controls.Add(this.txtBackupDirectory);
            this.grpBackup.Controls.Add(this.txtBoxFilename);
            this.grpBackup.Controls.Add(this.txtFilename);
            this.grpBackup.Controls.Add(this.progressBackup);
            this.grpBackup.Controls.Add(this.btnBackup);
            this.grpBackup.Location = new System.Drawing.Point(12, 12);
            this.grpBackup.Name = "grpBackup";
            this.grpBackup.Size = new System.Drawing.Size(553, 157);
            this.grpBackup.TabIndex = 2;
            this.grpBackup.TabStop = false;
            this.grpBackup.Text = "Backup";
            // 
            // lblBackupDatabase
            // 
            this.lblBackupDatabase.AutoSize = true;
            this.lblBackupDatabase.Location = new System.Drawing.Point(170, 25);
            this.lblBackupDatabase.Name = "lblBackupDatabase";
            this.lblBackupDatabase.Size = new System.Drawing.Size(10, 13);
            this.lblBackupDatabase.TabIndex = 10;
            this.lblBackupDatabase.Tag = "STATUS";
            this.lblBackupDatabase.Text = "-";
            // 
            // txtBackupDatabase
            // 
            this.txtBackupDatabase.AutoSize = true;
            this.txtBackupDatabase.Location = new System.Drawing.Point(20, 25);
            this.txtBackupDatabase.Name = "txtBackupDatabase";
            this.txtBackupDatabase.Size = new System.Drawing.Size(91, 13);
            this.txtBackupDatabase.TabIndex = 9;
            this.txtBackupDatabase.Text = "Backup database";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(418, 50);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // lblBackupFileSuffix
            // 
            this.lblBackupFileSuffix.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBackupFileSuffix.AutoSize = true;
            this.lblBackupFileSuffix.Location = new System.Drawing.Point(415, 75);
            this.lblBackupFileSuffix.Name = "lblBackupFileSuffix";
            this.lblBackupFileSuffix.Size = new System.Drawing.Size(28, 13);
            this.lblBackupFileSuffix.TabIndex = 7;
            this.lblBackupFileSuffix.Tag = "STATIC";
            this.lblBackupFileSuffix.Text = ".bak";
            // 
            // btnSelectBackupDirectory
            // 
            this.btnSelectBackupDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectBackupDirectory.Location = new System.Drawing.Point(455, 45);
            this.btnSelectBackupDirectory.Name = "btnSelectBackupDirectory";
            this.btnSelectBackupDirectory.Size = new System.Drawing.Size(75, 23);
            this.btnSelectBackupDirectory.TabIndex = 6;
            this.btnSelectBackupDirectory.Text = "Select";
            this.btnSelectBackupDirectory.UseVisualStyleBackColor = true;
            this.btnSelectBackupDirectory.Click += new System.EventHandler(this.btnSelectBackupDirectory_Click);
            // 
            // lblBackupDirectory
            // 
            this.lblBackupDirectory.AutoSize = true;
            this.lblBackupDirectory.Location = new System.Drawing.Point(170, 50);
            this.lblBackupDirectory.Name = "lblBackupDirectory";
            this.lblBackupDirectory.Size = new System.Drawing.Size(10, 13);
            this.lblBackupDirectory.TabIndex = 5;
            this.lblBackupDirectory.Tag = "STATIC";
            this.lblBackupDirectory.Text = "-";
            // 
            // txtBackupDirectory
            // 
            this.txtBackupDirectory.AutoSize = true;
            this.txtBackupDirectory.Location = new System.Drawing.Point(20, 50);
            this.txtBackupDirectory.Name = "txtBackupDirectory";
            this.txtBackupDirectory.Size = new System.Drawing.Size(87, 13);
            this.txtBackupDirectory.TabIndex = 4;
            this.txtBackupDirectory.Text = "Backup directory";
            // 
            // txtBoxFilename
            // 
            this.txtBoxFilename.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBoxFilename.Location = new System.Drawing.Point(173, 72);
            this.txtBoxFilename.Name = "txtBoxFilename";
            this.txtBoxFilename.Size = new System.Drawing.Size(236, 20);
            this.txtBoxFilename.TabIndex = 3;
            // 
            // txtFilename
            // 
            this.txtFilename.AutoSize = true;
            this.txtFilename.Location = new System.Drawing.Point(20, 75);
            this.txtFilename.Name = "txtFilename";
            this.txtFilename.Size = new System.Drawing.Size(52, 13);
            this.txtFilename.TabIndex = 2;
            this.txtFilename.Text = "File name";
            // 
            // progressBackup
            // 
            this.progressBackup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBackup.Location = new System.Drawing.Point(23, 102);
            this.progressBackup.Name = "progressBackup";
            this.progressBackup.Size = new System.Drawing.Size(507, 10);
            this.progressBackup.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBackup.TabIndex = 1;
            // 
            // btnBackup
            // 
            this.btnBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBackup.Location = new System.Drawing.Point(455, 120);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(75, 23);
            this.btnBackup.TabIndex = 0;
            this.btnBackup.Text = "Backup";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // frmBackupDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 323);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.grpRestore);
            this.Controls.Add(this.grpBackup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBackupDatabase";
            this.Text = "Backup / Restore database";
            this.grpRestore.ResumeLayout(false);
            this.grpRestore.PerformLayout();
            this.grpBackup.ResumeLayout(false);
            this.grpBackup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grpRestore;
        private System.Windows.Forms.Button btnSelectRestoreFile;
        private System.Windows.Forms.Label lblRestoreFile;
        private System.Windows.Forms.Label txtBackupFile;
        private System.Windows.Forms.ProgressBar progressRestore;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.GroupBox grpBackup;
        private System.Windows.Forms.Label lblBackupDatabase;
        private System.Windows.Forms.Label txtBackupDatabase;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblBackupFileSuffix;
        private System.Windows.Forms.Button btnSelectBackupDirectory;
        private System.Windows.Forms.Label lblBackupDirectory;
        private System.Windows.Forms.Label txtBackupDirectory;
        private System.Windows.Forms.TextBox txtBoxFilename;
        private System.Windows.Forms.Label txtFilename;
        private System.Windows.Forms.ProgressBar progressBackup;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
