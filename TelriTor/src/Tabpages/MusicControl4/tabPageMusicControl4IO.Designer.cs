namespace TelriTor.Tabpages.MusicControl4
{
    partial class tabPageMusicControl4IO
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
            this.grpRelays = new System.Windows.Forms.GroupBox();
            this.tblRelays = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderType = new System.Windows.Forms.Label();
            this.txtHeaderFunction = new System.Windows.Forms.Label();
            this.txtHeaderDriveTime = new System.Windows.Forms.Label();
            this.txtRelay1 = new System.Windows.Forms.Label();
            this.cmbRelay1Type = new System.Windows.Forms.ComboBox();
            this.cmbRelay1Function = new System.Windows.Forms.ComboBox();
            this.txtBoxRelay1DriveTime = new System.Windows.Forms.TextBox();
            this.unitRelay1DriveTime = new System.Windows.Forms.Label();
            this.txtRelay2 = new System.Windows.Forms.Label();
            this.cmbRelay2Type = new System.Windows.Forms.ComboBox();
            this.cmbRelay2Function = new System.Windows.Forms.ComboBox();
            this.txtBoxRelay2DriveTime = new System.Windows.Forms.TextBox();
            this.unitRelay2DriveTime = new System.Windows.Forms.Label();
            this.grpInputs = new System.Windows.Forms.GroupBox();
            this.tblInputs = new System.Windows.Forms.TableLayoutPanel();
            this.txtInput1 = new System.Windows.Forms.Label();
            this.cmbInput1Type = new System.Windows.Forms.ComboBox();
            this.txtInput2 = new System.Windows.Forms.Label();
            this.cmbInput2Type = new System.Windows.Forms.ComboBox();
            this.txtInput3 = new System.Windows.Forms.Label();
            this.cmbInput3Type = new System.Windows.Forms.ComboBox();
            this.txtInput4 = new System.Windows.Forms.Label();
            this.cmbInput4Type = new System.Windows.Forms.ComboBox();
            this.txtSuppressInputsTime = new System.Windows.Forms.Label();
            this.txtBoxSuppressInputsTime = new System.Windows.Forms.TextBox();
            this.unitSuppressInputsTime = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpRelays.SuspendLayout();
            this.tblRelays.SuspendLayout();
            this.grpInputs.SuspendLayout();
            this.tblInputs.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpRelays, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpInputs, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpRelays
            //
            this.grpRelays.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpRelays.AutoSize = true;
            this.grpRelays.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpRelays.Controls.Add(this.tblRelays);
            this.grpRelays.Name = "grpRelays";
            this.grpRelays.TabIndex = 0;
            this.grpRelays.TabStop = false;
            this.grpRelays.Text = "Relays";
            //
            // tblRelays
            //
            this.tblRelays.AutoSize = true;
            this.tblRelays.ColumnCount = 5;
            this.tblRelays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblRelays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblRelays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblRelays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblRelays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblRelays.Controls.Add(this.txtHeaderType, 1, 0);
            this.tblRelays.Controls.Add(this.txtHeaderFunction, 2, 0);
            this.tblRelays.Controls.Add(this.txtHeaderDriveTime, 3, 0);
            this.tblRelays.Controls.Add(this.txtRelay1, 0, 1);
            this.tblRelays.Controls.Add(this.cmbRelay1Type, 1, 1);
            this.tblRelays.Controls.Add(this.cmbRelay1Function, 2, 1);
            this.tblRelays.Controls.Add(this.txtBoxRelay1DriveTime, 3, 1);
            this.tblRelays.Controls.Add(this.unitRelay1DriveTime, 4, 1);
            this.tblRelays.Controls.Add(this.txtRelay2, 0, 2);
            this.tblRelays.Controls.Add(this.cmbRelay2Type, 1, 2);
            this.tblRelays.Controls.Add(this.cmbRelay2Function, 2, 2);
            this.tblRelays.Controls.Add(this.txtBoxRelay2DriveTime, 3, 2);
            this.tblRelays.Controls.Add(this.unitRelay2DriveTime, 4, 2);
            this.tblRelays.Location = new System.Drawing.Point(6, 19);
            this.tblRelays.Name = "tblRelays";
            this.tblRelays.RowCount = 3;
            this.tblRelays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblRelays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblRelays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblRelays.Size = new System.Drawing.Size(654, 98);
            this.tblRelays.TabIndex = 0;
            //
            // grpInputs
            //
            this.grpInputs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpInputs.AutoSize = true;
            this.grpInputs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpInputs.Controls.Add(this.tblInputs);
            this.grpInputs.Name = "grpInputs";
            this.grpInputs.TabIndex = 1;
            this.grpInputs.TabStop = false;
            this.grpInputs.Text = "Inputs";
            //
            // tblInputs
            //
            this.tblInputs.AutoSize = true;
            this.tblInputs.ColumnCount = 3;
            this.tblInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblInputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblInputs.Controls.Add(this.txtInput1, 0, 0);
            this.tblInputs.Controls.Add(this.cmbInput1Type, 1, 0);
            this.tblInputs.Controls.Add(this.txtInput2, 0, 1);
            this.tblInputs.Controls.Add(this.cmbInput2Type, 1, 1);
            this.tblInputs.Controls.Add(this.txtInput3, 0, 2);
            this.tblInputs.Controls.Add(this.cmbInput3Type, 1, 2);
            this.tblInputs.Controls.Add(this.txtInput4, 0, 3);
            this.tblInputs.Controls.Add(this.cmbInput4Type, 1, 3);
            this.tblInputs.Controls.Add(this.txtSuppressInputsTime, 0, 4);
            this.tblInputs.Controls.Add(this.txtBoxSuppressInputsTime, 1, 4);
            this.tblInputs.Controls.Add(this.unitSuppressInputsTime, 2, 4);
            this.tblInputs.Location = new System.Drawing.Point(6, 19);
            this.tblInputs.Name = "tblInputs";
            this.tblInputs.RowCount = 5;
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.Size = new System.Drawing.Size(420, 172);
            this.tblInputs.TabIndex = 0;
            //
            // txtHeaderType
            //
            this.txtHeaderType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderType.AutoSize = true;
            this.txtHeaderType.Name = "txtHeaderType";
            this.txtHeaderType.TabIndex = 1;
            this.txtHeaderType.Text = "Type";
            //
            // txtHeaderFunction
            //
            this.txtHeaderFunction.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderFunction.AutoSize = true;
            this.txtHeaderFunction.Name = "txtHeaderFunction";
            this.txtHeaderFunction.TabIndex = 2;
            this.txtHeaderFunction.Text = "Function";
            //
            // txtHeaderDriveTime
            //
            this.txtHeaderDriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderDriveTime.AutoSize = true;
            this.txtHeaderDriveTime.Name = "txtHeaderDriveTime";
            this.txtHeaderDriveTime.TabIndex = 3;
            this.txtHeaderDriveTime.Text = "Drive time";
            //
            // txtRelay1
            //
            this.txtRelay1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRelay1.AutoSize = true;
            this.txtRelay1.Name = "txtRelay1";
            this.txtRelay1.TabIndex = 4;
            this.txtRelay1.Text = "Relay 1";
            //
            // cmbRelay1Type
            //
            this.cmbRelay1Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbRelay1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay1Type.FormattingEnabled = true;
            this.cmbRelay1Type.Size = new System.Drawing.Size(100, 21);
            this.cmbRelay1Type.Name = "cmbRelay1Type";
            this.cmbRelay1Type.TabIndex = 5;
            this.cmbRelay1Type.Tag = "LINK_MUSICCONTROL4CFG_RELAYTYPE00";
            //
            // cmbRelay1Function
            //
            this.cmbRelay1Function.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbRelay1Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay1Function.FormattingEnabled = true;
            this.cmbRelay1Function.Size = new System.Drawing.Size(150, 21);
            this.cmbRelay1Function.Name = "cmbRelay1Function";
            this.cmbRelay1Function.TabIndex = 6;
            this.cmbRelay1Function.Tag = "LINK_MUSICCONTROL4CFG_RELAYFUNCTION00";
            //
            // txtBoxRelay1DriveTime
            //
            this.txtBoxRelay1DriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxRelay1DriveTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxRelay1DriveTime.Name = "txtBoxRelay1DriveTime";
            this.txtBoxRelay1DriveTime.TabIndex = 7;
            this.txtBoxRelay1DriveTime.Tag = "LINK_MUSICCONTROL4CFG_RELAYDRIVETIME00";
            //
            // unitRelay1DriveTime
            //
            this.unitRelay1DriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitRelay1DriveTime.AutoSize = true;
            this.unitRelay1DriveTime.Text = "";
            this.unitRelay1DriveTime.Name = "unitRelay1DriveTime";
            this.unitRelay1DriveTime.TabIndex = 8;
            this.unitRelay1DriveTime.Tag = "UNIT_MUSICCONTROL4CFG_RELAYDRIVETIME00";
            //
            // txtRelay2
            //
            this.txtRelay2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRelay2.AutoSize = true;
            this.txtRelay2.Name = "txtRelay2";
            this.txtRelay2.TabIndex = 9;
            this.txtRelay2.Text = "Relay 2";
            //
            // cmbRelay2Type
            //
            this.cmbRelay2Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbRelay2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay2Type.FormattingEnabled = true;
            this.cmbRelay2Type.Size = new System.Drawing.Size(100, 21);
            this.cmbRelay2Type.Name = "cmbRelay2Type";
            this.cmbRelay2Type.TabIndex = 10;
            this.cmbRelay2Type.Tag = "LINK_MUSICCONTROL4CFG_RELAYTYPE01";
            //
            // cmbRelay2Function
            //
            this.cmbRelay2Function.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbRelay2Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelay2Function.FormattingEnabled = true;
            this.cmbRelay2Function.Size = new System.Drawing.Size(150, 21);
            this.cmbRelay2Function.Name = "cmbRelay2Function";
            this.cmbRelay2Function.TabIndex = 11;
            this.cmbRelay2Function.Tag = "LINK_MUSICCONTROL4CFG_RELAYFUNCTION01";
            //
            // txtBoxRelay2DriveTime
            //
            this.txtBoxRelay2DriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxRelay2DriveTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxRelay2DriveTime.Name = "txtBoxRelay2DriveTime";
            this.txtBoxRelay2DriveTime.TabIndex = 12;
            this.txtBoxRelay2DriveTime.Tag = "LINK_MUSICCONTROL4CFG_RELAYDRIVETIME01";
            //
            // unitRelay2DriveTime
            //
            this.unitRelay2DriveTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitRelay2DriveTime.AutoSize = true;
            this.unitRelay2DriveTime.Text = "";
            this.unitRelay2DriveTime.Name = "unitRelay2DriveTime";
            this.unitRelay2DriveTime.TabIndex = 13;
            this.unitRelay2DriveTime.Tag = "UNIT_MUSICCONTROL4CFG_RELAYDRIVETIME01";
            //
            // txtInput1
            //
            this.txtInput1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput1.AutoSize = true;
            this.txtInput1.Name = "txtInput1";
            this.txtInput1.TabIndex = 14;
            this.txtInput1.Text = "Input 1";
            //
            // cmbInput1Type
            //
            this.cmbInput1Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInput1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput1Type.FormattingEnabled = true;
            this.cmbInput1Type.Size = new System.Drawing.Size(100, 21);
            this.cmbInput1Type.Name = "cmbInput1Type";
            this.cmbInput1Type.TabIndex = 15;
            this.cmbInput1Type.Tag = "LINK_MUSICCONTROL4CFG_INPUT00_TYPE";
            //
            // txtInput2
            //
            this.txtInput2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput2.AutoSize = true;
            this.txtInput2.Name = "txtInput2";
            this.txtInput2.TabIndex = 16;
            this.txtInput2.Text = "Input 2";
            //
            // cmbInput2Type
            //
            this.cmbInput2Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInput2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput2Type.FormattingEnabled = true;
            this.cmbInput2Type.Size = new System.Drawing.Size(100, 21);
            this.cmbInput2Type.Name = "cmbInput2Type";
            this.cmbInput2Type.TabIndex = 17;
            this.cmbInput2Type.Tag = "LINK_MUSICCONTROL4CFG_INPUT01_TYPE";
            //
            // txtInput3
            //
            this.txtInput3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput3.AutoSize = true;
            this.txtInput3.Name = "txtInput3";
            this.txtInput3.TabIndex = 18;
            this.txtInput3.Text = "Input 3";
            //
            // cmbInput3Type
            //
            this.cmbInput3Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInput3Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput3Type.FormattingEnabled = true;
            this.cmbInput3Type.Size = new System.Drawing.Size(100, 21);
            this.cmbInput3Type.Name = "cmbInput3Type";
            this.cmbInput3Type.TabIndex = 19;
            this.cmbInput3Type.Tag = "LINK_MUSICCONTROL4CFG_INPUT02_TYPE";
            //
            // txtInput4
            //
            this.txtInput4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput4.AutoSize = true;
            this.txtInput4.Name = "txtInput4";
            this.txtInput4.TabIndex = 20;
            this.txtInput4.Text = "Input 4";
            //
            // cmbInput4Type
            //
            this.cmbInput4Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInput4Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput4Type.FormattingEnabled = true;
            this.cmbInput4Type.Size = new System.Drawing.Size(100, 21);
            this.cmbInput4Type.Name = "cmbInput4Type";
            this.cmbInput4Type.TabIndex = 21;
            this.cmbInput4Type.Tag = "LINK_MUSICCONTROL4CFG_INPUT03_TYPE";
            //
            // txtSuppressInputsTime
            //
            this.txtSuppressInputsTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSuppressInputsTime.AutoSize = true;
            this.txtSuppressInputsTime.Name = "txtSuppressInputsTime";
            this.txtSuppressInputsTime.TabIndex = 22;
            this.txtSuppressInputsTime.Text = "Suppress inputs";
            //
            // txtBoxSuppressInputsTime
            //
            this.txtBoxSuppressInputsTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxSuppressInputsTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxSuppressInputsTime.Name = "txtBoxSuppressInputsTime";
            this.txtBoxSuppressInputsTime.TabIndex = 23;
            this.txtBoxSuppressInputsTime.Tag = "LINK_MUSICCONTROL4CFG_SUPPRESSINPUTSTIME";
            //
            // unitSuppressInputsTime
            //
            this.unitSuppressInputsTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.unitSuppressInputsTime.AutoSize = true;
            this.unitSuppressInputsTime.Text = "";
            this.unitSuppressInputsTime.Name = "unitSuppressInputsTime";
            this.unitSuppressInputsTime.TabIndex = 24;
            this.unitSuppressInputsTime.Tag = "UNIT_MUSICCONTROL4CFG_SUPPRESSINPUTSTIME";
            //
            // tabPageMusicControl4IO
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMusicControl4IO";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblInputs.ResumeLayout(false);
            this.tblInputs.PerformLayout();
            this.grpInputs.ResumeLayout(false);
            this.grpInputs.PerformLayout();
            this.tblRelays.ResumeLayout(false);
            this.tblRelays.PerformLayout();
            this.grpRelays.ResumeLayout(false);
            this.grpRelays.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpRelays;
        private System.Windows.Forms.TableLayoutPanel tblRelays;
        private System.Windows.Forms.Label txtHeaderType;
        private System.Windows.Forms.Label txtHeaderFunction;
        private System.Windows.Forms.Label txtHeaderDriveTime;
        private System.Windows.Forms.Label txtRelay1;
        private System.Windows.Forms.ComboBox cmbRelay1Type;
        private System.Windows.Forms.ComboBox cmbRelay1Function;
        private System.Windows.Forms.TextBox txtBoxRelay1DriveTime;
        private System.Windows.Forms.Label unitRelay1DriveTime;
        private System.Windows.Forms.Label txtRelay2;
        private System.Windows.Forms.ComboBox cmbRelay2Type;
        private System.Windows.Forms.ComboBox cmbRelay2Function;
        private System.Windows.Forms.TextBox txtBoxRelay2DriveTime;
        private System.Windows.Forms.Label unitRelay2DriveTime;
        private System.Windows.Forms.GroupBox grpInputs;
        private System.Windows.Forms.TableLayoutPanel tblInputs;
        private System.Windows.Forms.Label txtInput1;
        private System.Windows.Forms.ComboBox cmbInput1Type;
        private System.Windows.Forms.Label txtInput2;
        private System.Windows.Forms.ComboBox cmbInput2Type;
        private System.Windows.Forms.Label txtInput3;
        private System.Windows.Forms.ComboBox cmbInput3Type;
        private System.Windows.Forms.Label txtInput4;
        private System.Windows.Forms.ComboBox cmbInput4Type;
        private System.Windows.Forms.Label txtSuppressInputsTime;
        private System.Windows.Forms.TextBox txtBoxSuppressInputsTime;
        private System.Windows.Forms.Label unitSuppressInputsTime;
    }
}
