namespace TelriTor.Tabpages.Lightswitch2
{
    partial class tabPageLightswitch2Inputs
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
            this.tableLayoutPanel1.SuspendLayout();
            this.grpInputs.SuspendLayout();
            this.tblInputs.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpInputs, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpInputs
            //
            this.grpInputs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpInputs.AutoSize = true;
            this.grpInputs.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpInputs.Controls.Add(this.tblInputs);
            this.grpInputs.Name = "grpInputs";
            this.grpInputs.TabIndex = 0;
            this.grpInputs.TabStop = false;
            this.grpInputs.Text = "Inputs";
            //
            // tblInputs
            //
            this.tblInputs.AutoSize = true;
            this.tblInputs.ColumnCount = 2;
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
            this.tblInputs.Location = new System.Drawing.Point(6, 19);
            this.tblInputs.Name = "tblInputs";
            this.tblInputs.RowCount = 4;
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblInputs.Size = new System.Drawing.Size(335, 139);
            this.tblInputs.TabIndex = 0;
            //
            // txtInput1
            //
            this.txtInput1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput1.AutoSize = true;
            this.txtInput1.Name = "txtInput1";
            this.txtInput1.TabIndex = 1;
            this.txtInput1.Text = "Input 1";
            //
            // cmbInput1Type
            //
            this.cmbInput1Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInput1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput1Type.FormattingEnabled = true;
            this.cmbInput1Type.Size = new System.Drawing.Size(150, 21);
            this.cmbInput1Type.Name = "cmbInput1Type";
            this.cmbInput1Type.TabIndex = 2;
            this.cmbInput1Type.Tag = "LINK_LIGHTCONTROLCFG_INPUT01TYPE";
            //
            // txtInput2
            //
            this.txtInput2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput2.AutoSize = true;
            this.txtInput2.Name = "txtInput2";
            this.txtInput2.TabIndex = 3;
            this.txtInput2.Text = "Input 2";
            //
            // cmbInput2Type
            //
            this.cmbInput2Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInput2Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput2Type.FormattingEnabled = true;
            this.cmbInput2Type.Size = new System.Drawing.Size(150, 21);
            this.cmbInput2Type.Name = "cmbInput2Type";
            this.cmbInput2Type.TabIndex = 4;
            this.cmbInput2Type.Tag = "LINK_LIGHTCONTROLCFG_INPUT02TYPE";
            //
            // txtInput3
            //
            this.txtInput3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput3.AutoSize = true;
            this.txtInput3.Name = "txtInput3";
            this.txtInput3.TabIndex = 5;
            this.txtInput3.Text = "Input 3";
            //
            // cmbInput3Type
            //
            this.cmbInput3Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInput3Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput3Type.FormattingEnabled = true;
            this.cmbInput3Type.Size = new System.Drawing.Size(150, 21);
            this.cmbInput3Type.Name = "cmbInput3Type";
            this.cmbInput3Type.TabIndex = 6;
            this.cmbInput3Type.Tag = "LINK_LIGHTCONTROLCFG_INPUT03TYPE";
            //
            // txtInput4
            //
            this.txtInput4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtInput4.AutoSize = true;
            this.txtInput4.Name = "txtInput4";
            this.txtInput4.TabIndex = 7;
            this.txtInput4.Text = "Input 4";
            //
            // cmbInput4Type
            //
            this.cmbInput4Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbInput4Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInput4Type.FormattingEnabled = true;
            this.cmbInput4Type.Size = new System.Drawing.Size(150, 21);
            this.cmbInput4Type.Name = "cmbInput4Type";
            this.cmbInput4Type.TabIndex = 8;
            this.cmbInput4Type.Tag = "LINK_LIGHTCONTROLCFG_INPUT04TYPE";
            //
            // tabPageLightswitch2Inputs
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageLightswitch2Inputs";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblInputs.ResumeLayout(false);
            this.tblInputs.PerformLayout();
            this.grpInputs.ResumeLayout(false);
            this.grpInputs.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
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
    }
}
