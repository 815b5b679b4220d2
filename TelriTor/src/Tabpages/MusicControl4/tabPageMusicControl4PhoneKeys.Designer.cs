namespace TelriTor.Tabpages.MusicControl4
{
    partial class tabPageMusicControl4PhoneKeys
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
            this.grpKeys = new System.Windows.Forms.GroupBox();
            this.tblKeys = new System.Windows.Forms.TableLayoutPanel();
            this.ucKey1 = new TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey();
            this.ucKey2 = new TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey();
            this.ucKey3 = new TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey();
            this.ucKey4 = new TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey();
            this.ucKey5 = new TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey();
            this.ucKey6 = new TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey();
            this.ucKey7 = new TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey();
            this.ucKey8 = new TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey();
            this.ucKey9 = new TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey();
            this.ucKey10 = new TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey();
            this.ucKey11 = new TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey();
            this.ucKey12 = new TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey();
            this.grpKeyMelodies = new System.Windows.Forms.GroupBox();
            this.tblKeyMelodies = new System.Windows.Forms.TableLayoutPanel();
            this.txtHeaderType = new System.Windows.Forms.Label();
            this.txtHeaderIndex = new System.Windows.Forms.Label();
            this.txtHeaderTime = new System.Windows.Forms.Label();
            this.txtHeaderVolume = new System.Windows.Forms.Label();
            this.txtKeyMelody1 = new System.Windows.Forms.Label();
            this.cmbKeyMelodyType1 = new System.Windows.Forms.ComboBox();
            this.txtBoxKeyMelodyIndex1 = new System.Windows.Forms.TextBox();
            this.txtBoxKeyMelodyTime1 = new System.Windows.Forms.TextBox();
            this.txtBoxKeyMelodyVolume1 = new System.Windows.Forms.TextBox();
            this.txtKeyMelody2 = new System.Windows.Forms.Label();
            this.cmbKeyMelodyType2 = new System.Windows.Forms.ComboBox();
            this.txtBoxKeyMelodyIndex2 = new System.Windows.Forms.TextBox();
            this.txtBoxKeyMelodyTime2 = new System.Windows.Forms.TextBox();
            this.txtBoxKeyMelodyVolume2 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpKeys.SuspendLayout();
            this.tblKeys.SuspendLayout();
            this.grpKeyMelodies.SuspendLayout();
            this.tblKeyMelodies.SuspendLayout();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grpKeys, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grpKeyMelodies, 0, 1);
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
            // grpKeys
            //
            this.grpKeys.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpKeys.AutoSize = true;
            this.grpKeys.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpKeys.Controls.Add(this.tblKeys);
            this.grpKeys.Name = "grpKeys";
            this.grpKeys.TabIndex = 0;
            this.grpKeys.TabStop = false;
            this.grpKeys.Text = "Keys";
            //
            // tblKeys
            //
            this.tblKeys.AutoSize = true;
            this.tblKeys.ColumnCount = 4;
            this.tblKeys.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeys.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeys.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeys.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeys.Controls.Add(this.ucKey1, 1, 0);
            this.tblKeys.Controls.Add(this.ucKey2, 2, 0);
            this.tblKeys.Controls.Add(this.ucKey3, 3, 0);
            this.tblKeys.Controls.Add(this.ucKey4, 1, 1);
            this.tblKeys.Controls.Add(this.ucKey5, 2, 1);
            this.tblKeys.Controls.Add(this.ucKey6, 3, 1);
            this.tblKeys.Controls.Add(this.ucKey7, 1, 2);
            this.tblKeys.Controls.Add(this.ucKey8, 2, 2);
            this.tblKeys.Controls.Add(this.ucKey9, 3, 2);
            this.tblKeys.Controls.Add(this.ucKey10, 1, 3);
            this.tblKeys.Controls.Add(this.ucKey11, 2, 3);
            this.tblKeys.Controls.Add(this.ucKey12, 3, 3);
            this.tblKeys.Location = new System.Drawing.Point(6, 19);
            this.tblKeys.Name = "tblKeys";
            this.tblKeys.RowCount = 4;
            this.tblKeys.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeys.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeys.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeys.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeys.Size = new System.Drawing.Size(751, 485);
            this.tblKeys.TabIndex = 0;
            //
            // grpKeyMelodies
            //
            this.grpKeyMelodies.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpKeyMelodies.AutoSize = true;
            this.grpKeyMelodies.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpKeyMelodies.Controls.Add(this.tblKeyMelodies);
            this.grpKeyMelodies.Name = "grpKeyMelodies";
            this.grpKeyMelodies.TabIndex = 1;
            this.grpKeyMelodies.TabStop = false;
            this.grpKeyMelodies.Text = "Key melodies";
            //
            // tblKeyMelodies
            //
            this.tblKeyMelodies.AutoSize = true;
            this.tblKeyMelodies.ColumnCount = 5;
            this.tblKeyMelodies.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeyMelodies.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeyMelodies.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeyMelodies.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeyMelodies.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblKeyMelodies.Controls.Add(this.txtHeaderType, 1, 0);
            this.tblKeyMelodies.Controls.Add(this.txtHeaderIndex, 2, 0);
            this.tblKeyMelodies.Controls.Add(this.txtHeaderTime, 3, 0);
            this.tblKeyMelodies.Controls.Add(this.txtHeaderVolume, 4, 0);
            this.tblKeyMelodies.Controls.Add(this.txtKeyMelody1, 0, 1);
            this.tblKeyMelodies.Controls.Add(this.cmbKeyMelodyType1, 1, 1);
            this.tblKeyMelodies.Controls.Add(this.txtBoxKeyMelodyIndex1, 2, 1);
            this.tblKeyMelodies.Controls.Add(this.txtBoxKeyMelodyTime1, 3, 1);
            this.tblKeyMelodies.Controls.Add(this.txtBoxKeyMelodyVolume1, 4, 1);
            this.tblKeyMelodies.Controls.Add(this.txtKeyMelody2, 0, 2);
            this.tblKeyMelodies.Controls.Add(this.cmbKeyMelodyType2, 1, 2);
            this.tblKeyMelodies.Controls.Add(this.txtBoxKeyMelodyIndex2, 2, 2);
            this.tblKeyMelodies.Controls.Add(this.txtBoxKeyMelodyTime2, 3, 2);
            this.tblKeyMelodies.Controls.Add(this.txtBoxKeyMelodyVolume2, 4, 2);
            this.tblKeyMelodies.Location = new System.Drawing.Point(6, 19);
            this.tblKeyMelodies.Name = "tblKeyMelodies";
            this.tblKeyMelodies.RowCount = 3;
            this.tblKeyMelodies.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblKeyMelodies.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeyMelodies.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tblKeyMelodies.Size = new System.Drawing.Size(497, 98);
            this.tblKeyMelodies.TabIndex = 0;
            //
            // ucKey1
            //
            this.ucKey1.KeyIndex = 0;
            this.ucKey1.KeyText = "1";
            this.ucKey1.Size = new System.Drawing.Size(169, 93);
            this.ucKey1.Name = "ucKey1";
            this.ucKey1.TabIndex = 1;
            //
            // ucKey2
            //
            this.ucKey2.KeyIndex = 1;
            this.ucKey2.KeyText = "2";
            this.ucKey2.Size = new System.Drawing.Size(169, 93);
            this.ucKey2.Name = "ucKey2";
            this.ucKey2.TabIndex = 2;
            //
            // ucKey3
            //
            this.ucKey3.KeyIndex = 2;
            this.ucKey3.KeyText = "3";
            this.ucKey3.Size = new System.Drawing.Size(169, 93);
            this.ucKey3.Name = "ucKey3";
            this.ucKey3.TabIndex = 3;
            //
            // ucKey4
            //
            this.ucKey4.KeyIndex = 3;
            this.ucKey4.KeyText = "4";
            this.ucKey4.Size = new System.Drawing.Size(169, 93);
            this.ucKey4.Name = "ucKey4";
            this.ucKey4.TabIndex = 4;
            //
            // ucKey5
            //
            this.ucKey5.KeyIndex = 4;
            this.ucKey5.KeyText = "5";
            this.ucKey5.Size = new System.Drawing.Size(169, 93);
            this.ucKey5.Name = "ucKey5";
            this.ucKey5.TabIndex = 5;
            //
            // ucKey6
            //
            this.ucKey6.KeyIndex = 5;
            this.ucKey6.KeyText = "6";
            this.ucKey6.Size = new System.Drawing.Size(169, 93);
            this.ucKey6.Name = "ucKey6";
            this.ucKey6.TabIndex = 6;
            //
            // ucKey7
            //
            this.ucKey7.KeyIndex = 6;
            this.ucKey7.KeyText = "7";
            this.ucKey7.Size = new System.Drawing.Size(169, 93);
            this.ucKey7.Name = "ucKey7";
            this.ucKey7.TabIndex = 7;
            //
            // ucKey8
            //
            this.ucKey8.KeyIndex = 7;
            this.ucKey8.KeyText = "8";
            this.ucKey8.Size = new System.Drawing.Size(169, 93);
            this.ucKey8.Name = "ucKey8";
            this.ucKey8.TabIndex = 8;
            //
            // ucKey9
            //
            this.ucKey9.KeyIndex = 8;
            this.ucKey9.KeyText = "9";
            this.ucKey9.Size = new System.Drawing.Size(169, 93);
            this.ucKey9.Name = "ucKey9";
            this.ucKey9.TabIndex = 9;
            //
            // ucKey10
            //
            this.ucKey10.KeyIndex = 9;
            this.ucKey10.KeyText = "*";
            this.ucKey10.Size = new System.Drawing.Size(169, 93);
            this.ucKey10.Name = "ucKey10";
            this.ucKey10.TabIndex = 10;
            //
            // ucKey11
            //
            this.ucKey11.KeyIndex = 10;
            this.ucKey11.KeyText = "0";
            this.ucKey11.Size = new System.Drawing.Size(169, 93);
            this.ucKey11.Name = "ucKey11";
            this.ucKey11.TabIndex = 11;
            //
            // ucKey12
            //
            this.ucKey12.KeyIndex = 11;
            this.ucKey12.KeyText = "#";
            this.ucKey12.Size = new System.Drawing.Size(169, 93);
            this.ucKey12.Name = "ucKey12";
            this.ucKey12.TabIndex = 12;
            //
            // txtHeaderType
            //
            this.txtHeaderType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderType.AutoSize = true;
            this.txtHeaderType.Name = "txtHeaderType";
            this.txtHeaderType.TabIndex = 13;
            this.txtHeaderType.Text = "Type";
            //
            // txtHeaderIndex
            //
            this.txtHeaderIndex.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderIndex.AutoSize = true;
            this.txtHeaderIndex.Name = "txtHeaderIndex";
            this.txtHeaderIndex.TabIndex = 14;
            this.txtHeaderIndex.Text = "Melody";
            //
            // txtHeaderTime
            //
            this.txtHeaderTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderTime.AutoSize = true;
            this.txtHeaderTime.Name = "txtHeaderTime";
            this.txtHeaderTime.TabIndex = 15;
            this.txtHeaderTime.Text = "Time";
            //
            // txtHeaderVolume
            //
            this.txtHeaderVolume.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHeaderVolume.AutoSize = true;
            this.txtHeaderVolume.Name = "txtHeaderVolume";
            this.txtHeaderVolume.TabIndex = 16;
            this.txtHeaderVolume.Text = "Volume";
            //
            // txtKeyMelody1
            //
            this.txtKeyMelody1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtKeyMelody1.AutoSize = true;
            this.txtKeyMelody1.Name = "txtKeyMelody1";
            this.txtKeyMelody1.TabIndex = 17;
            this.txtKeyMelody1.Text = "Melody 1";
            //
            // cmbKeyMelodyType1
            //
            this.cmbKeyMelodyType1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeyMelodyType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeyMelodyType1.FormattingEnabled = true;
            this.cmbKeyMelodyType1.Size = new System.Drawing.Size(100, 21);
            this.cmbKeyMelodyType1.Name = "cmbKeyMelodyType1";
            this.cmbKeyMelodyType1.TabIndex = 18;
            this.cmbKeyMelodyType1.Tag = "LINK_MUSICCONTROL4EXT_KEYMELODYTYPE_00";
            //
            // txtBoxKeyMelodyIndex1
            //
            this.txtBoxKeyMelodyIndex1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxKeyMelodyIndex1.Size = new System.Drawing.Size(50, 20);
            this.txtBoxKeyMelodyIndex1.Name = "txtBoxKeyMelodyIndex1";
            this.txtBoxKeyMelodyIndex1.TabIndex = 19;
            this.txtBoxKeyMelodyIndex1.Tag = "LINK_MUSICCONTROL4EXT_KEYMELODYINDEX_00";
            //
            // txtBoxKeyMelodyTime1
            //
            this.txtBoxKeyMelodyTime1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxKeyMelodyTime1.Size = new System.Drawing.Size(50, 20);
            this.txtBoxKeyMelodyTime1.Name = "txtBoxKeyMelodyTime1";
            this.txtBoxKeyMelodyTime1.TabIndex = 20;
            this.txtBoxKeyMelodyTime1.Tag = "LINK_MUSICCONTROL4EXT_KEYMELODYTIME_00";
            //
            // txtBoxKeyMelodyVolume1
            //
            this.txtBoxKeyMelodyVolume1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxKeyMelodyVolume1.Size = new System.Drawing.Size(50, 20);
            this.txtBoxKeyMelodyVolume1.Name = "txtBoxKeyMelodyVolume1";
            this.txtBoxKeyMelodyVolume1.TabIndex = 21;
            this.txtBoxKeyMelodyVolume1.Tag = "LINK_MUSICCONTROL4EXT_KEYMELODYVOLUME_00";
            //
            // txtKeyMelody2
            //
            this.txtKeyMelody2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtKeyMelody2.AutoSize = true;
            this.txtKeyMelody2.Name = "txtKeyMelody2";
            this.txtKeyMelody2.TabIndex = 22;
            this.txtKeyMelody2.Text = "Melody 2";
            //
            // cmbKeyMelodyType2
            //
            this.cmbKeyMelodyType2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbKeyMelodyType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeyMelodyType2.FormattingEnabled = true;
            this.cmbKeyMelodyType2.Size = new System.Drawing.Size(100, 21);
            this.cmbKeyMelodyType2.Name = "cmbKeyMelodyType2";
            this.cmbKeyMelodyType2.TabIndex = 23;
            this.cmbKeyMelodyType2.Tag = "LINK_MUSICCONTROL4EXT_KEYMELODYTYPE_01";
            //
            // txtBoxKeyMelodyIndex2
            //
            this.txtBoxKeyMelodyIndex2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxKeyMelodyIndex2.Size = new System.Drawing.Size(50, 20);
            this.txtBoxKeyMelodyIndex2.Name = "txtBoxKeyMelodyIndex2";
            this.txtBoxKeyMelodyIndex2.TabIndex = 24;
            this.txtBoxKeyMelodyIndex2.Tag = "LINK_MUSICCONTROL4EXT_KEYMELODYINDEX_01";
            //
            // txtBoxKeyMelodyTime2
            //
            this.txtBoxKeyMelodyTime2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxKeyMelodyTime2.Size = new System.Drawing.Size(50, 20);
            this.txtBoxKeyMelodyTime2.Name = "txtBoxKeyMelodyTime2";
            this.txtBoxKeyMelodyTime2.TabIndex = 25;
            this.txtBoxKeyMelodyTime2.Tag = "LINK_MUSICCONTROL4EXT_KEYMELODYTIME_01";
            //
            // txtBoxKeyMelodyVolume2
            //
            this.txtBoxKeyMelodyVolume2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBoxKeyMelodyVolume2.Size = new System.Drawing.Size(50, 20);
            this.txtBoxKeyMelodyVolume2.Name = "txtBoxKeyMelodyVolume2";
            this.txtBoxKeyMelodyVolume2.TabIndex = 26;
            this.txtBoxKeyMelodyVolume2.Tag = "LINK_MUSICCONTROL4EXT_KEYMELODYVOLUME_01";
            //
            // tabPageMusicControl4PhoneKeys
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "tabPageMusicControl4PhoneKeys";
            this.Size = new System.Drawing.Size(600, 400);
            this.tblKeyMelodies.ResumeLayout(false);
            this.tblKeyMelodies.PerformLayout();
            this.grpKeyMelodies.ResumeLayout(false);
            this.grpKeyMelodies.PerformLayout();
            this.tblKeys.ResumeLayout(false);
            this.tblKeys.PerformLayout();
            this.grpKeys.ResumeLayout(false);
            this.grpKeys.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpKeys;
        private System.Windows.Forms.TableLayoutPanel tblKeys;
        private TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey ucKey1;
        private TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey ucKey2;
        private TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey ucKey3;
        private TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey ucKey4;
        private TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey ucKey5;
        private TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey ucKey6;
        private TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey ucKey7;
        private TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey ucKey8;
        private TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey ucKey9;
        private TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey ucKey10;
        private TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey ucKey11;
        private TelriTor.Tabpages.MusicControl4.UserControls.ucMusicControlKey ucKey12;
        private System.Windows.Forms.GroupBox grpKeyMelodies;
        private System.Windows.Forms.TableLayoutPanel tblKeyMelodies;
        private System.Windows.Forms.Label txtHeaderType;
        private System.Windows.Forms.Label txtHeaderIndex;
        private System.Windows.Forms.Label txtHeaderTime;
        private System.Windows.Forms.Label txtHeaderVolume;
        private System.Windows.Forms.Label txtKeyMelody1;
        private System.Windows.Forms.ComboBox cmbKeyMelodyType1;
        private System.Windows.Forms.TextBox txtBoxKeyMelodyIndex1;
        private System.Windows.Forms.TextBox txtBoxKeyMelodyTime1;
        private System.Windows.Forms.TextBox txtBoxKeyMelodyVolume1;
        private System.Windows.Forms.Label txtKeyMelody2;
        private System.Windows.Forms.ComboBox cmbKeyMelodyType2;
        private System.Windows.Forms.TextBox txtBoxKeyMelodyIndex2;
        private System.Windows.Forms.TextBox txtBoxKeyMelodyTime2;
        private System.Windows.Forms.TextBox txtBoxKeyMelodyVolume2;
    }
}
