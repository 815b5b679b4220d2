namespace TelriTor.Tabpages.Multicom
{
    partial class tabPageMulticomFactory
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpFactory = new System.Windows.Forms.GroupBox();
            this.tblFactory = new System.Windows.Forms.TableLayoutPanel();
            this.txtDebugLevel = new System.Windows.Forms.Label();
            this.txtBoxDebugLevel = new System.Windows.Forms.TextBox();
            this.txtCanBusSpeed = new System.Windows.Forms.Label();
            this.cmbCanBusSpeed = new System.Windows.Forms.ComboBox();
            this.txtResetFactory = new System.Windows.Forms.Label();
            this.btnResetFactory = new System.Windows.Forms.Button();
            this.lblResetFactoryStatus = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpFactory.SuspendLayout();
            this.tblFactory.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpFactory, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpFactory
            //
            this.grpFactory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpFactory.AutoSize = true;
            this.grpFactory.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpFactory.Controls.Add(this.tblFactory);
            this.grpFactory.Name = "grpFactory";
            this.grpFactory.TabIndex = 0;
            this.grpFactory.TabStop = false;
            this.grpFactory.Text = "Factory";
            //
            // tblFactory
            //
            this.tblFactory.AutoSize = true;
            this.tblFactory.ColumnCount = 3;
            this.tblFactory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblFactory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblFactory.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblFactory.Controls.Add(this.txtDebugLevel, 0, 0);
            this.tblFactory.Controls.Add(this.txtBoxDebugLevel, 1, 0);
            this.tblFactory.Controls.Add(this.txtCanBusSpeed, 0, 1);
            this.tblFactory.Controls.Add(this.cmbCanBusSpeed, 1, 1);
            this.tblFactory.Controls.Add(this.txtResetFactory, 0, 2);
            this.tblFactory.Controls.Add(this.btnResetFactory, 1, 2);
            this.tblFactory.Controls.Add(this.lblResetFactoryStatus, 2, 2);
            this.tblFactory.Location = new System.Drawing.Point(6, 19);
            this.tblFactory.Name = "tblFactory";
            this.tblFactory.RowCount = 3;
            this.tblFactory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblFactory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblFactory.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tblFactory.Size = new System.Drawing.Size(495, 112);
            this.tblFactory.TabIndex = 0;
            //
            // txtDebugLevel
            //
            this.txtDebugLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDebugLevel.AutoSize = true;
            this.txtDebugLevel.Name = "txtDebugLevel";
            this.txtDebugLevel.TabIndex = 1;
            this.txtDebugLevel.Text = "Debug level";
            //
            // txtBoxDebugLevel
            //
            this.txtBoxDebugLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxDebugLevel.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDebugLevel.Name = "txtBoxDebugLevel";
            this.txtBoxDebugLevel.TabIndex = 2;
            this.txtBoxDebugLevel.Tag = "LINK_MULTICOMCONTROLCFG_DEBUGLEVEL";
            //
            // txtCanBusSpeed
            //
            this.txtCanBusSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCanBusSpeed.AutoSize = true;
            this.txtCanBusSpeed.Name = "txtCanBusSpeed";
            this.txtCanBusSpeed.TabIndex = 3;
            this.txtCanBusSpeed.Text = "CAN bus speed";
            //
            // cmbCanBusSpeed
            //
            this.cmbCanBusSpeed.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbCanBusSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCanBusSpeed.FormattingEnabled = true;
            this.cmbCanBusSpeed.Size = new System.Drawing.Size(150, 21);
            this.cmbCanBusSpeed.Name = "cmbCanBusSpeed";
            this.cmbCanBusSpeed.TabIndex = 4;
            this.cmbCanBusSpeed.Tag = "LINK_MULTICOMCONTROLCFG_CANBUSSPEED";
            //
            // txtResetFactory
            //
            this.txtResetFactory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtResetFactory.AutoSize = true;
            this.txtResetFactory.Name = "txtResetFactory";
            this.txtResetFactory.TabIndex = 5;
            this.txtResetFactory.Text = "Factory settings";
            //
            // btnResetFactory
            //
            this.btnResetFactory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnResetFactory.Size = new System.Drawing.Size(75, 23);
            this.btnResetFactory.Text = "Reset";
            this.btnResetFactory.UseVisualStyleBackColor = true;
            this.btnResetFactory.Click += new System.EventHandler(this.btnResetFactory_Click);
            this.btnResetFactory.Name = "btnResetFactory";
            this.btnResetFactory.TabIndex = 6;
            //
            // lblResetFactoryStatus
            //
            this.lblResetFactoryStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblResetFactoryStatus.AutoSize = true;
            this.lblResetFactoryStatus.Text = "-";
            this.lblResetFactoryStatus.Name = "lblResetFactoryStatus";
            this.lblResetFactoryStatus.TabIndex = 7;
            this.lblResetFactoryStatus.Tag = "STATIC";
            //
            // tabPageMulticomFactory
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMulticomFactory";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblFactory.ResumeLayout(false);
            this.tblFactory.PerformLayout();
            this.grpFactory.ResumeLayout(false);
            this.grpFactory.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpFactory;
        private System.Windows.Forms.TableLayoutPanel tblFactory;
        private System.Windows.Forms.Label txtDebugLevel;
        private System.Windows.Forms.TextBox txtBoxDebugLevel;
        private System.Windows.Forms.Label txtCanBusSpeed;
        private System.Windows.Forms.ComboBox cmbCanBusSpeed;
        private System.Windows.Forms.Label txtResetFactory;
        private System.Windows.Forms.Button btnResetFactory;
        private System.Windows.Forms.Label lblResetFactoryStatus;
    }
}
