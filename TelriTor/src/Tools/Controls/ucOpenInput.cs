/*
 * Lays out the open-input row: a label whose text Translate later replaces, and an Activate button
 * whose Click runs btnOpen_Click. That handler sends the input's drive link to the selected device
 * only when both the input and the device are set.
 */
namespace TelriTor.Tools.Controls
{
    partial class ucOpenInput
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
            this.txtOpen = new System.Windows.Forms.Label();
            this.btnActivate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtOpen
            // 
            this.txtOpen.AutoSize = true;
            this.txtOpen.Location = new System.Drawing.Point(4, 8);
            this.txtOpen.Name = "txtOpen";
            this.txtOpen.Size = new System.Drawing.Size(41, 13);
            this.txtOpen.TabIndex = 0;
            this.txtOpen.Tag = "STATIC";
            this.txtOpen.Text = "Open x";
            // 
            // btnActivate
            // 
            this.btnActivate.Location = new System.Drawing.Point(124, 3);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(75, 23);
            this.btnActivate.TabIndex = 1;
            this.btnActivate.Tag = "";
            this.btnActivate.Text = "Activate";
            this.btnActivate.UseVisualStyleBackColor = true;
            this.btnActivate.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // ucOpenInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.txtOpen);
            this.Name = "ucOpenInput";
            this.Size = new System.Drawing.Size(202, 27);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label txtOpen;
        /// <summary>
        /// The button's Enabled state follows OpenInput.Enabled, which OnLoad copies and the
        /// EventEnabledChanged handler keeps updated.
        /// </summary>
        private System.Windows.Forms.Button btnActivate;
    }
}
