namespace TelriTor.Forms.Scankey2
{
    partial class frmDeleteScankeyLog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpDeleteLog = new System.Windows.Forms.GroupBox();
            this.txtDatabase = new System.Windows.Forms.Label();
            this.lblDatabase = new System.Windows.Forms.Label();
            this.txtDeleteBefore = new System.Windows.Forms.Label();
            this.dateTimeBefore = new System.Windows.Forms.DateTimePicker();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpDeleteLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDeleteLog
            // 
            this.grpDeleteLog.Controls.Add(this.txtDatabase);
            this.grpDeleteLog.Controls.Add(this.lblDatabase);
            this.grpDeleteLog.Controls.Add(this.txtDeleteBefore);
            this.grpDeleteLog.Controls.Add(this.dateTimeBefore);
            this.grpDeleteLog.Location = new System.Drawing.Point(12, 12);
            this.grpDeleteLog.Name = "grpDeleteLog";
            this.grpDeleteLog.Size = new System.Drawing.Size(330, 85);
            this.grpDeleteLog.Text = "Delete log";
            // 
            // txtDatabase
            // 
            this.txtDatabase.AutoSize = true;
            this.txtDatabase.Location = new System.Drawing.Point(15, 25);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.Text = "Database";
            // 
            // lblDatabase
            // 
            this.lblDatabase.AutoSize = true;
            this.lblDatabase.Location = new System.Drawing.Point(150, 25);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Tag = "STATIC";
            this.lblDatabase.Text = "-";
            // 
            // txtDeleteBefore
            // 
            this.txtDeleteBefore.AutoSize = true;
            this.txtDeleteBefore.Location = new System.Drawing.Point(15, 53);
            this.txtDeleteBefore.Name = "txtDeleteBefore";
            this.txtDeleteBefore.Text = "Delete log before";
            // 
            // dateTimeBefore
            // 
            this.dateTimeBefore.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimeBefore.Location = new System.Drawing.Point(150, 50);
            this.dateTimeBefore.Name = "dateTimeBefore";
            this.dateTimeBefore.Size = new System.Drawing.Size(120, 20);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(186, 105);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(267, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            // 
            // frmDeleteScankeyLog
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 140);
            this.Controls.Add(this.grpDeleteLog);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeleteScankeyLog";
            this.Text = "Delete log";
            this.grpDeleteLog.ResumeLayout(false);
            this.grpDeleteLog.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpDeleteLog;
        private System.Windows.Forms.Label txtDatabase;
        private System.Windows.Forms.Label lblDatabase;
        private System.Windows.Forms.Label txtDeleteBefore;
        private System.Windows.Forms.DateTimePicker dateTimeBefore;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCancel;
    }
}
