namespace TelriTor.Tabpages.Standard
{
    partial class tabPageTerminal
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
            this.terminal = new TelriTor.Forms.frmTerminal();
            this.SuspendLayout();
            // 
            // terminal
            // 
            this.terminal.TopLevel = false;
            this.terminal.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.terminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terminal.Name = "terminal";
            // 
            // tabPageTerminal
            // 
            this.Controls.Add(this.terminal);
            this.Name = "tabPageTerminal";
            this.Size = new System.Drawing.Size(536, 362);
            this.ResumeLayout(false);
        }

        #endregion

        private TelriTor.Forms.frmTerminal terminal;
    }
}
