namespace TelriTor.Tools.Controls
{
    partial class ucCheckbox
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
            this.SuspendLayout();
            // 
            // ucCheckbox
            // 
            this.Name = "ucCheckbox";
            this.Size = new System.Drawing.Size(200, 18);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
