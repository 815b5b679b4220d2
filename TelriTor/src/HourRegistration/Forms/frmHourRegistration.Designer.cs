namespace TelriTor.HourRegistration.Forms
{
    partial class frmHourRegistration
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
            this.txtDay = new System.Windows.Forms.Label();
            this.dtpDay = new System.Windows.Forms.DateTimePicker();
            this.lstHours = new System.Windows.Forms.ListView();
            this.colUser = new System.Windows.Forms.ColumnHeader();
            this.colFirst = new System.Windows.Forms.ColumnHeader();
            this.colLast = new System.Windows.Forms.ColumnHeader();
            this.colHours = new System.Windows.Forms.ColumnHeader();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtDay
            // 
            this.txtDay.AutoSize = true;
            this.txtDay.Location = new System.Drawing.Point(12, 15);
            this.txtDay.Name = "txtDay";
            this.txtDay.Text = "Day";
            // 
            // dtpDay
            // 
            this.dtpDay.Location = new System.Drawing.Point(80, 12);
            this.dtpDay.Name = "dtpDay";
            this.dtpDay.Size = new System.Drawing.Size(200, 20);
            this.dtpDay.TabIndex = 0;
            this.dtpDay.ValueChanged += new System.EventHandler(this.dtpDay_ValueChanged);
            // 
            // lstHours
            // 
            this.lstHours.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstHours.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colUser,
            this.colFirst,
            this.colLast,
            this.colHours});
            this.lstHours.FullRowSelect = true;
            this.lstHours.Location = new System.Drawing.Point(12, 40);
            this.lstHours.Name = "lstHours";
            this.lstHours.Size = new System.Drawing.Size(460, 280);
            this.lstHours.TabIndex = 1;
            this.lstHours.View = System.Windows.Forms.View.Details;
            // 
            // columns
            // 
            this.colUser.Text = "User";
            this.colUser.Width = 200;
            this.colFirst.Text = "In";
            this.colFirst.Width = 80;
            this.colLast.Text = "Out";
            this.colLast.Width = 80;
            this.colHours.Text = "Hours";
            this.colHours.Width = 80;
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 328);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "";
            // 
            // frmHourRegistration
            // 
            this.ClientSize = new System.Drawing.Size(484, 350);
            this.Controls.Add(this.txtDay);
            this.Controls.Add(this.dtpDay);
            this.Controls.Add(this.lstHours);
            this.Controls.Add(this.lblStatus);
            this.Name = "frmHourRegistration";
            this.Text = "Hour registration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label txtDay;
        private System.Windows.Forms.DateTimePicker dtpDay;
        private System.Windows.Forms.ListView lstHours;
        private System.Windows.Forms.ColumnHeader colUser;
        private System.Windows.Forms.ColumnHeader colFirst;
        private System.Windows.Forms.ColumnHeader colLast;
        private System.Windows.Forms.ColumnHeader colHours;
        private System.Windows.Forms.Label lblStatus;
    }
}
