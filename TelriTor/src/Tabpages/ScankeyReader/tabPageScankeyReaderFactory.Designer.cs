namespace TelriTor.Tabpages.ScankeyReader
{
    partial class tabPageScankeyReaderFactory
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
            this.lblResetFactoryStatus = new System.Windows.Forms.Label();
            this.btnResetFactory = new System.Windows.Forms.Button();
            this.txtFactorySettings = new System.Windows.Forms.Label();
            this.cmbReaderType = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpAdvancedSettings = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.txtDebugLevel = new System.Windows.Forms.Label();
            this.txtReaderType = new System.Windows.Forms.Label();
            this.txtAutoSendTag = new System.Windows.Forms.Label();
            this.cmbAutoSendTag = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.grpFactory.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpAdvancedSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFactory
            // 
            this.grpFactory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpFactory.Controls.Add(this.lblResetFactoryStatus);
            this.grpFactory.Controls.Add(this.btnResetFactory);
            this.grpFactory.Controls.Add(this.txtFactorySettings);
            this.grpFactory.Location = new System.Drawing.Point(3, 3);
            this.grpFactory.Name = "grpFactory";
            this.grpFactory.Size = new System.Drawing.Size(487, 65);
            this.grpFactory.TabIndex = 0;
            this.grpFactory.TabStop = false;
            this.grpFactory.Text = "Factory";
            // 
            // lblResetFactoryStatus
            // 
            this.lblResetFactoryStatus.AutoSize = true;
            this.lblResetFactoryStatus.Location = new System.Drawing.Point(268, 25);
            this.lblResetFactoryStatus.Name = "lblResetFactoryStatus";
            this.lblResetFactoryStatus.Size = new System.Drawing.Size(10, 13);
            this.lblResetFactoryStatus.TabIndex = 225;
            this.lblResetFactoryStatus.Tag = "STATUS";
            this.lblResetFactoryStatus.Text = "-";
            // 
            // btnResetFactory
            // 
            this.btnResetFactory.Location = new System.Drawing.Point(187, 20);
            this.btnResetFactory.Name = "btnResetFactory";
            this.btnResetFactory.Size = new System.Drawing.Size(75, 23);
            this.btnResetFactory.TabIndex = 1;
            this.btnResetFactory.Text = "Reset";
            this.btnResetFactory.UseVisualStyleBackColor = true;
            this.btnResetFactory.Click += new System.EventHandler(this.btnResetFactory_Click);
            // 
            // txtFactorySettings
            // 
            this.txtFactorySettings.AutoSize = true;
            this.txtFactorySettings.Location = new System.Drawing.Point(20, 25);
            this.txtFactorySettings.Name = "txtFactorySettings";
            this.txtFactorySettings.Size = new System.Drawing.Size(81, 13);
            this.txtFactorySettings.TabIndex = 0;
            this.txtFactorySettings.Text = "Factory settings";
            // 
            // cmbReaderType
            // 
            this.cmbReaderType.FormattingEnabled = true;
            this.cmbReaderType.Location = new System.Drawing.Point(187, 22);
            this.cmbReaderType.Name = "cmbReaderType";
            this.cmbReaderType.Size = new System.Drawing.Size(250, 21);
            this.cmbReaderType.TabIndex = 1;
            this.cmbReaderType.Tag = "LINK_SCANKEYREADERCFG_READERTYPE";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpFactory, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpAdvancedSettings, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(493, 204);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // grpAdvancedSettings
            // 
            this.grpAdvancedSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAdvancedSettings.Controls.Add(this.cmbAutoSendTag);
            this.grpAdvancedSettings.Controls.Add(this.txtAutoSendTag);
            this.grpAdvancedSettings.Controls.Add(this.textBox1);
            this.grpAdvancedSettings.Controls.Add(this.txtDebugLevel);
            this.grpAdvancedSettings.Controls.Add(this.txtReaderType);
            this.grpAdvancedSettings.Controls.Add(this.cmbReaderType);
            this.grpAdvancedSettings.Location = new System.Drawing.Point(3, 74);
            this.grpAdvancedSettings.Name = "grpAdvancedSettings";
            this.grpAdvancedSettings.Size = new System.Drawing.Size(487, 127);
            this.grpAdvancedSettings.TabIndex = 1;
            this.grpAdvancedSettings.TabStop = false;
            this.grpAdvancedSettings.Text = "Advanced settings";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(187, 72);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(75, 20);
            this.textBox1.TabIndex = 4;
            this.textBox1.Tag = "LINK_SCANKEYREADERCFG_DEBUGLEVEL";
            // 
            // txtDebugLevel
            // 
            this.txtDebugLevel.AutoSize = true;
            this.txtDebugLevel.Location = new System.Drawing.Point(20, 75);
            this.txtDebugLevel.Name = "txtDebugLevel";
            this.txtDebugLevel.Size = new System.Drawing.Size(61, 13);
            this.txtDebugLevel.TabIndex = 3;
            this.txtDebugLevel.Text = "Debuglevel";
            // 
            // txtReaderType
            // 
            this.txtReaderType.AutoSize = true;
            this.txtReaderType.Location = new System.Drawing.Point(20, 25);
            this.txtReaderType.Name = "txtReaderType";
            this.txtReaderType.Size = new System.Drawing.Size(65, 13);
            this.txtReaderType.TabIndex = 2;
            this.txtReaderType.Text = "Reader type";
            // 
            // txtAutoSendTag
            // 
            this.txtAutoSendTag.AutoSize = true;
            this.txtAutoSendTag.Location = new System.Drawing.Point(20, 50);
            this.txtAutoSendTag.Name = "txtAutoSendTag";
            this.txtAutoSendTag.Size = new System.Drawing.Size(73, 13);
            this.txtAutoSendTag.TabIndex = 5;
            this.txtAutoSendTag.Text = "Auto send tag";
            // 
            // cmbAutoSendTag
            // 
            this.cmbAutoSendTag.FormattingEnabled = true;
            this.cmbAutoSendTag.Location = new System.Drawing.Point(187, 47);
            this.cmbAutoSendTag.Name = "cmbAutoSendTag";
            this.cmbAutoSendTag.Size = new System.Drawing.Size(75, 21);
            this.cmbAutoSendTag.TabIndex = 6;
            this.cmbAutoSendTag.Tag = "LINK_SCANKEYREADERCFG_AUTOSENDMESSAGE";
            // 
            // tabPageScankeyReaderFactory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageScankeyReaderFactory";
            this.Size = new System.Drawing.Size(493, 204);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.grpFactory.ResumeLayout(false);
            this.grpFactory.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpAdvancedSettings.ResumeLayout(false);
            this.grpAdvancedSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpFactory;
        private System.Windows.Forms.ComboBox cmbReaderType;
        private System.Windows.Forms.Label txtFactorySettings;
        private System.Windows.Forms.Button btnResetFactory;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpAdvancedSettings;
        private System.Windows.Forms.Label txtReaderType;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label txtDebugLevel;
        private System.Windows.Forms.Label lblResetFactoryStatus;
        private System.Windows.Forms.ComboBox cmbAutoSendTag;
        private System.Windows.Forms.Label txtAutoSendTag;
    }
}
