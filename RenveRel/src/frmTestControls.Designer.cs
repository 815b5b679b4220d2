namespace RenveRel
{
    partial class frmTestControls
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
            TelriTor.Tools.Controls.Weekplan.ucWeekplan.Weekplan weekplan1 = new TelriTor.Tools.Controls.Weekplan.ucWeekplan.Weekplan();
            this.ucWeekplan1 = new TelriTor.Tools.Controls.Weekplan.ucWeekplan();
            this.SuspendLayout();
            // 
            // ucWeekplan1
            // 
            this.ucWeekplan1.BackColor = System.Drawing.Color.White;
            this.ucWeekplan1.Location = new System.Drawing.Point(12, 22);
            this.ucWeekplan1.Name = "ucWeekplan1";
            this.ucWeekplan1.PlanName = null;
            this.ucWeekplan1.Size = new System.Drawing.Size(677, 233);
            this.ucWeekplan1.TabIndex = 0;
            this.ucWeekplan1.WeekPlan = weekplan1;
            // 
            // frmTestControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 266);
            this.Controls.Add(this.ucWeekplan1);
            this.Name = "frmTestControls";
            this.Text = "frmTestControls";
            this.ResumeLayout(false);

        }

        #endregion

        private TelriTor.Tools.Controls.Weekplan.ucWeekplan ucWeekplan1;
    }
}
