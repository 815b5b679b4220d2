/*
 * Lays out one unlock-output row: a checkbox bound to the output's Checked flag and labelled with
 * its DeviceName, a text box for its CustomName, and a status label updated from
 * EventStatusChanged. Read clears the box and refills it from the output on a 500 ms timer tick.
 */
namespace TelriTor.Tools.Controls
{
    partial class ucUnlockOutputStatus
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
            this.chkChecked = new System.Windows.Forms.CheckBox();
            this.txtBoxCustomerName = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chkChecked
            // 
            this.chkChecked.AutoSize = true;
            this.chkChecked.Location = new System.Drawing.Point(4, 4);
            this.chkChecked.Name = "chkChecked";
            this.chkChecked.Size = new System.Drawing.Size(63, 17);
            this.chkChecked.TabIndex = 0;
            this.chkChecked.Tag = "STATIC";
            this.chkChecked.Text = "[NAME]";
            this.chkChecked.UseVisualStyleBackColor = true;
            this.chkChecked.CheckedChanged += new System.EventHandler(this.chkChecked_CheckedChanged);
            // 
            // txtBoxCustomerName
            // 
            this.txtBoxCustomerName.Location = new System.Drawing.Point(123, 2);
            this.txtBoxCustomerName.MaxLength = 12;
            this.txtBoxCustomerName.Name = "txtBoxCustomerName";
            this.txtBoxCustomerName.Size = new System.Drawing.Size(100, 20);
            this.txtBoxCustomerName.TabIndex = 1;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(260, 5);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(10, 13);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Tag = "STATUS";
            this.lblStatus.Text = "-";
            // 
            // ucUnlockOutputStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.txtBoxCustomerName);
            this.Controls.Add(this.chkChecked);
            this.Name = "ucUnlockOutputStatus";
            this.Size = new System.Drawing.Size(328, 24);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkChecked;
        /// <summary>
        /// MaxLength caps typed names at 12 characters, and Write stores the text untrimmed.
        /// </summary>
        private System.Windows.Forms.TextBox txtBoxCustomerName;
        private System.Windows.Forms.Label lblStatus;
    }
}
