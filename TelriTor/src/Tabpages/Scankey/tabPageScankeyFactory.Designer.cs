namespace TelriTor.Tabpages.Scankey
{
    partial class tabPageScankeyFactory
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
            this.grpFactory = new System.Windows.Forms.GroupBox();
            this.lblResetGroupStatus = new System.Windows.Forms.Label();
            this.btnResetGroups = new System.Windows.Forms.Button();
            this.txtResetAllGroups = new System.Windows.Forms.Label();
            this.txtBoxDebugLevel = new System.Windows.Forms.TextBox();
            this.txtDebugLevel = new System.Windows.Forms.Label();
            this.cmbCanBusSpeed = new System.Windows.Forms.ComboBox();
            this.txtCanBusSpeed = new System.Windows.Forms.Label();
            this.txtSecCorrectionPer24h = new System.Windows.Forms.Label();
            this.txtBoxRtcAdjust = new System.Windows.Forms.TextBox();
            this.lblResetFactoryStatus = new System.Windows.Forms.Label();
            this.btnResetFactory = new System.Windows.Forms.Button();
            this.txtRtcFactoryAdjust = new System.Windows.Forms.Label();
            this.txtResetFactory = new System.Windows.Forms.Label();
            this.grpFactory.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFactory
            // 
            this.grpFactory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFactory.Controls.Add(this.lblResetGroupStatus);
            this.grpFactory.Controls.Add(this.btnResetGroups);
            this.grpFactory.Controls.Add(this.txtResetAllGroups);
            this.grpFactory.Controls.Add(this.txtBoxDebugLevel);
            this.grpFactory.Controls.Add(this.txtDebugLevel);
            this.grpFactory.Controls.Add(this.cmbCanBusSpeed);
            this.grpFactory.Controls.Add(this.txtCanBusSpeed);
            this.grpFactory.Controls.Add(this.txtSecCorrectionPer24h);
            this.grpFactory.Controls.Add(this.txtBoxRtcAdjust);
            this.grpFactory.Controls.Add(this.lblResetFactoryStatus);
            this.grpFactory.Controls.Add(this.btnResetFactory);
            this.grpFactory.Controls.Add(this.txtRtcFactoryAdjust);
            this.grpFactory.Controls.Add(this.txtResetFactory);
            this.grpFactory.Location = new System.Drawing.Point(4, 3);
            this.grpFactory.Name = "grpFactory";
            this.grpFactory.Size = new System.Drawing.Size(456, 175);
            this.grpFactory.TabIndex = 0;
            this.grpFactory.TabStop = false;
            this.grpFactory.Text = "Factory";
            // 
            // lblResetGroupStatus
            // 
            this.lblResetGroupStatus.AutoSize = true;
            this.lblResetGroupStatus.Location = new System.Drawing.Point(282, 50);
            this.lblResetGroupStatus.Name = "lblResetGroupStatus";
            this.lblResetGroupStatus.Size = new System.Drawing.Size(10, 13);
            this.lblResetGroupStatus.TabIndex = 231;
            this.lblResetGroupStatus.Tag = "STATUS";
            this.lblResetGroupStatus.Text = "-";
            // 
            // btnResetGroups
            // 
            this.btnResetGroups.Location = new System.Drawing.Point(201, 45);
            this.btnResetGroups.Name = "btnResetGroups";
            this.btnResetGroups.Size = new System.Drawing.Size(75, 23);
            this.btnResetGroups.TabIndex = 230;
            this.btnResetGroups.Text = "Reset";
            this.btnResetGroups.UseVisualStyleBackColor = true;
            this.btnResetGroups.Click += new System.EventHandler(this.btnResetGroups_Click);
            // 
            // txtResetAllGroups
            // 
            this.txtResetAllGroups.AutoSize = true;
            this.txtResetAllGroups.Location = new System.Drawing.Point(20, 50);
            this.txtResetAllGroups.Name = "txtResetAllGroups";
            this.txtResetAllGroups.Size = new System.Drawing.Size(83, 13);
            this.txtResetAllGroups.TabIndex = 229;
            this.txtResetAllGroups.Text = "Reset all groups";
            // 
            // txtBoxDebugLevel
            // 
            this.txtBoxDebugLevel.Location = new System.Drawing.Point(201, 147);
            this.txtBoxDebugLevel.Name = "txtBoxDebugLevel";
            this.txtBoxDebugLevel.Size = new System.Drawing.Size(75, 20);
            this.txtBoxDebugLevel.TabIndex = 228;
            this.txtBoxDebugLevel.Tag = "LINK_SCANKEY2CFG_DEBUGLEVEL";
            // 
            // txtDebugLevel
            // 
            this.txtDebugLevel.AutoSize = true;
            this.txtDebugLevel.Location = new System.Drawing.Point(20, 150);
            this.txtDebugLevel.Name = "txtDebugLevel";
            this.txtDebugLevel.Size = new System.Drawing.Size(64, 13);
            this.txtDebugLevel.TabIndex = 227;
            this.txtDebugLevel.Text = "Debug level";
            // 
            // cmbCanBusSpeed
            // 
            this.cmbCanBusSpeed.FormattingEnabled = true;
            this.cmbCanBusSpeed.Location = new System.Drawing.Point(201, 97);
            this.cmbCanBusSpeed.Name = "cmbCanBusSpeed";
            this.cmbCanBusSpeed.Size = new System.Drawing.Size(75, 21);
            this.cmbCanBusSpeed.TabIndex = 0;
            this.cmbCanBusSpeed.Tag = "LINK_SCANKEY2CFG_CANSPEED";
            // 
            // txtCanBusSpeed
            // 
            this.txtCanBusSpeed.AutoSize = true;
            this.txtCanBusSpeed.Location = new System.Drawing.Point(20, 100);
            this.txtCanBusSpeed.Name = "txtCanBusSpeed";
            this.txtCanBusSpeed.Size = new System.Drawing.Size(81, 13);
            this.txtCanBusSpeed.TabIndex = 226;
            this.txtCanBusSpeed.Text = "CAN-bus speed";
            // 
            // txtSecCorrectionPer24h
            // 
            this.txtSecCorrectionPer24h.AutoSize = true;
            this.txtSecCorrectionPer24h.Location = new System.Drawing.Point(282, 125);
            this.txtSecCorrectionPer24h.Name = "txtSecCorrectionPer24h";
            this.txtSecCorrectionPer24h.Size = new System.Drawing.Size(116, 13);
            this.txtSecCorrectionPer24h.TabIndex = 225;
            this.txtSecCorrectionPer24h.Text = "sec. correction per 24h";
            // 
            // txtBoxRtcAdjust
            // 
            this.txtBoxRtcAdjust.Location = new System.Drawing.Point(201, 121);
            this.txtBoxRtcAdjust.Name = "txtBoxRtcAdjust";
            this.txtBoxRtcAdjust.Size = new System.Drawing.Size(75, 20);
            this.txtBoxRtcAdjust.TabIndex = 1;
            this.txtBoxRtcAdjust.Tag = "LINK_SCANKEY2CFG_CLOCKNEWFACTORYADJUST";
            // 
            // lblResetFactoryStatus
            // 
            this.lblResetFactoryStatus.AutoSize = true;
            this.lblResetFactoryStatus.Location = new System.Drawing.Point(282, 25);
            this.lblResetFactoryStatus.Name = "lblResetFactoryStatus";
            this.lblResetFactoryStatus.Size = new System.Drawing.Size(10, 13);
            this.lblResetFactoryStatus.TabIndex = 224;
            this.lblResetFactoryStatus.Tag = "STATUS";
            this.lblResetFactoryStatus.Text = "-";
            // 
            // btnResetFactory
            // 
            this.btnResetFactory.Location = new System.Drawing.Point(201, 20);
            this.btnResetFactory.Name = "btnResetFactory";
            this.btnResetFactory.Size = new System.Drawing.Size(75, 23);
            this.btnResetFactory.TabIndex = 222;
            this.btnResetFactory.Text = "Reset";
            this.btnResetFactory.UseVisualStyleBackColor = true;
            this.btnResetFactory.Click += new System.EventHandler(this.btnResetFactory_Click);
            // 
            // txtRtcFactoryAdjust
            // 
            this.txtRtcFactoryAdjust.AutoSize = true;
            this.txtRtcFactoryAdjust.Location = new System.Drawing.Point(20, 125);
            this.txtRtcFactoryAdjust.Name = "txtRtcFactoryAdjust";
            this.txtRtcFactoryAdjust.Size = new System.Drawing.Size(95, 13);
            this.txtRtcFactoryAdjust.TabIndex = 221;
            this.txtRtcFactoryAdjust.Text = "RTC factory adjust";
            // 
            // txtResetFactory
            // 
            this.txtResetFactory.AutoSize = true;
            this.txtResetFactory.Location = new System.Drawing.Point(20, 25);
            this.txtResetFactory.Name = "txtResetFactory";
            this.txtResetFactory.Size = new System.Drawing.Size(70, 13);
            this.txtResetFactory.TabIndex = 223;
            this.txtResetFactory.Text = "Reset factory";
            // 
            // tabPageScankeyFactory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpFactory);
            this.Name = "tabPageScankeyFactory";
            this.Size = new System.Drawing.Size(463, 181);
            this.grpFactory.ResumeLayout(false);
            this.grpFactory.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpFactory;
        private System.Windows.Forms.ComboBox cmbCanBusSpeed;
        private System.Windows.Forms.Label txtCanBusSpeed;
        private System.Windows.Forms.Label txtSecCorrectionPer24h;
        private System.Windows.Forms.TextBox txtBoxRtcAdjust;
        private System.Windows.Forms.Label lblResetFactoryStatus;
        private System.Windows.Forms.Button btnResetFactory;
        private System.Windows.Forms.Label txtRtcFactoryAdjust;
        private System.Windows.Forms.Label txtResetFactory;
        private System.Windows.Forms.TextBox txtBoxDebugLevel;
        private System.Windows.Forms.Label txtDebugLevel;
        private System.Windows.Forms.Label lblResetGroupStatus;
        private System.Windows.Forms.Button btnResetGroups;
        private System.Windows.Forms.Label txtResetAllGroups;
    }
}
