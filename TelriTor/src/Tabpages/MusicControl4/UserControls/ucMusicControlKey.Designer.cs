namespace TelriTor.Tabpages.MusicControl4.UserControls
{
    partial class ucMusicControlKey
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
            this.grpKey = new System.Windows.Forms.GroupBox();
            this.cmbFunction = new System.Windows.Forms.ComboBox();
            this.txtFunction = new System.Windows.Forms.Label();
            this.grpKey.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpKey
            // 
            this.grpKey.Controls.Add(this.cmbFunction);
            this.grpKey.Controls.Add(this.txtFunction);
            this.grpKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpKey.Location = new System.Drawing.Point(0, 0);
            this.grpKey.Name = "grpKey";
            this.grpKey.Size = new System.Drawing.Size(169, 93);
            this.grpKey.TabIndex = 0;
            this.grpKey.TabStop = false;
            this.grpKey.Text = "Key ?";
            // 
            // cmbFunction
            // 
            this.cmbFunction.FormattingEnabled = true;
            this.cmbFunction.Location = new System.Drawing.Point(23, 47);
            this.cmbFunction.Name = "cmbFunction";
            this.cmbFunction.Size = new System.Drawing.Size(121, 21);
            this.cmbFunction.TabIndex = 1;
            // 
            // txtFunction
            // 
            this.txtFunction.AutoSize = true;
            this.txtFunction.Location = new System.Drawing.Point(20, 25);
            this.txtFunction.Name = "txtFunction";
            this.txtFunction.Size = new System.Drawing.Size(48, 13);
            this.txtFunction.TabIndex = 0;
            this.txtFunction.Text = "Function";
            // 
            // ucMusicControlKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpKey);
            this.Name = "ucMusicControlKey";
            this.Size = new System.Drawing.Size(169, 93);
            this.grpKey.ResumeLayout(false);
            this.grpKey.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpKey;
        private System.Windows.Forms.ComboBox cmbFunction;
        private System.Windows.Forms.Label txtFunction;
    }
}
