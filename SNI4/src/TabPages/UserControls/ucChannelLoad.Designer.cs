using SNI4.Device;
namespace SNI4.TabPages.UserControls
{
    partial class ucChannelLoad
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
            this.grpChannelLoad = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // grpChannelLoad
            // 
            this.grpChannelLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpChannelLoad.Location = new System.Drawing.Point(0, 0);
            this.grpChannelLoad.Name = "grpChannelLoad";
            this.grpChannelLoad.Size = new System.Drawing.Size(496, 422);
            this.grpChannelLoad.TabIndex = 0;
            this.grpChannelLoad.TabStop = false;
            this.grpChannelLoad.Text = "Channel load";
            // 
            // ucChannelLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpChannelLoad);
            this.Name = "ucChannelLoad";
            this.Size = new System.Drawing.Size(496, 422);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpChannelLoad;
        private System.Collections.Generic.List<System.Windows.Forms.Label> nameLabels = new System.Collections.Generic.List<System.Windows.Forms.Label>();
        private System.Collections.Generic.List<System.Windows.Forms.ProgressBar> progressBars = new System.Collections.Generic.List<System.Windows.Forms.ProgressBar>();
        private System.Collections.Generic.List<System.Windows.Forms.Label> statusLabels = new System.Collections.Generic.List<System.Windows.Forms.Label>();
    }
}
