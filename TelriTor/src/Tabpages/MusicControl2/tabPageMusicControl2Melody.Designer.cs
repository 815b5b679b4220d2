namespace TelriTor.Tabpages.MusicControl2
{
    partial class tabPageMusicControl2Melody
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
            this.grpMelodies = new System.Windows.Forms.GroupBox();
            this.tblMelodies = new System.Windows.Forms.TableLayoutPanel();
            this.txtAlarm1Melody = new System.Windows.Forms.Label();
            this.cmbAlarm1Melody = new System.Windows.Forms.ComboBox();
            this.txtAlarm2Melody = new System.Windows.Forms.Label();
            this.cmbAlarm2Melody = new System.Windows.Forms.ComboBox();
            this.txtAlarm3Melody = new System.Windows.Forms.Label();
            this.cmbAlarm3Melody = new System.Windows.Forms.ComboBox();
            this.txtAlarm4Melody = new System.Windows.Forms.Label();
            this.cmbAlarm4Melody = new System.Windows.Forms.ComboBox();
            this.txtAlarm5Melody = new System.Windows.Forms.Label();
            this.cmbAlarm5Melody = new System.Windows.Forms.ComboBox();
            this.txtIntercomMelody = new System.Windows.Forms.Label();
            this.cmbIntercomMelody = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpMelodies.SuspendLayout();
            this.tblMelodies.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpMelodies, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 400);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // grpMelodies
            //
            this.grpMelodies.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpMelodies.AutoSize = true;
            this.grpMelodies.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpMelodies.Controls.Add(this.tblMelodies);
            this.grpMelodies.Name = "grpMelodies";
            this.grpMelodies.TabIndex = 0;
            this.grpMelodies.TabStop = false;
            this.grpMelodies.Text = "Melodies";
            //
            // tblMelodies
            //
            this.tblMelodies.AutoSize = true;
            this.tblMelodies.ColumnCount = 2;
            this.tblMelodies.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblMelodies.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblMelodies.Controls.Add(this.txtAlarm1Melody, 0, 0);
            this.tblMelodies.Controls.Add(this.cmbAlarm1Melody, 1, 0);
            this.tblMelodies.Controls.Add(this.txtAlarm2Melody, 0, 1);
            this.tblMelodies.Controls.Add(this.cmbAlarm2Melody, 1, 1);
            this.tblMelodies.Controls.Add(this.txtAlarm3Melody, 0, 2);
            this.tblMelodies.Controls.Add(this.cmbAlarm3Melody, 1, 2);
            this.tblMelodies.Controls.Add(this.txtAlarm4Melody, 0, 3);
            this.tblMelodies.Controls.Add(this.cmbAlarm4Melody, 1, 3);
            this.tblMelodies.Controls.Add(this.txtAlarm5Melody, 0, 4);
            this.tblMelodies.Controls.Add(this.cmbAlarm5Melody, 1, 4);
            this.tblMelodies.Controls.Add(this.txtIntercomMelody, 0, 5);
            this.tblMelodies.Controls.Add(this.cmbIntercomMelody, 1, 5);
            this.tblMelodies.Location = new System.Drawing.Point(6, 19);
            this.tblMelodies.Name = "tblMelodies";
            this.tblMelodies.RowCount = 6;
            this.tblMelodies.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblMelodies.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblMelodies.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblMelodies.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblMelodies.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblMelodies.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblMelodies.Size = new System.Drawing.Size(409, 204);
            this.tblMelodies.TabIndex = 0;
            //
            // txtAlarm1Melody
            //
            this.txtAlarm1Melody.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAlarm1Melody.AutoSize = true;
            this.txtAlarm1Melody.Name = "txtAlarm1Melody";
            this.txtAlarm1Melody.TabIndex = 1;
            this.txtAlarm1Melody.Text = "Alarm 1";
            //
            // cmbAlarm1Melody
            //
            this.cmbAlarm1Melody.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAlarm1Melody.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarm1Melody.FormattingEnabled = true;
            this.cmbAlarm1Melody.Size = new System.Drawing.Size(200, 21);
            this.cmbAlarm1Melody.Name = "cmbAlarm1Melody";
            this.cmbAlarm1Melody.TabIndex = 2;
            this.cmbAlarm1Melody.Tag = "LINK_MUSICCTRLCFG_ALARM1MELODY";
            //
            // txtAlarm2Melody
            //
            this.txtAlarm2Melody.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAlarm2Melody.AutoSize = true;
            this.txtAlarm2Melody.Name = "txtAlarm2Melody";
            this.txtAlarm2Melody.TabIndex = 3;
            this.txtAlarm2Melody.Text = "Alarm 2";
            //
            // cmbAlarm2Melody
            //
            this.cmbAlarm2Melody.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAlarm2Melody.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarm2Melody.FormattingEnabled = true;
            this.cmbAlarm2Melody.Size = new System.Drawing.Size(200, 21);
            this.cmbAlarm2Melody.Name = "cmbAlarm2Melody";
            this.cmbAlarm2Melody.TabIndex = 4;
            this.cmbAlarm2Melody.Tag = "LINK_MUSICCTRLCFG_ALARM2MELODY";
            //
            // txtAlarm3Melody
            //
            this.txtAlarm3Melody.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAlarm3Melody.AutoSize = true;
            this.txtAlarm3Melody.Name = "txtAlarm3Melody";
            this.txtAlarm3Melody.TabIndex = 5;
            this.txtAlarm3Melody.Text = "Alarm 3";
            //
            // cmbAlarm3Melody
            //
            this.cmbAlarm3Melody.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAlarm3Melody.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarm3Melody.FormattingEnabled = true;
            this.cmbAlarm3Melody.Size = new System.Drawing.Size(200, 21);
            this.cmbAlarm3Melody.Name = "cmbAlarm3Melody";
            this.cmbAlarm3Melody.TabIndex = 6;
            this.cmbAlarm3Melody.Tag = "LINK_MUSICCTRLCFG_ALARM3MELODY";
            //
            // txtAlarm4Melody
            //
            this.txtAlarm4Melody.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAlarm4Melody.AutoSize = true;
            this.txtAlarm4Melody.Name = "txtAlarm4Melody";
            this.txtAlarm4Melody.TabIndex = 7;
            this.txtAlarm4Melody.Text = "Alarm 4";
            //
            // cmbAlarm4Melody
            //
            this.cmbAlarm4Melody.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAlarm4Melody.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarm4Melody.FormattingEnabled = true;
            this.cmbAlarm4Melody.Size = new System.Drawing.Size(200, 21);
            this.cmbAlarm4Melody.Name = "cmbAlarm4Melody";
            this.cmbAlarm4Melody.TabIndex = 8;
            this.cmbAlarm4Melody.Tag = "LINK_MUSICCTRLCFG_ALARM4MELODY";
            //
            // txtAlarm5Melody
            //
            this.txtAlarm5Melody.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAlarm5Melody.AutoSize = true;
            this.txtAlarm5Melody.Name = "txtAlarm5Melody";
            this.txtAlarm5Melody.TabIndex = 9;
            this.txtAlarm5Melody.Text = "Alarm 5";
            //
            // cmbAlarm5Melody
            //
            this.cmbAlarm5Melody.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbAlarm5Melody.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarm5Melody.FormattingEnabled = true;
            this.cmbAlarm5Melody.Size = new System.Drawing.Size(200, 21);
            this.cmbAlarm5Melody.Name = "cmbAlarm5Melody";
            this.cmbAlarm5Melody.TabIndex = 10;
            this.cmbAlarm5Melody.Tag = "LINK_MUSICCTRLCFG_ALARM5MELODY";
            //
            // txtIntercomMelody
            //
            this.txtIntercomMelody.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtIntercomMelody.AutoSize = true;
            this.txtIntercomMelody.Name = "txtIntercomMelody";
            this.txtIntercomMelody.TabIndex = 11;
            this.txtIntercomMelody.Text = "Intercom";
            //
            // cmbIntercomMelody
            //
            this.cmbIntercomMelody.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbIntercomMelody.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIntercomMelody.FormattingEnabled = true;
            this.cmbIntercomMelody.Size = new System.Drawing.Size(200, 21);
            this.cmbIntercomMelody.Name = "cmbIntercomMelody";
            this.cmbIntercomMelody.TabIndex = 12;
            this.cmbIntercomMelody.Tag = "LINK_MUSICCTRLCFG_INTERCOMMELODY";
            //
            // tabPageMusicControl2Melody
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMusicControl2Melody";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblMelodies.ResumeLayout(false);
            this.tblMelodies.PerformLayout();
            this.grpMelodies.ResumeLayout(false);
            this.grpMelodies.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpMelodies;
        private System.Windows.Forms.TableLayoutPanel tblMelodies;
        private System.Windows.Forms.Label txtAlarm1Melody;
        private System.Windows.Forms.ComboBox cmbAlarm1Melody;
        private System.Windows.Forms.Label txtAlarm2Melody;
        private System.Windows.Forms.ComboBox cmbAlarm2Melody;
        private System.Windows.Forms.Label txtAlarm3Melody;
        private System.Windows.Forms.ComboBox cmbAlarm3Melody;
        private System.Windows.Forms.Label txtAlarm4Melody;
        private System.Windows.Forms.ComboBox cmbAlarm4Melody;
        private System.Windows.Forms.Label txtAlarm5Melody;
        private System.Windows.Forms.ComboBox cmbAlarm5Melody;
        private System.Windows.Forms.Label txtIntercomMelody;
        private System.Windows.Forms.ComboBox cmbIntercomMelody;
    }
}
