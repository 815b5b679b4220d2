namespace TelriTor.Tools.Controls
{
    partial class ucGroupBoxSelect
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
            this.grpBox = new System.Windows.Forms.GroupBox();
            this.lblGroupText = new System.Windows.Forms.Label();
            this.cmbSelect = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblGroupText
            // 
            this.lblGroupText.AutoSize = true;
            this.lblGroupText.Location = new System.Drawing.Point(8, 3);
            this.lblGroupText.Name = "lblGroupText";
            this.lblGroupText.Size = new System.Drawing.Size(31, 13);
            this.lblGroupText.TabIndex = 0;
            this.lblGroupText.Tag = "STATIC";
            this.lblGroupText.Text = "Input";
            // 
            // cmbSelect
            // 
            this.cmbSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelect.FormattingEnabled = true;
            this.cmbSelect.Location = new System.Drawing.Point(140, 0);
            this.cmbSelect.Name = "cmbSelect";
            this.cmbSelect.Size = new System.Drawing.Size(121, 21);
            this.cmbSelect.TabIndex = 1;
            this.cmbSelect.SelectedIndexChanged += new System.EventHandler(this.cmbSelect_SelectedIndexChanged);
            // 
            // grpBox
            // 
            this.grpBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBox.Location = new System.Drawing.Point(0, 5);
            this.grpBox.Name = "grpBox";
            this.grpBox.Size = new System.Drawing.Size(400, 295);
            this.grpBox.TabIndex = 2;
            this.grpBox.TabStop = false;
            // 
            // ucGroupBoxSelect
            // 
            this.Controls.Add(this.cmbSelect);
            this.Controls.Add(this.lblGroupText);
            this.Controls.Add(this.grpBox);
            this.Name = "ucGroupBoxSelect";
            this.Size = new System.Drawing.Size(400, 300);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpBox;
        private System.Windows.Forms.Label lblGroupText;
        private System.Windows.Forms.ComboBox cmbSelect;
    }
}
