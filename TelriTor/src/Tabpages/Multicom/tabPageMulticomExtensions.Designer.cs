namespace TelriTor.Tabpages.Multicom
{
    partial class tabPageMulticomExtensions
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
            this.grpExtensions = new System.Windows.Forms.GroupBox();
            this.tblExtensions = new System.Windows.Forms.TableLayoutPanel();
            this.txtExtIoFunction = new System.Windows.Forms.Label();
            this.cmbExtIoFunction = new System.Windows.Forms.ComboBox();
            this.txtOpen1Function = new System.Windows.Forms.Label();
            this.cmbOpen1Function = new System.Windows.Forms.ComboBox();
            this.txtOpen2Function = new System.Windows.Forms.Label();
            this.cmbOpen2Function = new System.Windows.Forms.ComboBox();
            this.txtBlockOutFunction = new System.Windows.Forms.Label();
            this.cmbBlockOutFunction = new System.Windows.Forms.ComboBox();
            this.txtLock2Function = new System.Windows.Forms.Label();
            this.cmbLock2Function = new System.Windows.Forms.ComboBox();
            this.txtBellOnBlockOut = new System.Windows.Forms.Label();
            this.chkBellOnBlockOut = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpExtensions.SuspendLayout();
            this.tblExtensions.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpExtensions, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpExtensions
            //
            this.grpExtensions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpExtensions.AutoSize = true;
            this.grpExtensions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpExtensions.Controls.Add(this.tblExtensions);
            this.grpExtensions.Name = "grpExtensions";
            this.grpExtensions.TabIndex = 0;
            this.grpExtensions.TabStop = false;
            this.grpExtensions.Text = "Extensions";
            //
            // tblExtensions
            //
            this.tblExtensions.AutoSize = true;
            this.tblExtensions.ColumnCount = 2;
            this.tblExtensions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblExtensions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblExtensions.Controls.Add(this.txtExtIoFunction, 0, 0);
            this.tblExtensions.Controls.Add(this.cmbExtIoFunction, 1, 0);
            this.tblExtensions.Controls.Add(this.txtOpen1Function, 0, 1);
            this.tblExtensions.Controls.Add(this.cmbOpen1Function, 1, 1);
            this.tblExtensions.Controls.Add(this.txtOpen2Function, 0, 2);
            this.tblExtensions.Controls.Add(this.cmbOpen2Function, 1, 2);
            this.tblExtensions.Controls.Add(this.txtBlockOutFunction, 0, 3);
            this.tblExtensions.Controls.Add(this.cmbBlockOutFunction, 1, 3);
            this.tblExtensions.Controls.Add(this.txtLock2Function, 0, 4);
            this.tblExtensions.Controls.Add(this.cmbLock2Function, 1, 4);
            this.tblExtensions.Controls.Add(this.txtBellOnBlockOut, 0, 5);
            this.tblExtensions.Controls.Add(this.chkBellOnBlockOut, 1, 5);
            this.tblExtensions.Location = new System.Drawing.Point(6, 19);
            this.tblExtensions.Name = "tblExtensions";
            this.tblExtensions.RowCount = 6;
            this.tblExtensions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblExtensions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblExtensions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblExtensions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblExtensions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblExtensions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblExtensions.Size = new System.Drawing.Size(462, 204);
            this.tblExtensions.TabIndex = 0;
            //
            // txtExtIoFunction
            //
            this.txtExtIoFunction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtExtIoFunction.AutoSize = true;
            this.txtExtIoFunction.Name = "txtExtIoFunction";
            this.txtExtIoFunction.TabIndex = 1;
            this.txtExtIoFunction.Text = "Extension I/O";
            //
            // cmbExtIoFunction
            //
            this.cmbExtIoFunction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbExtIoFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExtIoFunction.FormattingEnabled = true;
            this.cmbExtIoFunction.Size = new System.Drawing.Size(150, 21);
            this.cmbExtIoFunction.Name = "cmbExtIoFunction";
            this.cmbExtIoFunction.TabIndex = 2;
            this.cmbExtIoFunction.Tag = "LINK_MULTICOMCONTROLCFG_EXTIOFUNCTION";
            //
            // txtOpen1Function
            //
            this.txtOpen1Function.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOpen1Function.AutoSize = true;
            this.txtOpen1Function.Name = "txtOpen1Function";
            this.txtOpen1Function.TabIndex = 3;
            this.txtOpen1Function.Text = "Function open 1";
            //
            // cmbOpen1Function
            //
            this.cmbOpen1Function.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOpen1Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpen1Function.FormattingEnabled = true;
            this.cmbOpen1Function.Size = new System.Drawing.Size(150, 21);
            this.cmbOpen1Function.Name = "cmbOpen1Function";
            this.cmbOpen1Function.TabIndex = 4;
            this.cmbOpen1Function.Tag = "LINK_MULTICOMCONTROLCFG_OPEN1FUNCTION";
            //
            // txtOpen2Function
            //
            this.txtOpen2Function.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOpen2Function.AutoSize = true;
            this.txtOpen2Function.Name = "txtOpen2Function";
            this.txtOpen2Function.TabIndex = 5;
            this.txtOpen2Function.Text = "Function open 2";
            //
            // cmbOpen2Function
            //
            this.cmbOpen2Function.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOpen2Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpen2Function.FormattingEnabled = true;
            this.cmbOpen2Function.Size = new System.Drawing.Size(150, 21);
            this.cmbOpen2Function.Name = "cmbOpen2Function";
            this.cmbOpen2Function.TabIndex = 6;
            this.cmbOpen2Function.Tag = "LINK_MULTICOMCONTROLCFG_OPEN2FUNCTION";
            //
            // txtBlockOutFunction
            //
            this.txtBlockOutFunction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBlockOutFunction.AutoSize = true;
            this.txtBlockOutFunction.Name = "txtBlockOutFunction";
            this.txtBlockOutFunction.TabIndex = 7;
            this.txtBlockOutFunction.Text = "Function block output";
            //
            // cmbBlockOutFunction
            //
            this.cmbBlockOutFunction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbBlockOutFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBlockOutFunction.FormattingEnabled = true;
            this.cmbBlockOutFunction.Size = new System.Drawing.Size(150, 21);
            this.cmbBlockOutFunction.Name = "cmbBlockOutFunction";
            this.cmbBlockOutFunction.TabIndex = 8;
            this.cmbBlockOutFunction.Tag = "LINK_MULTICOMCONTROLCFG_BLOCKOUTFUNCTION";
            //
            // txtLock2Function
            //
            this.txtLock2Function.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLock2Function.AutoSize = true;
            this.txtLock2Function.Name = "txtLock2Function";
            this.txtLock2Function.TabIndex = 9;
            this.txtLock2Function.Text = "Function lock 2";
            //
            // cmbLock2Function
            //
            this.cmbLock2Function.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbLock2Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLock2Function.FormattingEnabled = true;
            this.cmbLock2Function.Size = new System.Drawing.Size(150, 21);
            this.cmbLock2Function.Name = "cmbLock2Function";
            this.cmbLock2Function.TabIndex = 10;
            this.cmbLock2Function.Tag = "LINK_MULTICOMCONTROLCFG_LOCK2FUNCTION";
            //
            // txtBellOnBlockOut
            //
            this.txtBellOnBlockOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBellOnBlockOut.AutoSize = true;
            this.txtBellOnBlockOut.Name = "txtBellOnBlockOut";
            this.txtBellOnBlockOut.TabIndex = 11;
            this.txtBellOnBlockOut.Text = "Bell on block output";
            //
            // chkBellOnBlockOut
            //
            this.chkBellOnBlockOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkBellOnBlockOut.AutoSize = true;
            this.chkBellOnBlockOut.UseVisualStyleBackColor = true;
            this.chkBellOnBlockOut.Name = "chkBellOnBlockOut";
            this.chkBellOnBlockOut.TabIndex = 12;
            this.chkBellOnBlockOut.Tag = "LINK_MULTICOMCONTROLCFG_BOOLBELLONBLOCKOUT";
            //
            // tabPageMulticomExtensions
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMulticomExtensions";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblExtensions.ResumeLayout(false);
            this.tblExtensions.PerformLayout();
            this.grpExtensions.ResumeLayout(false);
            this.grpExtensions.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpExtensions;
        private System.Windows.Forms.TableLayoutPanel tblExtensions;
        private System.Windows.Forms.Label txtExtIoFunction;
        private System.Windows.Forms.ComboBox cmbExtIoFunction;
        private System.Windows.Forms.Label txtOpen1Function;
        private System.Windows.Forms.ComboBox cmbOpen1Function;
        private System.Windows.Forms.Label txtOpen2Function;
        private System.Windows.Forms.ComboBox cmbOpen2Function;
        private System.Windows.Forms.Label txtBlockOutFunction;
        private System.Windows.Forms.ComboBox cmbBlockOutFunction;
        private System.Windows.Forms.Label txtLock2Function;
        private System.Windows.Forms.ComboBox cmbLock2Function;
        private System.Windows.Forms.Label txtBellOnBlockOut;
        private System.Windows.Forms.CheckBox chkBellOnBlockOut;
    }
}
