namespace TelriTor.Tabpages.Standard
{
    partial class tabPageBackup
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpBackup = new System.Windows.Forms.GroupBox();
            this.tblBackup = new System.Windows.Forms.TableLayoutPanel();
            this.txtBackup = new System.Windows.Forms.Label();
            this.btnBackup = new System.Windows.Forms.Button();
            this.btnStopBackup = new System.Windows.Forms.Button();
            this.txtBackupProgress = new System.Windows.Forms.Label();
            this.pbarBackup = new System.Windows.Forms.ProgressBar();
            this.txtBackupState = new System.Windows.Forms.Label();
            this.lblBackupState = new System.Windows.Forms.Label();
            this.grpRestore = new System.Windows.Forms.GroupBox();
            this.tblRestore = new System.Windows.Forms.TableLayoutPanel();
            this.txtRestore = new System.Windows.Forms.Label();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnStopRestore = new System.Windows.Forms.Button();
            this.txtRestoreProgress = new System.Windows.Forms.Label();
            this.pbarRestore = new System.Windows.Forms.ProgressBar();
            this.txtRestoreState = new System.Windows.Forms.Label();
            this.lblRestoreState = new System.Windows.Forms.Label();
            this.txtNotification = new System.Windows.Forms.Label();
            this.lblNotification = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpBackup.SuspendLayout();
            this.tblBackup.SuspendLayout();
            this.grpRestore.SuspendLayout();
            this.tblRestore.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpBackup, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpRestore, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpBackup
            //
            this.grpBackup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpBackup.AutoSize = true;
            this.grpBackup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpBackup.Controls.Add(this.tblBackup);
            this.grpBackup.Name = "grpBackup";
            this.grpBackup.TabIndex = 0;
            this.grpBackup.TabStop = false;
            this.grpBackup.Text = "Backup to a file";
            //
            // tblBackup
            //
            this.tblBackup.AutoSize = true;
            this.tblBackup.ColumnCount = 3;
            this.tblBackup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblBackup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblBackup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblBackup.Controls.Add(this.txtBackup, 0, 0);
            this.tblBackup.Controls.Add(this.btnBackup, 1, 0);
            this.tblBackup.Controls.Add(this.btnStopBackup, 2, 0);
            this.tblBackup.Controls.Add(this.txtBackupProgress, 0, 1);
            this.tblBackup.Controls.Add(this.pbarBackup, 1, 1);
            this.tblBackup.Controls.Add(this.txtBackupState, 0, 2);
            this.tblBackup.Controls.Add(this.lblBackupState, 1, 2);
            this.tblBackup.Location = new System.Drawing.Point(6, 19);
            this.tblBackup.Name = "tblBackup";
            this.tblBackup.RowCount = 3;
            this.tblBackup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblBackup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblBackup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblBackup.Size = new System.Drawing.Size(579, 110);
            this.tblBackup.TabIndex = 0;
            //
            // grpRestore
            //
            this.grpRestore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpRestore.AutoSize = true;
            this.grpRestore.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpRestore.Controls.Add(this.tblRestore);
            this.grpRestore.Name = "grpRestore";
            this.grpRestore.TabIndex = 1;
            this.grpRestore.TabStop = false;
            this.grpRestore.Text = "Restore from a file";
            //
            // tblRestore
            //
            this.tblRestore.AutoSize = true;
            this.tblRestore.ColumnCount = 3;
            this.tblRestore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblRestore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblRestore.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblRestore.Controls.Add(this.txtRestore, 0, 0);
            this.tblRestore.Controls.Add(this.btnRestore, 1, 0);
            this.tblRestore.Controls.Add(this.btnStopRestore, 2, 0);
            this.tblRestore.Controls.Add(this.txtRestoreProgress, 0, 1);
            this.tblRestore.Controls.Add(this.pbarRestore, 1, 1);
            this.tblRestore.Controls.Add(this.txtRestoreState, 0, 2);
            this.tblRestore.Controls.Add(this.lblRestoreState, 1, 2);
            this.tblRestore.Controls.Add(this.txtNotification, 0, 3);
            this.tblRestore.Controls.Add(this.lblNotification, 1, 3);
            this.tblRestore.Location = new System.Drawing.Point(6, 19);
            this.tblRestore.Name = "tblRestore";
            this.tblRestore.RowCount = 4;
            this.tblRestore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblRestore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblRestore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblRestore.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblRestore.Size = new System.Drawing.Size(615, 143);
            this.tblRestore.TabIndex = 0;
            //
            // txtBackup
            //
            this.txtBackup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBackup.AutoSize = true;
            this.txtBackup.Name = "txtBackup";
            this.txtBackup.TabIndex = 1;
            this.txtBackup.Text = "Backup";
            //
            // btnBackup
            //
            this.btnBackup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnBackup.Size = new System.Drawing.Size(125, 23);
            this.btnBackup.Text = "Start backup...";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.TabIndex = 2;
            //
            // btnStopBackup
            //
            this.btnStopBackup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnStopBackup.Size = new System.Drawing.Size(75, 23);
            this.btnStopBackup.Text = "Stop";
            this.btnStopBackup.UseVisualStyleBackColor = true;
            this.btnStopBackup.Click += new System.EventHandler(this.btnStopBackup_Click);
            this.btnStopBackup.Name = "btnStopBackup";
            this.btnStopBackup.TabIndex = 3;
            //
            // txtBackupProgress
            //
            this.txtBackupProgress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBackupProgress.AutoSize = true;
            this.txtBackupProgress.Name = "txtBackupProgress";
            this.txtBackupProgress.TabIndex = 4;
            this.txtBackupProgress.Text = "Progress";
            //
            // pbarBackup
            //
            this.pbarBackup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbarBackup.Maximum = 1000;
            this.pbarBackup.Size = new System.Drawing.Size(250, 20);
            this.pbarBackup.Name = "pbarBackup";
            this.pbarBackup.TabIndex = 5;
            //
            // txtBackupState
            //
            this.txtBackupState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBackupState.AutoSize = true;
            this.txtBackupState.Name = "txtBackupState";
            this.txtBackupState.TabIndex = 6;
            this.txtBackupState.Text = "State";
            //
            // lblBackupState
            //
            this.lblBackupState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBackupState.AutoSize = true;
            this.lblBackupState.Text = "-";
            this.lblBackupState.Name = "lblBackupState";
            this.lblBackupState.TabIndex = 7;
            this.lblBackupState.Tag = "STATIC";
            //
            // txtRestore
            //
            this.txtRestore.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRestore.AutoSize = true;
            this.txtRestore.Name = "txtRestore";
            this.txtRestore.TabIndex = 8;
            this.txtRestore.Text = "Restore";
            //
            // btnRestore
            //
            this.btnRestore.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnRestore.Size = new System.Drawing.Size(132, 23);
            this.btnRestore.Text = "Start restore...";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.TabIndex = 9;
            //
            // btnStopRestore
            //
            this.btnStopRestore.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnStopRestore.Size = new System.Drawing.Size(75, 23);
            this.btnStopRestore.Text = "Stop";
            this.btnStopRestore.UseVisualStyleBackColor = true;
            this.btnStopRestore.Click += new System.EventHandler(this.btnStopRestore_Click);
            this.btnStopRestore.Name = "btnStopRestore";
            this.btnStopRestore.TabIndex = 10;
            //
            // txtRestoreProgress
            //
            this.txtRestoreProgress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRestoreProgress.AutoSize = true;
            this.txtRestoreProgress.Name = "txtRestoreProgress";
            this.txtRestoreProgress.TabIndex = 11;
            this.txtRestoreProgress.Text = "Progress";
            //
            // pbarRestore
            //
            this.pbarRestore.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.pbarRestore.Maximum = 1000;
            this.pbarRestore.Size = new System.Drawing.Size(250, 20);
            this.pbarRestore.Name = "pbarRestore";
            this.pbarRestore.TabIndex = 12;
            //
            // txtRestoreState
            //
            this.txtRestoreState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRestoreState.AutoSize = true;
            this.txtRestoreState.Name = "txtRestoreState";
            this.txtRestoreState.TabIndex = 13;
            this.txtRestoreState.Text = "State";
            //
            // lblRestoreState
            //
            this.lblRestoreState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRestoreState.AutoSize = true;
            this.lblRestoreState.Text = "-";
            this.lblRestoreState.Name = "lblRestoreState";
            this.lblRestoreState.TabIndex = 14;
            this.lblRestoreState.Tag = "STATIC";
            //
            // txtNotification
            //
            this.txtNotification.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtNotification.AutoSize = true;
            this.txtNotification.Name = "txtNotification";
            this.txtNotification.TabIndex = 15;
            this.txtNotification.Text = "Notification";
            //
            // lblNotification
            //
            this.lblNotification.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNotification.AutoSize = true;
            this.lblNotification.Text = "-";
            this.lblNotification.Name = "lblNotification";
            this.lblNotification.TabIndex = 16;
            this.lblNotification.Tag = "STATIC";
            //
            // tabPageBackup
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageBackup";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblRestore.ResumeLayout(false);
            this.tblRestore.PerformLayout();
            this.grpRestore.ResumeLayout(false);
            this.grpRestore.PerformLayout();
            this.tblBackup.ResumeLayout(false);
            this.tblBackup.PerformLayout();
            this.grpBackup.ResumeLayout(false);
            this.grpBackup.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpBackup;
        private System.Windows.Forms.TableLayoutPanel tblBackup;
        private System.Windows.Forms.Label txtBackup;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.Button btnStopBackup;
        private System.Windows.Forms.Label txtBackupProgress;
        private System.Windows.Forms.ProgressBar pbarBackup;
        private System.Windows.Forms.Label txtBackupState;
        private System.Windows.Forms.Label lblBackupState;
        private System.Windows.Forms.GroupBox grpRestore;
        private System.Windows.Forms.TableLayoutPanel tblRestore;
        private System.Windows.Forms.Label txtRestore;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.Button btnStopRestore;
        private System.Windows.Forms.Label txtRestoreProgress;
        private System.Windows.Forms.ProgressBar pbarRestore;
        private System.Windows.Forms.Label txtRestoreState;
        private System.Windows.Forms.Label lblRestoreState;
        private System.Windows.Forms.Label txtNotification;
        private System.Windows.Forms.Label lblNotification;
    }
}
