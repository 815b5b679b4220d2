namespace TelriTor.Tools.Controls.Weekplan
{
    partial class ucWeekplan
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
            this.lblPlanName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblPlanName
            // 
            this.lblPlanName.AutoSize = true;
            this.lblPlanName.Location = new System.Drawing.Point(3, 3);
            this.lblPlanName.Name = "lblPlanName";
            this.lblPlanName.Size = new System.Drawing.Size(0, 13);
            this.lblPlanName.TabIndex = 0;
            this.lblPlanName.Tag = "STATIC";
            // 
            // ucWeekplan
            // 
            this.Controls.Add(this.lblPlanName);
            this.Name = "ucWeekplan";
            this.Size = new System.Drawing.Size(677, 233);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPlanName;
    }
}
